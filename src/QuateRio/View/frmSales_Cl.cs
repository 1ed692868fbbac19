/*
 * Draws the kitchen ticket for printer number 3 as a PrintPage handler of the sales form. It reads
 * the form's invoice, invoiceItemList, voidInvoiceItemList, serviceItemList and modifierList,
 * together with the Common.Store settings. The ticket is a header (title, order type with table,
 * order number, current date and time, and the customer for order type 2), then a block for each
 * already-printed voided printer-3 item, then a block for each printer-3 item that is new, being
 * reprinted with voids, or has changed modifiers. Each drawn line is measured, drawn at x 10
 * inside a 270-wide rectangle, and then moves y down by its height wrapped to that width. The
 * handler also sets the shared boRunPrintKitchen flag once there is something to print.
 */
using DocumentFormat.OpenXml.Office.CustomUI;
using QuateRio.Common;
using QuateRio.Model;
using SpreadsheetLight;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MailKit;
using System.Speech.Synthesis;
using System.Data.SqlClient;


namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region kitchen

        /// <summary>
        /// Runs as a PrintPage handler. e.HasMorePages is never set, so the whole ticket is drawn
        /// on a single page and nothing continues onto a second one.
        /// </summary>
        private void PrintKitchenPrinter3(object sender, PrintPageEventArgs e)
        {
            // The entry check adds two counts: printer-3 items that were never printed or have
            // ModifierModified set, and every printer-3 void item whatever its Printed value. When
            // the sum is 0 the handler returns before touching the flag or drawing anything.
            if (invoiceItemList.Where(a => a.PrinterNo3 == true && (a.Printed == 0 || a.ModifierModified == true)).Count() + voidInvoiceItemList.FindAll(item => item.PrinterNo3 == true).Count() == 0)
                return;

            // The flag is set only after the entry check passes. It stays true even if the user
            // declines the void prompt below and nothing is drawn.
            boRunPrintKitchen = true;


            // Controls whether the voided-item section is drawn further down.
            bool bIncludeVoid = false;

            // The prompt appears only when NoVoidKitchenTicket is "1" and the invoice Status is
            // 99. Answering No returns before any drawing, so that page carries no ticket content.
            if (Common.Store.NoVoidKitchenTicket == "1" && invoice.Status == 99)
            {
                frmMessageYesNoSmall f2 = new frmMessageYesNoSmall();
                f2.Message = "Do you want to send a void ticket to kitchen #3?";
                if (f2.ShowDialog() == DialogResult.Yes)
                {
                    bIncludeVoid = true;
                }
                else
                {
                    bIncludeVoid = false;
                    return;
                }
            }
            else
            {
                // Both branches assign true, so outside the prompt case the void section is always
                // eligible to print.
                if (Common.Store.AskSendingVoidKitchenTicket == "1")
                    bIncludeVoid = true;
                else
                    bIncludeVoid = true;
            }
         

            float x = 10;
            // KitchenTopMargin is parsed as an Int16 and scaled by 5. For example, "3" gives y = 5
            // + 15 = 20. A value that is not numeric makes Convert throw before anything is drawn.
            float y = 5 + 5 * Convert.ToInt16(Common.Store.KitchenTopMargin);
            float width = 270;
            float height = 0;

            // These quality settings apply to every string drawn on this page.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            StringFormat drawFormatLeft = new StringFormat();
            drawFormatLeft.Alignment = StringAlignment.Near;
            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Far;


            // The title is centred in the 270-wide rectangle. y advances by the height
            // MeasureString reports at that width, so a wrapped title pushes the following lines
            // down by its full height.
            string s = "Kitchen #3";
            e.Graphics.DrawString(s, Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatCenter);
            var bufY = y;
            SizeF sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial14Bold, (int)width);
            y = bufY + sizeText.Height;


            // For a table order (OrderType 1) the table number is appended. For example, TableNo 5
            // gives the order-type text followed by " (Table #5)".
            s = convertOrderType(invoice.OrderType);
            if (invoice.OrderType == 1)
            {
                s += " (Table #" + invoice.TableNo + ")";
            }

            // drawFontOrder is used only for the order-type line. It starts as Arial 14 bold and
            // becomes Arial 17 regular when KitchenFontBoldTopOrder is "M", or otherwise when
            // KitchenFontSize is "L".
            Font drawFont = Printing.drawFontArial14Bold;
            Font drawFontOrder = Printing.drawFontArial14Bold;
            if (Common.Store.KitchenFontBoldTopOrder == "M")
            {
                drawFontOrder = Printing.drawFontArial17Regular;
            }
            else
            {
                if (Common.Store.KitchenFontSize == "L")
                {
                    drawFontOrder = Printing.drawFontArial17Regular;
                }
            }


            // For "S", "M" or "L" this switch replaces the earlier choice with Arial 17, 19 or 21,
            // bold when KitchenFontBoldTopOrder is "1". For example, "M" with "1" gives Arial 19
            // bold. Any other value keeps the font chosen above.
            switch (Common.Store.KitchenFontSizeOrderType)
            {
                case "S": drawFontOrder = Printing.drawFontArial17Regular;
                    if (Common.Store.KitchenFontBoldTopOrder == "1")
                    {
                        drawFontOrder = Printing.drawFontArial17Bold;
                    }
                    break;
                case "M": drawFontOrder = Printing.drawFontArial19Regular;
                    if (Common.Store.KitchenFontBoldTopOrder == "1")
                    {
                        drawFontOrder = Printing.drawFontArial19Bold;
                    }
                    break;
                case "L": drawFontOrder = Printing.drawFontArial21Regular;
                    if (Common.Store.KitchenFontBoldTopOrder == "1")
                    {
                        drawFontOrder = Printing.drawFontArial21Bold;
                    }
                    break;
            }

            // drawFont sets the item, modifier and marker lines. Its size comes from
            // KitchenFontSize (14 by default, 17 for "M", 19 for "L") and its weight from
            // KitchenFontBoldTopOrder being "1". For example, "L" with "0" gives Arial 19 regular.
            if (Common.Store.KitchenFontBoldTopOrder == "1")
            {
                drawFont = Printing.drawFontArial14Bold;
            }
            else
            {
                drawFont = Printing.drawFontArial14Regular;
            }
            if (Common.Store.KitchenFontSize == "M")
            {
                if (Common.Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFont = Printing.drawFontArial17Bold;
                }
                else
                {
                    drawFont = Printing.drawFontArial17Regular;
                }
            }
            else
            {
                if (Common.Store.KitchenFontSize == "L")
                {
                    if (Common.Store.KitchenFontBoldTopOrder == "1")
                    {
                        drawFont = Printing.drawFontArial19Bold;
                    }
                    else
                    {
                        drawFont = Printing.drawFontArial19Regular;
                    }
                }
            }

            // The rectangle height is the unwrapped height plus 3 of padding. The advance
            // afterwards is measured again at the 270 width, so a wrapped line moves y by its full
            // wrapped height.
            sizeText = e.Graphics.MeasureString(s, drawFontOrder);
            height = sizeText.Height + 3F;
            e.Graphics.DrawString(s, drawFontOrder, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            bufY = y;
            var buf = s;
            sizeText = e.Graphics.MeasureString(s, drawFontOrder, (int)width);
            y = bufY + sizeText.Height;

            // The order number and date lines always use Arial 12 regular, whatever the font
            // settings chosen above.
            s = "Order #" + invoice.OrderNo.ToString();
            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular);
            height = sizeText.Height + 3F;
            e.Graphics.DrawString(s, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
            bufY = y;
            buf = s;
            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular, (int)width);
            y = bufY + sizeText.Height;

            // The timestamp is the moment of printing, not the invoice time: the abbreviated
            // weekday, then the short date and short time in the current culture's formats.
            s = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular);
            height = sizeText.Height + 3F;
            e.Graphics.DrawString(s, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
    
            bufY = y;
            buf = s;
            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular, (int)width);
            y = bufY + sizeText.Height;


            // The customer line is added only for order type 2 with a non-empty CustomerName.
            if (invoice.OrderType == 2)
            {
                if (invoice.CustomerName.Length > 0)
                {
                    s = "Customer : " + invoice.CustomerName.ToString();
                    sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular);
                    height = sizeText.Height + 3F;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                    bufY = y;
                    buf = s;
                    sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular, (int)width);
                    y = bufY + sizeText.Height;
                }
            }

            // y advances a second time by the height of s, which still holds the last header line
            // (the date, or the customer line). This leaves a blank gap of that height before the
            // first item.
            bufY = y;
            buf = s;
            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial12Regular, (int)width);
            y = bufY + sizeText.Height;

            string printStr = "";

            // Void blocks are drawn before the regular items, so the kitchen sees cancellations
            // first.
            if (bIncludeVoid == true)
            {
                foreach (InvoiceItem ii in voidInvoiceItemList)
                {
                    printStr = "";

                    // Only voided items that were already sent (Printed is 1) get a block here. A
                    // printer-3 void with another Printed value still counts in the entry check
                    // but draws nothing in this loop.
                    if (ii.PrinterNo3 == true && ii.Printed == 1)
                    {
                        s = "** VOIDED ************";
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        y = bufY + sizeText.Height;

                        // The menu item is looked up by MenuID, and its printed name comes from
                        // getItemNameToKitchen.
                        ServiceItem item3 = serviceItemList.Find(a => a.ID == ii.MenuID);

                        // With OrderByGuest set to "1", the guest number goes between quantity and
                        // name. For example, quantity 2 and GuestNoS "1" give "2 G1 " followed by
                        // the item's kitchen name.
                        if (Common.Store.OrderByGuest == "1")
                        {
                            s = "" + ii.Quantity + " " + "G" + ii.GuestNoS + " " + getItemNameToKitchen(item3);
                        }
                        else
                        {
                            s = "" + ii.Quantity + " " + getItemNameToKitchen(item3);
                        }

                        // Under PrintKitchenNameOption "2", printStr gathers a second rendering
                        // built from NameKitchen, taken only when that name is not blank. Modifier
                        // kitchen names are appended on new lines indented by three spaces. The
                        // whole text is then drawn in parentheses after the memo.
                        if (Common.Store.PrintKitchenNameOption == "2" && item3.NameKitchen.Trim().Length > 0)
                        {
                            printStr = "" + ii.Quantity + " " + item3.NameKitchen;
                        }



                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft); bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        y = bufY + sizeText.Height;

                        // Each modifier gets its own line, indented three spaces, with its
                        // quantity. The modifier is found in modifierList by MenuModifierID.
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier m2 = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                s = "   " + iim.Quantity + " " + getModifierNameToKitchen(m2);

                                if (Common.Store.PrintKitchenNameOption == "2" && m2.NameKitchen.Trim().Length > 0)
                                {
                                    printStr += "\n   " + iim.Quantity + " " + m2.NameKitchen.Trim();
                                }
                                sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                                height = sizeText.Height + 3F;
                                e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                                bufY = y;
                                buf = s;
                                sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                                y = bufY + sizeText.Height;
                            }
                        }

                        // The memo line is skipped only when Memo1 is null. An empty memo still
                        // prints "   *".
                        if (ii.Memo1 != null)
                        {
                            s = "   *" + ii.Memo1;

                            sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                            height = sizeText.Height + 3F;
                            e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            bufY = y;
                            buf = s;
                            sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                            y = bufY + sizeText.Height;
                        }

                        // In the void section the rectangle height and the advance are measured on
                        // printStr without the parentheses that are actually drawn.
                        if (Common.Store.PrintKitchenNameOption == "2" && printStr.Length > 0)
                        {
                            sizeText = e.Graphics.MeasureString(printStr, drawFont, (int)width);
                            height = sizeText.Height + 3F;
                            e.Graphics.DrawString("(" + printStr + ")", drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            bufY = y;
                            buf = s;
                            sizeText = e.Graphics.MeasureString(printStr, drawFont, (int)width);
                            y = bufY + sizeText.Height;
                        }



                        // A dashed separator in Arial 10 closes each void block.
                        s = "-----------------------------------------------";
                        sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
                        y = bufY + sizeText.Height;
                    }
                }
            }

            // countVoidItem counts regular blocks as they are drawn. It only serves to emit the
            // "@" divider once, before the first of them.
            int countVoidItem = 0;

            foreach (InvoiceItem ii in invoiceItemList)
            {
                printStr = "";

                if (ii.PrinterNo3 == true)
                {
                    // This counts the printer-3 void items. The result is the same on every pass
                    // of the loop.
                    int countVoidItemOP = voidInvoiceItemList.FindAll(item => item.PrinterNo3 == true).Count();

                    // An item gets a full block when it was never printed. It also gets one when
                    // this ticket carries printer-3 voids and KitchenPrintVoidPlusItems is "1"; in
                    // that case items already printed are reprinted alongside the voids. Otherwise
                    // a printed item appears only through the ModifierModified branch below.
                    if (ii.Printed == 0 || (countVoidItemOP > 0 && Common.Store.KitchenPrintVoidPlusItems == "1"))
                    {
                        // The post-increment makes the test see 0 only on the first block. The
                        // divider appears when voidInvoiceItemList holds any items at all, not
                        // only printer-3 ones.
                        if (countVoidItem++ == 0 && voidInvoiceItemList.Count > 0)
                        {
                            s = "@@@@@@@@@@@@@@@@";
                            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular);
                            height = sizeText.Height + 3F;
                            e.Graphics.DrawString(s, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            bufY = y;
                            buf = s;
                            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
                            y = bufY + sizeText.Height;
                        }

                        // Discount tags of the form "# Discount ...#" are stripped, with or
                        // without a leading newline, and the rest is split on "** ". For example,
                        // "Burger** no onion" yields "Burger" and "no onion".
                        string[] ss = Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", "").Split(new string[] { "** " }, StringSplitOptions.None);
                        string memoOption = "";
                        // Only the segment after the first "** " becomes the memo prefix; any
                        // later segments are dropped. In the example above, the prefix "** no
                        // onion" and a newline come before the quantity and name.
                        if (ss.Length > 1)
                        {
                            memoOption = "** " + ss[1] + "\n";
                        }

                        ServiceItem item2 = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Common.Store.OrderByGuest == "1")
                        {
                            s = memoOption + ii.Quantity + " " + "G" + ii.GuestNoS + " " + getItemNameToKitchen(item2);
                        }
                        else
                        {
                            s = memoOption + ii.Quantity + " " + getItemNameToKitchen(item2);
                        }


                        // The memo prefix is also carried into the kitchen-name text, so the
                        // bracketed rendering matches the main line.
                        if (Common.Store.PrintKitchenNameOption == "2" && item2.NameKitchen.Trim().Length > 0)
                        {
                            printStr = printStr + memoOption + ii.Quantity + " " + item2.NameKitchen;
                        }
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        y = bufY + sizeText.Height;


                        // Modifiers are rendered the same way as in the void section, one indented
                        // line each.
                        if (ii.Modifiers != null)
                        {

                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier m2 = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                s = "   " + iim.Quantity + " " + getModifierNameToKitchen(m2);

                                if (Common.Store.PrintKitchenNameOption == "2" && m2.NameKitchen.Trim().Length > 0)
                                {
                                    printStr = printStr + "\n   " + iim.Quantity + " " + m2.NameKitchen.Trim();
                                }

                                sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                                height = sizeText.Height + 3F;
                                e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                                bufY = y;
                                buf = s;
                                sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                                y = bufY + sizeText.Height;
                            }
                        }

                        // The memo is drawn in Arial 13 bold whatever drawFont is. The rectangle
                        // height uses drawFont, but the advance uses Arial 13 bold, so y follows
                        // the font actually drawn.
                        if (ii.Memo1 != null)
                        {
                            s = "   *" + ii.Memo1;

                            sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                            height = sizeText.Height + 3F;
                            e.Graphics.DrawString(s, Printing.drawFontArial13Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            bufY = y;
                            buf = s;
                            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial13Bold, (int)width);
                            y = bufY + sizeText.Height;
                        }
                        // This height comes from the bracketed text. The advance below re-measures
                        // the bracketed text, which keeps y correct.
                        if (Common.Store.PrintKitchenNameOption == "2" && printStr.Length > 0)
                        {
                            // This bracket uses a fixed Arial 14 bold, unlike the void and
                            // modified blocks, which use drawFont.
                            sizeText = e.Graphics.MeasureString("(" + printStr + ")", Printing.drawFontArial14Bold, (int)width);
                            height = sizeText.Height + 3F;
                            e.Graphics.DrawString("(" + printStr + ")", Printing.drawFontArial14Bold, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            bufY = y;
                            buf = s;
                            sizeText = e.Graphics.MeasureString("(" + printStr + ")", Printing.drawFontArial14Bold, (int)width);
                            y = bufY + sizeText.Height;

                        }



                        s = "-----------------------------------------------";
                        sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
                        y = bufY + sizeText.Height;
                    }
                    else if (ii.ModifierModified == true)
                    {
                        // This branch covers an already-printed item whose modifiers changed. It
                        // prints the item line, a "*Modified*" marker and then the item's full
                        // current modifier list. The memo is not repeated here.
                        ServiceItem item = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Common.Store.OrderByGuest == "1")
                        {
                            s = "" + ii.Quantity + " " + "G" + ii.GuestNoS + " " + getItemNameToKitchen(item);
                        }
                        else
                        {
                            s = "" + ii.Quantity + " " + getItemNameToKitchen(item);
                        }

                        if (Common.Store.PrintKitchenNameOption == "2" && item.NameKitchen.Trim().Length > 0)
                        {
                            printStr = printStr + ii.Quantity + " " + item.NameKitchen;
                        }


                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        y = bufY + sizeText.Height;


                        // The marker sits between the item line and its modifiers, so the kitchen
                        // can tell this block from a new order.
                        s = "*Modified*  ";
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                        y = bufY + sizeText.Height;

                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier m2 = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            s = "   " + iim.Quantity + " " + getModifierNameToKitchen(m2);

                            if (Common.Store.PrintKitchenNameOption == "2" && m2.NameKitchen.Trim().Length > 0)
                            {
                                printStr = printStr + "\n   " + iim.Quantity + " " + m2.NameKitchen.Trim();
                            }
                            sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                            height = sizeText.Height + 3F;
                            e.Graphics.DrawString(s, drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            bufY = y;
                            buf = s;
                            sizeText = e.Graphics.MeasureString(s, drawFont, (int)width);
                            y = bufY + sizeText.Height;
                        }

                        // Here the parentheses are included in both measurements, and drawFont is
                        // used for the bracketed text.
                        if (Common.Store.PrintKitchenNameOption == "2" && printStr.Length > 0)
                        {
                            sizeText = e.Graphics.MeasureString("(" + printStr + ")", drawFont, (int)width);
                            height = sizeText.Height + 3F;
                            e.Graphics.DrawString("(" + printStr + ")", drawFont, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                            bufY = y;
                            buf = s;
                            sizeText = e.Graphics.MeasureString("(" + printStr + ")", drawFont, (int)width);
                            y = bufY + sizeText.Height;
                        }

                        s = "-----------------------------------------------";
                        sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
                        height = sizeText.Height + 3F;
                        e.Graphics.DrawString(s, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y, width, height), drawFormatLeft);
                        bufY = y;
                        buf = s;
                        sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
                        y = bufY + sizeText.Height;
                    }
                }
            }

            // A final "." is drawn 20 units below the current y, which extends the printed area
            // past the last separator.
            s = ".";

            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
            height = sizeText.Height + 3F;
            e.Graphics.DrawString(s, Printing.drawFontArial10Regular, drawBrush, new RectangleF(x, y + 20, width, height), drawFormatLeft);
            bufY = y;
            buf = s;
            sizeText = e.Graphics.MeasureString(s, Printing.drawFontArial10Regular, (int)width);
            y = bufY + sizeText.Height;
        }


        #endregion

    }
}
