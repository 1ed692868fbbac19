/*
 * Renders the signed credit-card receipt slip in two print-page handlers, one for the merchant
 * copy and one for the customer copy. Each builds a path from the current working directory, a
 * Sign folder and the invoice's OrderID, and draws that bitmap scaled to 270 by 80 at the top. It
 * then draws a centred copy label, the store's three thank-you messages joined, and a final
 * left-aligned "." line. A running yMargin carries the vertical position, advanced by fixed gaps
 * and measured text heights. Any exception is shown in a message box, with the form's TopMost
 * cleared while it is up and set again afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Model;
using System.IO;
using Zen.Barcode;
using QuateRio.Common;
using Newtonsoft.Json;
using System.Speech.Synthesis;
using System.Net.Http;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using POSLink;
using System.Data.SqlClient;
using DevExpress.XtraTab;
using QuateRio.Properties;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    { 
        /// <summary>
        /// Draws the merchant slip; only the bitmap depends on the file existing, so the label and
        /// messages still print when no signature was saved.
        /// </summary>
        private void PrintImage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float xMargin = 10;
            // Starting at -10 places the bitmap slightly above the graphics origin; the 270 width
            // matches the text column width below.
            float yMargin = -10;

            float width = 270;

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            StringFormat format2 = new StringFormat();
            format2.Alignment = StringAlignment.Near;

            SolidBrush drawBrush = new SolidBrush(Color.Black);

            Font drawFontArial10Bold = new Font("Arial", 10, FontStyle.Bold);

            // 88 is the band kept for the 80-high signature plus an 8-unit gap; the variable is
            // then reused as the height of each text rectangle.
            float Logoheight = 88;
            string currentDir = System.IO.Directory.GetCurrentDirectory();
            try
            {
                // Example: working directory C:\App and OrderID 1234 give C:\App\Sign\1234.bmp;
                // this depends on the process working directory, not on where the executable
                // lives.
                currentDir = currentDir + "\\Sign\\" + invoice.OrderID.ToString() + ".bmp" ;
                if (File.Exists(currentDir))
                {
                    // Disposing right after drawing releases the file handle that Image.FromFile
                    // keeps open while the image is alive.
                    using (System.Drawing.Image _img = System.Drawing.Image.FromFile(currentDir))
                        e.Graphics.DrawImage(_img, xMargin, yMargin, 270, 80);
                }

                // Advanced even without a bitmap, so the label lands at the same height either
                // way.
                yMargin += Logoheight;

                string str = "MERCHANT COPY";
                e.Graphics.DrawString(str, drawFontArial10Bold, drawBrush, new RectangleF(xMargin, yMargin, width, Logoheight), format);

                // Measured without a width, so this is a single unwrapped line height.
                yMargin += e.Graphics.MeasureString(str, drawFontArial10Bold).Height;

                str = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                // Null parts concatenate as empty, so missing settings give length 0; two or fewer
                // characters in total skip the message block.
                if (str.Length > 2)
                {
                    // Only the exact string "1" selects bold; any other value, null included,
                    // takes the regular branch.
                    if (Common.Store.BoldThankYouMessage == "1")
                    {
                        str = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                        // Measuring with the 270 width wraps the text, so the height covers every
                        // wrapped line of the rectangle drawn below.
                        Logoheight = e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Bold, (int)width).Height;
                        e.Graphics.DrawString(str, Common.Printing.drawFontArial9Bold, drawBrush, new RectangleF(xMargin, yMargin + 8, width, Logoheight), format);
                        // The rectangle is drawn 8 below yMargin, but yMargin only grows by the
                        // wrapped height plus 2.
                        yMargin += e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Bold, (int)width).Height + 2;
                    }
                    else
                    {
                        str = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                        Logoheight = e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Regular, (int)width).Height;
                        e.Graphics.DrawString(str, Common.Printing.drawFontArial9Regular, drawBrush, new RectangleF(xMargin, yMargin + 8, width, Logoheight), format);
                        yMargin += e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Regular, (int)width).Height + 2;
                    }
                }

                str = ".";
                Logoheight = e.Graphics.MeasureString(str, Common.Printing.drawFontArial10Regular, (int)width).Height + 3;
                // Drawn 20 below the current position and left-aligned, after the rest of the slip
                // content.
                e.Graphics.DrawString(str, Common.Printing.drawFontArial10Regular, drawBrush, new RectangleF(xMargin, yMargin + 20, width, Logoheight), format2);

                yMargin += e.Graphics.MeasureString(str, Common.Printing.drawFontArial10Regular, (int)width).Height;

            }

            catch (Exception ex)
            {
                // TopMost is cleared so the message box can appear above the form, then set again
                // after it closes.
                this.TopMost = false;
                MessageBox.Show(ex.ToString());
                this.TopMost = true;
            }
        }
        /// <summary>
        /// Unlike the merchant handler, every drawing step sits inside the File.Exists check, so a
        /// missing signature bitmap leaves this page blank.
        /// </summary>
        private void PrintImage_Customer(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float xMargin = 10;
            float yMargin = -10;

            float width = 270;

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            StringFormat format2 = new StringFormat();
            format2.Alignment = StringAlignment.Near;

            SolidBrush drawBrush = new SolidBrush(Color.Black);

            Font drawFontArial10Bold = new Font("Arial", 10, FontStyle.Bold);

            float Logoheight = 88;
            string currentDir = System.IO.Directory.GetCurrentDirectory();
            try
            {
                currentDir = currentDir + "\\Sign\\" + invoice.OrderID.ToString() + ".bmp";
                if (File.Exists(currentDir))
                {
                    using (System.Drawing.Image _img = System.Drawing.Image.FromFile(currentDir))
                        e.Graphics.DrawImage(_img, xMargin, yMargin, 270, 80);

                    // Moves the position by the 88 band kept for the signature before the label is
                    // drawn.
                    yMargin += Logoheight;

                    string str = "CUSTOMER COPY";
                    e.Graphics.DrawString(str, drawFontArial10Bold, drawBrush, new RectangleF(xMargin, yMargin, width, Logoheight), format);

                    yMargin += e.Graphics.MeasureString(str, drawFontArial10Bold).Height;

                    str = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                    // Same rule as the merchant copy: more than two characters from the three
                    // messages joined are needed to print them.
                    if (str.Length > 2)
                    {
                        if (Common.Store.BoldThankYouMessage == "1")
                        {
                            str = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                            Logoheight = e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Bold, (int)width).Height;
                            e.Graphics.DrawString(str, Common.Printing.drawFontArial9Bold, drawBrush, new RectangleF(xMargin, yMargin + 8, width, Logoheight), format);
                            yMargin += e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Bold, (int)width).Height + 2;
                        }
                        else
                        {
                            str = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                            Logoheight = e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Regular, (int)width).Height;
                            e.Graphics.DrawString(str, Common.Printing.drawFontArial9Regular, drawBrush, new RectangleF(xMargin, yMargin + 8, width, Logoheight), format);
                            yMargin += e.Graphics.MeasureString(str, Common.Printing.drawFontArial9Regular, (int)width).Height + 2;
                        }
                    }

                    str = ".";
                    Logoheight = e.Graphics.MeasureString(str, Common.Printing.drawFontArial10Regular, (int)width).Height + 3;
                    // The closing "." line is drawn 20 below yMargin, left-aligned, with a
                    // rectangle 3 taller than its measured height.
                    e.Graphics.DrawString(str, Common.Printing.drawFontArial10Regular, drawBrush, new RectangleF(xMargin, yMargin + 20, width, Logoheight), format2);

                    yMargin += e.Graphics.MeasureString(str, Common.Printing.drawFontArial10Regular, (int)width).Height;
                }

            }

            catch (Exception ex)
            {
                // The exception text is shown with TopMost off so the box is not kept behind this
                // form.
                this.TopMost = false;
                MessageBox.Show(ex.ToString());
                this.TopMost = true;
            }
        }
    }
}
