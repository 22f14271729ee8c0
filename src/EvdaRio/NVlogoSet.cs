/*
 * Lets the user choose bitmap files, preview up to ten of them, and pass them to the owning
 * EvdaRio window, which uploads them, prints a stored picture chosen by index and size, or sends a
 * fixed clear command. File choice runs on its own STA thread: it reads each file's header, fills
 * the previews through Invoke, and only at the end stores the paths in strReadFilePath. The upload
 * handler reads that field, so the open step must finish with every file accepted before uploading
 * does anything. ShowPicCount is the shared slot counter between the open thread and ShowPicture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EvdaRio
{
    public partial class NVlogoSet : Form
    {
        /// <summary>
        /// A single empty string means "nothing selected"; btUploadBmp_Click tests the length of
        /// element 0 against this.
        /// </summary>
        String[] strReadFilePath = {""};
        /// <summary>
        /// One-based number of the next preview box to fill; values above 10 fill nothing.
        /// </summary>
        int ShowPicCount = 1;

        public NVlogoSet()
        {
            InitializeComponent();
            // Selecting the first items keeps SelectedIndex at 0 or more, so the print handler
            // always gets printnum 1 or more and sizeMode '0' or more.
            cbPicIndex.SelectedIndex = 0;
            cbSizeMod.SelectedIndex = 0;
        }

        /// <summary>
        /// This form must be shown with a EvdaRio owner, since every handler casts Owner to that
        /// type.
        /// </summary>
        private void NVlogoSet_Load(object sender, EventArgs e)
        {
            EvdaRio gpst = (EvdaRio)Owner;
            if (gpst.PrinterMod_Current == EvdaRio.PrinterMod.PRINTER58) gbPrinterMod.Visible = false;
        }

        private void NVlogoSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// The button stays disabled until the worker thread ends, on each return path, which stops
        /// two dialogs from running at once.
        /// </summary>
        private void btOpenBmp_Click(object sender, EventArgs e)
        {
            btOpenBmp.Enabled = false;
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Bitmap(*.bmp)|*.bmp|JPEG(*.jpg)|*.jpg|ALL files(*.*)|*.*";
            fd.ShowReadOnly = true;
            fd.Multiselect = true;

            // OpenFileDialog needs a single-threaded apartment, hence SetApartmentState before
            // Start; control updates from this thread go through Invoke.
            Thread thd = new Thread(new ParameterizedThreadStart(
                 delegate(object param)
                 {
                     DialogResult result = fd.ShowDialog();
                     fd.Dispose();
                     EvdaRio gpst = (EvdaRio)Owner;
                     if (result == DialogResult.OK)
                     {
                         StreamReader srBitmpFile;
                         uint sendDataLength = 0;
                         // The selection is kept only once every file has passed the checks.
                         strReadFilePath = new String[] { "" };
                         ShowPicCount = 1;
                         // Old previews are cleared before any file is checked, so a rejected file
                         // leaves the boxes partly filled and the selection still empty.
                         Invoke(new MethodInvoker(disShowPic));
                         foreach (String strFilePath in fd.FileNames)
                         {
                             srBitmpFile = new StreamReader(strFilePath);
                             byte[] databuf = gpst.StreamToBytes(srBitmpFile.BaseStream);
                             srBitmpFile.Close();

                             // A bitmap file starts with the bytes 'B' 'M', and is long enough to
                             // hold the header fields read below.
                             if (databuf.Length < 30 || databuf[0] != 0x42 || databuf[1] != 0x4D)
                             {
                                 MessageBox.Show("File is not support!");
                                 Invoke(new MethodInvoker(delegate
                                 {
                                     btOpenBmp.Enabled = true;
                                 }));
                                 return;
				            }
                             // Offset 28 is the bits-per-pixel field of the bitmap header; 4- and
                             // 8-bit files are refused.
                             byte bBitCount = databuf[28];
                             if (bBitCount == 4 || bBitCount == 8)
                             {
                                 MessageBox.Show("File is not support!");
                                 Invoke(new MethodInvoker(delegate
                                 {
                                     btOpenBmp.Enabled = true;
                                 }));
                                 return;
                             }
                             if (databuf.Length > 1024000)
                             {
                                 MessageBox.Show("The file size is out of range");
                                 Invoke(new MethodInvoker(delegate
                                 {
                                     btOpenBmp.Enabled = true;
                                 }));
                                 return;
                             }
                             // Width and height are little-endian 32-bit values at offsets 18 and
                             // 22.
                             uint width = (uint)(databuf[21] * 16777216 + databuf[20] * 65536 + databuf[19] * 256 + databuf[18]);
                             uint height = (uint)(databuf[25] * 16777216 + databuf[24] * 65536 + databuf[23] * 256 + databuf[22]);
                             uint byteWidth = width;
                             uint byteHeight = height;
                             // Both sides are rounded up to a multiple of 8; for example 100 x 50
                             // becomes 104 x 56, so this file adds 4 + 104*56/8 = 732 bytes to the
                             // total.
                             if (height % 8 != 0) byteHeight = height + 8 - height % 8;
                             if (width % 8 != 0) byteWidth = width + 8 - width % 8;
                             Invoke(new MethodInvoker(delegate { ShowPicture(strFilePath); }));
                             // Counts on even past ten files, so only the first ten get a preview
                             // while all still count towards the byte total.
                             ShowPicCount++;
                             sendDataLength += 4 + byteWidth * byteHeight / 8;
                         }
                         strReadFilePath = fd.FileNames;
                         lbBMPSize.Invoke(new MethodInvoker(delegate
                         {
                             lbBMPSize.Text = "Selected" + strReadFilePath.Length.ToString() + "pictures\r\n";
                             lbBMPSize.Text += sendDataLength.ToString() + "bytes in total\r\n";
                         }));
                     }
                     btOpenBmp.Invoke(new MethodInvoker(delegate
                     {
                         btOpenBmp.Enabled = true;
                     }));
                 }
            ));
            thd.SetApartmentState(ApartmentState.STA);
            thd.Start();
        }

        private void btUploadBmp_Click(object sender, EventArgs e)
        {
            btUploadBmp.Enabled = false;
            EvdaRio gpst = (EvdaRio)Owner;
            // Empty until a selection has passed every check in btOpenBmp_Click.
            if (strReadFilePath[0].Length > 0)
            {
                // The upload is wrapped in StartPrinter and EndPrinter, as printing is; the clear
                // command below is sent without them.
                gpst.StartPrinter();
                gpst.sendNVStream(strReadFilePath);
                gpst.EndPrinter();
            }
            btUploadBmp.Enabled = true;
        }

        private void btClearBmp_Click(object sender, EventArgs e)
        {
            btClearBmp.Enabled = false;
            EvdaRio gpst = (EvdaRio)Owner;
            // A fixed byte sequence sent as-is through externalSendData.
            byte[] cmd = new byte[] { 0x1c, 0x71, 0x01, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1 };
            gpst.externalSendData(cmd);
            btClearBmp.Enabled = true;
        }

        private void btPrintBmp_Click(object sender, EventArgs e)
        {
            EvdaRio gpst = (EvdaRio)Owner;
            btPrintBmp.Enabled = false;
            // A bitwise test, so any mode that has the PRINTER80 bits gets replaced by the ESC or
            // STAR variant from the radio buttons; other modes stay unchanged.
            if ((gpst.PrinterMod_Current & EvdaRio.PrinterMod.PRINTER80) == EvdaRio.PrinterMod.PRINTER80)
            {
                if (rbESC.Checked) gpst.PrinterMod_Current = EvdaRio.PrinterMod.PRINTER80ESC;
                else gpst.PrinterMod_Current = EvdaRio.PrinterMod.PRINTER80STAR;
            }
            // Sent as an ASCII digit: index 0 gives '0', and the five size items give '0' to '4'.
            byte sizeMode = (byte)('0' + cbSizeMod.SelectedIndex);
            // One-based: the twelve index items give 1 to 12.
            byte printnum = (byte)(cbPicIndex.SelectedIndex + 1);
            gpst.StartPrinter();
            gpst.PrintNV(sizeMode, printnum);
            gpst.EndPrinter();
            btPrintBmp.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread via Invoke; the picture is scaled to the width of the first box,
        /// all ten boxes having the same width per this code.
        /// </summary>
        private void ShowPicture(string path)
        {
            if (ShowPicCount > 10) return;
            Image img = Image.FromFile(path);
            int width = pbSelectBmp1.Width;
            // Keeps the aspect ratio, rounding up: a 200 x 100 image in a 50-pixel box gets height
            // 25.
            int height = (int)Math.Ceiling((float)(img.Height * width) / img.Width);
            Bitmap b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.DrawImage(img, new Rectangle(0, 0, width, height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
            }
            // ShowPicCount picks the box; the source image is disposed after drawing, so each box
            // holds only its own copy.
            if (ShowPicCount == 1) pbSelectBmp1.Image = b;
            if (ShowPicCount == 2) pbSelectBmp2.Image = b;
            if (ShowPicCount == 3) pbSelectBmp3.Image = b;
            if (ShowPicCount == 4) pbSelectBmp4.Image = b;
            if (ShowPicCount == 5) pbSelectBmp5.Image = b;
            if (ShowPicCount == 6) pbSelectBmp6.Image = b;
            if (ShowPicCount == 7) pbSelectBmp7.Image = b;
            if (ShowPicCount == 8) pbSelectBmp8.Image = b;
            if (ShowPicCount == 9) pbSelectBmp9.Image = b;
            if (ShowPicCount == 10) pbSelectBmp10.Image = b;
            img.Dispose();
        }

        /// <summary>
        /// Each old preview is disposed before its box is cleared, so repeated selections do not
        /// keep unused bitmaps alive.
        /// </summary>
        private void disShowPic()
        {
            foreach (PictureBox pb in new PictureBox[] { pbSelectBmp1, pbSelectBmp2, pbSelectBmp3, pbSelectBmp4, pbSelectBmp5,
                pbSelectBmp6, pbSelectBmp7, pbSelectBmp8, pbSelectBmp9, pbSelectBmp10 })
                if (pb.Image != null) pb.Image.Dispose();
            pbSelectBmp1.Image = null;
            pbSelectBmp2.Image = null;
            pbSelectBmp3.Image = null;
            pbSelectBmp4.Image = null;
            pbSelectBmp5.Image = null;
            pbSelectBmp6.Image = null;
            pbSelectBmp7.Image = null;
            pbSelectBmp8.Image = null;
            pbSelectBmp9.Image = null;
            pbSelectBmp10.Image = null;
        }
    }
}
