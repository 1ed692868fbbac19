/*
 * Draws the ticket for kitchen printer 2 as a PrintPage handler on frmSales, reading the form's
 * invoice, invoiceItemList, voidInvoiceItemList, serviceItemList and modifierList along with the
 * Common.Store settings. It returns without drawing when no printer-2 item is unprinted,
 * modifier-modified or voided. For a voided invoice it may first ask the user whether to send the
 * ticket. It then draws a header, a block for voided printer-2 items, and a block for new or
 * modified printer-2 items, and ends with a trailing dot. Every line is placed by a running Y
 * position that grows by each line's measured height, and everything goes on one page because
 * e.HasMorePages is left unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using System.Data.SqlClient;
using System.IO.Ports;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Net.Http;
using MySql.Data.MySqlClient;
using Dapper;
using Twilio;
using POSLink;
using MimeKit;
using MailKit.Net.Smtp;
using Twilio.Types;
using PrinterUtility;
using Newtonsoft.Json;
using QuateRio.View;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        // kitchen printer 2

        private void PrintKitchenPrinter2(object sender, PrintPageEventArgs e)
        {
            // Counts the printer-2 items that still need sending (Printed == 0 or
            // ModifierModified) and adds the printer-2 entries in the void list. If the total is
            // zero, the handler returns before anything is drawn and before boRunPrintKitchen is
            // touched.
            if (invoiceItemList.Where(a => a.PrinterNo2 == true && (a.Printed == 0 || a.ModifierModified == true)).Count() + voidInvoiceItemList.FindAll(item => item.PrinterNo2 == true).Count() == 0)
                return;
            // This flag is set only once there is something to print, even if the void
            // confirmation below then cancels.
            boRunPrintKitchen = true;
            bool boPrinterOK = false;

            // Confirmation is asked only when NoVoidKitchenTicket is "1" and the invoice itself
            // has Void status. Any other combination goes straight to printing.
            if ((Common.Store.NoVoidKitchenTicket == "1") && (invoice.Status == (short)QuateRio.View.Status.Void))
            {
                frmMessageYesNoSmall messageDlg = new frmMessageYesNoSmall();

                messageDlg.Message = "Do you want to send a void ticket to kitchen #2?";
                if (messageDlg.ShowDialog() == DialogResult.Yes)
                {
                    boPrinterOK = true;
                }
                else
                {
                    boPrinterOK = false;
                    // Answering No returns before any drawing, so the page comes out blank.
                    return;
                }
            }
            else if (Common.Store.AskSendingVoidKitchenTicket == "1")
            {
                boPrinterOK = true;
            }
            else
            {
                boPrinterOK = true;
            }


            // Layout is in page units: a 10-unit left margin and a 270-unit text width. The top
            // offset is 5 plus 5 per KitchenTopMargin step, so a setting of 2 starts drawing at Y
            // = 15.
            float marginX = 10;
            float marginY = 5 + 5 * Convert.ToInt16(Common.Store.KitchenTopMargin);
            float lineWidthMax = 270;
            float lineHeight = 0;

            // These settings affect only the smoothness of the rendered text and shapes, not the
            // layout positions.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;


            SolidBrush drawBrush = new SolidBrush(Color.Black);

            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;

            StringFormat drawFormatLeft = new StringFormat();
            drawFormatLeft.Alignment = StringAlignment.Near;

            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Far;


            String line;

            line = "Kitchen #2";

            // Every line follows the same pattern. It is drawn at the current marginY, then
            // measured with the 270-unit width limit so wrapped text counts in full, and marginY
            // moves down by that measured height.
            e.Graphics.DrawString(line, Printing.drawFontArial14Bold, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatCenter);
            float fWidth = marginY;

            SizeF sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial14Bold, (int)lineWidthMax);
            marginY = fWidth + sizeMest.Height;

            // The order-type text comes from convertOrderType. Dining orders append the table
            // number, for example " (Table #12)".
            line = convertOrderType(invoice.OrderType);
            if (invoice.OrderType == (short)OrderType.Dining)
            {
                line = line + " (Table #" + invoice.TableNo + ")";
            }

            // fontForKitchen is used only for the order-type line. It starts as Arial 14 bold and
            // becomes Arial 17 regular when KitchenFontBoldTopOrder is "M" or, failing that, when
            // KitchenFontSize is "L".
            Font fontForItem = Printing.drawFontArial14Bold;
            Font fontForKitchen = Printing.drawFontArial14Bold;


            if (Common.Store.KitchenFontBoldTopOrder == "M")
            {
                fontForKitchen = Printing.drawFontArial17Regular;
            }
            else
            {
                if (Common.Store.KitchenFontSize == "L")
                {
                    fontForKitchen = Printing.drawFontArial17Regular;
                }
            }

            // A KitchenFontSizeOrderType of S, M or L replaces the earlier choice with Arial 17,
            // 19 or 21. The font is bold only when KitchenFontBoldTopOrder is "1", so "M" with "1"
            // gives Arial 19 bold. Any other value keeps the font chosen above.
            switch (Common.Store.KitchenFontSizeOrderType)
            {
                case "S":
                    if (Common.Store.KitchenFontBoldTopOrder == "1") fontForKitchen = Printing.drawFontArial17Bold;
                    else fontForKitchen = Printing.drawFontArial17Regular;
                    break;
                case "M":
                    if (Common.Store.KitchenFontBoldTopOrder == "1") fontForKitchen = Printing.drawFontArial19Bold;
                    else fontForKitchen = Printing.drawFontArial19Regular;
                    break;
                case "L":
                    if (Common.Store.KitchenFontBoldTopOrder == "1") fontForKitchen = Printing.drawFontArial21Bold;
                    else fontForKitchen = Printing.drawFontArial21Regular;
                    break;
                default:
                    break;
            }

            // The item font is rebuilt here regardless of the value set at its declaration. Bold
            // depends only on KitchenFontBoldTopOrder being "1", and the base size is Arial 14.
            if (Common.Store.KitchenFontBoldTopOrder == "1") fontForItem = Printing.drawFontArial14Bold;
            else fontForItem = Printing.drawFontArial14Regular;


            // KitchenFontSize "M" raises item text to Arial 17 and "L" to Arial 19. For example,
            // "L" with a bold setting of "0" yields Arial 19 regular, and any other size keeps
            // Arial 14.
            if (Common.Store.KitchenFontSize == "M")
            {
                if (Common.Store.KitchenFontBoldTopOrder == "1") fontForItem = Printing.drawFontArial17Bold;
                else fontForItem = Printing.drawFontArial17Regular;
            }
            else
            {
                if (Common.Store.KitchenFontSize == "L")
                {
                    if (Common.Store.KitchenFontBoldTopOrder == "1") fontForItem = Printing.drawFontArial19Bold;
                    else fontForItem = Printing.drawFontArial19Regular;
                }
            }


            // The drawing rectangle is 3 units taller than the text so descenders are not clipped.
            // The advance below uses the measured height without those 3 units, so consecutive
            // rectangles overlap slightly.
            sizeMest = e.Graphics.MeasureString(line, fontForKitchen);
            lineHeight = sizeMest.Height + 3;

            e.Graphics.DrawString(line, fontForKitchen, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

            float fWidth2 = marginY;
            sizeMest = e.Graphics.MeasureString(line, fontForKitchen, (int)lineWidthMax);

            marginY = fWidth2 + sizeMest.Height;

            // Order number line in Arial 12 regular, with the same draw-then-advance pattern as
            // above.
            line = "Order #" + invoice.OrderNo;
            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
            lineHeight = sizeMest.Height + 3;

            e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

            float fWidthD = marginY;
            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)lineWidthMax);

            marginY = fWidthD + sizeMest.Height;

            // Builds the abbreviated weekday followed by the short date and short time, all
            // formatted with the current culture's settings.
            line = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
            lineHeight = sizeMest.Height + 3;

            e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

            float fWidthT = marginY;
            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)lineWidthMax);

            marginY = fWidthT + sizeMest.Height;

            // The customer line appears only for delivery orders whose CustomerName is non-empty.
            if (invoice.OrderType == (short)OrderType.Delivery && invoice.CustomerName.Length > 0)
            {
                line = "Customer : " + invoice.CustomerName;
                sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular);
                lineHeight = sizeMest.Height + 3;

                e.Graphics.DrawString(line, Printing.drawFontArial12Regular, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                float fWidthC = marginY;
                sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)lineWidthMax);

                marginY = fWidthC + sizeMest.Height;
            }

            // Measures whichever header line was drawn last a second time and advances by its
            // height, leaving a blank gap of that size before the item blocks.
            float fWidth3 = marginY;
            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial12Regular, (int)lineWidthMax);
            marginY = fWidth3 + sizeMest.Height;

            string nameItemKitchen = "";
            // Voided items are listed first so the kitchen sees cancellations before new work.
            if (boPrinterOK)
            {
                foreach (InvoiceItem ii in voidInvoiceItemList)
                {
                    nameItemKitchen = "";
                    // Only printer-2 entries already sent to the kitchen (Printed == 1) get a
                    // VOIDED block. Void entries that were never printed are not shown here.
                    if (ii.PrinterNo2 == true && ii.Printed == 1)
                    {
                        line = "** VOIDED ************";
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                        lineHeight = sizeMest.Height + 3;

                        e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                        float fWidthE = marginY;
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                        marginY = fWidthE + sizeMest.Height;

                        // Looks up the menu definition by MenuID. Its kitchen display name comes
                        // from getItemNameToKitchen.
                        ServiceItem it = serviceItemList.Find(delegate (ServiceItem a) { return a.ID == ii.MenuID; });

                        // With OrderByGuest set to "1", the quantity is followed by a guest tag.
                        // Quantity 2 for guest 3 prints "2 G3 " and then the kitchen name.
                        if (Common.Store.OrderByGuest == "1")
                            line = ii.Quantity.ToString() + " G" + ii.GuestNoS.ToString() + " " + getItemNameToKitchen(it);
                        else
                            line = ii.Quantity.ToString() + " " + getItemNameToKitchen(it);
                        // With PrintKitchenNameOption "2", a second, parenthesised block is built
                        // from the items' NameKitchen values. Items with blank kitchen names do
                        // not contribute to it.
                        if (Common.Store.PrintKitchenNameOption == "2" && it.NameKitchen.Trim().Length > 0)
                        {
                            nameItemKitchen = ii.Quantity.ToString() + " " + it.NameKitchen;
                        }
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                        lineHeight = sizeMest.Height + 3;

                        e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                        float fWidthM = marginY;
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                        marginY = fWidthM + sizeMest.Height;

                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                // Each modifier is resolved against modifierList by MenuModifierID
                                // to get its display name.
                                Modifier mf = modifierList.Find(delegate (Modifier b) { return b.ID == iim.MenuModifierID; });

                                // Modifier lines are indented three spaces under their item and
                                // show the modifier's own quantity.
                                line = "   " + iim.Quantity + " " + getModifierNameToKitchen(mf);
                                if (Common.Store.PrintKitchenNameOption == "2" && mf.NameKitchen.Trim().Length > 0)
                                {
                                    // Modifier kitchen names are appended on new indented lines,
                                    // so the bracketed block mirrors the item and modifier layout.
                                    nameItemKitchen = nameItemKitchen + "\n   " + iim.Quantity + " " + mf.NameKitchen.Trim();
                                }

                                sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                                lineHeight = sizeMest.Height + 3;

                                e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                                float fWidthP = marginY;
                                sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                                marginY = fWidthP + sizeMest.Height;
                            }
                        }

                        // A non-null Memo1 prints as an indented "*" note in Arial 13 bold.
                        if (ii.Memo1 != null)
                        {
                            line = "   *" + ii.Memo1;

                            sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                            lineHeight = sizeMest.Height + 3;

                            e.Graphics.DrawString(line, Printing.drawFontArial13Bold, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                            float fWidthC = marginY;
                            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial13Bold, (int)lineWidthMax);

                            marginY = fWidthC + sizeMest.Height;
                        }

                        // The collected kitchen names print in parentheses after the item, its
                        // modifiers and its memo.
                        if (Common.Store.PrintKitchenNameOption == "2" && nameItemKitchen.Length > 0)
                        {
                            sizeMest = e.Graphics.MeasureString(nameItemKitchen, fontForItem, (int)lineWidthMax);
                            lineHeight = sizeMest.Height + 3;

                            e.Graphics.DrawString("(" + nameItemKitchen + ")", fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                            float fWidthP = marginY;
                            sizeMest = e.Graphics.MeasureString(nameItemKitchen, fontForItem, (int)lineWidthMax);

                            marginY = fWidthP + sizeMest.Height;
                        }

                        // A dashed rule closes each voided item's block.
                        line = "-----------------------------------------------";
                        e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                        float fWith = marginY;
                        sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);

                        marginY = fWith + sizeMest.Height;

                    }
                }
            }

            // Counts the items printed in the main loop, so the divider below is drawn once,
            // before the first one.
            int iNumberOfTicket = 0;

            foreach (InvoiceItem ii in this.invoiceItemList)
            {
                nameItemKitchen = "";
                if (ii.PrinterNo2 == true)
                {
                    // Recomputed on every iteration; it is the number of printer-2 entries in the
                    // void list.
                    int voidItemCount = voidInvoiceItemList.FindAll(item => item.PrinterNo2 == true).Count();
                    // New items (Printed == 0) always print. When printer-2 voids exist and
                    // KitchenPrintVoidPlusItems is "1", every printer-2 item prints, including
                    // ones already sent, so the kitchen gets the full remaining order.
                    if (ii.Printed == 0 || (voidItemCount > 0 && Common.Store.KitchenPrintVoidPlusItems == "1"))
                    {

                        // The post-increment makes this test true only for the first qualifying
                        // item. When the void list has entries, a row of @ signs is drawn to
                        // separate the voided block from what follows.
                        if (iNumberOfTicket++ == 0)
                        {
                            if (voidInvoiceItemList.Count > 0)
                            {
                                line = "@@@@@@@@@@@@@@@@";
                                sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular);
                                lineHeight = sizeMest.Height + 3;

                                e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                                float fWidthX = marginY;
                                sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);

                                marginY = fWidthX + sizeMest.Height;
                            }
                        }

                        // Strips discount annotations from the stored name. The first pattern
                        // takes a preceding newline with it. Because "." does not match a newline,
                        // each match runs to the last "#" on its own line, so "Soup\n # Discount
                        // 10%#" becomes "Soup".
                        string name2 = Regex.Replace(ii.Name, "\\n # Discount (.*)#", "");
                        string name3 = Regex.Replace(name2, "# Discount (.*)#", "");

                        // Text after the first "** " in the cleaned name becomes a memo line
                        // printed above the item. "Pizza** no onion" yields "** no onion" plus a
                        // newline. Any further "** " segments are dropped, and the item text
                        // itself still comes from the menu lookup.
                        string[] aNameComment = Regex.Split(name3, @"\*\* ");
                        string memo = "";

                        if (aNameComment.Length > 1)
                        {
                            memo = "** " + aNameComment[1] + "\n";
                        }

                        ServiceItem si = serviceItemList.Find(delegate (ServiceItem a) { return a.ID == ii.MenuID; });

                        // The memo, when present, is prefixed to the quantity line, so it appears
                        // as its own line directly above the item in the same font.
                        if (Common.Store.OrderByGuest == "1")
                            line = memo + ii.Quantity.ToString() + " G" + ii.GuestNoS.ToString() + " " + getItemNameToKitchen(si);
                        else
                        {
                            line = memo + ii.Quantity.ToString() + " " + getItemNameToKitchen(si);
                        }

                        // The memo is also carried into the bracketed kitchen-name block when that
                        // block is used.
                        if (Common.Store.PrintKitchenNameOption == "2" && si.NameKitchen.Trim().Length > 0)
                        {
                            nameItemKitchen = nameItemKitchen + memo + ii.Quantity.ToString() + " " + si.NameKitchen;
                        }

                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                        lineHeight = sizeMest.Height + 3;

                        e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                        float fWidthY = marginY;
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                        marginY = fWidthY + sizeMest.Height;

                        // Modifiers print the same way as in the void block: indented, with
                        // quantity, and with kitchen names collected under option "2".
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                Modifier mf = modifierList.Find(delegate (Modifier b) { return b.ID == iim.MenuModifierID; });

                                line = "   " + iim.Quantity + " " + getModifierNameToKitchen(mf);
                                if (Common.Store.PrintKitchenNameOption == "2" && mf.NameKitchen.Trim().Length > 0)
                                {
                                    nameItemKitchen = nameItemKitchen + "\n   " + iim.Quantity + " " + mf.NameKitchen.Trim();
                                }

                                sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                                lineHeight = sizeMest.Height + 3;

                                e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                                float fWidthO = marginY;
                                sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                                marginY = fWidthO + sizeMest.Height;
                            }
                        }

                        // Unlike the void block, the Memo1 note here uses the item font rather
                        // than Arial 13 bold.
                        if (ii.Memo1 != null)
                        {
                            line = "   *" + ii.Memo1;

                            sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                            lineHeight = sizeMest.Height + 3;

                            e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                            float fWidthI = marginY;
                            sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                            marginY = fWidthI + sizeMest.Height;
                        }

                        if (Common.Store.PrintKitchenNameOption == "2" && nameItemKitchen.Length > 0)
                        {
                            // The rectangle height and the advance both come from the bracketed
                            // kitchen-name text, so every line of the block fits.
                            sizeMest = e.Graphics.MeasureString("(" + nameItemKitchen + ")", fontForItem, (int)lineWidthMax);
                            lineHeight = sizeMest.Height + 3;

                            e.Graphics.DrawString("(" + nameItemKitchen + ")", fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                            float fWidthJ = marginY;
                            sizeMest = e.Graphics.MeasureString("(" + nameItemKitchen + ")", fontForItem, (int)lineWidthMax);

                            marginY = fWidthJ + sizeMest.Height;

                        }

                        // A dashed separator in Arial 10 ends each new item, measured at full
                        // width so its height sets the next position.
                        line = "-----------------------------------------------";
                        sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);
                        lineHeight = sizeMest.Height + 3;

                        e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                        float fWidthK = marginY;
                        sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);

                        marginY = fWidthK + sizeMest.Height;
                    }
                    else if (ii.ModifierModified == true)
                    {
                        // Items already printed whose modifiers changed are reprinted with a
                        // "*Modified*" marker. This branch prints no memo prefix and no Memo1
                        // note.
                        ServiceItem it = serviceItemList.Find(delegate (ServiceItem a) { return a.ID == ii.MenuID; });

                        if (Common.Store.OrderByGuest == "1")

                            line = ii.Quantity.ToString() + " G" + ii.GuestNoS.ToString() + " " + getItemNameToKitchen(it);
                        else
                            line = ii.Quantity.ToString() + " " + getItemNameToKitchen(it);

                        if (Common.Store.PrintKitchenNameOption == "2" && it.NameKitchen.Trim().Length > 0)
                        {
                            nameItemKitchen = nameItemKitchen + ii.Quantity.ToString() + " " + it.NameKitchen;
                        }

                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                        lineHeight = sizeMest.Height + 3;

                        e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                        float fWidthC = marginY;
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                        marginY = fWidthC + sizeMest.Height;

                        // The marker sits between the item line and its modifier list, flagging
                        // the order as an update rather than a new dish.
                        line = "*Modified*  ";
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                        lineHeight = sizeMest.Height + 3;

                        e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                        float fWidthH = marginY;
                        sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                        marginY = fWidthH + sizeMest.Height;

                        // Every current modifier of the item is listed, not only the changed ones,
                        // so the kitchen sees the full revised set.
                        if (ii.Modifiers != null)
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            Modifier mf = modifierList.Find(delegate (Modifier b) { return b.ID == iim.MenuModifierID; });

                            line = "   " + iim.Quantity + " " + getModifierNameToKitchen(mf);
                            if (Common.Store.PrintKitchenNameOption == "2" && mf.NameKitchen.Trim().Length > 0)
                            {
                                nameItemKitchen = nameItemKitchen + "\n   " + iim.Quantity + " " + mf.NameKitchen.Trim();
                            }

                            sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);
                            lineHeight = sizeMest.Height + 3;

                            e.Graphics.DrawString(line, fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);
                            float fWidthG = marginY;
                            sizeMest = e.Graphics.MeasureString(line, fontForItem, (int)lineWidthMax);

                            marginY = fWidthG + sizeMest.Height;
                        }

                        // Same bracketed kitchen-name block as for new items, measured with the
                        // parentheses included.
                        if (Common.Store.PrintKitchenNameOption == "2" && nameItemKitchen.Length > 0)
                        {
                            sizeMest = e.Graphics.MeasureString("(" + nameItemKitchen + ")", fontForItem, (int)lineWidthMax);
                            lineHeight = sizeMest.Height + 3;

                            e.Graphics.DrawString("(" + nameItemKitchen + ")", fontForItem, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                            float fWidthE = marginY;
                            sizeMest = e.Graphics.MeasureString("(" + nameItemKitchen + ")", fontForItem, (int)lineWidthMax);

                            marginY = fWidthE + sizeMest.Height;
                        }

                        // Closes the modified item's block with the same dashed separator.
                        line = "-----------------------------------------------";
                        sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);
                        lineHeight = sizeMest.Height + 3;

                        e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, new RectangleF(marginX, marginY, lineWidthMax, lineHeight), drawFormatLeft);

                        float fWithG = marginY;
                        sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);

                        marginY = fWithG + sizeMest.Height;
                    }
                }
            }

            // A lone dot is drawn 20 units below the last content, extending the printed area past
            // the final separator.
            line = ".";
            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);
            lineHeight = sizeMest.Height + 3;

            e.Graphics.DrawString(line, Printing.drawFontArial10Regular, drawBrush, new RectangleF(marginX, marginY + 20, lineWidthMax, lineHeight), drawFormatLeft);

            float fWithH = marginY;
            sizeMest = e.Graphics.MeasureString(line, Printing.drawFontArial10Regular, (int)lineWidthMax);

            // marginY advances by the dot's height only, not by the extra 20-unit offset. This
            // handler does not change any item's Printed or ModifierModified flags.
            marginY = fWithH + sizeMest.Height;
        }
    }
}
