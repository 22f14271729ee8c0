using System.Collections.Generic;
using System.Text;

namespace PrintCmd
{
    /// <summary>
    /// Receipt printer pages built from ESC/POS commands.
    /// </summary>
    public class ReceiptPrintCmd : BasePrintCmd
    {
        public enum LanguageTest { GB2312TEST, BIG5TEST, KOREANTEST, JANSTEST, INTERTEST }

        public enum Printer_Series { PRINTER58 }

        // Code page, title and sample text of each CJK test, in LanguageTest order.
        static readonly int[] TestCodePage = { 936, 950, 949, 932 };
        static readonly string[] TestTitle = { "GB2312 TEST", "BIG5 TEST", "KOREAN TEST", "JAPANESE TEST" };
        static readonly string[] TestSample = { "中文字体打印测试", "繁體中文字型列印測試", "한국어 글꼴 인쇄 시험", "日本語フォント印刷テスト" };

        /// <summary>
        /// The font test page: initialise, the NV logo when asked, the language's sample lines,
        /// a rule of the 58 mm line width, a feed of four lines, then go-next-mark and cut.
        /// </summary>
        public static byte[] PrintPageTest(bool cut, bool goNextMark, LanguageTest language, Printer_Series series, bool printNVLogo)
        {
            List<byte> page = new List<byte> { 0x1B, 0x40 };
            if (printNVLogo) page.AddRange(new byte[] { 0x1C, 0x70, 0x01, 0x00 });
            if (language == LanguageTest.INTERTEST)
            {
                page.AddRange(new byte[] { 0x1C, 0x2E });
                for (byte c = 0x20; c <= 0x7E; c++) page.Add(c);
                page.Add(0x0A);
            }
            else
            {
                int i = (int)language;
                page.AddRange(new byte[] { 0x1C, 0x26 });
                page.AddRange(Encoding.GetEncoding(TestCodePage[i]).GetBytes(TestTitle[i] + "\n" + TestSample[i] + "\n"));
            }
            page.AddRange(Encoding.ASCII.GetBytes(new string('-', 32) + "\n"));
            page.AddRange(new byte[] { 0x1B, 0x64, 0x04 });
            if (goNextMark) page.AddRange(new byte[] { 0x1D, 0x0C });
            if (cut) page.AddRange(new byte[] { 0x1D, 0x56, 0x42, 0x00 });
            return page.ToArray();
        }
    }
}
