using System;
using System.Runtime.InteropServices;

namespace QuateRio.Common
{
    /// <summary>
    /// ESC/POS control strings for the receipt and kitchen printers, and raw printing to a
    /// printer by name through the spooler (winspool).
    /// </summary>
    public static class ESCph
    {
        public const string escClear = "\x1B@";
        public const string escLeft = "\x1B" + "a\x00";
        public const string escCenter = "\x1B" + "a\x01";
        public const string escRight = "\x1B" + "a\x02";
        public const string escEmpOn = "\x1B" + "E\x01";
        public const string escHEmpOff = "\x1B" + "E\x00";
        public const string escBigCharOn = "\x1D!\x11";
        public const string escBigCharOff = "\x1D!\x00";
        public const string escDoubleWidth = "\x1D!\x10";
        public const string escDoubleHeight = "\x1D!\x01";
        public const string escReversePrint = "\x1D" + "B\x01";
        public const string escReversePrintOff = "\x1D" + "B\x00";
        public const string escCutPaperAfterFeed = "\x1DVA\x00";

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        /// <summary>Sends raw bytes to the printer as one document; false when any spooler step fails.</summary>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, int dwCount)
        {
            bool success = false;
            DOCINFOA di = new DOCINFOA { pDocName = "QuateRio Document", pDataType = "RAW" };
            if (OpenPrinter(szPrinterName.Normalize(), out IntPtr hPrinter, IntPtr.Zero))
            {
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        success = WritePrinter(hPrinter, pBytes, dwCount, out _);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            return success;
        }

        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // The printers take UTF-8 (the receipts reckon a wide character as 3 bytes); the count
            // is of the bytes, not of the characters, so text after a non-ASCII character (a
            // second-language item name) is not cut off the end.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(szString);
            IntPtr pBytes = Marshal.AllocCoTaskMem(bytes.Length);
            Marshal.Copy(bytes, 0, pBytes, bytes.Length);
            try { return SendBytesToPrinter(szPrinterName, pBytes, bytes.Length); }
            finally { Marshal.FreeCoTaskMem(pBytes); }
        }

        public static bool PrintString(string printerName, string text)
        {
            return SendStringToPrinter(printerName, text);
        }

        /// <summary>Feeds the paper by the given number of dots, then cuts it partly.</summary>
        public static bool PartialCut(string printerName, int feed)
        {
            return SendStringToPrinter(printerName, "\x1DVB" + (char)feed);
        }
    }
}
