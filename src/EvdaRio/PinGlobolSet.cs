/*
 * Builds the group boxes that every printer settings panel shares. The constructor creates them
 * and a label, names each so it can be found by name, puts the label inside the check-state box
 * and adds the six boxes to the control. The derived panels decide their positions and titles.
 */
using System.Windows.Forms;

namespace EvdaRio
{
    /// <summary>
    /// Base of the printer settings panels: the group boxes that every panel shows. Each panel
    /// places and titles them from its own view.
    /// </summary>
    public class PinGlobolSet : UserControl
    {
        /// <summary>
        /// Protected so the derived panels can place, title and fill these boxes.
        /// </summary>
        protected GroupBox gbCheckState;
        protected Label lbCheckState;
        protected GroupBox gbDefaultPage;
        protected GroupBox gbTest;
        protected GroupBox gbx_WrieLess;
        protected GroupBox gbx_USBSerial;
        protected GroupBox gbEthernetSetup;

        public PinGlobolSet()
        {
            this.gbCheckState = new GroupBox();
            this.lbCheckState = new Label();
            this.gbDefaultPage = new GroupBox();
            this.gbTest = new GroupBox();
            this.gbx_WrieLess = new GroupBox();
            this.gbx_USBSerial = new GroupBox();
            this.gbEthernetSetup = new GroupBox();
            this.gbCheckState.Name = "gbCheckState";
            this.lbCheckState.Name = "lbCheckState";
            this.gbDefaultPage.Name = "gbDefaultPage";
            this.gbTest.Name = "gbTest";
            this.gbx_WrieLess.Name = "gbx_WrieLess";
            this.gbx_USBSerial.Name = "gbx_USBSerial";
            this.gbEthernetSetup.Name = "gbEthernetSetup";
            // The label goes inside its group box, not onto the control itself.
            this.gbCheckState.Controls.Add(this.lbCheckState);
            this.Controls.Add(this.gbCheckState);
            this.Controls.Add(this.gbDefaultPage);
            this.Controls.Add(this.gbTest);
            this.Controls.Add(this.gbx_WrieLess);
            this.Controls.Add(this.gbx_USBSerial);
            this.Controls.Add(this.gbEthernetSetup);
        }
    }
}
