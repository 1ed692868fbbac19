/*
 * Draws a receipt header in a PrintPage handler: an optional 80x80 logo from a fixed disk path,
 * then a centred bold "MERCHANT COPY" line and a "." line beneath it. Each item is placed by
 * moving a running vertical offset down by its measured text height.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuateRio.Common;
using System.IO;

namespace QuateRio.Common
{
    public static partial class Util
    {
        public static void PrintLogo(object sender, PrintPageEventArgs e)
        {
            float leftMargin = 10;
            // Starting at -10 draws the logo from -10 to 70, and adding 88 later puts the heading
            // at 78, just below it.
            float topMargin = -10;
            float PageWidth = 270; //20mm=50f; 3" = 270f; 4" = 370f;
            float PageHeight = 88;
            string logoPath = @"C:\Global\Icon.bmp";
            try
            {
                StringFormat drawFormatRight = new StringFormat();
                // This format is centred, so "MERCHANT COPY" sits in the middle of the 270-wide
                // rectangle.
                drawFormatRight.Alignment = StringAlignment.Center;

                StringFormat drawFormatLeft = new StringFormat();
                drawFormatLeft.Alignment = StringAlignment.Near;

                SolidBrush drawBrush = new SolidBrush(Color.Black);
                Font boldTextPocket = new Font("Arial", 10, FontStyle.Bold);
                string drawString;

                if (File.Exists(logoPath))
                {
                    Image logo = Image.FromFile(logoPath);

                    e.Graphics.DrawImage(logo, leftMargin, topMargin, 80f, 80f);
                }

                // The offset moves down whether or not the logo file exists, so the text lands at
                // the same height either way.
                topMargin += 88;
                drawString = "MERCHANT COPY";
                e.Graphics.DrawString(drawString, boldTextPocket, drawBrush, new RectangleF(leftMargin, topMargin, PageWidth, PageHeight), drawFormatRight);
                topMargin = topMargin + e.Graphics.MeasureString(drawString, boldTextPocket).Height;
                drawString = ".";
                // The rectangle height is the height of "." wrapped at width 270, plus 3.
                PageHeight = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)PageWidth).Height + 3;
                // The extra 20 leaves a gap below the heading, but the next line adds only the
                // text height.
                e.Graphics.DrawString(drawString, Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargin, topMargin + 20, PageWidth, PageHeight), drawFormatLeft);
                topMargin = topMargin + e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)PageWidth).Height;
            }
            catch (Exception ex)
            {
                // Errors from loading the file or drawing are shown in a message box, not passed
                // back to the print loop.
                MessageBox.Show(ex.ToString());
            }
        }

    }
}
