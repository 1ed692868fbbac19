// Stand-in for Zen.Barcode (the barcode-drawing library): BarcodeDrawFactory.GetSymbology(...).Draw(text, height)
// returns a Code 128 image. The bar pattern comes from ZXing.Net's Code128Writer; each module is one pixel
// wide and the bars are maxBarHeight pixels high, black on white.
using System;
using System.Drawing;
using ZXing;
using ZXing.OneD;

namespace Zen.Barcode
{
    public enum BarcodeSymbology { Code128 }

    public abstract class BarcodeDraw
    {
        public abstract Image Draw(string text, int maxBarHeight);
    }

    public static class BarcodeDrawFactory
    {
        public static BarcodeDraw GetSymbology(BarcodeSymbology symbology)
        {
            if (symbology == BarcodeSymbology.Code128) return new Code128Draw();
            throw new NotSupportedException(symbology.ToString());
        }
    }

    class Code128Draw : BarcodeDraw
    {
        public override Image Draw(string text, int maxBarHeight)
        {
            if (maxBarHeight < 1) maxBarHeight = 1;
            var m = new Code128Writer().encode(text, BarcodeFormat.CODE_128, 0, 1);
            var bmp = new Bitmap(m.Width, maxBarHeight);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int x = 0; x < m.Width; x++)
                    if (m[x, 0]) g.FillRectangle(Brushes.Black, x, 0, 1, maxBarHeight);
            }
            return bmp;
        }
    }
}
