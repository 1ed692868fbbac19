// Stand-in for PrinterUtility (an ESC/POS command byte builder for Epson-compatible receipt printers):
// EscPosEpson with the command groups the program calls, and the AddBytes extensions. The bytes are the
// standard ESC/POS commands (ESC a, ESC M, GS !, GS k, GS ( k).
using System;
using System.Text;
using PrinterUtility.Enums;

namespace PrinterUtility
{
    public static class ByteExtensions
    {
        public static byte[] AddBytes(this byte[] a, byte[] b)
        {
            var r = new byte[(a?.Length ?? 0) + (b?.Length ?? 0)];
            a?.CopyTo(r, 0);
            b?.CopyTo(r, a?.Length ?? 0);
            return r;
        }

        public static byte[] AddBytes(this byte[] a, string s) => a.AddBytes(Encoding.ASCII.GetBytes(s ?? ""));
    }
}

namespace PrinterUtility.Enums
{
    public enum QrCodeSize { Size1 = 1, Size2, Size3, Size4, Size5, Size6, Size7, Size8 }
}

namespace PrinterUtility.EscPosEpsonCommands
{
    public class EscPosEpson
    {
        readonly int width;
        public EscPosEpson(int width) { this.width = width; }

        public CharSize CharSize { get; } = new CharSize();
        public FontSelect FontSelect { get; } = new FontSelect();
        public Alignment Alignment { get; } = new Alignment();
        public BarCode BarCode { get; } = new BarCode();
        public QrCode QrCode { get; } = new QrCode();

        public byte[] Separator() => Encoding.ASCII.GetBytes(new string('-', width) + "\n");
        public byte[] Lf() => new byte[] { 0x0A };
    }

    public class CharSize
    {
        static byte[] Gs(byte n) => new byte[] { 0x1D, 0x21, n };   // GS ! n: high nibble width, low nibble height
        public byte[] Nomarl() => Gs(0x00);
        public byte[] DoubleWidth2() => Gs(0x10);
        public byte[] DoubleWidth4() => Gs(0x30);
        public byte[] DoubleHeight6() => Gs(0x05);
    }

    public class FontSelect
    {
        public byte[] FontA() => new byte[] { 0x1B, 0x4D, 0x00 };
    }

    public class Alignment
    {
        public byte[] Left() => new byte[] { 0x1B, 0x61, 0x00 };
        public byte[] Center() => new byte[] { 0x1B, 0x61, 0x01 };
        public byte[] Right() => new byte[] { 0x1B, 0x61, 0x02 };
    }

    public class BarCode
    {
        // GS k 73 n "{B" data: Code 128, code set B.
        public byte[] Code128(string code)
        {
            var data = Encoding.ASCII.GetBytes("{B" + code);
            return new byte[] { 0x1D, 0x6B, 0x49, (byte)data.Length }.AddBytes(data);
        }
    }

    public class QrCode
    {
        // GS ( k: select model 2, set module size, error correction L, store the data, print it.
        public byte[] Print(string data, QrCodeSize size)
        {
            var d = Encoding.ASCII.GetBytes(data ?? "");
            int len = d.Length + 3;
            return new byte[] { 0x1D, 0x28, 0x6B, 4, 0, 0x31, 0x41, 0x32, 0x00 }
                .AddBytes(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x43, (byte)size })
                .AddBytes(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x45, 0x30 })
                .AddBytes(new byte[] { 0x1D, 0x28, 0x6B, (byte)(len % 256), (byte)(len / 256), 0x31, 0x50, 0x30 }).AddBytes(d)
                .AddBytes(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x51, 0x30 });
        }
    }
}
