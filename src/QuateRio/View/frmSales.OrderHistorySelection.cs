/*
 * Drives the order-history panel of the sales form and its print-check action. When a history row
 * gets focus, the focused Invoice goes into the shared invoice field. The void, edit, payment, tip
 * and reprint buttons are then set from its status, station ID and payments, and the per-tender
 * totals are filled in. Its items are reloaded into invoiceItemList for display and totals. The
 * order of calls matters, because each step overwrites shared form state (invoice,
 * invoiceItemList, PageSelectedOrderID, InvoiceStatus) that the next one reads. Other helpers mark
 * Order_Details rows as kitchen- or label-printed, both in the database and on the in-memory
 * items.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Common;
using QuateRio.Model;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using POSLink;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using A = DocumentFormat.OpenXml.Drawing;
using Barcode = Zen.Barcode;
using C = DocumentFormat.OpenXml.Drawing.Charts;
using EventLog = System.Diagnostics.EventLog;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using MessageBox = System.Windows.Forms.MessageBox;
using Regex = System.Text.RegularExpressions.Regex;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Convert Option
        /// <summary>
        /// Maps order type codes 1 to 5 to display names, for example 3 gives "Delivery". Any other
        /// value, including 0 or a negative number, returns the empty string.
        /// </summary>
        private string convertOrderType(int orderType)
        {
            string sOptionName = "";
            try
            {
                switch (orderType)
                {
                    case 1:
                        sOptionName = "Dining";
                        break;
                    case 2:
                        sOptionName = "Takeout";
                        break;
                    case 3:
                        sOptionName = "Delivery";
                        break;
                    case 4:
                        sOptionName = "Bar";
                        break;
                    case 5:
                        sOptionName = "Quick";
                        break;
                }
            }
            catch (Exception ex) { }
            return sOptionName;
        }

        #endregion

        #region updatePrintedFlag

        /// <summary>
        /// Marks each item in invoiceItemList as printed when it has Printed 0 and BOption1 set,
        /// writing Printed and BOption1 as '1' to its Order_Details row by DetailsID. If the write
        /// fails, the error is shown and the item keeps Printed 0, so a later call tries it again.
        /// </summary>
        private void updatePrintedFlag()
        {
            string query = "";
            foreach (InvoiceItem ii in invoiceItemList)
            {
                if (ii.Printed == 0 && ii.BOption1)
                {
                    query = "UPDATE Order_Details Set Printed = '1', BOption1 = '1' Where DetailsID = '" + ii.DetailsID + "'";
                    if (!ii.updateInvoiceItemToDBwithQuery(query))
                    {
                        MessageBox.Show(ii.ErrorMessage);
                        continue;
                    }
                    // The in-memory flags change only after the database write succeeds, so memory
                    // never claims a print that was not stored.
                    ii.Printed = 1;
                    ii.ModifierModified = false;
                }
            }
        }
        /// <summary>
        /// Reverses the printed mark for every item in invoiceItemList with Printed 1, setting it
        /// back to '0' in the database. BOption1 is left as it is. ModifierModified is set to true,
        /// the opposite of what updatePrintedFlag leaves.
        /// </summary>
        private void resetPrintedFlag()
        {
            string query = "";
            foreach (InvoiceItem ii in invoiceItemList)
            {
                if (ii.Printed == 1)
                {
                    query = "UPDATE Order_Details Set Printed = '0' Where DetailsID = '" + ii.DetailsID + "'";
                    if (!ii.updateInvoiceItemToDBwithQuery(query))
                    {
                        MessageBox.Show(ii.ErrorMessage);
                        continue;
                    }
                    ii.Printed = 0;
                    ii.ModifierModified = true;
                }
            }
        }
        /// <summary>
        /// Looks the item up in todayOrdersItemsList by DetailsID and returns silently when there
        /// is no match. The label flag is written only while PrintedLabel is 0 and BOption2 is set,
        /// so calls after the first success for the same item change nothing.
        /// </summary>
        private void updatePrintedLabelFlag(Guid parDetailsID)
        {
            string query = "";
            InvoiceItem ii = todayOrdersItemsList.FirstOrDefault(x => x.DetailsID == parDetailsID);
            if (ii == null) return;
            if (ii.PrintedLabel == 0 && ii.BOption2)
            {
                query = "UPDATE Order_Details Set PrintedLabel = '1', BOption2 = '1' Where DetailsID = '" + ii.DetailsID + "'";
                if (!ii.updateInvoiceItemToDBwithQuery(query))
                {
                    MessageBox.Show(ii.ErrorMessage);
                    return;
                }
                ii.PrintedLabel = 1;
            }
        }
        /// <summary>
        /// Same single-item label update, but it searches invoiceItemList instead of
        /// todayOrdersItemsList.
        /// </summary>
        private void updatePrintedLabelFlag_OLD(Guid parDetailsID)
        {
            string query = "";
            InvoiceItem ii = invoiceItemList.FirstOrDefault(x => x.DetailsID == parDetailsID);
            if (ii == null) return;
            if (ii.PrintedLabel == 0 && ii.BOption2)
            {
                query = "UPDATE Order_Details Set PrintedLabel = '1', BOption2 = '1' Where DetailsID = '" + ii.DetailsID + "'";
                if (!ii.updateInvoiceItemToDBwithQuery(query))
                {
                    MessageBox.Show(ii.ErrorMessage);
                    return;
                }
                ii.PrintedLabel = 1;
            }
        }

        /// <summary>
        /// Records which label printer (1, 2 or 3) handled the item, on the in-memory item only;
        /// any other printer number changes no per-printer field. The overall PrintedLabel update
        /// below still runs either way.
        /// </summary>
        private void updatePrintedLabelFlagPerPrinter(Guid parDetailsID, int parPrinter)
        {
            InvoiceItem ii = todayOrdersItemsList.FirstOrDefault(x => x.DetailsID == parDetailsID);
            if (ii == null) return;
            switch (parPrinter)
            {
                case 1:
                    ii.PrintedLabel1 = 1;
                    break;
                case 2:
                    ii.PrintedLabel2 = 1;
                    break;
                case 3:
                    ii.PrintedLabel3 = 1;
                    break;
            }

            // The overall label flag is set after whichever printer reports first, provided
            // BOption2 is set, so one printer is enough for the item to count as label-printed.
            updatePrintedLabelFlag(parDetailsID);
        }

        /// <summary>
        /// Batch form of the label update over invoiceItemList. A failed write shows the error and
        /// moves on to the next item.
        /// </summary>
        private void updatePrintedLabelFlag_OLD()
        {
            string query = "";
            foreach (InvoiceItem ii in invoiceItemList)
            {
                if (ii.PrintedLabel == 0 && ii.BOption2)
                {
                    query = "UPDATE Order_Details Set PrintedLabel = '1', BOption2 = '1' Where DetailsID = '" + ii.DetailsID + "'";
                    if (!ii.updateInvoiceItemToDBwithQuery(query))
                    {
                        MessageBox.Show(ii.ErrorMessage);
                        continue;
                    }
                    ii.PrintedLabel = 1;
                }
            }
        }
        #endregion
        #region updatePrintedFlag_OlineOrder
        /// <summary>
        /// Marks each unprinted item of the given online-order list as printed. The in-memory
        /// Printed flag is set before the database write, so an item whose write fails still reads
        /// as printed in memory. Failures are written to a daily CardLog file rather than shown to
        /// the user.
        /// </summary>
        private void updatePrintedFlag_OnlineOrder(BindingList<InvoiceItem> parInvoiceItemList_OnlineOrder)
        {
            string query = "";
            string sQtr = "";
            try
            {
                foreach (InvoiceItem ii in parInvoiceItemList_OnlineOrder)
                {
                    if (ii.Printed == 0)
                    {
                        ii.Printed = 1;
                        query = "UPDATE Order_Details Set Printed = '1' Where DetailsID = '" + ii.DetailsID + "'";
                        if (!ii.updateInvoiceItemToDBwithQuery(query))
                        {
                            // The log file name joins month, day and year without zero padding,
                            // followed by "-CardLog.txt".
                            sQtr = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(" 10. ERROR - updated kitchen printed flag ", sQtr);
                        }
                    }
                }
                // This success line is logged after the loop whether or not any individual write
                // failed.
                sQtr = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                Util.writeLogToFile(" 10. updated kitchen printed flag\n", sQtr);
            }
            catch (Exception ex)
            {
                sQtr = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                Util.writeLogToFile(" 10. ERROR - updated kitchen printed flag " + ex.ToString(), sQtr);
            }
        }
        #endregion
        /// <summary>
        /// Delegates to a method that other code can call without raising a grid event.
        /// </summary>
        private void gvOrderHistory_Click(object sender, EventArgs e)
        {
            gvOrderHistory_Clicked_Programmatically();
        }
        /// <summary>
        /// Returns when no row is focused (negative handle). It loads the focused Invoice into the
        /// shared invoice field and sets button states from status and station ID. It then calls
        /// gvOrderHistoryClicked, which reads the row again and sets btnEdit, btnVoid and the tip
        /// and payment buttons once more for each status branch.
        /// </summary>
        private void gvOrderHistory_Clicked_Programmatically()
        {
            if (gvOrderHistory.FocusedRowHandle < 0)
                return;
            invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
            // This flag is true only around the company-member lookup and is cleared before the
            // button logic runs.
            boOrderHistoryGridClcked = true;
            #region Card Part
            // With NFCCardType 2 on a server station, the first company member found for
            // invoice.SOption2 has its full name shown in lblCommentOH. gvOrderHistoryClicked
            // later clears that label before adding customer text.
            if (Store.NFCCardType == 2 && StationSetting.ServerFlag)
            {
                companyMemberList = new List<CompanyMember>();
                CompanyMember cm = new CompanyMember();
                cm.GetCompanyMembersInfo(companyMemberList, invoice.SOption2);
                if (companyMemberList.Count > 0)
                {
                    lblCommentOH.Text = companyMemberList[0].FullName;
                }
            }
            #endregion
            boOrderHistoryGridClcked = false;
            // change buttons
            if (invoice.Status == 1)
            {
                // Status 1 at station 8888888 only disables reprinting and leaves btnVoid as it
                // was. Other status-1 invoices can be voided.
                if (invoice.StationID == 8888888)
                {
                    btnReprintReceiptOH.Enabled = false;
                }
                else
                {
                    btnVoid.Enabled = true;
                    btnReprintReceiptOH.Enabled = false;
                }
            }
            else if (invoice.Status == 2)
            {
                btnVoid.Enabled = false;
                // For paid invoices, reprint is allowed only for station IDs below 8888888.
                if (invoice.StationID < 8888888)
                {
                    btnReprintReceiptOH.Enabled = true;
                }
                else
                {
                    btnReprintReceiptOH.Enabled = false;
                }
            }
            else
            {
                btnVoid.Enabled = false;
            }
            // Editing is disabled when a gift payment is combined with any cash, card, check or
            // Other1 payment. Example: PaidGift 10 and PaidCash 5 disable it, while PaidGift 10
            // alone leaves it enabled. PaidOther2 and PaidOther3 are not counted here.
            if (invoice.PaidGift > decimal.Zero && invoice.PaidCash + invoice.PaidCard + invoice.PaidCheck + invoice.PaidOther1 > decimal.Zero)
            {
                //gift card is included
                btnEdit.Enabled = false;
            }
            else
            {
                btnEdit.Enabled = true;
            }
            // Station IDs above 9999980 also disable editing at this stage.
            if (invoice.StationID > 9999980)
            {
                btnEdit.Enabled = false;
            }

            if (invoice.Status == 89 || invoice.StationID == 9999999)
            {
                btnEdit.Enabled = false;
            }
            gvOrderHistoryClicked();
        }
        /// <summary>
        /// Does nothing when the operation type is "Order Status", so in that mode this method
        /// never shows the payment or print-check buttons. hidePay_CheckButton has no such check.
        /// </summary>
        private void showPay_CheckButton()
        {
            if (StationSetting.OperationType == "Order Status")
            {
                return;
            }
            bPayment.Visible = true;
            bPayment.Enabled = true;
            btnPrintCheck.Visible = true;
            btnPrintCheck.Enabled = true;
        }

        private void hidePay_CheckButton()
        {
            bPayment.Visible = false;
            bPayment.Enabled = false;
            btnPrintCheck.Visible = false;
            btnPrintCheck.Enabled = false;
        }
        /// <summary>
        /// Zeroes the four tender labels first, so an early return with no focused row leaves them
        /// at $0.00. It then picks one of four button layouts by status and memo text, loads the
        /// items through showSelectedInvoiceToHistoryGrid, and for non-open orders may replace a
        /// tender label with the final price.
        /// </summary>
        private void gvOrderHistoryClicked()
        {
            try
            {
                lOHCash.Text = "$0.00";
                lOHCCard.Text = "$0.00";
                lOHCheck.Text = "$0.00";
                lOHOthers.Text = "$0.00";
                if (gvOrderHistory.FocusedRowHandle < 0)
                    return;
                // Unbinds the history grid before its items are reloaded for the newly focused
                // invoice.
                gcSalesHistory.DataSource = null;
                invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
                // Order types 11 to 13 that are still open get a visible payment button. This only
                // sets visibility; enabling is left to showPay_CheckButton.
                if (invoice.OrderType == 11 || invoice.OrderType == 12 || invoice.OrderType == 13)
                {
                    if (invoice.Status == 1)
                    {
                        bPayment.Visible = true;
                    }

                }
                lblCommentOH.Text = "";
                // Tip types 8 and 9 block cash tips; the paid-order branch below decides again
                // from PaidCash.
                if (invoice.PaidTipType == 9 || invoice.PaidTipType == 8)
                {
                    btnTipCash.Enabled = false;
                }
                else
                {
                    btnTipCash.Enabled = true;
                }
                //전체 취소된 오더 
                if (invoice.Status == 87 || invoice.Status == 88 || invoice.Status == 89 || invoice.Status == 99 || invoice.Memos.Contains("OnlinePaid"))
                {
                    // Statuses 87, 88, 89 and 99, or a memo containing "OnlinePaid", are
                    // read-only. All actions are disabled, and each tender label shows its payment
                    // plus tip.
                    btnVoid.Enabled = false;
                    btnVoidPayment.Enabled = false;
                    btnEdit.Enabled = false;
                    hidePay_CheckButton();
                    lOHCash.Text = (invoice.PaidCash + invoice.PaidCashTip).ToString("C");
                    lOHCCard.Text = (invoice.PaidCard + invoice.PaidCardTip).ToString("C");
                    lOHCheck.Text = (invoice.PaidCheck + invoice.PaidCheckTip).ToString("C");
                    // With NFCCardType 0, Other2 and its tip count in the Others total; with any
                    // other card type they are left out. Example: PaidGift 5 and PaidOther2 3 show
                    // $8.00 under type 0 but $5.00 otherwise.
                    if (Store.NFCCardType == 0)
                        lOHOthers.Text = (invoice.PaidGift + invoice.PaidOther1 + invoice.PaidOther2 + invoice.PaidOther3 + invoice.PaidGiftTip + invoice.PaidOther1Tip + invoice.PaidOther2Tip + invoice.PaidOther3Tip).ToString("C");
                    else
                        lOHOthers.Text = (invoice.PaidGift + invoice.PaidOther1 + invoice.PaidOther3 + invoice.PaidGiftTip + invoice.PaidOther1Tip + invoice.PaidOther3Tip).ToString("C");

                }
                //Paid 된 오더
                else if (invoice.Status == 2)
                {
                    // Paid orders can have their payment voided or be edited, but not be voided
                    // outright.
                    btnVoid.Enabled = false;
                    btnVoidPayment.Enabled = true;
                    btnEdit.Enabled = true;
                    hidePay_CheckButton();
                    lOHCash.Text = (invoice.PaidCash + invoice.PaidCashTip).ToString("C");
                    lOHCCard.Text = (invoice.PaidCard + invoice.PaidCardTip).ToString("C");
                    lOHCheck.Text = (invoice.PaidCheck + invoice.PaidCheckTip).ToString("C");
                    if (Store.NFCCardType == 0)
                        lOHOthers.Text = (invoice.PaidGift + invoice.PaidOther1 + invoice.PaidOther2 + invoice.PaidOther3 + invoice.PaidGiftTip + invoice.PaidOther1Tip + invoice.PaidOther2Tip + invoice.PaidOther3Tip).ToString("C");
                    else
                        lOHOthers.Text = (invoice.PaidGift + invoice.PaidOther1 + invoice.PaidOther3 + invoice.PaidGiftTip + invoice.PaidOther1Tip + invoice.PaidOther3Tip).ToString("C");
                    // A cash tip is allowed only when some cash was paid, overriding the tip-type
                    // rule above.
                    if (invoice.PaidCash > decimal.Zero)
                    {
                        btnTipCash.Enabled = true;
                    }
                    else
                    {
                        btnTipCash.Enabled = false;
                    }

                    if (Store.NFCCardType == 2)
                    {   // 카드 일때
                        // With card type 2, the check label shows PaidOther2 instead of the check
                        // amount plus check tip.
                        lOHCheck.Text = invoice.PaidOther2.ToString("C");
                    }

                    //1.10.20 - Online Order Status
                    if (invoice.StationID == 8888888 && (invoice.PaidStationID == 8888888 || invoice.Memos.Contains("SelfOrderPaid")))
                    {
                        // Invoices at station 8888888 that were paid at that station or carry
                        // "SelfOrderPaid" cannot be voided in any way.
                        btnVoidPayment.Enabled = false;
                        btnVoid.Enabled = false;
                    }
                }
                //check 된 오더 
                else if (invoice.Status == 1 && invoice.Memo3 != null && invoice.Memo3.Contains("VoidPayment"))
                {
                    // Open orders whose payment was voided get the same buttons as other open
                    // orders; Memo3 is null-checked before Contains is called.
                    showPay_CheckButton();
                    btnVoid.Enabled = true;
                    btnVoidPayment.Enabled = false;
                    btnEdit.Enabled = false;
                }
                //오픈오더
                else
                {
                    showPay_CheckButton();
                    btnVoid.Enabled = true;
                    btnVoidPayment.Enabled = false;
                    btnEdit.Enabled = false;
                }

                // The selected order ID must be set before the item load, which reads
                // PageSelectedOrderID.
                PageSelectedOrderID = invoice.OrderID;
                showSelectedInvoiceToHistoryGrid();
                // Station IDs from 9999981 upward, except 9999999, show SOption5 as the order
                // number; all others show OrderNo.
                if (invoice.StationID >= 9999981 && invoice.StationID != 9999999)  //쇼핑몰
                    txtOrderNo.Text = invoice.SOption5.ToString();
                else
                    txtOrderNo.Text = invoice.OrderNo.ToString();
                if (invoice.Status != 1)
                {
                    // When card is the only tender used (cash, cash tip, check, gift and other
                    // payments all zero), the card label shows lFinalPrice as set by the item load
                    // above. Example: PaidCard 20 with everything else 0 gives lOHCCard =
                    // lFinalPrice.
                    if (invoice.PaidCash + invoice.PaidCashTip + invoice.PaidCheck + invoice.PaidGift + invoice.PaidOther1 + invoice.PaidOther2 + invoice.PaidOther3 == decimal.Zero && invoice.PaidCard > decimal.Zero)
                    {
                        lOHCCard.Text = lFinalPrice.Text;
                    }
                    // The same single-tender rule for cash. Here card tip is counted among the
                    // other tenders, while cash tip is not.
                    if (invoice.PaidCard + invoice.PaidCardTip + invoice.PaidCheck + invoice.PaidGift + invoice.PaidOther1 + invoice.PaidOther2 + invoice.PaidOther3 == decimal.Zero && invoice.PaidCash > decimal.Zero)
                    {
                        lOHCash.Text = lFinalPrice.Text;
                    }

                }
            }
            catch (Exception eP)
            {
                // Any failure shows only the exception message, and labels may be left partly
                // updated.
                MessageBox.Show(eP.Message);
            }
        }
        /// <summary>
        /// Loads active and voided items for PageSelectedOrderID and returns without changing the
        /// form when both lists are empty. Only active items end up in invoiceItemList; the voided
        /// list serves just the emptiness check. It then re-derives page discount and tax-exempt
        /// state, shows the invoice, runs the totals and appends customer text to lblCommentOH.
        /// </summary>
        private void showSelectedInvoiceToHistoryGrid()
        {
            try
            {
                List<InvoiceItem> invoiceItems = new List<InvoiceItem>();
                InvoiceItem iItem = new InvoiceItem();
                List<InvoiceItem> invoiceItems_Voided = new List<InvoiceItem>();

                iItem.GetEditInvoiceItemsInfo_Voided(invoiceItems_Voided, PageSelectedOrderID.ToString());
                iItem.GetEditInvoiceItemsInfo(invoiceItems, PageSelectedOrderID.ToString());

                if (invoiceItems.Count + invoiceItems_Voided.Count == 0)
                    return;
                // The selected ID is copied out and restored around resetForNewOrders, so the
                // later lookup uses the same order whatever the reset changes.
                Guid orderIDtoCopy = new Guid();
                orderIDtoCopy = PageSelectedOrderID;
                resetForNewOrders();
                PageSelectedOrderID = orderIDtoCopy;

                // FindLast takes the last matching entry if the history list holds the order more
                // than once.
                invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == PageSelectedOrderID);
                PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;
                PageInvoiceTaxExemptName = invoice.TaxExemptName;
                PageInvoiceTaxExemptIDNumber = invoice.TaxExemptCode;
                invoiceItemList = new BindingList<InvoiceItem>(invoiceItems);
                //19.12.01 카테코리 순서 변경. 카테고리 프린트 순서 바꿀때 한줄로 프리트되지 않고 두줄로 프린팅되는 오류 수정.
                //받은 invoice item 에 category display order를 ivnoice로딩 시 미리 입력해 줘야 한줄로 프린트됨
                //앱이 보유한 카테고리정보로부터 서치하여 가져옴
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    // Each item gets its category's display order from menuCategoryList so
                    // printing groups by category. An unknown menu item gives category 0, and an
                    // unknown category gives 9999, which sorts after any listed order. Example: a
                    // menu item in category 4 with DispOrder 2 gets 2.
                    var j = serviceItemList.FirstOrDefault(x => x.ID == ii.MenuID);
                    int i = 0;
                    if (j != null)
                        i = j.CategoryID;
                    if (menuCategoryList.FirstOrDefault(x => x.ID == i) == null)
                    {
                        ii.CategoryDisplayOrder = 9999;
                    }
                    else
                    {
                        ii.CategoryDisplayOrder = (int)menuCategoryList.FirstOrDefault(x => x.ID == i).DispOrder;
                    }
                }
                // A percentage discount wins over an amount discount. When both are zero, the page
                // discount fields keep whatever the reset left.
                if (invoice.DiscRate > decimal.Zero)
                {
                    PageInvoiceDiscountType = "%";
                    PageInvoiceDiscountHowMuch = invoice.DiscRate;
                }
                else if (invoice.DiscRateAmt > decimal.Zero)
                {
                    PageInvoiceDiscountType = "$";
                    PageInvoiceDiscountHowMuch = invoice.DiscRateAmt;
                }
                showVirtualInvoice(invoiceItemList, "Order History");
                // Station IDs 9999981 and above use the online-order total calculation, with no
                // refund calculation, and hide btnOrder. Unlike the order-number rule, 9999999 is
                // included here.
                if (invoice.StationID >= 9999981)
                {
                    calculateTotal_OnlineOrder("Order History");
                    btnOrder.Visible = false;  //쇼핑몰 인보이스에 Copy TO Order 버튼없애기
                }
                else
                {
                    calculateTotal("Order History");
                    calculateRefund("Order History");
                }
                // Builds "CustomerName SOption2", and TrimStart drops the leading space when only
                // SOption2 is present. Example: an empty name with SOption2 "A12" appends " A12"
                // to the label.
                string sOption = "";
                if (invoice.CustomerName != null && invoice.CustomerName.Length > 0)
                { sOption += invoice.CustomerName; }
                if (invoice.SOption2 != null && invoice.SOption2.Length > 0)
                { sOption += " " + invoice.SOption2; }

                sOption = sOption.TrimStart();
                if (sOption.Length > 0)
                {
                    lblCommentOH.Text += " " + sOption;
                }

                // "Tax Exempt" is appended with no separator whenever a tax-exempt button index is
                // stored.
                if (PageInvoiceTaxExemptButtonIndex > -1)
                {
                    lblCommentOH.Text += "Tax Exempt";
                }
                // Marks the invoice as loaded, which btnPrintCheck_Click checks (0 empty, 1
                // loaded).
                InvoiceStatus = 1;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }

        #region btnPrintCheck_Click
        private void btnPrintCheck_Click(object sender, EventArgs e)
        {

            if (invoiceItemList.Count == 0)
                return;
            if (plDining.Visible && PageSelectedOrderID == Guid.Empty)
            {
                return;
            }
            if (plDining.Visible && tableButtonClicked.Appearance.BackColor == Color.LightPink)
            {
                return;
            }
            try
            {
                // Writes to a daily dining log file named by unpadded month, day and year.
                string fFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-DiningLog.txt";
                Util.writeLogToFile(" : Print Check Clicked     : OrderID :" + PageSelectedOrderID.ToString(), fFilename);

                //데이타 저장(Check button clicked) 
                if (InvoiceStatus == 0) //0:empty , 1:loaded
                {
                    if (plDining.Visible || plTakeout.Visible)
                    {
                        XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                        args.Caption = "Information";
                        args.Text = "*          Please select an order first.          *\n\n";
                        args.Buttons = new DialogResult[] {
                            DialogResult.OK
                        };
                        args.Showing += Util.Args_Showing_OK;
                        XtraMessageBox.Show(args);
                        return;
                    }
                }

                if (InvoiceStatus == 0)
                {
                    // Runs only when neither the dining nor the takeout panel is visible. "Quick"
                    // returns without saving or printing, and other options keep the current
                    // invoice setup.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            initInvoiceObjectForDining();
                            break;
                        case "Takeout":
                            initInvoiceObjectForTakeout();
                            break;
                        case "Quick":
                            return;
                    }
                    //퀵베이 온라인오더 생성시 온라인오더가 가진 orderID 를 invoice ID 로 설정해야 한다
                    if (temporaryOrderID == Guid.Empty || temporaryOrderID != invoice.OrderID)
                    {
                        ZLog z = new ZLog();
                        z.updateOrderID(invoice, temporaryOrderID);

                        temporaryOrderID = invoice.OrderID;
                    }
                    if (PageCurrentOrderOptions != "Quick")
                    {
                        // After a successful save, today's orders are refreshed so the
                        // todayOrdersList lookup further down can find the new invoice.
                        if (!saveInvoiceToDB())
                        {
                            MessageBox.Show("ERROR");
                            return;
                        }
                        getTodayOrderAndItemsList();
                        PageSelectedOrderID = invoice.OrderID;
                    }
                }
                else if (plSales.Visible)   //	editing previous order
                {
                    // Dining and Takeout edits first copy the form's edit data into the invoice;
                    // other options update the invoice as it is.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            setDataForDining_Edit();
                            break;
                        case "Takeout":
                            setDataForTakeout_Edit();
                            break;
                        case "Delivery":
                            break;
                        case "Bar":
                            break;
                        case "Quick":
                            break;
                        default:
                            break;
                    }

                    if (!updateInvoiceToDB())
                    {
                        MessageBox.Show("ERROR");
                        return;
                    }

                }
                else if (plDining.Visible && tableButtonClicked.Appearance.BackColor == Color.LightPink)
                {
                    frmSplitOrders frmSplitOrders = new frmSplitOrders();
                    frmSplitOrders.invoice = this.invoice;
                    frmSplitOrders.SplitEmployee = this.PageCurrentEmployee;
                    frmSplitOrders.Command = "Print Check";
                    frmSplitOrders.ShowDialog();
                    return;
                }


                // Items are reloaded from the database and the invoice is re-read from
                // todayOrdersList, so printing uses what was just stored. FindLast takes the
                // latest entry for the order.
                List<InvoiceItem> Item_List = new List<InvoiceItem>();
                InvoiceItem iii = new InvoiceItem();
                iii.GetEditInvoiceItemsInfo(Item_List, PageSelectedOrderID.ToString());
                invoiceItemList = new BindingList<InvoiceItem>(Item_List);
                invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);

                // The seat count becomes the page's number of dining customers before totals are
                // recalculated.
                PageNoOfCustomersDining = invoice.Seats.ToString();

                calculateTotal("Sales");	//added for update virtual invoice


                fFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-DiningLog.txt";
                Util.writeLogToFile(" : Print Check Clicked     : Order No :" + invoice.OrderNoH, fFilename);
                // AllowMergeModifierPrice "1" prints through printCheck_MultiLang; otherwise
                // printCheck_Seperate_MultiLang is used.
                if (Store.AllowMergeModifierPrice == "1")
                {
                    if (Store.PrintMultiLanguage == "1")
                        printCheck_MultiLang();
                    else
                        printCheck_MultiLang();

                    // Appends a " @CH1 " marker to Memos and saves it, doubling single quotes so
                    // the memo stays a valid SQL string literal. Each print adds another marker.
                    invoice.Memos += " @CH1 ";
                    string UpdateCPrint = "Update Orders Set Memos = '" + invoice.Memos.Replace("'", "''") + "' Where OrderID = '" + invoice.OrderID + "'";
                    invoice.updateInvoiceToDBwithQuery(UpdateCPrint);
                }
                else
                {
                    if (Store.PrintMultiLanguage == "1")
                        printCheck_Seperate_MultiLang();
                    else
                        printCheck_Seperate_MultiLang();

                    // Same memo marker and save as in the merged-price branch.
                    invoice.Memos += " @CH1 ";
                    string UpdateCPrint = "Update Orders Set Memos = '" + invoice.Memos.Replace("'", "''") + "' Where OrderID = '" + invoice.OrderID + "'";
                    invoice.updateInvoiceToDBwithQuery(UpdateCPrint);
                }

                fFilename = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-DiningLog.txt";
                Util.writeLogToFile(" : Printed Check    : Order No. :" + invoice.OrderNo.ToString() + "\n", fFilename);

                // The invoice counts as loaded after printing, so the next click takes the edit
                // path instead of saving a new order.
                InvoiceStatus = 1;

            }
            catch (Exception er)
            {
                // Shows the full exception text; steps already completed, such as a save, are not
                // undone.
                MessageBox.Show(er.ToString());
            }

        }
        #endregion
    }
}
