/*
 * Draws one printed order sheet for the invoice open on the form; it runs as a print-page handler.
 * Blocks are drawn top to bottom: store header, order and customer lines, the date, each item line
 * with its memo, modifiers and Memo1, and then, if enabled, a summary of amounts and payments. A
 * single float, topMargin, is the vertical cursor. Each block is drawn at the current value, and
 * then the cursor moves down by that block's measured height. Moving a block means moving its
 * topMargin increment with it. The data comes from form fields: invoice, invoiceItemList,
 * serviceItemList, modifierList, the lTotal and lDiscount labels, and Store settings held as
 * strings such as "1".
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TEnums = QuateRio.Common.Enums;
using Util = QuateRio.Common.Util;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {


        /// <summary>
        /// Everything is drawn onto this one page. e.HasMorePages is never set here, so a long
        /// order is not carried over to a second page.
        /// </summary>
        private void PrintOrderSheetAll(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // This flag is raised on entry, before anything is drawn, so it stays set even if a
            // later drawing step throws.
            boRunPrintKitchen = true;
            // Running total of the Quantity of each printed item line. Because it is summed over
            // the list after any merging, merged lines add their combined quantity. It is printed
            // only when KitchenPrintTotalQuantity is "1".
            int itemQty = 0;

            float leftMargin = 5;
            // KitchenTopMargin is a string setting converted to a number. Each step adds 5 units,
            // so "3" gives 5 + 15 = 20. A null setting converts to 0, and a non-numeric string
            // makes Convert.ToInt16 throw a FormatException before anything is printed.
            float topMargin = 5 + 5 * Convert.ToInt16(Store.KitchenTopMargin);

            // Full line width, used by header and summary text. Its right edge, 5 + 280 = 285,
            // sits just past the price column, whose box runs from 220 to 280.
            float contentWidth = 280f;
            // Narrower width for item names. It lets long names wrap before the price column at x
            // = 220, although the name box (5 to 231) and the price box still overlap by 11 units.
            float contentWidth2 = 226f;
            float contentHeight = 0;


            // These quality settings apply to everything drawn on this page, including the filled
            // black bar behind the notification line.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            // Black brush for all normal text. The white brush below is used only for the reversed
            // notification text drawn on a black bar.
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            SolidBrush fillBrush = new SolidBrush(Color.White);
            // NoClip, as on the kitchen ticket (frmSales.KitchenTicketPage.cs): under Mono (libgdiplus) a print page
            // clips each layout rectangle at 0.72 of its place (display units taken as points)
            // while the text stays in place, so every line lower than about 2.6 times its own
            // height was cut away.
            StringFormat formatCenter = new StringFormat(StringFormatFlags.NoClip);
            StringFormat formatLeft = new StringFormat(StringFormatFlags.NoClip);
            StringFormat formatRight = new StringFormat(StringFormatFlags.NoClip);
            formatCenter.Alignment = StringAlignment.Center;
            formatLeft.Alignment = StringAlignment.Near;
            formatRight.Alignment = StringAlignment.Far;

            String drawStr = "";
            //draw header 
            drawStr = Util.reorganizedBusinessName();
            // The business name is drawn with a zero-height layout box. NoClip keeps the text
            // visible anyway, and the next line takes the real height from MeasureString.
            e.Graphics.DrawString(drawStr, Printing.drawFontArial13Bold, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatCenter);
            // Drawing and advancing are measured separately throughout. The box height comes from
            // an unconstrained measure, while the advance uses a measure wrapped to contentWidth.
            // Text that wraps onto several lines therefore still pushes the next block down by its
            // full wrapped height.
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial13Bold, (int)contentWidth).Height;

            drawStr = Store.Address;
            // The +2 adds a little height to the layout box only. It does not change how far
            // topMargin moves.
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatCenter);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular, (int)contentWidth).Height;

            // The parts are joined as stored. Empty City, State or Zipcode values still leave the
            // ", " and " " separators on the line.
            drawStr = Store.City + ", " + Store.State + " " + Store.Zipcode;
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatCenter);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular, (int)contentWidth).Height;


            drawStr = Store.PhoneNo;
            // When the phone string's length equals 10, it is split 3/3/rest, e.g.
            // "5551234567" becomes "(555)-123-4567". Any other length prints as stored.
            if (drawStr.Length == 10)
            {
                drawStr = "(" + drawStr.Substring(0, 3) + ")-" + drawStr.Substring(3, 3) + "-" + drawStr.Substring(6);
            }
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular).Height + 1;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatCenter);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular, (int)contentWidth).Height + 2;


            // The banner is printed only when OrderType is 5 and AskHereOrToGo is "1". BOption1
            // true prints HERE and false prints TO GO. Any other order type skips the block, and
            // topMargin does not move.
            if (invoice.OrderType == 5)
            {
                if (Store.AskHereOrToGo == "1")
                {
                    if (invoice.BOption1)
                    {
                        drawStr = "HERE";
                    }
                    else
                    {
                        drawStr = "TO GO";
                    }
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial13Bold).Height;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial13Bold, drawBrush,
                        new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatCenter);
                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial13Bold, (int)contentWidth).Height;
                }
            }



            //draw order No 
            drawStr = convertOrderType(invoice.OrderType);
            // The title is the label returned by convertOrderType plus " - Ordersheet". Dine_In
            // orders also get the table, so TableNo 12 adds " (Table #12)".
            drawStr += " - Ordersheet";
            if (invoice.OrderType == (int)TEnums.OrderType.Dine_In)
            {
                drawStr += " (Table #" + invoice.TableNo + ")";
            }
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial13Bold).Height;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial13Bold, drawBrush,
                new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatCenter);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial13Bold, (int)contentWidth).Height;


            // Only the exact status "Open" is reworded, to "Not Paid". Any other StatusH value
            // prints unchanged.
            string paidStatus = (invoice.StatusH == "Open" ? "Not Paid" : invoice.StatusH);

            // Example: OrderNoWithSplitNo "105", an Open status and StationNoOH 2 give "Order #105
            // (Not Paid) , St#2". It is drawn left-aligned in the largest font on the page.
            drawStr = "Order #" + invoice.OrderNoWithSplitNo + " (" + paidStatus + ") , St#" + invoice.StationNoOH;
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial15Bold).Height + 3;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial15Bold, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatLeft);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial15Bold, (int)contentWidth).Height;

            // The customer line is only considered for Delivery and Online_Order. Inside, .Length
            // is read on CustomerName and SOption2, so both must be non-null for these order
            // types.
            if (invoice.OrderType == (int)TEnums.OrderType.Delivery || invoice.OrderType == (int)TEnums.OrderType.Online_Order)
            {
                if (invoice.CustomerName.Length > 0 || invoice.SOption2.Length > 0)
                {
                    // PhoneNoOnCheck "1" uses the text built by getGuestInfo for the invoice. Any
                    // other value prints the stored customer name only.
                    if (Store.PhoneNoOnCheck == "1")
                    {
                        drawStr = "Customer : " + getGuestInfo(invoice);
                    }
                    else
                    {
                        drawStr = "Customer : " + invoice.CustomerName;
                    }

                    // "Customer : " is 11 characters long, so the line prints only when at least
                    // two characters follow it. "Customer : A" is 12 characters and is skipped,
                    // and an empty guest text is skipped too.
                    if (drawStr.Length > 12)
                    {
                        contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Regular, (int)contentWidth).Height + 3;
                        e.Graphics.DrawString(drawStr, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatLeft);
                        topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Regular, (int)contentWidth).Height;
                    }
                }
            }

            // Both SMS_SendTextNotify and Print_SendTextNotify must be "1". The banner then
            // appears only if SOption2 contains either marker string, so SOption2 must be non-null
            // here as well.
            if (Store.SMS_SendTextNotify == "1" && Store.Print_SendTextNotify == "1")
            {
                if (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$"))
                {
                    drawStr = "Order Complete Notification";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Regular, (int)contentWidth).Height + 3;
                    // The bar height is the measured text height without the +3 padding, so the
                    // bar fits the text tightly. The white text on top of it prints reversed, and
                    // the bar must be drawn first or it would cover the text.
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight - 3));
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Regular, fillBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatLeft);
                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Regular, (int)contentWidth).Height;
                }
            }



            // The settings values "1" and "2" both print the cashier line; any other value omits
            // it.
            if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
            {
                drawStr = "Your cashier : " + invoice.CashierName;
                contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Regular, (int)contentWidth).Height + 3;
                e.Graphics.DrawString(drawStr, Printing.drawFontArial12Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatLeft);
                topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Regular, (int)contentWidth).Height;
            }

            //print date and time
            drawStr = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            // The day name comes from DateTime.Today and the date and time from DateTime.Now,
            // using the current culture's short formats. The printed layout therefore follows the
            // system culture.
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular).Height + 3;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial8Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatLeft);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial8Regular, (int)contentWidth).Height;

            //print horizon line
            drawStr = "------------------------------------------------------------";
            // The dashes are drawn in a 10pt font but measured in 7pt. The box is contentWidth +
            // 20 wide, so the run extends past the normal width instead of wrapping. The cursor
            // moves down by only one 7pt line height.
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial7Regular, (int)contentWidth).Height;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth + 20, contentHeight), formatLeft);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial7Regular, (int)contentWidth).Height;


            //write item list 
            String print_item_price = "";

            // The item list printed below is built from invoiceItemList according to the two
            // combine settings. Every branch passes the list through Util.DeepClone before any
            // merge.
            var invoiceItemListNew = new List<InvoiceItem>();

            // There are four cases. Both settings "1" runs mergeItemList and then
            // mergeItemModifierList. Only CombineSameItemReceipt runs mergeItemList alone. Only
            // CombineSameModifiersReceipt runs mergeItemModifierList alone. Neither setting prints
            // the cloned list as is.
            if (Store.CombineSameItemReceipt == "1")
            {
                invoiceItemListNew = Util.mergeItemList(Util.DeepClone(invoiceItemList.ToList()));

                if (Store.CombineSameModifiersReceipt == "1")
                {
                    invoiceItemListNew = Util.mergeItemModifierList(Util.DeepClone(invoiceItemListNew.ToList()));
                }
            }
            else
            {
                if (Store.CombineSameModifiersReceipt == "1")
                {
                    invoiceItemListNew = Util.mergeItemModifierList(Util.DeepClone(invoiceItemList.ToList()));
                }
                else
                {
                    invoiceItemListNew = Util.DeepClone(invoiceItemList.ToList());
                }
            }

            // Each item prints, in order: its main line with an optional price, any memo text
            // split from its name, its modifiers, its Memo1 line, and a dashed separator.
            foreach (var ii in invoiceItemListNew)
            {
                string memolines = "";

                // The quantity is added before anything is drawn, so the total counts every line
                // in the list.
                itemQty += ii.Quantity;

                // List.Find returns null when nothing matches, and si.Name is read just below.
                // Every item's MenuID must therefore exist in serviceItemList, or a
                // NullReferenceException stops the page.
                ServiceItem si = serviceItemList.Find(item => item.ID == ii.MenuID);


                // The printed item name comes from si.Name, not ii.Name. The text after the first
                // "** " in ii.Name becomes a memo: "Burger** no onion" gives "  ** no onion" plus
                // a newline. Newlines inside the memo are followed by two spaces so continuation
                // lines stay indented. Only the part between the first and second "** " is kept.
                string[] UserMemo = Regex.Split(ii.Name, "\\*\\* ");
                if (UserMemo.Length > 1)
                {
                    memolines = "  ** " + UserMemo[1].Replace("\n", "\n  ") + "\n";
                }


                // With OrderByGuest "1", the guest number goes between quantity and name: Quantity
                // 2, GuestNoS "3" and name "Burger" print "2 G3 Burger".
                if (Store.OrderByGuest == "1")
                {
                    drawStr = ii.Quantity + " G" + ii.GuestNoS + " " + si.Name;
                }
                else
                {
                    drawStr = ii.Quantity + " " + si.Name;
                }
                // The name wraps at contentWidth2 (226) so that wrapped lines stay left of the
                // price column.
                contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 3;
                e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth2, contentHeight), formatLeft);


                if (Store.PrintPriceOrderSheet == "1")
                {
                    // The line price is quantity times the discounted unit price, formatted with
                    // invariant culture. Quantity 2, Price 5.50 and Discount 0.50 print "10.00",
                    // right-aligned in the 220–280 column.
                    print_item_price = ((decimal)ii.Quantity * (ii.Price - ii.Discount)).ToString("0.00", CultureInfo.InvariantCulture); //show total item amount in inline
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 3;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(220f, topMargin, 60f, contentHeight), formatRight);
                }


                // The price is drawn at the same topMargin as the first line of the name. The
                // cursor must move only after both are drawn, and it moves by the name's wrapped
                // height, not the price's.
                topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth2).Height;
                //don't move
                if (memolines.Length > 0)
                {
                    // Memo text gets a wider box, 226 + 50 = 276, since no price shares its line.
                    contentHeight = e.Graphics.MeasureString(memolines, Printing.drawFontArial12Bold, (int)contentWidth2 + 50).Height + 3;
                    e.Graphics.DrawString(memolines, Printing.drawFontArial12Bold, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth2 + 50, contentHeight), formatLeft);
                    topMargin += e.Graphics.MeasureString(memolines, Printing.drawFontArial12Bold, (int)contentWidth2 + 50).Height;
                }

                if (ii.Modifiers != null)
                {
                    // Modifiers print in ascending DispOrder. OrderBy is stable, so equal
                    // DispOrder values keep their existing order. The sorted list is assigned back
                    // to ii.Modifiers on the working item.
                    ii.Modifiers = ii.Modifiers.OrderBy(mod => mod.DispOrder).ToList();
                    foreach (InvoiceItemModifier iim in ii.Modifiers)
                    {
                        // x sets the modifier columns. It is 50 when Quantity2 is 10 or more and
                        // 40 otherwise. The quantity prints from the left margin in a box x wide,
                        // and the name starts at x − 5, so at 35 or 45.
                        int x = 30;
                        string print_iim_qty = "";
                        string print_iim_name = "";
                        // Regular modifiers are looked up in modifierList by MenuModifierID and
                        // named through getModifierNameToKitchen. Special memos are named directly
                        // from the invoice modifier through getSpecialMemoNameToKitchen.
                        if (iim.SpecialMemo == false)
                        {
                            Modifier mm = modifierList.Find(modifier => modifier.ID == iim.MenuModifierID);
                            drawStr = "   " + iim.Quantity + " " + getModifierNameToKitchen(mm);

                            print_iim_qty = "   " + iim.Quantity;
                            print_iim_name = " " + getModifierNameToKitchen(mm);
                        }
                        else
                        {
                            drawStr = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);

                            print_iim_qty = "   " + iim.Quantity;
                            print_iim_name = " " + getSpecialMemoNameToKitchen(iim);
                        }

                        if (iim.Quantity2 >= 10)
                            x = 50;
                        else
                            x = x + 10; //40

                        contentHeight = e.Graphics.MeasureString(print_iim_qty, Printing.drawFontArial11Bold, (int)x).Height + 3;
                        e.Graphics.DrawString(print_iim_qty, Printing.drawFontArial11Bold, drawBrush, new RectangleF(leftMargin, topMargin, (int)x, contentHeight), formatLeft);

                        contentHeight = e.Graphics.MeasureString(print_iim_name, Printing.drawFontArial11Bold, 200).Height + 3;
                        // TrimStart removes the single leading space added when the name was
                        // built. The name therefore starts exactly at x − 5, while its height is
                        // measured on the untrimmed string.
                        e.Graphics.DrawString(print_iim_name.TrimStart(), Printing.drawFontArial11Bold, drawBrush, new RectangleF((x - 5), topMargin, 200, contentHeight), formatLeft);

                        if (Store.PrintPriceOrderSheet == "1")
                        {
                            // The modifier price is TotalPrice printed as stored, without
                            // reformatting. It is measured in 11pt but drawn in 12pt bold, in the
                            // same right-aligned column as item prices.
                            print_item_price = iim.TotalPrice;
                            contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial11Bold, (int)contentWidth2).Height + 1;
                            e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(220f, topMargin, 60f, contentHeight), formatRight);
                        }
                        // Each modifier moves the cursor by its name's height wrapped at 200, so a
                        // long name pushes the next modifier down.
                        topMargin += e.Graphics.MeasureString(print_iim_name, Printing.drawFontArial11Bold, 200).Height;
                    }
                }

                // Any non-null Memo1 prints, including an empty string, which prints as "   *".
                // The extra +3 leaves a gap before the separator.
                if (ii.Memo1 != null)
                {
                    
                    drawStr = "   *" + ii.Memo1;
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial11Bold,
                        (int)contentWidth2).Height + 3;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial11Bold, drawBrush,
                        new RectangleF(leftMargin, topMargin, contentWidth2, contentHeight), formatLeft);
                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial11Bold,
                        (int)contentWidth2).Height + 3; 
                    
                }

                // The item separator is drawn in 9pt within a box 15 wider than contentWidth. The
                // cursor moves by a 7pt line height, the same way as the header rule.
                drawStr = "------------------------------------------------------------------";
                contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial7Regular, (int)contentWidth).Height;
                e.Graphics.DrawString(drawStr, Printing.drawFontArial9Regular, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth + 15, contentHeight), formatLeft);
                topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial7Regular, (int)contentWidth).Height;

            }

            // The printed Total is rebuilt from the figures shown on the sheet, not read from the
            // invoice. Example: Amount "$20.00", Discount "2.00" and Tax1 1.575 (printed 1.58)
            // with no tip give 20.00 − 2.00 + 1.58 = 19.58.
            decimal subTotal = 0.00m;

            // This prints the sum collected in itemQty, centred, when KitchenPrintTotalQuantity is
            // "1".
            if (Store.KitchenPrintTotalQuantity == "1")
            {
                drawStr = "Total Item Quantity : " + itemQty.ToString();
                contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 3;
                e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(leftMargin, topMargin, contentWidth, contentHeight), formatCenter);
                topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height;
            }

            // The whole amount and payment summary appears only when PrintPriceOrderSheet is "1".
            // Otherwise the page goes straight to the closing lines.
            if (Store.PrintPriceOrderSheet == "1")
            {
                drawStr = "Amount :";
                contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                // Each summary row puts its label right-aligned in a box from 0 to 190 and its
                // value right-aligned in a box from 170 to 280. The values line up on the right
                // edge of the price column.
                e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                //Format price 
                print_item_price = lTotal.Text;
                contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                // The label text has "$" removed before parsing. Text that still isn't a number
                // makes Convert.ToDecimal throw, and the rest of the page is not drawn.
                subTotal += Convert.ToDecimal(print_item_price.Replace("$", ""));

                // Summary rows are drawn in 12pt bold but move the cursor by a 9pt measure plus 5.
                topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                
                // The row is skipped only when the label text is exactly "0.00". Text such as
                // "$0.00" still prints and subtracts zero.
                if (lDiscount.Text != "0.00")
                {
                    drawStr = "Discount :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    //Format price
                    print_item_price = lDiscount.Text;
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                    subTotal -= Convert.ToDecimal(print_item_price.Replace("$", ""));

                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                }

                // Each tax prints only when positive. It is rounded to two places with midpoints
                // away from zero, so 1.575 prints 1.58. The rounded text, not the raw tax, is
                // added to the total.
                if (invoice.Tax1 > 0.00m)
                {
                    drawStr = Store.Tax1Name + " :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    //Format price
                    print_item_price = Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString();
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                    subTotal += Convert.ToDecimal(print_item_price.Replace("$", ""));

                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                }

                if (invoice.Tax2 > 0.00m)
                {
                    drawStr = Store.Tax2Name + " :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    print_item_price = Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString();
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                    subTotal += Convert.ToDecimal(print_item_price.Replace("$", ""));

                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                }

                if (invoice.Tax3 > 0.00m)
                {
                    drawStr = Store.Tax3Name + " :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    print_item_price = Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString();
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                    subTotal += Convert.ToDecimal(print_item_price.Replace("$", ""));

                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                }

                // Tip is the sum of the five paid-tip fields. Any non-zero sum prints, a negative
                // one included, and is added to the total.
                decimal Tip = (invoice.PaidCashTip + invoice.PaidCardTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip);
                if (Tip != 0.00M)
                {
                    drawStr = "Tip :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    print_item_price = Tip.ToString("0.00", CultureInfo.InvariantCulture);
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                    subTotal += Convert.ToDecimal(print_item_price.Replace("$", ""));

                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                    
                }

                // The cursor does not move after the Total row. Each payment row below first moves
                // it using the height of the previous drawStr and then draws. The move after the
                // last row happens below the summary block.
                drawStr = "Total :";
                contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                //Format price
                print_item_price = subTotal.ToString("0.00", CultureInfo.InvariantCulture);
                contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                

                // The Cash row shows the cash payment plus the cash tip, and only when their sum
                // is positive.
                if ((invoice.PaidCash + invoice.PaidCashTip) > 0)
                {
                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                    drawStr = "Cash :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    //Format price
                    print_item_price = (invoice.PaidCash + invoice.PaidCashTip).ToString("0.00", CultureInfo.InvariantCulture);
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);

                }

                // The row appears when PaidGift alone is positive. The printed amount adds
                // PaidGiftTip to it.
                if (invoice.PaidGift > 0)
                {
                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                    drawStr = "Giftcard :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    //Format price
                    print_item_price = (invoice.PaidGift + invoice.PaidGiftTip).ToString("0.00", CultureInfo.InvariantCulture);
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);

                }

                // When card payment plus card tip is positive, a row labelled with
                // ZeropayDescription showing Fee3 is printed first if Fee3 is positive. The
                // Creditcard row follows.
                if ((invoice.PaidCard + invoice.PaidCardTip) > 0)
                {
                    if (invoice.Fee3 > 0)
                    {
                        topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                        drawStr = Store.ZeropayDescription + " :";
                        contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                        e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                        //Format price
                        print_item_price = (invoice.Fee3).ToString("0.00", CultureInfo.InvariantCulture);
                        contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                        e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                    }
                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;

                    drawStr = "Creditcard :";
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    //Format price
                    print_item_price = (invoice.PaidCard + invoice.PaidCardTip).ToString("0.00", CultureInfo.InvariantCulture);
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                }

                if (invoice.PaidOther1 > 0)
                {
                    topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;
                    // The label is padded to 11 characters before ": ". An empty method prints
                    // "Other", "Voucher" prints "Voucher    : ", and names longer than 11 keep
                    // only their first 10 characters. PaidMethod must be non-null for the Length
                    // check.
                    if (invoice.PaidMethod == "")
                    {
                        drawStr = "Other      : ";
                    }
                    else if (invoice.PaidMethod.Length > 11)
                    {
                        drawStr = invoice.PaidMethod.Substring(0, 10).PadRight(11) + ": ";
                    }
                    else
                    {
                        drawStr = invoice.PaidMethod.PadRight(11) + ": ";
                    }
                    contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial12Bold, (int)contentWidth).Height + 5;
                    e.Graphics.DrawString(drawStr, Printing.drawFontArial12Bold, drawBrush, new RectangleF(0, topMargin, 190f, contentHeight), formatRight);
                    //Format price
                    print_item_price = invoice.PaidOther1.ToString("0.00", CultureInfo.InvariantCulture);
                    contentHeight = e.Graphics.MeasureString(print_item_price, Printing.drawFontArial12Bold, (int)contentWidth2).Height + 5;
                    e.Graphics.DrawString(print_item_price, Printing.drawFontArial12Bold, drawBrush, new RectangleF(170f, topMargin, 110f, contentHeight), formatRight);
                }

            }
            // This moves the cursor past the last row drawn. When the summary is off, drawStr
            // still holds the last item separator or the total-quantity text, and that height is
            // used.
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 5;

            drawStr = "Thank you very much.";
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height;
            // The message is drawn 8 units below the cursor, but the cursor then moves only by the
            // message height plus 2.
            e.Graphics.DrawString(drawStr, Printing.drawFontArial9Regular, drawBrush, new RectangleF(leftMargin, topMargin + 8, contentWidth, contentHeight), formatCenter);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial9Regular, (int)contentWidth).Height + 2;

            // A short final text line is drawn 20 units below the cursor, below the thank-you
            // message, and the cursor moves 20 beyond its height.
            drawStr = ".   ";
            contentHeight = e.Graphics.MeasureString(drawStr, Printing.drawFontArial10Regular).Height + 20;
            e.Graphics.DrawString(drawStr, Printing.drawFontArial10Regular, drawBrush, new RectangleF(leftMargin, topMargin+20, contentWidth, contentHeight), formatLeft);
            topMargin += e.Graphics.MeasureString(drawStr, Printing.drawFontArial10Regular, (int)contentWidth).Height + 20;

            // The flag is set only after the whole page has been drawn. A call that throws
            // part-way through leaves it as it was.
            invoice.BOption5 = true;

        }
    }
}
