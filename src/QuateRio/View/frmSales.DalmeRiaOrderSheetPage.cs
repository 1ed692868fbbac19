/*
 * Draws one order-sheet page for a print job from an invoice and its line items, which the caller
 * passes in a List<object> given as the sender. A single vertical cursor, HGT, starts at a top
 * margin taken from store settings and grows after every block. The blocks go in a fixed order:
 * store header, an order-type heading, order ID and status, ready time, customer and optional
 * lines, memo instructions, then each item with its modifiers and memos, then totals and a closing
 * line. The page also changes state: it sets boRunPrintKitchen, may set invoice.PaidEmp, and ends
 * by setting invoice.BOption5.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static QuateRio.Common.Printing;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Runs as a PrintPage handler, but reads its data from sender and not from the print
        /// document; sender must be a List&lt;object&gt; holding an Invoice, a
        /// BindingList&lt;InvoiceItem&gt; and a boxed int, in that order. HasMorePages is never
        /// set, so each call draws one page.
        /// </summary>
        private void PrintOrderSheetAll_Orders_DalmeRia(object sender, PrintPageEventArgs e)
        {
            List<object> args = sender as List<object>;
            Invoice invoice = (Invoice)args[0];
            BindingList<InvoiceItem> invoiceItems = (BindingList<InvoiceItem>)args[1];
            // The third argument is only cast to int and then dropped, so it must still be a boxed
            // int or the cast throws.
            _ = (int)args[2];

            // Set to true on every call, before anything is drawn.
            boRunPrintKitchen = true;
            // Adds up the Quantity of every line item for the optional "Total Item Quantity" row
            // near the end.
            int nTotalQty = 0;

            float LM = 5;    // Printed Left Margin
            // Each unit of KitchenTopMargin pushes the first line down by 5 units; a setting of 2
            // gives a start of 5 + 10 = 15.
            float HGT = 5 + (5 * Convert.ToInt16(Store.KitchenTopMargin));    // Working ON Height 
            // Full print width; every centered or full-width row uses the span from LM to LM + WD.
            float WD = 280;   // Printed Working-On Width 
            // Narrower wrap width for item names and memos, which keeps them clear of the price
            // column drawn right-aligned in the rectangle from x = 220 to x = 280.
            float width1 = 226;
            // Starts at 0, so the business-name rectangle has zero height, which GDI+ treats as no
            // height limit.
            float mheight = 0;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            SolidBrush drawBrush = new SolidBrush(Color.Black);

            StringFormat DrawFormatCenter = new StringFormat();
            StringFormat DrawFormatLeft = new StringFormat();
            StringFormat DrawFormatRight = new StringFormat();
            DrawFormatCenter.Alignment = StringAlignment.Center;
            DrawFormatLeft.Alignment = StringAlignment.Near;
            DrawFormatRight.Alignment = StringAlignment.Far;
            string nvstr = "";

            nvstr = Util.reorganizedBusinessName();
            e.Graphics.DrawString(nvstr, drawFontArial13Bold, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
            // Each row follows the same pattern: draw the text, then move HGT down by the text's
            // height measured at width WD, so a string that wraps pushes the rows below it further
            // down.
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial13Bold, (int)WD).Height;

            nvstr = Store.Address;
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(nvstr, drawFontArial8Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial8Regular, (int)WD).Height;
            
            nvstr = Store.City + ", " + Store.State + " " + Store.Zipcode;
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(nvstr, drawFontArial8Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial8Regular, (int)WD).Height;

            nvstr = Store.PhoneNo;
            // The phone number is reformatted only when its length equals 10; any
            // other length prints as stored. With a length of 10, "5551234567" becomes
            // "(555)-123-4567".
            if (nvstr.Length == 10)
            {
                nvstr = "(" + nvstr.Substring(0, 3) + ")-" + nvstr.Substring(3, 3) + "-" + nvstr.Substring(6);
            }
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial8Regular).Height + 2;
            e.Graphics.DrawString(nvstr, drawFontArial8Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
            // The phone row adds 1 extra unit of space before the title.
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial8Regular, (int)WD).Height + 1;

            nvstr = "Ordersheet";
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial13Bold).Height;
            e.Graphics.DrawString(nvstr, drawFontArial13Bold, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial13Bold, (int)WD).Height;

            // The heading depends on StationID: three fixed values print fixed text, and any other
            // value prints the name returned by convertPlatformName together with the online order
            // type.
            if (invoice.StationID == 9999991)
            {
                // For this StationID the heading prints only when Memo1 is longer than three
                // characters; otherwise no row is drawn and HGT does not change.
                if (invoice.Memo1 != null && invoice.Memo1.Length > 3)
                {
                    nvstr = "Orders Dalmeria - " + invoice.Memo1.ToUpper() ;
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Bold).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Bold, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
                }
            }
            else if (invoice.StationID == 9999992)
            {
                nvstr = "Orders Dalmeria - Pickup";
                mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Bold).Height + 3;
                e.Graphics.DrawString(nvstr, drawFontArial12Bold, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
                HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
            }
            else if (invoice.StationID == 9999993)
            {
                nvstr = "Orders Dalmeria - Delivery";
                mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Bold).Height + 3;
                e.Graphics.DrawString(nvstr, drawFontArial12Bold, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
                HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
            }
            else
            {
                // Both parts are uppercased, so OnlineOrderType must not be null here.
                nvstr = convertPlatformName( invoice.StationID).ToUpper() + " - " + invoice.OnlineOrderType.ToUpper();
                mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Bold).Height + 3;
                e.Graphics.DrawString(nvstr, drawFontArial12Bold, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatCenter);
                HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial13Regular, (int)WD).Height;
            }


            // Only the status "Open" is replaced, by "Not Paid"; every other status prints as
            // stored.
            string strHeaderStatus = invoice.StatusH == "Open" ? "Not Paid" : invoice.StatusH ;
            string strOrderNo = "";

            // An SOption5 of five or more characters is printed as the order ID in place of the
            // numeric OrderNo; "A1234" prints as is, while "123" falls back to OrderNo. SOption5
            // must not be null.
            if (invoice.SOption5.Length >= 5)
            {
                strOrderNo = invoice.SOption5;
            }
            else
            {
                strOrderNo = invoice.OrderNo.ToString();
            }


            nvstr = "Order ID " + strOrderNo + " (" + strHeaderStatus + ")";
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial14Bold).Height + 3;
            e.Graphics.DrawString(nvstr, drawFontArial14Bold, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial14Bold, (int)WD).Height;



            SolidBrush drawBrush2 = new SolidBrush(Color.White);
            DateTime readyTime;
            // The ready time is always the order time plus 10 minutes, so an order placed at 6:05
            // PM shows "Ready : 6:15 PM".
            readyTime = invoice.OrderDate.AddMinutes(10);

            nvstr = "Ready : " + readyTime.ToShortTimeString();
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
            // The ready time is shown reversed, as white text (drawBrush2) on a black band the
            // height of the text plus 3; the notification banner, the instruction text and each
            // item's extra memo use the same style.
            e.Graphics.FillRectangle(Brushes.Black, new RectangleF(LM, HGT, WD, mheight));
            e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush2, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

            nvstr = "Customer : " + invoice.CustomerName.ToString();
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

            // The banner needs both store flags set to "1" and then prints only when SOption2
            // contains one of the two marker strings. Its band is filled 3 units shorter than the
            // text rectangle.
            if (Store.SMS_SendTextNotify == "1" && Store.Print_SendTextNotify == "1")
            {
                if (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$"))
                {
                    nvstr = "Order Complete Notification";
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(LM, HGT, WD, mheight - 3));
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush2, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
                }
            }

            // The address prints only when it is not empty. The two branches differ only in how
            // the rectangle height is measured: under 30 characters it is measured as a single
            // unwrapped line, while at 30 or more it is measured wrapped at WD so that every
            // wrapped line fits inside it.
            if (invoice.ChowlyAddress.Length > 0)
            {
                if (invoice.ChowlyAddress.Length < 30)
                {
                    nvstr = "Addr. : " + invoice.ChowlyAddress.ToString();

                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
                }
                else
                {
                    nvstr = "Addr. : " + invoice.ChowlyAddress.ToString();

                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
                }
            }


            // Either setting value prints the cashier line. As a side effect, the invoice's
            // PaidEmp is set to the logged-in employee, while the printed name comes from
            // CashierName.
            if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
            {
                invoice.PaidEmp = LoginEmployee.ID;
                nvstr = "Your cashier : " + invoice.CashierName;

                mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
            }

            // Stamps the time of printing, not the order time: the short weekday name, then the
            // short date and short time in the current culture.
            nvstr = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial8Regular).Height + 3;
            e.Graphics.DrawString(nvstr, drawFontArial8Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial8Regular, (int)WD).Height;

            // The memo section is skipped when Memos is null or empty, or when at most one
            // character is left after " OnlinePaid" is removed; a Memos value of exactly "
            // OnlinePaid" therefore prints nothing.
            if (invoice.Memos != null && invoice.Memos != "" && invoice.Memos.Replace(" OnlinePaid", "").Length > 1)
            {
                string str1 = Util.removeGarbageMemos(invoice.Memos);
                // Text before ";;;" is treated as the delivery instruction and text after it as
                // the order instruction; "Ring bell;;;No onions" splits into "Ring bell" and "No
                // onions".
                string[] str2 = str1.Split(new[] { ";;;" }, StringSplitOptions.None);


                // With at least one marker, both headings print, and only the first two parts are
                // used; any text after a second ";;;" is not printed.
                if (str2.Count() > 1) 
                {
                    nvstr = "Delivery Instruction:";
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

                    nvstr = str2[0] ?? ""; 
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(LM, HGT, WD, mheight));
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush2, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

                    nvstr = "Order Instruction:";
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

                    nvstr = str2[1] ?? ""; 
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(LM, HGT, WD, mheight));
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush2, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

                }
                else if (str1.Length > 3 && str1.Substring(0, 3) == ";;;")
                {
                    /// payment instruction(;;;Check $20 from driver)
                    nvstr = "Delivery Instruction:";
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;


                    nvstr = str1.Substring(3) ?? ""; 
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(LM, HGT, WD, mheight));
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush2, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

                }
                else if (str1.Length > 3 && str1.Substring(0, 3) != ";;;")
                {
                    // This branch runs only when the memo has no ";;;" marker and is longer than
                    // three characters; it is then printed as an order instruction, and a shorter
                    // memo prints nothing.
                    nvstr = "Order Instruction:";
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;

                    nvstr = str1.Replace(";;;", "") ?? ""; 
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                    e.Graphics.FillRectangle(Brushes.Black, new RectangleF(LM, HGT, WD, mheight));
                    e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush2, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
                }
            }

            // A dashed rule separates the header from the item list; it is drawn at 10pt in a
            // rectangle 20 units wider than WD.
            nvstr = "------------------------------------------------------------";
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial7Regular, (int)WD).Height;
            e.Graphics.DrawString(nvstr, drawFontArial10Regular, drawBrush, new RectangleF(LM, HGT, WD + 20, mheight), DrawFormatLeft);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial7Regular, (int)WD).Height;


            string pstr = "";


            // The quantity is added before the menu lookup, so an item with no matching service
            // item still counts toward the total quantity even though none of its rows print.
            foreach (InvoiceItem ii in invoiceItems)
            {
                string PriceMemo = "";
                nTotalQty = nTotalQty + ii.Quantity;
                // Matches the item's MenuID against serviceItemList and takes the first match;
                // with no match, the whole item block is skipped.
                ServiceItem serviceItem = serviceItemList.Find(a => a.ID == ii.MenuID);
                if (serviceItem != null)
                {
                    if (Store.OrderByGuest == "1")
                    {
                        // With OrderByGuest set to "1", the guest tag goes between the quantity
                        // and the name; quantity 2, guest "1" and "Burger" give "2 G1 Burger".
                        // PriceMemo is always empty at this point.
                        nvstr = ii.Quantity + PriceMemo + " G" + ii.GuestNoS + " " + serviceItem.Name;
                    }
                    else
                    {
                        nvstr = ii.Quantity + PriceMemo + " " + serviceItem.Name;
                    }

                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Bold, (int)width1).Height + 3;
                    e.Graphics.DrawString(nvstr, drawFontArial12Bold, drawBrush, new RectangleF(LM, HGT, width1, mheight), DrawFormatLeft);

                    if (Store.PrintPriceOrderSheet == "1")
                    {
                        // The line amount is quantity times (Price - Discount), so the discount is
                        // taken off each unit; 3 × (4.50 - 0.50) prints "12.00". InvariantCulture
                        // keeps the decimal point whatever the machine's culture.
                        pstr = ((decimal)ii.Quantity * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        mheight = e.Graphics.MeasureString(pstr, drawFontArial12Bold, (int)width1).Height + 3;
                        e.Graphics.DrawString(pstr, drawFontArial12Bold, drawBrush, new RectangleF(220f, HGT, 60f, mheight), DrawFormatRight);
                    }
                    
                    // The price sits on the same row as the name, so HGT moves down only by the
                    // wrapped height of the name.
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Bold, (int)width1).Height;

                    if (ii.ExtMemo1 != null && ii.ExtMemo1.Length > 0)
                    {
                        nvstr = ii.ExtMemo1 ?? ""; 
                        mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height + 3;
                        e.Graphics.FillRectangle(Brushes.Black, new RectangleF(LM, HGT, WD, mheight));
                        e.Graphics.DrawString(nvstr, drawFontArial12Regular, drawBrush2, new RectangleF(LM, HGT, WD, mheight), DrawFormatLeft);
                        HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial12Regular, (int)WD).Height;
                    }
                    

                    if (ii.Modifiers != null)
                    {
                        // The sorted list is assigned back onto the item, so the caller's
                        // InvoiceItem keeps its modifiers in DispOrder order after printing.
                        ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            int width =  30;

                            string nvstr_special = "";
                            string nvstr_space = "";
                            if (iim.SpecialMemo == false)
                            {
                                // A normal modifier gets its kitchen name through the Modifier
                                // found by MenuModifierID; a special memo gets its text directly
                                // from the invoice modifier.
                                Modifier m = modifierList.Find(b => b.ID == iim.MenuModifierID);

                                nvstr = "   " + iim.Quantity + " " + getModifierNameToKitchen(m);

                                nvstr_space = "   " + iim.Quantity;
                                nvstr_special = " " + getModifierNameToKitchen(m);
                            }
                            else
                            {
                                nvstr = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                                nvstr_space = "   " + iim.Quantity;
                                nvstr_special = " " + getSpecialMemoNameToKitchen(iim);
                            }
                            // The quantity column width depends on Quantity2, not on the Quantity
                            // that is printed: 10 or more gives 50, anything lower gives 40. The
                            // name then starts at width - 5, which is x = 45 or x = 35.
                            if (iim.Quantity2 >= 10d)
                            {
                                width = 50;
                            }
                            else
                            {
                                width = 40;
                            }

                            mheight = e.Graphics.MeasureString(nvstr_space, drawFontArial11Bold, (int)width).Height + 3;
                            e.Graphics.DrawString(nvstr_space, drawFontArial11Bold, drawBrush, new RectangleF(LM, HGT, (int)width, mheight), DrawFormatLeft);

                            mheight = e.Graphics.MeasureString(nvstr_special, drawFontArial11Bold, (int)200).Height + 3;
                            // Leading spaces are trimmed before drawing, because the name
                            // rectangle already starts just past the quantity column; the name
                            // wraps within 200 units.
                            e.Graphics.DrawString(nvstr_special.TrimStart(), drawFontArial11Bold, drawBrush, new RectangleF(width - 5, HGT, 200, mheight), DrawFormatLeft);

                            if (Store.PrintPriceOrderSheet == "1")
                            {
                                // TotalPrice is already a string and prints without reformatting,
                                // right-aligned in the same price column as the item amount.
                                pstr = iim.TotalPrice;
                                mheight = e.Graphics.MeasureString(pstr, drawFontArial11Bold, (int)width1).Height + 1;
                                e.Graphics.DrawString(pstr, drawFontArial12Bold, drawBrush, new RectangleF(220f, HGT, 60f, mheight), DrawFormatRight);
                            }

                            // Each modifier row moves HGT down by the wrapped height of its name,
                            // measured at the same 200-unit width it was drawn with.
                            HGT = HGT + e.Graphics.MeasureString(nvstr_special, drawFontArial11Bold, (int)200).Height;

                        }
                    }

                    if (ii.Memo1 != null)
                    {
                        // The item memo is indented and marked with "*", and an extra 3 units are
                        // added below it.
                        nvstr = "   *" + ii.Memo1;
                        mheight = e.Graphics.MeasureString(nvstr, drawFontArial11Bold, (int)width1).Height + 3;
                        e.Graphics.DrawString(nvstr, drawFontArial11Bold, drawBrush, new RectangleF(LM, HGT, width1, mheight), DrawFormatLeft);
                        HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial11Bold, (int)width1).Height + 3;
                    }
                    // A dashed rule closes each item block, including items that have no modifiers
                    // or memo.
                    nvstr = "------------------------------------------------------------------";
                    mheight = e.Graphics.MeasureString(nvstr, drawFontArial7Regular, (int)WD).Height;
                    e.Graphics.DrawString(nvstr, drawFontArial9Regular, drawBrush, new RectangleF(LM, HGT, WD + 15, mheight), DrawFormatLeft);
                    HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial7Regular, (int)WD).Height;
                }
            }

            decimal Total;
            // The charged total comes from invoice.Total and is not summed from the printed line
            // and modifier amounts.
            Total = invoice.Total;

            if (Store.KitchenPrintTotalQuantity == "1")
            {
                nvstr = "Total Item Quantity :";
                mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Bold, (int)WD).Height + 5;
                // The label is right-aligned to end at x = 190, and the value is right-aligned in
                // the span from 170 to 280, so the two sit side by side.
                e.Graphics.DrawString(nvstr, drawFontArial12Bold, drawBrush, new RectangleF(0f, HGT, 190, mheight), DrawFormatRight);

                pstr = nTotalQty.ToString();
                mheight = e.Graphics.MeasureString(pstr, drawFontArial12Bold, (int)width1).Height + 5;
                e.Graphics.DrawString(pstr, drawFontArial12Bold, drawBrush, new RectangleF(170, HGT, 110, mheight), DrawFormatRight);

                HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial9Regular, (int)WD).Height + 5;
            }

            if (Store.PrintPriceOrderSheet == "1")
            {
                nvstr = "Total Charged :";
                mheight = e.Graphics.MeasureString(nvstr, drawFontArial12Bold, (int)WD).Height + 5;
                e.Graphics.DrawString(nvstr, drawFontArial12Bold, drawBrush, new RectangleF(0f, HGT, 190, mheight), DrawFormatRight);

                // Printed with a "$" prefix and two decimals in InvariantCulture; a total of 25.5
                // prints as "$25.50".
                pstr = "$" + Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                mheight = e.Graphics.MeasureString(pstr, drawFontArial12Bold, (int)width1).Height + 5;
                e.Graphics.DrawString(pstr, drawFontArial12Bold, drawBrush, new RectangleF(170, HGT, 110, mheight), DrawFormatRight);
            }

            // This advance happens whether or not the totals printed; it measures whatever string
            // nvstr holds at this point, at 9pt, plus 5.
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial9Regular, (int)WD).Height + 5;

            nvstr = "Thank you very much.";
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial9Regular, (int)WD).Height;
            // The closing line is drawn 8 units below the cursor, but HGT advances only by its
            // height plus 2.
            e.Graphics.DrawString(nvstr, drawFontArial9Regular, drawBrush, new RectangleF(LM, HGT + 8, WD, mheight), DrawFormatCenter);

            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial9Regular, (int)WD).Height + 2;

            // Draws a small mark 20 units below the closing line and leaves that much extra space
            // after the last text.
            nvstr = ".   ";
            mheight = e.Graphics.MeasureString(nvstr, drawFontArial10Regular).Height + 20;
            e.Graphics.DrawString(nvstr, drawFontArial10Regular, drawBrush, new RectangleF(LM, HGT + 20, WD, mheight), DrawFormatLeft);
            HGT = HGT + e.Graphics.MeasureString(nvstr, drawFontArial10Regular, (int)WD).Height + 20;

            // Marks the invoice once the page has been fully drawn; this is the last step of the
            // handler.
            invoice.BOption5 = true;
        }
    }
}
