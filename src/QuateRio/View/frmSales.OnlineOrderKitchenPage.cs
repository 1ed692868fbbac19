/*
 * Draws one kitchen ticket for an online order, as a PrintPage handler on the sales form. The
 * sender carries the invoice, its items and a kitchen number. The handler counts the items routed
 * to that kitchen and returns without drawing if there are none. Otherwise it sets
 * boRunPrintKitchen and draws, top to bottom: a status banner, the kitchen and source headers, the
 * order number, ready time, customer, address and instructions, then each routed item with its
 * modifiers and memo, and an optional quantity total. The form field boResendKitchenOnline chooses
 * between printing only new or modified items and reprinting every routed item, and all blocks
 * share one running yPos.
 */
using Dapper;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Expects sender to be a List&lt;object&gt; holding an Invoice at index 0, a
        /// BindingList&lt;InvoiceItem&gt; at index 1 and a boxed int kitchen number at index 2; the
        /// casts throw if the order or the types differ. HasMorePages is never set, so the print
        /// document ends after this one page however long the ticket grows.
        /// </summary>
        private void PrintKitchenPrinterAll_OnlineOrder(object sender, PrintPageEventArgs e)
        {
            // The as cast gives null for any other sender type, and the index access on the next
            // line then throws a NullReferenceException.
            List<object> obj = sender as List<object>;
            Invoice inv = (Invoice)obj[0];
            BindingList<InvoiceItem> BindingListInvoiceKitchen = (BindingList<InvoiceItem>)obj[1];
            // Unboxing needs the element to be exactly an int; a boxed long or short here throws
            // InvalidCastException.
            int intKitChenNumber = (int)obj[2];

            // itemCount only decides whether anything is drawn. totalItemQty is added to only
            // while items are drawn in the full layout, and it feeds the optional total line at
            // the end.
            int itemCount = 0;
            int totalItemQty = 0;

            // In a normal print, an item counts when it is routed to this kitchen and either has
            // Printed == 0 or has ModifierModified set. The drawing loop below applies the same
            // rules, so every counted item is drawn and no uncounted item is.
            if (!boResendKitchenOnline)
            {

                // Each case reads the PrinterNoN flag that matches the kitchen number. Take
                // kitchen 3 with item A (PrinterNo3, Printed 0), item B (PrinterNo3, Printed 1,
                // not modified) and item C (PrinterNo1 only): only A counts, so itemCount is 1.
                switch (intKitChenNumber)
                {
                    case 1:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo1 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 2:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo2 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 3:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo3 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 4:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo4 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 5:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo5 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 6:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo6 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 7:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo7 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 8:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo8 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 9:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo9 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                    case 10:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo10 && (a.Printed == 0 || a.ModifierModified == true)).Count();
                        break;
                }
            }
            else
            {
                // A resend ignores Printed and ModifierModified and counts every item routed to
                // this kitchen; with the same items A, B and C, kitchen 3 counts 2.
                switch (intKitChenNumber)
                {
                    case 1:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo1).Count();
                        break;
                    case 2:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo2).Count();
                        break;
                    case 3:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo3).Count();
                        break;
                    case 4:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo4).Count();
                        break;
                    case 5:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo5).Count();
                        break;
                    case 6:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo6).Count();
                        break;
                    case 7:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo7).Count();
                        break;
                    case 8:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo8).Count();
                        break;
                    case 9:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo9).Count();
                        break;
                    case 10:
                        itemCount = BindingListInvoiceKitchen.Where(a => a.PrinterNo10).Count();
                        break;
                }
            }
            // Nothing is drawn and boRunPrintKitchen stays untouched when no item targets this
            // kitchen. A kitchen number outside 1 to 10 also ends here, because itemCount stays 0.
            if (itemCount == 0)
            {
                return;
            }

            // This is set only after a non-empty ticket is found, and this method only ever sets
            // it to true, never back to false.
            boRunPrintKitchen = true;

            // Layout is a single column 270 units wide, starting 10 units from the left. yPos is
            // the running top edge, and each block moves it down by its measured height.
            float xPos = 10;
            // The top margin adds 5 units per step of Store.KitchenTopMargin; a margin value of 3
            // starts drawing at 5 + 15 = 20.
            float yPos = 5 + 5 * Convert.ToInt16(Store.KitchenTopMargin);
            float pageWidth = 270;
            // lineHeight sets the height of each block's layout rectangle. A block that does not
            // recompute it draws with the value left by the previous block.
            float lineHeight = 0;

            // These rendering settings apply to everything drawn on this page's Graphics from here
            // on.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            // drawBrush draws normal black text. The StringFormats set the horizontal alignment of
            // text inside each layout rectangle.
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            StringFormat drawFormatCenter = new StringFormat();
            StringFormat drawFormatLeft = new StringFormat();
            StringFormat drawFormatRight = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            drawFormatLeft.Alignment = StringAlignment.Near;
            drawFormatRight.Alignment = StringAlignment.Far;

            // This local holds the font for item lines, modifiers and the total; the headers keep
            // the fixed Printing.drawFontArial14Bold. KitchenFontBoldTopOrder "1" picks a bold
            // face and any other value the regular face. KitchenFontSize "M" switches to the
            // drawFontArial17 pair and "L" to the drawFontArial19 pair; any other size keeps the
            // drawFontArial14 pair. For example, size "L" with the bold setting "0" ends on
            // Printing.drawFontArial19Regular.
            Font drawFontArial14Bold = Printing.drawFontArial14Bold;

            // Both branches overwrite the initial assignment above, so the bold setting alone
            // chooses the default-size font.
            if (Store.KitchenFontBoldTopOrder == "1")
            {
                drawFontArial14Bold = Printing.drawFontArial14Bold;
            }
            else
            {
                drawFontArial14Bold = Printing.drawFontArial14Regular;
            }

            // The size check runs after the bold check and reads the bold setting again, so the
            // two settings combine freely.
            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontArial14Bold = Printing.drawFontArial17Bold;
                }
                else
                {
                    drawFontArial14Bold = Printing.drawFontArial17Regular;
                }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1")
                {
                    drawFontArial14Bold = Printing.drawFontArial19Bold;
                }
                else
                {
                    drawFontArial14Bold = Printing.drawFontArial19Regular;
                }
            }


            string drawItem;

            drawItem = "";

            // At most one banner prints, checked in this order: status 89 or 88 gives the refund
            // banner, 99 the void banner, and only after those the resend banner. A resent order
            // with status 88 therefore shows the refund banner, not the resend one. Each banner
            // moves yPos down by its measured height plus 3.
            if (inv.Status == 89 || inv.Status == 88)
            {
                drawItem = "##  REFUND  ##";
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial21Bold).Height + 3;
                e.Graphics.DrawString(
                   drawItem,
                   Printing.drawFontArial21Bold,
                   drawBrush,
                   new RectangleF(xPos, yPos, pageWidth, lineHeight),
                   drawFormatCenter);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial21Bold).Height + 3;
            }
            else if (inv.Status == 99)
            {
                drawItem = "##  VOIDED  ##";
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial21Bold).Height + 3;

                e.Graphics.DrawString(
                   drawItem,
                   Printing.drawFontArial21Bold,
                   drawBrush,
                   new RectangleF(xPos, yPos, pageWidth, lineHeight),
                   drawFormatCenter);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial21Bold).Height + 3;
            }
            else if (boResendKitchenOnline == true)
            {
                drawItem = "***** RESEND *****";
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial21Bold).Height + 3;

                e.Graphics.DrawString(
                   drawItem,
                   Printing.drawFontArial21Bold,
                   drawBrush,
                   new RectangleF(xPos, yPos, pageWidth, lineHeight),
                   drawFormatCenter);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial21Bold).Height + 3;
            }

            // The kitchen header always uses the fixed bold font and is centred. yPos then moves
            // by the header's height wrapped to pageWidth.
            drawItem = "Kitchen #" + intKitChenNumber;
            e.Graphics.DrawString(
               drawItem,
               Printing.drawFontArial14Bold,
               drawBrush,
               new RectangleF(xPos, yPos, pageWidth, lineHeight),
               drawFormatCenter);

            yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial14Bold, (int)pageWidth).Height;

            // The source line depends on StationID. Three fixed station values get fixed header
            // text. For 9999991, Memo1 is added upper-cased, and the line prints only when Memo1
            // is longer than 3 characters; a shorter or null Memo1 prints no source line at all.
            // Any other station uses convertPlatformName plus the order type.
            if (inv.StationID == 9999991)
            {
                if (inv.Memo1 != null)
                {
                    if (inv.Memo1.Length > 3)
                    {
                        drawItem = "Orders Maplebite - " + inv.Memo1.ToUpper();
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Bold).Height + 3;

                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Bold,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatCenter);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                    }
                }

            }
            else if (inv.StationID == 9999992)
            {
                drawItem = "Orders Maplebite - Pickup";
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Bold).Height + 3;

                e.Graphics.DrawString(
                    drawItem,
                    Printing.drawFontArial12Bold,
                    drawBrush,
                    new RectangleF(xPos, yPos, pageWidth, lineHeight),
                    drawFormatCenter);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
            }
            else if (inv.StationID == 9999993)
            {
                drawItem = "Orders Maplebite - Delivery";
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Bold).Height + 3;

                e.Graphics.DrawString(
                    drawItem,
                    Printing.drawFontArial12Bold,
                    drawBrush,
                    new RectangleF(xPos, yPos, pageWidth, lineHeight),
                    drawFormatCenter);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
            }
            else
            {
                // Joins the platform name for StationID and OnlineOrderType, both upper-cased. A
                // platform name "abc" with type "Pickup" prints "ABC - PICKUP".
                drawItem = convertPlatformName(inv.StationID).ToUpper() + " - " + inv.OnlineOrderType.ToUpper();
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Bold).Height + 3;

                e.Graphics.DrawString(
                    drawItem,
                    Printing.drawFontArial12Bold,
                    drawBrush,
                    new RectangleF(xPos, yPos, pageWidth, lineHeight),
                    drawFormatCenter);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial13Regular, (int)pageWidth).Height;
            }

            // A StatusH of "Open" prints as "Not Paid"; any other StatusH value prints unchanged
            // inside the parentheses.
            string strStatusH = inv.StatusH == "Open" ? "Not Paid" : inv.StatusH;            

            string strSOption5 = "";

            // A SOption5 of 5 or more characters is printed as the order number; shorter values
            // fall back to OrderNoWithSplitNo. For example, SOption5 "A12" with OrderNoWithSplitNo
            // "45-1" on an open invoice prints "Order# 45-1(Not Paid)", with no space before the
            // parenthesis.
            if (inv.SOption5.Length >= 5)
            {
                strSOption5 = inv.SOption5;
            }
            else
                strSOption5 = inv.OrderNoWithSplitNo;
            

            drawItem = "Order# " + strSOption5 + "(" + strStatusH + ")";
            // The order line uses the fixed bold font, left-aligned. Its height is measured
            // wrapped to pageWidth, so a long number or status wraps inside the rectangle and
            // pushes yPos down by every line.
            lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial14Bold, (int)pageWidth).Height + 3;

            e.Graphics.DrawString(
                drawItem,
                Printing.drawFontArial14Bold,
                drawBrush,
                new RectangleF(xPos, yPos, pageWidth, lineHeight),
                drawFormatLeft);

            yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial14Bold, (int)pageWidth).Height;

            // Every white-on-black block below fills a black rectangle first and then draws white
            // text over it. The fill must come before the DrawString, or it would cover the text.
            SolidBrush brush_WhiteReversed = new SolidBrush(Color.White);

            // For the three fixed stations, the ready time is OrderDate plus 10 minutes, shown as
            // a short time only. An order placed at 18:05 shows 18:15, formatted by the current
            // culture.
            if (inv.StationID == 9999991 || inv.StationID == 9999992 || inv.StationID == 9999993)
            {
                DateTime readyTime;
                readyTime = new DateTime();
                readyTime = inv.OrderDate.AddMinutes(10);

                drawItem = "Ready : " + readyTime.ToShortTimeString();
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;

                // The ready line is drawn in reverse video: a black bar of the wrapped text height
                // plus 3, with white text on top.
                e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));

                e.Graphics.DrawString(
                    drawItem,
                    Printing.drawFontArial12Regular,
                    brush_WhiteReversed,
                    new RectangleF(xPos, yPos, pageWidth, lineHeight),
                    drawFormatLeft);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
            }
            else
            {
                // Other stations print OptionDate1 as both a short time and a short date, both
                // formatted by the current culture.
                drawItem = "Ready : " + inv.OptionDate1.ToShortTimeString() + "  " + inv.OptionDate1.ToShortDateString();
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;

                e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));

                e.Graphics.DrawString(
                    drawItem,
                    Printing.drawFontArial12Regular,
                    brush_WhiteReversed,
                    new RectangleF(xPos, yPos, pageWidth, lineHeight),
                    drawFormatLeft);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
            }

            // CustomerName is used directly, so the invoice must carry a non-null customer name
            // when it reaches this page.
            drawItem = "Customer : " + inv.CustomerName.ToString();
            lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(
                drawItem,
                Printing.drawFontArial12Regular,
                drawBrush,
                new RectangleF(xPos, yPos, pageWidth, lineHeight),
                drawFormatLeft);

            yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

            // The completion-notification bar prints only when both store settings are "1" and
            // SOption2 contains either marker substring. The black fill is 3 units shorter than
            // the text rectangle, so the bar matches the measured text height exactly.
            if (Store.SMS_SendTextNotify == "1" && Store.Print_SendTextNotify == "1")
            {
                if (inv.SOption2.Contains("!@#") || inv.SOption2.Contains("@#$"))
                {
                    drawItem = "Order Complete Notification";
                    lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;

                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight - 3));

                    e.Graphics.DrawString(
                        drawItem,
                        Printing.drawFontArial12Regular,
                        brush_WhiteReversed,
                        new RectangleF(xPos, yPos, pageWidth, lineHeight),
                        drawFormatCenter);

                    yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                }
            }

            // Both branches draw the same address text in the same column and differ only in how
            // lineHeight is measured. Under 30 characters it is measured without wrapping; from 30
            // up it is measured wrapped to pageWidth, so a multi-line address gets a rectangle
            // tall enough to show every line. In both branches yPos moves by the wrapped height.
            if (inv.ChowlyAddress.Length > 0)
            {
                if (inv.ChowlyAddress.Length < 30)
                {
                    drawItem = "Addr. : " + inv.ChowlyAddress.ToString();
                    lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular).Height + 3;
                    e.Graphics.DrawString(
                        drawItem,
                        Printing.drawFontArial12Regular,
                        drawBrush,
                        new RectangleF(xPos, yPos, pageWidth, lineHeight),
                        drawFormatLeft);

                    yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                }
                else
                {
                    drawItem = "Addr. : " + inv.ChowlyAddress.ToString();
                    lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                    e.Graphics.DrawString(
                        drawItem,
                        Printing.drawFontArial12Regular,
                        drawBrush,
                        new RectangleF(xPos, yPos, pageWidth, lineHeight),
                        drawFormatLeft);

                    yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                }
            }

            // Only the setting "2" prints the cashier line. Drawing it also writes the logged-in
            // employee's ID into inv.PaidEmp, so this handler changes the invoice it prints.
            if (Store.PrintCashierName == "2")
            {
                inv.PaidEmp = LoginEmployee.ID;

                drawItem = "Your cashier : " + inv.CashierName;
                lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                e.Graphics.DrawString(
                    drawItem,
                    Printing.drawFontArial12Regular,
                    drawBrush,
                    new RectangleF(xPos, yPos, pageWidth, lineHeight),
                    drawFormatLeft);

                yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
            }

            // Instructions print only when more than one character is left after removing "
            // OnlinePaid". A memo of just " OnlinePaid", or "x OnlinePaid", prints nothing. The
            // text drawn comes from Util.removeGarbageMemos, not from the raw Memos.
            if (inv.Memos != null && inv.Memos.Replace(" OnlinePaid", "").Length > 1)
            {
                var memos = Util.removeGarbageMemos(inv.Memos);

                // For stations other than the three fixed ones, "@@" separates the instructions,
                // with the order instruction first. "No onions@@Ring bell" prints "Ring bell"
                // under Delivery Instruction and "No onions" under Order Instruction. Only the
                // first two parts are used, so any text after a second "@@" does not print.
                if (inv.StationID != 9999991 && inv.StationID != 9999992 && inv.StationID != 9999993)
                {
                    var memoSplit = memos.Split(new string[] { "@@" }, StringSplitOptions.None);

                    // Without "@@", the whole cleaned memo prints as the order instruction, and no
                    // delivery heading appears.
                    if (memoSplit.Count() > 1)
                    {
                        // Headings print in black; the instruction text under each heading prints
                        // in reverse video, in a bar of its wrapped height plus 3.
                        drawItem = "Delivery Instruction:";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = memoSplit[1] ?? "";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            brush_WhiteReversed,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = "Order Instruction:";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = memoSplit[0] ?? "";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            brush_WhiteReversed,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                    }
                    else
                    {
                        drawItem = "Order Instruction:";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = memos ?? "";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            brush_WhiteReversed,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                    }
                }
                else
                {
                    // The three fixed stations use ";;;" as the separator, with the delivery
                    // instruction first, the reverse of the "@@" format above. "Leave at
                    // door;;;Extra napkins" prints "Leave at door" as the delivery instruction and
                    // "Extra napkins" as the order instruction.
                    var memoSplit = memos.Split(new string[] { ";;;" }, StringSplitOptions.None);

                    if (memoSplit.Count() > 1)
                    {
                        drawItem = "Delivery Instruction:";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        // Part 0 goes under the delivery heading here, while in the "@@" branch
                        // part 0 is the order instruction. Swapping the indexes would swap the two
                        // labels on every ticket from these stations.
                        drawItem = memoSplit[0] ?? "";

                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            brush_WhiteReversed,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = "Order Instruction:";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = memoSplit[1] ?? "";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            brush_WhiteReversed,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                    }
                    else if (memos.Length > 3 && memos.Substring(0, 3) == ";;;")
                    {
                        drawItem = "Delivery Instruction:";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = memos.Substring(3) ?? "";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            brush_WhiteReversed,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                    }
                    else if (memos.Length > 3 && memos.Substring(0, 3) != ";;;")
                    {
                        // Reached when the cleaned memo contains no ";;;" and is longer than 3
                        // characters; the whole memo prints as the order instruction. A memo of 3
                        // characters or fewer with no ";;;" prints no instruction block at all.
                        drawItem = "Order Instruction:";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;

                        drawItem = memos.Replace(";;;", "") ?? "";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial12Regular,
                            brush_WhiteReversed,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                    }
                }
            }

            // A dashed rule separates the header from the items. It is left-aligned text, so its
            // visible length depends on the font, not on pageWidth.
            drawItem = "-----------------------------------------------";
            lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height + 3;
            e.Graphics.DrawString(
                drawItem,
                Printing.drawFontArial10Regular,
                drawBrush,
                new RectangleF(xPos, yPos, pageWidth, lineHeight),
                drawFormatLeft);

            yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height;

            string drawItemTag = "";

            // Before the item loop, writes a progress line naming SOption5 to a daily log file
            // whose name is built from the current month, day and year.
            string filename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            Util.writeLogToFile(" 6. kitchen printing online order : " + inv.SOption5, filename);

            // The loop walks every item in the list, not only the counted ones, and checks routing
            // and status again for each. Items not routed to this kitchen are skipped without a
            // trace, and so are already-printed, unmodified items in a normal print.
            foreach (InvoiceItem ii in BindingListInvoiceKitchen)
            {
                drawItemTag = "";

                bool boPrint = false;

                // The kitchen number maps to the PrinterNoN flag exactly as in the counting
                // switches. A number outside 1 to 10 would leave boPrint false, but that case has
                // already returned above.
                switch (intKitChenNumber)
                {
                    case 1:
                        boPrint = ii.PrinterNo1;
                        break;
                    case 2:
                        boPrint = ii.PrinterNo2;
                        break;
                    case 3:
                        boPrint = ii.PrinterNo3;
                        break;
                    case 4:
                        boPrint = ii.PrinterNo4;
                        break;
                    case 5:
                        boPrint = ii.PrinterNo5;
                        break;
                    case 6:
                        boPrint = ii.PrinterNo6;
                        break;
                    case 7:
                        boPrint = ii.PrinterNo7;
                        break;
                    case 8:
                        boPrint = ii.PrinterNo8;
                        break;
                    case 9:
                        boPrint = ii.PrinterNo9;
                        break;
                    case 10:
                        boPrint = ii.PrinterNo10;
                        break;
                }

                if (boPrint)
                {
                    // Unprinted items, and every routed item on a resend, get the full layout: the
                    // optional prefix line, the name, ExtMemo1, the modifiers and Memo1. A resend
                    // always takes this branch, so the modified-only branch below runs only in a
                    // normal print, for already-printed items with ModifierModified set.
                    if (ii.Printed == 0 || boResendKitchenOnline)
                    {
                        // Only items drawn in this branch add to the total. For example, a new
                        // item with quantity 2 plus an already-printed modified item with quantity
                        // 3 gives a printed total of 2.
                        totalItemQty += ii.Quantity;

                        // Removes discount tags from ii.Name, first the form with a leading
                        // newline and space, then the bare form, and then splits on "** ". The
                        // greedy (.*) runs from the first "# Discount " to the last "#" on the
                        // same line. Only lines[1] is used, as a prefix line: "Burger** Rush"
                        // gives sLine "** Rush\n". ii.Name supplies only this prefix; the item's
                        // printed name comes from the menu item.
                        string[] lines = System.Text.RegularExpressions.Regex.Split(
                            System.Text.RegularExpressions.Regex.Replace(
                                System.Text.RegularExpressions.Regex.Replace(ii.Name, @"\n # Discount (.*)#", "")
                                , @"# Discount (.*)#", "")
                            , @"\*\* "
                            );

                        string sLine = "";

                        if (lines.Length > 1)
                        {
                            sLine = "** " + lines[1] + "\n";
                        }

                        // The menu item is looked up by MenuID in serviceItemList. Its NameKitchen
                        // is read below, so every routed item must have a matching entry in that
                        // list.
                        ServiceItem objItem = serviceItemList.Find(a => a.ID == ii.MenuID);
                        // With guest ordering on, the guest number follows the quantity: quantity
                        // 2 for guest 3 prints "2 G3 " before the kitchen name of the item.
                        if (Store.OrderByGuest == "1")
                        {
                            drawItem = sLine + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(objItem);
                        }
                        else
                        {
                            drawItem = sLine + ii.Quantity + " " + getItemNameToKitchen(objItem);
                        }

                        if (Store.PrintKitchenNameOption == "2" && objItem.NameKitchen.Trim().Length > 0)
                        {
                            drawItemTag = drawItemTag + sLine + ii.Quantity + " " + objItem.NameKitchen;
                        }

                        // Item lines use the configurable font and are measured wrapped to
                        // pageWidth, so a long name wraps onto extra lines and yPos moves past all
                        // of them.
                        lineHeight = e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            drawFontArial14Bold,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height;

                        // A non-empty ExtMemo1 prints directly under the item name, in reverse
                        // video, at the fixed regular font.
                        if (ii.ExtMemo1 != null && ii.ExtMemo1.Length > 0)
                        {
                            drawItem = ii.ExtMemo1 ?? "";
                            lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                            e.Graphics.FillRectangle(Brushes.Black, new RectangleF(xPos, yPos, pageWidth, lineHeight));
                            e.Graphics.DrawString(
                                drawItem,
                                Printing.drawFontArial12Regular,
                                brush_WhiteReversed,
                                new RectangleF(xPos, yPos, pageWidth, lineHeight),
                                drawFormatLeft);

                            yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                        }

                        // Modifiers print indented at x = 30 in the configurable font. A modifier
                        // whose KitchenReversed is 0, or that has no match in modifierList, prints
                        // black on white. Any other KitchenReversed value prints white on black.
                        if (ii.Modifiers != null)
                        {
                            foreach (InvoiceItemModifier iim in ii.Modifiers)
                            {
                                int modifierPos = 30;
                                string drawQty = "";
                                string drawStr = "";

                                int intReverse = 0;

                                Modifier modifier = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                if (modifier != null)
                                {
                                    intReverse = modifier.KitchenReversed;
                                }
                                else
                                {
                                    intReverse = 0;
                                }

                                // SpecialMemo modifiers take their text from
                                // getSpecialMemoNameToKitchen; all others take it from the matched
                                // modifier through getModifierNameToKitchen. The drawing code
                                // below uses only drawQty and drawStr.
                                if (iim.SpecialMemo == false)
                                {
                                    Modifier modifier1 = modifierList.Find(b => b.ID == iim.MenuModifierID);
                                    drawItem = "   " + iim.Quantity + " " + getModifierNameToKitchen(modifier1);
                                    drawQty = "   " + iim.Quantity;
                                    drawStr = " " + getModifierNameToKitchen(modifier1);
                                }
                                else
                                {
                                    drawItem = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                                    drawQty = "   " + iim.Quantity;
                                    drawStr = " " + getSpecialMemoNameToKitchen(iim);
                                }

                                if (iim.Quantity2 >= (double)10)
                                {
                                    modifierPos = 55;
                                }
                                else
                                {
                                    modifierPos = 45;
                                }

                                if (intReverse == 0)
                                {
                                    // When Quantity2 is exactly 1, only the name prints, in a
                                    // column 240 wide at x = 30, with no quantity. Otherwise
                                    // iim.Quantity goes into a narrow column at x = 30, and the
                                    // name starts at modifierPos: 47 when Quantity2 is below 10,
                                    // 57 at 10 or more. The name column is 240 - modifierPos + 25
                                    // wide, so Quantity2 4 gives a name column 218 wide starting
                                    // at 47.
                                    if (iim.Quantity2 == 1)
                                    {
                                        lineHeight = e.Graphics.MeasureString(drawStr, drawFontArial14Bold, 240).Height + 3;
                                        e.Graphics.DrawString(
                                            drawStr.TrimStart(),
                                            drawFontArial14Bold,
                                            drawBrush,
                                            new RectangleF(30, yPos, 240, lineHeight),
                                            drawFormatLeft);

                                        yPos += e.Graphics.MeasureString(drawStr, drawFontArial14Bold, 240).Height;

                                    }
                                    else
                                    {
                                        if (iim.Quantity2 >= (double)10)
                                        {
                                            modifierPos = 57;
                                        }
                                        else
                                        {
                                            modifierPos = 47;
                                        }

                                        // yPos moves by the name's wrapped height, not the
                                        // quantity's. A name that wraps onto two lines pushes the
                                        // next modifier down by both lines.
                                        var stringHeight = e.Graphics.MeasureString(drawStr.Trim(), drawFontArial14Bold, (int)240 - modifierPos + 25).Height;

                                        lineHeight = e.Graphics.MeasureString(drawQty.Trim(), drawFontArial14Bold, modifierPos).Height + 3;
                                        e.Graphics.DrawString(
                                            drawQty.Trim(),
                                            drawFontArial14Bold,
                                            drawBrush,
                                            new RectangleF(30, yPos, modifierPos, lineHeight),
                                            drawFormatLeft);

                                        lineHeight = e.Graphics.MeasureString(drawStr.Trim(), drawFontArial14Bold, (int)240 - modifierPos + 25).Height + 3;
                                        e.Graphics.DrawString(
                                            drawStr.TrimStart(),
                                            drawFontArial14Bold,
                                            drawBrush,
                                            new RectangleF(modifierPos, yPos, (int)240 - modifierPos + 25, lineHeight),
                                            drawFormatLeft);

                                        yPos += stringHeight;
                                    }
                                }
                                else
                                {
                                    if (iim.Quantity2 == 1)
                                    {
                                        lineHeight = e.Graphics.MeasureString(drawStr, drawFontArial14Bold, 240).Height + 3;

                                        // In reverse video with Quantity2 of 1, the black bar
                                        // spans the full 240 width from x = 30 and is as tall as
                                        // the wrapped name plus 3.
                                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(30, yPos, (int)240, lineHeight));
                                        e.Graphics.DrawString(
                                            drawStr.TrimStart(),
                                            drawFontArial14Bold,
                                            brush_WhiteReversed,
                                            new RectangleF(30, yPos, (int)240, lineHeight),
                                            drawFormatLeft);

                                        yPos += e.Graphics.MeasureString(drawStr, drawFontArial14Bold, 240).Height;
                                    }
                                    else
                                    {
                                        if (iim.Quantity2 >= (double)10)
                                        {
                                            modifierPos = 57;
                                        }
                                        else
                                        {
                                            modifierPos = 47;
                                        }

                                        // The black fill here is as tall as the wrapped name,
                                        // without the extra 3, and spans the quantity and name
                                        // columns together, so both sit on one bar.
                                        var stringHeight = e.Graphics.MeasureString(drawStr.Trim(), drawFontArial14Bold, (int)240 - modifierPos + 25).Height;
                                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(30, yPos, (int)240, stringHeight));

                                        lineHeight = e.Graphics.MeasureString(drawQty.Trim(), drawFontArial14Bold, modifierPos).Height + 3;
                                        e.Graphics.DrawString(
                                            drawQty.Trim(),
                                            drawFontArial14Bold,
                                            brush_WhiteReversed,
                                            new RectangleF(30, yPos, modifierPos, lineHeight),
                                            drawFormatLeft);

                                        lineHeight = e.Graphics.MeasureString(drawStr.Trim(), drawFontArial14Bold, (int)240 - modifierPos + 25).Height + 3;
                                        e.Graphics.DrawString(
                                            drawStr.TrimStart(),
                                            drawFontArial14Bold,
                                            brush_WhiteReversed,
                                            new RectangleF(modifierPos, yPos, (int)240 - modifierPos + 25, lineHeight),
                                            drawFormatLeft);

                                        yPos += stringHeight;
                                    }
                                }
                            }

                        }

                        // Memo1 prints as a starred line whenever it is non-null. An empty Memo1
                        // still prints a lone "   *" and adds one line of height.
                        if (ii.Memo1 != null)
                        {
                            drawItem = "   *" + ii.Memo1;
                            lineHeight = e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height + 3;
                            e.Graphics.DrawString(
                                drawItem,
                                Printing.drawFontArial13Bold,
                                drawBrush,
                                new RectangleF(xPos, yPos, (int)pageWidth, lineHeight),
                                drawFormatLeft);

                            yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial13Bold, (int)pageWidth).Height;
                        }

                        // A dashed rule closes each fully printed item, so items stay visually
                        // separate on the ticket.
                        drawItem = "-----------------------------------------------";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial10Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height;
                    }
                    else if (ii.ModifierModified || boResendKitchenOnline)
                    {
                        // The item prints without the "** " prefix line, followed by a
                        // "*Modified*" marker. Every modifier then prints by its stored iim.Name
                        // in plain black, ignoring KitchenReversed and special-memo handling.
                        // ExtMemo1 and Memo1 are not printed in this branch, and the quantity is
                        // not added to totalItemQty.
                        ServiceItem objItem = serviceItemList.Find(a => a.ID == ii.MenuID);
                        if (Store.OrderByGuest == "1")
                        {
                            drawItem = ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(objItem);
                        }
                        else
                        {
                            drawItem = ii.Quantity + " " + getItemNameToKitchen(objItem);
                        }

                        if (Store.PrintKitchenNameOption == "2" && objItem.NameKitchen.Trim().Length > 0)
                        {
                            drawItemTag = drawItemTag + ii.Quantity + " " + objItem.NameKitchen;
                        }

                        lineHeight = e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            drawFontArial14Bold,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height;

                        drawItem = "*Modified*  ";

                        lineHeight = e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            drawFontArial14Bold,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height;

                        // A null Modifiers list prints just the item line, the marker and the
                        // closing rule.
                        foreach (InvoiceItemModifier iim in ii.Modifiers ?? Enumerable.Empty<InvoiceItemModifier>())
                        {
                            Modifier modifier1 = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            drawItem = "   " + iim.Quantity + " " + iim.Name;

                            lineHeight = e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height + 3;
                            e.Graphics.DrawString(
                                drawItem,
                                drawFontArial14Bold,
                                drawBrush,
                                new RectangleF(xPos, yPos, pageWidth, lineHeight),
                                drawFormatLeft);

                            yPos += e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height;
                        }

                        drawItem = "-----------------------------------------------";
                        lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height + 3;
                        e.Graphics.DrawString(
                            drawItem,
                            Printing.drawFontArial10Regular,
                            drawBrush,
                            new RectangleF(xPos, yPos, pageWidth, lineHeight),
                            drawFormatLeft);

                        yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height;
                    }
                }

            }

            // The total line prints only when KitchenPrintTotalQuantity is "1". It shows
            // totalItemQty, so it reflects only the items drawn in the full layout.
            if (Store.KitchenPrintTotalQuantity == "1")
            {
                drawItem = "Total Item Quantity : " + totalItemQty.ToString();
                lineHeight = e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height + 3;
                e.Graphics.DrawString(
                    drawItem,
                    drawFontArial14Bold,
                    drawBrush,
                    new RectangleF(xPos, yPos, pageWidth, lineHeight),
                    drawFormatCenter);

                yPos += e.Graphics.MeasureString(drawItem, drawFontArial14Bold, (int)pageWidth).Height;
            }

            // Draws a single dot 20 units below the last block, so the page's last mark lies past
            // the final line of the ticket.
            drawItem = ".";
            lineHeight = e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height + 3;
            e.Graphics.DrawString(
                drawItem,
                Printing.drawFontArial10Regular,
                drawBrush,
                new RectangleF(xPos, yPos + 20, pageWidth, lineHeight),
                drawFormatLeft);

            yPos += e.Graphics.MeasureString(drawItem, Printing.drawFontArial10Regular, (int)pageWidth).Height;

            // The closing log line is written only on paths that drew a ticket, because the empty
            // case returned before any logging.
            filename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            Util.writeLogToFile(" 7. kitchen printing end online order", filename);
        }
    }
}
