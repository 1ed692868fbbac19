/*
 * Prints the terminal signature receipt and handles a few form controls. Each of the two PrintPage
 * handlers loads the signature PNG named by signFileNameTerminal from the Sign folder under the
 * current directory and draws it at the top. It then stores that name in invoice.SOption4 and
 * stacks centred bold captions below the image by advancing a running topMargin.
 * writeMessageToFile appends timestamped lines to a log file keyed by the date, and btnBack_Click
 * removes the last digit typed into the txtPay amount.
 */
namespace QuateRio.View
{
    using global::QuateRio.Common;
    using global::QuateRio.Model;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmCreditcardNew : Form
    {
        #region Printing

        /// <summary>
        /// Draws the merchant copy: the signature, "MERCHANT COPY" and a trailing "." line.
        /// HasMorePages is never set, so printing ends after this page.
        /// </summary>
        private void PrintImageTerminal(object sender, PrintPageEventArgs e)
        {
            try
            {

                string str = string.Empty;


                float leftMargin = 10;
                // The negative start places the image 10 units above the graphics origin.
                float topMargin = -10;

                float width = 270;
                float height = 88;

                string path = Directory.GetCurrentDirectory();
                
                StringFormat centerFormat = new StringFormat();
                centerFormat.Alignment = StringAlignment.Center;
                StringFormat leftFormat = new StringFormat();
                leftFormat.Alignment = StringAlignment.Near;

                SolidBrush myBrush = new SolidBrush(Color.Black);
                Font drawFont = new Font("Arial", 10, System.Drawing.FontStyle.Bold);

                // If the file is missing, Image.FromFile throws. The catch below then shows the
                // error, and SOption4 and the captions are skipped.
                path = path + @"\Sign\" + signFileNameTerminal + ".png";

                // Disposing the image right after drawing releases the lock that Image.FromFile
                // holds on the PNG.
                using (Image img = Image.FromFile(path))
                    e.Graphics.DrawImage(img, leftMargin, topMargin, 270, 80);

                // Because this runs after a successful load, the invoice only records a signature
                // whose image could be read.
                invoice.SOption4 = signFileNameTerminal;

                // Advances by the 88-unit box height, not the 80-unit image height: -10 + 88 = 78,
                // which is 8 units below the image's bottom edge at 70.
                topMargin = topMargin + height;

                str = "MERCHANT COPY";
                e.Graphics.DrawString(str, drawFont, myBrush, new RectangleF(leftMargin, topMargin, width, height), centerFormat);
                // Adding each caption's measured height stacks the next caption directly beneath
                // it.
                topMargin = topMargin + e.Graphics.MeasureString(str, drawFont).Height;

                str = ".";
                // The height is measured with wrapping at 270 plus 3 units of padding, and the dot
                // is drawn 20 units lower to leave blank space at the foot of the receipt.
                height = e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)width).Height + 3;
                e.Graphics.DrawString(str, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftMargin, topMargin + 20, width, height), leftFormat);
                topMargin = topMargin + e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)width).Height;

            }
            catch (Exception ex)
            {
                // TopMost is cleared while the dialog is open so the form cannot cover it, then
                // restored.
                TopMost = false;
                MessageBox.Show(ex.ToString());
                TopMost = true;
            }
        }

        /// <summary>
        /// Customer copy, with the same layout as the merchant copy but with "APPROVED" printed
        /// above "CUSTOMER COPY".
        /// </summary>
        private void PrintImageTerminalCustomer(object sender, PrintPageEventArgs e)
        {
            try
            {
                string str = String.Empty;

                float leftMargin = 10;
                float topMargin = -10;

                float width = 270;
                float height = 88;

                StringFormat centerFormat = new StringFormat();
                centerFormat.Alignment = StringAlignment.Center;
                StringFormat leftFormat = new StringFormat();
                leftFormat.Alignment = StringAlignment.Near;

                SolidBrush myBrush = new SolidBrush(Color.Black);
                Font drawFont = new Font("Arial", 10, System.Drawing.FontStyle.Bold);

                string path = Directory.GetCurrentDirectory();

                path = path + @"\Sign\" + signFileNameTerminal + ".png";

                using (Image img = Image.FromFile(path))
                    e.Graphics.DrawImage(img, leftMargin, topMargin, 270, 80);

                invoice.SOption4 = signFileNameTerminal;

                topMargin = topMargin + height;


                str = "APPROVED";
                e.Graphics.DrawString(str, drawFont, myBrush, new RectangleF(leftMargin, topMargin, width, height), centerFormat);
                topMargin = topMargin + e.Graphics.MeasureString(str, drawFont).Height;

                str = "CUSTOMER COPY";
                e.Graphics.DrawString(str, drawFont, myBrush, new RectangleF(leftMargin, topMargin, width, height), centerFormat);
                topMargin = topMargin + e.Graphics.MeasureString(str, drawFont).Height;

                str = ".";
                height = e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)width).Height + 3;
                e.Graphics.DrawString(str, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftMargin, topMargin + 20, width, height), leftFormat);
                topMargin = topMargin + e.Graphics.MeasureString(str, Printing.drawFontArial10Regular, (int)width).Height;

            }
            catch (Exception ex)
            {
                TopMost = false;
                MessageBox.Show(ex.ToString());
                TopMost = true;
            }
        }

        private void writeMessageToFile(string parMessage)
        {
            try
            {
                // The log folder is created on first use.
                string logDirectory = Directory.GetCurrentDirectory() + @"\logs";

                if (!Directory.Exists(logDirectory))
                {
                    Directory.CreateDirectory(logDirectory);
                }

                // Month and day are not zero-padded, so month 1 with day 11 and month 11 with day
                // 1 both produce "111" followed by the year and share one file.
                string fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";

                // The true argument appends, so repeated calls on the same day add lines to one
                // file.
                using (StreamWriter w = new StreamWriter(Path.Combine(logDirectory, fileName), true))
                {
                    w.Write("---- " + DateTime.Now + "  ");
                    w.WriteLine(parMessage);
                }
            }
            catch (Exception ex)
            {
                // Logging failures are shown to the user rather than rethrown.
                MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Backspace for the amount field, which treats the text as digits shifted into two decimal
        /// places.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // The first press after a change clears the whole field instead of removing one digit.
            if (FirstKeyAfterChange)
            {
                txtPay.Text = "";
                FirstKeyAfterChange = false;
                return;
            }

            if (txtPay.Text.ToString().Length == 1)
            {
                txtPay.Text = "";
            }
            else
            {
                if (txtPay.Text.ToString().Length > 0)
                {
                    // Replaces the last character with "0" and divides by 10 to shift the digits
                    // right, for example "12.34" becomes "12.30", then 1.230, shown as "1.23".
                    txtPay.Text = txtPay.Text.ToString().Substring(0, txtPay.Text.Length - 1) + "0";
                    decimal InputPayValue = Convert.ToDecimal(txtPay.Text) / 10;
                    txtPay.Text = string.Format("{0:0.00}", InputPayValue);
                }
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void frmCreditcardNew_Activated(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hello");
        }

        /// <summary>
        /// The designer components are disposed only on an explicit Dispose call, when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
