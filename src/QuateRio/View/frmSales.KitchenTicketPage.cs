/*
 * Draws a single kitchen ticket for one of ten kitchen printers, acting as a PrintPage handler on
 * the sales form. It reads form state set up beforehand: PagePrinterNo picks the printer, invoice
 * gives the header, invoiceItemList and voidInvoiceItemList give the rows, and serviceItemList and
 * modifierList supply the kitchen names. Control runs from a count of printable rows, through an
 * optional void prompt, to a header, a block of voided items, the new or modified items, an
 * optional quantity total and an end mark. Along the way it sets the form flags boRunPrintKitchen
 * and bKitchenPrinted and reorders item modifier lists, but it reads the Printed flags without
 * changing them, and Common.Store string settings steer almost every branch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;
using Twilio;
using Zen.Barcode;
using Newtonsoft.Json.Linq;
using HidGlobal.OK.Readers;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Lays the whole ticket out on one page, since e.HasMorePages is not set anywhere here.
        /// PagePrinterNo must hold the wanted printer before printing starts. topOffset is the
        /// running vertical cursor shared by every block below.
        /// </summary>
        private void PrintKitchenPrinterAll(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Number of item rows that would go to this printer; it only gates the early return
            // and does not limit what is drawn.
            int rowCountA = 0;
            // Sum of Quantity over items drawn in the full new-item path; items shown only as
            // modified are not added to it.
            int totalItemQty = 0;
            // Unless deletes are kept off the kitchen, voided items routed to this printer also
            // count, whatever their Printed value, so a ticket holding only voids still prints.
            if (Common.Store.NoKitchenOnDeleteItem != "1")
            {
                // Each case tests the matching PrinterNoN flag; a PagePrinterNo outside 1 to 10
                // leaves the count at zero, which ends the method below.
                switch (PagePrinterNo)
                {
                    case 1:
                        // An item counts when it is routed to this printer, BOption1 is set, and
                        // it is either unsent (Printed 0) or has changed modifiers. Example: three
                        // items routed to printer 1, one sent before with no change, give 2; one
                        // void routed there raises it to 3.
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo1 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo1).Count();
                        break;
                    case 2:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo2 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo2).Count();
                        break;
                    case 3:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo3 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo3).Count();
                        break;
                    case 4:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo4 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo4).Count();
                        break;
                    case 5:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo5 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo5).Count();
                        break;
                    case 6:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo6 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo6).Count();
                        break;
                    case 7:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo7 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo7).Count();
                        break;
                    case 8:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo8 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo8).Count();
                        break;
                    case 9:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo9 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo9).Count();
                        break;
                    case 10:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo10 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        rowCountA += voidInvoiceItemList.FindAll(item => item.PrinterNo10).Count();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Same item test as above but without void rows, so with this setting a ticket
                // holding only voids is skipped.
                switch (PagePrinterNo)
                {
                    case 1:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo1 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 2:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo2 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 3:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo3 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 4:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo4 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 5:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo5 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 6:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo6 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 7:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo7 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 8:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo8 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 9:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo9 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    case 10:
                        rowCountA = invoiceItemList.Where(a => a.PrinterNo10 && a.BOption1 && (a.Printed == 0 || a.ModifierModified)).Count();
                        break;
                    default:
                        break;
                }
            }
            // Nothing to send: the page is left blank and boRunPrintKitchen keeps whatever value
            // it had.
            if (rowCountA == 0)
            {
                return;
            }
            // Set only once at least one row is known to be printable for this printer.
            boRunPrintKitchen = true;
            bool boVoidTicket = false;
            // Only a voided invoice (Status 99) with NoVoidKitchenTicket set asks the user; any
            // answer but Yes leaves the page blank, after boRunPrintKitchen was already set. In
            // every other case void rows are allowed.
            if (Common.Store.NoVoidKitchenTicket == "1" && invoice.Status == 99)
            {
                frmMessageYesNoSmall f1 = new frmMessageYesNoSmall();
                f1.Message = "Do you want to send a void ticket to kitchen #" + PagePrinterNo.ToString() + "?";
                DialogResult x1 = f1.ShowDialog();
                if (x1 == DialogResult.Yes)
                {
                    boVoidTicket = true;
                }
                else
                {
                    boVoidTicket = false;
                    return;
                }
            }
            else if (Common.Store.AskSendingVoidKitchenTicket == "1")
            {
                boVoidTicket = true;
            }
            else
            {
                boVoidTicket = true;
            }
            // The store margin setting works in steps of 5 display units on top of a fixed 5: a
            // setting of 3 gives 5 + 15 = 20. Convert.ToInt16 throws on a non-numeric string and
            // turns null into 0.
            float topOffset = 5 + 5 * Convert.ToInt16(Common.Store.KitchenTopMargin);
            // Header, item and memo text sits in a 270-wide column starting 10 in from the left;
            // modifier rows below use their own fixed x of 30 and width 240.
            float leftOffset = 10;
            float fieldWidth = 270F;
            // A zero height means no height limit in a GDI+ layout rectangle, so the first title
            // line is drawn unbounded; later blocks set this from a measurement before drawing.
            float fieldHeight = 0F;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            // Black for normal text; white is used only on top of black filled bars for reverse
            // printing.
            SolidBrush myBrush = new SolidBrush(Color.Black);
            SolidBrush myBrushWhite = new SolidBrush(Color.White);
            // NoClip: under Mono (libgdiplus) a print page clips each layout rectangle at 0.72 of its
            // place (display units taken as points) while the text stays in place, so every line
            // lower than about 2.6 times its own height was cut away.
            StringFormat drawFormatCenter = new StringFormat(StringFormatFlags.NoClip);
            drawFormatCenter.Alignment = StringAlignment.Center;
            StringFormat drawFormatLeft = new StringFormat(StringFormatFlags.NoClip);
            drawFormatLeft.Alignment = StringAlignment.Near;
            StringFormat drawFormatRight = new StringFormat(StringFormatFlags.NoClip);
            drawFormatRight.Alignment = StringAlignment.Far;
            Font itemFont;
            Font printFont;
            // tm54 is reused as the text of every line in turn.
            string tm54 = "";

            tm54 = "Kitchen #" + PagePrinterNo.ToString();

            e.Graphics.DrawString(tm54, Printing.drawFontArial14Bold, myBrush,
                new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatCenter);
            // Every block follows this pattern: remember the top, measure the text wrapped at
            // fieldWidth, and move topOffset down by that height so the next block starts below
            // any wrapped lines.
            float yPos = topOffset;
            SizeF tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial14Bold, (int)fieldWidth);
            topOffset = yPos + tt.Height;

            // Printed only when CookTime is not empty. The literal 1/1/2100 text is removed, and
            // every ":00 " becomes a single space, so a time such as 5:30:00 PM prints as 5:30 PM.
            if (invoice.CookTime != "")
            {
                tm54 = "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                tm54 = tm54.Replace(":00 ", " ");
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial14Bold);
                fieldHeight = tt.Height + 3;
                e.Graphics.DrawString(tm54, Printing.drawFontArial14Bold, myBrush,
                    new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatCenter);
                yPos = topOffset;
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial14Bold, (int)fieldWidth);
                topOffset = yPos + tt.Height;
            }

            // Only order type 5 with the here/to-go prompt enabled prints this line; the invoice's
            // BOption1 gives HERE when true and TO GO when false.
            if (invoice.OrderType == 5 && Common.Store.AskHereOrToGo == "1")
            {
                if (invoice.BOption1)
                {
                    tm54 = "HERE";
                }
                else
                {
                    tm54 = "TO GO";
                }
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial14Bold);
                fieldHeight = tt.Height;
                e.Graphics.DrawString(tm54, Printing.drawFontArial14Bold, myBrush,
                    new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatCenter);
                yPos = topOffset;
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial13Bold, (int)fieldWidth);
                topOffset = yPos + tt.Height;
            }

            // convertOrderType turns the numeric type into its label; type 1 also gets the table,
            // so table 12 appends " ( #12 )" to that label.
            tm54 = convertOrderType(invoice.OrderType);
            if (invoice.OrderType == 1)
            {
                tm54 += " ( #" + invoice.TableNo + " )";
            }

            // Both fonts start as 14 bold; printFont is for the order-type line only and itemFont
            // for item, modifier and total lines.
            itemFont = Printing.drawFontArial14Bold;
            printFont = Printing.drawFontArial14Bold;
            // KitchenFontTopOrder S, M or L raises the order-type line to 15, 19 or 21 points in
            // bold or regular; any other value keeps 14 bold whatever the bold setting says.
            switch (Common.Store.KitchenFontTopOrder)
            {
                case "S":
                    if (Common.Store.KitchenFontBoldTopOrder == "1")
                    {
                        printFont = Printing.drawFontArial15Bold;
                    }
                    else
                    {
                        printFont = Printing.drawFontArial15Regular;
                    }
                    break;
                case "M":
                    if (Common.Store.KitchenFontBoldTopOrder == "1")
                    {
                        printFont = Printing.drawFontArial19Bold;
                    }
                    else
                    {
                        printFont = Printing.drawFontArial19Regular;
                    }
                    break;
                case "L":
                    if (Common.Store.KitchenFontBoldTopOrder == "1")
                    {
                        printFont = Printing.drawFontArial21Bold;
                    }
                    else
                    {
                        printFont = Printing.drawFontArial21Regular;
                    }
                    break;
                default:
                    break;
            }

            // itemFont is used for item lines. It defaults to 16 points. KitchenFontSize S, M or L
            // changes it to 14, 17 or 19 points. KitchenFontBoldTopOrder picks bold or regular for
            // both fonts.
            if (Common.Store.KitchenFontBoldTopOrder == "1")
            {
                itemFont = Printing.drawFontArial16Bold;
            }
            else
            {
                itemFont = Printing.drawFontArial16Regular;
            }

            if (Common.Store.KitchenFontSize == "S")
            {
                if (Common.Store.KitchenFontBoldTopOrder == "1")
                {
                    itemFont = Printing.drawFontArial14Bold;
                }
                else
                {
                    itemFont = Printing.drawFontArial14Regular;
                }
            }
            else if (Common.Store.KitchenFontSize == "M")
            {
                if (Common.Store.KitchenFontBoldTopOrder == "1")
                {
                    itemFont = Printing.drawFontArial17Bold;
                }
                else
                {
                    itemFont = Printing.drawFontArial17Regular;
                }
            }
            else if (Common.Store.KitchenFontSize == "L")
            {
                if (Common.Store.KitchenFontBoldTopOrder == "1")
                {
                    itemFont = Printing.drawFontArial19Bold;
                }
                else
                {
                    itemFont = Printing.drawFontArial19Regular;
                }
            }

            // The order-type line is measured and drawn wrapped, so a long label with its table
            // number can take two lines and push everything below down.
            tt = e.Graphics.MeasureString(tm54, printFont, (int)fieldWidth);
            fieldHeight = tt.Height;
            e.Graphics.DrawString(tm54, printFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatCenter);
            yPos = topOffset;
            tt = e.Graphics.MeasureString(tm54, printFont, (int)fieldWidth);
            topOffset = yPos + tt.Height;

            // An open invoice prints as Not Paid; any other StatusH text is printed as it is.
            string tm3 = invoice.StatusH == "Open" ? "Not Paid" : invoice.StatusH;
            string tm51 = "";
            // The order number source depends on StationID: 8888888 uses OrderNoWithSplitNo, every
            // other station the plain OrderNo.
            if (invoice.StationID == 8888888)
            {
                tm51 = invoice.OrderNoWithSplitNo;
            }
            else
                tm51 = invoice.OrderNo.ToString();
            // From StationID 9999980 up, a non-null SOption5 of at least five characters replaces
            // the order number and a shorter one falls back to OrderNoWithSplitNo; with SOption5
            // null the number chosen above stays.
            if (invoice.StationID >= 9999980 && invoice.SOption5 != null)
            {
                tm51 = invoice.SOption5.Length >= 5 ? invoice.SOption5 : invoice.OrderNoWithSplitNo;
            }
            // Station suffix: Self Order for 8888888, St# plus StationNoOH below 9999980, and
            // nothing from 9999980 up.
            string tm52 = "";
            if (invoice.StationID == 8888888)
            {
                tm52 = "      , St# Self Order";
            }
            else if (invoice.StationID < 9999980)
            {
                tm52 = "    , St#" + invoice.StationNoOH;
            }

            // A positive SplitNo is appended after a dash. Example: order 42, split 2, open
            // invoice at station 3 gives "Order # 42-2 (Not Paid)    , St#3".
            if (invoice.SplitNo > 0)
            {
                tm54 = "Order # " + tm51 + "-" + invoice.SplitNo.ToString() + " (" + tm3 + ")" + tm52;
            }
            else
            {
                tm54 = "Order # " + tm51 + " (" + tm3 + ")" + tm52;
            }
            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial14Bold, (int)fieldWidth);
            fieldHeight = tt.Height + 3;
            e.Graphics.DrawString(tm54, Printing.drawFontArial14Bold, myBrush,
                new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
            yPos = topOffset;
            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial14Bold, (int)fieldWidth);
            topOffset = yPos + tt.Height;

            // The day name comes from Today and the date and time from Now, both in the current
            // culture's short formats.
            tm54 = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular);
            fieldHeight = tt.Height + 3;
            e.Graphics.DrawString(tm54, Printing.drawFontArial12Regular, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
            yPos = topOffset;
            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular, (int)fieldWidth);
            topOffset = yPos + tt.Height;

            // The customer line is only for order types 2 and 5 with a customer name or SOption2
            // text; PhoneNoOnCheck switches the text to getGuestInfo.
            if (invoice.OrderType == 2 || invoice.OrderType == 5)
            {
                if (invoice.CustomerName.Length > 0 || invoice.SOption2.Length > 0)
                {
                    if (Common.Store.PhoneNoOnCheck == "1")
                    {
                        tm54 = "Customer : " + getGuestInfo(invoice);
                    }
                    else
                    {
                        tm54 = "Customer : " + invoice.CustomerName;
                    }
                    // "Customer : " is 11 characters, so the line is drawn only when at least two
                    // more characters follow it; an empty or one-character name prints nothing.
                    if (tm54.Length > 12)
                    {
                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular, (int)fieldWidth);
                        fieldHeight = tt.Height + 3;
                        e.Graphics.DrawString(tm54, Printing.drawFontArial12Regular, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                        yPos = topOffset;
                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular, (int)fieldWidth);
                        topOffset = yPos + tt.Height;
                    }
                }
            }

            // The completion notice needs both the SMS and print settings on and SOption2 holding
            // either marker string. It prints as white text on a black bar as tall as the measured
            // text, leaving the extra 3 units out of the fill.
            if (Common.Store.SMS_SendTextNotify == "1"
                && Common.Store.Print_SendTextNotify == "1"
                && (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$")))
            {
                tm54 = "Order Complete Notification";
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular, (int)fieldWidth);
                fieldHeight = tt.Height + 3;
                e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight - 3));
                e.Graphics.DrawString(tm54, Printing.drawFontArial12Regular, myBrushWhite, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                yPos = topOffset;
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular, (int)fieldWidth);
                topOffset = yPos + tt.Height;
            }

            // The cashier name is printed only for setting value "2".
            if (Common.Store.PrintCashierName == "2")
            {
                tm54 = "Your cashier : " + invoice.CashierName;
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular, (int)fieldWidth);
                fieldHeight = tt.Height + 3;
                e.Graphics.DrawString(tm54, Printing.drawFontArial12Regular, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                yPos = topOffset;
                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Regular, (int)fieldWidth);
                topOffset = yPos + tt.Height;
            }
            // Adds one blank 12-point line of space between the header and the item rows.
            yPos = topOffset;
            tt = e.Graphics.MeasureString("     ", Printing.drawFontArial12Regular, (int)fieldWidth);
            topOffset = yPos + tt.Height;

            // Void rows print only when boVoidTicket is set and NoKitchenOnDeleteItem is exactly
            // "0"; any other value leaves them out of the drawing even where the count above
            // included them.
            if (boVoidTicket && Common.Store.NoKitchenOnDeleteItem == "0")
            {
                foreach (var ii in voidInvoiceItemList)
                {
                    bool boPrinter = false;
                    // Same printer routing test as in the count above, one flag per printer
                    // number.
                    switch (PagePrinterNo)
                    {
                        case 1:
                            boPrinter = ii.PrinterNo1;
                            break;
                        case 2:
                            boPrinter = ii.PrinterNo2;
                            break;
                        case 3:
                            boPrinter = ii.PrinterNo3;
                            break;
                        case 4:
                            boPrinter = ii.PrinterNo4;
                            break;
                        case 5:
                            boPrinter = ii.PrinterNo5;
                            break;
                        case 6:
                            boPrinter = ii.PrinterNo6;
                            break;
                        case 7:
                            boPrinter = ii.PrinterNo7;
                            break;
                        case 8:
                            boPrinter = ii.PrinterNo8;
                            break;
                        case 9:
                            boPrinter = ii.PrinterNo9;
                            break;
                        case 10:
                            boPrinter = ii.PrinterNo10;
                            break;
                        default:
                            break;
                    }
                    // Only voids that already reached the kitchen (Printed 1) get a VOIDED block;
                    // unsent voids are passed over without any output.
                    if (boPrinter && ii.Printed == 1)
                    {
                        tm54 = "** VOIDED ************";
                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        fieldHeight = tt.Height + 3;
                        e.Graphics.DrawString(tm54, itemFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                        yPos = topOffset;
                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        topOffset = yPos + tt.Height;
                        // The item text comes from the menu record matched by MenuID, not from the
                        // invoice line's own Name; Find returns null when no record matches, and
                        // that null is passed on as it is.
                        ServiceItem si = serviceItemList.Find(a => a.ID == ii.MenuID);

                        // With OrderByGuest on, the guest number follows the quantity, as in "2 G1
                        // " and then the kitchen name.
                        if (Common.Store.OrderByGuest == "1")
                        {
                            tm54 = ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(si);
                        }
                        else
                        {
                            tm54 = ii.Quantity + " " + getItemNameToKitchen(si);
                        }
                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        fieldHeight = tt.Height + 3;
                        e.Graphics.DrawString(tm54, itemFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                        yPos = topOffset;
                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        topOffset = yPos + tt.Height;

                        if (ii.Modifiers != null)
                        {
                            // Sorting replaces the item's Modifiers with a new list ordered by
                            // DispOrder; OrderBy is stable, so equal DispOrder values keep their
                            // entry order, and the sorted list stays on the item after printing.
                            ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                // Special memos have no menu modifier, so their text comes from
                                // the invoice modifier itself.
                                if (!iim.SpecialMemo)
                                {
                                    Modifier mm = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                    tm54 = "   " + iim.Quantity + " " + getModifierNameToKitchen(mm);
                                }
                                else
                                {
                                    tm54 = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                                }
                                tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                                fieldHeight = tt.Height + 3;
                                e.Graphics.DrawString(tm54, itemFont, myBrush,
                                    new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                                yPos = topOffset;
                                tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                                topOffset = yPos + tt.Height;
                            }
                        }
                        // Memo1 is printed whenever it is not null, so an empty memo still gives a
                        // lone "   *" line.
                        if (ii.Memo1 != null)
                        {
                            tm54 = "   *" + ii.Memo1;
                            tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                            fieldHeight = tt.Height + 3;
                            e.Graphics.DrawString(tm54, itemFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                            yPos = topOffset;
                            tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                            topOffset = yPos + tt.Height;
                        }
                        // Each void block ends with a dashed rule in 10-point regular.
                        tm54 = "-----------------------------------------------";
                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular);
                        fieldHeight = tt.Height + 3;
                        e.Graphics.DrawString(tm54, Printing.drawFontArial10Regular, myBrush,
                            new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                        yPos = topOffset;
                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
                        topOffset = yPos + tt.Height;
                    }
                }
            }

            // nom counts new items reaching the first-item check, so the @ separator is drawn at
            // most once, before the first new item.
            int nom = 0;

            // Working copy in entry order; with KitchenSortByCategory set it is replaced by a
            // stable sort on CategoryDisplayOrder, so items sharing an order value keep entry
            // order. invoiceItemList itself is not reordered.
            List<InvoiceItem> invoiceItemListTemp = new List<InvoiceItem>(invoiceItemList);
            if (Common.Store.KitchenSortByCategory == "1")
            {
                invoiceItemListTemp = invoiceItemList.OrderBy(z => z.CategoryDisplayOrder).ToList();
            }

            // The log file name is month, day and year run together without zero padding, followed
            // by -CardLog.txt; R2 marks the start of item drawing and R3 the end of the page.
            string filepath = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            Util.writeLogToFile(" R2. kitchen printing", filepath);

            foreach (var ii in invoiceItemListTemp)
            {
                bool boPrinter = false;
                switch (PagePrinterNo)
                {
                    case 1:
                        boPrinter = ii.PrinterNo1;
                        break;
                    case 2:
                        boPrinter = ii.PrinterNo2;
                        break;
                    case 3:
                        boPrinter = ii.PrinterNo3;
                        break;
                    case 4:
                        boPrinter = ii.PrinterNo4;
                        break;
                    case 5:
                        boPrinter = ii.PrinterNo5;
                        break;
                    case 6:
                        boPrinter = ii.PrinterNo6;
                        break;
                    case 7:
                        boPrinter = ii.PrinterNo7;
                        break;
                    case 8:
                        boPrinter = ii.PrinterNo8;
                        break;
                    case 9:
                        boPrinter = ii.PrinterNo9;
                        break;
                    case 10:
                        boPrinter = ii.PrinterNo10;
                        break;
                    default:
                        break;
                }
                if (boPrinter)
                {
                    int voidPlusCount = 0;

                    // voidPlusCount is the number of void rows routed to this printer; it does not
                    // depend on the current item and comes out the same on every pass of the loop.
                    switch (PagePrinterNo)
                    {
                        case 1:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo1).Count();
                            break;
                        case 2:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo2).Count();
                            break;
                        case 3:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo3).Count();
                            break;
                        case 4:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo4).Count();
                            break;
                        case 5:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo5).Count();
                            break;
                        case 6:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo6).Count();
                            break;
                        case 7:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo7).Count();
                            break;
                        case 8:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo8).Count();
                            break;
                        case 9:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo9).Count();
                            break;
                        case 10:
                            voidPlusCount = voidInvoiceItemList.FindAll(item => item.PrinterNo10).Count();
                            break;
                        default:
                            break;
                    }
                    if (ii.BOption1)
                    {
                        // An item takes the full path if it was never sent, or, when
                        // KitchenPrintVoidPlusItems is set and any void is routed here, even if it
                        // was sent before, so the already-sent items print again alongside the
                        // voids.
                        if (ii.Printed == 0
                            || (voidPlusCount > 0 && Common.Store.KitchenPrintVoidPlusItems == "1"))
                        {
                            // The @ separator is considered only when deletes go to the kitchen
                            // and drawn only when some void row has Printed 1; nom still advances
                            // when that void check fails, so no later item draws it.
                            if (Common.Store.NoKitchenOnDeleteItem != "1")
                            {
                                if (nom++ == 0)
                                {

                                    if (voidInvoiceItemList.Where(a => a.Printed == 1).Count() > 0)
                                    {
                                        tm54 = "@@@@@@@@@@@@@@@@";
                                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular);
                                        fieldHeight = tt.Height + 3;
                                        e.Graphics.DrawString(tm54, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                                        yPos = topOffset;
                                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
                                        topOffset = yPos + tt.Height;
                                    }
                                }
                            }
                            // A KitchenInstruction containing "change qty" adds a bold CHANGE QTY
                            // banner above the item.
                            if (ii.KitchenInstruction != null && ii.KitchenInstruction.Contains("change qty"))
                            {
                                tm54 = "***** CHANGE QTY";
                                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Bold);
                                fieldHeight = tt.Height + 3;
                                e.Graphics.DrawString(tm54, Printing.drawFontArial12Bold, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                                yPos = topOffset;
                                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial12Bold, (int)fieldWidth);
                                topOffset = yPos + tt.Height;
                            }

                            totalItemQty += ii.Quantity;
                            // Removes "# Discount ...#" spans, first those preceded by a newline
                            // and space, then bare ones; the greedy (.*) removes from the first "#
                            // Discount " to the last "#" on that line. The rest is split on "** ":
                            // "Burger** no onion" gives memoItem "** no onion" plus a newline, and
                            // text after a second "** " is dropped. Name feeds only this memo, not
                            // the item line.
                            string[] nameParts = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, @"\n # Discount (.*)#", ""), @"# Discount (.*)#", ""), "\\*\\* ");
                            string memoItem = "";
                            if (nameParts.Length > 1)
                            {
                                memoItem = "** " + nameParts[1] + "\n";
                            }
                            ServiceItem si = serviceItemList.Find(a => a.ID == ii.MenuID);
                            if (Common.Store.OrderByGuest == "1")
                            {
                                tm54 = ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(si);
                            }
                            else
                            {
                                tm54 = ii.Quantity + " " + getItemNameToKitchen(si);
                            }

                            tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                            fieldHeight = tt.Height + 3;
                            e.Graphics.DrawString(tm54, itemFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                            yPos = topOffset;
                            tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                            topOffset = yPos + tt.Height;

                            // The ** memo from the name prints in 12 bold directly under the item
                            // line.
                            if (memoItem.Length > 0)
                            {
                                tt = e.Graphics.MeasureString(memoItem, Printing.drawFontArial12Bold, (int)fieldWidth);
                                fieldHeight = tt.Height + 3;
                                e.Graphics.DrawString(memoItem, Printing.drawFontArial12Bold, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                                yPos = topOffset;
                                tt = e.Graphics.MeasureString(memoItem, Printing.drawFontArial12Bold, (int)fieldWidth);
                                topOffset = yPos + tt.Height;
                            }

                            if (ii.Modifiers != null)
                            {
                                ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();

                                foreach (InvoiceItemModifier iim in ii.Modifiers)
                                {
                                    // Each modifier row chooses a layout: a quantity column at x
                                    // 30 with the name after it, or the name alone when Quantity2
                                    // is 1. The printed number is Quantity, while Quantity2 only
                                    // picks the layout and column width.
                                    int modifierWidth = 30;
                                    string modifierQty = "";
                                    string modifierName = "";
                                    int reserveKitchen = 0;

                                    // A nonzero KitchenReversed on the menu modifier selects
                                    // reverse printing (white on black); a modifier missing from
                                    // modifierList prints normally.
                                    Modifier mx = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                    if(mx != null)
                                    {
                                        reserveKitchen = mx.KitchenReversed;
                                    }
                                    else
                                    {
                                        reserveKitchen = 0;
                                    }

                                    if (!iim.SpecialMemo)
                                    {
                                        Modifier mm = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                        tm54 = "   " + iim.Quantity + " " + getModifierNameToKitchen(mm);
                                        modifierQty = "   " + iim.Quantity;
                                        modifierName = " " + getModifierNameToKitchen(mm);
                                    }
                                    else
                                    {
                                        tm54 = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                                        modifierQty = "   " + iim.Quantity;
                                        modifierName = " " + getSpecialMemoNameToKitchen(iim);
                                    }


                                    // Both multi-quantity branches below overwrite these widths
                                    // with 47 or 57, and the single-quantity branches do not use
                                    // them.
                                    if (iim.Quantity2 >= 10)
                                    {
                                        modifierWidth = 55;
                                    }
                                    else
                                    {
                                        modifierWidth = 45;
                                    }


                                    if (reserveKitchen == 0)
                                    {

                                        // Quantity2 of 1 prints just the name, without its
                                        // quantity, in a 240-wide box at x 30; the measure
                                        // includes the leading space that the drawn text trims.
                                        if (iim.Quantity2 == 1)
                                        {
                                            tt = e.Graphics.MeasureString(modifierName, itemFont, 240);
                                            fieldHeight = tt.Height + 3;

                                            e.Graphics.DrawString(modifierName.TrimStart(), itemFont, myBrush,
                                                new RectangleF(30, topOffset, 240, fieldHeight), drawFormatLeft);
                                            yPos = topOffset;
                                            tt = e.Graphics.MeasureString(modifierName, itemFont, 240);
                                            topOffset = yPos + tt.Height;
                                            
                                        }
                                        else
                                        {
                                            // Layout for Quantity2 of 2: modifierWidth is 47, the
                                            // quantity box runs from x 30 for 47, and the name box
                                            // starts at x 47 with width 240 - 47 + 25 = 218,
                                            // ending at 265. For Quantity2 of 10 or more the width
                                            // is 57 and the name box is 208 wide.
                                            if (iim.Quantity2 >= 10)
                                            {
                                                modifierWidth = 57;
                                            }
                                            else
                                            {
                                                modifierWidth = 47;
                                            }

                                            tt = e.Graphics.MeasureString(modifierName.Trim(), itemFont, 240-modifierWidth + 25);
                                            // fp2, the wrapped name height, alone moves the cursor
                                            // down, so a name wrapping to two lines takes two
                                            // lines and no 3-unit gap is added.
                                            float fp2 = tt.Height;
                                            tt = e.Graphics.MeasureString(modifierQty.Trim(), itemFont, modifierWidth);
                                            fieldHeight = tt.Height + 3;

                                            e.Graphics.DrawString(modifierQty.Trim(), itemFont, myBrush,
                                                new RectangleF(30, topOffset, modifierWidth, fieldHeight), drawFormatLeft);
                                            
                                            tt = e.Graphics.MeasureString(modifierName.Trim(), itemFont, (240-modifierWidth + 25));
                                            fieldHeight = tt.Height + 3;
                                            
                                            e.Graphics.DrawString(modifierName.TrimStart(), itemFont, myBrush,
                                                new RectangleF(modifierWidth, topOffset, 240-modifierWidth + 25, fieldHeight), drawFormatLeft);
                                            topOffset = topOffset + fp2;
                                            
                                        }
                                    }
                                    else
                                    {
                                        if (iim.Quantity2 == 1)
                                        {
                                            tt = e.Graphics.MeasureString(modifierName, itemFont, 240);
                                            fieldHeight = tt.Height + 3;

                                            // The black bar is drawn first and the white text over
                                            // it; this bar uses the text height plus 3.
                                            e.Graphics.FillRectangle(Brushes.Black, new RectangleF(30, topOffset, 240, fieldHeight));
                                            e.Graphics.DrawString(modifierName.TrimStart(), itemFont, myBrushWhite,
                                                new RectangleF(30, topOffset, 240, fieldHeight), drawFormatLeft);
                                            yPos = topOffset;
                                            tt = e.Graphics.MeasureString(modifierName, itemFont, 240);
                                            topOffset = yPos + tt.Height;
                                            
                                        }
                                        else
                                        {
                                            if (iim.Quantity2 >= 10)
                                            {
                                                modifierWidth = 57;
                                            }
                                            else
                                            {
                                                modifierWidth = 47;
                                            }

                                            tt = e.Graphics.MeasureString(modifierName.Trim(), itemFont, (240-modifierWidth + 25));
                                            float fp2 = tt.Height;
                                            // Here the bar is exactly the wrapped name height and
                                            // spans the full 240 width behind both the quantity
                                            // and the name.
                                            e.Graphics.FillRectangle(Brushes.Black, new RectangleF(30, topOffset, 240, fp2));


                                            tt = e.Graphics.MeasureString(modifierQty.Trim(), itemFont, modifierWidth);
                                            fieldHeight = tt.Height + 3;

                                            e.Graphics.DrawString(modifierQty.Trim(), itemFont, myBrushWhite,
                                                new RectangleF(30, topOffset, modifierWidth, fieldHeight), drawFormatLeft);
                                            
                                            tt = e.Graphics.MeasureString(modifierName.Trim(), itemFont, (240-modifierWidth + 25));
                                            fieldHeight = tt.Height + 3;

                                            e.Graphics.DrawString(modifierName.TrimStart(), itemFont, myBrushWhite,
                                                new RectangleF(modifierWidth, topOffset, 240-modifierWidth + 25, fieldHeight), drawFormatLeft);
                                            topOffset = topOffset + fp2;
                                            
                                        }
                                    }
                                }
                            }
                            // The memo is measured in itemFont but drawn and advanced in 13 bold,
                            // so the clip box height can differ from the text drawn.
                            if (ii.Memo1 != null)
                            {
                                tm54 = "   *" + ii.Memo1;
                                tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                                fieldHeight = tt.Height + 3;
                                e.Graphics.DrawString(tm54, Printing.drawFontArial13Bold, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                                yPos = topOffset;
                                tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial13Bold, (int)fieldWidth);
                                topOffset = yPos + tt.Height;
                            }
                            tm54 = "-----------------------------------------------";
                            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
                            fieldHeight = tt.Height + 3;
                            e.Graphics.DrawString(tm54, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                            yPos = topOffset;
                            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
                            topOffset = yPos + tt.Height;

                            // Flags that at least one item went to this kitchen; continue skips
                            // the modified-only block, so an item is not drawn twice in one pass.
                            bKitchenPrinted = true;
                            continue;
                        }
                    }
                    // This is reached for items already printed that have changed modifiers, or
                    // for any item routed here that skipped the path above.
                    if (ii.BOption1 && ii.ModifierModified)
                    {
                        // Modified-only items show the item line, a *Modified* tag and their
                        // modifiers in one plain layout: no reverse printing, no quantity column,
                        // no memo, and this block does not sort by DispOrder. Their quantity is
                        // not added to the total.
                        ServiceItem si = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Common.Store.OrderByGuest == "1")
                        {
                            tm54 = ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(si);
                        }
                        else
                        {
                            tm54 = ii.Quantity + " " + getItemNameToKitchen(si);
                        }

                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        fieldHeight = tt.Height + 3;
                        e.Graphics.DrawString(tm54, itemFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                        yPos = topOffset;
                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        topOffset = yPos + tt.Height;
                        tm54 = "*Modified*  ";
                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        fieldHeight = tt.Height + 3;
                        e.Graphics.DrawString(tm54, itemFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                        yPos = topOffset;
                        tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                        topOffset = yPos + tt.Height;

                        // A null Modifiers list goes straight to the dashed rule.
                        if (ii.Modifiers != null)
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            if (!iim.SpecialMemo)
                            {
                                Modifier mm = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                tm54 = "   " + iim.Quantity + " " + getModifierNameToKitchen(mm);
                            }
                            else
                            {
                                tm54 = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                            }
                            tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                            fieldHeight = tt.Height + 3;
                            e.Graphics.DrawString(tm54, itemFont, myBrush,
                                new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                            yPos = topOffset;
                            tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                            topOffset = yPos + tt.Height;
                        }

                        tm54 = "-----------------------------------------------";
                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
                        fieldHeight = tt.Height + 3;
                        e.Graphics.DrawString(tm54, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatLeft);
                        yPos = topOffset;
                        tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
                        topOffset = yPos + tt.Height;


                        bKitchenPrinted = true;
                    }
                }
            }
            // The total counts only items drawn in the full path; for example 2 burgers and 1
            // salad there give 3.
            if (Common.Store.KitchenPrintTotalQuantity == "1")
            {
                tm54 = "Total Item Quantity : " + totalItemQty.ToString();
                tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                fieldHeight = tt.Height + 3;
                e.Graphics.DrawString(tm54, itemFont, myBrush, new RectangleF(leftOffset, topOffset, fieldWidth, fieldHeight), drawFormatCenter);
                yPos = topOffset;
                tt = e.Graphics.MeasureString(tm54, itemFont, (int)fieldWidth);
                topOffset = yPos + tt.Height;
            }
            // A lone dot drawn 20 units below the last line is the final mark on the ticket;
            // topOffset advances by its height but not by the 20.
            tm54 = ".";
            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
            fieldHeight = tt.Height + 3;
            e.Graphics.DrawString(tm54, Printing.drawFontArial10Regular, myBrush, new RectangleF(leftOffset, topOffset + 20, fieldWidth, fieldHeight), drawFormatLeft);
            yPos = topOffset;
            tt = e.Graphics.MeasureString(tm54, Printing.drawFontArial10Regular, (int)fieldWidth);
            topOffset = yPos + tt.Height;

            // The file name is rebuilt from the clock, so a page drawn across midnight writes its
            // end entry to the next day's file.
            filepath = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            Util.writeLogToFile(" R3. kitchen printing end", filepath);
        }
    }
}
