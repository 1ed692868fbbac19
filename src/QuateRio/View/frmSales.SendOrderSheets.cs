/*
 * Draws an order sheet onto a print page and sends it to as many as three order-sheet printers for
 * a set number of copies. The page handler stacks lines from top to bottom, keeping a running
 * vertical position and adding each line's measured height to it, so the order of the statements
 * sets the layout. It reads form state (invoice, invoiceItemList, serviceItemList, modifierList
 * and the lTotal, lDiscount and lTax label texts) together with the Store settings.
 * printOrderSheet picks a copy count from the order type and, for each copy, prints to every
 * printer slot that is not set to "None", optionally sending a partial cut after each job. After
 * the loop it stores BOption5 as true for the order in the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Print OrderSheet

        /// <summary>
        /// PrintPage handler that draws one whole order sheet: a centred store header, the order
        /// title and number, the customer and print time, one block per item with its modifiers and
        /// memo, an optional price summary and a closing line. It never sets HasMorePages, so
        /// everything lands on a single page.
        /// </summary>
        private void PrintOrderSheetAll_OLD(object sender, PrintPageEventArgs e)
        {
            boRunPrintKitchen = true;
            // Starts 5 points down plus 5 per top-margin step, so a KitchenTopMargin of "3" starts
            // at 5 + 15 = 20. Text that is not numeric makes Convert.ToInt16 throw.
            float yPos = 5F + (5 * Convert.ToInt16(Store.KitchenTopMargin));
            const float leftMargin = 5f;
            // width is the full text column. width1 is the narrower item column, which leaves room
            // for prices right-aligned in the 220–280 band.
            const float width = 280;
            const float width1 = 226;
            // width2 is the height of each line's layout rectangle and is recomputed per line. It
            // is still 0 for the business-name line, which is drawn before any height is measured.
            float width2 = 0;

            // Antialiasing and high-quality offsets apply to every string drawn on this page.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // Centre alignment is used for the header, Near for body lines and Far for the amount
            // columns.
            StringFormat drawFormatCenter = new StringFormat();
            StringFormat drawFormatLeft = new StringFormat();
            StringFormat drawFormatRight = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            drawFormatLeft.Alignment = StringAlignment.Near;
            drawFormatRight.Alignment = StringAlignment.Far;
            String l;

            l = Util.reorganizedBusinessName();
            e.Graphics.DrawString(l, Printing.drawFontArial13Bold, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatCenter);
            // The advance uses the height wrapped at width, so a name that wraps onto two lines
            // pushes the next line down by two lines.
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial13Bold, (int)width).Height;

            l = Store.Address;
            // The rectangle height is measured without a width limit, plus 2 points of padding.
            // The advance below uses the wrapped height.
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(l, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatCenter);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial8Regular, (int)width).Height;

            l = Store.City + ", " + Store.State + " " + Store.Zipcode;
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(l, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatCenter);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial8Regular, (int)width).Height;

            l = Store.PhoneNo;
            // A phone number is reformatted only when its length equals 10; at any
            // other length it prints unchanged. The fixed slices need at least 6 characters.
            if (l.Length == 10)
            {
                // For example, "5551234567" becomes "(555)-123-4567".
                l = "(" + l.Substring(0, 3) + ")-" + l.Substring(3, 3) + "-" + l.Substring(6);
            }
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(l, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatCenter);
            // The extra 10 points leave a gap between the store header and the order details.
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial8Regular, (int)width).Height + 10;

            // The HERE / TO GO banner appears only for quick-sale orders when AskHereOrToGo is
            // "1". BOption1 true selects HERE.
            if (invoice.OrderType == (int)OrderMode.QuickSale && Store.AskHereOrToGo == "1")
            {
                if (invoice.BOption1)
                    l = "HERE";
                else
                    l = "TO GO";

                width2 = e.Graphics.MeasureString(l, Printing.drawFontArial13Bold).Height + 3;
                e.Graphics.DrawString(l, Printing.drawFontArial13Bold, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatCenter);
                yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial13Bold, (int)width).Height + 3;
            }

            // The title is the converted order-type text plus " - Ordersheet". Dine-in orders
            // append the table, as in "... - Ordersheet (Table #12)".
            l = convertOrderType(invoice.OrderType);
            l += " - Ordersheet";
            if (invoice.OrderType == (int)OrderMode.DineIn)
                l = l + " (Table #" + invoice.TableNo + ")";

            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial13Bold).Height + 3;
            e.Graphics.DrawString(l, Printing.drawFontArial13Bold, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatCenter);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial13Bold, (int)width).Height + 5;

            // An "Open" status prints as "Not Paid"; any other status prints as stored.
            string invoiceStatus = invoice.StatusH == "Open" ? "Not Paid" : invoice.StatusH;

            // For example, "Order #57 (Not Paid) , St#2", drawn left-aligned in the largest font.
            l = "Order #" + invoice.OrderNo.ToString() + " (" + invoiceStatus + ") , St#" + invoice.StationNoOH;
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial15Bold).Height + 3;
            e.Graphics.DrawString(l, Printing.drawFontArial15Bold, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial15Bold, (int)width).Height;

            // The customer line is printed only for take-out and quick-sale orders. Both
            // CustomerName and SOption2 must be non-null for the Length checks.
            if (invoice.OrderType == (int)OrderMode.TakeOut || invoice.OrderType == (int)OrderMode.QuickSale)
            {
                // If only SOption2 has text and PhoneNoOnCheck is not "1", the line prints
                // "Customer : " followed by an empty name.
                if (invoice.CustomerName.Length > 0 || invoice.SOption2.Length > 0)
                {
                    if (Store.PhoneNoOnCheck == "1")
                    {
                        l = "Customer : " + getGuestInfo(invoice);
                    }
                    else
                    {
                        l = "Customer : " + invoice.CustomerName;
                    }

                    // Unlike the header lines, this height is measured at the wrap width, so the
                    // rectangle can hold a long name that wraps.
                    width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Regular, (int)width).Height + 3;
                    e.Graphics.DrawString(l, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatLeft);
                    yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial12Regular, (int)width).Height;
                }
            }

            // Stamps the time of printing, not the time of ordering: the abbreviated weekday plus
            // the short date and time in the current culture.
            l = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial8Regular).Height + 3;
            e.Graphics.DrawString(l, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, yPos, width, width2), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial8Regular, (int)width).Height;

            l = "------------------------------------------------------------";
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial7Regular, (int)width).Height;
            // Height and advance come from the 7-point font while the dashes are drawn at 10
            // point. The rectangle is 20 points wider than the column so the run of dashes is not
            // cut at width.
            e.Graphics.DrawString(l, Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargin, yPos, (width + 20), width2), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial7Regular, (int)width).Height;

            string s = "";

            // Prints one block per invoice item, in list order: the item line, its sorted
            // modifiers, its memo, then a dashed rule.
            foreach (InvoiceItem ii in invoiceItemList)
            {
                string discountStr = "";

                // Find returns null when no service item has this MenuID, and reading Name then
                // throws. Every item's MenuID must therefore be present in serviceItemList.
                ServiceItem serviceItem = serviceItemList.Find(a => a.ID == ii.MenuID);

                // With guest ordering on, the guest number is inserted, as in "2 G1 Burger" versus
                // "2 Burger".
                if (Store.OrderByGuest == "1")
                {
                    l = discountStr + ii.Quantity + " G" + ii.GuestNoS + " " + serviceItem.Name;
                }
                else
                {
                    l = discountStr + ii.Quantity + " " + serviceItem.Name;
                }

                // Item text is confined to width1 so that it wraps before reaching the price
                // column at x = 220.
                width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width1).Height + 3;
                e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(leftMargin, yPos, width1, width2), drawFormatLeft);

                if (Store.PrintPriceOrderSheet == "1")
                {
                    // Line price is quantity × (unit price − per-unit discount), so 2 × (5.50 −
                    // 0.50) prints "10.00". InvariantCulture forces a dot as the decimal
                    // separator.
                    decimal price = ii.Quantity * (ii.Price - ii.Discount);
                    s = price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 3;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(220, yPos, 60, width2), drawFormatRight);
                }

                // Only the item text's wrapped height moves yPos. The price is drawn on the same
                // row and adds no height.
                yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width1).Height;

                if (ii.Modifiers != null)
                {
                    // The sorted list is written back to ii.Modifiers, so the item keeps DispOrder
                    // order after printing. OrderBy is stable, so equal DispOrder values keep
                    // their earlier order.
                    ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();

                    foreach (InvoiceItemModifier iim in ii.Modifiers)
                    {
                        // A regular modifier takes its name from modifierList, and its ID must be
                        // found there or Name throws. A special memo prints its own Description
                        // text.
                        if (!iim.SpecialMemo)
                        {
                            Modifier mod = modifierList.Find(b => b.ID == iim.MenuModifierID);
                            l = "   " + iim.Quantity + " " + mod.Name;
                        }
                        else
                        {
                            l = "   " + iim.Quantity + " " + iim.Description;
                        }

                        width2 = e.Graphics.MeasureString(l, Printing.drawFontArial11Bold, (int)width1).Height + 1;
                        e.Graphics.DrawString(l, Printing.drawFontArial11Bold, drawBrush, new RectangleF(leftMargin, yPos, width1, width2), drawFormatLeft);

                        if (Store.PrintPriceOrderSheet == "1")
                        {
                            // The modifier price prints exactly as the stored TotalPrice string,
                            // without the "0.00" formatting used for item prices.
                            s = iim.TotalPrice;
                            width2 = e.Graphics.MeasureString(s, Printing.drawFontArial11Bold, (int)width1).Height + 1;
                            e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(220, yPos, 60, width2), drawFormatRight);
                        }
                        yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial11Bold, (int)width1).Height;
                    }
                }

                // Any non-null memo prints with a leading asterisk; an empty string still prints "
                // *".
                if (ii.Memo1 != null)
                {
                    l = "   *" + ii.Memo1;
                    width2 = e.Graphics.MeasureString(l, Printing.drawFontArial11Bold, (int)width1).Height + 3;
                    e.Graphics.DrawString(l, Printing.drawFontArial11Bold, drawBrush, new RectangleF(leftMargin, yPos, width1, width2), drawFormatLeft);
                    yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial11Bold, (int)width1).Height + 3;
                }

                // A dashed rule closes each item block, with the same 7-point spacing used for the
                // rule under the header.
                l = "------------------------------------------------------------------";
                width2 = e.Graphics.MeasureString(l, Printing.drawFontArial7Regular, (int)width).Height;
                e.Graphics.DrawString(l, Printing.drawFontArial9Regular, drawBrush, new RectangleF(leftMargin, yPos, (width + 15), width2), drawFormatLeft);
                yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial7Regular, (int)width).Height;
            }

            // The printed total is rebuilt from the displayed label texts rather than from invoice
            // totals: Amount − Discount + Tax + Tip.
            decimal amountReal = 0;

            if (Store.PrintPriceOrderSheet == "1")
            {
                l = "Amount :";
                width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                // Each label's text must parse as a decimal once "$" is removed. Otherwise
                // Convert.ToDecimal throws and this page fails to render.
                s = lTotal.Text;
                width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);

                amountReal = amountReal + (Convert.ToDecimal(s.Replace("$", "")));

                yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;

                // The Discount row is skipped only when the label text is exactly "0.00". A text
                // such as "$0.00" still prints and subtracts zero.
                if (lDiscount.Text != "0.00")
                {
                    l = "Discount :";
                    width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                    e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                    s = lDiscount.Text;
                    width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);

                    amountReal = amountReal - (Convert.ToDecimal(s.Replace("$", "")));

                    yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;
                }
                l = "Tax :";
                width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                s = lTax.Text;
                width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);

                amountReal = amountReal + (Convert.ToDecimal(s.Replace("$", "")));

                // The row appears when PaidTip is non-zero, but the figure printed and added is
                // the sum of the five per-tender tips.
                if (invoice.PaidTip != 0)
                {
                    // Each optional row first advances past the row before it, because the last
                    // row drawn is advanced only by the next row or after the block.
                    yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;
                    l = "Tip :";
                    width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                    e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                    s = (invoice.PaidCashTip + invoice.PaidCardTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);

                    amountReal = amountReal + (Convert.ToDecimal(s.Replace("$", "")));
                }

                yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;
                l = "Total :";
                width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                // For example, Amount 20.00, Discount 2.00, Tax 1.44 and Tip 3.00 give 20.00 −
                // 2.00 + 1.44 + 3.00 = 22.44.
                s = amountReal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);
                // The Cash row shows cash plus cash tip, and only when that sum is positive.
                if (invoice.PaidCash + invoice.PaidCashTip > 0)
                {
                    yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;
                    l = "Cash :";
                    width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                    e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                    s = (invoice.PaidCash + invoice.PaidCashTip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);

                }
                // The row is gated on PaidGift alone while its amount adds PaidGiftTip, so a
                // payment made only of gift tip shows no Giftcard row.
                if (invoice.PaidGift > 0)
                {
                    yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;
                    l = "Giftcard :";
                    width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                    e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                    s = (invoice.PaidGift + invoice.PaidGiftTip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);
                }
                // The Creditcard row shows card plus card tip whenever that sum is positive.
                if (invoice.PaidCard + invoice.PaidCardTip > 0)
                {
                    yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;
                    l = "Creditcard :";
                    width2 = e.Graphics.MeasureString(l, Printing.drawFontArial12Bold, (int)width).Height + 5;
                    e.Graphics.DrawString(l, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, yPos, 190, width2), drawFormatRight);
                    s = (invoice.PaidCard + invoice.PaidCardTip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    width2 = e.Graphics.MeasureString(s, Printing.drawFontArial12Bold, (int)width1).Height + 5;
                    e.Graphics.DrawString(s, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, yPos, 110, width2), drawFormatRight);
                }
            }
            // Advances past the last row drawn. When prices are hidden, l still holds the item
            // rule, so this adds that string's 9-point height instead.
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 5;

            l = "Thank you very much.";
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height;
            // The thank-you line is drawn 8 points below yPos, but those 8 points are not included
            // in the advance that follows.
            e.Graphics.DrawString(l, Printing.drawFontArial9Regular, drawBrush, new RectangleF(leftMargin, (yPos + 8), width, width2), drawFormatCenter);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial9Regular, (int)width).Height + 2;

            l = ".   ";
            width2 = e.Graphics.MeasureString(l, Printing.drawFontArial10Regular).Height + 20;
            // Draws a dot 20 points below the thank-you line, which lengthens the printed area
            // past the last line of text.
            e.Graphics.DrawString(l, Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargin, (yPos + 20), width, width2), drawFormatLeft);
            yPos = yPos + e.Graphics.MeasureString(l, Printing.drawFontArial10Regular, (int)width).Height + 20;

            // Marks the in-memory invoice with the same flag that printOrderSheet writes to the
            // database.
            invoice.BOption5 = true;
        }

        /// <summary>
        /// Returns false for a negative total, and true without printing for one station ID.
        /// Otherwise it returns true only if every copy, cut and the database update finish without
        /// an exception.
        /// </summary>
        private bool printOrderSheet()
        {
            bool boSuccess = false;
            if (invoice.Total < 0)
            {
                return false;
            }

            // This station ID returns true at once, with no printing and no BOption5 update.
            if (invoice.StationID == 8888888)
            {
                return true;
            }

            // Order types other than take-out and quick sale keep 0 copies. Nothing prints, but
            // the BOption5 update below still runs.
            int copyNos = 0;

            switch (invoice.OrderType)
            {
                case (int)OrderMode.TakeOut:
                    // These conversions run outside the try, so a setting that is not numeric
                    // throws to the caller instead of showing the printer message.
                    copyNos = Convert.ToInt16(Store.NoOfOrderReceiptTO);
                    break;
                case (int)OrderMode.QuickSale:
                    copyNos = Convert.ToInt16(Store.NoOfOrderReceiptQuick);
                    break;
            }

            try
            {
                // Each copy visits slots 1, 2 and 3 in turn, so two copies print in the order 1,
                // 2, 3, 1, 2, 3.
                for (int i = 0; i < copyNos; i++)
                {
                    // "None" disables a slot. A printer that fails the check shows a warning and
                    // the loop moves on to the next slot.
                    if (StationSetting.OrderSheet1 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet1))
                        {
                            PrintDocument printDoc = new PrintDocument();
                            printDoc.DocumentName = "OrderSheet";
                            // StandardPrintController prints without showing a progress dialog.
                            // PagePrinterNo is reset to 1 before each job.
                            printDoc.PrintController = new StandardPrintController();
                            PagePrinterNo = 1;
                            printDoc.PrintPage += PrintOrderSheetAll;
                            var ps = new System.Drawing.Printing.PrinterSettings();
                            ps.PrinterName = StationSetting.OrderSheet1;
                            printDoc.PrinterSettings = ps;

                            // Print raises the PrintPage event and returns after the page is
                            // rendered, so the cut below comes after the sheet.
                            printDoc.Print();

                            if (StationSetting.ForceCutOrderSheet1)
                            {
                                // The partial cut goes straight to the named printer after the
                                // job, with 50 passed through as given.
                                ESCph.PartialCut(StationSetting.OrderSheet1, 50);
                            }

                            printDoc.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the Order Sheet #1 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Slot 2 follows the same steps as slot 1 with its own printer name and cut
                    // setting.
                    if (StationSetting.OrderSheet2 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet2))
                        {
                            PrintDocument printDoc = new PrintDocument();
                            printDoc.DocumentName = "OrderSheet";
                            printDoc.PrintController = new StandardPrintController();
                            PagePrinterNo = 1;
                            printDoc.PrintPage += PrintOrderSheetAll;
                            var ps = new System.Drawing.Printing.PrinterSettings();
                            ps.PrinterName = StationSetting.OrderSheet2;
                            printDoc.PrinterSettings = ps;

                            printDoc.Print();

                            if (StationSetting.ForceCutOrderSheet2)
                            {
                                ESCph.PartialCut(StationSetting.OrderSheet2, 50);
                            }

                            printDoc.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the Order Sheet #2 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }
                    // Slot 3 follows the same steps with its own printer name and cut setting.
                    if (StationSetting.OrderSheet3 != "None")
                    {
                        if (Util.checkIfPrinter(StationSetting.OrderSheet3))
                        {
                            PrintDocument printDoc = new PrintDocument();
                            printDoc.DocumentName = "OrderSheet";
                            printDoc.PrintController = new StandardPrintController();
                            PagePrinterNo = 1;
                            printDoc.PrintPage += PrintOrderSheetAll;
                            var ps = new System.Drawing.Printing.PrinterSettings();
                            ps.PrinterName = StationSetting.OrderSheet3;
                            printDoc.PrinterSettings = ps;

                            printDoc.Print();

                            if (StationSetting.ForceCutOrderSheet3)
                            {
                                ESCph.PartialCut(StationSetting.OrderSheet3, 50);
                            }

                            printDoc.Dispose();
                        }
                        else
                        {
                            MyMessageBox.ShowMessage("Please check the Order Sheet #3 Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                        }
                    }

                }

                //update order record
                string query = "update Orders Set BOption5 = 'true' where OrderID = '" + Convert.ToString(invoice.OrderID).Replace("'", "''") + "'";
                // The update runs once, after all copies, even if every slot was skipped or only
                // showed a warning. Single quotes in OrderID are doubled before it is embedded in
                // the query.
                invoice.updateInvoiceToDBwithQuery(query);
                boSuccess = true;

            }
            catch (Exception)
            {
                // Any exception from building a document, printing, cutting or the update lands
                // here. Copies already printed stay printed, and the flag is not stored if the
                // failure came before the update.
                MyMessageBox.ShowMessage("Please check the kitchen Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                boSuccess = false;
            }

            return boSuccess;
        }

        #endregion
    }
}
