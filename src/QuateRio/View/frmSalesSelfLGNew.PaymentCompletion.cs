/*
 * Finishes a self-service card sale and the screen actions around it. btnPayNoLG_Click drops empty
 * lines, builds a fresh invoice with initInvoiceObjectForQuickOrder and runs the card dialog. It
 * then adds one payment entry and calls payAllDone and savePaymentToDB, in that order, before the
 * cloud uploads and the reset. payAllDone saves the invoice, splits each item's amount across card
 * and other tender columns, saves the items and inventory rows, and may offer a receipt. All of
 * these read and write shared form state: invoice, invoiceItemList, payDetailsList, ccTransaction,
 * PageCurrentEmployee and the computed totals.
 */
namespace QuateRio.View
{
    using DevExpress.XtraGrid.Views.Grid;
    using QuateRio.Common;
    using QuateRio.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class frmSalesSelfLGNew : Form
    {
        /// <summary>
        /// Gives every field of this.invoice a starting value for a new order. Ids and station come
        /// from global settings, and amounts and taxes come from the form's computed totals.
        /// Everything else is zeroed, blanked or set to -1. this.invoice, PageCurrentEmployee and
        /// currentCompanyMember must already be set. If they are not, the exception is caught and
        /// shown, and the invoice is left only partly filled.
        /// </summary>
        private void initInvoiceObjectForQuickOrder()
        {
            try
            {
                this.invoice.ID = 0;
                this.invoice.StoreID = Convert.ToInt32(global::QuateRio.Common.Store.StoreID);
                // Both station fields take the current station number, so the order is recorded as
                // created and paid at the same station.
                this.invoice.StationID = Convert.ToInt32(global::QuateRio.Common.StationSetting.StationNo);
                this.invoice.PaidStationID = Convert.ToInt32(global::QuateRio.Common.StationSetting.StationNo);
                this.invoice.Status = 2;
                this.invoice.Active = true;
                this.invoice.OrderID = Guid.NewGuid();
                this.invoice.Amount = Convert.ToDecimal(this.iTotal);
                this.invoice.Comment = "";
                this.invoice.CreateDate = DateTime.Now;
                // OrderReportDate copies CreateDate, so both hold the same instant. The value is
                // set again to the same thing further down.
                this.invoice.OrderReportDate = this.invoice.CreateDate;
                this.invoice.CreateEmp = this.PageCurrentEmployee.ID;
                this.invoice.DeliveryCharge = 0M;
                this.invoice.DeliveryCompensation = 0M;
                this.invoice.DeliveryFee = 0M;
                this.invoice.DiscAmount = 0M;
                this.invoice.DiscRate = 0M;
                this.invoice.DiscRate = 0M;
                this.invoice.DiscRateAmt = 0M;
                this.invoice.DiscountButtonIndex = -1;
                this.invoice.DiscountName = "";
                this.invoice.TaxExemptButtonIndex = -1;
                this.invoice.TaxExemptCode = "";
                this.invoice.TaxExemptName = "";
                this.invoice.GiftCardNo = "";
                this.invoice.Memos = "";
                this.invoice.OrderCancel = false;
                this.invoice.OrderDate = DateTime.Now;
                this.invoice.OrderEmp = this.PageCurrentEmployee.ID;
                this.invoice.OrderHold = false;
                this.invoice.OrderType = 5;
                this.invoice.PaidBalance = 0M;
                this.invoice.PaidCard = 0M;
                this.invoice.PaidCardTip = 0M;
                this.invoice.PaidCash = 0M;
                this.invoice.PaidChange = 0M;
                this.invoice.PaidCheck = 0M;
                this.invoice.PaidCheckTip = 0M;
                this.invoice.PaidGiftTip = 0M;
                this.invoice.PaidInhouse = 0M;
                this.invoice.PaidInhouseTip = 0M;
                this.invoice.PaidCoupon = 0M;

                this.invoice.PaidOther1 = 0M;
                this.invoice.PaidOther2 = 0M;
                this.invoice.PaidOther3 = 0M;
                this.invoice.PaidCouponTip = 0M;
                this.invoice.PaidOther1Tip = 0M;
                this.invoice.PaidOther2Tip = 0M;
                this.invoice.PaidOther3Tip = 0M;
                this.invoice.PaidMethod = "";

                this.invoice.PaidTender = 0M;
                this.invoice.PaidTip = 0M;
                this.invoice.PaidTipType = 0;
                this.invoice.PaidWay = 0;
                this.invoice.Payment = 0M;
                this.invoice.RoomCharge = 0M;
                this.invoice.SplitCount = 0;
                this.invoice.SplitNo = 0;
                this.invoice.SurAmount = 0M;
                this.invoice.SurRate = 0M;
                this.invoice.SurRateAmt = 0M;
                this.invoice.TakeoutCharge = 0M;
                this.invoice.TakeoutRate = 0M;
                this.invoice.Tax = Convert.ToDecimal(this.iTax);
                this.invoice.Tax1 = Convert.ToDecimal(this.iTax1);
                this.invoice.Tax2 = Convert.ToDecimal(this.iTax2);
                this.invoice.Tax3 = Convert.ToDecimal(this.iTax3);
                this.invoice.TaxExemptNo = "";
                this.invoice.TaxExempt = Convert.ToDecimal(this.iTaxExempt);
                this.invoice.Total = Convert.ToDecimal(this.iFinalPrice);
                this.invoice.VIPCardNo = "";
                // Events that have not happened yet use a fixed early DateTime rather than null.
                // This applies to the modified, cancelled, held, paid, void-paid, refund and timer
                // dates.
                this.invoice.ModifiedDate = new DateTime(2000, 1, 1);
                this.invoice.OrderCancelDate = new DateTime(2000, 1, 1);
                this.invoice.OrderHoldDate = new DateTime(2000, 1, 1);
                this.invoice.OrderReportDate = this.invoice.CreateDate;
                this.invoice.PaidDate = new DateTime(2000, 1, 1);
                // Reference ids with nothing to point at yet hold -1, while counts such as Seats
                // and SplitCount hold 0.
                this.invoice.VoidReason = -1;
                this.invoice.ModifiedEmp = -1;
                this.invoice.OldOrderID = this.invoice.OrderID;
                this.invoice.ReservationID = -1;
                this.invoice.CancelEmpID = -1;
                this.invoice.CancelOrderReason = -1;
                this.invoice.CashierID = -1;
                this.invoice.CashierID2 = -1;
                this.invoice.Seats = 0;
                // The customer is the member currently loaded on the form; if currentCompanyMember
                // is null this throws and the catch below reports it.
                this.invoice.CustomerID = this.currentCompanyMember.ID;
                this.invoice.CustomerName = "";
                this.invoice.SOption2 = "";
                this.invoice.VoidPaidDate = new DateTime(2000, 1, 1);
                this.invoice.VoidPaidEmp = -1;
                this.invoice.VoidPaidReason = "";
                this.invoice.RefundDate = new DateTime(2000, 1, 1);
                this.invoice.RefundEmp = -1;
                this.invoice.RefundReason = "";
                this.invoice.Timer = false;
                this.invoice.TimerID = -1;
                this.invoice.TimerSetPeriod = "";
                this.invoice.TimerStartTime = new DateTime(2000, 1, 1);
                this.invoice.TimerEndTime = new DateTime(2000, 1, 1);
                this.invoice.TimerNotifyPhoneNo = "";
                this.invoice.Karaoke = false;
                this.invoice.Timer = false;
                this.invoice.PaidMethod = "";
                this.invoice.PaidOther1 = 0M;
                this.invoice.SOption2 = "";
                this.invoice.CompanyPaid = 0M;
            }
            catch (Exception exception)
            {
                // Shows the full exception text, stack trace included, and does not rethrow, so
                // the caller goes on with whatever fields were set.
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Sets PageCurrentEmployee to the employee in the global list with the highest LevelTotal.
        /// Only a strictly greater level replaces the current pick, so ties keep the earlier entry.
        /// For example, levels 3, 5, 5 pick the second employee. With an empty list, the result is
        /// a new blank Employee.
        /// </summary>
        private void getOwnerEmployeeInfo()
        {
            try
            {
                QuateRio.Model.Employee employee = new QuateRio.Model.Employee();
                int employeesSeen = 0;
                foreach (QuateRio.Model.Employee employee2 in global::QuateRio.Common.Global.pos.employeeList)
                {
                    // The first entry is always taken, so the comparison starts from a real listed
                    // employee and not from the blank one's LevelTotal.
                    if (employeesSeen == 0)
                    {
                        employee = employee2;
                    }
                    if (employee2.LevelTotal > employee.LevelTotal)
                    {
                        employee = employee2;
                    }
                    employeesSeen++;
                }
                this.PageCurrentEmployee = employee;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Commits a paid sale: it saves the invoice, allocates and saves each item, records
        /// inventory movements, and on charging stations offers a receipt. It then queues deep
        /// copies to the background API worker. It needs payDetailsList filled and the invoice and
        /// items fully built. Failures on single saves are shown but do not stop the remaining
        /// steps.
        /// </summary>
        private void payAllDone()
        {
            decimal d = 0M;
            decimal d2 = 0M;
            decimal d3 = 0M;
            decimal d4 = 0M;
            decimal d5 = 0M;
            decimal d6 = 0M;
            try
            {
                // With no payment entries the whole method is skipped: no invoice or item is saved
                // and no worker is started.
                if (this.payDetailsList.Count != 0)
                {
                    // Each entry adds its Paid and Change to running totals. Its Paid also goes
                    // into one per-type total: type 2, type 0x1f, type 0x29, or one total for all
                    // other types.
                    foreach (PaymentDetails details in this.payDetailsList)
                    {
                        d5 += details.Paid;
                        d6 += details.Change;
                        int payType = details.PayType;
                        if (payType != 2)
                        {
                            if (payType == 0x1f)
                            {
                                d3 += details.Paid;
                                continue;
                            }
                            if (payType == 0x29)
                            {
                                d4 += details.Paid;
                                continue;
                            }
                            string str = details.Ext3;
                            d2 += details.Paid;
                            continue;
                        }
                        d += details.Paid;
                    }
                    // Status 2 and the paid date mark the invoice as paid just before it is
                    // written.
                    this.invoice.Status = 2;
                    this.invoice.PaidDate = DateTime.Now;
                    string message = "";
                    int errorCloseType = 0;
                    this.invoice.PaidEmp = -1;
                    message = this.invoice.saveInvoiceToDB(errorCloseType, false, true, -1, false);
                    if (message != "0")
                    {
                        Util.writeLogToFileDebug(this.invoice.ErrorMessage, this.invoice);
                        // The file name joins month, day and year, then a dot, then hour, minute
                        // and second, with no zero padding. For example, 9:05:02 contributes
                        // ".952".
                        string path = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "." + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                        Util.saveObjectToJson(this.invoice, "invoice", path);
                        Util.saveObjectToJson(this.invoiceItemList, "invoiceItemList", path);
                    }
                    // Each item's tender columns are set from the first matching case. The order
                    // is: empty SOption2; an ID Card sale of one line with quantity 1; a Coupon
                    // sale; an item that already has PaidOther1; then a plain Other2 or card sale.
                    // Other2 is checked before card in every case where both could apply. If
                    // neither PaidOther2 nor PaidCard on the invoice is positive, the later cases
                    // leave the item's amounts unchanged.
                    foreach (InvoiceItem item in this.invoiceItemList)
                    {
                        if (this.invoice.SOption2 == "")
                        {
                            // The whole line goes to card. For example, price 4.00, quantity 3 and
                            // tax 0.84 give PaidCard 12.84.
                            item.PaidCard = (item.Price * item.Quantity) + item.Tax;
                            item.C_Card = 1;
                            item.PaidOther1 = 0M;
                            item.C_Other1 = 0;
                            item.PaidOther2 = 0M;
                            item.C_Other2 = 0;
                            item.PaidOther3 = 0M;
                            item.C_Other3 = 0;
                        }
                        else if ((this.invoice.PaidMethod == "ID Card") && ((this.invoiceItemList.Count == 1) && (item.Quantity == 1)))
                        {
                            item.PaidOther1 = this.invoice.PaidOther1;
                            item.C_Other1 = (this.invoice.PaidOther1 > 0M) ? 1 : 0;
                            item.PaidOther2 = this.invoice.PaidOther2;
                            item.C_Other2 = (this.invoice.PaidOther2 > 0M) ? 1 : 0;
                            item.PaidCard = this.invoice.PaidCard;
                            item.C_Card = (this.invoice.PaidCard > 0M) ? 1 : 0;
                        }
                        else if (this.invoice.PaidMethod == "Coupon")
                        {
                            // A zero PaidOther3 means this line carries no coupon part, so the
                            // full line total goes to a single tender.
                            if (item.PaidOther3 == 0M)
                            {
                                if (this.invoice.PaidOther2 > 0M)
                                {
                                    item.PaidOther2 = (item.Price * item.Quantity) + item.Tax;
                                    item.C_Other2 = 1;
                                    item.PaidCard = 0M;
                                    item.C_Card = 0;
                                    item.PaidOther1 = 0M;
                                    item.C_Other1 = 0;
                                }
                                else if (this.invoice.PaidCard > 0M)
                                {
                                    item.PaidCard = (item.Price * item.Quantity) + item.Tax;
                                    item.C_Card = 1;
                                    item.PaidOther2 = 0M;
                                    item.C_Other2 = 0;
                                    item.PaidOther1 = 0M;
                                    item.C_Other1 = 0;
                                }
                            }
                            else if (this.invoice.PaidOther2 > 0M)
                            {
                                // The coupon part already in PaidOther3 is taken off the line
                                // total. For example, price 10, quantity 2, tax 1.60 and
                                // PaidOther3 5 give PaidOther2 16.60.
                                item.PaidOther2 = ((item.Price * item.Quantity) + item.Tax) - item.PaidOther3;
                                item.C_Other2 = 1;
                                item.PaidCard = 0M;
                                item.C_Card = 0;
                            }
                            else if (this.invoice.PaidCard > 0M)
                            {
                                item.PaidCard = ((item.Price * item.Quantity) + item.Tax) - item.PaidOther3;
                                item.C_Card = 1;
                                item.PaidOther2 = 0M;
                                item.C_Other2 = 0;
                            }
                        }
                        else if ((this.invoice.SOption2 != "") && (item.PaidOther1 > 0M))
                        {
                            // paidOther keeps the original PaidOther1. On a taxed item,
                            // DepositAmount is moved into PaidOther1 and taken out of the tax part
                            // of the remainder. For example, price 20, tax 1.50, PaidOther1 8 and
                            // deposit 0.50 give PaidOther1 8.50 and a remainder of 12 + 1.00 =
                            // 13.00. That still adds up to the line total of 21.50.
                            decimal paidOther = item.PaidOther1;
                            decimal depositMoved = 0M;
                            if (item.Tax > 0M)
                            {
                                depositMoved = item.DepositAmount;
                                item.PaidOther1 += depositMoved;
                            }
                            if (this.invoice.PaidOther2 > 0M)
                            {
                                item.PaidOther2 = ((item.Price * item.Quantity) - paidOther) + (item.Tax - depositMoved);
                                item.C_Other2 = 1;
                                item.PaidCard = 0M;
                                item.C_Card = 0;
                            }
                            else if (this.invoice.PaidCard > 0M)
                            {
                                item.PaidCard = ((item.Price * item.Quantity) - paidOther) + (item.Tax - depositMoved);
                                item.C_Card = 1;
                                item.PaidOther2 = 0M;
                                item.C_Other2 = 0;
                            }
                        }
                        else if (this.invoice.PaidOther2 > 0M)
                        {
                            item.PaidOther2 = (item.Price * item.Quantity) + item.Tax;
                            item.C_Other2 = 1;
                            item.PaidOther1 = 0M;
                            item.C_Other1 = 0;
                            item.PaidCard = 0M;
                            item.C_Card = 0;
                        }
                        else if (this.invoice.PaidCard > 0M)
                        {
                            item.PaidCard = (item.Price * item.Quantity) + item.Tax;
                            item.C_Card = 1;
                            item.PaidOther1 = 0M;
                            item.C_Other1 = 0;
                            item.PaidOther2 = 0M;
                            item.C_Other2 = 0;
                        }
                        // Every save gets a new DetailsID. The second inventory pass reads this
                        // id, so it has to run after this loop.
                        item.DetailsID = Guid.NewGuid();
                        item.OrderID = this.invoice.OrderID;
                        item.CreateDate = this.invoice.CreateDate;
                        // A failed item save is shown but the loop continues with the next item.
                        string saveResult = item.saveInvoiceItemsToDB(0);
                        if (saveResult != "0")
                        {
                            MessageBox.Show(saveResult);
                        }
                    }
                    // One sales inventory row is written per line of the inventory kind, using the
                    // line's quantity. The cloud copy is added only after the local save succeeds.
                    if (this.invoiceItemList.Where(delegate (InvoiceItem x) {
                        return x.Kind == (int)KindOfData.InventoryItem;
                    }).Count() > 0)
                    {
                        foreach (InvoiceItem item2 in this.invoiceItemList)
                        {
                            if (item2.Kind == (int)KindOfData.InventoryItem)
                            {
                                Inventory inventory = new Inventory();
                                inventory.MenuID = item2.MenuID;
                                inventory.OrderID = this.invoice.OrderID;
                                inventory.TrDate = DateTime.Now;
                                inventory.TrType = (int)InventoryTransactionType.Sales;
                                inventory.TrQty = item2.Quantity;
                                if (!inventory.saveSalesInventoryToDB())
                                {
                                    MessageBox.Show(inventory.ErrorMessage);
                                }
                                else
                                {
                                    inventory.addSalesInventoryToCloudDB();
                                }
                            }
                        }
                    }
                    // A second pass does the same for lines with IOption1 equal to 11 and also
                    // records the line's DetailsID. A line that matches both conditions gets a row
                    // from each pass.
                    if (this.invoiceItemList.Where(delegate (InvoiceItem x) {
                        return x.IOption1 == 11;
                    }).Count() > 0)
                    {
                        foreach (InvoiceItem item3 in this.invoiceItemList)
                        {
                            if (item3.IOption1 == 11)
                            {
                                Inventory inventory2 = new Inventory();
                                inventory2.MenuID = item3.MenuID;
                                inventory2.OrderID = this.invoice.OrderID;
                                inventory2.OrderDetailsID = item3.DetailsID;
                                inventory2.TrDate = DateTime.Now;
                                inventory2.TrType = (int)InventoryTransactionType.Sales;
                                inventory2.TrQty = item3.Quantity;
                                if (!inventory2.saveSalesInventoryToDB())
                                {
                                    MessageBox.Show(inventory2.ErrorMessage);
                                }
                                else
                                {
                                    inventory2.addSalesInventoryToCloudDB();
                                }
                            }
                        }
                    }
                    if (message != "0")
                    {
                        MessageBox.Show(message);
                    }
                    // Only charging stations get the receipt prompt. The amount shown is card plus
                    // Other2, and the label starts with "RF" when any Other2 was used.
                    if (global::QuateRio.Common.StationSetting.ChargingStation)
                    {
                        frmMessageYesNoSmall small = new frmMessageYesNoSmall();
                        if (this.invoice.PaidOther2 > 0M)
                        {
                            small.Message = "RF Charged:" + (this.invoice.PaidCard + this.invoice.PaidOther2).ToString("C") + "\n Do you want a Receipt?";
                        }
                        else
                        {
                            small.Message = "Charged:" + (this.invoice.PaidCard + this.invoice.PaidOther2).ToString("C") + "\n Do you want a Receipt?";
                        }
                        small.ShowSecond = 0x2332;
                        if (small.ShowDialog() == DialogResult.Yes)
                        {
                            // The receipt printer gets its own copy of the item list, so it cannot
                            // change invoiceItemList.
                            List<InvoiceItem> invoiceItemListPayAll = this.invoiceItemList.ToList();
                            global::QuateRio.Common.Util.receiptPrint_SeperatePrice_MultiLang_LG(false, invoiceItemListPayAll, this.invoice, 0M, false, this.ccTransaction);
                        }
                    }
                    // Deep copies give the worker a snapshot, so later changes to the form's
                    // invoice and list, such as the reset after payment, do not reach the
                    // background upload.
                    Invoice invoice = Util.DeepClone(this.invoice);
                    List<InvoiceItem> itemsCopy = Util.DeepClone(this.invoiceItemList.ToList());
                    object[] argument = new object[] { invoice, itemsCopy };
                    // If the worker is still busy with an earlier sale, this sale is not queued
                    // and its API upload is skipped.
                    if (!this.torrarexWorker_API.IsBusy)
                    {
                        this.torrarexWorker_API.RunWorkerAsync(argument);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
                // Errors are appended to a per-day log file named from month, day and year without
                // padding, followed by "-CardLog.txt".
                string path = DateTime.Now.Month.ToString()+DateTime.Now.Day.ToString()+DateTime.Now.Year+ "-CardLog.txt";
                Util.writeLogToFile(" : @@@@@ Payment Error #3     : [payAllDone] " + exception.ToString(), path);
            }
        }

        /// <summary>
        /// Writes all payment entries locally, then may push a single summary row to the cloud. The
        /// cloud step runs only when the local save returns "0", the cloud server string is longer
        /// than 5 characters, and the store code is not "-1". The summary is built from the last
        /// payment entry alone, so it must run after that entry is added.
        /// </summary>
        private void savePaymentToDB()
        {
            try
            {
                PayHistory history = new PayHistory();
                if (history.SavePayHistoriesToDB(this.payDetailsList, this.invoice) == "0")
                {
                    if ((global::QuateRio.Common.Store.CloudServer.Length > 5) && (global::QuateRio.Common.Store.CloudStoreCode != "-1"))
                    {
                        List<PayHistory> payHistories = new List<PayHistory>();

                        PayHistory item = new PayHistory();
                        item.ID = 0;
                        item.OrderID = this.invoice.OrderID;
                        item.OrderDate = this.invoice.OrderDate;
                        item.CreateDate = DateTime.Now;
                        item.StationID = this.invoice.StationID;
                        item.OrderEmp = this.PageCurrentEmployee.ID;
                        item.CustomerID = this.invoice.CustomerID;
                        
                        // The net amount is tendered minus change. For example, Paid 20 and Change
                        // 3.50 give Paid 16.50 with Tendered 20. Last() throws on an empty list,
                        // and the catch below reports it.
                        item.Paid = this.payDetailsList.Last().Paid - this.payDetailsList.Last().Change;
                        item.PayType = this.payDetailsList.Last().PayType;
                        item.CCTrID = this.payDetailsList.Last().CCTrID;
                        item.Void = false;
                        item.Tendered = this.payDetailsList.Last().Paid;
                        item.Change = 0M;
                        // The tip comes from the invoice's card tip, not from the payment entry.
                        item.Tip = this.invoice.PaidCardTip;
                        item.Balance = 0M;
                        item.OrderNo = this.invoice.OrderNo;
                        item.SerialNo = 1;
                        item.Ext1 = "";
                        item.Ext2 = "";
                        item.Ext3 = "";
                        item.Ext4 = 0;
                        item.Ext5 = 0;
                        item.Ext6 = 0;
                        item.Other1 = 0;
                        item.Other2 = 0;
                        item.Other3 = 0;
                        item.Other4 = 0;
                        item.Other5 = 0;
                        item.Active = true;
                        payHistories.Add(item);
                        // A negative net amount is always uploaded. Otherwise only pay types 0x1f
                        // through 0x22 are uploaded, so the type-2 entry added by btnPayNoLG_Click
                        // is not sent from here.
                        if (item.Paid < 0M)
                        {
                            if (!history.addPayHistoryToCloudDB(payHistories, this.invoice,this.invoice.Status))
                            {
                                MessageBox.Show(history.ErrorMessage);
                            }
                        }
                        else if (((item.PayType >= 0x1f) && (item.PayType <= 0x22)) && !history.addPayHistoryToCloudDB(payHistories, this.invoice,this.invoice.Status))
                        {
                            MessageBox.Show(history.ErrorMessage);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(history.ErrorMessage);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                string path =DateTime.Now.Month.ToString()+DateTime.Now.Day.ToString()+ DateTime.Now.Year + "-CardLog.txt";
                Util.writeLogToFile(" : @@@@@ Payment Error #4     : [savePaymentToDB] " + exception.ToString(), path);
            }
        }


        private void label20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs a full card-only checkout: clean the item list, build the invoice, take the card,
        /// record the payment, save everything, sync to the cloud and reset. Cancelling or a
        /// partial approval returns before anything is saved.
        /// </summary>
        private void btnPayNoLG_Click(object sender, EventArgs e)
        {
            try
            {
                // Lines with quantity 0 are collected with ToList first, so removing them does not
                // change the collection being enumerated.
                foreach (var removeItem in invoiceItemList.Where(x => x.Quantity == 0).ToList())
                {
                    invoiceItemList.Remove(removeItem);
                }

                if (invoiceItemList.Count == 0)
                {
                    new frmMessageOKSmall() { Message = " Please scan a item first. ", Title = "Information" }.ShowDialog();
                    return;
                }

                // The benefit totals are cleared, and the whole amount due is treated as not
                // covered and charged to the card.
                ccTransaction = new CCTransaction();
                dBenefitCovered = 0M;
                dBenefitCoveredRest = 0M;
                dNotBenefitCovered = 0M;
                dBenefitCoveredTax = 0M;
                dBenefitRestTax = 0M;
                dNotBenefitCovered = totalAmountDue();

                // A new Invoice has to exist before initInvoiceObjectForQuickOrder runs, because
                // that method writes into this.invoice.
                invoice = new Invoice();
                initInvoiceObjectForQuickOrder();

                frmSalesSelfPayCreditCard credit = new frmSalesSelfPayCreditCard();
                credit.Amount = dNotBenefitCovered;
                credit.invoice = invoice;
                credit.ShowDialog();
                
                // On cancel, nothing is saved and payDetailsList is left untouched.
                if (credit.DialogResult == DialogResult.Cancel)
                {
                    return;
                }

                // A partially approved charge is voided automatically and the sale is abandoned.
                // For example, a request of 25 with 10 approved shows an insufficient balance of
                // 15 in currency format, voids the 10, and asks for another card.
                if (credit.BPartialApproved)
                {

                    new frmMessageOKSmall() { FontColor = "RED", Message = "Insufficient Balance : " + (credit.ReqeustAmount - credit.ApprovedAmount).ToString("C") + "\nPartial approved amount will be voided." }.ShowDialog();

                    new frmCreditVoidNew() { Total = credit.ApprovedAmount.ToString(), CustomerName = "", InvoiceNos = invoice.OrderNoH, RefNum = credit.RefNo, Type = 1, invoice = invoice, AutoPerform = "Auto" }.ShowDialog();

                    new frmMessageOKSmall() { Message = "Please try paying again with a different card." }.ShowDialog();
                    return;
                }

                ccTransaction = credit.CCTransaction_OK;
                // PaidCard takes the approved transaction amount, while the payment entry below
                // records dNotBenefitCovered.
                invoice.PaidCard = ccTransaction.Amount;
                

                var paymentDetailsRecord = new PaymentDetails();
                paymentDetailsRecord.AmountDue = dNotBenefitCovered;
                paymentDetailsRecord.Paid = dNotBenefitCovered;
                paymentDetailsRecord.Change = 0.0M;
                paymentDetailsRecord.Tax = 0.0M;
                paymentDetailsRecord.Subtotal = dNotBenefitCovered;
                paymentDetailsRecord.Ext3 = "Non LG Credit";
                // Pay type 2 puts this entry into payAllDone's type-2 total.
                paymentDetailsRecord.PayType = 0x02;
                paymentDetailsRecord.PayType2 = 0;
                payDetailsList.Add(paymentDetailsRecord);

                // payAllDone must run first: it saves the invoice and items that savePaymentToDB
                // and the card transaction record refer to.
                payAllDone();
                savePaymentToDB();
                
                
                if (invoice.PaidCard > 0)
                {
                    // The card transaction is tagged with the invoice number and saved locally. It
                    // is sent to the cloud only when a store code is set and that worker is idle.
                    ccTransaction.InvoiceNos = invoice.OrderNoH;
                    ccTransaction.saveCCTransactionToDB(1);

                    // The cloud is treated as configured only when the store code is not "-1",
                    // empty or "0".
                    if ((global::QuateRio.Common.Store.CloudStoreCode != "-1") && (global::QuateRio.Common.Store.CloudStoreCode != "") && (global::QuateRio.Common.Store.CloudStoreCode != "0"))
                    {
                        if (!this.cloudBGWorker_CreditCardTr.IsBusy)
                        {
                            this.cloudBGWorker_CreditCardTr.RunWorkerAsync(this.ccTransaction);
                        }
                    }
                }
                    
                    
                if ((global::QuateRio.Common.Store.CloudStoreCode != "-1") && (global::QuateRio.Common.Store.CloudStoreCode != "") && (global::QuateRio.Common.Store.CloudStoreCode != "0"))
                {
                    Invoice inv = Util.DeepClone(this.invoice);
                    List<InvoiceItem> its = Util.DeepClone(this.invoiceItemList.ToList());
                    object[] argument = new object[] { inv, its };
                    // As with the API worker, a busy order worker means this sale's cloud upload
                    // is skipped, not queued.
                    if (!this.cloudBGWorker_Order.IsBusy)
                    {
                        this.cloudBGWorker_Order.RunWorkerAsync(argument);
                    }
                }

                // Non-charging stations get a timed thank-you message, since charging stations
                // already saw the receipt prompt in payAllDone.
                if (!global::QuateRio.Common.StationSetting.ChargingStation)
                {
                    new frmMessageOKSmall() { ShowSecond = 9004, sayWords = 9000, Message = "Charged : " + dNotBenefitCovered.ToString("C") + "\n Thank you." }.ShowDialog();
                }

                resetForNewOrders();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The finally block reactivates the form on every exit, early returns included.
                // The call after the block runs only when the try finishes or an exception is
                // caught.
                Activate();
            }
            Activate();
        }

        /// <summary>
        /// Opens the charging screen modally and brings this form back to the front when it closes,
        /// even after an error.
        /// </summary>
        private void btnCharging_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesSelfChargingMain charging = new frmSalesSelfChargingMain();
                charging.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                Activate();
            }
            Activate();
        }

        private void tlMainTop_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Removes the focused sale line and recalculates the display and totals. On non-charging
        /// stations the line at row handle 0 cannot be removed. A negative handle, meaning no data
        /// row is focused, also does nothing.
        /// </summary>
        private void btnDeleteItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (invoiceItemList == null)
                {
                    return;
                }

                // The row handle is read from gcSales's main view, while the item itself is read
                // from gridView1 on the next line.
                GridView view = this.gcSales.MainView as GridView;

                int fh = view.FocusedRowHandle;

                if (global::QuateRio.Common.StationSetting.ChargingStation == false && view.FocusedRowHandle == 0)
                {
                    return;
                }

                InvoiceItem item = (InvoiceItem)this.gridView1.GetRow(this.gridView1.FocusedRowHandle);

                if (fh < 0)
                {
                    return;
                }
                // Removal is by reference. If GetRow returned something not in the list, nothing
                // is removed, but the refresh still runs.
                invoiceItemList.Remove(item);

                // The grid is rebuilt and totals recalculated from the changed list before the
                // selection is cleared.
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");

                this.gridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                Activate();
            }
            Activate();
        }

        /// <summary>
        /// Sets BenefitUsedDate on every row of CompanyMembers to the literal in the statement,
        /// since the UPDATE has no WHERE clause. If DbConnect fails nothing runs, and only thrown
        /// exceptions are shown.
        /// </summary>
        private void btnSimple_Click(object sender, EventArgs e)
        {
            try
            {
                SqlServerDB op = new SqlServerDB();

                string sql = "Update CompanyMembers Set BenefitUsedDate = '1/1/2023'";
                if (op.DbConnect())
                {
                    op.DbOpen();
                    if (!op.DbCommand(sql))
                    {
                        string message = op.ErrorMessage;
                    }
                    op.DbClose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Scrolls the sales grid back by one visible page.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            this.gridView1.MovePrevPage();
        }

        /// <summary>
        /// Scrolls the sales grid forward by one visible page.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            this.gridView1.MoveNextPage();
        }

        private void btnCount_Click(object sender, EventArgs e)
        {

        }
    }
}
