/*
 * Finishes paying an invoice. It totals the tender lines in payDetailsList by payment kind and
 * writes the totals, deposits and kitchen-display state onto the invoice, then saves it. It then
 * splits the paid amounts across the invoice items and saves each item. For each inventory-tracked
 * item it records a sales transaction and queues it for upload on a background worker. Last, it
 * opens the cash drawer and prints receipts according to store settings. Work runs in that order
 * on the form's shared invoice, invoiceItemList and payment fields, and the gift card record is
 * saved only when the invoice save returned "0".
 */
using Dapper;
using DevExpress.XtraEditors;
using global::QuateRio.Common;
using QuateRio.Model;
using PrinterUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;

namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Sales inventory rows already saved locally that still wait for the background upload;
        /// the worker takes them out one at a time in the order they were added.
        /// </summary>
        private readonly Queue<Inventory> pendingSalesInventory = new Queue<Inventory>();
        /// <summary>
        /// Set once the completion handler is attached, so later calls do not add the handler
        /// again.
        /// </summary>
        private bool salesInventoryQueueHooked;

        /// <summary>
        /// Attaches the completion handler on first use, so each finished upload calls back here
        /// and starts the next queued row. While the worker is busy, new rows simply wait in the
        /// queue.
        /// </summary>
        private void startNextSalesInventoryUpload()
        {
            if (!salesInventoryQueueHooked)
            {
                cloudBGWorker_SalesInventory.RunWorkerCompleted += (s, e) => startNextSalesInventoryUpload();
                salesInventoryQueueHooked = true;
            }
            if (!cloudBGWorker_SalesInventory.IsBusy && pendingSalesInventory.Count > 0)
                cloudBGWorker_SalesInventory.RunWorkerAsync(pendingSalesInventory.Dequeue());
        }

        /// <summary>
        /// Runs once every tender line for the invoice has been entered; payDetailsList, invoice,
        /// invoiceItemList and InvoiceStatus must already hold this sale.
        /// </summary>
        private void payAllDone()
        {
            try
            {
                decimal sumPaidCash = 0;
                decimal sumPaidCard = 0;
                decimal sumPaidGift = 0;
                decimal sumPaidCheck = 0;
                decimal sumPaidAccount = 0;
                decimal sumPaidCoupon = 0;
                decimal sumPaidOther1 = 0;
                decimal sumPaidOther2 = 0;
                decimal sumPaidTender = 0;
                decimal sumPaidChange = 0;
                string PayMethod = string.Empty;
                // With no tender lines the method leaves at once, and nothing is saved, printed or
                // opened.
                if (payDetailsList.Count == 0)
                {
                    return;
                }
                foreach (PaymentDetails payDetails in payDetailsList)
                {
                    // Tender and change are summed over every line whatever its kind. The per-kind
                    // sums hold the net amount: Paid 50 with Change 7.25 on a cash line adds 42.75
                    // to sumPaidCash.
                    sumPaidTender += payDetails.Paid;
                    sumPaidChange += payDetails.Change;
                    switch (payDetails.PayType)
                    {
                        case (int)PaymentKind.Cash:
                            sumPaidCash += (payDetails.Paid - payDetails.Change);
                            break;
                        case (int)PaymentKind.Card:
                            // For card lines, the line's Other1 value is summed separately into
                            // sumPaidOther2, which is later written to invoice.Fee3.
                            sumPaidCard += (payDetails.Paid - payDetails.Change);
                            sumPaidOther2 += (payDetails.Other1);
                            break;
                        case (int)PaymentKind.Checks:
                            sumPaidCheck += (payDetails.Paid - payDetails.Change);
                            break;
                        case (int)PaymentKind.Count:
                            // Count tenders go into sumPaidGift, Coupon into sumPaidAccount and
                            // Others into sumPaidCoupon; the invoice fields are filled from these
                            // sums as named.
                            sumPaidGift += (payDetails.Paid - payDetails.Change);
                            break;
                        case (int)PaymentKind.Coupon:
                            sumPaidAccount += (payDetails.Paid - payDetails.Change);
                            break;
                        case (int)PaymentKind.Others:
                            sumPaidCoupon += (payDetails.Paid - payDetails.Change);
                            break;
                        default:
                            // Any other kind goes to sumPaidOther1, and its Ext3 becomes the
                            // payment method name; when there are several such lines, the last one
                            // wins.
                            PayMethod = payDetails.Ext3;
                            sumPaidOther1 += (payDetails.Paid - payDetails.Change);
                            break;
                    }
                }

                if (InvoiceStatus == (int)InvoiceStatusType.FromGiftCard)
                {
                    // For a gift card invoice, only the last tender line counts. Its gross Paid,
                    // with no change taken off, replaces the sum for its kind, and the other sums
                    // keep their loop values. These sums feed only the item split and the receipt
                    // checks below, not the invoice's paid fields.
                    PaymentDetails payDetails = payDetailsList.Last();
                    switch (payDetails.PayType)
                    {
                        case (int)PaymentKind.Cash:
                            sumPaidCash = payDetails.Paid;
                            break;
                        case (int)PaymentKind.Card:
                            sumPaidCard = payDetails.Paid;
                            break;
                        case (int)PaymentKind.Checks:
                            sumPaidCheck = payDetails.Paid;
                            break;
                        case (int)PaymentKind.Count:
                            sumPaidGift = payDetails.Paid;
                            break;
                        case (int)PaymentKind.Coupon:
                            sumPaidAccount = payDetails.Paid;
                            break;
                        case (int)PaymentKind.Others:
                            sumPaidCoupon = payDetails.Paid;
                            break;
                        default:
                            sumPaidOther1 = payDetails.Paid;
                            break;
                    }

                    invoice.PaidStationID = Convert.ToInt32(StationSetting.StationNo);
                    invoice.PaidDate = System.DateTime.Now;
                    invoice.Memo3 = invoice.Total.ToString();
                    foreach (InvoiceItem invoiceItem in invoiceItemList)
                    {
                        // Each item gets a new DetailsID and the invoice's order and creator
                        // values, is saved with mode 0, and is then marked Edit so the save in the
                        // item loop below updates the same row.
                        invoiceItem.DetailsID = System.Guid.NewGuid();
                        invoiceItem.OrderID = invoice.OrderID;
                        invoiceItem.CreateDate = invoice.CreateDate;
                        invoiceItem.CreateEmp = invoice.CreateEmp;
                        invoiceItem.Active = true;
                        // A tax-free invoice forces all four item tax fields to zero before the
                        // save.
                        if (invoice.Tax == 0)
                            invoiceItem.Tax = invoiceItem.Tax1 = invoiceItem.Tax2 = invoiceItem.Tax3 = 0;

                        invoiceItem.saveInvoiceItemsToDB(0);
                        invoiceItem.NewOrEdit = (int)TransactionStatus.Edit;
                    }
                }
                else
                {
                    // Normal payment path: the invoice is marked paid and its paid fields are
                    // taken from the sums.
                    invoice.Status = (int)InvoiceStatusType.Payment;
                    invoice.PaidCash = sumPaidCash;
                    invoice.PaidCard = sumPaidCard;
                    invoice.Fee3 = sumPaidOther2;
                    invoice.PaidCheck = sumPaidCheck;

                    // When BCash_Adjusted is set, each tip is taken off its matching cash, card or
                    // check amount, so those fields hold the amount without the tip.
                    if (invoice.BCash_Adjusted)
                    {
                        invoice.PaidCash = invoice.PaidCash - invoice.PaidCashTip;
                        invoice.PaidCard = invoice.PaidCard - invoice.PaidCardTip;
                        invoice.PaidCheck = invoice.PaidCheck - invoice.PaidCheckTip;
                    }

                    invoice.PaidGift = sumPaidGift;
                    invoice.PaidAccount = sumPaidAccount;
                    invoice.PaidCoupon = sumPaidCoupon;
                    invoice.PaidOther1 = sumPaidOther1;
                    invoice.PaidTender = sumPaidTender;
                    invoice.PaidChange = sumPaidChange;
                    // Net payment is tender minus change: 100 tendered with 12 change gives 88.
                    invoice.Payment = sumPaidTender - sumPaidChange;

                    invoice.PaidDate = System.DateTime.Now;
                    invoice.PaidStationID = Convert.ToInt32(StationSetting.StationNo);
                }


                string ret = string.Empty;
                int newOrEdit = 0;
                // An order is saved as new when it has not been saved yet and is at OrderStart, or
                // when it comes from a customer who arrived and ordered, or from a gift card.
                // Every other case updates the stored invoice.
                if ((SavedInvoice == 0 && InvoiceStatus == (int)InvoiceStatusType.OrderStart) || (InvoiceStatus == (int)InvoiceStatusType.CustomerArriveAndOrder) || InvoiceStatus == ((int)InvoiceStatusType.FromGiftCard))
                {
                    newOrEdit = (int)TransactionStatus.New;
                }
                else
                {
                    newOrEdit = (int)TransactionStatus.Edit;
                }
                // Holds the last non-standard tender's Ext3 or an empty string; the item split
                // below compares it with "ID Card".
                invoice.PaidMethod = PayMethod.Trim();
                // With no paying employee recorded, the employee who took the order is used.
                if (invoice.PaidEmp == 0)
                    invoice.PaidEmp = invoice.OrderEmp;

                // A deposit is added to the paid field of its kind. Count deposits add
                // DepositGiftAmount, and other kinds add to no paid field. Amount, Total and
                // Payment grow by DepositAmount only, never by the gift deposit.
                if ((invoice.DepositAmount + invoice.DepositGiftAmount) > 0)
                {
                    switch (invoice.DepositType)
                    {
                        case (int)PaymentKind.Cash:
                            invoice.PaidCash += invoice.DepositAmount;
                            break;
                        case (int)PaymentKind.Card:
                            invoice.PaidCard += invoice.DepositAmount;
                            break;
                        case (int)PaymentKind.Checks:
                            invoice.PaidCheck += invoice.DepositAmount;
                            break;
                        case (int)PaymentKind.Count:
                            invoice.PaidGift += invoice.DepositGiftAmount;
                            break;
                    }
                    invoice.Amount += invoice.DepositAmount;
                    invoice.Total += invoice.DepositAmount;
                    invoice.Payment += invoice.DepositAmount;
                    invoice.DepositType *= 100; // deposit amount done, but type then remains 100, 200()
                }

                // With the kitchen display on, a paid dine-in order (when KDS_DoneWithTablePay is
                // "1") or a paid takeout order (when KDS_ClearPaidTakeout is "1") is marked done
                // from pay-all and its report date is stamped.
                if (Common.Store.KitchenDisplay == "1" && Common.Store.KDS_DoneWithTablePay == "1" && invoice.OrderType == (int)POSOrderType.Dinein)
                {
                    invoice.KitchenDisplayDone = (int)KDSInvoiceType.DoneFromPayall;
                    invoice.OrderReportDate = System.DateTime.Now;
                }
                if (Common.Store.KitchenDisplay == "1" && Common.Store.KDS_ClearPaidTakeout == "1" && invoice.OrderType == (int)POSOrderType.Takeout)
                {
                    invoice.KitchenDisplayDone = (int)KDSInvoiceType.DoneFromPayall;
                    invoice.OrderReportDate = System.DateTime.Now;
                }
                // A DoorDash order that the driver cancelled is set back to New on the kitchen
                // display.
                if (Common.Store.KitchenDisplay == "1" && invoice.OrderType == (int)POSOrderType.DoordashOnline && invoice.KitchenDisplayDone == (int)KDSInvoiceType.DriverCancelled)
                    invoice.KitchenDisplayDone = (int)KDSInvoiceType.New; // 5/31/2020

                // "0" means the invoice saved. Any other value is logged here but shown to the
                // user only after the items and inventory have been processed, and those steps run
                // even when this save fails.
                ret = invoice.saveInvoiceToDB(newOrEdit,false, true, -1);
                if (ret != "0")
                    Util.writeLogToFileDebug(invoice.ErrorMessage, invoice);

                // Log option "10" writes the tip and card amounts to a debug file named by month,
                // day and year without zero padding.
                if (Common.Store.LogOptions == "10")
                    Util.writeLogToFile2("PayKind_Click : Invoice.PaidTip:" + invoice.PaidTip.ToString("C") + "   Invoice.PaidTipType:" + invoice.PaidTipType + "     Invoice.PaidCard:" + invoice.PaidCard.ToString("C") + "  invoice.PaidCardTip:" + invoice.PaidCardTip.ToString("C"), (DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt"));

                decimal foodTaxAmount;
                foreach (var item in invoiceItemList)
                {
                    // Item tax is cut, not rounded, to whole cents: 1.2378 becomes 123.78, then
                    // 123, then 1.23.
                    foodTaxAmount = Math.Truncate(item.Tax * 100) / 100;
                    // Every item's paid amounts and paid quantities are cleared first, so an item
                    // that no branch below matches is saved with all zeros.
                    item.PaidCash = 0;
                    item.PaidCard = 0;
                    item.PaidOther1 = 0;
                    item.PaidCheck = 0;
                    item.PaidGift = 0;
                    item.PaidOther2 = 0;

                    item.C_Cash = 0;
                    item.C_Card = 0;
                    item.C_Check = 0;
                    item.C_Gift = 0;
                    item.C_Other1 = 0;
                    item.C_Other2 = 0;

                    // A single ID Card item of quantity 1 is charged fully to Other1 at its unit
                    // price, and the Other1 balance is left unchanged.
                    if (invoice.PaidMethod == "ID Card" && invoiceItemList.Count == 1 && item.Quantity == 1) // during employee meal paid by id card
                    {
                        item.PaidOther1 = item.Price;
                        item.C_Other1 = item.Quantity;
                    }
                    else if (invoice.PaidMethod == "ID Card" && sumPaidOther1 >= item.Subtotal)
                    {
                        item.PaidOther1 = item.Price;

                        sumPaidOther1 = sumPaidOther1 - (item.PaidOther1 + foodTaxAmount);
                        item.C_Other1 = 1;

                        // Price differs from Subtotal only when more than one unit is sold. The
                        // other units go to cash when cash is left, else to card, with count
                        // Quantity - 1: in the example above, PaidCash 16 and C_Cash 2. This
                        // remainder is taken off the balance without tax.
                        if (item.Price != item.Subtotal) // if more than one quantity
                        {
                            if (sumPaidCash > 0)
                            {
                                item.PaidCash = item.Subtotal - item.PaidOther1;
                                sumPaidCash = sumPaidCash - item.PaidCash;
                                item.C_Cash = item.Quantity - 1;
                            }
                            else if (sumPaidCard > 0)
                            {
                                item.PaidCard = item.Subtotal - item.PaidOther1;
                                sumPaidCard = sumPaidCard - item.PaidCard;
                                item.C_Card = item.Quantity - 1;
                            }
                        }
                    }
                    else if (sumPaidCard > 0 && sumPaidCard >= item.Subtotal)
                    {
                        item.PaidCard = item.Subtotal;
                        sumPaidCard = sumPaidCard - (item.PaidCard + foodTaxAmount);
                        item.C_Card = item.Quantity;
                    }
                    else if (sumPaidCash > 0 && sumPaidCash >= item.Subtotal)
                    {
                        item.PaidCash = item.Subtotal;
                        sumPaidCash = sumPaidCash - (item.PaidCash + foodTaxAmount);
                        item.C_Cash = item.Quantity;
                    }

                    // Items are always saved as edits, because they already exist by this point. A
                    // failed save shows its message and the loop goes on.
                    var ret_it = item.saveInvoiceItemsToDB((int)TransactionStatus.Edit);
                    if (ret_it != "0") MessageBox.Show(ret_it);
                }

                // Inventory 1/19/2021 Change to background mode 
                if (invoiceItemList.Where(x => x.Kind == (int)KindOfData.InventoryItem).Count() > 0)
                {
                    foreach (var item in invoiceItemList)
                    {
                        // Each inventory-kind item records a sales transaction for its quantity. A
                        // failed local save shows the error and is not queued; a saved one is
                        // queued and the upload is started if the worker is idle.
                        if (item.Kind == (int)KindOfData.InventoryItem)
                        {
                            Inventory inv = new Inventory();
                            inv.MenuID = item.MenuID;
                            inv.OrderID = invoice.OrderID;
                            inv.TrDate = System.DateTime.Now;
                            inv.TrType = (int)InventoryTransactionType.Sales;
                            inv.TrQty = item.Quantity;
                            var ret_inv = inv.saveSalesInventoryToDB();
                            if (!ret_inv)
                            {
                                MessageBox.Show(inv.ErrorMessage);
                            }
                            else
                            {
                                pendingSalesInventory.Enqueue(inv);
                                startNextSalesInventoryUpload();
                            }
                        }
                    }
                }

                // 4/4/2022 for Dinein and Takeout Transaction
                if (invoiceItemList.Where(x => x.IOption1 == 11).Count() > 0)
                {
                    foreach (var item in invoiceItemList)
                    {
                        // Items with IOption1 equal to 11 record the same kind of sales
                        // transaction, this time also carrying the item's DetailsID, and go into
                        // the same upload queue.
                        if (item.IOption1 == 11)
                        {
                            Inventory inv = new Inventory();
                            inv.MenuID = item.MenuID;
                            inv.OrderID = invoice.OrderID;
                            inv.OrderDetailsID = item.DetailsID;
                            inv.TrDate = System.DateTime.Now;
                            inv.TrType = (int)InventoryTransactionType.Sales;
                            inv.TrQty = item.Quantity;
                            var ret_inv = inv.saveSalesInventoryToDB();
                            if (!ret_inv)
                            {
                                MessageBox.Show(inv.ErrorMessage);
                            }
                            else
                            {
                                pendingSalesInventory.Enqueue(inv);
                                startNextSalesInventoryUpload();
                            }
                        }
                    }
                }

                // End Inventory

                if (ret != "0")
                    MessageBox.Show(ret);
                else
                {
                    // GiftCard 3/20/2023
                    saveGiftcardAndFirstTransaction();
                }

                // Cash Drawer
                if (Common.Store.CashdrawerOnlyCash == "1" && invoice.PaidCash > 0 || (InvoiceStatus == (int)InvoiceStatusType.Payment && payDetailsList.Last().PayType ==(int)PaymentKind.Cash))
                {
                    // Since && binds tighter than ||, the drawer opens when cash-only mode is "1"
                    // and cash was paid, or when the invoice status is Payment and the last tender
                    // was cash, whatever the setting. Either way it opens only if the receipt
                    // printer passes the check.
                    if (Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                    {


                        UsbCashDrawer UsbCD = new UsbCashDrawer(StationSetting.ReceiptPrinter);

                        // The device is opened, the drawer pulse is sent, and the device is closed
                        // again, in that order.
                        UsbCD.OpenDevice();
                        UsbCD.OpenCashDrawer();
                        UsbCD.CloseDevice();
                    }
                    

                }
                else if (Common.Store.CashdrawerOnlyCash == "0" && Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    // With cash-only mode set to "0", the drawer opens for every payment once the
                    // receipt printer passes the check; any other setting value opens nothing
                    // here.
                    UsbCashDrawer UsbCD = new UsbCashDrawer(StationSetting.ReceiptPrinter);

                    UsbCD.OpenDevice();
                    UsbCD.OpenCashDrawer();
                    UsbCD.CloseDevice();
                }


                // 2/27/2020 Cash from takeout out online
                if (bAlreadyPrintedReceipt == false)
                {
                    // A card-only payment (card above zero and every other paid field summing to
                    // zero) prints no receipt in this method. With NoCustmoerReceipt_CC set to
                    // "1", the method returns here and also skips the event message.
                    if (invoice.PaidCard > 0 && invoice.PaidCash + invoice.PaidCheck + invoice.PaidGift + invoice.PaidOther1 + invoice.PaidOther2 + invoice.PaidOther3 == 0) // 2/19/23 only card
                    {
                        if (Common.Store.NoCustmoerReceipt_CC == "1")
                            return;
                    }
                    else
                    {
                        // Print Customer Copy
                        if (invoice.OrderTypeH == "Takeout" || invoice.OrderTypeH == "Delivery")
                        {
                            // Takeout and delivery print NoOfReceipt copies without asking. A
                            // value that is not a number makes Convert throw, and the catch below
                            // handles it. With the no-card-receipt setting on, any card amount
                            // stops the copies.
                            for (int i = 0; i < Convert.ToInt16(Common.Store.NoOfReceipt); i++)
                            {
                                if (Common.Store.NoCustmoerReceipt_CC == "1" && invoice.PaidCard > 0)
                                    break;
                                else
                                {

                                    // AllowMergeModifierPrice picks the merged-price receipt
                                    // layout when "1", and otherwise the layout with separate
                                    // modifier prices.
                                    if (Common.Store.AllowMergeModifierPrice == "1")
                                    {
                                        if (Common.Store.PrintMultiLanguage == "1")
                                        {
                                            Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice);
                                        }
                                        else
                                        {
                                            Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice);
                                        }
                                    }
                                    else
                                    {
                                        if (Common.Store.PrintMultiLanguage == "1")
                                            Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0);
                                        else
                                            Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0);
                                    }

                                }
                            }
                        }
                        else if (invoice.Status == (int)InvoiceStatusType.FromGiftCard && sumPaidCard < 0)
                        { }
                        else
                        {
                            // Reached for every other order type except a gift card invoice whose
                            // card sum is below zero. A card payment with the no-card-receipt
                            // setting on and without asking prints nothing.
                            if (invoice.PaidCard > 0 && Common.Store.NoCustmoerReceipt_CC == "1" && Common.Store.AskCustomerReceipt == "0")
                            { }
                            else
                            {

                                if (Common.Store.AskCustomerReceipt == "1")
                                {
                                    // The question dialog is modal, kept on top and owned by this
                                    // form, and only a Yes answer prints the NoOfReceipt copies.
                                    frmMessageYesNoSmall frmMessageYesNo = new frmMessageYesNoSmall { TopMost = true, Text = "Question", Message = "Do you want to print a customer receipt ?", Owner = this };
                                    if (frmMessageYesNo.ShowDialog() == DialogResult.Yes)
                                    {

                                        for (int i = 0; i < Convert.ToInt16(Common.Store.NoOfReceipt); i++)
                                        {
                                            if (Common.Store.AllowMergeModifierPrice == "1")
                                            {
                                                if (Common.Store.PrintMultiLanguage == "1")
                                                {
                                                    Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice);
                                                }
                                                else
                                                {
                                                    Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice);
                                                }
                                            }
                                            else
                                            {
                                                if (Common.Store.PrintMultiLanguage == "1")
                                                    Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0);
                                                else
                                                    Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without the ask setting, NoOfReceipt copies print at once.
                                    for (int i = 0; i < Convert.ToInt16(Common.Store.NoOfReceipt); i++)
                                    {
                                        if (Common.Store.AllowMergeModifierPrice == "1")
                                        {
                                            if (Common.Store.PrintMultiLanguage == "1")
                                            {
                                                Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice);
                                            }
                                            else
                                            {
                                                Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice);
                                            }
                                        }
                                        else
                                        {
                                            if (Common.Store.PrintMultiLanguage == "1")
                                                Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0);
                                            else
                                                Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0);
                                        }
                                    }
                                }
                            }
                        }

                        // When the store has an event message and a non-zero count,
                        // NoOfEventMessage extra receipts print with the trailing flag set to
                        // true. They are skipped for a gift card invoice whose card sum is below
                        // zero, and they stop at the first copy when card was paid and the
                        // no-card-receipt setting is on.
                        if ((Common.Store.NoOfEventMessage != "0") && (Common.Store.EventMessage.Length > 0))
                        {
                            if (invoice.Status == (int)InvoiceStatusType.FromGiftCard && sumPaidCard < 0)
                            { }
                            else
                            {
                                for (int i = 0; i < Convert.ToInt16(Common.Store.NoOfEventMessage); i++)
                                {
                                    if (Common.Store.NoCustmoerReceipt_CC == "1" && invoice.PaidCard > 0)
                                        break;
                                    else
                                    {
                                        if (Common.Store.AllowMergeModifierPrice == "1")
                                            Util.receiptPrint_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, true);
                                        else
                                            Util.receiptPrint_SeperatePrice_MultiLang(chkNoReceipt.Checked, invoiceItemList, invoice, 0, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the rest of the steps: work already done, such as saved
                // invoice and item rows, stays as it is. The full exception is shown and appended
                // to a card log file named by the date.
                MessageBox.Show(ex.ToString());
                Util.writeLogToFile(" : @@@@@ Payment Error #3     : [payAllDone] " + ex.ToString(), (DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt"));
            }
        }
    }
}
