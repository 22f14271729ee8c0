using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

namespace EvdaRio
{
    /// <summary>
    /// The main form: picks the printer, hosts its settings panel and sends the panels' commands
    /// to the printer's raw TCP port.
    /// </summary>
    public partial class EvdaRio : Form
    {
        public enum PrinterMod
        {
            PRINTER58 = 1,
            PRINTER76 = 2,
            PRINTER80 = 4,
            PRINTER80ESC = PRINTER80 | 8,
            PRINTER80STAR = PRINTER80 | 16
        }

        public PrinterMod PrinterMod_Current;
        /// <summary>
        /// Printer series that some commands depend on; nothing sets it, so it stays 0.
        /// </summary>
        public uint PrinterMod_Series;
        /// <summary>
        /// The open printer connection between StartPrinter and EndPrinter, else null.
        /// </summary>
        private TcpClient printer;

        public EvdaRio()
        {
            InitializeComponent();
            cbPrinterMod.SelectedIndex = 0;
        }

        private void cbPrinterMod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old panel leaves the host before the new one is added to it, so the new panel's
            // ParentChanged handler finds this form.
            if (pnSettings.Controls.Count > 0) pnSettings.Controls[0].Dispose();
            PinGlobolSet panel;
            if (cbPrinterMod.SelectedIndex == 0)
            {
                PrinterMod_Current = PrinterMod.PRINTER58;
                panel = new Pin58UserSet();
            }
            else if (cbPrinterMod.SelectedIndex == 1)
            {
                PrinterMod_Current = PrinterMod.PRINTER76;
                panel = new Pin76UserSet();
            }
            else
            {
                PrinterMod_Current = PrinterMod.PRINTER80;
                panel = new Pin80UserSet();
            }
            pnSettings.Controls.Add(panel);
        }

        /// <summary>
        /// Opens the connection to the printer's address and port. On failure it tells the user
        /// and keeps no connection, so the sends that follow do nothing.
        /// </summary>
        public void StartPrinter()
        {
            int port;
            try
            {
                // An empty host name would resolve to this machine, so it is refused here.
                if (tbAddress.Text.Trim().Length == 0 || !int.TryParse(tbPort.Text, out port))
                    throw new FormatException();
                printer = new TcpClient(tbAddress.Text.Trim(), port);
            }
            catch (Exception)
            {
                printer = null;
                MessageBox.Show(Properties.Resources.str_ConnectFail);
            }
        }

        public void SendData2Printer(byte[] data)
        {
            if (printer != null) printer.GetStream().Write(data, 0, data.Length);
        }

        public void EndPrinter()
        {
            if (printer != null) printer.Close();
            printer = null;
        }

        public void externalSendData(byte[] data)
        {
            StartPrinter();
            SendData2Printer(data);
            EndPrinter();
        }

        public byte[] StreamToBytes(Stream s)
        {
            MemoryStream ms = new MemoryStream();
            s.CopyTo(ms);
            return ms.ToArray();
        }

        /// <summary>
        /// Defines the images as NV bit images (FS q n, then xL xH yL yH and x*y*8 bytes each).
        /// Both sides are rounded up to a multiple of 8 dots; the data runs column by column from
        /// the left, each column from the top with the top dot in the high bit, 1 for black.
        /// </summary>
        public void sendNVStream(string[] files)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(new byte[] { 0x1C, 0x71, (byte)files.Length }, 0, 3);
            foreach (string file in files)
            {
                using (Bitmap bmp = new Bitmap(file))
                {
                    int x = (bmp.Width + 7) / 8;
                    int y = (bmp.Height + 7) / 8;
                    byte[] image = new byte[4 + x * y * 8];
                    image[0] = (byte)x;
                    image[1] = (byte)(x >> 8);
                    image[2] = (byte)y;
                    image[3] = (byte)(y >> 8);
                    for (int col = 0; col < bmp.Width; col++)
                        for (int row = 0; row < bmp.Height; row++)
                            if (bmp.GetPixel(col, row).GetBrightness() < 0.5f)
                                image[4 + col * y + row / 8] |= (byte)(0x80 >> (row % 8));
                    ms.Write(image, 0, image.Length);
                }
            }
            SendData2Printer(ms.ToArray());
        }

        /// <summary>
        /// Prints stored logo number in size mode: FS p, or ESC FS p for an 80 mm STAR printer.
        /// </summary>
        public void PrintNV(byte mode, byte number)
        {
            if (PrinterMod_Current == PrinterMod.PRINTER80STAR)
                SendData2Printer(new byte[] { 0x1B, 0x1C, 0x70, number, mode });
            else
                SendData2Printer(new byte[] { 0x1C, 0x70, number, mode });
        }

        /// <summary>
        /// Sets the black-mark print start (printStart) or cut position by distance, forward or
        /// back: GS ( F. The command is the same for every paper width.
        /// </summary>
        public void MarkControl(int paperWidth, bool printStart, bool forward, int distance)
        {
            byte a = (byte)(printStart ? 1 : 2);
            byte m = (byte)(forward ? 0 : 1);
            externalSendData(new byte[] { 0x1D, 0x28, 0x46, 0x04, 0x00, a, m, (byte)distance, (byte)(distance >> 8) });
        }

        /// <summary>
        /// Feeds marked paper to the print start position.
        /// </summary>
        public void PrintGoNext()
        {
            externalSendData(new byte[] { 0x1D, 0x0C });
        }

        /// <summary>
        /// Feeds marked paper to the cut position and cuts.
        /// </summary>
        public void PrintGoNextCut()
        {
            externalSendData(new byte[] { 0x1D, 0x56, 0x42, 0x00 });
        }
    }
}
