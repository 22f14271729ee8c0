using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaRio.Tests
{
    /// <summary>
    /// One test a job, each through the screens as a user drives them.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_HostsThePanelOfTheChosenPrinter()
        {
            using (Screen s = new Screen())
            {
                Assert.IsType<Pin58UserSet>(s.Find<Panel>("pnSettings").Controls.Cast<Control>().Single());
                Assert.Equal(EvdaRio.PrinterMod.PRINTER58, s.Form.PrinterMod_Current);
                s.Select("cbPrinterMod", 1);
                Assert.IsType<Pin76UserSet>(s.Find<Panel>("pnSettings").Controls.Cast<Control>().Single());
                Assert.Equal(EvdaRio.PrinterMod.PRINTER76, s.Form.PrinterMod_Current);
                s.Select("cbPrinterMod", 2);
                Assert.IsType<Pin80UserSet>(s.Find<Panel>("pnSettings").Controls.Cast<Control>().Single());
                Assert.Equal(EvdaRio.PrinterMod.PRINTER80, s.Form.PrinterMod_Current);
            }
        }
    }
}
