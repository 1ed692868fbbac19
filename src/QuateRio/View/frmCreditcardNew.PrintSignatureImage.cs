/*
 * Draws the current invoice's saved signature bitmap and a copy label as a PrintPage handler, one
 * variant for the merchant copy and one for the customer copy. Both build the path from the
 * working directory and the order ID, draw the image scaled into a fixed box, then stack text
 * downward by adding measured heights to y. Any exception is shown in a message box instead of
 * stopping the print.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;
using System.Drawing.Imaging;

namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        #region Sin j
        private void PrintImage(Object sender, PrintPageEventArgs e)
        {
            float x = 10.0F;
            // Starting at -10 places the top of the signature 10 units above the page Graphics
            // origin.
            float y = -10.0F;
            float width = 270.0F; // max width I found through trial and error
            float height = 88F; // max height I found through trial and error
            string curOPL = Directory.GetCurrentDirectory();

            try
            {
                StringFormat drawFormatCenter = new StringFormat();
                drawFormatCenter.Alignment = StringAlignment.Center;
                StringFormat drawFormatLeft = new StringFormat();
                drawFormatLeft.Alignment = StringAlignment.Near;
                SolidBrush drawBrush = new SolidBrush(Color.Black);
                Font drawFontArialBold8 = new Font("Arial", 10, FontStyle.Bold);

                // Resolves against the current working directory, not the executable folder; for
                // OrderID 1234 this gives "<cwd>\Sign\1234.bmp".
                curOPL = curOPL + "\\Sign\\" + invoice.OrderID.ToString() + ".bmp";
                if (File.Exists(curOPL))
                {
                    //get image from bmp file
                    // The image is scaled to 270 by 80 and is not kept to its own aspect ratio.
                    using (Image img = Image.FromFile(curOPL))
                        e.Graphics.DrawImage(img, x, y, 270, 80);
                }
                // Advances by the fixed 88 even when no bitmap was found, so the label lands at y
                // = 78 either way.
                y += 88F + 0;

                string str = "MERCHANT COPY";
                e.Graphics.DrawString(str, drawFontArialBold8, drawBrush, new RectangleF(x, y, width, height), drawFormatCenter);
                // Moves down by the label's measured single-line height so the next text starts
                // below it.
                y += e.Graphics.MeasureString(str, drawFontArialBold8).Height;

                str = ".";
                // Height is measured with wrapping at the 270 width, plus 3 units of padding for
                // the layout rectangle.
                height = e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)(width)).Height + 3;
                // Drawn 20 units below the running y, but the y update below does not include that
                // 20.
                e.Graphics.DrawString(str, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y + 20, width, height), drawFormatLeft);
                y += e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)(width)).Height;
            }
            catch (Exception ex)
            {
                // Drops TopMost while the message box is open so the form cannot cover it, then
                // restores it.
                TopMost = false;
                MessageBox.Show(ex.ToString());
                TopMost = true;
            }

        }
        /// <summary>
        /// Same layout as the merchant handler, except that the label and dot are drawn only when
        /// the bitmap exists.
        /// </summary>
        private void PrintImage_Customer(Object sender, PrintPageEventArgs e)
        {
            float x = 10.0F;
            float y = -10.0F;
            float width = 270.0F; // max width I found through trial and error
            float height = 88F; // max height I found through trial and error
            string curOPL = Directory.GetCurrentDirectory();

            try
            {
                StringFormat drawFormatCenter = new StringFormat();
                drawFormatCenter.Alignment = StringAlignment.Center;
                StringFormat drawFormatLeft = new StringFormat();
                drawFormatLeft.Alignment = StringAlignment.Near;
                SolidBrush drawBrush = new SolidBrush(Color.Black);
                Font drawFontArialBold8 = new Font("Arial", 10, FontStyle.Bold);

                curOPL = curOPL + "\\Sign\\" + invoice.OrderID.ToString() + ".bmp";
                // With no signature file, nothing at all is drawn, so the customer page prints
                // blank.
                if (File.Exists(curOPL))
                {
                    //get image from bmp file
                    using (Image img = Image.FromFile(curOPL))
                        e.Graphics.DrawImage(img, x, y, 270, 80);
                    // Gives the same label position as the merchant copy, -10 + 88 = 78.
                    y += 88F + 0;

                    string str = "CUSTOMER COPY";
                    e.Graphics.DrawString(str, drawFontArialBold8, drawBrush, new RectangleF(x, y, width, height), drawFormatCenter);
                    y += e.Graphics.MeasureString(str, drawFontArialBold8).Height;

                    str = ".";
                    height = e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)(width)).Height + 3;
                    e.Graphics.DrawString(str, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y + 20, width, height), drawFormatLeft);
                    y += e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)(width)).Height;
                }

            }
            catch (Exception ex)
            {
                TopMost = false;
                MessageBox.Show(ex.ToString());
                TopMost = true;
            }

        }
        #endregion
    }
}
