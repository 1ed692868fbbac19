/*
 * Draws the order sheet for an online order onto a single GDI+ print page, from an invoice, its
 * item list and an int that arrive through sender as a List<object>. The layout is one
 * top-to-bottom pass: the running Y position ItemTopMargine starts from a store-configured top
 * margin, and most blocks draw their text into a rectangle and then move that position down by the
 * text's measured height. Store settings switch optional blocks on or off, such as the
 * completed-order notice, the cashier line, guest numbers, per-line prices, the item count and the
 * whole money section. Item and modifier names come from the form's serviceItemList and
 * modifierList. Besides drawing, the method changes shared state: it sets boRunPrintKitchen, may
 * write PaidEmp, re-sorts each item's Modifiers and sets BOption5 on the invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using System.IO.Ports;

using QuateRio.Common;
using QuateRio.Model;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// PrintPage-style handler, but sender is not a print document: it must be a
        /// List&lt;object&gt; holding an Invoice at index 0, a BindingList&lt;InvoiceItem&gt; at
        /// index 1 and a boxed int at index 2, in that order, or the casts below throw. The handler
        /// never sets e.HasMorePages, so the whole sheet goes on one page however long the item
        /// list is.
        /// </summary>
        private void PrintOrderSheetAll_OnlineOrder(Object sender, System.Drawing.Printing.PrintPageEventArgs e) //주문지 출력
        {
            List<object> response = sender as List<object>;
            Invoice invoice = (Invoice)response[0];
            BindingList<InvoiceItem> itemList = (BindingList<InvoiceItem>)response[1];
            int arriveTime = (int)response[2];
            // The form-level flag is set here before any drawing; this method does not clear it.
            boRunPrintKitchen = true; //주문지가 출력하는 상태
            int TotalCount = 0;

            float leftMargine = 5;
            // The top margin setting is converted to a number and scaled by 5 points on top of a
            // 5-point base, e.g. a setting of 2 starts the first line at y = 15.
            float ItemTopMargine = 5 + 5* Convert.ToInt16(Store.KitchenTopMargin);

            // textWidth is the full printable column, from x = 5 to x = 285; addWidth is narrower
            // so that item names leave room for the right-aligned price column drawn at x = 220.
            float textWidth = 280;
            float addWidth = 226;
            // fHeightPos holds the height of the rectangle for the next DrawString; it is
            // recomputed before almost every draw and is still 0 for the business name.
            float fHeightPos = 0;

            // These quality settings apply to every later draw on this Graphics object for the
            // page.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            SolidBrush drawBrush = new SolidBrush(Color.Black);
            // Three shared alignments: centered for the store header, near (left) for body text,
            // far (right) for quantities and money amounts.
            StringFormat sideCenterFormat = new StringFormat();
            StringFormat sideLeftFormat = new StringFormat();
            StringFormat sideRightFormat = new StringFormat();

            sideCenterFormat.Alignment = StringAlignment.Center;
            sideLeftFormat.Alignment = StringAlignment.Near;
            sideRightFormat.Alignment = StringAlignment.Far;

            String strText = Util.reorganizedBusinessName();

            // The first rectangle has zero height because fHeightPos has not been measured yet;
            // the name's real height is taken by MeasureString on the next line.
            e.Graphics.DrawString(strText, Printing.drawFontArial13Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideCenterFormat);
            // The same two-step pattern repeats throughout: draw into a rectangle, then advance
            // ItemTopMargine by the text height measured with a wrap width, so a line that wraps
            // at textWidth pushes later lines down by every wrapped row.
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial13Bold, (int)textWidth).Height;

            strText = Store.Address;
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(strText, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideCenterFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular, (int)textWidth).Height;

            strText = Store.City + ", " + Store.State + " " + Store.Zipcode;
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(strText, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideCenterFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular, (int)textWidth).Height;

            strText = Store.PhoneNo;
            // A phone number whose length equals 10 is shown as (xxx)-xxx-xxxx. All
            // the remaining digits go after the last dash.
            if (strText.Length == 10)
            {
                // Example: "1234567890" becomes "(123)-456-7890".
                strText = "(" + strText.Substring(0, 3) + ")-" + strText.Substring(3, 3) + "-" + strText.Substring(6);
            }
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular).Height;
            e.Graphics.DrawString(strText, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideCenterFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular, (int)textWidth).Height;

            strText = "Ordersheet";
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial13Bold).Height;
            e.Graphics.DrawString(strText, Printing.drawFontArial13Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideCenterFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial13Bold, (int)textWidth).Height;

            // Header line: the platform name resolved from StationID by convertPlatformName, a
            // dash, then the online order type, both upper-cased.
            strText = convertPlatformName(invoice.StationID).ToUpper() + " - " + invoice.OnlineOrderType.ToUpper();
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold).Height + 3;
            e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideCenterFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial13Regular, (int)textWidth).Height;


            // Only the exact status "Open" is relabelled as "Not Paid"; any other status is
            // printed as stored.
            string strStatus = invoice.StatusH == "Open" ? "Not Paid" : invoice.StatusH;

            string from_website_id = "";
            // An SOption5 value of 5 or more characters is shown as the order number; anything
            // shorter falls back to OrderNoWithSplitNo. For example "A1234" is printed as "Order #
            // A1234", while "123" is ignored in favour of the split order number.
            if (invoice.SOption5.Length >= 5)
                from_website_id = invoice.SOption5;
            else
                from_website_id = invoice.OrderNoWithSplitNo.ToString();

            strText = "Order # " + from_website_id + " (" + strStatus + ")";
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial14Bold).Height + 3;
            e.Graphics.DrawString(strText, Printing.drawFontArial14Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial14Bold, (int)textWidth).Height;

            SolidBrush drawBrushWhite = new SolidBrush(Color.White);
            // The ready time comes from OptionDate1, time first then date, both in the current
            // culture's short formats.
            strText = "Ready : " + invoice.OptionDate1.ToShortTimeString() + "  " + invoice.OptionDate1.ToShortDateString();
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
            // Highlighted lines are drawn as white text over a black filled rectangle of the same
            // size; the fill must come first or it would paint over the text.
            e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos));
            e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrushWhite, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;


            strText = "Customer : " + invoice.CustomerName.ToString();
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;

            // Both store settings must equal "1", and SOption2 must contain one of the two marker
            // strings, for the notice band to appear.
            if (Store.SMS_SendTextNotify == "1" && Store.Print_SendTextNotify == "1")  // 텍스트 메시지에서 활성화 된 것을 보냅니다. (type 4)
            {
                if (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$"))//type 4 or 6
                {
                    strText = "Order Complete Notification";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    // The black band here is 3 points shorter than the text rectangle, so it ends
                    // just below the text instead of touching the next line.
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos - 3));
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrushWhite, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;
                }
            }

            // The address block is skipped when the invoice's address is empty. Both branches
            // print the same text and differ only in how the rectangle height is measured.
            if (invoice.ChowlyAddress.Length > 0)
            {
                // Under 30 characters the height is measured without a wrap width (one line); from
                // 30 characters on it is measured at textWidth, so the rectangle grows to hold
                // every wrapped line.
                if (invoice.ChowlyAddress.Length < 30)
                {
                    strText = "Addr. : " + invoice.ChowlyAddress.ToString();
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular).Height + 3;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;
                }
                else
                {
                    strText = "Addr. : " + invoice.ChowlyAddress.ToString();
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;
                }
            }

            // Settings "1" and "2" both print the cashier line. As a side effect, the invoice's
            // PaidEmp is overwritten with the logged-in employee's ID, while the printed name is
            // taken from CashierName.
            if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
            {
                invoice.PaidEmp = LoginEmployee.ID;
                strText = "Your cashier : " + invoice.CashierName;
                fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;
            }

            // The print timestamp uses the current clock, not any invoice date: the weekday
            // abbreviation, then the short date and short time in the current culture.
            strText = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular).Height + 3;
            e.Graphics.DrawString(strText, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial8Regular, (int)textWidth).Height;


            // Memos is printed only when, after removing " OnlinePaid", more than one character
            // remains; a memo holding just that marker or a single character prints nothing.
            if (invoice.Memos != null && invoice.Memos.Replace(" OnlinePaid", "").Length > 1)
            {
                string memos = Util.removeGarbageMemos(invoice.Memos);
                // The cleaned memo is split on "@@": the part before the first "@@" is the order
                // instruction and the part after it the delivery instruction. Example: "No
                // onions@@Leave at door" prints delivery "Leave at door", then order "No onions";
                // parts after a second "@@" are not printed.
                string[] aMemo = memos.Split(new[] { "@@" }, StringSplitOptions.None);
                if (aMemo.Count() > 1)
                {
                    strText = "Delivery Instruction:";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;

                    // The delivery instruction is printed before the order instruction, even
                    // though it is the second part of the split.
                    strText = aMemo[1] ?? "";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos));
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrushWhite, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;

                    strText = "Order Instruction:";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;

                    strText = aMemo[0] ?? "";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos));
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrushWhite, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;
                }
                else
                {
                    // Without "@@" the whole cleaned memo is printed as the order instruction.
                    strText = "Order Instruction:";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;

                    strText = memos ?? "";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos));
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrushWhite, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;
                }
            }

            // The separator is drawn wider than the text column (textWidth + 20) so the dashes
            // reach the paper edge; the cursor advance is measured in the 7-point font.
            strText = "------------------------------------------------------------";
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial7Regular, (int)textWidth).Height;
            e.Graphics.DrawString(strText, Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth + 20, fHeightPos), sideLeftFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial7Regular, (int)textWidth).Height;

            String strPrtAmount = "";
            // Each item prints its quantity and name, an optional extra memo band, its modifiers,
            // an optional Memo1 line and a separator, in that order.
            foreach (InvoiceItem ii in itemList)
            {
                // TotalCount sums item quantities only; modifier quantities are not counted. Two
                // items with quantities 2 and 1 give 3.
                TotalCount = TotalCount + ii.Quantity;
                string toGuest = "";
                // With order-by-guest on, the line reads quantity, "G" plus GuestNoS, then the
                // name, e.g. "2 G1 Burger"; otherwise just quantity and name. Each item's MenuID
                // must match an entry in serviceItemList for the name lookup.
                if (Store.OrderByGuest == "1")
                    strText = toGuest + ii.Quantity + " G" + ii.GuestNoS + " " + serviceItemList.Find(a => a.ID == ii.MenuID).Name;
                else
                    strText = toGuest + ii.Quantity + " " + serviceItemList.Find(a => a.ID == ii.MenuID).Name;

                fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)addWidth).Height + 3;
                e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, addWidth, fHeightPos), sideLeftFormat);
                if (Store.PrintPriceOrderSheet == "1")
                {
                    // The line price is quantity times (price minus discount), formatted with two
                    // decimals in the invariant culture: quantity 2, price 5.50, discount 0.50
                    // gives "10.00".
                    strPrtAmount = ((ii.Quantity * (ii.Price - ii.Discount))).ToString("0.00", CultureInfo.InvariantCulture);
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 3;
                    // The price is right-aligned in a 60-wide box ending at x = 280, on the same
                    // row as the item name.
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(220, ItemTopMargine, 60, fHeightPos), sideRightFormat);
                }
                // The cursor advances by the item name's height at addWidth, so a wrapped name
                // pushes the next block down while the price height does not.
                ItemTopMargine = ItemTopMargine + e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)addWidth).Height;

                // ExtMemo1 is printed only when non-empty, as a white-on-black band across the
                // full text width.
                if (ii.ExtMemo1 != null && ii.ExtMemo1.Length > 0)
                {
                    strText = ii.ExtMemo1 ?? "";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos));
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Regular, drawBrushWhite, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Regular, (int)textWidth).Height;
                }

                if (ii.Modifiers != null)
                {
                    // Modifiers are sorted by DispOrder, and the sorted list is stored back into
                    // the item, so the item object keeps the new order after printing.
                    ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();
                    foreach (InvoiceItemModifier iim in ii.Modifiers)
                    {
                        int fLength = 30;
                        string printText = "";
                        string sSpecialMemoDelivery = "";

                        // Regular modifiers get their name from modifierList by MenuModifierID;
                        // special memos get theirs from the modifier itself. The printed quantity
                        // and the name go into separate strings because they are drawn in separate
                        // columns.
                        if (iim.SpecialMemo == false)
                        {
                            Modifier modifier = modifierList.Find(a => a.ID == iim.MenuModifierID);
                            strText = "   " + iim.Quantity + " " + getModifierNameToKitchen(modifier);
                            printText = "   " + iim.Quantity;
                            sSpecialMemoDelivery = " " + getModifierNameToKitchen(modifier);
                        }
                        else
                        {
                            strText = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                            printText = "   " + iim.Quantity;
                            sSpecialMemoDelivery = " " + getSpecialMemoNameToKitchen(iim);

                        }

                        // The width of the quantity column depends on Quantity2: 50 when it is 10
                        // or more, otherwise 40. The name column then starts 5 points to the left
                        // of that width, at x = 45 or x = 35.
                        if (iim.Quantity2 >= 10)
                        {
                            fLength = 50;
                        }
                        else
                        {
                            fLength = 40;
                        }
                        fHeightPos = e.Graphics.MeasureString(printText, Printing.drawFontArial11Bold, fLength).Height + 3;
                        e.Graphics.DrawString(printText, Printing.drawFontArial11Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, fLength, fHeightPos), sideLeftFormat);

                        fHeightPos = e.Graphics.MeasureString(sSpecialMemoDelivery, Printing.drawFontArial11Bold, 200).Height + 3;
                        // The name is measured with its leading space but drawn with it trimmed;
                        // the 200-point width sets where the name wraps.
                        e.Graphics.DrawString(sSpecialMemoDelivery.TrimStart(), Printing.drawFontArial11Bold, drawBrush, new RectangleF((fLength - 5), ItemTopMargine, 200, fHeightPos), sideLeftFormat);

                        if (Store.PrintPriceOrderSheet == "1")
                        {
                            // TotalPrice is printed as the modifier already holds it, with no
                            // reformatting.
                            strPrtAmount = iim.TotalPrice;
                            fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial11Bold, (int)addWidth).Height + 1;
                            e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(220, ItemTopMargine, 60, fHeightPos), sideRightFormat);
                        }

                        // Each modifier row advances by the height of its name column, so a long
                        // name that wraps adds rows while the quantity column does not affect
                        // spacing.
                        ItemTopMargine += e.Graphics.MeasureString(sSpecialMemoDelivery, Printing.drawFontArial11Bold, 200).Height;
                    }
                }

                // Only a null Memo1 is skipped; an empty string still prints a line holding just
                // the indent and "*". This block adds 3 extra points after the text.
                if (ii.Memo1 != null)
                {
                    strText = "   *" + ii.Memo1;
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial11Bold, (int)addWidth).Height + 3;
                    e.Graphics.DrawString(strText, Printing.drawFontArial11Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, addWidth, fHeightPos), sideLeftFormat);
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial11Bold, (int)addWidth).Height + 3;
                }

                strText = "------------------------------------------------------------------";
                fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial7Regular, (int)textWidth).Height;
                e.Graphics.DrawString(strText, Printing.drawFontArial9Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth + 15, fHeightPos), sideLeftFormat);
                ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial7Regular, (int)textWidth).Height;
            }

            decimal calAmt = 0;
            // The total quantity line is right-aligned across the full width and shows the
            // TotalCount summed over the item loop.
            if (Store.KitchenPrintTotalQuantity == "1")
            {
                strText = "Total Item Quantity : " + TotalCount.ToString();
                fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 3;
                e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(leftMargine, ItemTopMargine, textWidth, fHeightPos), sideRightFormat);
                ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height;
            }

            // The money section: each row draws a label right-aligned to x = 190 and an amount
            // right-aligned in the box from x = 170 to x = 280.
            if (Store.PrintPriceOrderSheet == "1")
            {
                strText = "Amount :";
                fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                strPrtAmount = invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture);
                fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                // The running total parses back the string just printed, so the printed Total is
                // the sum of the rounded two-decimal figures shown above it.
                calAmt = calAmt + Convert.ToDecimal(strPrtAmount.Replace("$", ""));
                ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                // The discount row depends on the form's lDiscount label text, not on the invoice;
                // it is printed whenever that text is anything but "0.00", and its amount is
                // subtracted from the running total.
                if (lDiscount.Text != "0.00")
                {
                    strText = "Discount :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = invoice.DiscAmount.ToString("0.00", CultureInfo.InvariantCulture);
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                    calAmt = calAmt - Convert.ToDecimal(strPrtAmount.Replace("$", ""));
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                }
                if (invoice.Tax1 > 0)
                {
                    strText = Store.Tax1Name + " :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    // Taxes are rounded to cents with midpoint away from zero, so 1.625 becomes
                    // 1.63 rather than 1.62. For example, Amount 20.00 and Tax1 1.625 with no
                    // discount or tip give a printed Total of 21.63.
                    strPrtAmount = Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                    calAmt = calAmt + Convert.ToDecimal(strPrtAmount.Replace("$", ""));
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                }
                if (invoice.Tax2 > 0)
                {
                    strText = Store.Tax2Name + " :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                    calAmt = calAmt + Convert.ToDecimal(strPrtAmount.Replace("$", ""));
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                }
                if (invoice.Tax3 > 0)
                {
                    strText = Store.Tax3Name + " :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("0.00");
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                    calAmt = calAmt + Convert.ToDecimal(strPrtAmount.Replace("$", ""));
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                }

                // Tips from all five payment kinds are merged into one "Tip" row, which appears
                // whenever the sum is non-zero, including a negative sum, and is added to the
                // running total.
                decimal totalTipAmount = invoice.PaidCashTip + invoice.PaidCardTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;

                if (totalTipAmount != 0)
                {
                    strText = "Tip :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = totalTipAmount.ToString("0.00", CultureInfo.InvariantCulture);
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                    calAmt = calAmt + Convert.ToDecimal(strPrtAmount.Replace("$", ""));
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                }

                strText = "Total :";
                fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                // Total has no cursor advance after it; each following payment row advances first,
                // and the advance past the last row happens once, after the money section.
                strPrtAmount = calAmt.ToString("0.00", CultureInfo.InvariantCulture);
                fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);

                // The cash row includes the cash tip; it appears only when cash plus cash tip is
                // above zero.
                if (invoice.PaidCash + invoice.PaidCashTip > 0)
                {
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                    strText = "Cash :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = (invoice.PaidCash + invoice.PaidCashTip).ToString("0.00", CultureInfo.InvariantCulture);
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                }

                // The gift card row appears only when PaidGift itself is above zero, but the
                // amount shown also includes PaidGiftTip.
                if (invoice.PaidGift > 0)
                {
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                    strText = "Giftcard :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = (invoice.PaidGift + invoice.PaidGiftTip).ToString("0.00", CultureInfo.InvariantCulture);
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                }
                if (invoice.PaidCard + invoice.PaidCardTip > 0)
                {
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                    strText = "Creditcard :";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = (invoice.PaidCard + invoice.PaidCardTip).ToString("0.00", CultureInfo.InvariantCulture);
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                }
                if (invoice.PaidOther1 > 0)
                {
                    ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
                    // The label pads the payment method name to 11 characters: an empty name gives
                    // "Other", one longer than 11 is cut to its first 10 and padded to 11, e.g.
                    // "ABCDEFGHIJKLMN" becomes "ABCDEFGHIJ ". A name of exactly 11 is kept whole.
                    if (invoice.PaidMethod == "")
                        strText = "Other      : ";
                    else if (invoice.PaidMethod.Length > 11)
                        strText = invoice.PaidMethod.Substring(0, 10).PadRight(11) + ": ";
                    else
                        strText = invoice.PaidMethod.PadRight(11) + ": ";
                    fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial12Bold, (int)textWidth).Height + 5;
                    e.Graphics.DrawString(strText, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, ItemTopMargine, 190, fHeightPos), sideRightFormat);
                    strPrtAmount = invoice.PaidOther1.ToString("0.00", CultureInfo.InvariantCulture);
                    fHeightPos = e.Graphics.MeasureString(strPrtAmount, Printing.drawFontArial12Bold, (int)addWidth).Height + 5;
                    e.Graphics.DrawString(strPrtAmount, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170, ItemTopMargine, 110, fHeightPos), sideRightFormat);
                }

            }

            // This advance moves past the last line drawn before it, either a payment row or the
            // last line from the item or count blocks when the money section is off.
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 5;
            strText = "Thank you very much.";
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height;
            // The closing line is drawn 8 points below the cursor and centered, but the cursor
            // advances only by its height plus 2.
            e.Graphics.DrawString(strText, Printing.drawFontArial9Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine + 8, textWidth, fHeightPos), sideCenterFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial9Regular, (int)textWidth).Height + 2;

            // A nearly blank final line pushes the printed area 20 points past the thank-you line,
            // adding feed space at the bottom of the slip.
            strText = ".   ";
            fHeightPos = e.Graphics.MeasureString(strText, Printing.drawFontArial10Regular).Height + 20;
            e.Graphics.DrawString(strText, Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargine, ItemTopMargine + 20, textWidth, fHeightPos), sideLeftFormat);
            ItemTopMargine += e.Graphics.MeasureString(strText, Printing.drawFontArial10Regular, (int)textWidth).Height + 20;
            // After all drawing, BOption5 is left set to true on the invoice object passed in
            // through sender.
            invoice.BOption5 = true;
        }
    }
}
