using System;
using System.Runtime.InteropServices;

namespace QuateRio.Common
{
    /// <summary>
    /// The cash drawer wired to the receipt printer: a kick is the ESC/POS pulse command
    /// (ESC p 0 25 250) sent raw to that printer.
    /// </summary>
    public class UsbCashDrawer
    {
        private readonly string printerName;
        private bool opened;

        public UsbCashDrawer(string parPrinterName)
        {
            printerName = parPrinterName;
        }

        public bool OpenDevice()
        {
            opened = Util.checkIfPrinter(printerName);
            return opened;
        }

        public bool OpenCashDrawer()
        {
            if (!opened)
                return false;
            byte[] kick = { 0x1B, 0x70, 0x00, 0x19, 0xFA };
            IntPtr p = Marshal.AllocCoTaskMem(kick.Length);
            try
            {
                Marshal.Copy(kick, 0, p, kick.Length);
                return ESCph.SendBytesToPrinter(printerName, p, kick.Length);
            }
            finally
            {
                Marshal.FreeCoTaskMem(p);
            }
        }

        public void CloseDevice()
        {
            opened = false;
        }
    }
}
