/*
 * Draws a kitchen resend ticket for one kitchen printer onto a single print page, either for every
 * item on the current invoice or only for the item focused in the sales grid. The page handler
 * reads form state set before printing: PageResendAllorItem picks the mode (1 for item, 2 for
 * order), and PagePrinterNo picks which of the ten PrinterNo flags an invoice item must have set.
 * It also reads invoice, invoiceItemList, serviceItemList, modifierList and Store settings. It
 * first counts the matching items and returns without drawing when there are none; otherwise it
 * sets boRunPrintKitchen and prints a header block, then the item lines with their modifiers and
 * memos, an optional quantity total and a closing dot. Each line is placed by measuring its height
 * and moving a running topMargin down, and e.HasMorePages is never set, so the ticket is one page
 * and anything past the page edge is clipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using Dapper;
using System.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraReports.UI;
using HidGlobal.OK.Readers;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DPUruNet;
using System.Runtime.CompilerServices;
using QuateRio.View.Report;
using System.Text.RegularExpressions;
using System.Net.Http;
using System.Net.Http.Headers;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// PrintPage handler whose mode and printer come from fields rather than from its
        /// parameters, so PageResendAllorItem and PagePrinterNo must hold the intended values
        /// before printing starts; a single call draws the whole ticket.
        /// </summary>
        private void ResendKitchenPrinterAll_10_09_2023(object sender, PrintPageEventArgs e)
        {
            // Number of invoice items that qualify for this printer; zero ends the handler before
            // anything is drawn.
            int RowCount = 0;



            // Adds up the Quantity of each item printed in order mode, for the optional total line
            // near the end.
            int TotalItemQty = 0;

            // Item mode counts only the grid's focused row; when GetRow gives null for the focused
            // handle, the handler ends with nothing drawn.
            if (PageResendAllorItem == 1)//item
            {
                Model.InvoiceItem selectedItem = (Model.InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (selectedItem == null) { return; }

                // Each case tests one of the ten PrinterNoN flags together with BOption1; a
                // PagePrinterNo outside 1 to 10 matches no case, leaves RowCount at 0 and so
                // prints nothing.
                switch (PagePrinterNo)
                {
                    // Matches the focused row by ID against invoiceItemList and takes the flags
                    // from the list entries rather than from selectedItem itself.
                    case 1: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo1 == true && a.BOption1 == true).Count(); break;
                    case 2: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo2 == true && a.BOption1 == true).Count(); break;
                    case 3: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo3 == true && a.BOption1 == true).Count(); break;
                    case 4: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo4 == true && a.BOption1 == true).Count(); break;
                    case 5: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo5 == true && a.BOption1 == true).Count(); break;
                    case 6: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo6 == true && a.BOption1 == true).Count(); break;
                    case 7: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo7 == true && a.BOption1 == true).Count(); break;
                    case 8: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo8 == true && a.BOption1 == true).Count(); break;
                    case 9: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo9 == true && a.BOption1 == true).Count(); break;
                    case 10: RowCount = invoiceItemList.Where(a => a.ID == selectedItem.ID && a.PrinterNo10 == true && a.BOption1 == true).Count(); break;
                }
            }
            else
            {
                // Order mode applies the same flag pair across the whole invoice; e.g. with
                // PagePrinterNo 3 and items A (PrinterNo3 and BOption1), B (PrinterNo3 only) and C
                // (BOption1 only), RowCount is 1.
                switch (PagePrinterNo)
                {
                    case 1: RowCount = invoiceItemList.Where(a => a.PrinterNo1 == true && a.BOption1 == true).Count(); break;
                    case 2: RowCount = invoiceItemList.Where(a => a.PrinterNo2 == true && a.BOption1 == true).Count(); break;
                    case 3: RowCount = invoiceItemList.Where(a => a.PrinterNo3 == true && a.BOption1 == true).Count(); break;
                    case 4: RowCount = invoiceItemList.Where(a => a.PrinterNo4 == true && a.BOption1 == true).Count(); break;
                    case 5: RowCount = invoiceItemList.Where(a => a.PrinterNo5 == true && a.BOption1 == true).Count(); break;
                    case 6: RowCount = invoiceItemList.Where(a => a.PrinterNo6 == true && a.BOption1 == true).Count(); break;
                    case 7: RowCount = invoiceItemList.Where(a => a.PrinterNo7 == true && a.BOption1 == true).Count(); break;
                    case 8: RowCount = invoiceItemList.Where(a => a.PrinterNo8 == true && a.BOption1 == true).Count(); break;
                    case 9: RowCount = invoiceItemList.Where(a => a.PrinterNo9 == true && a.BOption1 == true).Count(); break;
                    case 10: RowCount = invoiceItemList.Where(a => a.PrinterNo10 == true && a.BOption1 == true).Count(); break;
                }
            }



            // Returning here draws nothing on the page and leaves boRunPrintKitchen unchanged.
            if (RowCount == 0)
            {
                return;
            }
            // Set only once at least one item qualifies for this printer.
            boRunPrintKitchen = true;


            float leftMargin = 10;
            // KitchenTopMargin is a string setting parsed to a short, and each unit adds 5; e.g.
            // "2" gives 5 + 10 = 15. A non-numeric value makes Convert.ToInt16 throw.
            float topMargin = 5 + (5 * Convert.ToInt16(Store.KitchenTopMargin));
            // Width of 270 units in page coordinates, used as the rectangle width for full-width
            // lines and as the wrap width when measuring.
            float lPageWidth = 270;
            float lMaxLength = 270;

            // lineHeight sizes each layout rectangle, while topMargin is advanced separately,
            // sometimes by a different measurement of the same text.
            float lineHeight = 0;

            // These modes apply to all later drawing on this page's Graphics, including the filled
            // bars behind reversed modifiers.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;


            // Black brush shared by all normal text; the StringFormats set horizontal alignment
            // within each line's rectangle.
            var StringColor = new SolidBrush(Color.Black);
            var StringCenter = new StringFormat();
            StringCenter.Alignment = StringAlignment.Center;

            var StringLeft = new StringFormat();
            StringLeft.Alignment = StringAlignment.Near;

            //----------------------------------------------
            var StringRight = new StringFormat();
            StringRight.Alignment = StringAlignment.Far;
            //------------------------------------------------

            string prnText = "";


            // Banner choice: Refund or PartialRefund status prints a refund banner, Void prints a
            // voided banner, and any other status prints the resend banner. Each banner adds 3
            // units below its measured height.
            if (invoice.Status == (int)QuateRio.View.Status.Refund || invoice.Status == (int)QuateRio.View.Status.PartialRefund)
            {
                prnText = "##  REFUND  ##";
                lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial21Bold).Height + 3;
                e.Graphics.DrawString(prnText, Printing.drawFontArial21Bold, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringCenter);
                topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial21Bold).Height + 3;
            }
            else if (invoice.Status == (int)QuateRio.View.Status.Void)
            {
                prnText = "##  VOIDED  ##";
                lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial21Bold).Height + 3;
                e.Graphics.DrawString(prnText, Printing.drawFontArial21Bold, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringCenter);
                topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial21Bold).Height + 3;
            }
            else
            {
                prnText = "***** RESEND *****";
                lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial21Bold).Height + 3;
                e.Graphics.DrawString(prnText, Printing.drawFontArial21Bold, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringCenter);
                topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial21Bold).Height + 3;
            }


            // Heading shows the printer number, e.g. PagePrinterNo 4 prints "Kitchen #4".
            prnText = "Kitchen #" + PagePrinterNo.ToString();
            lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial14Bold).Height;
            e.Graphics.DrawString(prnText, Printing.drawFontArial14Bold, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringCenter);
            topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial13Bold).Height;

            // Cook time line: a fixed date literal is removed and ":00 " becomes a single space,
            // so a value ending in "5:30:00 PM" prints as "5:30 PM". The advance is measured
            // wrapped at 270, so a long value moves down by its full wrapped height.
            if (invoice.CookTime != "")
            {
                prnText = "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                prnText = prnText.Replace(":00 ", " ");
                lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial14Bold).Height + 3;
                e.Graphics.DrawString(prnText, Printing.drawFontArial14Bold, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringCenter);
                topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial14Bold, (int)lMaxLength).Height;
            }


            // Order type text; OrderType 1 appends the table number, e.g. " (Table #12)". It is
            // drawn only after the fonts below are chosen.
            prnText = invoice.OrderTypeH;
            if (invoice.OrderType == 1) prnText += " (Table #" + invoice.TableNo + ")";


            //--------------------
            var drawFontKitchenFontOption = Printing.drawFontArial14Regular;
            // drawFontKitchenFontOption2 is used only for the order-type line: Arial 14 bold by
            // default, or Arial 17 regular when KitchenFontSize is either M or L.
            var drawFontKitchenFontOption2 = Printing.drawFontArial14Bold;
            if (Store.KitchenFontSize == "M") { drawFontKitchenFontOption2 = Printing.drawFontArial17Regular; } else if (Store.KitchenFontSize == "L") { drawFontKitchenFontOption2 = Printing.drawFontArial17Regular; }
            // drawFontKitchenFontOption is used for the body lines. It is first set for the
            // default size (14) and then overridden for M (17) or L (19), and
            // KitchenFontBoldTopOrder "1" picks bold at each size. E.g. size L with bold off gives
            // Arial 19 regular.
            if (Store.KitchenFontBoldTopOrder == "1") { drawFontKitchenFontOption = Printing.drawFontArial14Bold; } else { drawFontKitchenFontOption = Printing.drawFontArial14Regular; }
            if (Store.KitchenFontSize == "M")
            {
                if (Store.KitchenFontBoldTopOrder == "1") { drawFontKitchenFontOption = Printing.drawFontArial17Bold; } else { drawFontKitchenFontOption = Printing.drawFontArial17Regular; }
            }
            else if (Store.KitchenFontSize == "L")
            {
                if (Store.KitchenFontBoldTopOrder == "1") { drawFontKitchenFontOption = Printing.drawFontArial19Bold; } else { drawFontKitchenFontOption = Printing.drawFontArial19Regular; }
            }



            lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption2).Height;
            e.Graphics.DrawString(prnText, drawFontKitchenFontOption2, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringCenter);
            topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption2).Height;




            // An Open invoice is labelled Not Paid, and other statuses print their StatusH text
            // unchanged; e.g. open order 57 at station 2 prints "Order #57 (Not Paid)      , St#
            // 2".
            string stNO = invoice.StatusH == "Open" ? "Not Paid" : invoice.StatusH;
            prnText = "Order #" + invoice.OrderNo + " (" + stNO + ")      , St# " + invoice.StationNoOH;
            lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial14Bold).Height + 3;
            e.Graphics.DrawString(prnText, Printing.drawFontArial14Bold, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
            topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial14Bold).Height + 3;



            // Prints the date and time when the page is drawn, not when the order was taken; the
            // day name, date and time formats follow the current culture.
            prnText = DateTime.Today.ToString("ddd") + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial12Regular).Height + 3;
            e.Graphics.DrawString(prnText, Printing.drawFontArial12Regular, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
            topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial12Regular).Height + 3;


            // The customer line appears only for Delivery or OrderDelivery orders that have a
            // customer name or SOption2 text; PhoneNoOnCheck "1" uses the text from getGuestInfo
            // in place of the plain name.
            if (invoice.OrderType == (int)InvoiceMode.Delivery || invoice.OrderType == (int)InvoiceMode.OrderDelivery)
            {
                if (invoice.CustomerName.Length > 0 || invoice.SOption2.Length > 0)
                {


                    if (Store.PhoneNoOnCheck == "1")
                    { prnText = "Customer : " + getGuestInfo(invoice); }
                    else { prnText = "Customer : " + invoice.CustomerName; }
                    lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial12Regular).Height + 3;
                    e.Graphics.DrawString(prnText, Printing.drawFontArial12Regular, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                    topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial12Regular).Height + 3;

                }
            }
            // PrintCashierName "2" adds the cashier line, wrapped at 270; its advance leaves out
            // the 3-unit padding.
            if (Store.PrintCashierName == "2")
            {
                prnText = "Your cashier : " + invoice.CashierName;
                lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial12Regular, (int)lMaxLength).Height + 3;
                e.Graphics.DrawString(prnText, Printing.drawFontArial12Regular, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial12Regular, (int)lMaxLength).Height;
            }

            // Extra gap before the items, sized from whatever prnText last held (the cashier,
            // customer or date line), measured in Arial 12 regular plus 3.
            topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial12Regular).Height + 3;




            string prnByGuestNo = "";

            // Order mode walks every invoice item and applies the same printer filter as the
            // count.
            if (PageResendAllorItem == 2)//order
            {
                // Works on a copy, so sorting never reorders invoiceItemList. With
                // KitchenSortByCategory "1", items are ordered by CategoryDisplayOrder, and
                // because OrderBy is stable, items in the same category keep their invoice order.
                List<Model.InvoiceItem> tempInvoiceItemList = new List<InvoiceItem>(invoiceItemList);

                if (Store.KitchenSortByCategory == "1")tempInvoiceItemList = invoiceItemList.OrderBy(z => z.CategoryDisplayOrder).ToList();



                foreach (Model.InvoiceItem ii in tempInvoiceItemList)
                {
                    prnByGuestNo = "";
                    // An item must have this printer's flag and BOption1 set, or it is skipped; an
                    // out-of-range PagePrinterNo never reaches this point because RowCount was 0.
                    switch (PagePrinterNo)
                    {
                        case 1: if (ii.PrinterNo1 == false || ii.BOption1 == false) { continue; } break;
                        case 2: if (ii.PrinterNo2 == false || ii.BOption1 == false) { continue; } break;
                        case 3: if (ii.PrinterNo3 == false || ii.BOption1 == false) { continue; } break;
                        case 4: if (ii.PrinterNo4 == false || ii.BOption1 == false) { continue; } break;
                        case 5: if (ii.PrinterNo5 == false || ii.BOption1 == false) { continue; } break;
                        case 6: if (ii.PrinterNo6 == false || ii.BOption1 == false) { continue; } break;
                        case 7: if (ii.PrinterNo7 == false || ii.BOption1 == false) { continue; } break;
                        case 8: if (ii.PrinterNo8 == false || ii.BOption1 == false) { continue; } break;
                        case 9: if (ii.PrinterNo9 == false || ii.BOption1 == false) { continue; } break;
                        case 10: if (ii.PrinterNo10 == false || ii.BOption1 == false) { continue; } break;
                    }
                    // Items whose Memo3 contains "Refund" (the match is case-sensitive) are
                    // skipped even though RowCount counted them; if every matching item is skipped
                    // this way, the page still carries the header.
                    if (ii.Memo3 != null && ii.Memo3.Contains("Refund")) { continue; }


                    // On a voided invoice, each printed item gets its own VOIDED marker line above
                    // it, in addition to the banner at the top.
                    if (invoice.Status == (int)QuateRio.View.Status.Void)
                    {
                        prnText = "** VOIDED ************";
                        lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                        e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                        topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height;
                    }
                    // Items flagged Refund are printed with a marker rather than skipped; only the
                    // Memo3 check above skips lines.
                    if (ii.Refund == true)
                    {
                        prnText = "** Refunded ************";
                        lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                        e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                        topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height;
                    }
                    // Quantity is added before drawing, for the total line printed when
                    // KitchenPrintTotalQuantity is "1".
                    TotalItemQty += ii.Quantity;

                    // Removes discount tags from ii.Name, first the form that follows a newline
                    // and then any remaining one (the greedy (.*) stops at a line break), and then
                    // splits on "** ". Only the second piece is kept, as a memo prefix, because
                    // the printed name comes from the menu item. E.g. "Burger** no onion" gives
                    // the prefix "** no onion" followed by a newline above the item line.
                    string[] parseString = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, "\\n # Discount (.*)#", ""), "# Discount (.*)#", ""), @"\*\*\ ");
                    string addMemo = "";
                    if (parseString.Length > 1) addMemo = "** " + parseString[1] + "\n";


                    // The menu item is found by MenuID in serviceItemList; getItemNameToKitchen
                    // turns it into the printed name.
                    ServiceItem si = serviceItemList.Find(a => a.ID == ii.MenuID);


                    // With OrderByGuest "1" the guest number follows the quantity, e.g. quantity 2
                    // for guest 3 prints "2 G3 " and then the name; otherwise only the quantity
                    // and the name are printed.
                    if (Store.OrderByGuest == "1")
                    { prnText = addMemo + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(si); }
                    else
                    {
                   
                        prnText = addMemo + ii.Quantity + " " + getItemNameToKitchen(si);
                    }


                    if (Store.PrintKitchenNameOption == "2" && si.NameKitchen.Trim().Length > 0) { prnByGuestNo = prnByGuestNo + ii.Quantity + " " + si.NameKitchen; }


                    // The item line wraps at 270 and advances by its wrapped height plus 3.
                    lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                    e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                    topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;


                    // Modifiers are sorted by DispOrder and the sorted list is assigned back to
                    // the item, so the invoice item keeps that order afterwards.
                    if (ii.Modifiers != null)
                    {
                        ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();
                        foreach (var iim in ii.Modifiers)
                        {
                            // Width is the quantity column width; the 30 set here is replaced in
                            // both paths below.
                            int Width = 30;
                            //------------------------------------
                            string prnText22 = ""; string prnText23 = "";


                            // prnText22 holds the indented quantity and prnText23 holds the name
                            // with a leading space; regular modifiers take their kitchen name from
                            // modifierList by MenuModifierID, while special memos take it from the
                            // entry itself.
                            if (!iim.SpecialMemo)
                            {
                                var serviceitemmodifier2 = modifierList.Find(a => a.ID == iim.MenuModifierID);
                                prnText = "   " + iim.Quantity + " " + getModifierNameToKitchen(serviceitemmodifier2);
                                prnText22 = "   " + iim.Quantity; prnText23 = " " + getModifierNameToKitchen(serviceitemmodifier2);
                            }
                            else
                            {
                                prnText = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                                prnText22 = "   " + iim.Quantity; prnText23 = " " + getSpecialMemoNameToKitchen(iim);
                            }

                            // The column width depends on Quantity2, while the printed number is
                            // Quantity: 55 when Quantity2 is 10 or more, otherwise 45.
                            if (iim.Quantity2 >= 10) { Width = 55; } else { Width = 45; }


                            //---------------------------------



                            var backgroundColor = new SolidBrush(Color.White);
                            // Width2 is both the width of the reversed bar and the wrap width for
                            // modifier names.
                            int Width2 = 260;

                            // When KitchenReversed is 0, the modifier is drawn black on white,
                            // with the quantity and the name in separate columns. Otherwise a
                            // black bar 260 units wide is filled and the text is drawn in white on
                            // top of it. If no modifier matches the ID, including for special
                            // memos, the entry is drawn black on white.
                            if ((modifierList.Find(a => a.ID == iim.MenuModifierID)?.KitchenReversed ?? 0) == 0)
                            {
                                // The quantity is drawn from x 10 in a column Width wide; the name
                                // starts at x Width - 5 (40 for a 45 column) and wraps at 260.
                                lineHeight = e.Graphics.MeasureString(prnText22, drawFontKitchenFontOption, Width).Height + 3;
                                e.Graphics.DrawString(prnText22, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, Width, lineHeight), StringLeft);

                                lineHeight = e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, Width2).Height + 3;
                                e.Graphics.DrawString(prnText23.TrimStart(), drawFontKitchenFontOption, StringColor, new RectangleF(Width - 5, topMargin, Width2, lineHeight), StringLeft);
                                
                                
                                // Only the name's height moves topMargin here, with no 3-unit
                                // padding.
                                topMargin += e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, Width2).Height;
                            }
                            else if (iim.Quantity2 == 1)
                            {
                                //==> Reversed color,  IsReversed : 1(Qty) 1 (Name)
                                lineHeight = e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, (Width2 - Width) + 1).Height + 3;
                                e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargin, topMargin, Width2, lineHeight));


                                //---------------------------
                                lineHeight = e.Graphics.MeasureString(prnText22, drawFontKitchenFontOption, Width).Height + 3;
                                // backgroundColor is a white brush, so the quantity and the name
                                // show white on the black bar.
                                e.Graphics.DrawString(prnText22, drawFontKitchenFontOption, backgroundColor, new RectangleF(leftMargin, topMargin, Width, lineHeight), StringLeft);



                                // The name is drawn from x Width - 4 and wrapped at Width2 - Width
                                // - 4, e.g. x 41 and width 211 for a 45 column; TrimStart drops
                                // the leading space.
                                lineHeight = e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, Width2 - Width - 4).Height + 3;
                                e.Graphics.DrawString(prnText23.TrimStart(), drawFontKitchenFontOption, backgroundColor, new RectangleF(Width - 4, topMargin, Width2 - Width - 4, lineHeight), StringLeft);
                                // Advances by the name height at width 216 for a 45 column,
                                // without the 3 units added to the bar height.
                                topMargin += e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, (Width2 - Width) + 1).Height;
                            }
                            else
                            {
                                //==> Reversed color,  IsReversed : 1(Qty) 1 (Name)
                                lineHeight = e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, (Width2 - Width) + 1).Height + 3;
                                // Other Quantity2 values draw in the same way as the branch above.
                                e.Graphics.FillRectangle(Brushes.Black, new RectangleF(leftMargin, topMargin, Width2, lineHeight));


                                //---------------------------
                                lineHeight = e.Graphics.MeasureString(prnText22, drawFontKitchenFontOption, Width).Height + 3;
                                e.Graphics.DrawString(prnText22, drawFontKitchenFontOption, backgroundColor, new RectangleF(leftMargin, topMargin, Width, lineHeight), StringLeft);

                                // For a 55 column (e.g. Quantity2 12), the bar height uses width
                                // 206 and the name starts at x 51, wrapped at 201.
                                lineHeight = e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, Width2 - Width - 4).Height + 3;
                                e.Graphics.DrawString(prnText23.TrimStart(), drawFontKitchenFontOption, backgroundColor, new RectangleF(Width - 4, topMargin, Width2 - Width - 4, lineHeight), StringLeft);
                                topMargin += e.Graphics.MeasureString(prnText23, drawFontKitchenFontOption, (Width2 - Width) + 1).Height;
                            }
                        }
                    }




                    // The item memo is printed indented with an asterisk whenever Memo1 is not
                    // null; an empty Memo1 still prints the bare prefix.
                    if (ii.Memo1 != null)
                    {
                        prnText = "   *" + ii.Memo1;
                        lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                        e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                        topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;




                    }
                    // A dashed separator in Arial 10 closes each item block.
                    prnText = "------------------------------------------";
                    lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial10Regular).Height + 3;
                    e.Graphics.DrawString(prnText, Printing.drawFontArial10Regular, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                    topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial10Regular).Height + 3;






                }




            }
            else if (PageResendAllorItem == 1)//item
            {
                // The row handle is read from the main view of gcSales and the item from
                // gridView1. A negative handle, which DevExpress uses for non-data rows, ends the
                // page after the header has already been drawn.
                int currentRow = (gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
                Model.InvoiceItem ii = (Model.InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (currentRow < 0) { return; }




                prnByGuestNo = "";
                bool printItem = false;
                // The item prints only when this printer's flag and BOption1 are both set; a
                // PagePrinterNo outside 1 to 10 leaves printItem false.
                switch (PagePrinterNo)
                {
                    case 1: printItem = ii.PrinterNo1; break;
                    case 2: printItem = ii.PrinterNo2; break;
                    case 3: printItem = ii.PrinterNo3; break;
                    case 4: printItem = ii.PrinterNo4; break;
                    case 5: printItem = ii.PrinterNo5; break;
                    case 6: printItem = ii.PrinterNo6; break;
                    case 7: printItem = ii.PrinterNo7; break;
                    case 8: printItem = ii.PrinterNo8; break;
                    case 9: printItem = ii.PrinterNo9; break;
                    case 10: printItem = ii.PrinterNo10; break;
                }

                if (printItem && ii.BOption1)
                {
                    string[] parseString = Regex.Split(Regex.Replace(Regex.Replace(ii.Name, "\\n # Discount (.*)#", ""), "# Discount (.*)#", ""), @"\*\*\ ");
                    string addMemo = "";
                    if (parseString.Length > 1) addMemo = "\\n** " + parseString[1] + "\n";


                    // The printed name comes from the menu item found by MenuID, as in order mode.
                    ServiceItem si = serviceItemList.Find(a => a.ID == ii.MenuID);



                    if (Store.OrderByGuest == "1")
                    { prnText = addMemo + ii.Quantity + " G" + ii.GuestNoS + " " + getItemNameToKitchen(si); }
                    else
                    {
                        prnText = addMemo + ii.Quantity + " " + getItemNameToKitchen(si);
                    }




                    // Only with PrintKitchenNameOption "2" and a non-blank kitchen name is text
                    // added to prnByGuestNo.
                    if (Store.PrintKitchenNameOption == "2" && si.NameKitchen.Trim().Length > 0) { prnByGuestNo = prnByGuestNo + addMemo + ii.Quantity + " " + si.NameKitchen; }


                    lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                    e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                    topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;


                    // Modifiers are sorted back into the item as in order mode, but every entry is
                    // drawn as a plain full-width black line with 3 units of padding, and the
                    // reversed style is not used here.
                    if (ii.Modifiers != null)
                    {
                        ii.Modifiers = ii.Modifiers.OrderBy(z => z.DispOrder).ToList();
                        foreach (Model.InvoiceItemModifier iim in ii.Modifiers)
                        {
                            if (!iim.SpecialMemo)
                            {
                                Model.Modifier sim = modifierList.Find(a => a.ID == iim.MenuModifierID);
                                prnText = "   " + iim.Quantity + " " + getModifierNameToKitchen(sim);
                            }
                            else
                            {
                                prnText = "   " + iim.Quantity + " " + getSpecialMemoNameToKitchen(iim);
                            }


                            lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                            e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                            topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;

                        }
                    }

                    // The memo line is printed the same way as in order mode.
                    if (ii.Memo1 != null)
                    {
                        //----------------------------------------
                        prnText = "   *" + ii.Memo1;
                        lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                        e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                        topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;

                    }

                    // A separator follows the single item only when it was printed.
                    prnText = "------------------------------------------";
                    lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial10Regular).Height + 3;
                    e.Graphics.DrawString(prnText, Printing.drawFontArial10Regular, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
                    topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial10Regular).Height + 3;
                }






            }




            // With KitchenPrintTotalQuantity "1", a centred total is printed; e.g. order-mode
            // items of quantity 2 and 3 give "Total Item Quantity : 5".
            if (Store.KitchenPrintTotalQuantity == "1")
            {

                prnText = "Total Item Quantity : " + TotalItemQty.ToString();
                lineHeight = e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height + 3;
                e.Graphics.DrawString(prnText, drawFontKitchenFontOption, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringCenter);
                topMargin += e.Graphics.MeasureString(prnText, drawFontKitchenFontOption, (int)lMaxLength).Height;
            }

            // A lone dot in Arial 19 bold is the last thing drawn, which places a mark one large
            // line below the final content.
            prnText = ".";
            lineHeight = e.Graphics.MeasureString(prnText, Printing.drawFontArial19Bold).Height + 3;
            e.Graphics.DrawString(prnText, Printing.drawFontArial19Bold, StringColor, new RectangleF(leftMargin, topMargin, lPageWidth, lineHeight), StringLeft);
            topMargin += e.Graphics.MeasureString(prnText, Printing.drawFontArial19Bold).Height + 3;
        }
        //---------------------------------------------------------------------

    }
}
