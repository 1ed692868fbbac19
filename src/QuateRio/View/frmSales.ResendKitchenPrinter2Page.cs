/*
 * Draws a "RESEND" kitchen ticket for the second kitchen printer onto a print page, for either the
 * item focused in the sales grid or every invoice item flagged for that printer. The handler first
 * counts the items that qualify and returns without drawing when there are none. Otherwise it sets
 * boRunPrintKitchen and lays lines out from top to bottom, moving a running vertical position down
 * by each measured line height. The header shows the resend banner, the kitchen number, the order
 * type (with the table number for order type 1), the order number, the current date and time, and
 * the customer name for order type 2. Each item block lists quantity and kitchen name, then
 * modifiers, the note, an optional bracketed alternate kitchen name and a dashed separator. Fonts
 * come from Store settings and the shared Printing fonts, and item data from invoice,
 * invoiceItemList, serviceItemList and modifierList.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region REPRINT TO KITCHEN 2

        /// <summary>
        /// PrintPage handler whose mode comes from PageResendAllorItem: 1 resends the focused grid
        /// row and 2 resends all items. Any other value is counted like 2, and when it finds items
        /// the header and trailing blank line are drawn but no item block, since the body only
        /// handles 1 and 2.
        /// </summary>
        private void ResendKitchenPrinter2(object sender, PrintPageEventArgs e)
        {
            // Serves only as the gate for the early return; the drawing loops below test
            // PrinterNo2 again on their own.
            int NumberOfItem = 0;
            if (PageResendAllorItem == 1) // Resend One Item
            {
                // GetRow returns null when no row is focused, and the Where lambda then matches
                // nothing. That lambda only runs when invoiceItemList has at least
                // one element.
                InvoiceItem SelectedItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                NumberOfItem = invoiceItemList.Where(a => SelectedItem != null && a.ID == SelectedItem.ID && a.PrinterNo2 == true).Count();
            }
            else // Resend All Item
            {
                NumberOfItem = invoiceItemList.Where(a => a.PrinterNo2 == true).Count();
            }

            // Returning here leaves boRunPrintKitchen as it was and draws nothing on the page.
            if (NumberOfItem == 0)
            {
                return;
            }

            // Set only once at least one item for printer 2 qualifies, before any drawing starts.
            boRunPrintKitchen = true;

            //Than we update all of our Y co-ordinates as we move down the page). Start by assigning constants to be used in drawing. The constants allow changes in the layout of the report without many changes to the actual code.

            float leftMargin = 10;                  // where to print
            // Each step of KitchenTopMargin moves the first line down 5 units above a base of 5;
            // for example, a setting of 2 gives 5 + 5 * 2 = 15.
            float topMagin = 5 + (5 * Convert.ToInt16(Store.KitchenTopMargin)); // on what vertical position (height) to start printing, 

            // Width of every layout rectangle, and the wrap width passed to the MeasureString
            // calls that take a width.
            float maxlinewidth = 270;

            float lineheight = 0;

            // Anti-aliasing, bicubic interpolation and high-quality pixel offset apply to all text
            // drawn on this page.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            //Brushes we will use in the report

            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            StringFormat drawFormatCenter = new StringFormat(StringFormatFlags.NoClip);     // For Printing, Print TEXT, TOTAL
            drawFormatCenter.Alignment = StringAlignment.Center;
            // Center The TEXT

            StringFormat drawFormatLeft = new StringFormat(StringFormatFlags.NoClip);
            drawFormatLeft.Alignment = StringAlignment.Near;

            StringFormat drawFormatRight = new StringFormat(StringFormatFlags.NoClip);
            drawFormatRight.Alignment = StringAlignment.Far;

            string text = "***** RESEND *****";

            text = "***** RESEND *****";

            // Every line follows the same pattern: measure the text, draw it in a rectangle 3
            // units taller than the measured height, then move topMagin down by that height plus 3
            // (some lines skip the 3).
            SizeF textSize = e.Graphics.MeasureString(text, Printing.drawFontArial14Bold);
            lineheight = textSize.Height + 3;
            e.Graphics.DrawString(text,
                Printing.drawFontArial14Bold, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatCenter);
            topMagin = topMagin + textSize.Height + 3;

            // Fixed label that tells the kitchen which printer this ticket belongs to.
            text = "Kitchen #2";
            textSize = e.Graphics.MeasureString(text, Printing.drawFontArial14Bold);
            lineheight = textSize.Height + 3;
            e.Graphics.DrawString(text,
                Printing.drawFontArial14Bold, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatCenter);
            topMagin = topMagin + textSize.Height + 3;

            // Order type 1 appends the table, so a header text of OrderTypeH with table 5 ends in
            // " (Table #5)"; the line is drawn only after the fonts are chosen below.
            text = invoice.OrderTypeH;
            if (invoice.OrderType == 1)
            {
                text = text + " (Table #" + invoice.TableNo + ")";
            }

            // For Print ITEMS qty and Description // TOP
            Font drawFontArial;
            // ticketFont is the font for the order-type header and for item, modifier and note
            // lines. It is 17 regular when KitchenFontBoldTopOrder is
            // "M" or KitchenFontSize is "L", and 14 bold otherwise.
            Font ticketFont;
            if (Store.KitchenFontBoldTopOrder == "M")
            {
                ticketFont = Printing.drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                ticketFont = Printing.drawFontArial17Regular;
            }
            else
            {
                ticketFont = Printing.drawFontArial14Bold;
            }

            // drawFontArial is bold when KitchenFontBoldTopOrder is "1" and regular otherwise, at
            // 14 points by default, 17 for KitchenFontSize "M" and 19 for "L".
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                drawFontArial = Printing.drawFontArial14Bold; // you can change the style of printing here, if you wish, be sure to make any changes to the other print calling to avoid any conflicts.
            }
            else
            {
                drawFontArial = Printing.drawFontArial14Regular; // you can change the style of printing here, if you wish, be sure to make any changes to the other print calling to avoid any conflicts.
            }

            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontArial = Printing.drawFontArial17Bold;
                }
                else
                {
                    drawFontArial = Printing.drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontArial = Printing.drawFontArial19Bold;
                }
                else
                {
                    drawFontArial = Printing.drawFontArial19Regular;
                }
            }

            // Order-type header in ticketFont, left-aligned.
            textSize = e.Graphics.MeasureString(text, ticketFont);
            lineheight = textSize.Height + 3;
            e.Graphics.DrawString(text,
                ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
            topMagin = topMagin + textSize.Height + 3;

            // Order number in 12-point regular.
            text = "Order #" + invoice.OrderNo.ToString();
            textSize = e.Graphics.MeasureString(text, Printing.drawFontArial12Regular);
            lineheight = textSize.Height + 3;
            e.Graphics.DrawString(text,
                Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
            topMagin = topMagin + textSize.Height + 3;

            // Abbreviated weekday, short date and short time, all formatted in the current
            // culture.
            text = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            textSize = e.Graphics.MeasureString(text, Printing.drawFontArial12Regular);
            lineheight = textSize.Height + 3;
            e.Graphics.DrawString(text,
                Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
            topMagin = topMagin + textSize.Height + 3;

            // Only order type 2 with a non-empty CustomerName adds a customer line.
            if (invoice.OrderType == 2)
            {
                if (invoice.CustomerName.Length > 0)
                {
                    text = "Customer : " + invoice.CustomerName.ToString();
                    textSize = e.Graphics.MeasureString(text, Printing.drawFontArial12Regular);
                    lineheight = textSize.Height + 3;
                    e.Graphics.DrawString(text,
                        Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                    topMagin = topMagin + textSize.Height + 3;
                }
            }

            // Extra gap of one 12-point line plus 3, measured from the last header line drawn,
            // which separates the header from the item blocks.
            topMagin = topMagin + textSize.Height + 3;

            var text2 = "";
            if (PageResendAllorItem == 2) // Resend All Item
            {
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    // Cleared for each item so alternate kitchen names never carry over to the
                    // next item.
                    text2 = "";
                    if (ii.PrinterNo2 == true)
                    {
                        // An invoice with Status 99 gets a voided marker above each item line,
                        // advanced without the 3-unit gap.
                        if (invoice.Status == 99)
                        {
                            text = "** VOIDED ************";
                            textSize = e.Graphics.MeasureString(text, ticketFont, (int)maxlinewidth);
                            lineheight = textSize.Height + 3;
                            e.Graphics.DrawString(text,
                                ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                            topMagin = topMagin + textSize.Height;
                        }

                        // Removes "# Discount ...#" tags, first the form after a newline and
                        // space, then any bare form. Because "." does not match a newline, each
                        // match ends at the last "#" on its line.
                        string nameWithoutTagLine = System.Text.RegularExpressions.Regex.Replace(ii.Name, @"\n # Discount (.*)#", "");
                        string plainName = System.Text.RegularExpressions.Regex.Replace(nameWithoutTagLine, @"# Discount (.*)#", "");
                        // Splitting on "** " separates a note stored in the name. For "Burger** no
                        // onion", nameParts is {"Burger", "no onion"} and memoLine becomes "\n**
                        // no onion\n", printed above the quantity. Any text after a second "** "
                        // is not used.
                        string[] nameParts = System.Text.RegularExpressions.Regex.Split(plainName, @"\*\* ");
                        string memoLine = "";
                        if (nameParts.Length > 1)
                        { memoLine = "\n** " + nameParts[1] + "\n"; }
                        // Menu item matched by MenuID; its kitchen-facing name comes from
                        // getItemNameToKitchen.
                        var itm = serviceItemList.Find(a => a.ID == ii.MenuID);
                        // With OrderByGuest "1" the guest number follows the quantity, for example
                        // "2 G1 " and then the kitchen name.
                        if (Store.OrderByGuest == "1")
                        {
                            text = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(itm);
                        }
                        else
                        {
                            text = memoLine + ii.Quantity + " " + getItemNameToKitchen(itm);
                        }
                        // With PrintKitchenNameOption "2", item and modifier NameKitchen values
                        // collect in text2 and print as one bracketed line after the note.
                        if (Store.PrintKitchenNameOption == "2" && itm.NameKitchen.Trim().Length > 0) // Kitchen 2 Space
                        {
                            text2 = text2 + memoLine + ii.Quantity + " " + itm.NameKitchen;
                        }

                        // Measuring with the int width wraps the text at 270, so the rectangle
                        // height and the advance cover every wrapped line, including the memoLine
                        // newlines.
                        textSize = e.Graphics.MeasureString(text, ticketFont, (int)maxlinewidth);
                        lineheight = textSize.Height + 3;
                        e.Graphics.DrawString(text,
                            ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                        topMagin = topMagin + textSize.Height + 3;


                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                // modf is null when no modifier has this MenuModifierID; the
                                // alternate-name condition checks for that before it reads
                                // NameKitchen.
                                var modf = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                text = "   " + iim.Quantity + " " + getModifierNameToKitchen(modf);
                                if (Store.PrintKitchenNameOption == "2" && modf != null && modf.NameKitchen.Trim().Length > 0) // Kitchen 2 Space
                                {
                                    text2 = text2 + "\n   " + iim.Quantity + " " + modf.NameKitchen.Trim();
                                }
                                textSize = e.Graphics.MeasureString(text, ticketFont, (int)maxlinewidth);
                                lineheight = textSize.Height + 3;
                                e.Graphics.DrawString(text,
                                    ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                                topMagin = topMagin + textSize.Height + 3;
                            }
                        }

                        // Any non-null Memo1 prints, so an empty note still gives the line "   *".
                        if (ii.Memo1 != null)
                        {
                            text = "   *" + ii.Memo1;
                            textSize = e.Graphics.MeasureString(text, ticketFont, (int)maxlinewidth);
                            lineheight = textSize.Height + 3;
                            e.Graphics.DrawString(text,
                                ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                            topMagin = topMagin + textSize.Height + 3;
                        }

                        if (Store.PrintKitchenNameOption == "2" && text2.Length > 0) // Kitchen 2 Space
                        {
                            // The cursor then moves down by the height of the bracketed string as
                            // it is drawn.
                            textSize = e.Graphics.MeasureString(text2, ticketFont, (int)maxlinewidth);
                            lineheight = textSize.Height + 3;
                            e.Graphics.DrawString("(" + text2 + ")",
                                ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                            topMagin = topMagin + e.Graphics.MeasureString("(" + text2 + ")", ticketFont, (int)maxlinewidth).Height + 3;
                        }

                        // Dashed separator in 10-point regular that closes the item block,
                        // advanced without the 3-unit gap.
                        text = "-----------------------------------------------";
                        textSize = e.Graphics.MeasureString(text, Printing.drawFontArial10Regular, (int)maxlinewidth);
                        lineheight = textSize.Height + 3;
                        e.Graphics.DrawString(text,
                            Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                        topMagin = topMagin + textSize.Height;

                    }
                }
            }
            else if (PageResendAllorItem == 1) // One Item
            {
                // A negative focused handle ends the page after the header, with no item block and
                // no trailing blank line.
                int indexItem = (gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;

                InvoiceItem ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (indexItem < 0)
                {
                    return;
                }

                text2 = "";
                // Same layout as the all-items loop except that no voided marker is drawn and the
                // note uses its own font.
                if (ii.PrinterNo2 == true)
                {
                    string nameWithoutTagLine = System.Text.RegularExpressions.Regex.Replace(ii.Name, @"\n # Discount (.*)#", "");
                    string plainName = System.Text.RegularExpressions.Regex.Replace(nameWithoutTagLine, @"# Discount (.*)#", "");
                    string[] nameParts = System.Text.RegularExpressions.Regex.Split(plainName, @"\*\* ");
                    string memoLine = "";
                    if (nameParts.Length > 1)
                    { memoLine = "\n** " + nameParts[1] + "\n"; }
                    var itm = serviceItemList.Find(a => a.ID == ii.MenuID);
                    if (Store.OrderByGuest == "1")
                    {
                        text = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(itm);
                    }
                    else
                    {
                        text = memoLine + ii.Quantity + " " + getItemNameToKitchen(itm);
                    }
                    if (Store.PrintKitchenNameOption == "2" && itm.NameKitchen.Trim().Length > 0) // Kitchen 2 Space
                    {
                        text2 = text2 + memoLine + ii.Quantity + " " + itm.NameKitchen;
                    }

                    textSize = e.Graphics.MeasureString(text, ticketFont, (int)maxlinewidth);
                    lineheight = textSize.Height + 3;
                    e.Graphics.DrawString(text,
                        ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                    topMagin = topMagin + textSize.Height + 3;


                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            var modf = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            text = "   " + iim.Quantity + " " + getModifierNameToKitchen(modf);
                            if (Store.PrintKitchenNameOption == "2" && modf != null && modf.NameKitchen.Trim().Length > 0) // Kitchen 2 Space
                            {
                                text2 = text2 + "\n   " + iim.Quantity + " " + modf.NameKitchen.Trim();
                            }
                            textSize = e.Graphics.MeasureString(text, ticketFont, (int)maxlinewidth);
                            lineheight = textSize.Height + 3;
                            e.Graphics.DrawString(text,
                                ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                            topMagin = topMagin + textSize.Height + 3;
                        }
                    }

                    // In one-item mode the note uses a fixed 13-point bold font and no 3-unit gap.
                    // In all-items mode it uses ticketFont with the gap, so the two tickets
                    // are laid out differently.
                    if (ii.Memo1 != null)
                    {
                        text = "   *" + ii.Memo1;
                        textSize = e.Graphics.MeasureString(text, Printing.drawFontArial13Bold, (int)maxlinewidth);
                        lineheight = textSize.Height + 3;
                        e.Graphics.DrawString(text,
                            Printing.drawFontArial13Bold, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                        topMagin = topMagin + textSize.Height;
                    }

                    if (Store.PrintKitchenNameOption == "2" && text2.Length > 0) // Kitchen 2 Space
                    {
                        textSize = e.Graphics.MeasureString(text2, ticketFont, (int)maxlinewidth);
                        lineheight = textSize.Height + 3;
                        e.Graphics.DrawString("(" + text2 + ")",
                            ticketFont, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                        topMagin = topMagin + e.Graphics.MeasureString("(" + text2 + ")", ticketFont, (int)maxlinewidth).Height + 3;
                    }

                    text = "-----------------------------------------------";
                    textSize = e.Graphics.MeasureString(text, Printing.drawFontArial10Regular, (int)maxlinewidth);
                    lineheight = textSize.Height + 3;
                    e.Graphics.DrawString(text,
                        Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
                    topMagin = topMagin + textSize.Height;

                }
            }

            // A single space in 19-point bold, which extends the drawn area by one tall blank line
            // below the last separator.
            text = " ";
            textSize = e.Graphics.MeasureString(text, Printing.drawFontArial19Bold, (int)maxlinewidth);
            lineheight = textSize.Height + 3;
            e.Graphics.DrawString(text,
                Printing.drawFontArial19Bold, drawBrush, new RectangleF(leftMargin, topMagin, maxlinewidth, lineheight), drawFormatLeft);
            topMagin = topMagin + textSize.Height;
        }

        #endregion

    }
}
