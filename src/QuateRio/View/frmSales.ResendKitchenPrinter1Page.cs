/*
 * Draws one "RESEND" ticket for kitchen printer 1 as a PrintPage handler, using state the form
 * already holds: the current invoice, its invoiceItemList, the grid's focused row, the
 * serviceItemList and modifierList lookups, and the Store print settings. PageResendAllorItem must
 * be set before printing starts; 1 reprints only the focused grid row and 2 reprints every item
 * flagged for printer 1. A single running y position carries the layout: each line is measured,
 * drawn into a 270-wide box at x = 10, and then y moves past it. The header is drawn first, then
 * the item blocks, then a blank trailing line. No page break is ever requested, so everything is
 * placed on one page.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns before drawing anything when there is nothing for printer 1 to reprint, so the
        /// page comes out empty and boRunPrintKitchen is left as it was.
        /// </summary>
        private void ResendKitchenPrinter1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Single-item mode needs a focused row whose ID also appears in invoiceItemList with
            // PrinterNo1 set. A row that is missing from the list, or one routed to another
            // printer, ends the page here.
            if (PageResendAllorItem == 1)
            {
                InvoiceItem selectedItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (selectedItem == null || invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo1 == true).Count() == 0)
                {
                    return;
                }
            }
            else
            {
                if (invoiceItemList.Where(a => a.PrinterNo1 == true).Count() == 0)
                {
                    return;
                }
            }

            // Set only after the guards pass, so the flag is raised only when a ticket body will
            // actually be drawn.
            boRunPrintKitchen = true;
            float x, y;
            x = 10;
            // KitchenTopMargin is a string that is converted to a number, and each unit adds 5 to
            // the starting y. For example, a margin of "3" gives y = 5 + 15 = 20.
            y = 5 + (5 * Convert.ToInt16(Store.KitchenTopMargin));
            float w, h;
            // The width is fixed at 270, and every layout box and wrapped measurement below uses
            // it. The height h is recomputed for each line from its measured size.
            w = 270;
            h = 0;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            // NoClip: under Mono a print page clips each layout rectangle short of the text (as the
            // kitchen ticket, frmSales.KitchenTicketPage.cs), so every line below the first few was cut away.
            StringFormat strFormatCenter = new StringFormat(StringFormatFlags.NoClip);
            Brush drawbBrush = new SolidBrush(Color.Black);
            StringFormat strFormatLeft = new StringFormat(StringFormatFlags.NoClip);
            StringFormat strFormatRight = new StringFormat(StringFormatFlags.NoClip);
            strFormatCenter.Alignment = StringAlignment.Center;
            strFormatLeft.Alignment = StringAlignment.Near;
            strFormatRight.Alignment = StringAlignment.Far;
            string cLine;
            SizeF sizeln;

            // The same measure, draw and advance pattern repeats for every line. Each line gets 3
            // extra units of spacing below its measured height.
            cLine = "***** RESEND *****";
            sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial14Bold);
            h = sizeln.Height + 3;
            e.Graphics.DrawString(cLine, Printing.drawFontArial14Bold, drawbBrush, new RectangleF(x, y, w, h), strFormatCenter);
            y = y + (sizeln.Height + 3);

            cLine = "Kitchen #1";
            sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial14Bold);
            h = sizeln.Height + 3;
            e.Graphics.DrawString(cLine, Printing.drawFontArial14Bold, drawbBrush, new RectangleF(x, y, w, h), strFormatCenter);
            y = y + (sizeln.Height + 3);

            // The order type is shown as the stored text, and a table number is added only when
            // OrderType is 1. For example, "Dine In (Table #5)".
            cLine = invoice.OrderTypeH;
            if (invoice.OrderType == 1)
            {
                cLine = cLine + " (Table #" + invoice.TableNo + ")";
            }

            // drawFontLarg is used for item, modifier and memo lines, and drawFontLarg2 for the
            // order-type line. With KitchenFontSize "L" and KitchenFontBoldTopOrder "1", items
            // print in Arial 19 bold and the order type in Arial 17 regular.
            System.Drawing.Font drawFontLarg = Printing.drawFontArial14Regular;
            System.Drawing.Font drawFontLarg2 = Printing.drawFontArial14Bold;
            // The order-type font grows to Arial 17 regular when KitchenFontBoldTopOrder is "M" or
            // KitchenFontSize is "L". In every other case it stays Arial 14 bold.
            if (Store.KitchenFontBoldTopOrder == "M")
            {
                drawFontLarg2 = Printing.drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                drawFontLarg2 = Printing.drawFontArial17Regular;
            }
            // This sets only the weight of the item font at size 14. A KitchenFontSize of "M" or
            // "L" below replaces it with the 17 or 19 point font of the same weight.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                drawFontLarg = Printing.drawFontArial14Bold;
            }
            else
            {
                drawFontLarg = Printing.drawFontArial14Regular;
            }

            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontLarg = Printing.drawFontArial17Bold;
                }
                else
                {
                    drawFontLarg = Printing.drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontLarg = Printing.drawFontArial19Bold;
                }
                else
                {
                    drawFontLarg = Printing.drawFontArial19Regular;
                }
            }

            sizeln = e.Graphics.MeasureString(cLine, drawFontLarg2);
            h = sizeln.Height + 3;
            e.Graphics.DrawString(cLine, drawFontLarg2, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
            y = y + (sizeln.Height + 3);

            cLine = "Order #" + invoice.OrderNo;
            sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial12Regular);
            h = sizeln.Height + 3;
            e.Graphics.DrawString(cLine, Printing.drawFontArial12Regular, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
            y = y + (sizeln.Height + 3);

            // The abbreviated day name comes from DateTime.Today, and the date and time from
            // DateTime.Now, all formatted by the current culture. This is the time of the reprint,
            // not of the original order.
            cLine = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial12Regular);
            h = sizeln.Height + 3;
            e.Graphics.DrawString(cLine, Printing.drawFontArial12Regular, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
            y = y + (sizeln.Height + 3);

            // The customer name is printed only for OrderType 2 with a non-empty name.
            if (invoice.OrderType == 2 && invoice.CustomerName.Length > 0)
            {
                cLine = "Customer : " + invoice.CustomerName.ToString();
                sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial12Regular);
                h = sizeln.Height + 3;
                e.Graphics.DrawString(cLine, Printing.drawFontArial12Regular, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                y = y + (sizeln.Height + 3);
            }
            cLine = "";

            // This leaves a blank gap before the items. The gap is the height of the last header
            // line drawn, plus 3.
            y = y + (sizeln.Height + 3);

            cLine = "";
            if (PageResendAllorItem == 2)
            {
                // Items are printed in list order, and those without PrinterNo1 are skipped
                // entirely, with no separator drawn for them.
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    cLine = "";
                    if (ii.PrinterNo1 == true)
                    {
                        // When the invoice status is 99, each item block starts with a VOIDED
                        // banner. The banner advances y by its height only, without the 3-unit
                        // gap.
                        if (invoice.Status == 99)
                        {
                            cLine = "** VOIDED ************";
                            // Passing the width makes MeasureString wrap at 270, so the height
                            // counts every wrapped line and the next line starts below all of
                            // them.
                            sizeln = e.Graphics.MeasureString(cLine, drawFontLarg, (int)w);
                            h = sizeln.Height + 3;
                            e.Graphics.DrawString(cLine, drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                            y = y + (sizeln.Height);
                        }

                        // Strips "# Discount ...#" text from the item name, first with a leading
                        // "\n # " and then without it. The name is then split on "** ". Because
                        // "." does not cross newlines, each removal stops at the end of its line.
                        // For example, "Burger** No onion" splits into ["Burger", "No onion"],
                        // which gives memoLine "** No onion\n" printed above the quantity line.
                        string[] modPart = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                        string memoLine = "";
                        if (modPart.Length > 1)
                        {
                            memoLine = "** " + modPart[1] + "\n";
                        }

                        // List.Find gives null when no service item has this MenuID. The result
                        // feeds both the printed name and the kitchen-name check.
                        ServiceItem ItemNameToKitchen = serviceItemList.Find(a => a.ID == ii.MenuID);
                        // With OrderByGuest set to "1", the guest number is printed between the
                        // quantity and the name. For example, "2 G1 Burger".
                        if (Store.OrderByGuest == "1")
                        {
                            cLine = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(ItemNameToKitchen);
                        }
                        else
                        {
                            cLine = memoLine + ii.Quantity + " " + getItemNameToKitchen(ItemNameToKitchen);
                        }

                        // cNameKitchenPrint2 collects a second copy of the item and its modifiers
                        // using their NameKitchen values. It is filled only when
                        // PrintKitchenNameOption is "2", and it is printed in parentheses after
                        // the memo.
                        String cNameKitchenPrint2 = "";
                        if ((Store.PrintKitchenNameOption == "2") && (ItemNameToKitchen.NameKitchen.Trim().Length > 0))
                        {
                            cNameKitchenPrint2 = cNameKitchenPrint2 + ii.Quantity + " " + ItemNameToKitchen.NameKitchen;
                        }

                        sizeln = e.Graphics.MeasureString(cLine, drawFontLarg, (int)w);
                        h = sizeln.Height + 3;
                        e.Graphics.DrawString(cLine, drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                        y = y + (sizeln.Height + 3);

                        // Each modifier is indented three spaces under its item and shows its own
                        // quantity. A modifier with a non-empty kitchen name is also added to the
                        // kitchen-name block on a new line.
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier ModifierName = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                cLine = "   " + iim.Quantity + " " + getModifierNameToKitchen(ModifierName);

                                if ((Store.PrintKitchenNameOption == "2") && (ModifierName != null) && (ModifierName.NameKitchen.Trim().Length > 0))
                                {
                                    cNameKitchenPrint2 = cNameKitchenPrint2 + "\n" + "   " + iim.Quantity + " " + ModifierName.NameKitchen.Trim();
                                }

                                sizeln = e.Graphics.MeasureString(cLine, drawFontLarg, (int)w);
                                h = sizeln.Height + 3;
                                e.Graphics.DrawString(cLine, drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                                y = y + (sizeln.Height + 3);
                            }
                        }

                        // Memo1 is printed indented with a leading "*" whenever it is non-null,
                        // even if it is empty.
                        if (ii.Memo1 != null)
                        {
                            cLine = "   *" + ii.Memo1;
                            sizeln = e.Graphics.MeasureString(cLine, drawFontLarg, (int)w);
                            h = sizeln.Height + 3;
                            e.Graphics.DrawString(cLine, drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                            y = y + (sizeln.Height + 3);
                        }

                        if ((Store.PrintKitchenNameOption == "2") && (cNameKitchenPrint2.Length > 0))
                        {
                            sizeln = e.Graphics.MeasureString(cNameKitchenPrint2, drawFontLarg, (int)w);
                            h = sizeln.Height + 3;
                            // The parentheses are added only when drawing. The advance uses the
                            // height of the text with the parentheses, measured on the next line.
                            e.Graphics.DrawString("(" + cNameKitchenPrint2 + ")", drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                            sizeln = e.Graphics.MeasureString("(" + cNameKitchenPrint2 + ")", drawFontLarg, (int)w);
                            y = y + (sizeln.Height + 3);
                        }

                        // A dashed rule closes each printed item block in the smaller Arial 10
                        // font.
                        cLine = "------------------------------------------";
                        sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial10Regular);
                        h = sizeln.Height + 3;
                        e.Graphics.DrawString(cLine, Printing.drawFontArial10Regular, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                        y = y + (sizeln.Height + 3);
                    }
                }
            }
            else if (PageResendAllorItem == 1)
            {
                // The handle is read from gcSales.MainView and the row from gridView1. A negative
                // handle ends the page after the header has already been drawn.
                int intCurrRow = ((ColumnView)gcSales.MainView).FocusedRowHandle;
                InvoiceItem ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);

                if (intCurrRow < 0)
                {
                    return;
                }

                cLine = "";
                // This repeats the printer check on the grid's row object itself. The guard at the
                // top checked the matching entry in invoiceItemList by ID.
                if (ii.PrinterNo1 == true)
                {
                    // The name is cleaned and split the same way as in all-items mode, so a "** "
                    // note in the name again prints above the quantity line.
                    string[] modPart = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), @"\*\* ");
                    string memoLine = "";
                    if (modPart.Length > 1)
                    {
                        memoLine = "** " + modPart[1] + "\n";
                    }
                    ServiceItem ItemNameToKitchen = serviceItemList.Find(a => a.ID == ii.MenuID);
                    if (Store.OrderByGuest == "1")
                    {
                        cLine = memoLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(ItemNameToKitchen);
                    }
                    else
                    {
                        cLine = memoLine + ii.Quantity + " " + getItemNameToKitchen(ItemNameToKitchen);
                    }

                    String cNameKitchenPrint2 = "";
                    if ((Store.PrintKitchenNameOption == "2") && (ItemNameToKitchen.NameKitchen.Trim().Length > 0))
                    {
                        // In single-item mode, the kitchen-name block also starts with memoLine. In
                        // all-items mode it does not.
                        cNameKitchenPrint2 = cNameKitchenPrint2 + memoLine + ii.Quantity + " " + ItemNameToKitchen.NameKitchen;
                    }
                    sizeln = e.Graphics.MeasureString(cLine, drawFontLarg, (int)w);
                    h = sizeln.Height + 3;
                    e.Graphics.DrawString(cLine, drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                    y = y + (sizeln.Height + 3);
                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier ModifierName = modifierList.Find(b => b.ID == iim.MenuModifierID);

                            cLine = "   " + iim.Quantity + " " + getModifierNameToKitchen(ModifierName);

                            if ((Store.PrintKitchenNameOption == "2") && (ModifierName != null) && (ModifierName.NameKitchen.Trim().Length > 0))
                            {
                                cNameKitchenPrint2 = cNameKitchenPrint2 + "\n" + "   " + iim.Quantity + " " + ModifierName.NameKitchen.Trim();
                            }

                            sizeln = e.Graphics.MeasureString(cLine, drawFontLarg, (int)w);
                            h = sizeln.Height + 3;
                            e.Graphics.DrawString(cLine, drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                            y = y + (sizeln.Height + 3);
                        }
                    }
                    if (ii.Memo1 != null)
                    {
                        cLine = "   *" + ii.Memo1;
                        sizeln = e.Graphics.MeasureString(cLine, drawFontLarg, (int)w);
                        h = sizeln.Height + 3;
                        e.Graphics.DrawString(cLine, drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                        y = y + (sizeln.Height + 3);
                    }

                    // The kitchen-name block closes the single item before its separator, just as
                    // in all-items mode.
                    if ((Store.PrintKitchenNameOption == "2") && (cNameKitchenPrint2.Length > 0))
                    {
                        sizeln = e.Graphics.MeasureString(cNameKitchenPrint2, drawFontLarg, (int)w);
                        h = sizeln.Height + 3;
                        e.Graphics.DrawString("(" + cNameKitchenPrint2 + ")", drawFontLarg, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                        sizeln = e.Graphics.MeasureString("(" + cNameKitchenPrint2 + ")", drawFontLarg, (int)w);
                        y = y + (sizeln.Height + 3);
                    }

                    cLine = "------------------------------------------";
                    sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial10Regular);
                    h = sizeln.Height + 3;
                    e.Graphics.DrawString(cLine, Printing.drawFontArial10Regular, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
                    y = y + (sizeln.Height + 3);
                }
            }
            // The trailing blank line uses the largest font, Arial 19 bold, so it adds the most
            // paper after the last separator.
            cLine = " ";   // Add Extra Line
            sizeln = e.Graphics.MeasureString(cLine, Printing.drawFontArial19Bold);
            h = sizeln.Height + 3;
            e.Graphics.DrawString(cLine, Printing.drawFontArial19Bold, drawbBrush, new RectangleF(x, y, w, h), strFormatLeft);
            y = y + (sizeln.Height + 3);
        }
    }
}
