/*
 * Draws one resend ticket for kitchen printer 10 as a page-print handler of frmSales. It reads the
 * form's invoice, invoiceItemList and the focused row of gridView1, and picks its scope from
 * PageResendAllorItem: 1 prints only the focused item, 2 prints every item flagged PrinterNo10,
 * and any other value counts all flagged items but draws only the header. If no matching item is
 * found, the handler returns before drawing anything. Layout runs top to bottom on a running y
 * coordinate: a banner and order header, then one block per item with its modifiers, memo,
 * optional kitchen-name line and a dashed separator.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        /// <summary>
        /// Called once per printed page; it never sets e.HasMorePages, so whatever is drawn here
        /// lands on a single page however many items there are.
        /// </summary>
        private void ResendKitchenPrinter10(object sender, PrintPageEventArgs e)
        {
            // Number of items that would print on printer 10; zero stops the handler so no empty
            // ticket is produced.
            int invoiceItemCount;
            if (this.PageResendAllorItem == 1)
            {
                // In single-item mode the focused grid row is the candidate, and a null row gives
                // a count of zero.
                InvoiceItem selectedItem = (InvoiceItem)this.gridView1.GetRow(this.gridView1.FocusedRowHandle);
                // The row's ID is looked up in invoiceItemList, and the PrinterNo10 flag is read
                // from the list entries.
                invoiceItemCount = selectedItem == null ? 0 : this.invoiceItemList.Where(a => (a.ID == selectedItem.ID) && a.PrinterNo10).Count();
            }
            else
            {
                invoiceItemCount = this.invoiceItemList.Where(a => a.PrinterNo10).Count();
            }
            // Returning here leaves the page blank and boRunPrintKitchen untouched.
            if (invoiceItemCount == 0)
                return;

            // Set only after the empty check, so it marks that a kitchen ticket was actually
            // drawn.
            boRunPrintKitchen = true;
            float k = 10;
            // k is the left edge, x the column width and y the top of the next line; each step of
            // KitchenTopMargin adds 5, so a margin of 2 starts at y = 5 + 10 = 15.
            float y = 5 + 5 * Convert.ToInt16(Store.KitchenTopMargin);
            float x = 270;
            // h holds the measured height of the line being drawn plus 3 units of spacing.
            float h = 0;

            // These quality settings apply to every string drawn on this page's Graphics.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            System.Drawing.StringFormat drawFormatBottom = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            // The three formats differ only in horizontal alignment: Center for the banner lines,
            // Near for left-aligned body lines and Far for right alignment.
            drawFormatBottom.Alignment = System.Drawing.StringAlignment.Center;
            System.Drawing.StringFormat drawFormatLeft = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            drawFormatLeft.Alignment = System.Drawing.StringAlignment.Near;
            System.Drawing.StringFormat drawFormatRight = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            drawFormatRight.Alignment = System.Drawing.StringAlignment.Far;
            string textToPrint = "***** RESEND *****";
            // Each line follows the same steps: measure, draw inside a rectangle x wide and h tall
            // at (k, y), then move y down by the measured height plus 3.
            h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial14Bold).Height + 3;
            e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial14Bold, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatBottom);
            y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial14Bold).Height + 3;
            textToPrint = "Kitchen #10";
            h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial14Bold).Height + 3;
            e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial14Bold, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatBottom);
            y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial14Bold).Height + 3;
            // OrderType 1 adds the table, e.g. TableNo 7 gives the order-type text followed by "
            // (Table #7)".
            textToPrint = invoice.OrderTypeH;
            if (invoice.OrderType == 1)
            {
                textToPrint += " (Table #" + invoice.TableNo + ")";
            }
            // drawFontTopOrder is used only for the order-type line, and drawFont for the item,
            // modifier, memo and kitchen-name lines.
            System.Drawing.Font drawFont = Common.Printing.drawFontArial14Regular;
            System.Drawing.Font drawFontTopOrder = Common.Printing.drawFontArial14Bold;

            // The top-order font becomes Arial 17 regular when KitchenFontBoldTopOrder is "M" or,
            // failing that, when KitchenFontSize is "L"; otherwise it stays Arial 14 bold.
            if (Store.KitchenFontBoldTopOrder == "M")
            {
                drawFontTopOrder = Common.Printing.drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                drawFontTopOrder = Common.Printing.drawFontArial17Regular;
            }
            // KitchenFontBoldTopOrder "1" selects bold; KitchenFontSize then sets the size, "M"
            // giving 17 and "L" giving 19, anything else keeping 14. For example, "L" with "1"
            // yields Arial 19 bold.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                drawFont = Common.Printing.drawFontArial14Bold;
            }
            else
            {
                drawFont = Common.Printing.drawFontArial14Regular;
            }
            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFont = Common.Printing.drawFontArial17Bold;
                }
                else
                {
                    drawFont = Common.Printing.drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFont = Common.Printing.drawFontArial19Bold;
                }
                else
                {
                    drawFont = Common.Printing.drawFontArial19Regular;
                }
            }
            h = e.Graphics.MeasureString(textToPrint, drawFontTopOrder).Height + 3;
            e.Graphics.DrawString(textToPrint, drawFontTopOrder, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
            y += e.Graphics.MeasureString(textToPrint, drawFontTopOrder).Height + 3;
            textToPrint = "Order #" + invoice.OrderNo.ToString();
            h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial12Regular, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
            y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial12Regular).Height + 3;
            // This is the time of printing, not of the order: the abbreviated day name, then the
            // short date and short time in the current culture's format.
            textToPrint = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial12Regular, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
            y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial12Regular).Height + 3;
            // The customer line is printed only for OrderType 2 and only when a name is present.
            if (invoice.OrderType == 2 && (invoice.CustomerName.Length > 0))
            {
                textToPrint = "Customer : " + invoice.CustomerName.ToString();
                h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial12Regular).Height + 3;
                e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial12Regular, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial12Regular).Height + 3;
            }

            // Leaves a blank gap after the header, as tall as one more line of the last text drawn
            // in Arial 12.
            y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial12Regular).Height + 3;
            // Collects the item's and modifiers' NameKitchen values for a bracketed line under the
            // item.
            string kitchenName = "";

            if (this.PageResendAllorItem == 2)
            {
                foreach (InvoiceItem ii in this.invoiceItemList)
                {
                    // Reset for each item, so the bracketed line holds only that item's names.
                    kitchenName = "";
                    if (ii.PrinterNo10)
                    {
                        // Discount markers are removed from the name, first the form preceded by a
                        // newline and space, then any remaining "# Discount ...#" span; the greedy
                        // (.*) removes up to the last "#" on the same line. The rest is split on
                        // "** ".
                        string[] nameParts = System.Text.RegularExpressions.Regex.Split(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                        string comment = "";
                        if (nameParts.Length > 1)
                        {
                            // Only the first part after "** " is kept, e.g. "Burger** no onion"
                            // splits into "Burger" and "no onion" and gives the comment "** no
                            // onion" plus a newline, drawn above the quantity in the same block.
                            comment = "** " + nameParts[1] + "\n";
                        }

                        // The menu entry is matched by MenuID and passed to getItemNameToKitchen
                        // for the printed name.
                        ServiceItem item = serviceItemList.Find(a => a.ID == ii.MenuID);
                        // With OrderByGuest "1" the guest label follows the quantity, e.g.
                        // quantity 2 and GuestNoS "3" print "2 G3 " before the name.
                        if (Store.OrderByGuest == "1")
                        {
                            textToPrint = comment + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(item);
                        }
                        else
                        {
                            textToPrint = comment + ii.Quantity + " " + getItemNameToKitchen(item);
                        }

                        // Option "2" adds a second line with the kitchen names, but only when the
                        // item has a non-blank NameKitchen.
                        if (Store.PrintKitchenNameOption == "2" && item.NameKitchen.Trim().Length > 0)
                        {
                            kitchenName += ii.Quantity + " " + item.NameKitchen;
                        }

                        // Passing the width makes MeasureString wrap the text, so a comment plus
                        // item line, or a long name, gets its full multi-line height.
                        h = e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                        e.Graphics.DrawString(textToPrint, drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                        y += e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;

                        // Modifiers are indented three spaces and matched by MenuModifierID; the
                        // kitchen-name append checks for a missing match before using it.
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier itemMod = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                textToPrint = "   " + iim.Quantity + " " + getModifierNameToKitchen(itemMod);
                                if (Store.PrintKitchenNameOption == "2" && itemMod != null && itemMod.NameKitchen.Trim().Length > 0)
                                {
                                    kitchenName = kitchenName + "\n   " + iim.Quantity + " " + itemMod.NameKitchen.Trim();
                                }

                                h = e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                                e.Graphics.DrawString(textToPrint, drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                                y += e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                            }
                        }

                        // Any non-null memo prints, so an empty memo still prints "   *".
                        if (ii.Memo1 != null)
                        {
                            textToPrint = "   *" + ii.Memo1;
                            h = e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                            e.Graphics.DrawString(textToPrint, drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                            y += e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                        }

                        // Kitchen names are bracketed together, e.g. "(2 Fries" then an indented
                        // "1 Salt)" on the next line.
                        if (Store.PrintKitchenNameOption == "2" && kitchenName.Length > 0)
                        {
                            h = e.Graphics.MeasureString(kitchenName, drawFont, (int)x).Height + 3;
                            e.Graphics.DrawString("(" + kitchenName + ")", drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                            y += e.Graphics.MeasureString("(" + kitchenName + ")", drawFont, (int)x).Height + 3;
                        }

                        // A dashed line in Arial 10 closes each item's block.
                        textToPrint = "------------------------------------------";
                        h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial10Regular).Height + 3;
                        e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial10Regular, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                        y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial10Regular).Height + 3;
                    }
                }
            }
            else if (this.PageResendAllorItem == 1)
            {
                // The row handle comes from gcSales's main view and the item from gridView1; a
                // negative handle stops here with only the header drawn.
                int rn = (this.gcSales.MainView as GridView).FocusedRowHandle;
                InvoiceItem ii = (InvoiceItem)this.gridView1.GetRow(this.gridView1.FocusedRowHandle);
                if (rn < 0) { return; }

                kitchenName = "";

                // The focused item must itself be flagged for printer 10, or only the header is
                // printed.
                if (ii.PrinterNo10)
                {
                    string[] nameParts = System.Text.RegularExpressions.Regex.Split(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    string comment = "";
                    if (nameParts.Length > 1)
                    {
                        // Unlike the all-items branch, the comment here starts with a newline as
                        // well, and the same comment is also put in front of kitchenName.
                        comment = "\n** " + nameParts[1] + "\n";
                    }
                    ServiceItem item = serviceItemList.Find(a => a.ID == ii.MenuID);
                    if (Store.OrderByGuest == "1")
                    {
                        textToPrint = comment + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(item);
                    }
                    else
                    {
                        textToPrint = comment + ii.Quantity + " " + getItemNameToKitchen(item);
                    }
                    if (Store.PrintKitchenNameOption == "2" && item.NameKitchen.Trim().Length > 0)
                    {
                        kitchenName += comment + ii.Quantity + " " + item.NameKitchen;
                    }

                    h = e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                    e.Graphics.DrawString(textToPrint, drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                    y += e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;

                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier itemMod = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            textToPrint = "   " + iim.Quantity + " " + getModifierNameToKitchen(itemMod);
                            if (Store.PrintKitchenNameOption == "2" && itemMod != null && itemMod.NameKitchen.Trim().Length > 0)
                            {
                                kitchenName = kitchenName + "\n   " + iim.Quantity + " " + itemMod.NameKitchen.Trim();
                            }

                            h = e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                            e.Graphics.DrawString(textToPrint, drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                            y += e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                        }
                    }

                    if (ii.Memo1 != null)
                    {
                        textToPrint = "   *" + ii.Memo1;
                        h = e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                        e.Graphics.DrawString(textToPrint, drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                        y += e.Graphics.MeasureString(textToPrint, drawFont, (int)x).Height + 3;
                    }

                    if (Store.PrintKitchenNameOption == "2" && kitchenName.Length > 0)
                    {
                        // Here the bracketed text is measured, so the height matches what is
                        // drawn.
                        h = e.Graphics.MeasureString("(" + kitchenName + ")", drawFont, (int)x).Height + 3;
                        e.Graphics.DrawString("(" + kitchenName + ")", drawFont, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                        y += e.Graphics.MeasureString("(" + kitchenName + ")", drawFont, (int)x).Height + 3;
                    }

                    textToPrint = "------------------------------------------";
                    h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial10Regular).Height + 3;
                    e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial10Regular, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
                    y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial10Regular).Height + 3;
                }
            }

            // A blank line in the largest font adds space below the last block before the page
            // ends.
            textToPrint = " ";
            h = e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial19Bold).Height + 3;
            e.Graphics.DrawString(textToPrint, Common.Printing.drawFontArial19Bold, brush, new System.Drawing.RectangleF(k, y, x, h), drawFormatLeft);
            y += e.Graphics.MeasureString(textToPrint, Common.Printing.drawFontArial19Bold).Height + 3;
        }
    }
}
