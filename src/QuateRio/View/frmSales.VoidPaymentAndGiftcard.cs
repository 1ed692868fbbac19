/*
 * Lets an operator void the payment on an order chosen in the order history grid and find orders
 * in that grid by number. btnVoidPayment_Click checks that the employee may refund, asks for a
 * reason or a confirmation, and calls voidPayment. voidPayment reverses card transactions through
 * a void dialog, then gift card, member benefit and meal card amounts, clears the invoice's
 * payment fields, saves it, and writes inventory and gift card records. The click handler then
 * marks PayHistory rows void, hands copies to the cloud background workers, voids items for some
 * orders, reloads the history grid and restores focus. These steps share the form's invoice,
 * invoiceItemList, PageCurrentEmployee and cDictionaryChosen fields, and invoice is reassigned
 * several times along the way.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Linq;
using QuateRio.Model;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Http;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dapper;
using System.Globalization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.Utils;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region splitControl
        /// <summary>
        /// Runs only while an invoice is being edited. It hands frmSalesMore a copy of the item
        /// list but the form's own invoice and today's order lists. After an OK, either split
        /// result sets ReturnFromSplit and cancels the current sale through its button, and
        /// "CombineOrders" merges into the target order number the dialog returns.
        /// </summary>
        private void showSplit_OLD()
        {
            if (!boEditingInvoice)
                return;

            ReturnFromSplit = false;
            frmSalesMore fs = new frmSalesMore();
            fs.invoiceItemList = invoiceItemList.ToList();
            fs.invoice = invoice;
            fs.InvoiceStatus = InvoiceStatus;
            fs.todayOrdersList = todayOrdersList;
            fs.todayOrdersItemsList = todayOrdersItemsList;
            if (fs.ShowDialog() == DialogResult.OK)
            {
                if (fs.Result == "SplitCheck" || fs.Result == "SplitEven")
                {
                    ReturnFromSplit = true;
                    btnSalesCancel.PerformClick();
                }
                else if (fs.Result == "CombineOrders")
                {
                    combineWithOrder(fs.TargetOrderNo);
                }
            }
        }
        #endregion

        /// <summary>
        /// Does nothing unless a history row is focused. Any exception is caught and shown in full.
        /// </summary>
        private void btnVoidPayment_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvOrderHistory.FocusedRowHandle < 0 || gvOrderHistory.RowCount < 1)
                {
                    return;
                }

                // There are two authorization modes. Under RequirePasswordOrdering the prompt
                // appears only when the current employee lacks refund rights. Under
                // KeepPasswordTillLogout it also appears when no employee is set yet.
                if (QuateRio.Common.Store.RequirePasswordOrdering == "1")
                {
                    if (!PageCurrentEmployee.Level_AbleToRefund)
                    {
                        frmPassword frm = new frmPassword();
                        frm.WhatLevelCheck = 4;
                        // frmPassword is asked for level 4. On Cancel, the not-authorized message
                        // is shown unless the dialog was closed with its X button, and the void
                        // stops either way.
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Cancel)
                        {
                            if (frm.buttonXClicked == false)
                            {
                                XtraMessageBoxArgs mbargs = new XtraMessageBoxArgs();
                                mbargs.Caption = "Information";
                                mbargs.Text = "*               You're not authorized to void..               *\n\n";
                                mbargs.Buttons = new DialogResult[] { DialogResult.OK };
                                mbargs.Showing += new EventHandler<XtraMessageShowingArgs>(QuateRio.Common.Util.Args_Showing_OK);
                                XtraMessageBox.Show(mbargs).ToString();
                            }
                            return;
                        }
                        else
                        {
                            // The employee who authorized replaces PageCurrentEmployee, so later
                            // actions on this page run as that employee.
                            PageCurrentEmployee = frm.CurrentEmployee;
                        }
                    }
                }
                else if (QuateRio.Common.Store.KeepPasswordTillLogout == "1")
                {
                    if (PageCurrentEmployee == null || !PageCurrentEmployee.Level_AbleToRefund)
                    {
                        frmPassword frm = new frmPassword();
                        frm.WhatLevelCheck = 4;
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Cancel)
                        {
                            if (frm.buttonXClicked == false)
                            {
                                XtraMessageBoxArgs mbargs = new XtraMessageBoxArgs();
                                mbargs.Caption = "Information";
                                mbargs.Text = "*               You're not authorized to void..               *\n\n";
                                mbargs.Buttons = new DialogResult[] { DialogResult.OK };
                                mbargs.Showing += new EventHandler<XtraMessageShowingArgs>(QuateRio.Common.Util.Args_Showing_OK);
                                XtraMessageBox.Show(mbargs).ToString();
                            }
                            return;
                        }
                        else
                        {
                            PageCurrentEmployee = frm.CurrentEmployee;
                        }
                    }
                }

                DialogResult dialog;
                bool b = false;
                // Cleared here so that a reason left over from an earlier void is not reused when
                // no reason is asked for.
                cDictionaryChosen = null;
                if (QuateRio.Common.Store.AskVoidReason == "1")
                {
                    frmChooseDictionary fcd = new frmChooseDictionary();
                    fcd.Title = "Void Payment Reason";
                    fcd.DictionaryGroup = "VoidReason";
                    // Only a Yes result continues. The chosen dictionary entry's ID becomes the
                    // invoice's void reason.
                    dialog = fcd.ShowDialog();
                    if (dialog == DialogResult.Yes)
                    {
                        cDictionaryChosen = fcd.chosenDictionary;
                        b = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (new frmMessageYesNoSmall() { Message = "Do you want to VOID PAYMENT ?", Title = "Void Payment" }.ShowDialog() == DialogResult.Yes)
                    {
                        b = true;
                    }
                    else
                    {
                        b = false;
                    }
                }

                if (b)
                {
                    if (QuateRio.Common.Store.AskVoidReason == "1")
                    {
                        if (!voidPayment(cDictionaryChosen.ID))
                            return;
                    }
                    else
                    {
                        // -1 tells voidPayment that no reason was chosen, and it stores the text
                        // "Void Payment" instead.
                        if (!voidPayment(-1))
                            return;
                    }

                    if (gvOrderHistory.FocusedRowHandle < 0)
                    {
                        return;
                    }

                    // voidPayment may leave invoice pointing at the copy from today's order list,
                    // so the focused grid row is read again before PayHistory is updated.
                    this.invoice = (QuateRio.Model.Invoice)((DevExpress.XtraGrid.Views.Grid.GridView)this.gvOrderHistory).GetRow(((DevExpress.XtraGrid.Views.Grid.GridView)this.gvOrderHistory).FocusedRowHandle);
                    //update PayHistory Void = true

                    List<PayHistory> payHistoryList = new List<PayHistory>();
                    PayHistory ph = new PayHistory();
                    // Loads every PayHistory row of the order. A load error is shown, but the code
                    // still goes on with whatever rows were loaded.
                    if (!ph.GetPayHistoryInfo(payHistoryList, invoice.OrderID))
                    {
                        MessageBox.Show(ph.ErrorMessage);
                    }
                    if (payHistoryList.Count > 0)
                    {
                        PayHistory ph2 = new PayHistory();
                        // A single query marks every PayHistory row of the order as void, using
                        // the first row's OrderID.
                        string sQuery = "Update PayHistory Set Void = 'true' , Ext1 = '99' Where OrderID = '" + payHistoryList[0].OrderID + "'";
                        if (!ph2.updatePayHistoryToDBwithQuery(sQuery))
                        {
                            MessageBox.Show(ph2.ErrorMessage);
                        }
                        // Only the in-memory rows are changed here, to build the reversal sent to
                        // the cloud. Each one's Paid becomes the negative of paid plus tip: Paid
                        // 20 and Tip 3 give -23.
                        for (int i = 0; i < payHistoryList.Count; i++)
                        {
                            payHistoryList[i].CreateDate = DateTime.Now;
                            payHistoryList[i].Paid = (payHistoryList[i].Paid + payHistoryList[i].Tip) * (-1);
                            payHistoryList[i].Ext1 = "99";// void payment
                        }

                        // Cloud sync runs only when a cloud server string longer than five
                        // characters is set and the store code is neither "-1" nor empty. This
                        // same test guards the order update below.
                        if (QuateRio.Common.Store.CloudServer.Length > 5 && QuateRio.Common.Store.CloudStoreCode != "-1"
                                && QuateRio.Common.Store.CloudStoreCode != "")
                        {
                            //for the thread bg worker
                            List<PayHistory> bgobject_PayHistoryList = QuateRio.Common.Util.DeepClone<PayHistory>(payHistoryList);
                            Invoice bgobject_Invoice = QuateRio.Common.Util.DeepClone<Invoice>(invoice);
                            Object[] bgobject_array = new Object[] { bgobject_PayHistoryList, bgobject_Invoice, 99 };
                            // If the worker is still busy from an earlier job, these reversal rows
                            // are not sent by it.
                            if (!this.cloudBGWorker_PayHistory.IsBusy)
                                this.cloudBGWorker_PayHistory.RunWorkerAsync(bgobject_array);
                        }

                    }
                    if (QuateRio.Common.Store.CloudServer.Length > 5 && QuateRio.Common.Store.CloudStoreCode != "-1"
                                && QuateRio.Common.Store.CloudStoreCode != "")
                    {
                        // The order update carries the chosen reason's name, or "Void Payment"
                        // when no reason was asked for. The employee object is passed as it is,
                        // not cloned.
                        string payReturnReason = "Void Payment";
                        if (cDictionaryChosen != null)
                        {
                            payReturnReason = cDictionaryChosen.Name;
                        }

                        Invoice bgobject_Invoice = QuateRio.Common.Util.DeepClone<Invoice>(invoice);
                        Employee bgobject_employee = PageCurrentEmployee;

                        Object[] bgobject_array = new Object[] { bgobject_Invoice, 99, payReturnReason, bgobject_employee };
                        if (!this.cloudBGWorker_OrderUpdate.IsBusy)
                            this.cloudBGWorker_OrderUpdate.RunWorkerAsync(bgobject_array);

                    }

                    // The handle is saved so the same grid position can be focused again after the
                    // grid is reloaded below.
                    int rowid = gvOrderHistory.FocusedRowHandle;

                    // as void all items in self-order mode
                    if (invoice.Memos.Contains("SelfOrder"))
                    {
                        // The selection in gridView3 is cleared before voidItems runs. Both this
                        // block and the StationID block can run for the same invoice.
                        gridView3.ClearSelection();
                        voidItems();
                    }

                    if (invoice.StationID >= 9999980)
                    {
                        gridView3.ClearSelection();
                        voidItems();
                    }

                    // Today's order and item lists are reloaded first, then the history grid. Its
                    // end date is one day past the To button's date, formatted MM/dd/yy.
                    getTodayOrderAndItemsList();

                    var invoiceList = new List<Invoice>();
                    Invoice invoiceModel = new Invoice();

                    invoiceModel.GetCurrentInvoicesInfo(invoiceList, btnFromOH.Text, Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString("MM/dd/yy"), "1");
                    // The grid shows the orders newest first, while gridOrderHistoryinvoiceList
                    // keeps them in load order.
                    gcOrderHistory.DataSource = invoiceList.OrderByDescending(x => x.OrderDate).ToList();
                    gridOrderHistoryinvoiceList = invoiceList;

                    gvOrderHistory.ClearSelection();
                    //open Order History page
                    bOrderHistory.PerformClick();
                    this.ActiveControl = gcOrderHistory;
                    gvOrderHistory.FocusedRowHandle = rowid;
                    gvOrderHistoryClicked();
                    gvOrderHistory.SelectRow(rowid);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //from void payment
        private bool voidPayment(int parVoidReasonID)
        {
            bool boResult = false;
            try
            {
                // Relies on the caller having checked that a history row is focused.
                invoice = (QuateRio.Model.Invoice)((DevExpress.XtraGrid.Views.Grid.GridView)this.gvOrderHistory).GetRow(((DevExpress.XtraGrid.Views.Grid.GridView)this.gvOrderHistory).FocusedRowHandle);

                if (invoice.StationID <= 9999980)// except self order
                {
                    // Card voids are attempted only for invoices with StationID at or below
                    // 9999980 that have a card payment and credit card integration turned on.
                    if ((invoice.PaidCard > 0.0m))
                    {
                        //void CC transaction
                        if (QuateRio.Common.StationSetting.CreditCardIntegration)
                        {
                            List<CCTransaction> ccTrList = new List<CCTransaction>();
                            CCTransaction ccTr = new CCTransaction();
                            // Loads the card transactions by order ID. With none found, the method
                            // returns false before any change is made.
                            ccTr.getCCTransactionsInfo(ccTrList, "", "", "", "", invoice.OrderID.ToString());
                            if (ccTrList.Count == 0)
                                return false;

                            // The last transaction in the list must come from this station. If
                            // not, the user is told to void on the station number of the first
                            // transaction.
                            if (ccTrList[ccTrList.Count - 1].StationNo != QuateRio.Common.StationSetting.StationNo)
                            {
                                QuateRio.Common.MyMessageBox.ShowMessage(" Should be void on STATION #" + ccTrList[0].StationNo, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, "Warning");
                                return false;
                            }

                            // A batch number other than empty or "-1" means the batch has already
                            // closed, so a void is refused and a refund is suggested.
                            if (ccTrList[0].BatchNum != "" && ccTrList[0].BatchNum != "-1")
                            {
                                QuateRio.Common.MyMessageBox.ShowMessage("Transaction already batched. Please issue refund to the original method of payment.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, "Warning");
                                return false;
                            }

                            // The transactions are voided newest first. Any whose comment already
                            // contains "VOID" are skipped, so repeating the void does not send
                            // them again.
                            ccTrList = ccTrList.OrderByDescending(x => x.TrDate).ToList();

                            foreach (CCTransaction ccTr_Temp in ccTrList)
                            {
                                if (ccTr_Temp.Comment.Contains("VOID"))
                                {
                                    continue;
                                }
                                frmCreditVoidNew2 frm = new frmCreditVoidNew2();
                                // The dialog is given amount plus tip in invariant two-decimal
                                // form: Amount 25.5 and Tip 4 give "29.50". "Auto" and Type 1 are
                                // passed to frmCreditVoidNew2 as the code has them.
                                frm.Total = (ccTr_Temp.Amount + ccTr_Temp.Tip).ToString("0.00", CultureInfo.InvariantCulture);
                                frm.CustomerName = "";
                                frm.InvoiceNos = ccTr_Temp.OrderNoS;
                                frm.CCTransaction_Original = QuateRio.Common.Util.DeepClone<CCTransaction>(ccTr_Temp);
                                frm.RefNum = ccTr_Temp.RefNum;
                                frm.StationNo = QuateRio.Common.StationSetting.StationNo;
                                frm.Type = 1;
                                frm.invoice = invoice;
                                frm.AutoPerform = "Auto";
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    PayHistory ph2 = new PayHistory();
                                    // After an approved card void, the PayHistory rows tied to
                                    // that card transaction ID are marked void and stamped with
                                    // the current time in sortable format.
                                    string sQuery = "Update PayHistory Set Void = 'true' , Ext1 = '99',  CreateDate = '" + DateTime.Now.ToString("s") + "' Where CCTrID = '" + ccTr_Temp.CCID + "'";
                                    if (!ph2.updatePayHistoryToDBwithQuery(sQuery))
                                    {
                                        MessageBox.Show(ph2.ErrorMessage);
                                    }
                                }
                                else
                                {
                                    // A declined card void stops the loop and the rest of the
                                    // method, and false is returned.
                                    if (frm.Approval == false)
                                    {
                                        // When the dialog did not return OK but Approval is true,
                                        // the loop moves on to the next transaction.
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                //Giftcard, update giftcard same amount, insert giftcard transaction
                if (invoice.PaidGift > 0.0m)
                {
                    // Gift card payments are reversed using the invoice read from the grid above.
                    voidGiftcardAmount();
                }

                // From here on, invoice is the last entry in today's order list whose OrderID
                // matches PageSelectedOrderID. If none matches, true is returned before the
                // payment fields are cleared and the invoice is saved.
                this.invoice = this.todayOrdersList.FindLast(x => x.OrderID == this.PageSelectedOrderID);
                if (this.invoice == null)
                {
                    return true;
                }

                //for void member benefit, and then nothing
                if (QuateRio.Common.Store.NFCCardType == 2)
                {
                    CompanyMember cm = new CompanyMember();
                    if (invoice.PaidOther1 > 0m)
                    {
                        //update member info
                        List<CompanyMember> cMListTemp = new List<CompanyMember>();
                        CompanyMember cM = new CompanyMember();
                        cM.GetCompanyMembersInfo(cMListTemp, invoice.SOption2);
                        if (cMListTemp != null && cMListTemp.Count > 0)
                        {
                            // If no member is found, cm stays a new, empty CompanyMember and is
                            // still updated.
                            cm = cMListTemp[0];
                        }

                        // Setting the benefit-used date back to yesterday makes the member's
                        // benefit count as unused again.
                        cm.BenefitUsedDate = DateTime.Today.AddDays(-1);
                        cm.updateMemberInfo();

                        // The log entry records the employee, station, order and invoice amount,
                        // with Type and ExtraInt1 set to 99.
                        ZLog zlog = new ZLog();
                        zlog.ID = 0;
                        zlog.Type = 99;
                        zlog.LogDate = DateTime.Now;
                        zlog.EmployeeID = PageCurrentEmployee.ID;
                        zlog.LogContent = "Void Payment";
                        zlog.StationID = Convert.ToInt32(QuateRio.Common.StationSetting.StationNo);
                        zlog.OrderNo = invoice.OrderNo.ToString(); //order no.
                        zlog.Amount = invoice.Amount; //anount of invoice
                        zlog.Extra1 = invoice.Amount.ToString("C"); //void amount
                        zlog.Extra2 = "Benefit Order";
                        zlog.ExtraInt1 = 99;
                        zlog.ExtraInt2 = -1; //store id
                        zlog.OrderID = invoice.OrderID;

                        if (!zlog.saveZLogToDB(0))
                        {
                            MessageBox.Show(zlog.ErrorMessage);
                        }
                    }

                    if (invoice.PaidOther2 > 0m)
                    {
                        List<CompanyMember> cMListTemp = new List<CompanyMember>();
                        CompanyMember cM = new CompanyMember();
                        cM.GetCompanyMembersInfo(cMListTemp, invoice.SOption2);
                        if (cMListTemp != null && cMListTemp.Count > 0)
                        {
                            cm = cMListTemp[0];
                        }


                        //get the latest meal card balance
                        List<CompanyMemberMealCardTr> cmMConlineTemp = new List<CompanyMemberMealCardTr>();
                        CompanyMemberMealCardTr cmMCOnline = new CompanyMemberMealCardTr();
                        // The remaining amount on the last returned meal card transaction is taken
                        // as the current balance, or 0 if there is none.
                        cmMCOnline.GetMearCardMaxTrInfo(cmMConlineTemp, cm.ID);
                        if (cmMConlineTemp != null && cmMConlineTemp.Count > 0)
                        {
                            cm.MealCardBalance = cmMConlineTemp[cmMConlineTemp.Count - 1].RemainAmount;
                        }
                        else
                        {
                            cm.MealCardBalance = 0.00m;
                        }


                        CompanyMemberMealCardTr cmmc = new CompanyMemberMealCardTr();
                        cmmc.Action = 99;
                        cmmc.Active = true;
                        cmmc.Comment = "";
                        cmmc.MemberID = cm.ID;
                        cmmc.EmpID = -1;
                        cmmc.SOption1 = cm.CSN;
                        cmmc.OrderID = invoice.OrderID;
                        cmmc.IOption1 = invoice.OrderNo;
                        cmmc.StoreID = Convert.ToInt32(QuateRio.Common.Store.StoreID);
                        cmmc.TrDate = DateTime.Now;
                        // The refund is stored as a negative use that raises the balance: a
                        // balance of 10 and PaidOther2 of 8 give UsedAmount -8 and RemainAmount
                        // 18.
                        cmmc.UsedAmount = invoice.PaidOther2 * -1;
                        cmmc.TrKind = 99;
                        cmmc.RemainAmount = cm.MealCardBalance + invoice.PaidOther2;
                        cmmc.saveMealCardTrToDB(0);

                        List<CompanyMemberMealCardTr> cmmcList = new List<CompanyMemberMealCardTr>();
                        cmmcList.Add(cmmc);

                        // The meal card transaction is sent to the cloud only if that worker is
                        // idle.
                        if (!this.cloudBGWorker_MealCardTr.IsBusy)
                            this.cloudBGWorker_MealCardTr.RunWorkerAsync(cmmcList);
                    }
                }

                // Every paid and tip amount, the tender, the change and the payment method are
                // cleared, and Status is set back to 1. SOption2, which the member lookups above
                // used, is cleared as well.
                invoice.Status = 1;
                invoice.PaidCash = 0;
                invoice.PaidCard = 0;
                invoice.PaidCheck = 0;
                invoice.PaidGift = 0;
                invoice.PaidAccount = 0;
                invoice.PaidCoupon = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidCashTip = 0;
                invoice.PaidCardTip = 0;
                invoice.PaidCheckTip = 0;
                invoice.PaidGiftTip = 0;
                invoice.PaidOther1Tip = 0;
                invoice.PaidOther2Tip = 0;
                invoice.SOption2 = "";
                invoice.PaidMethod = "";
                invoice.PaidTender = 0;
                invoice.PaidChange = 0;

                invoice.Payment = 0;
                invoice.Payment = 0;
                // "VoidPayment " is appended to Memo3, so voiding more than once adds the marker
                // again.
                invoice.Memo3 = invoice.Memo3 + "VoidPayment ";
                invoice.VoidPaidDate = DateTime.Now;
                invoice.VoidPaidEmp = PageCurrentEmployee.ID;

                // The reason ID is stored as text, or "Void Payment" when the caller passed -1.
                if (parVoidReasonID != -1)
                {
                    invoice.VoidPaidReason = parVoidReasonID.ToString();
                }
                else
                {
                    invoice.VoidPaidReason = "Void Payment";
                }
                invoice.saveInvoiceToDB(1, false, false, -1, false);

                // invoiceItemList is the form's current item list, which this method does not
                // reload.
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    //if combo, count.
                    if (ii.Kind == 11 || ii.IOption1 == 11)
                    {
                        Inventory si = new Inventory();
                        si.MenuID = ii.MenuID;
                        si.OrderID = invoice.OrderID;
                        si.TrDate = DateTime.Now;
                        si.TrType = 3; //void
                        // With NFCCardType 2 the void is still recorded, but with quantity 0.
                        // Otherwise the sold quantity is added back, so 2 sold becomes TrQty -2.
                        if (QuateRio.Common.Store.NFCCardType == 2)
                        {
                            si.TrQty = 0;//no need for benefit
                        }
                        else
                        {
                            si.TrQty = ii.Quantity * -1;
                        }

                        if (!si.saveSalesInventoryToDB())
                        {
                            MessageBox.Show(si.ErrorMessage);
                        }
                        else
                        {
                            // The inventory record is sent to the cloud only after it saves
                            // locally. If the worker is busy it waits in pendingSalesInventory
                            // instead of being dropped.
                            if (this.cloudBGWorker_SalesInventory.IsBusy)
                                pendingSalesInventory.Enqueue(si);
                            else
                                this.cloudBGWorker_SalesInventory.RunWorkerAsync(si);
                        }
                    }

                    //if gift card
                    if (ii.Name.ToUpper().Contains("GIFT CARD") || ii.Name.ToUpper().Contains("GIFTCARD"))
                    {
                        //update giftcard active and inactive date
                        List<GiftcardTransactionHistory> gTrList = new List<GiftcardTransactionHistory>();
                        GiftcardTransactionHistory gTr = new GiftcardTransactionHistory();
                        // History is looked up by the item's Memo1 value. The first returned
                        // record supplies the customer, ID, order and remaining amount.
                        gTr.GetGiftcardTransactionHistoryInfo(gTrList, ii.Memo1, Guid.Empty);
                        if (gTrList.Count > 0)
                        {
                            GiftcardTransaction gt = new GiftcardTransaction();
                            gt.Action = 99;
                            gt.Active = true;
                            gt.Comment = "Void Payment";
                            gt.CustomerID = gTrList[0].CustomerID;
                            gt.Ext1 = "";
                            gt.ExtInt1 = 0;
                            gt.GiftcardID = gTrList[0].ID;
                            gt.Note = "Void Payment";
                            gt.OrderID = gTrList[0].OrderID;
                            gt.StoreID = Convert.ToInt32(QuateRio.Common.Store.StoreID);
                            gt.TrDate = DateTime.Now;
                            gt.UsedAmount = ii.Price * -1;
                            // The item's price is taken off the remaining amount: 50 remaining and
                            // a price of 50 leave 0, which triggers deactivation below.
                            gt.RemainAmount = gTrList[0].RemainAmount - ii.Price; // should remove the value

                            // A return value of 0 from the save is treated as failure.
                            if (gt.saveGiftcardTransactionToDB(0) == 0)
                            {
                                MessageBox.Show(gt.ErrorMessage);
                            }

                            if (gt.RemainAmount == 0m)
                            {
                                if (!updateInactive(gTrList[0], "Void Payment"))
                                {
                                    // If deactivation fails, the user is asked to deactivate the
                                    // card number by hand.
                                    QuateRio.Common.Util.popupMessage("*                    Please deactivate " + gTrList[0].GiftcardNo + "                     *\n\n");
                                }
                            }
                        }
                    }
                }

                // When PaidWay is 20, the order stored under OldOrderID is also reset to Status 1
                // with all payment and tip amounts zeroed. PayHistory's query method is used to
                // run this.
                if (invoice.PaidWay == 20)
                {
                    string updateStatusOrder = "Update Orders Set Status = 1 , PaidWay = 20,  PaidTender = 0, PaidCash = 0, PaidCheck = 0, PaidCard = 0, PaidGift = 0, PaidCashTip=0, PaidCardTip=0, PaidCheckTip=0, PaidGiftTip=0, PaidOther1Tip=0, PaidOther2Tip=0, PaidOther3Tip = 0 Where OrderID = '" + invoice.OldOrderID + "'";
                    PayHistory ph2 = new PayHistory();
                    if (!ph2.updatePayHistoryToDBwithQuery(updateStatusOrder))
                    {
                        MessageBox.Show(ph2.ErrorMessage);
                    }
                }

                boResult = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                boResult = false;
            }
            return boResult;
        }

        /// <summary>
        /// Marks a gift card inactive with the current time and the given reason as Ext1, matching
        /// on the record's GiftcardID. It returns true only when the command succeeds. A failed
        /// connect returns false with no message, and the connection is closed in every case.
        /// </summary>
        bool updateInactive(GiftcardTransactionHistory parGiftcardTr, string parReason)
        {
            bool b = false;
            SqlServerDB sqlserver = new SqlServerDB();
            String query = "Update Giftcard Set Active = 'False', InactiveDate = '" +
                DateTime.Now + "', Ext1='" + parReason + "' Where ID = " + parGiftcardTr.GiftcardID;
            try
            {
                if (sqlserver.DbConnect())
                {
                    sqlserver.DbOpen();
                    if (sqlserver.DbCommand(query))
                    {
                        b = true;
                    }
                    else
                    {
                        MessageBox.Show(sqlserver.ErrorMessage);
                        b = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                b = false;
            }
            finally
            {
                sqlserver.DbClose();
            }
            return b;
        }
        /// <summary>
        /// Records a zero used, zero remaining gift card transaction labelled "Void Payment". Its
        /// GiftcardID is taken from the history record's ID field. Exceptions are passed on to the
        /// caller.
        /// </summary>
        void resetZeroAmount(GiftcardTransactionHistory parGiftcardTransaction)
        {
            try
            {
                GiftcardTransaction gt = new GiftcardTransaction();
                gt.Action = 99;
                gt.Active = true;
                gt.Comment = "Void Payment";
                gt.CustomerID = parGiftcardTransaction.CustomerID;
                gt.EmpID = parGiftcardTransaction.EmpID;
                gt.Ext1 = "";
                gt.ExtInt1 = 0;
                gt.GiftcardID = parGiftcardTransaction.ID;
                gt.Note = "Void Payment";
                gt.OrderID = parGiftcardTransaction.OrderID;
                gt.StoreID = Convert.ToInt32(QuateRio.Common.Store.StoreID);
                gt.TrDate = DateTime.Now;
                gt.UsedAmount = 0.00m;
                gt.RemainAmount = 0.00m;
                if (gt.saveGiftcardTransactionToDB(0) == 0)
                {
                    MessageBox.Show(gt.ErrorMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reverses each gift card use on the current invoice's order. Only history rows with
        /// GTAction 1 are reversed.
        /// </summary>
        void voidGiftcardAmount()
        {
            //update giftcard same amount, insert giftcard transaction
            List<GiftcardTransactionHistory> gtList = new List<GiftcardTransactionHistory>();
            GiftcardTransactionHistory gh = new GiftcardTransactionHistory();
            gh.GetGiftcardTransactionHistoryInfo(gtList, "", invoice.OrderID);

            if (gtList.Count > 0)
            {
                foreach (GiftcardTransactionHistory gth in gtList)
                {
                    if (gth.GTAction == 1)
                    {
                        GiftcardTransaction gt = new GiftcardTransaction();
                        gt.GiftcardID = gth.GiftcardID;

                        gt.Action = 99;
                        gt.Active = true;
                        gt.Comment = "Void Payment";
                        gt.CustomerID = invoice.CustomerID;
                        gt.EmpID = invoice.OrderEmp;
                        gt.Ext1 = "";
                        gt.ExtInt1 = 0;
                        gt.ID = 0;
                        gt.Note = "";
                        gt.OrderID = invoice.OrderID;
                        // The amount used goes back onto the card: a card left with 30 after a use
                        // of 20 gets a record with UsedAmount -20 and RemainAmount 50.
                        gt.RemainAmount = gth.RemainAmount + gth.UsedAmount;
                        gt.StoreID = Convert.ToInt32(QuateRio.Common.Store.StoreID);
                        gt.TrDate = DateTime.Now;
                        gt.UsedAmount = gth.UsedAmount * (-1);
                        if (gt.saveGiftcardTransactionToDB(0) == 0)
                        {
                            MessageBox.Show(gt.ErrorMessage);
                        }
                    }
                }
            }
        }
        #region order history pane
        #region order search
        /// <summary>
        /// The text box is cleared before the prompt, so a cancelled prompt leaves it empty.
        /// </summary>
        private void txtOrderNo_Click(object sender, EventArgs e)
        {
            try
            {
                txtOrderNo.Text = "";

                dlgChangeQty frm = new dlgChangeQty();
                frm.Title = "Search an invoice with an order no.";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The order being entered is reset before the search. The number typed in
                    // dlgChangeQty's quantity field is used as the order number.
                    resetForNewOrders();
                    txtOrderNo.Text = frm.Quantity.ToString();
                    findAnInvoice();
                }
                else if (frm.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Looks for an order number in the rows the history grid currently shows and shows the
        /// first match. Every row is unselected first, so at most one row ends up selected.
        /// </summary>
        private void findAnInvoice()
        {
            try
            {
                int rowHandleTemp = -1;
                var view = gcOrderHistory.MainView as ColumnView;
                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    view.UnselectRow(i);
                }

                // This local invoice hides the form's invoice field. If no row matches, it stays a
                // new Invoice, PageSelectedOrderID takes its default OrderID, and row handle -1 is
                // passed to SelectRow.
                Invoice invoice = new Invoice();
                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    // Compares the OrderNo cell as text, so the match must be exact character for
                    // character.
                    if (gvOrderHistory.GetRowCellValue(i, "OrderNo").ToString() == txtOrderNo.Text)
                    {
                        rowHandleTemp = i;
                        invoice = (Invoice)gvOrderHistory.GetRow(i);
                        gvOrderHistory.SelectRow(i);
                        break;
                    }
                }
                PageSelectedOrderID = invoice.OrderID;
                showSelectedInvoiceToHistoryGrid();
                // The matching row is selected again after the detail grid is refreshed.
                gvOrderHistory.SelectRow(rowHandleTemp);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
