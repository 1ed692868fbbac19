/*
 * Places the order shown on the sales form, either as a new invoice or as an edit of one already
 * saved, in one of three modes: "Dining", "Takeout" or "Quick". saleOK_Click reads the mode and
 * InvoiceStatus, asks for any cooking priority, customer or here/to-go input, and fills the shared
 * invoice object from the form's total labels and page state. It then saves the invoice, sends
 * items to the kitchen and label printers, and resets the screen to that mode's panel. A quick
 * order is written before its payment dialog opens and is deleted again if payment does not
 * complete. When an edited invoice has PaidWay 20, 30 or 40, its items are also copied back into
 * the order named by OldOrderID.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Place Order
        /// <summary>
        /// Each early return (empty list, cancelled priority dialog, cancelled quick customer
        /// prompt, cancelled payment, failed save or update) leaves the form as it is, without the
        /// reset at the end. Any exception from the steps below is only shown as text in a message
        /// box. Steps already done, such as saves and prints, are not undone.
        /// </summary>
        private void saleOK_Click()
        {
            try
            {
                // With no items, only an OK-only information box is shown and nothing is written.
                if (invoiceItemList.Count == 0)
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                    No Items.                    *" + "\n\n";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                // InvoiceStatus 0 takes the new-order path; every other value takes the edit path
                // below.
                if (InvoiceStatus == 0) //New Order
                {
                    // A blank station number becomes "1" before the init methods run
                    // Convert.ToInt32 on it, which would throw a FormatException on an empty
                    // string.
                    if (StationSetting.StationNo == "")
                    {
                        StationSetting.StationNo = "1";
                    }

                    // The mode string picks the init method. A value other than the three cases
                    // skips every init call but still goes on to the log update, save and print
                    // steps below.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            // Priority is set only when both store flags are "1". Orders with
                            // karaoke items get priority 2 without a prompt. Otherwise, orders
                            // with kitchen-display items open the priority dialog, and anything
                            // but Yes ends the placement before any save.
                            if (Store.KitchenDisplay == "1" && Store.KDS_ApplyPriority == "1")
                            {
                                if (Util.HaveKaraoke(invoiceItemList.ToList()))
                                {
                                    invoice.KitchenDisplayPriority = 2;
                                }
                                else
                                {
                                    if (Util.HaveKDSItems(invoiceItemList.ToList()))
                                    {
                                        frmMessagePriority frmpriority = new frmMessagePriority();
                                        frmpriority.Message = "Please select cooking priority";
                                        frmpriority.Title = "Cooking Priority";
                                        if (frmpriority.ShowDialog() == DialogResult.Yes)
                                        {
                                            invoice.KitchenDisplayPriority = frmpriority.Priority;
                                        }
                                        else { return; }
                                    }
                                }
                            }
                            initInvoiceObjectForDining();
                            break;
                        case "Takeout":
                            // Take-out orders never prompt for priority; with both flags on, it is
                            // fixed at 2.
                            checkCustomerNameAfter();
                            if (Store.KitchenDisplay == "1" && Store.KDS_ApplyPriority == "1")
                            {
                                invoice.KitchenDisplayPriority = 2;
                            }
                            initInvoiceObjectForTakeout();
                            break;
                        case "Quick":
                            // checkCustomerNameAfterQuick leaves its answer in
                            // sReturnFromCustomerAfter, and "Cancel" there stops before any
                            // invoice field is set or saved.
                            checkCustomerNameAfterQuick();
                            if (sReturnFromCustomerAfter == "Cancel") { return; }
                            if (Store.KitchenDisplay == "1" && Store.KDS_ApplyPriority == "1")
                            {
                                invoice.KitchenDisplayPriority = 2;
                            }
                            // PageHereOrToGo ends up as 1 for here, 2 for to go, or 0 when the
                            // store does not ask. A cancelled dialog leaves the earlier value.
                            if (Store.AskHereOrToGo == "1")
                            {
                                askHereOrToGo();
                            }
                            else
                            {
                                PageHereOrToGo = 0; // N/A
                            }
                            initInvoiceObjectForQuickOrder();

                            // Quick orders are saved before the payment dialog opens. If the
                            // dialog does not return OK, the invoice row is deleted and the method
                            // returns, so no log update, printing or reset happens.
                            saveInvoiceToDB();
                            if (!processNewQuickPayment())
                            {
                                invoice.deleteInvoiceToDB();
                                return;
                            }
                            break;
                    }

                    // Each init method assigns a fresh OrderID, so for a new order this normally
                    // runs. ZLog gets the invoice together with the previous temporary ID, and
                    // temporaryOrderID then follows the new order.
                    if (temporaryOrderID == Guid.Empty || temporaryOrderID != invoice.OrderID)
                    {
                        ZLog zlog = new ZLog();
                        zlog.updateOrderID(invoice, temporaryOrderID);
                        temporaryOrderID = invoice.OrderID;
                    }
                    // Quick orders were already saved above. For the other modes a failed save
                    // shows "ERROR" and stops before printing and before the reset, so the items
                    // stay on screen.
                    if (PageCurrentOrderOptions != "Quick")
                    {
                        if (!saveInvoiceToDB())
                        {
                            MessageBox.Show("ERROR");
                            return;
                        }
                    }

                    PageSelectedOrderID = invoice.OrderID;
                    // The order sheet is printed and the printed flag updated only when kitchen
                    // printing reports success, and none of the three runs when
                    // PageSaveOnlyClicked is set. Label printing below runs in either case.
                    if (!PageSaveOnlyClicked)
                    {
                        if (printItemsToKitchenPrinters())
                        {
                            printOrderSheet();
                            updatePrintedFlag();
                        }
                    }

                    printItemsToLabelPrinters();

                    //dining
                    if (Store.AutoPrintDiningCheck == "1" && PageCurrentOrderOptions == "Dining")
                    {
                        printOnlyCheck();
                    }

                    // The mode is read again after resetForNewOrders. Each case writes its own
                    // value back to PageCurrentOrderOptions before showing that mode's panel;
                    // "Quick" reopens the "Quick Order" category instead.
                    resetForNewOrders();
                    panelResetToBuffer();
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            PageCurrentOrderOptions = "Dining";
                            plDining.Visible = true;
                            showDiningPanel();
                            break;
                        case "Takeout":
                            PageCurrentOrderOptions = "Takeout";
                            plTakeout.Visible = true;
                            showTakeOutPanel();
                            break;
                        case "Quick":
                            PageCurrentOrderOptions = "Quick";
                            invokeCategoryButton("Quick Order");
                            break;
                    }
                }
                else // Order Editing
                {
                    // Edits refresh the totals on the existing invoice object instead of building
                    // a new one. Only dining edits can auto-print the check, and they do it before
                    // the database update further down.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            setDataForDining_Edit();
                            if (Store.AutoPrintDiningCheck == "1")
                            {
                                printOnlyCheck();
                            }
                            break;
                        case "Takeout":
                            setDataForTakeout_Edit();
                            break;
                        case "Quick":
                            setDataForQuick_Edit();
                            // A cancelled payment on an edited quick order leaves the saved
                            // invoice in place.
                            if (!processNewQuickPayment())
                            {
                                return;
                            }
                            // The selected order ID is updated only after the payment dialog
                            // returns OK.
                            PageSelectedOrderID = invoice.OrderID;
                            break;
                    }

                    if (!PageSaveOnlyClicked)
                    {
                        if (printItemsToKitchenPrinters())
                        {
                            printOrderSheet();
                            updatePrintedFlag();
                        }
                    }

                    // For PaidWay 20, 30 or 40, adjustOriginalOrder runs before label printing and
                    // before updateInvoiceToDB. The IOption2 and Kind values it writes onto
                    // invoiceItemList are therefore already in place when this invoice is updated.
                    if (invoice.PaidWay == 20 || invoice.PaidWay == 30 || invoice.PaidWay == 40)
                    {
                        adjustOriginalOrder();
                    }
                    printItemsToLabelPrinters();

                    // A failed update shows "ERROR" and returns before the reset, so the edited
                    // order stays open on screen.
                    if (!updateInvoiceToDB())
                    {
                        MessageBox.Show("ERROR");
                        return;
                    }

                    resetForNewOrders();
                    panelResetToBuffer();

                    // Unlike the new-order path, edits also restore the table or take-out button
                    // borders before showing the panel.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            PageCurrentOrderOptions = "Dining";
                            returnTableButtonBorder();
                            plDining.Visible = true;
                            showDiningPanel();
                            break;
                        case "Takeout":
                            PageCurrentOrderOptions = "Takeout";
                            plTakeout.Visible = true;
                            returnTakeoutBorder();
                            showTakeOutPanel();
                            break;
                        case "Quick":
                            PageCurrentOrderOptions = "Quick";
                            invokeCategoryButton("Quick Order");
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void printOnlyCheck()
        {
            try
            {
                if (Store.AllowMergeModifierPrice == "1")
                {
                    if (Store.PrintMultiLanguage == "1")
                    {
                        printCheck_MultiLang();
                    }
                    else
                    {
                        printCheck_MultiLang();
                    }
                    invoice.Memos += " @CH1 ";
                    // Single quotes in Memos are doubled so the value stays inside the SQL string
                    // literal.
                    string sql = "Update Orders Set Memos = '" + (invoice.Memos ?? "").Replace("'", "''") + "' Where OrderID = '" + invoice.OrderID + "'";
                    invoice.updateInvoiceToDBwithQuery(sql);

                }
                else // Separate Modifier Addition
                {
                    if (Store.PrintMultiLanguage == "1")
                    {
                        printCheck_Seperate_MultiLang();
                    }
                    else
                    {
                        printCheck_Seperate_MultiLang();
                    }
                    invoice.Memos += " @CH1 ";
                    string sql = "Update Orders Set Memos = '" + (invoice.Memos ?? "").Replace("'", "''") + "' Where OrderID = '" + invoice.OrderID + "'";
                    invoice.updateInvoiceToDBwithQuery(sql);
                }


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies each not-yet-processed item of the current invoice into the order named by
        /// invoice.OldOrderID as a new line, then adds the copied prices and taxes to that order's
        /// Amount, Tax and Total. For example, items priced 10.00 (tax 0.80) and 5.00 (tax 0.40)
        /// add 15.00 to Amount, 1.20 to Tax and 16.20 to Total. Errors are shown, not rethrown, and
        /// copies already saved stay.
        /// </summary>
        private void adjustOriginalOrder()
        {
            try
            {
                Guid originalOrderID = invoice.OldOrderID;
                decimal amount = 0; decimal tax = 0;
                int linenumber = 1;
                // Sorting ascending by ExtInt2 and taking the last item finds the highest line
                // number among today's loaded items of the original order. That list is the one
                // processNewQuickPayment refreshes after payment.
                InvoiceItem oldProcessedItem = todayOrdersItemsList.FindAll(x => x.OrderID == originalOrderID).OrderBy(x => x.ExtInt2).LastOrDefault();
                if (oldProcessedItem != null)
                {
                    linenumber = oldProcessedItem.ExtInt2; // Last line number of original items
                }
                // If the original order has a highest line of 5, the copies are numbered 6, 7 and
                // so on. If no item of that order is found, numbering starts at 2.
                linenumber++; // start from the next line
                foreach (InvoiceItem item in invoiceItemList)
                {
                    // Items already stamped with 20, 30 or 40 by an earlier run are skipped, so
                    // running this again does not copy them twice.
                    if (item.IOption2 == 20 || item.IOption2 == 30 || item.IOption2 == 40) { continue; }
                    InvoiceItem newItem = new InvoiceItem();
                    newItem = Util.DeepClone(item);
                    // The copy gets a new DetailsID, the original order's ID, the current
                    // employee, IOption2 -1 and Kind 0, and is then saved as its own line.
                    newItem.DetailsID = Guid.NewGuid();
                    newItem.OrderID = originalOrderID;
                    newItem.CreateEmp = PageCurrentEmployee.ID;
                    newItem.IOption2 = -1; // Inserted by Split -1
                    newItem.Kind = 0; // New Insert
                    newItem.ExtInt2 = linenumber++;

                    // The sums use each source item's Price and Tax, not the copy's.
                    amount += item.Price; // this is not "Regular Price", since original order's amount is updated by below calculation ( Original Amount + Split Amount) So, it should be "Price"
                    tax += item.Tax;
                    newItem.saveInvoiceItemsToDB(0);

                    // update voidFlag in original order
                    item.IOption2 = invoice.PaidWay;
                    item.Kind = invoice.PaidWay; // update child order action (Void (CHILD01), Refund(CHILD02), Remake(CHILD03))
                }
                // The SQL update also runs when the copied total is zero, as long as
                // voidInvoiceItemList has entries. A failed update shows invoice.ErrorMessage but
                // keeps the inserted lines.
                if (amount + tax != 0 || voidInvoiceItemList.Count > 0)
                {
                    string sql = "Update Orders Set Amount =  Amount + " + amount + ", Tax = Tax + " + tax + ", Total = Total + " + (amount + tax) + " Where OrderID = '" + originalOrderID.ToString() + "'";
                    if (!invoice.updateInvoiceToDBwithQuery(sql))
                    {
                        MessageBox.Show(invoice.ErrorMessage);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Only a Yes answer with Result "Here" or "ToGo" changes PageHereOrToGo. Any other outcome
        /// leaves the value set earlier.
        /// </summary>
        private void askHereOrToGo()
        {
            frmHereToGo ht = new frmHereToGo();
            if (ht.ShowDialog() == DialogResult.Yes)
            {
                if (ht.Result == "Here") { PageHereOrToGo = 1; }
                else if (ht.Result == "ToGo") { PageHereOrToGo = 2; }
            }
        }
        #endregion

        #region Other Order Functions
        /// <summary>
        /// Sets each item's Upcharge to the sum of its modifier prices, then recomputes Tax1 to
        /// Tax3 and their total. For example, modifiers priced 0.50 and 1.25 give an Upcharge of
        /// 1.75. Items with a null Modifiers list get an Upcharge of 0 and use the tax overload
        /// that takes the invoice discount type and amount. Items with a list, even an empty one,
        /// use the two-argument overload. An exception is shown, and items already processed keep
        /// their new values.
        /// </summary>
        private void recalculateUpcharges()
        {
            string DiscType = PageInvoiceDiscountType;
            decimal DiscAmount = PageInvoiceDiscountHowMuch;
            try
            {
                decimal upcharge = 0;
                foreach (InvoiceItem item in invoiceItemList)
                {
                    // The running sum is cleared for each item so one item's modifiers are not
                    // carried into the next.
                    upcharge = 0;
                    if (item.Modifiers == null)
                    {
                        item.Upcharge = 0;
                        item.Tax1 = getTax_Calculate(item, "1", DiscType, DiscAmount);
                        item.Tax2 = getTax_Calculate(item, "2", DiscType, DiscAmount);
                        item.Tax3 = getTax_Calculate(item, "3", DiscType, DiscAmount);
                        item.Tax = item.Tax1 + item.Tax2 + item.Tax3;
                        continue;
                    }

                    if (item.Modifiers.Count > 0)
                    {
                        foreach (InvoiceItemModifier md in item.Modifiers)
                        {
                            upcharge += md.Price;
                        }
                    }
                    else { upcharge = 0; }

                    item.Upcharge = upcharge;
                    item.Tax1 = getTax_Calculate(item, "1");
                    item.Tax2 = getTax_Calculate(item, "2");
                    item.Tax3 = getTax_Calculate(item, "3");
                    item.Tax = item.Tax1 + item.Tax2 + item.Tax3;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Logs the payment request, opens the payment form modally for the current invoice and
        /// returns true only when that form closes with OK. Convert.ToDecimal on lFinalPrice.Text
        /// throws on non-numeric text, and there is no handler here, so the exception reaches the
        /// caller.
        /// </summary>
        private bool processNewQuickPayment()
        {
            bool returnValue = false;
            // The logs folder is resolved against the process's current working directory and is
            // created on first use.
            string strPath = System.IO.Directory.GetCurrentDirectory() + @"\logs";
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }

            // The log file name is built from the month, day and year numbers without zero
            // padding, giving one card log file per day.
            string strFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            string strMessage = " : Payment Request[OK] : ";
            strMessage += ", Order Type : " + invoice.OrderTypeH + ", Invoice # :" + invoice.OrderNo + ", lFinalPrice.Text: " + lFinalPrice.Text + ", Invvoice Total: " + invoice.Amount.ToString("C");
            Util.writeLogToFile(strMessage, strFileName);

            // bCat1's position is converted to screen coordinates and then to the form's client
            // coordinates. Wide screens (over 1300) open the payment form at that point; narrower
            // ones center it.
            Point location = bCat1.FindForm().PointToClient(bCat1.Parent.PointToScreen(bCat1.Location));
            intPaymentPointX = location.X;
            intPaymentPointY = location.Y;
            payment = new Payment();

            frmPayment paymentScreen;
            if (Util.screenWidth > 1300)
            {
                paymentScreen = new frmPayment(intPaymentPointX, intPaymentPointY);
            }
            else
            {
                paymentScreen = new frmPayment();
                paymentScreen.StartPosition = FormStartPosition.CenterScreen;
            }
            paymentScreen.DueAmount = Convert.ToDecimal(lFinalPrice.Text);
            // ToList gives the payment form a new list holding the same items, so changes to the
            // list itself do not affect invoiceItemList.
            paymentScreen.invoiceItemList = invoiceItemList.ToList();
            paymentScreen.payment = payment;
            paymentScreen.invoice = invoice;
            paymentScreen.InvoiceStatus = InvoiceStatus;
            paymentScreen.SavedInvoice = SavedInvoice;
            // The scheduler timer is stopped for as long as the modal payment dialog is open and
            // started again once it closes.
            schedulerTimer.Stop();
            DialogResult dr = paymentScreen.ShowDialog();
            schedulerTimer.Start();
            if (dr == DialogResult.OK)
            {
                returnValue = true;
                // After a successful payment, today's orders and items are reloaded;
                // adjustOriginalOrder later reads line numbers from that list.
                getTodayOrderAndItemsList();
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        private void saveQuick()
        {
            try
            {
                resetForNewOrders();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Fills the invoice for a new take-out insert. The amount, discount, tax and total fields
        /// come from the form's labels, payment fields are zeroed and unused dates get a fixed
        /// placeholder date. The customer comes from the take-out guest name and phone. Exceptions
        /// are shown here rather than rethrown.
        /// </summary>
        private void initInvoiceObjectForTakeout()
        {
            try
            {
                // Take-out orders have no guest count, so the dining count is cleared.
                PageNoOfCustomersDining = "";
                invoice.ID = 0; //INSERT
                invoice.StoreID = Convert.ToInt32(Store.StoreID);
                invoice.StationID = Convert.ToInt32(StationSetting.StationNo);
                invoice.Status = 1;
                invoice.Active = true;

                invoice.OrderID = Guid.NewGuid();
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.CreateDate = DateTime.Now;
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.CreateEmp = PageCurrentEmployee.ID;
                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;

                // DiscAmount starts as the full label value and keeps it only when there is no "%"
                // or "$" discount. For example, with lDiscount at 12.00 and
                // PageInvoiceDiscountTotalAmount at 10.00, a "%" discount stores DiscRateAmt 10.00
                // and DiscAmount 2.00. Take-out does not clamp negative results.
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);

                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                invoice.GiftCardNo = "";
                invoice.Memos = "";
                invoice.OrderCancel = false;
                invoice.OrderDate = DateTime.Now;
                invoice.OrderEmp = PageCurrentEmployee.ID;
                invoice.OrderHold = false;
                invoice.OrderType = getOrderType();
                invoice.PaidBalance = 0;
                invoice.PaidCard = 0;
                invoice.PaidCardTip = 0;
                invoice.PaidCash = 0;
                invoice.PaidChange = 0;
                invoice.PaidCheck = 0;
                invoice.PaidCheckTip = 0;
                invoice.PaidGiftTip = 0;
                invoice.PaidInhouse = 0;
                invoice.PaidInhouseTip = 0;
                invoice.PaidCoupon = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther3 = 0;
                invoice.PaidCouponTip = 0;
                invoice.PaidOther1Tip = 0;
                invoice.PaidOther2Tip = 0;
                invoice.PaidOther3Tip = 0;
                invoice.PaidMethod = "";
                invoice.PaidTender = 0;
                // A tip type of 8 or higher keeps its tip and type through the reset; lower types
                // are cleared.
                if (invoice.PaidTipType < 8)
                {
                    invoice.PaidTip = 0;
                    invoice.PaidTipType = 0;
                }
                invoice.PaidWay = 0;
                invoice.Payment = 0;
                invoice.RoomCharge = 0;
                invoice.SplitCount = 0;
                invoice.SplitNo = 0;
                invoice.SurAmount = 0;
                invoice.SurRate = 0;
                invoice.SurRateAmt = 0;
                invoice.TakeoutCharge = 0;
                invoice.TakeoutRate = 0;
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text); //T1
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text); //T2
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text); //T3
                invoice.TaxExemptNo = "";
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.VIPCardNo = "";
                invoice.ModifiedDate = new DateTime(2000, 01, 01);
                invoice.OrderCancelDate = new DateTime(2000, 01, 01);
                invoice.OrderHoldDate = new DateTime(2000, 01, 01);
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.PaidDate = new DateTime(2000, 01, 01);
                invoice.VoidReason = -1;
                invoice.ModifiedEmp = -1;
                // A new order points OldOrderID at itself, so adjustOriginalOrder would target
                // this same order if it ran on it.
                invoice.OldOrderID = invoice.OrderID; //AfterRemake
                invoice.ReservationID = -1; //Dining
                invoice.CancelEmpID = -1; //CancelReasons
                invoice.CancelOrderReason = -1; //CancelReason
                invoice.CashierID = -1; //ClientEmp
                invoice.CashierID2 = -1; //ClientEmp
                invoice.CustomerID = PageCustomerID;//ClientEmp
                invoice.CustomerName = strTakeoutGuestName;
                invoice.SOption2 = strTakeoutGuestPhoneNo; // Use for stroing phone number for To Go              
                // When the phone number is at least 10 characters long, the marker "
                // !@#" is appended to the stored value.
                if (strTakeoutGuestPhoneNo.Length >= 10)
                {
                    invoice.SOption2 += "   !@#";
                }
                invoice.Seats = 0;  //Dining
                invoice.VoidPaidDate = new DateTime(2000, 01, 01);
                invoice.VoidPaidEmp = -1;
                invoice.VoidPaidReason = "";
                invoice.RefundDate = new DateTime(2000, 01, 01);
                invoice.RefundEmp = -1;
                invoice.RefundReason = "";
                invoice.Timer = false;
                invoice.TimerID = -1;
                invoice.TimerSetPeriod = ""; //Karaoke

                invoice.TimerStartTime = new DateTime(2000, 01, 01);
                invoice.TimerEndTime = new DateTime(2000, 01, 01);
                invoice.TimerNotifyPhoneNo = "";
                invoice.CookTime = PageInvoiceCookTime;
                // " SelfOrder" is added to the Memos that were cleared above.
                if (isSelfOrderExists())
                {
                    invoice.Memos += " SelfOrder";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// For an edit, only the amounts, discount, tax-exempt, tax, total and modified date are
        /// refreshed from the labels. OrderID, customer, table and payment fields keep their saved
        /// values. The discount split matches the take-out insert.
        /// </summary>
        private void setDataForTakeout_Edit()
        {
            try
            {
                invoice.ID = 1; //Update
                invoice.Active = true;
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";

                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);

                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text); //T1
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text); //T2
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text); //T3
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.ModifiedDate = DateTime.Now;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Fills the invoice for a new dining insert the same way as take-out, and adds table,
        /// guest count, karaoke and timer fields. The discount result is clamped: anything below
        /// 0.009999999, negatives included, becomes 0. For example, 10.005 minus 10.00 gives 0.005,
        /// which is stored as 0. Unlike take-out, exceptions are rethrown to saleOK_Click's
        /// handler.
        /// </summary>
        private void initInvoiceObjectForDining()
        {
            try
            {
                invoice.ID = 0; //INSERT
                invoice.StoreID = Convert.ToInt32(Store.StoreID);
                invoice.StationID = Convert.ToInt32(StationSetting.StationNo);
                invoice.Status = 1;
                invoice.Active = true;
                invoice.OrderID = Guid.NewGuid();
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.CreateDate = DateTime.Now;
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.CreateEmp = PageCurrentEmployee.ID;
                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;

                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);

                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                    if (invoice.DiscAmount < 0.009999999M)
                    {
                        invoice.DiscAmount = 0;
                    }
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                    if (invoice.DiscAmount < 0.009999999M)
                    {
                        invoice.DiscAmount = 0;
                    }
                }
                else
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                invoice.GiftCardNo = "";
                invoice.Memos = "";
                invoice.OrderCancel = false;
                invoice.OrderDate = DateTime.Now;
                invoice.OrderEmp = PageCurrentEmployee.ID;
                invoice.OrderHold = false;
                invoice.OrderType = getOrderType();
                invoice.PaidBalance = 0;
                invoice.PaidCard = 0;
                invoice.PaidCardTip = 0;
                invoice.PaidCash = 0;
                invoice.PaidChange = 0;
                invoice.PaidCheck = 0;
                invoice.PaidCheckTip = 0;
                invoice.PaidGiftTip = 0;
                invoice.PaidInhouse = 0;
                invoice.PaidInhouseTip = 0;
                invoice.PaidCoupon = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther3 = 0;

                invoice.PaidCouponTip = 0;
                invoice.PaidOther1Tip = 0;
                invoice.PaidOther2Tip = 0;
                invoice.PaidMethod = "";
                invoice.PaidTender = 0;

                if (invoice.PaidTipType < 8)
                {
                    invoice.PaidTip = 0;
                    invoice.PaidTipType = 0;
                }
                invoice.PaidWay = 0;
                invoice.Payment = 0;
                invoice.RoomCharge = 0;
                invoice.SplitCount = 0;
                invoice.SplitNo = 0;
                invoice.SurAmount = 0;
                invoice.SurRate = 0;
                invoice.SurRateAmt = 0;
                invoice.TakeoutCharge = 0;
                invoice.TakeoutRate = 0;
                invoice.TableGroupID = PageTableGroupID;
                invoice.TableID = PageTableID;
                // This needs PageCurrentTableIndex to be a valid index into currentTablesList.
                // Seats converts PageNoOfCustomersDining; an empty guest count (as the take-out
                // start leaves it) is 0.
                invoice.TableNo = currentTablesList[PageCurrentTableIndex].TableName;
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text); //T1
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text); //T2
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text); //T3
                invoice.TaxExemptNo = "";
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.VIPCardNo = "";
                invoice.ModifiedDate = new DateTime(2000, 01, 01);
                invoice.OrderCancelDate = new DateTime(2000, 01, 01);
                invoice.OrderHoldDate = new DateTime(2000, 01, 01);
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.PaidDate = new DateTime(2000, 01, 01);
                invoice.VoidReason = -1;
                invoice.ModifiedEmp = -1;
                invoice.OldOrderID = invoice.OrderID; //OldOrderID
                invoice.ReservationID = -1; //Dining
                invoice.CancelEmpID = -1; //CancelReasons
                invoice.CancelOrderReason = -1; //CancelReason
                invoice.CashierID = -1; //ClientEmp
                invoice.CashierID2 = -1; //ClientEmp
                // Dining orders carry no customer: the ID is -1 and the name is empty.
                invoice.CustomerID = -1;//ClientEmp
                invoice.CustomerName = "";
                if (PageNoOfCustomersDining == "") { PageNoOfCustomersDining = "0"; }
                // Convert.ToInt16 throws on non-numeric text or on a count above 32767, and that
                // exception is rethrown from here.
                invoice.Seats = Convert.ToInt16(PageNoOfCustomersDining);  //Dining
                invoice.VoidPaidDate = new DateTime(2000, 01, 01);
                invoice.VoidPaidEmp = -1;
                invoice.VoidPaidReason = "";
                invoice.RefundDate = new DateTime(2000, 01, 01);
                invoice.RefundEmp = -1;
                invoice.RefundReason = "";
                invoice.Timer = false;
                invoice.TimerID = -1;
                invoice.TimerSetPeriod = ""; //Karaoke

                invoice.TimerStartTime = new DateTime(2000, 01, 01);
                invoice.TimerEndTime = new DateTime(2000, 01, 01);
                invoice.TimerNotifyPhoneNo = "";
                invoice.CookTime = PageInvoiceCookTime;
                // TimerSetPeriod is cleared above and then set by whichever check finds a match.
                // Reserved hours are checked after karaoke, so when both kinds of item are
                // present, the reserved-hours item's K_Option1 is the value kept.
                if(isKaraokeExists())
                {
                    invoice.Karaoke = true;
                }
                else
                {
                    invoice.Karaoke = false;
                }
                if(isAskReservedHoursExists())
                {
                    invoice.Timer = true;
                }
                else
                {
                    invoice.Timer = false;
                }
                if (isSelfOrderExists())
                {
                    invoice.Memos += " SelfOrder";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true at the first karaoke item, and also writes that item's K_Option1 into
        /// invoice.TimerSetPeriod. A null or empty list returns false without touching the invoice.
        /// </summary>
        bool isKaraokeExists()
        {
            bool returnValue = false;

            if(invoiceItemList == null || invoiceItemList.Count == 0)
            {
                return returnValue;
            }
            foreach(InvoiceItem item in invoiceItemList)
            {
                if(item.Karaoke)
                {
                    invoice.TimerSetPeriod = item.K_Option1.ToString();
                    return true;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Works the same way as isKaraokeExists but matches K_AskReservedHours. It also writes the
        /// first match's K_Option1 into TimerSetPeriod, and a null or empty list leaves the invoice
        /// unchanged.
        /// </summary>
        bool isAskReservedHoursExists()
        {
            bool returnValue = false;

            if (invoiceItemList == null || invoiceItemList.Count == 0)
            {
                return returnValue;
            }
            foreach (InvoiceItem item in invoiceItemList)
            {
                if (item.K_AskReservedHours)
                {
                    invoice.TimerSetPeriod = item.K_Option1.ToString();
                    return true;
                }
            }
            return returnValue;
        }
        #endregion
    }
}
