/*
 * Prints the card-terminal signature receipts, logs card messages to a daily file, and handles the
 * form's backspace key, a one-shot cancel-button timer and disposal. Both print-page handlers load
 * the signature PNG named by signFileNameTerminal from the Sign folder under the current directory
 * and draw it at the top. They then record that name in invoice.SOption4 and stack header lines,
 * the store thank-you text and a trailing dot beneath it. Each line is placed by adding its
 * measured height to a running topMargin. Any exception while printing is shown in a message box,
 * with TopMost cleared while the box is open.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        /// <summary>
        /// Prints the merchant copy: the signature image, then a bold "MERCHANT COPY" heading, the
        /// thank-you text if there is any, and a dot.
        /// </summary>
        private void PrintImageTerminal(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float leftMargin = 10;
            // Starting at -10 puts the 80-high image between y -10 and 70; adding the initial 88
            // then puts the heading at y 78.
            float topMargin = -10;
            // Used as the width of every text rectangle and as the wrap width given to
            // MeasureString, so text wraps within the 270 width of the image.
            float CustomerLineHeight = 270;
            float InnerCustomerLineHeight = 88;
            string StrPath = System.IO.Directory.GetCurrentDirectory();
            try
            {
                StringFormat format2Center = new StringFormat();
                format2Center.Alignment = StringAlignment.Center;
                StringFormat format2Left = new StringFormat();
                format2Left.Alignment = StringAlignment.Near;
                SolidBrush myBrush = new SolidBrush(Color.Black);
                Font fBold = new Font("Arial", 10, FontStyle.Bold);
                // For a current directory D and a file name N this gives D\Sign\N.png. If the file
                // is missing, Image.FromFile throws, nothing after the image is drawn, and the
                // error goes to the catch below.
                StrPath = StrPath + "\\Sign\\" + signFileNameTerminal + ".png";
                // Disposing the image right after drawing releases the file, which Image.FromFile
                // keeps open for the image's lifetime.
                using (Image img = Image.FromFile(StrPath))
                    e.Graphics.DrawImage(img, leftMargin, topMargin, 270, 80);
                // The invoice gets the signature name only when the image has loaded without
                // throwing.
                invoice.SOption4 = signFileNameTerminal;
                topMargin = topMargin + InnerCustomerLineHeight;
                string Text = "MERCHANT COPY";
                e.Graphics.DrawString(Text, fBold, myBrush, new RectangleF(leftMargin, topMargin, CustomerLineHeight, InnerCustomerLineHeight), format2Center);
                topMargin = topMargin + e.Graphics.MeasureString(Text, fBold).Height;
                Text = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                // The three message parts are joined first. Null parts join as empty, so a store
                // with no message skips the block, and so does a message of one or two characters.
                if (Text.Length > 2)
                {
                    if (Common.Store.BoldThankYouMessage == "1")
                    {
                        Text = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                        // Measuring with the 270 wrap width gives the full height of a message
                        // that wraps onto several lines, so the rectangle is tall enough to show
                        // all of it.
                        InnerCustomerLineHeight = e.Graphics.MeasureString(Text, Printing.drawFontArial9Bold, (int)CustomerLineHeight).Height;
                        e.Graphics.DrawString(Text, Printing.drawFontArial9Bold, myBrush, new RectangleF(leftMargin, topMargin + 8, CustomerLineHeight, InnerCustomerLineHeight), format2Center);
                        // The text is drawn 8 below topMargin, but the margin grows only by the
                        // measured height plus 2.
                        topMargin = topMargin + e.Graphics.MeasureString(Text, Printing.drawFontArial9Bold, (int)CustomerLineHeight).Height + 2;
                    }
                    else
                    {
                        Text = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                        InnerCustomerLineHeight = e.Graphics.MeasureString(Text, Printing.drawFontArial9Regular, (int)CustomerLineHeight).Height;
                        e.Graphics.DrawString(Text, Printing.drawFontArial9Regular, myBrush, new RectangleF(leftMargin, topMargin + 8, CustomerLineHeight, InnerCustomerLineHeight), format2Center);
                        topMargin = topMargin + e.Graphics.MeasureString(Text, Printing.drawFontArial9Regular, (int)CustomerLineHeight).Height + 2;
                    }
                }
                // A single dot is drawn left-aligned 20 below the current margin as the last line
                // of the page.
                Text = ".";
                InnerCustomerLineHeight = e.Graphics.MeasureString(Text, Printing.drawFontArial10Regular, (int)CustomerLineHeight).Height + 3;
                e.Graphics.DrawString(Text, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftMargin, topMargin + 20, CustomerLineHeight, InnerCustomerLineHeight), format2Left);
                topMargin = topMargin + e.Graphics.MeasureString(Text, Printing.drawFontArial10Regular, (int)CustomerLineHeight).Height;
            }
            catch (Exception ex)
            {
                // TopMost is turned off while the box is shown and turned back on after the user
                // closes it.
                this.TopMost = false;
                MessageBox.Show(ex.ToString());
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Prints the customer copy. It uses the same layout as the merchant copy, but the image is
        /// followed by two bold headings, "APPROVED" and then "CUSTOMER COPY".
        /// </summary>
        private void PrintImageTerminalCustomer(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float leftMargin = 10;
            float topMargin = -10;
            float CustomerLineHeight = 270;
            float InnerCustomerLineHeight = 88;
            string StrPath = System.IO.Directory.GetCurrentDirectory(); ;
            try
            {
                StringFormat format2Center = new StringFormat();
                format2Center.Alignment = StringAlignment.Center;
                StringFormat format2Left = new StringFormat();
                format2Left.Alignment = StringAlignment.Near;
                SolidBrush myBrush = new SolidBrush(Color.Black);
                Font fBold = new Font("Arial", 10, FontStyle.Bold);
                StrPath = StrPath + "\\Sign\\" + signFileNameTerminal + ".png";
                using (Image img = Image.FromFile(StrPath))
                    e.Graphics.DrawImage(img, leftMargin, topMargin, 270, 80);
                invoice.SOption4 = signFileNameTerminal;
                topMargin = topMargin + InnerCustomerLineHeight;
                string Text = "APPROVED";
                e.Graphics.DrawString(Text, fBold, myBrush, new RectangleF(leftMargin, topMargin, CustomerLineHeight, InnerCustomerLineHeight), format2Center);
                topMargin = topMargin + e.Graphics.MeasureString(Text, fBold).Height;
                Text = "CUSTOMER COPY";
                e.Graphics.DrawString(Text, fBold, myBrush, new RectangleF(leftMargin, topMargin, CustomerLineHeight, InnerCustomerLineHeight), format2Center);
                topMargin = topMargin + e.Graphics.MeasureString(Text, fBold).Height;
                Text = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                if (Text.Length > 2)
                {
                    if (Common.Store.BoldThankYouMessage == "1")
                    {
                        Text = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                        InnerCustomerLineHeight = e.Graphics.MeasureString(Text, Printing.drawFontArial9Bold, (int)CustomerLineHeight).Height;
                        e.Graphics.DrawString(Text, Printing.drawFontArial9Bold, myBrush, new RectangleF(leftMargin, topMargin + 8, CustomerLineHeight, InnerCustomerLineHeight), format2Center);
                        topMargin = topMargin + e.Graphics.MeasureString(Text, Printing.drawFontArial9Bold, (int)CustomerLineHeight).Height + 2;
                    }
                    else
                    {
                        Text = Common.Store.ThankYouMessage + Common.Store.ThankYouMessage2 + Common.Store.ThankYouMessage3;
                        InnerCustomerLineHeight = e.Graphics.MeasureString(Text, Printing.drawFontArial9Regular, (int)CustomerLineHeight).Height;
                        e.Graphics.DrawString(Text, Printing.drawFontArial9Regular, myBrush, new RectangleF(leftMargin, topMargin + 8, CustomerLineHeight, InnerCustomerLineHeight), format2Center);
                        topMargin = topMargin + e.Graphics.MeasureString(Text, Printing.drawFontArial9Regular, (int)CustomerLineHeight).Height + 2;
                    }
                }
                Text = ".";
                InnerCustomerLineHeight = e.Graphics.MeasureString(Text, Printing.drawFontArial10Regular, (int)CustomerLineHeight).Height + 3;
                e.Graphics.DrawString(Text, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftMargin, topMargin + 20, CustomerLineHeight, InnerCustomerLineHeight), format2Left);
                topMargin = topMargin + e.Graphics.MeasureString(Text, Printing.drawFontArial10Regular, (int)CustomerLineHeight).Height;
            }
            catch (Exception ex)
            {
                this.TopMost = false;
                MessageBox.Show(ex.ToString());
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Appends a timestamped line to a per-day card log in the logs folder under the current
        /// directory, creating the folder the first time.
        /// </summary>
        private void writeMessageToFile(string parMessage)
        {
            try
            {
                string path = System.IO.Directory.GetCurrentDirectory() + "\\logs";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                // Month and day are not zero-padded, so month 3 and day 5 give "35" followed by
                // the four-digit year and "-CardLog.txt".
                string filename = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                // The true argument opens the file for appending, so every call on the same day
                // adds to one file.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine(path, filename), true))
                {
                    writer.Write("---- " + System.DateTime.Now + "  ");
                    writer.WriteLine(parMessage);

                }

            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not rethrown, so a logging error never stops
                // the caller.
                MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }
        }

        #region Button
        /// <summary>
        /// Backspace for an amount typed as cents. Each press drops the last digit and moves the
        /// value one place right. For example "12.34" becomes "12.30", which divided by 10 is 1.23
        /// and is shown as "1.23".
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // The first press after the flag is set clears the whole field, and the flag is reset
            // so later presses remove single digits.
            if (FirstKeyAfterChange)
            {
                this.txtPay.Text = "";

                FirstKeyAfterChange = false;
                return;
            }

            // A single character cannot be shifted, so it is simply cleared.
            if (this.txtPay.Text.ToString().Length == 1)
            {
                this.txtPay.Text = "";
                return;
            }

            if (this.txtPay.Text.ToString().Length > 0)
            {
                this.txtPay.Text = this.txtPay.Text.ToString().Substring(0, this.txtPay.Text.Length - 1) + "0";
                // The field must parse as a decimal under the current culture, or
                // Convert.ToDecimal throws.
                decimal x = Convert.ToDecimal(this.txtPay.Text) / 10;
                this.txtPay.Text = string.Format("{0:0.00}", x);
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
        /// Shows the cancel button on the first tick and then disables the timer, so it fires only
        /// once each time it is enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!this.btnCancel.Visible)
            {
                this.btnCancel.Visible = true;
            }

            this.timer1.Enabled = false;
        }

       

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }
}
