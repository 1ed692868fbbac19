/*
 * Builds and prints the customer check for the current invoice, and handles the sales screen's
 * refund marking, order start or reopen, panel show and hide, cook-time titles and voiding from
 * order history. printCheck_BOLD reads the Store and StationSetting values, the form's invoice and
 * invoiceItemList, and the name from reorganizedBusinessName. It builds one string of text mixed
 * with ESCph control codes and sends it to the receipt printer in a single call. btnOrder_Click
 * checks the table and password, then hands off to the table or takeout handlers.
 * plSales_VisibleChanged marks the table as opened when the panel shows and releases it when the
 * panel hides, sharing PageTableID, PageCurrentOrderOptions, OH_InvoiceStatus and
 * bOrderFromOrderHistory with the other handlers.
 */
using System;
using System.Net.Http;
using QuateRio.Common;
using QuateRio.Model;
using Newtonsoft.Json;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Dapper;

namespace QuateRio.View
{
    #region DEFINES
    using QuateRio;
    using QuateRio.View;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Microsoft.Win32;
    using System.Security.Permissions;

    using DevExpress.XtraGrid;
    #endregion

    public partial class frmSales : Form
    {
        #region Button Order Visible control
        /// <summary>
        /// Returns nothing, and every failure ends in a message box, so callers cannot tell whether
        /// the check printed. Item lines use 42 columns. The first line of an item has the quantity
        /// padded to 3 plus a space, the name padded to 28, then either the price in 10 columns or,
        /// with guest ordering, a 2-wide guest number and an 8-wide price. The totals lines below
        /// use the same 42 columns.
        /// </summary>
        private void printCheck_BOLD()
        {
            try
            {
                // "None" means no receipt printer is set for this station, so the method returns
                // silently without a message.
                if (StationSetting.ReceiptPrinter == "None")
                    return;
                // Stops with a warning when Util.checkIfPrinter rejects the configured printer
                // name, before any text is built.
                if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {

                    MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, "Warning!");
                    return;
                }
                // With guest ordering on, this printout uses the non-void items sorted by guest
                // number; the form's own item list is left as it is.
                System.Collections.Generic.IEnumerable<InvoiceItem> printItemList = this.invoiceItemList;
                if (Store.OrderByGuest == "1") //ordering Page order by guests #
                    printItemList = this.invoiceItemList.Where(x => x.IsVoid == false).OrderBy(x => x.GuestNo).ToList();

                string strDashLine = "";

                // Names longer than 40 characters may come back split over two lines.
                string tStoreName = reorganizedBusinessName();

                string tStorePhNo = "";
                decimal prePaidAmt = 0;

                // Only a 10-digit phone number is reformatted, for example "1234567890" becomes
                // "123-456-7890". Any other length is printed exactly as stored.
                if (Store.PhoneNo.Length == 10)
                    tStorePhNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                else
                    tStorePhNo = Store.PhoneNo;

                // The header is centered. The store name is printed with escEmpOn, and each
                // following line starts with escBigCharOff.
                strDashLine = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + tStoreName + "\n";
                strDashLine = strDashLine + ESCph.escBigCharOff + tStorePhNo + "\n";
                strDashLine = strDashLine + ESCph.escBigCharOff + Store.Address + "\n" + Store.City +" " + Store.State + " " + Store.Zipcode + "\n";
                strDashLine = strDashLine + "\n";
                // The date and time are right-aligned and formatted with the current culture's
                // short-date and long-time patterns.
                strDashLine = strDashLine + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + "\n\n";
                // Only OrderType 1 prints a table line. PadLeft(4) right-aligns short values, so
                // TableNo 5 gives "  #5", while longer values are not padded.
                if (invoice.OrderType == 1)
                    strDashLine = strDashLine + (ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n");
                strDashLine = strDashLine + (ESCph.escDoubleWidth + ESCph.escEmpOn + "Order No." + ("#" + invoice.OrderNoH).PadLeft(4) + "\n");
                // Only takeout orders print the customer name, and the order-type text follows on
                // its own line.
                if (invoice.OrderTypeH == "Takeout")
                {
                    strDashLine = strDashLine + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                }
                strDashLine = strDashLine + (ESCph.escBigCharOff + invoice.OrderTypeH + "\n");
                strDashLine = strDashLine + ESCph.escBigCharOff + (ESCph.escCenter + "-----------------------------------------\n");

                // tStr collects the printed lines of one item and i_Modi the lines of its
                // modifiers. tDis holds a discount tag moved to its own line, and tMo holds a
                // "($...)" price part split off a long name. All four are reset for each item.
                string tStr = "";
                string i_Item = "";
                string i_Modi = "";

                string modiOrItem = "";

                string tDis = "";
                string tMo = "";

                foreach (InvoiceItem item in printItemList)
                {
                    if (item.K_Prepaid == true)
                    {
                        // Prepaid amount is deposit plus gift deposit minus deposit tax, for
                        // example 50 + 10 - 5 = 55. Only a positive amount adds the Prepaid text,
                        // formatted as currency for the current culture.
                        prePaidAmt = item.DepositAmount + item.DepositGiftAmount - item.DepositTax;
                        i_Item = item.Name;
                        if (prePaidAmt > 0)
                        {
                            i_Item = i_Item + " Prepaid(" + prePaidAmt.ToString("C") + "," + item.K_Option1 + "M)";
                        }
                    }
                    else
                    {
                        i_Item = item.Name;
                    }
                    tMo = "";
                    tDis = "";
                    // A discount tag inside the name ("# Discount ...#") is cut out of the item
                    // text and printed on its own line below the item. nameParts[1] is the text
                    // between the first and second '#'.
                    if (i_Item.Contains("# Discount"))
                    {
                        // The pattern is greedy, so everything from "# Discount " to the last '#'
                        // is removed. "Burger # Discount 10%#" leaves "Burger ", and splitting on
                        // '#' gives tDis "#  Discount 10%".
                        string result = System.Text.RegularExpressions.Regex.Replace(i_Item, @"# Discount (.*)#", "");
                        string[] nameParts = System.Text.RegularExpressions.Regex.Split(i_Item, "#");
                        tDis = "# " + nameParts[1];

                        // When the remaining name is longer than 34 characters, the text after the
                        // first "($" moves to tMo and only the text before it stays as the item
                        // name. Any text after a second "($" is dropped.
                        if (result.Length > 34)
                        {
                            string[] priceParts = System.Text.RegularExpressions.Regex.Split(result, @"\(\$");
                            if (priceParts.Length > 1)
                                tMo = "($" + priceParts[1];
                            i_Item = priceParts[0];
                            tMo = tMo.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            i_Item = result.TrimEnd().TrimEnd('\n');
                            tMo = "";
                        }

                    }
                    else if (i_Item.Contains("** "))
                    {
                        string baseName = "";
                        // Text after the first "** " becomes the tag line, and the text before it
                        // is the name. Only nameParts[1] is kept, so anything after a second "** "
                        // is not printed.
                        string[] nameParts = System.Text.RegularExpressions.Regex.Split(i_Item, @"\*\* ");
                        tDis = "** " + nameParts[1];

                        baseName = nameParts[0].TrimEnd();
                        // Uses the same 34-character rule as the discount case: a longer base name
                        // has its "($...)" part moved to tMo.
                        if (baseName.Length > 34)
                        {
                            string[] priceParts = System.Text.RegularExpressions.Regex.Split(baseName, @"\(\$");
                            if (priceParts.Length > 1)
                            {
                                tMo = "($" + priceParts[1];
                            }
                            i_Item = priceParts[0];

                            tMo = tMo.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            i_Item = baseName.TrimEnd().TrimEnd('\n');
                            tMo = "";
                        }
                    }

                    bool boFirst = true;
                    // The loop has no increment. It ends because each pass either cuts 27
                    // characters off i_Item or sets it to "". Because the condition trims the name
                    // first, an empty or all-space name prints no line, not even its quantity or
                    // price.
                    for (int j = 0; j < i_Item.Trim().Length; )
                    {
                        if (boFirst)
                            tStr = tStr + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        else
                            tStr = tStr + "     ";

                        // A 40-character name prints its first 27 characters with the quantity and
                        // price. The loop then runs again with 13 characters left, printed as a
                        // continuation line indented by 5 spaces.
                        if (i_Item.Length > 27)
                        {
                            if (boFirst)
                            {
                                tStr = tStr + i_Item.Substring(0, 27).PadRight(28, ' ');
                                if (Store.OrderByGuest == "1") //ordering Page order by guests #
                                    tStr = tStr + item.GuestNoS.PadLeft(2, ' ') + item.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                else
                                    tStr = tStr + item.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                            }
                            else
                            {
                                // A continuation chunk gets a leading '-' unless it already starts
                                // with a space, and the price column stays blank.
                                if (i_Item.Substring(0, 1) != " ")
                                    tStr = tStr + ("-" + i_Item.Substring(0, 27)).PadRight(27, ' ') + "          \n";
                                else
                                    tStr = tStr + (i_Item.Substring(0, 27)).PadRight(28, ' ') + "          \n";
                            }
                            i_Item = i_Item.Substring(27);
                        }
                        else
                        {
                            if (boFirst)
                            {
                                tStr = tStr + i_Item.PadRight(28, ' ');
                                if (Store.OrderByGuest == "1") //ordering Page order by guests #
                                    tStr = tStr + item.GuestNoS.PadLeft(2, ' ') + item.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                else
                                    tStr = tStr + item.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                            }
                            else
                            {
                                if (i_Item.Substring(0, 1) != " ")
                                    tStr = tStr + ("-" + i_Item).PadRight(27, ' ');
                                else
                                    tStr = tStr + (i_Item).PadRight(28, ' ');
                                tStr = tStr + "          \n";
                                // Clearing i_Item here ends the loop after a continuation line. In
                                // that case the tag check below sees an empty i_Item.
                                i_Item = "";
                            }


                            // The tag and the split-off price are printed only after the last
                            // chunk of the name. The tag alone is indented 4 spaces. With a price
                            // part, both lines are indented 5 spaces. When the name remainder plus
                            // the price part would exceed 38 characters, a blank line comes before
                            // the price part.
                            if (tDis.Length > 0)
                            {
                                if (tMo == "")
                                    tStr = tStr + "    " + tDis + "\n";
                                else if (i_Item.Length + tMo.Length > 38)
                                {
                                    tStr = tStr + "\n" + "     " + tMo + "\n";
                                    tStr = tStr + "     " + tDis + "\n";
                                }
                                else
                                {
                                    tStr = tStr + "     " + tMo + "\n";
                                    tStr = tStr + "     " + tDis + "\n";
                                }
                                i_Item = "";
                            }
                            else
                                i_Item = "";
                        }
                        boFirst = false;
                    }

                    // Modifiers wrap the same way in a narrower layout. The quantity is padded to
                    // 5 plus a space, names come in 24-character chunks padded to 26, and
                    // continuation lines are indented 7 spaces. Only a price above zero is
                    // printed, so free modifiers leave the 10-column price area blank.
                    if (item.Modifiers != null)
                    {
                        i_Modi = "";
                        foreach (InvoiceItemModifier iim in item.Modifiers)
                        {
                            modiOrItem = iim.Name;
                            boFirst = true;
                            // Unlike the item loop, this condition does not trim, so an all-space
                            // modifier name still prints a quantity line. An empty name prints
                            // nothing.
                            for (int j = 0; j < modiOrItem.Length; )
                            {
                                if (boFirst)
                                    i_Modi = i_Modi + iim.Quantity.ToString().PadLeft(5, ' ') + " "; //Quantity
                                else
                                    i_Modi = i_Modi + "       ";

                                // A 30-character modifier name prints 24 characters with its
                                // quantity, then a 6-character continuation with a leading '-'.
                                if (modiOrItem.Length > 24)
                                {
                                    if (boFirst)
                                    {
                                        i_Modi = i_Modi + modiOrItem.Substring(0, 24).PadRight(26, ' '); //33-7=26
                                        if (iim.Price > 0)
                                            i_Modi = i_Modi + iim.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            i_Modi = i_Modi + "          \n";
                                    }
                                    else
                                    {
                                        if (modiOrItem.Substring(0, 1) != " ")
                                            i_Modi = i_Modi + (("-" + modiOrItem.Substring(0, 24)).PadRight(25, ' ')) + "\n";
                                        else
                                            i_Modi = i_Modi + (modiOrItem.Substring(0, 24)).PadRight(26, ' ') + "\n";
                                    }
                                    modiOrItem = modiOrItem.Substring(24);
                                }
                                else
                                {
                                    if (boFirst)
                                    {
                                        i_Modi = i_Modi + (modiOrItem).PadRight(26, ' ');
                                        if (iim.Price > 0)
                                            i_Modi = i_Modi + iim.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            i_Modi = i_Modi + "          \n";
                                    }
                                    else
                                    {
                                        if (modiOrItem.Substring(0, 1) != " ")
                                            i_Modi = i_Modi + (("-" + modiOrItem).PadRight(25, ' '));
                                        else
                                            i_Modi = i_Modi + (modiOrItem).PadRight(26, ' ');
                                        i_Modi = i_Modi + "          \n";
                                    }
                                    modiOrItem = "";
                                }
                                boFirst = false;
                            }
                        }
                    }
                    // Each item's modifier lines follow directly after its own lines. The block is
                    // prefixed with escLeft so items print left-aligned after the centered header.
                    tStr = tStr + i_Modi;

                    strDashLine = strDashLine + ESCph.escLeft + tStr;
                    tStr = "";
                    i_Modi = "";
                }

                strDashLine = strDashLine + tStr;
                strDashLine = strDashLine + "-----------------------------------------\n\n";

                // Each total line is a label right-aligned to 31 columns plus an amount padded to
                // 11, so amounts line up under the 42-column item prices.
                strDashLine = strDashLine + ESCph.escEmpOn+ "                      Subtotal:" + invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                // A discount line is printed only when the fixed discount plus the rate discount
                // is positive, and the printed amount is that sum.
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    string fAmt = "";
                    // Discount names longer than 3 characters replace the "Discount:" label. A
                    // name over 30 characters is cut to 28 plus "..:", and a shorter one is
                    // left-padded to 30 plus ":". Both give a 31-character label.
                    if (invoice.DiscountName.Length > 3)
                    {
                        fAmt = invoice.DiscountName.Trim();
                        if (fAmt.Length > 30)
                        {
                            fAmt = fAmt.Substring(0, 28) + "..:";
                        }
                        else
                        {
                            fAmt = fAmt.PadLeft(30, ' ') + ":";
                        }
                        strDashLine = strDashLine + fAmt + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    else
                        strDashLine = strDashLine + "                      Discount:" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                }
                // Tax is printed only when positive.
                if (invoice.Tax > 0)
                    strDashLine = strDashLine + "                           Tax:" + invoice.Tax.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                // Gratuity is printed only for tip type 10 with a positive tip and at least
                // GratuityNoOfCustomers seats. If that setting is not numeric, Convert.ToInt16
                // throws and the whole check is abandoned through the catch.
                if ((invoice.PaidTipType == 10) && (invoice.PaidTip > 0) && (invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers)))
                    strDashLine = strDashLine + "                      Gratuity:" + invoice.PaidTip.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";

                strDashLine = strDashLine + "                         Total:" + invoice.Total.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n\n\n";
                strDashLine = strDashLine + ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n\n";

                // Suggested tips are a percentage of Amount minus DiscAmount only, without
                // DiscRateAmt. For example, Amount 40.00 with Tip1 15 gives 40 × 15 × 0.01 = 6.00.
                decimal TIP1Amt = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * (decimal).01;
                decimal TIP2Amt = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * (decimal).01;
                decimal TIP3Amt = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * (decimal).01;
                // Suggestions appear only when no tip has been paid. Option 1 prints the three
                // tips on one line. Option 2 prints each tip with Total plus that tip, for example
                // 43.20 + 6.00 = 49.20. Any other option prints no suggestions.
                if (invoice.PaidTip == 0)
                {
                    if (Store.TipGuideOption == 1)
                    {
                        strDashLine = strDashLine + ESCph.escCenter + "Suggested Tip:\n";
                        strDashLine = strDashLine + Store.Tip1.ToString() + "%:" + TIP1Amt.ToString("C") + "  ";
                        strDashLine = strDashLine + Store.Tip2.ToString() + "%:" + TIP2Amt.ToString("C") + "  ";
                        strDashLine = strDashLine + Store.Tip3.ToString() + "%:" + TIP3Amt.ToString("C") + "\n\n";
                    }
                    else if (Store.TipGuideOption == 2)
                    {
                        strDashLine = strDashLine + ESCph.escCenter + "Suggested Tip:\n";
                        strDashLine = strDashLine + Store.Tip1.ToString() + "% :" + TIP1Amt.ToString("C") + "    Total:" + (invoice.Total + TIP1Amt).ToString("C") + "\n";
                        strDashLine = strDashLine + Store.Tip2.ToString() + "% :" + TIP2Amt.ToString("C") + "    Total:" + (invoice.Total + TIP2Amt).ToString("C") + "\n";
                        strDashLine = strDashLine + Store.Tip3.ToString() + "% :" + TIP3Amt.ToString("C") + "    Total:" + (invoice.Total + TIP3Amt).ToString("C") + "\n\n\n";
                    }
                }
                

                // With ForceCutPrinter, the cut-after-feed code is appended to the same string and
                // sent in one PrintString call. Otherwise the text is printed first and a separate
                // PartialCut call with 50 follows.
                if (StationSetting.ForceCutPrinter)
                {
                    strDashLine = strDashLine + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    strDashLine = strDashLine + "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strDashLine);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strDashLine);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception exc)
            {
                // An exception shows its full text. If it is thrown before PrintString, nothing
                // reaches the printer.
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Store names of 40 characters or fewer are returned unchanged. Longer names are split on
        /// single spaces. Two words go on two lines, three words put the first word alone on line
        /// one, and four words put two on each line. Any other word count is returned unchanged.
        /// Consecutive spaces create empty parts that change the word count. After an exception,
        /// the result is "".
        /// </summary>
        private string reorganizedBusinessName()
        {
            string StoreName = "";
            try
            {
                if (Store.Name.Length > 40)
                {
                    string[] nameParts = Store.Name.Split(' ');
                    if (nameParts.Length == 2)
                    {
                        StoreName = nameParts[0].Trim() + "\n" + nameParts[1].Trim();
                    }
                    else if (nameParts.Length == 3)
                    {
                        StoreName = nameParts[0].Trim() + "\n" + nameParts[1].Trim() + " " + nameParts[2].Trim();
                    }
                    else if (nameParts.Length == 4)
                    {
                        StoreName = nameParts[0].Trim() + " " + nameParts[1].Trim() + "\n" + nameParts[2].Trim() + " " + nameParts[3].Trim();
                        StoreName = StoreName.Replace("\n\n", "\n");
                    }
                    else
                        StoreName = Store.Name;
                }
                else
                    StoreName = Store.Name;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
            return StoreName;
        }

        /// <summary>
        /// Returns the current order option, with the table number appended for Dining, for example
        /// "Dining 12".
        /// </summary>
        private string getOrderTypeForPrint()
        {
            string strOrderTypeForPrint = PageCurrentOrderOptions;
            try
            {
                if (PageCurrentOrderOptions == "Dining")
                    strOrderTypeForPrint = strOrderTypeForPrint + " " + invoice.TableNo;

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
            return strOrderTypeForPrint;
        }

        private void sample()
        {
        }
        #endregion

        #region Refund
        /// <summary>
        /// Clicking a row always records that item as refundInvoiceItem and its MenuID as the
        /// current menu. Refund marking is toggled only when both OH_InvoiceStatus and the invoice
        /// status are 2. A negative row handle means no data row is focused, so the click is
        /// ignored.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
                return;

            InvoiceItem item = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);
            this.refundInvoiceItem = item;
            intCurrentMenuID = item.MenuID;
            if ((this.OH_InvoiceStatus == 2) && (this.invoice.Status == 2))
            {
                gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
                // An item that is not marked gets both flags set, and an item marked in this
                // session has both cleared. An item refunded earlier has Refund true and
                // RefundThisTime false, so it cannot be changed here.
                if ((item.RefundThisTime == false) && (item.Refund == false))
                {
                    item.Refund = true;
                    item.RefundThisTime = true;
                }
                else
                    if (item.RefundThisTime == true)
                {
                    item.Refund = false;
                    item.RefundThisTime = false;
                }

                // The grid is redrawn first, then totals are recalculated, then the refund
                // figures, all for the "Sales" view.
                showVirtualInvoice(invoiceItemList, "Sales");             
                calculateTotal("Sales");
                calculateRefund("Sales");
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            gridView1.MovePrevPage();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            gridView1.MoveNextPage();
        }

        private void bOption5_Click(object sender, EventArgs e) //Refund button
        {
            refundClicked();
        }

        /// <summary>
        /// Only sets PageRefundClicked to 1 and does no other refund work itself.
        /// </summary>
        private void refundClicked()
        {
            PageRefundClicked = 1;
        }

        /// <summary>
        /// Draws a black 200 by 50 outline at (150, 150) and draws "Sample Text" in 16-point Arial
        /// inside that same rectangle. Only horizontal centering is set, so the text sits at the
        /// top of the box.
        /// </summary>
        public void DrawStringRectangleFFormat(PaintEventArgs e)
        {
            string s = "Sample Text";
            Font drawFont = new Font("Arial", 16);
            SolidBrush drawBrush = new SolidBrush(Color.Black);

            float x = 150;
            float y = 150;
            float width = 200;
            float height = 50;
            RectangleF drawRect = new RectangleF(x, y, width, height);
            Pen redPen = new Pen(Color.Black);
            e.Graphics.DrawRectangle(redPen, x, y, width, height);



            // Set format of string.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;

            // Draw string to screen.
            e.Graphics.DrawString(s, drawFont, drawBrush, drawRect, drawFormat);
        }
        #endregion

        /// <summary>
        /// For Dining, the table button's ToolTip must hold the table ID. It is converted to
        /// PageTableID, and the order is refused when Table.isTableOpened reports that the table is
        /// in use. A non-numeric ToolTip throws and ends in the logging catch.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (PageCurrentOrderOptions == "Dining")
                {
                    if (tableButtonClicked.ToolTip == "")
                    {
                        Util.popupMessage("*                    Please select a table first.                    *\n\n");
                        return;
                    }
                    else
                    {
                        Table table = new Table();
                        PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
                        if (table.isTableOpened(PageTableID))
                        {
                            Util.popupMessage("*                    This Table is being used in another station.                    *\n\n");
                            return;
                        }
                    }
                }
                OH_InvoiceStatus = 0;
                
                //Check if password ordering
                if(Store.RequirePasswordOrdering == "1")
                {
                    frmPassword frmPassword = new frmPassword();
                    frmPassword.WhatLevelCheck = 500;
                    frmPassword.ShowDialog();
                    if (frmPassword.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                        PageCurrentEmployee = frmPassword.CurrentEmployee;
                }
                else if (Store.KeepPasswordTillLogout == "1") 
                {
                    if(PageCurrentEmployee == null)
                    {
                        frmPassword frmPassword3 = new frmPassword();
                        frmPassword3.WhatLevelCheck = 500;
                        frmPassword3.ShowDialog();
                        if (frmPassword3.DialogResult == DialogResult.Cancel)
                        {
                            return;
                        }
                        else
                            PageCurrentEmployee = frmPassword3.CurrentEmployee;
                    }
                }

                // For a new order, only Dining does anything here, by opening the chosen table.
                // The other order types fall through with no action.
                if (InvoiceStatus == 0) //New Order
                {
                    switch(PageCurrentOrderOptions)
                    {
                        case "Dining": tableButton_DoubleClicked();break;
                        case "Takeout": break;
                        case "Delivery": break;
                        case "Bar": break;
                        case "Quick": break;
                    }
                }
                else if (InvoiceStatus == 1) //OpenOrder
                {
                    bOrderFromOrderHistory = false;
                    if (PageCurrentOrderOptions == "Order History")
                    {
                        if (invoice == null)
                            return;
                        if (invoice.Status != 1)
                            return;

                        // The invoice is deep-cloned before the category switch and restored
                        // afterwards. Whatever invokeCategoryButton does to invoice is therefore
                        // undone, and the reopened order keeps its own data.
                        Invoice backup = Util.DeepClone<Invoice>(invoice);

                        PageCurrentOrderOptions = invoice.OrderTypeH;
                        topCategoryButtonResetColor();
                        invokeCategoryButton(PageCurrentOrderOptions);

                        invoice = Util.DeepClone<Invoice>(backup);

                        // Writes the reopened order's identifiers back onto the takeout or table
                        // button, so the handlers below read them as if that button had been
                        // clicked.
                        if (invoice.OrderType == 2)
                        {
                            takeoutButtonClicked.ToolTip = invoice.OrderID.ToString();

                        }
                        else if (invoice.OrderType == 1)
                        {
                            tableButtonClicked.Tag = invoice.OrderID;
                            tableButtonClicked.ToolTip = invoice.TableID.ToString();
                            tableButtonClicked.Name = "bT00";
                        }
                        bOrderFromOrderHistory = true;
                    }

                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining": tableButton_DoubleClicked(); break;
                        case "Takeout": takeoutButton_DoubleClicked(); break;
                        case "Delivery": break;
                        case "Bar": break;
                        case "Quick": break;
                    }
                }
            }
            catch (Exception er)
            {                
                // The log file name joins the month, day and year digits without padding, followed
                // by "-degug.txt".
                string fileT = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-degug.txt";
                Util.writeLogToFile(System.DateTime.Now.ToString() + " ====> " + er.ToString(), fileT);
                MessageBox.Show(er.ToString());
            }
        }

        private void plSales_VisibleChanged(object sender, EventArgs e)
        {
            // On "Order Status" stations, panel visibility changes are ignored unless the screen
            // is showing order history.
            if ((StationSetting.OperationType == "Order Status") && (PageCurrentOrderOptions != "Order History"))
                return;
            var sndr = (Panel)sender;
            try
            {
                string strTableNo = "";
                // Showing the panel marks a Dining table as opened, which is the flag
                // btnOrder_Click checks for other stations. Hiding the panel clears that flag.
                // Both use PageTableID, so it must still name the same table when the panel hides.
                if (sndr.Visible)
                {                    
                    timer_1Min.Enabled = false;

                    if (PageCurrentOrderOptions == "Dining")
                    {
                        Table table = new Table();
                        table.updateTableOpenedStatus(PageTableID, true);
                    }
                    btnOrder.Enabled = false;

                    // Clicking the first category button fills the menu area whenever the panel
                    // opens.
                    this.bCat1.PerformClick();

                    // Outside invoice editing, the basic buttons are enabled only when the item
                    // list is not empty.
                    if (boEditingInvoice == false)
                    {
                        if (this.invoiceItemList.Count == 0)
                        {
                            disableBasicButtons();
                        }
                        else
                        {
                            enableBasicButtons();
                        }
                    }

                    // Status 2 orders come from order history. For them, only refund is enabled
                    // and the right-side buttons are disabled.
                    if (this.OH_InvoiceStatus == 2)
                    {
                        this.btnRefund.Enabled = true;
                        this.disableRightButtons();
                    }
                    else
                    {                        
                        this.enableRightSideButtons();
                    }

                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            if ((this.OH_InvoiceStatus != 2) && (bOrderFromOrderHistory == false))
                            {
                                // A new Dining order takes its table name from currentTablesList
                                // at PageCurrentTableIndex. An index out of range ends in the
                                // catch.
                                strTableNo = strTableNo + "Table No: " + this.currentTablesList[PageCurrentTableIndex].TableName;
                                if (Store.AskNoOfCustomers == "1")
                                {
                                    strTableNo = strTableNo + " (" + PageNoOfCustomersDining + ")";
                                }
                            }
                            else //OrderHistory
                            {
                                // An order from history is looked up in todayOrdersList by
                                // PageSelectedOrderID. SingleOrDefault throws if more than one
                                // order matches, and no match leaves the title empty.
                                Invoice orderHistoryInvoice = todayOrdersList.SingleOrDefault(x => x.OrderID == this.PageSelectedOrderID);

                                if (orderHistoryInvoice != null)
                                {
                                    strTableNo = strTableNo + "Table No: " + orderHistoryInvoice.TableNo;
                                    if (Store.AskNoOfCustomers == "1")
                                    {
                                        strTableNo = strTableNo + " (" + orderHistoryInvoice.Seats + ")";
                                    }
                                }

                            }
                            break;
                        case "Takeout":
                            // The stored takeout text carries "!@#" and "@#$" markers, and both
                            // are removed before display.
                            strTableNo = strTableNo + "Customer : " + this.strTakeoutCustomerNameOrPhoneNo.Replace("!@#", "").Replace("@#$", "").TrimEnd(); //takeout, Contains !@#
                            break;
                        case "Delivery":
                            break;
                        case "Bar":
                            break;
                        case "Quick":
                            break;
                    }
                    this.btnTitle.Text = strTableNo;
                }
                else
                {
                    // Hiding the panel restarts the one-minute timer, clears the editing and
                    // order-history flags, and then calls resetForExit.
                    timer_1Min.Enabled = true;

                    if (PageCurrentOrderOptions == "Dining")
                    {
                        Table table = new Table();
                        table.updateTableOpenedStatus(PageTableID, false);
                    }


                    boEditingInvoice = false;
                    bOrderFromOrderHistory = false;

                    this.resetForExit();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }

        /// <summary>
        /// A three-part CookTime keeps only the second and third parts, so "X 12:30:00 PM" shows as
        /// "12:30:00 PM". Other values are shown whole.
        /// </summary>
        private void displayTitle()
        {
            if (invoice != null)
                if (invoice.CookTime != "")
                {
                    string[] sCookTime = invoice.CookTime.Split(' ');
                    string _cookTime = "";

                    if (sCookTime.Length == 3)
                        _cookTime = sCookTime[1] + " " + sCookTime[2];
                    else
                        _cookTime = invoice.CookTime;
                    // An existing cook time is replaced only where it matches the "h:mm:ss AM/PM"
                    // pattern, so text in another format stays. Without one, the cook time is
                    // appended after "<br>", or becomes the whole title when the title is empty.
                    if (this.btnTitle.Text.ToString().Contains("Cook Time"))
                    {
                        string txt2 = "Cook Time: " + _cookTime;
                        Regex rgx = new Regex(@"Cook Time:\s(\d+):(\d+):(\d+)\s(\w)M");
                        this.btnTitle.Text = rgx.Replace(this.btnTitle.Text, txt2);
                    }
                    else
                    {
                        if (this.btnTitle.Text.Length > 0)
                            this.btnTitle.Text = this.btnTitle.Text + "<br>Cook Time: " + _cookTime;
                        else
                            this.btnTitle.Text = "Cook Time: " + _cookTime;
                    }
                }
        }

        /// <summary>
        /// Uses the same cook-time logic as displayTitle, but writes to the order history title
        /// label.
        /// </summary>
        private void displayTitleOH()
        {
            if (invoice != null)
                if (invoice.CookTime != "")
                {
                    string[] sCookTime = invoice.CookTime.Split(' ');
                    string _cookTime = "";

                    if (sCookTime.Length == 3)
                        _cookTime = sCookTime[1] + " " + sCookTime[2];
                    else
                        _cookTime = invoice.CookTime;
                    if (this.lblTitleOH.Text.ToString().Contains("Cook Time"))
                    {
                        string txt2 = "Cook Time: " + _cookTime;
                        Regex rgx = new Regex(@"Cook Time:\s(\d+):(\d+):(\d+)\s(\w)M");
                        this.lblTitleOH.Text = rgx.Replace(this.lblTitleOH.Text, txt2);
                    }
                    else
                    {
                        if (this.lblTitleOH.Text.Length > 0)
                            this.lblTitleOH.Text = this.lblTitleOH.Text + "<br>Cook Time: " + _cookTime;
                        else
                            this.lblTitleOH.Text = "Cook Time: " + _cookTime;
                    }
                }
        }

        #region Order History
        private void gvOrderHistory_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            this.gvOrderHistory.ClearSelection();
        }

        private void lTax2OH_Click(object sender, EventArgs e)
        {
            
        }

    

        private void btnVoid_Click(object sender, EventArgs e)
        {
            if (this.gvOrderHistory.FocusedRowHandle < 0)
                return;
            if (this.gvOrderHistory.RowCount < 1)
                return;

            int[] selectedRows = this.gridView3.GetSelectedRows();
                        
            // Example: with 5 item rows and 2 selected, only those items are voided. With 0 or all
            // 5 selected, or on station 8888888, the whole order is voided.
            if (invoice.StationID != 8888888 && selectedRows.Count() != 0 && selectedRows.Count() != this.gridView3.RowCount)
                voidItems();
            else
                voidOrder();
        }
        #endregion
    }
}
