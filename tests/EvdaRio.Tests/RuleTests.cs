/*
 * Checks the branches the jobs rest on: the language command that changes with PrinterMod_Series,
 * the position and direction bytes of the black-mark buttons and what they do with text that is
 * not a number, the commands each PrintPageTest flag adds, and the connect failure paths. Most
 * tests drive the form through Screen; the font page test calls ReceiptPrintCmd directly.
 */
using System.Linq;
using System.Windows.Forms;
using PrintCmd;
using Xunit;

namespace EvdaRio.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        static byte[] Hex(string hex)
        {
            return JobTests.Hex(hex);
        }

        [Fact]
        public void Pin58_LanguageCommandFollowsTheSeries()
        {
            using (Screen s = new Screen())
            {
                s.Select("cbLanguageSet", 1);
                s.Click("btLanguageSet");
                Assert.Equal(Hex("1F 1B 1F FE 01 0A"), s.Received());
                // A nonzero series is expected to switch to the longer command: the same language
                // index then ends in 01 34 instead of 01 0A, and index 0 ends in 43.
                s.Form.PrinterMod_Series = 92274764u;
                s.Click("btLanguageSet");
                Assert.Equal(Hex("1F 1B 1F 94 05 06 07 08 09 01 34"), s.Received());
                s.Select("cbLanguageSet", 0);
                s.Click("btLanguageSet");
                Assert.Equal(Hex("1F 1B 1F 94 05 06 07 08 09 01 43"), s.Received());
            }
        }

        [Fact]
        public void MarkPositionButtons_SetPositionAndDirection()
        {
            string[] buttons = { "CheckMarkGo", "CheckMarkBack", "CutMarkGo", "CutMarkBack" };
            using (Screen s = new Screen())
            {
                foreach (string b in buttons)
                {
                    s.Find<TextBox>("tb" + b).Text = "300";
                    // Each click opens and closes its own connection and the listener queues them,
                    // so the four Received calls below read them in click order.
                    s.Click("bt" + b);
                }
                // 300 is 2C 01 low byte first; the CheckMark buttons send 01 (print start) and the
                // CutMark ones 02, while Go sends 00 (forward) and Back sends 01.
                Assert.Equal(Hex("1D 28 46 04 00 01 00 2C 01"), s.Received());
                Assert.Equal(Hex("1D 28 46 04 00 01 01 2C 01"), s.Received());
                Assert.Equal(Hex("1D 28 46 04 00 02 00 2C 01"), s.Received());
                Assert.Equal(Hex("1D 28 46 04 00 02 01 2C 01"), s.Received());
            }
            // Text that is not a number: a message, nothing sent, and the button usable again.
            for (int printer = 0; printer < 3; printer++)
                using (Screen s = new Screen(printer))
                    foreach (string b in buttons)
                    {
                        // Repeated on all three panels, with a fresh Screen for each printer.
                        s.Find<TextBox>("tb" + b).Text = "x";
                        Assert.Equal(1, Screen.MessageBoxes(() => s.Click("bt" + b)));
                        Assert.False(s.Pending());
                        // The button must not stay disabled after the failed parse.
                        Assert.True(s.Find<Button>("bt" + b).Enabled);
                    }
        }

        [Fact]
        public void FontTestPage_FlagsAddTheirCommands()
        {
            byte[] plain = ReceiptPrintCmd.PrintPageTest(false, false, ReceiptPrintCmd.LanguageTest.INTERTEST, ReceiptPrintCmd.Printer_Series.PRINTER58, false);
            // 0x5F bytes starting at 0x20 run through 0x7E, the same range PrintPageTest loops
            // over.
            byte[] ascii = Enumerable.Range(0x20, 0x5F).Select(c => (byte)c).ToArray();
            byte[] rule = Enumerable.Repeat((byte)'-', 32).ToArray();
            // With every flag off, the page is the initialise command, 1C 2E, the ASCII line, the
            // 32-dash rule and the four-line feed.
            Assert.Equal(Hex("1B 40 1C 2E").Concat(ascii).Concat(new byte[] { 0x0A }).Concat(rule).Concat(Hex("0A 1B 64 04")), plain);

            byte[] all = ReceiptPrintCmd.PrintPageTest(true, true, ReceiptPrintCmd.LanguageTest.INTERTEST, ReceiptPrintCmd.Printer_Series.PRINTER58, true);
            // Turning every flag on inserts the logo command after 1B 40 and appends go-next-mark
            // and cut, leaving the rest unchanged.
            Assert.Equal(Hex("1B 40 1C 70 01 00").Concat(plain.Skip(2)).Concat(Hex("1D 0C 1D 56 42 00")), all);
        }

        [Fact]
        public void NoPrinter_ShowsConnectFailAndSendsNothing()
        {
            using (Screen s = new Screen())
            {
                TextBox address = s.Find<TextBox>("tbAddress");
                TextBox port = s.Find<TextBox>("tbPort");
                // The listener's port is kept so it can be restored before the last case.
                string listening = port.Text;
                address.Text = "";
                // StartPrinter refuses an empty address before it tries to connect.
                Assert.Equal(1, Screen.MessageBoxes(() => s.Click("btBaudRateSet")));
                address.Text = "127.0.0.1";
                port.Text = "x";
                // A port that is not a number fails the same way, and nothing reaches the printer.
                Assert.Equal(1, Screen.MessageBoxes(() => s.Click("btn_MotorStep")));
                Assert.False(s.Pending());
                port.Text = listening;
                // With the listener stopped, the connect itself fails.
                s.StopPrinter();
                Assert.Equal(1, Screen.MessageBoxes(() => s.Click("btBaudRateSet")));
            }
        }
    }
}
