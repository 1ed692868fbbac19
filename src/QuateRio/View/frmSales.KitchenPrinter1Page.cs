/*
 * Draws the kitchen #1 ticket for the current invoice as one page of a PrintDocument's PrintPage
 * event, using the form's invoice, invoiceItemList, voidInvoiceItemList, serviceItemList,
 * modifierList and Store settings. The ticket has a header with title, order type or table, order
 * number, timestamp and takeout customer, then a block for each voided item already sent to
 * kitchen 1, then a block for each new, reprinted or modifier-changed kitchen-1 item. Every line
 * is placed by a running y cursor that grows by the measured height of what was just drawn.
 * Nothing is drawn when no kitchen-1 item needs sending or when the user declines the void prompt.
 * HasMorePages is never set, so the ticket always fits on one page and anything below the page
 * edge is cut off.
 */
using Dapper;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json.Linq;
using System.Speech.Synthesis;
using DevExpress.XtraGrid.Columns;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Handles a PrintPage event, so it only reads item state; it sets no Printed flag and
        /// leaves the lists unchanged.
        /// </summary>
        private void PrintKitchenPrinter1(object sender, PrintPageEventArgs e)
        {
            // Gate: the ticket is drawn only if some kitchen-1 item is unprinted or has changed
            // modifiers, or some kitchen-1 item is in the void list; otherwise the page is left
            // empty.
            if (invoiceItemList.Where(a => a.PrinterNo1 == true && (a.Printed == 0 || a.ModifierModified == true)).Count() +
                voidInvoiceItemList.FindAll(item => item.PrinterNo1 == true).Count() == 0) return;

            // Set once the gate passes and before the void prompt, so it is true even when the
            // user then declines the ticket.
            boRunPrintKitchen = true;
            bool boPrint = false;
            // The yes/no prompt appears only when the store setting NoVoidKitchenTicket is "1" and
            // the invoice status is 99; in every other case the ticket prints without asking.
            if (Store.NoVoidKitchenTicket == "1" && invoice.Status == 99)
            {
                frmMessageYesNoSmall frmMessageYesNoSmall = new frmMessageYesNoSmall { Message = "Do you want to send a void ticket to kitchen #1?" };

                if (frmMessageYesNoSmall.ShowDialog() == DialogResult.Yes)
                {
                    boPrint = true;
                }
                else
                {
                    boPrint = false;
                    // Declining returns before anything is drawn, so this page stays blank.
                    return;
                }
            }
            else
            {
                boPrint = true;
            }

            float x = 10;
            // The top margin setting is in steps of 5 units; for example KitchenTopMargin "2"
            // gives y = 5 + 5 * 2 = 15. A non-numeric setting makes Convert.ToInt16 throw a
            // FormatException.
            float y = 5 + 5 * Convert.ToInt16(Store.KitchenTopMargin);
            // Width 270 is both the layout box width and the wrap width for every MeasureString
            // call, and x stays 10 for the whole ticket.
            float width = 270;
            // A zero height for the first DrawString lets GDI+ lay out the title box with no
            // height limit; later lines set height from a measurement.
            float height = 0;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            SolidBrush drawBrush = new SolidBrush(Color.Black);

            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            StringFormat drawFormatLeft = new StringFormat();
            drawFormatLeft.Alignment = StringAlignment.Near;
            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Far;


            string drawString = "Kitchen #1";

            // The title is centered in the 270-wide box; every other line on the ticket is
            // left-aligned.
            e.Graphics.DrawString(drawString, Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatCenter);

            float prevY = y;
            // Measured with the same wrap width as the layout box, so y moves down by the real
            // wrapped height of the title.
            SizeF len = e.Graphics.MeasureString(drawString, Printing.drawFontArial14Bold, (int)width);
            y = prevY + len.Height;

            drawString = convertOrderType(invoice.OrderType);

            // Only dine-in orders add the table number to the order-type line.
            if (invoice.OrderType == (int)Invoice.enumOrderType.DineIn)
            {
                drawString = drawString + " (Table #" + invoice.TableNo + ")";
            }

            // printFontSub is used only for the order-type line and printFont for the item,
            // modifier and VOIDED lines; separators, order number, date and the new-item memo have
            // fixed fonts.
            var printFont = Printing.drawFontArial14Bold;
            var printFontSub = Printing.drawFontArial14Bold;
            // Starting choice for the order-type font: 17 regular when KitchenFontBoldTopOrder is
            // "M" or KitchenFontSize is "L", otherwise 14 bold.
            if (Store.KitchenFontBoldTopOrder == "M")
            {
                printFontSub = Printing.drawFontArial17Regular;
            }
            else if (Store.KitchenFontSize == "L")
            {
                printFontSub = Printing.drawFontArial17Regular;
            }
            // A KitchenFontSizeOrderType of S, M or L replaces that choice with 17, 19 or 21
            // point, bold when KitchenFontBoldTopOrder is "1"; any other value keeps the starting
            // choice.
            switch (Store.KitchenFontSizeOrderType)
            {
                case "S":
                    if (Store.KitchenFontBoldTopOrder == "1") { printFontSub = Printing.drawFontArial17Bold; }
                    else { printFontSub = Printing.drawFontArial17Regular; }
                    break;
                case "M": 
                    if (Store.KitchenFontBoldTopOrder == "1") { printFontSub = Printing.drawFontArial19Bold; }
                    else { printFontSub = Printing.drawFontArial19Regular; }
                    break;
                case "L":
                    if (Store.KitchenFontBoldTopOrder == "1") { printFontSub = Printing.drawFontArial21Bold; }
                    else { printFontSub = Printing.drawFontArial21Regular; }
                    break;
                default:
                    break;
            }

            // Item font: 14 point, stepped up to 17 for size "M" and to 19 for size "L", bold only
            // when KitchenFontBoldTopOrder is "1". For example size "L" with bold "1" and no
            // order-type size gives 19 bold items under a 17 regular order-type line.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                printFont = Printing.drawFontArial14Bold;
            }
            else
            {
                printFont = Printing.drawFontArial14Regular;
            }
            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    printFont = Printing.drawFontArial17Bold;
                }
                else
                {
                    printFont = Printing.drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    printFont = Printing.drawFontArial19Bold;
                }
                else
                {
                    printFont = Printing.drawFontArial19Regular;
                }
            }

            // The rest of the ticket repeats one pattern: the clip height is the single-line
            // measurement plus 3 units of slack, and y then advances by the height measured with
            // the 270 wrap width.
            len = e.Graphics.MeasureString(drawString, printFontSub);
            height = len.Height + 3;
            e.Graphics.DrawString(drawString, printFontSub, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            prevY = y;
            len = e.Graphics.MeasureString(drawString, printFontSub, (int)width);
            y = prevY + len.Height;


            drawString = "Order #" + invoice.OrderNo;
            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial12Regular);
            height = len.Height + 3;
            e.Graphics.DrawString(drawString, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            prevY = y;
            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial12Regular, (int)width);
            y = prevY + len.Height;


            // Built from the abbreviated weekday of DateTime.Today and the short date and time of
            // DateTime.Now, all in the current culture's format.
            drawString = $"{DateTime.Today.ToString("ddd")} {DateTime.Now.ToShortDateString()} {DateTime.Now.ToShortTimeString()}";
            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial12Regular);
            height = len.Height + 3;
            e.Graphics.DrawString(drawString, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            prevY = y;
            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial12Regular, (int)width);
            y = prevY + len.Height;


            // The customer line is drawn only for takeout orders with a non-empty name.
            if (invoice.OrderType == (int)Invoice.enumOrderType.Takeout)
            {
                if (invoice.CustomerName.Length > 0)
                {
                    drawString = "Customer : " + invoice.CustomerName;
                    len = e.Graphics.MeasureString(drawString, Printing.drawFontArial12Regular);
                    height = len.Height + 3;
                    e.Graphics.DrawString(drawString, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                    prevY = y;
                    len = e.Graphics.MeasureString(drawString, Printing.drawFontArial12Regular, (int)width);
                    y = prevY + len.Height;
                }
            }


            // Advances y once more by the height of the last drawn header line (the customer line,
            // or the date line when none was drawn), leaving a blank gap of that size before the
            // items.
            prevY = y;
            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial12Regular, (int)width);
            y = prevY + len.Height;


            string drawStringKitchenName = "";

            if (boPrint)
            {
                // Only voided items marked for kitchen 1 and already printed get a VOIDED block,
                // since unprinted items were never sent to the kitchen; a void that was never
                // printed adds nothing here.
                foreach (InvoiceItem ii in voidInvoiceItemList)
                {
                    drawStringKitchenName = "";
                    if (ii.PrinterNo1 && ii.Printed == (int)InvoiceItem.enumPrinted.Printed)
                    {
                        drawString = "** VOIDED ************";
                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        y = prevY + len.Height;

                        // The menu item must be in serviceItemList, because Find returns null when
                        // it is not and s.NameKitchen is read below.
                        ServiceItem s = serviceItemList.Find(a => a.ID == ii.MenuID);

                        if (Store.OrderByGuest == "1")
                        {
                            // With ordering by guest, the guest number follows the quantity; for
                            // example quantity 2 and GuestNoS "3" give "2 G3 " followed by the
                            // kitchen item name.
                            drawString = $"{ii.Quantity} G{ii.GuestNoS} {getItemNameToKitchen(s)}";
                        }
                        else
                        {
                            drawString = $"{ii.Quantity} {getItemNameToKitchen(s)}";
                        }

                        // With PrintKitchenNameOption "2", each item's NameKitchen and its
                        // modifiers' kitchen names are collected into drawStringKitchenName and
                        // printed as one bracketed block after the memo.
                        if (Store.PrintKitchenNameOption == "2" && s.NameKitchen.Trim().Length > 0)
                        {
                            drawStringKitchenName = $"{ii.Quantity} {s.NameKitchen}";
                        };

                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        y = prevY + len.Height;

                        if (ii.Modifiers != null)
                        {
                            // Each modifier is indented three spaces under its item, and its
                            // kitchen name is added to the collected block on a new line in the
                            // same layout.
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                // Like the item lookup, the modifier must be in modifierList
                                // because m.NameKitchen is read when option "2" is set.
                                Modifier m = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                drawString = "   " + iim.Quantity + " " + getModifierNameToKitchen(m);

                                if (Store.PrintKitchenNameOption == "2" && m.NameKitchen.Trim().Length > 0)
                                {
                                    drawStringKitchenName += "\n   " + iim.Quantity + " " + m.NameKitchen.Trim();
                                };

                                len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                                height = len.Height + 3;
                                e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                                prevY = y;
                                len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                                y = prevY + len.Height;
                            }
                        }

                        // The memo line is drawn whenever Memo1 is not null, so an empty memo
                        // still prints a bare "   *".
                        if (ii.Memo1 != null)
                        {
                            drawString = "   *" + ii.Memo1;

                            len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                            height = len.Height + 3;
                            e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            prevY = y;
                            len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                            y = prevY + len.Height;
                        }

                        // The block is drawn with parentheses but measured without them.
                        if (Store.PrintKitchenNameOption == "2" && drawStringKitchenName.Length > 0)
                        {
                            len = e.Graphics.MeasureString(drawStringKitchenName, printFont, (int)width);
                            height = len.Height + 3;
                            e.Graphics.DrawString($"({drawStringKitchenName})", printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            prevY = y;
                            len = e.Graphics.MeasureString(drawStringKitchenName, printFont, (int)width);
                            y = prevY + len.Height;
                        };

                        // The dashed separator ends each voided item's block in 10 point.
                        drawString = "-----------------------------------------------";
                        len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
                        y = prevY + len.Height;
                    }
                }
            }

            // Counts the items that take the new-item branch below; the post-increment in the test
            // lets the @ banner be drawn only before the first of them.
            int countUnprintedVoid = 0;
            foreach (InvoiceItem ii in invoiceItemList)
            {
                drawStringKitchenName = "";
                if (ii.PrinterNo1)
                {
                    // Counts kitchen-1 voids again for each item; the value is the same on every
                    // pass of the loop.
                    int voidItems = voidInvoiceItemList.FindAll(item => item.PrinterNo1 == true).Count();

                    // Unprinted kitchen-1 items always print. When kitchen-1 voids exist and
                    // KitchenPrintVoidPlusItems is "1", every kitchen-1 item prints again,
                    // including ones already sent, so the kitchen gets the whole remaining order
                    // under the voids.
                    if (ii.Printed == (int)InvoiceItem.enumPrinted.NotPrinted || (voidItems > 0 && Store.KitchenPrintVoidPlusItems == "1"))
                    {
                        // The @ banner needs a non-empty void list from any printer, not just
                        // kitchen 1, and separates the voided blocks from the items that follow.
                        if (countUnprintedVoid++ == 0 && voidInvoiceItemList.Count > 0) 
                        {
                            drawString = "@@@@@@@@@@@@@@@@";
                            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular);
                            height = len.Height + 3;
                            e.Graphics.DrawString(drawString, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            prevY = y;
                            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
                            y = prevY + len.Height;
                        }

                        string orderName = ii.Name;
                        // Removes each "# Discount ...#" segment, with the newline and space
                        // before it where present, then splits on "** ". For example "Pasta #
                        // Discount 10%#** extra sauce" becomes "Pasta ** extra sauce" and then
                        // ["Pasta ", "extra sauce"]. Because the greedy (.*) does not cross a
                        // newline, each removal runs from the first "# Discount " to the last "#"
                        // on that line.
                        string[] nameParts = System.Text.RegularExpressions.Regex.Split(Regex.Replace(Regex.Replace(orderName, "\\n # Discount (.*)#", ""), "# Discount (.*)#", ""), @"\*\* ");
                        string addDrawString = "";
                        // Only the text after the first "** " becomes a "** ..." prefix line above
                        // the item; any later parts are dropped, and the name before it is not
                        // printed, since the item line uses the menu item's kitchen name.
                        if (nameParts.Length > 1) 
                        {
                            addDrawString = "** " + nameParts[1] + "\n";
                        }

                        ServiceItem s = serviceItemList.Find(a => a.ID == ii.MenuID);


                        if (Store.OrderByGuest == "1")
                        {
                            drawString = $"{addDrawString}{ii.Quantity} G{ii.GuestNoS} {getItemNameToKitchen(s)}";
                        }
                        else
                        {
                            drawString = $"{addDrawString}{ii.Quantity} {getItemNameToKitchen(s)}";
                        }
                        

                        if (Store.PrintKitchenNameOption == "2" && s.NameKitchen.Trim().Length > 0)
                        {
                            // The prefix line is also added to the bracketed kitchen-name block,
                            // so both blocks start with the same note.
                            drawStringKitchenName = $"{drawStringKitchenName}{addDrawString}{ii.Quantity} {s.NameKitchen}";
                        };

                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        y = prevY + len.Height;


                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier m = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                drawString = "   " + iim.Quantity + " " + getModifierNameToKitchen(m);

                                if (Store.PrintKitchenNameOption == "2" && m.NameKitchen.Trim().Length > 0)
                                {
                                    drawStringKitchenName += "\n   " + iim.Quantity + " " + m.NameKitchen.Trim();
                                };

                                len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                                height = len.Height + 3;
                                e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                                prevY = y;
                                len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                                y = prevY + len.Height;
                            }
                        }

                        // The new-item memo is drawn in 13 bold, but its clip height comes from a
                        // printFont measurement, while y advances by the 13 bold wrapped height.
                        if (ii.Memo1 != null)
                        {
                            drawString = "   *" + ii.Memo1;

                            len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                            height = len.Height + 3;
                            e.Graphics.DrawString(drawString, Printing.drawFontArial13Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            prevY = y;
                            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial13Bold, (int)width);
                            y = prevY + len.Height;
                        }

                        if (Store.PrintKitchenNameOption == "2" && drawStringKitchenName.Length > 0)
                        {
                            // Measures the parenthesized kitchen-name text in the font it is
                            // drawn with, so the clipping height matches what is drawn.
                            len = e.Graphics.MeasureString($"({drawStringKitchenName})", Printing.drawFontArial14Bold, (int)width);
                            height = len.Height + 3;
                            e.Graphics.DrawString($"({drawStringKitchenName})", Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            prevY = y;
                            len = e.Graphics.MeasureString($"({drawStringKitchenName})", Printing.drawFontArial14Bold, (int)width);
                            y = prevY + len.Height;
                        };

                        drawString = "-----------------------------------------------";
                        len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
                        y = prevY + len.Height;
                    }
                    else if (ii.ModifierModified == true)
                    {
                        ServiceItem s = serviceItemList.Find(a => a.ID == ii.MenuID);

                        if (Store.OrderByGuest == "1")
                        {
                            drawString = $"{ii.Quantity} G{ii.GuestNoS} {getItemNameToKitchen(s)}";
                        }
                        else
                        {
                            drawString = $"{ii.Quantity} {getItemNameToKitchen(s)}";
                        }

                        if (Store.PrintKitchenNameOption == "2" && s.NameKitchen.Trim().Length > 0)
                        {
                            drawStringKitchenName = $"{drawStringKitchenName}{ii.Quantity} {s.NameKitchen}";
                        };

                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        y = prevY + len.Height;

                        drawString = "*Modified*  ";
                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                        y = prevY + len.Height;

                        // This braceless if covers the whole foreach loop after it, so an item
                        // with null Modifiers prints no modifier lines.
                        if (ii.Modifiers != null)
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier m = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            drawString = "   " + iim.Quantity + " " + getModifierNameToKitchen(m);

                            if (Store.PrintKitchenNameOption == "2" && m.NameKitchen.Trim().Length > 0)
                            {
                                drawStringKitchenName += "\n   " + iim.Quantity + " " + m.NameKitchen.Trim();
                            };

                            len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                            height = len.Height + 3;
                            e.Graphics.DrawString(drawString, printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            prevY = y;
                            len = e.Graphics.MeasureString(drawString, printFont, (int)width);
                            y = prevY + len.Height;
                        }

                        // This block is measured with the parentheses it is drawn with, in
                        // printFont.
                        if (Store.PrintKitchenNameOption == "2" && drawStringKitchenName.Length > 0)
                        {
                            len = e.Graphics.MeasureString($"({drawStringKitchenName})", printFont, (int)width);
                            height = len.Height + 3;
                            e.Graphics.DrawString($"({drawStringKitchenName})", printFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            prevY = y;
                            len = e.Graphics.MeasureString($"({drawStringKitchenName})", printFont, (int)width);
                            y = prevY + len.Height;
                        };

                        drawString = "-----------------------------------------------";
                        len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
                        height = len.Height + 3;
                        e.Graphics.DrawString(drawString, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        prevY = y;
                        len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
                        y = prevY + len.Height;

                    }
                }
            }

            // The closing dot is drawn 20 units below the cursor, so the printed area runs past
            // the last separator. The y update after it is not read again.
            drawString = ".";
            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
            height = len.Height + 3;
            e.Graphics.DrawString(drawString, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y + 20, width, height), drawFormatLeft);
            prevY = y;
            len = e.Graphics.MeasureString(drawString, Printing.drawFontArial10Regular, (int)width);
            y = prevY + len.Height;
        }
    }
}
