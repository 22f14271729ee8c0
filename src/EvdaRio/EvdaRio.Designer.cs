namespace EvdaRio
{
    partial class EvdaRio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbPrinterMod = new System.Windows.Forms.Label();
            this.cbPrinterMod = new System.Windows.Forms.ComboBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lbPort = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.pnSettings = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lbPrinterMod
            // 
            this.lbPrinterMod.Location = new System.Drawing.Point(10, 12);
            this.lbPrinterMod.Name = "lbPrinterMod";
            this.lbPrinterMod.Size = new System.Drawing.Size(50, 20);
            this.lbPrinterMod.Text = "Printer";
            // 
            // cbPrinterMod
            // 
            this.cbPrinterMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinterMod.Items.AddRange(new object[] {
            "58 mm",
            "76 mm",
            "80 mm"});
            this.cbPrinterMod.Location = new System.Drawing.Point(65, 9);
            this.cbPrinterMod.Name = "cbPrinterMod";
            this.cbPrinterMod.Size = new System.Drawing.Size(90, 21);
            this.cbPrinterMod.SelectedIndexChanged += new System.EventHandler(this.cbPrinterMod_SelectedIndexChanged);
            // 
            // lbAddress
            // 
            this.lbAddress.Location = new System.Drawing.Point(180, 12);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(55, 20);
            this.lbAddress.Text = "Address";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(240, 9);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(150, 21);
            // 
            // lbPort
            // 
            this.lbPort.Location = new System.Drawing.Point(410, 12);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(35, 20);
            this.lbPort.Text = "Port";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(450, 9);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(60, 21);
            this.tbPort.Text = "9100";
            // 
            // pnSettings
            // 
            this.pnSettings.AutoScroll = true;
            this.pnSettings.Location = new System.Drawing.Point(0, 40);
            this.pnSettings.Name = "pnSettings";
            this.pnSettings.Size = new System.Drawing.Size(720, 450);
            // 
            // EvdaRio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 490);
            this.Controls.Add(this.lbPrinterMod);
            this.Controls.Add(this.cbPrinterMod);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.pnSettings);
            this.Name = "EvdaRio";
            this.Text = "EvdaRio printer settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbPrinterMod;
        private System.Windows.Forms.ComboBox cbPrinterMod;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Panel pnSettings;
    }
}
