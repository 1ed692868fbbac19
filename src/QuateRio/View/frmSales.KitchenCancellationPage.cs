/*
 * Prints the cancellation slip for one kitchen printer as a PrintPage handler. It first counts the
 * items sent to the printer chosen by PagePrinterNo, drawing nothing if there are none. Otherwise
 * it sets boRunPrintKitchen and draws the header lines top-down: printer number, optional HERE/TO
 * GO, order type, order number, date, optional customer, then a centred "** Cancelled **" banner.
 * Each line advances the shared yPos cursor by its measured height. The handler reads invoice,
 * invoiceItemList, voidInvoiceItemList and Store settings but does not change them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;


namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        private void PrintKitchenPrinterAll_Cancel(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Counts live items routed to the current printer that have BOption1 set and are
            // either Printed == 1 or have ModifierModified, then adds every voided item routed to
            // that printer. For example, on printer 3 with two qualifying live items and one
            // voided item, the count is 3.
            int intInvoiceItemCount = 0;
            // The ten cases differ only in which PrinterNoN flag they test. A PagePrinterNo
            // outside 1 to 10 matches no case, so the count stays 0 and the handler returns
            // without drawing.
            switch (PagePrinterNo)
            {
                case 1:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo1 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo1 == true).Count();
                    break;
                case 2:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo2 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo2 == true).Count();
                    break;
                case 3:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo3 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo3 == true).Count();
                    break;
                case 4:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo4 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo4 == true).Count();
                    break;
                case 5:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo5 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo5 == true).Count();
                    break;
                case 6:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo6 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo6 == true).Count();
                    break;
                case 7:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo7 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo7 == true).Count();
                    break;
                case 8:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo8 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo8 == true).Count();
                    break;
                case 9:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo9 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo9 == true).Count();
                    break;
                case 10:
                    intInvoiceItemCount = invoiceItemList.Where(a => a.PrinterNo10 == true && a.BOption1 == true && (a.Printed == 1 || a.ModifierModified == true)).Count();
                    intInvoiceItemCount += voidInvoiceItemList.FindAll(item => item.PrinterNo10 == true).Count();
                    break;
            }

            // Returning here, before boRunPrintKitchen is set, means the flag is only raised when
            // at least one item belongs to this printer.
            if (intInvoiceItemCount == 0)
            {
                return;
            }

            boRunPrintKitchen = true;
            float topMargin = 10f;
            // The top offset grows by 5 units per KitchenTopMargin step. For example, a setting of
            // 2 gives 5 + 10 = 15.
            float yPos = 5 + (5 * Convert.ToInt16(Store.KitchenTopMargin));
            // This value is used as the layout width for every line and as the
            // wrap width passed to MeasureString.
            float pageWidth = 270f;
            float stringHeight = 0;

            // Anti-aliasing and high-quality pixel offset smooth the text rendered to the
            // printer's Graphics object.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(Color.Black);

            // Three StringFormats share the same layout rectangle width, so only the alignment
            // decides whether a line is centred, left- or right-aligned.
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;

            StringFormat drawFormatLeft = new StringFormat();
            drawFormatLeft.Alignment = StringAlignment.Near;

            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Far;

            string drawStringPrinter = "Kitchen #" + PagePrinterNo.ToString();
            e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial14Bold, drawBrush, new RectangleF(topMargin, yPos, pageWidth, stringHeight), drawFormatCenter);
            // The cursor advances by the height of the text when wrapped at pageWidth, so a line
            // that wraps pushes the next line down further.
            yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial14Bold, (int)pageWidth).Height;

            // The HERE/TO GO line is printed only for order type 5 when the store's AskHereOrToGo
            // setting is "1". The invoice's BOption1 chooses HERE when true.
            if (invoice.OrderType == 5 && Store.AskHereOrToGo == "1")
            {
                if (invoice.BOption1)
                {
                    drawStringPrinter = "HERE";
                }
                else
                {
                    drawStringPrinter = "TO GO";
                }
                // Unlike the lines after it, this line adds the 3-unit padding to the cursor
                // advance as well as to the box height.
                stringHeight = e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial14Bold).Height + 3;
                e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial14Bold, drawBrush, new RectangleF(topMargin, yPos, pageWidth, stringHeight), drawFormatCenter);
                yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial14Bold, (int)pageWidth).Height + 3;
            }

            // The order type is turned into its label. Type 1 also gets the table number, such as
            // "(Table #12)".
            drawStringPrinter = convertOrderType(invoice.OrderType);
            if (invoice.OrderType == 1)
            {
                drawStringPrinter = drawStringPrinter + " (Table #" + invoice.TableNo + ")";
            }

            // The box height is measured without a width limit, while the cursor advance below is
            // measured wrapped at pageWidth.
            stringHeight = e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial21Bold).Height + 3;
            e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial21Bold, drawBrush, new RectangleF(topMargin, yPos, pageWidth, stringHeight), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial21Bold, (int)pageWidth).Height;

            // OrderNoWithSplitNo is printed as it stands after "Order #".
            drawStringPrinter = "Order #" + invoice.OrderNoWithSplitNo;
            stringHeight = e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial21Bold).Height + 3;
            e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial21Bold, drawBrush, new RectangleF(topMargin, yPos, pageWidth, stringHeight), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial21Bold, (int)pageWidth).Height;

            // The day name is taken from DateTime.Today, while the date and time come from
            // DateTime.Now. All three use the current culture's formats.
            drawStringPrinter = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            stringHeight = e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial12Regular, drawBrush, new RectangleF(topMargin, yPos, pageWidth, stringHeight), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial12Regular, (int)pageWidth).Height;

            // A customer line is added only for order types 2 and 5, and only when either
            // CustomerName or SOption2 is non-empty.
            if (invoice.OrderType == 2 || invoice.OrderType == 5)
            {
                if (invoice.CustomerName.Length > 0 || invoice.SOption2.Length > 0)
                {
                    // When PhoneNoOnCheck is "1", the text comes from getGuestInfo; otherwise only
                    // the customer name is used.
                    if (Store.PhoneNoOnCheck == "1")
                    {
                        drawStringPrinter = "Customer : " + getGuestInfo(invoice);
                    }
                    else
                    {
                        drawStringPrinter = "Customer : " + invoice.CustomerName;
                    }
                    // Here the box height is measured wrapped at pageWidth, so a long customer
                    // text wraps inside its box instead of being clipped to one line.
                    stringHeight = e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial12Regular, (int)pageWidth).Height + 3;
                    e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial12Regular, drawBrush, new RectangleF(topMargin, yPos, pageWidth, stringHeight), drawFormatLeft);
                    yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial12Regular, (int)pageWidth).Height;
                }
            }
            // Leaves a blank gap one line of the 12-point font high, plus 5 units, before the
            // banner.
            yPos = yPos + e.Graphics.MeasureString("     ", Printing.drawFontArial12Regular, (int)pageWidth).Height + 5;

            // The banner is the only item-independent content below the header. No individual
            // cancelled items are listed on this slip.
            drawStringPrinter = "** Cancelled **";
            stringHeight = e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial21Bold).Height + 3;
            e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial21Bold, drawBrush, new RectangleF(topMargin, yPos, pageWidth, stringHeight), drawFormatCenter);
            yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial21Bold, (int)pageWidth).Height;

            // End Print KitchenPrinter
            drawStringPrinter = ".";
            // Draws a single dot in the 10-point font, 20 units below the current cursor, so
            // printed content extends below the banner.
            stringHeight = e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial10Regular, (int)pageWidth).Height + 3;
            e.Graphics.DrawString(drawStringPrinter, Printing.drawFontArial10Regular, drawBrush, new RectangleF(topMargin, yPos+20, pageWidth, stringHeight), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(drawStringPrinter, Printing.drawFontArial10Regular, (int)pageWidth).Height;
        }
    }
}
