/*
 * Drives the printer settings form end to end. Each test opens a Screen, whose index picks the 58,
 * 76 or 80 mm panel, sets the controls a user would, clicks a button and compares the bytes the
 * loopback printer received with a command written as hex. The NV logo tests also write bitmap
 * files with WriteBmp and upload them two ways: by calling the form's methods directly, and
 * through the logo window, whose open dialog Choose fills in. The files are deleted at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EvdaRio.Tests
{
    /// <summary>
    /// One test a job, each through the screens as a user drives them.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Expects pairs of hex digits separated by single spaces, as in every string the tests
        /// pass; RuleTests reuses it.
        /// </summary>
        internal static byte[] Hex(string hex)
        {
            return hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        [Fact]
        public void Start_HostsThePanelOfTheChosenPrinter()
        {
            using (Screen s = new Screen())
            {
                // Single also proves that the host holds just one control, so switching printers
                // replaces the panel instead of adding another.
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

        [Fact]
        public void Pin58_BaudRate()
        {
            using (Screen s = new Screen())
            {
                s.Select("cbBaudRate", 3);
                s.Click("btBaudRateSet");
                // The expected command ends in 03, the index picked from the baud rate list.
                Assert.Equal(Hex("1F 1B 1F FD 03"), s.Received());
            }
        }

        [Fact]
        public void Pin58_PrintDensityLevels()
        {
            using (Screen s = new Screen())
            {
                s.Find<CheckBox>("cbx_PrintDensity").Checked = true;
                ComboBox levels = s.Find<ComboBox>("cb_PrintDensity");
                Assert.Equal(new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" }, levels.Items.Cast<object>().Select(i => i.ToString()));
                // Level 7 should appear as the byte before the closing 0A; the Pin80 test below
                // expects 08 for level 8.
                levels.SelectedIndex = 7;
                s.Click("btn_PrintDensity");
                Assert.Equal(Hex("1F 1B 1F 41 04 06 07 07 0A"), s.Received());
            }
        }

        [Fact]
        public void Pin58_BlackMarkMaximumWidth()
        {
            using (Screen s = new Screen())
            {
                s.Find<TextBox>("tbMartMaxWidth").Text = "100";
                s.Click("btMarkMaxWidth");
                // The last two bytes, 20 03, are 800 low byte first, eight times the 100 typed;
                // the Pin80 maximum length test expects 60 09, which is 2400 for 300 the same way.
                Assert.Equal(Hex("1F 1B 1F 82 04 05 06 20 03"), s.Received());
            }
        }

        [Fact]
        public void Pin58_FontTestPage()
        {
            using (Screen s = new Screen())
            {
                s.Select("cb_FontPrintTEST", 0);
                s.Click("btn_FontPrintTEST");
                byte[] page = s.Received();
                // With no logo and a CJK language, the initialise command is followed directly by
                // 1C 26 ahead of the encoded text.
                Assert.Equal(Hex("1B 40 1C 26"), page.Take(4));
                byte[] sample = Encoding.GetEncoding(936).GetBytes("中文");
                // Tries every start position for the code page 936 bytes of the sample's first two
                // characters.
                Assert.Contains(Enumerable.Range(0, page.Length - 1), i => page.Skip(i).Take(sample.Length).SequenceEqual(sample));
            }
        }

        [Fact]
        public void Pin76_TearTime()
        {
            using (Screen s = new Screen(1))
            {
                s.Select("cbTearTime", 3);
                s.Click("btTearTime");
                Assert.Equal(Hex("1F 1B 1F F8 14"), s.Received());
            }
        }

        [Fact]
        public void Pin76_BlackMark()
        {
            using (Screen s = new Screen(1))
            {
                s.Find<TextBox>("tbCutMarkBack").Text = "7";
                s.Click("btCutMarkBack");
                // Traced through MarkControl: 02 for the cut position, 01 for backward, and the
                // distance 7 as 07 00.
                Assert.Equal(Hex("1D 28 46 04 00 02 01 07 00"), s.Received());
                s.Click("btPrintGoNextCut");
                Assert.Equal(Hex("1D 56 42 00"), s.Received());
            }
        }

        [Fact]
        public void Pin80_EndReprintAndPrintDensity()
        {
            using (Screen s = new Screen(2))
            {
                s.Select("cbEndReprint", 1);
                s.Click("btEndReprint");
                Assert.Equal(Hex("1F 1B 1F F4 11 22 33 33"), s.Received());
                s.Select("cb_PrintDensity", 8);
                s.Click("btn_PrintDensity");
                Assert.Equal(Hex("1F 1B 1F 41 04 06 07 08 0A"), s.Received());
            }
        }

        [Fact]
        public void Pin80_BlackMarkMaximumLength()
        {
            using (Screen s = new Screen(2))
            {
                s.Find<TextBox>("tbMartMaxLength").Text = "300";
                s.Click("btMartMaxLength");
                Assert.Equal(Hex("1F 1B 1F 81 04 05 06 60 09"), s.Received());
            }
        }

        /// <summary>
        /// A bitmap file of the given depth (1 or 24 bits) whose black pixels are those named.
        /// </summary>
        static string WriteBmp(int width, int height, int bits, Func<int, int, Color> pixel)
        {
            // Each row is padded to whole 4-byte units: 10 dots at 1 bit give 4 bytes, and 3 dots
            // at 24 bits give 9 bytes rounded up to 12.
            int stride = ((width * bits + 31) / 32) * 4;
            // A 1-bit image carries a palette of two 4-byte entries.
            int palette = bits == 1 ? 8 : 0;
            BinaryWriter w = new BinaryWriter(new MemoryStream());
            // File header: the signature, the file size, a reserved zero, and the offset of the
            // pixel data, which is 54 header bytes plus the palette.
            w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + palette + stride * height); w.Write(0); w.Write(54 + palette);
            // Info header: its size of 40, the dimensions, one plane and the bit depth.
            w.Write(40); w.Write(width); w.Write(height); w.Write((short)1); w.Write((short)bits);
            // No compression, the size of the pixel data, the two resolution fields, and two used
            // colours at 1 bit.
            w.Write(0); w.Write(stride * height); w.Write(2835); w.Write(2835); w.Write(bits == 1 ? 2 : 0); w.Write(0);
            // Palette entry 0 is white and entry 1 black, so a set bit draws black.
            if (bits == 1) { w.Write(0x00FFFFFF); w.Write(0); }
            // A positive height stores the rows bottom up, so the last row is written first.
            for (int row = height - 1; row >= 0; row--)
            {
                byte[] line = new byte[stride];
                for (int col = 0; col < width; col++)
                {
                    Color c = pixel(col, row);
                    // At 1 bit only Color.Black sets a bit, with the leftmost dot in the high bit;
                    // at 24 bits each pixel is stored blue, green, red.
                    if (bits == 1) { if (c == Color.Black) line[col / 8] |= (byte)(0x80 >> (col % 8)); }
                    else { line[col * 3] = c.B; line[col * 3 + 1] = c.G; line[col * 3 + 2] = c.R; }
                }
                w.Write(line);
            }
            // The caller owns the temporary file and deletes it.
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, ((MemoryStream)w.BaseStream).ToArray());
            return path;
        }

        [Fact]
        public void NVLogo_Upload()
        {
            // 10 x 3 dots, 1 bit: black at (0,0) and (9,2); 3 x 9 dots, 24 bits: black at (1,8),
            // dark grey at (2,0), light grey at (0,0).
            string oneBit = WriteBmp(10, 3, 1, (c, r) => (c == 0 && r == 0) || (c == 9 && r == 2) ? Color.Black : Color.White);
            string trueColour = WriteBmp(3, 9, 24, (c, r) => c == 1 && r == 8 ? Color.Black : c == 2 && r == 0 ? Color.FromArgb(100, 100, 100) : c == 0 && r == 0 ? Color.FromArgb(160, 160, 160) : Color.White);
            using (Screen s = new Screen())
            {
                // sendNVStream writes to the open connection, so it needs StartPrinter before it
                // and EndPrinter after it; the close also lets Received read to the end.
                s.Form.StartPrinter();
                s.Form.sendNVStream(new[] { oneBit, trueColour });
                s.Form.EndPrinter();
                // First image: x = (10+7)/8 = 2 and y = 1, so 16 data bytes; (0,0) sets 80 in byte
                // 0 and (9,2) sets 0x80 >> 2 = 20 in byte 9. Second image: x = 1 and y = 2; (1,8)
                // lands in byte 1*2 + 1 = 3, and the dark grey (2,0), with brightness under 0.5,
                // lands in byte 4, while the light grey stays white.
                Assert.Equal(Hex("1C 71 02"
                    + " 02 00 01 00 80 00 00 00 00 00 00 00 00 20 00 00 00 00 00 00"
                    + " 01 00 02 00 00 00 00 80 80 00 00 00 00 00 00 00 00 00 00 00"), s.Received());

                // Through the window: a chosen file is previewed and uploaded, and a file too short
                // for a bitmap header is refused and leaves nothing to upload.
                Form nv = OpenNVLogo(s);
                Choose(s, nv, trueColour);
                Assert.NotNull(s.Find<PictureBox>("pbSelectBmp1", nv).Image);
                s.Click("btUploadBmp", nv);
                // Only the chosen file is uploaded, so the count is 01 and the data match the
                // second image above.
                Assert.Equal(Hex("1C 71 01 01 00 02 00 00 00 00 80 80 00 00 00 00 00 00 00 00 00 00 00"), s.Received());
                File.WriteAllBytes(trueColour, Hex("42 4D 01 02 03"));
                Assert.Equal(1, Screen.MessageBoxes(() => Choose(s, nv, trueColour)));
                s.Click("btUploadBmp", nv);
                Assert.False(s.Pending());
            }
            File.Delete(oneBit);
            File.Delete(trueColour);
        }

        /// <summary>
        /// Picks the file in the window's open dialog, and waits until the window is done with it.
        /// This thread pumps no messages while the dialog's own thread shows it, since Mono's X11
        /// driver can crash when two threads draw at once.
        /// </summary>
        static void Choose(Screen s, Form nv, string file)
        {
            Button open = s.Find<Button>("btOpenBmp", nv);
            open.PerformClick();
            Form dialog = null;
            // Polls every 10 ms, for about five seconds at most, until a visible form titled Open
            // appears.
            for (int wait = 0; wait < 500 && (dialog == null || !dialog.Visible); wait++)
            {
                System.Threading.Thread.Sleep(10);
                dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Open");
            }
            // The dialog's controls are changed only on the dialog's own thread, through Invoke.
            dialog.Invoke(new MethodInvoker(delegate
            {
                // The file name box is told apart as the one combo box whose text is still empty.
                dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = file;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }));
            // Waits for the dialog to hide before this thread pumps any messages.
            for (int wait = 0; wait < 500 && dialog.Visible; wait++) System.Threading.Thread.Sleep(10);
            // Then pumps this thread's messages until the window enables its open button again,
            // again for about five seconds at most.
            for (int wait = 0; wait < 500 && !open.Enabled; wait++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static Form OpenNVLogo(Screen s)
        {
            s.Click("btNVloge");
            // After the click the test expects exactly one NVlogoSet among the main form's owned
            // forms.
            return s.Form.OwnedForms.OfType<NVlogoSet>().Single();
        }

        [Fact]
        public void NVLogo_Clear()
        {
            using (Screen s = new Screen())
            {
                s.Click("btClearBmp", OpenNVLogo(s));
                // One image with x = 1 and y = 1, followed by its eight data bytes.
                Assert.Equal(Hex("1C 71 01 01 00 01 00 00 00 00 00 00 00 00 00 01"), s.Received());
            }
        }

        [Fact]
        public void NVLogo_Print()
        {
            using (Screen s = new Screen(2))
            {
                Form nv = OpenNVLogo(s);
                // On the 80 mm panel, choosing Star is expected to set PrinterMod_Current to
                // PRINTER80STAR, which makes PrintNV add the 1B prefix.
                s.Find<RadioButton>("rbStar", nv).Checked = true;
                // Picture index 2 is expected as logo number 03, and size mode 0 as 30.
                s.Select("cbPicIndex", 2, nv);
                s.Select("cbSizeMod", 0, nv);
                s.Click("btPrintBmp", nv);
                Assert.Equal(Hex("1B 1C 70 03 30"), s.Received());
                Assert.Equal(EvdaRio.PrinterMod.PRINTER80STAR, s.Form.PrinterMod_Current);
            }
            using (Screen s = new Screen())
            {
                Form nv = OpenNVLogo(s);
                s.Select("cbPicIndex", 2, nv);
                s.Click("btPrintBmp", nv);
                // On the 58 mm panel, without the Star choice, the same picture goes out without
                // the prefix.
                Assert.Equal(Hex("1C 70 03 30"), s.Received());
            }
        }
    }
}
