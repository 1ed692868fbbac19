/*
 * Runs the kiosk checkout for an order in two ways: a pay-button handler that reads an ID card,
 * and a coupon routine that takes a coupon the caller has already chosen. Both split the order
 * into a covered part (employee benefit or coupon), a meal-card part and, when the meal card is
 * short, a credit-card part. They record each part in payDetailsList and on the shared invoice
 * fields. They share form state: invoice, invoiceItemList, payDetailsList, currentCompanyMember,
 * CSN_Number, ccTransaction and the dBenefit* totals. The order of work is fixed: load balances,
 * build the invoice, compute the split and payment details, call payAllDone and savePaymentToDB,
 * then persist member, coupon, meal-card and card records, start cloud sync, thank the customer
 * and reset.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSalesSelfLGNew : Form
    {
        /// <summary>
        /// Pay-button flow: read the ID card, check the member, optionally offer a coupon, apply
        /// the benefit, then charge the meal card or a credit card for the rest. Every early return
        /// leaves the order in place, so the customer can try again.
        /// </summary>
        private void btnPay_Click_OLD(object sender, EventArgs e)
        {
            try
            {
                // Nothing is charged for an empty order; the dialog explains why and the handler
                // stops.
                if (invoiceItemList.Count == 0) {
                    new frmMessageOKSmall { Message = " Please scan a item first. ", Title = "Information" }.ShowDialog();
                    return;
                }

                // Starts each attempt with an empty card transaction, so a later save can't reuse
                // a previous order's card data.
                ccTransaction = new CCTransaction();

                #region SCAN ID CARD
                // The customer gets at most three scans. iRetryCount ends at 3 only when all three
                // attempts fail without a cancel or abort; a success on any attempt breaks out
                // earlier with a smaller count.
                var iRetryCount = 0;
                for (var i = 0; i < 3; i++) {
                    var frmScan = new frmSalesSelfScanIDCard();
                    frmScan.ShowDialog();
                    if (frmScan.DialogResult == DialogResult.Cancel) {
                        return;
                    }

                    // Result code -1111 ends the whole payment, just as a cancel does, without
                    // using up the remaining attempts.
                    if (frmScan.ResultCode == -1111) {
                        return;
                    }
                    // Result code 1000 is the only accepted read; the scanned value becomes
                    // CSN_Number and is shown on the title button.
                    if (frmScan.ResultCode == 1000) {
                        CSN_Number = frmScan.Result;
                        btnTitle.Text = CSN_Number;
                        break;
                    }
                    // Records how many attempts have failed so far; after the third failure the
                    // check below returns.
                    iRetryCount = i + 1;
                }
                if (iRetryCount == 3) {
                    return;
                }
                #endregion

                #region CHECK ID CARD
                // Fresh payment lines and member object for this attempt; the benefit and
                // meal-card steps below fill and read them.
                payDetailsList = new List<PaymentDetails>();
                currentCompanyMember = new CompanyMember();
                // checkBenefitBalance returns a member ID, or one of three sentinels: -1 (not
                // registered), -99999998 (inactive) or -99999999 (terminated). Each sentinel shows
                // a message, appends a line to the day's ID-card log and stops the payment.
                var memberID = checkBenefitBalance(CSN_Number);
                if (memberID == -1) {
                    new frmMessageOKSmall { Message = " This CSN# not registered. ", Title = "Information" }.ShowDialog();

                    // Makes sure a logs folder exists under the current directory before the log
                    // call.
                    var sPathLog = System.IO.Directory.GetCurrentDirectory() + "\\logs";
                    if (!System.IO.Directory.Exists(sPathLog)) {
                        System.IO.Directory.CreateDirectory(sPathLog);
                    }
                    // The log file name joins month, day and year with no separators or padding,
                    // followed by "-IDCard.txt".
                    var sFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Not Registered", sFileName);

                    return;
                }

                if (memberID == -99999998) {
                    new frmMessageOKSmall { Message = " This CSN# is inactivated. ", Title = "Information" }.ShowDialog();
                    var sPathLog = System.IO.Directory.GetCurrentDirectory() + "\\logs";
                    if (!System.IO.Directory.Exists(sPathLog)) {
                        System.IO.Directory.CreateDirectory(sPathLog);
                    }
                    var sFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Inactive", sFileName);
                    return;
                }

                if (memberID == -99999999) {
                    new frmMessageOKSmall { Message = " This CSN# is terminated. ", Title = "Information" }.ShowDialog();

                    var sPathLog = System.IO.Directory.GetCurrentDirectory() + "\\logs";
                    if (!System.IO.Directory.Exists(sPathLog)) {
                        System.IO.Directory.CreateDirectory(sPathLog);
                    }
                    var sFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Terminated", sFileName);

                    return;
                }
                #endregion

                #region PROCESS COUPON       
                // An order is a coupon candidate only if some line has IOption5 == 1; other lines
                // alone never open the coupon picker.
                var isCouponCandidate = invoiceItemList.Any(x => x.IOption5 == 1);
                // memberCouponList is read right after this call, so this call must come before
                // the picker below.
                checkValidCoupon(memberID);
                var selCoupon = new Coupon();
                var selCouponMember = new CouponMember();

                if (memberCouponList.Count > 0) {
                    if (isCouponCandidate) {
                        var frmCoupon = new frmCouponLG();
                        // The picker gets DeepClone's result instead of the form's own list.
                        frmCoupon.memberCouponList = Util.DeepClone(memberCouponList);
                        frmCoupon.ShowDialog();
                        if (frmCoupon.DialogResult == DialogResult.OK) {
                            selCoupon = frmCoupon.SelectedCoupon;
                            selCouponMember = frmCoupon.SelectedCouponMember;
                            MessageBox.Show(selCoupon.CouponName);
                        }
                    }
                }
                #endregion

                // Loads the meal-card balance that the three payment branches below compare
                // against.
                checkMealCardBalance(currentCompanyMember.ID);

                // A new invoice is built for each payment attempt; initInvoiceObjectForQuickOrder
                // must run before invoice.Tax and invoice.Total are read below.
                invoice = new Invoice();
                initInvoiceObjectForQuickOrder();

                // 2. benefit
                var isBenefitItemIncluded = invoiceItemList.Any(x => x.BenefitAmount > 0);
                // Resets the split totals. dBenefitCovered is the benefit-paid amount,
                // dBenefitCoveredRest the benefit-item amount left to pay, dNotBenefitCovered the
                // other items, and the two tax fields split tax between covered and uncovered.
                dBenefitCovered = 0;
                dBenefitCoveredRest = 0;
                dNotBenefitCovered = 0;
                dBenefitCoveredTax = 0;
                dBenefitRestTax = 0;

                if (isBenefitItemIncluded) {
                    // A zero benefit balance sends the whole pre-tax amount to
                    // dBenefitCoveredRest, so nothing is benefit-paid.
                    if (currentCompanyMember.BenefitBalance == 0) {
                        dBenefitCovered = 0;
                        dBenefitCoveredRest = totalAmountDue() - invoice.Tax;
                        invoice.DepositAmount = 0;
                    }
                    else {
                        var isUsedForBenefit = false;
                        // At most one line is benefit-paid: the first line whose BenefitAmount
                        // fits the balance. After that, isUsedForBenefit sends every later line,
                        // benefit or not, to dNotBenefitCovered.
                        foreach (var item in invoiceItemList) {
                            if (item.BenefitAmount > 0 && isUsedForBenefit == false) {
                                // Example: balance 10, BenefitAmount 5, Price 8 gives
                                // dBenefitCovered 5 and dBenefitCoveredRest 3, and the line is
                                // marked paid by other means (PaidOther1, C_Other1).
                                if (currentCompanyMember.BenefitBalance >= item.BenefitAmount) {
                                    dBenefitCovered = item.BenefitAmount;
                                    dBenefitCoveredRest = item.Price - item.BenefitAmount;

                                    item.PaidOther1 = dBenefitCovered;
                                    item.C_Other1 = 1;
                                    if (item.Tax > 0) {
                                        // Splits the line's tax into the part on the covered
                                        // amount and the rest. With Tax1Rate 8 and 5 covered,
                                        // DepositAmount = 5 × 8 × 0.01 = 0.40; if the line's Tax
                                        // is 0.64, DepositGiftAmount is 0.24.
                                        item.DepositAmount = dBenefitCovered * Store.Tax1Rate * 0.01M;
                                        item.DepositGiftAmount = item.Tax - item.DepositAmount;

                                        invoice.DepositAmount = item.DepositAmount;
                                        invoice.DepositGiftAmount = item.DepositGiftAmount;
                                        dBenefitCoveredTax = item.DepositAmount;
                                        dBenefitRestTax = item.DepositGiftAmount;
                                    }
                                    // The whole benefit balance is used up at once, whatever the
                                    // covered amount was; updateMemberInfo later saves this when
                                    // dBenefitCovered > 0.
                                    currentCompanyMember.BenefitBalance = 0;   //All used
                                    currentCompanyMember.BenefitUsedDate = DateTime.Now;
                                    isUsedForBenefit = true;
                                }
                                else {
                                    // A benefit line larger than the balance is not covered; its
                                    // price goes to the amount still to pay.
                                    dBenefitCoveredRest += item.Price;
                                }
                            }
                            else {
                                // Lines with no benefit amount, and any lines after the covered
                                // one, add their Price to the uncovered total.
                                dNotBenefitCovered += item.Price;
                            }
                        }
                    }
                }
                else {
                    // Without benefit items, the whole pre-tax amount is uncovered.
                    dNotBenefitCovered = totalAmountDue() - invoice.Tax;
                }

                // 3. meal card
                var isRF = false;
                decimal fRFAmount = 0M;
                if (dBenefitCoveredTax > 0) {
                    // Rounds the covered tax to cents, halves going up, e.g. 0.405 becomes 0.41,
                    // so the ID-card line and the meal-card amount below both use the rounded
                    // value.
                    dBenefitCoveredTax = Math.Round(dBenefitCoveredTax, 2, MidpointRounding.AwayFromZero);
                }
                // The benefit part becomes its own payment line (PayType 31 / PayType2 77),
                // covered amount plus covered tax, and the invoice records it as the company-paid
                // amount.
                if (dBenefitCovered > 0) {
                    var paymentDetails = new PaymentDetails();
                    paymentDetails.AmountDue = dBenefitCovered + dBenefitCoveredTax;
                    paymentDetails.Paid = dBenefitCovered + dBenefitCoveredTax;
                    paymentDetails.Change = 0;
                    paymentDetails.Tax = dBenefitCoveredTax;
                    paymentDetails.Subtotal = dBenefitCovered + dBenefitCoveredTax;
                    paymentDetails.Ext3 = "ID Card";
                    paymentDetails.PayType = 31;
                    paymentDetails.PayType2 = 77;
                    payDetailsList.Add(paymentDetails);

                    invoice.PaidMethod = "ID Card";
                    invoice.PaidOther1 = dBenefitCovered + dBenefitCoveredTax;
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = dBenefitCovered + dBenefitCoveredTax;
                    invoice.DepositAmount = dBenefitCoveredTax;
                }

                // SOption2 carries the card number even when no benefit was used.
                invoice.SOption2 = CSN_Number;

                //Meal Card Transaction
                var cmmCardTr = new CompanyMemberMealCardTr();
                // First branch: nothing was benefit-paid or left over from benefit items, and the
                // meal card covers the uncovered items plus all tax, so the meal card pays the
                // whole order.
                if (dBenefitCovered == 0 && dBenefitCoveredRest == 0 && (currentCompanyMember.MealCardBalance >= (dNotBenefitCovered + invoice.Tax))) {
                    fRFAmount = dNotBenefitCovered + invoice.Tax;

                    var paymentDetails = new PaymentDetails();
                    paymentDetails.AmountDue = invoice.Total - dBenefitCovered;
                    paymentDetails.Paid = invoice.Total - dBenefitCovered;
                    paymentDetails.Change = 0;
                    paymentDetails.Tax = invoice.Tax;
                    paymentDetails.Subtotal = invoice.Total - dBenefitCovered;
                    paymentDetails.Ext3 = "Meal Card";
                    paymentDetails.PayType = 41;
                    paymentDetails.PayType2 = 0;
                    payDetailsList.Add(paymentDetails);

                    cmmCardTr.Action = 1;
                    cmmCardTr.Active = true;
                    cmmCardTr.Comment = "";
                    cmmCardTr.MemberID = currentCompanyMember.ID;
                    cmmCardTr.EmpID = -1;
                    cmmCardTr.SOption1 = currentCompanyMember.CSN;
                    cmmCardTr.OrderID = invoice.OrderID;
                    cmmCardTr.IOption1 = invoice.OrderNo;
                    cmmCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                    cmmCardTr.TrDate = DateTime.Now;
                    cmmCardTr.UsedAmount = fRFAmount;
                    cmmCardTr.TrKind = 2;
                    // RemainAmount is the balance after this charge, worked out here from the
                    // balance loaded earlier.
                    cmmCardTr.RemainAmount = currentCompanyMember.MealCardBalance - cmmCardTr.UsedAmount;

                    invoice.PaidOther2 = fRFAmount;
                    invoice.PaidOther1 = dBenefitCovered;
                    invoice.PaidMethod = "ID Card";
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = dBenefitCovered;
                    invoice.DepositAmount = 0;
                    isRF = true;
                }
                else if (currentCompanyMember.MealCardBalance >= (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax)) {
                    fRFAmount = (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax);

                    var paymentDetails = new PaymentDetails();
                    paymentDetails.AmountDue = fRFAmount;
                    paymentDetails.Paid = fRFAmount;
                    paymentDetails.Change = 0;
                    paymentDetails.Tax = invoice.Tax - dBenefitCoveredTax;
                    paymentDetails.Subtotal = fRFAmount;
                    paymentDetails.Ext3 = "Meal Card";
                    paymentDetails.PayType = 41;
                    paymentDetails.PayType2 = 0;
                    payDetailsList.Add(paymentDetails);

                    cmmCardTr.Action = 1;
                    cmmCardTr.Active = true;
                    cmmCardTr.Comment = "";
                    cmmCardTr.MemberID = currentCompanyMember.ID;
                    cmmCardTr.EmpID = -1;
                    cmmCardTr.SOption1 = currentCompanyMember.CSN;
                    cmmCardTr.OrderID = invoice.OrderID;
                    cmmCardTr.IOption1 = invoice.OrderNo;
                    cmmCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                    cmmCardTr.TrDate = DateTime.Now;
                    cmmCardTr.UsedAmount = fRFAmount;
                    cmmCardTr.TrKind = 2;
                    cmmCardTr.RemainAmount = currentCompanyMember.MealCardBalance - cmmCardTr.UsedAmount;

                    invoice.PaidOther2 = fRFAmount;
                    invoice.PaidMethod = "ID Card";
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = dBenefitCovered;
                    isRF = true;
                }
                else if (currentCompanyMember.MealCardBalance < (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax)) {
                    new frmMessageOKSmall { Message = "Not Enough Balance.\nPay with credit card." }.ShowDialog();

                    //Payment process.
                    var frmPayCard = new frmSalesSelfPayCreditCard();
                    // Charges the invoice total minus the benefit-paid amount and its tax.
                    frmPayCard.Amount = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                    frmPayCard.invoice = invoice;
                    frmPayCard.ShowDialog();
                    if (frmPayCard.DialogResult == DialogResult.Cancel) {
                        return;
                    }
                    // A partial approval is not accepted: the approved part is voided at once and
                    // the customer is told to retry with another card, leaving the order unpaid.
                    if (frmPayCard.BPartialApproved == true) {
                        new frmMessageOKSmall {
                            FontColor = "RED",
                            Message = "Insufficient Balance : " + (frmPayCard.ReqeustAmount - frmPayCard.ApprovedAmount).ToString("C")
                                     + "\nPartial approved amount will be voided."
                        }.ShowDialog();
                        // The void dialog runs by itself ("Auto") against the approved amount and
                        // reference number returned by the card dialog.
                        var frmVoid = new frmCreditVoidNew {
                            Total = frmPayCard.ApprovedAmount.ToString(),
                            CustomerName = "",
                            InvoiceNos = invoice.OrderNoH,
                            RefNum = frmPayCard.RefNo,
                            Type = 1,
                            invoice = invoice,
                            AutoPerform = "Auto"
                        };
                        frmVoid.ShowDialog();
                        new frmMessageOKSmall { Message = "Please try paying again with a different card." }.ShowDialog();
                        return;
                    }
                    // Only a fully approved transaction reaches this point; its amount becomes the
                    // invoice's card-paid value, which later decides whether the card record is
                    // saved.
                    ccTransaction = frmPayCard.CCTransaction_OK;

                    invoice.PaidCard = ccTransaction.Amount;

                    var paymentDetails = new PaymentDetails();
                    paymentDetails.AmountDue = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                    paymentDetails.Paid = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                    paymentDetails.Change = 0;
                    paymentDetails.Tax = invoice.Tax - dBenefitCoveredTax;
                    paymentDetails.Subtotal = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                    paymentDetails.Ext3 = "SELSALIO Credit";
                    paymentDetails.PayType = 2;
                    paymentDetails.PayType2 = 0;
                    payDetailsList.Add(paymentDetails);
                }

                // payAllDone runs before savePaymentToDB, and both run before any member,
                // meal-card or card record is saved, so those records can use invoice.OrderNo and
                // OrderNoH as they stand after the save.
                payAllDone();

                savePaymentToDB();

                // Saves the zeroed benefit balance and used date only when a benefit was actually
                // applied.
                if (dBenefitCovered > 0) {
                    currentCompanyMember.updateMemberInfo();
                }
                // PaidOther2 is set only by the two meal-card branches, so this block runs only
                // when the meal card was charged. IOption1 is set again because the order number
                // may have been set or changed during the save.
                if (invoice.PaidOther2 > 0) {
                    cmmCardTr.IOption1 = invoice.OrderNo;
                    // A return value of 0 from the save shows the transaction's error text but
                    // does not stop the rest of the checkout.
                    if (cmmCardTr.saveMealCardTrToDB(0) == 0) {
                        MessageBox.Show(cmmCardTr.ErrorMessage);
                    }

                    var listCardTransaction = new List<CompanyMemberMealCardTr>();
                    listCardTransaction.Add(cmmCardTr);

                    // The background upload starts only when its worker is idle; when it is busy,
                    // this call does not queue the list.
                    if (!cloudBGWorker_MealCardTr.IsBusy)
                        cloudBGWorker_MealCardTr.RunWorkerAsync(listCardTransaction);
                }
                // Card records are saved locally with argument 1 and uploaded only for stores with
                // a real cloud code: not "-1", empty or "0".
                if (invoice.PaidCard > 0) {
                    ccTransaction.InvoiceNos = invoice.OrderNoH;
                    ccTransaction.saveCCTransactionToDB(1);
                    if (Store.CloudStoreCode != "-1"
                        && Store.CloudStoreCode != ""
                        && Store.CloudStoreCode != "0") {
                        if (!cloudBGWorker_CreditCardTr.IsBusy)
                            cloudBGWorker_CreditCardTr.RunWorkerAsync(ccTransaction);
                    }
                }
                if (Store.CloudStoreCode != "-1"
                    && Store.CloudStoreCode != ""
                    && Store.CloudStoreCode != "0") {
                    // The order upload gets DeepClone's results for the invoice and the item list,
                    // packed as a two-element object array for the worker.
                    var cloudInvoice = Util.DeepClone(invoice);
                    var iiList = Util.DeepClone(invoiceItemList.ToList());
                    object[] cloudDataParam = { cloudInvoice, iiList };

                    if (!cloudBGWorker_Order.IsBusy)
                        cloudBGWorker_Order.RunWorkerAsync(cloudDataParam);
                }

                // Charging stations skip the timed thank-you; elsewhere it shows the meal-card
                // amount if the meal card paid, or else the card amount.
                if (StationSetting.ChargingStation == false) {
                    if (isRF) {
                        new frmMessageOKSmall {
                            ShowSecond = 9004,
                            sayWords = 9000,
                            Message = "RF Charged : " + fRFAmount.ToString("C") + "\n Thank you."
                        }.ShowDialog();
                    }
                    else {
                        new frmMessageOKSmall { ShowSecond = 9004, sayWords = 9000, Message = "Charged : " + invoice.PaidCard.ToString("C") + "\n Thank you." }.ShowDialog();
                    }
                }

                // Clears the order for the next customer; this runs only if every earlier step
                // succeeded.
                resetForNewOrders();
            }
            catch (Exception exc) {
                // Any exception in the flow is shown as full text in a message box and not
                // rethrown.
                MessageBox.Show(exc.ToString());
            }
            finally {
                // Brings the form back to the front after any of the dialogs above, on every exit
                // path.
                this.Activate();
            }
        }

        /// <summary>
        /// Settles an order with the chosen coupon, using the same meal-card and credit-card
        /// fallbacks as the pay flow. It does not read a card or create payDetailsList, so
        /// currentCompanyMember, CSN_Number and payDetailsList must be set before the call.
        /// parMemberID is not read.
        /// </summary>
        private void processCoupon(int parMemberID, Coupon pCoupon, CouponMember pCouponMember)
        {
            try
            {
                //check Meal Card Balance.
                checkMealCardBalance(currentCompanyMember.ID);

                // A new invoice is built here, so any invoice fields set before the call are
                // replaced.
                invoice = new Invoice();
                initInvoiceObjectForQuickOrder();

                // 2. coupon
                var isBenefitItemIncluded = invoiceItemList.Any(x => x.IOption5 == 1);
                dBenefitCovered = 0;
                dBenefitCoveredRest = 0;
                dNotBenefitCovered = 0;

                dBenefitCoveredTax = 0;
                dBenefitRestTax = 0;

                if (isBenefitItemIncluded) {
                    var searchedTango = false;
                    var searchedButterfly = false;

                    // Covers at most two lines: the first IOption5 == 1 line (when CouponType >=
                    // 1) and, for CouponType 2 only, the first IOption5 == 2 line. The searched
                    // flags block a second match of either kind.
                    foreach (var item in invoiceItemList) {
                        if (((pCoupon.CouponType >= 1 && item.IOption5 == 1 && searchedTango == false)  //if it is tango
                            || (pCoupon.CouponType == 2 && item.IOption5 == 2 && searchedButterfly == false))   //if it is butterfly
                        ) {
                            // Only one unit of the matched line is covered. Example: Price 4,
                            // Quantity 3 gives dBenefitCovered += 4 and dBenefitCoveredRest += 12
                            // - 4 = 8.
                            dBenefitCovered += item.Price;
                            // dBenefitCoveredRest subtracts only this line's covered unit price.
                            dBenefitCoveredRest += (item.Price * item.Quantity) - item.Price;

                            if (item.Tax > 0) {
                                // With one unit, the whole line tax counts as covered tax, and the
                                // same value is stored as DepositGiftAmount.
                                if (item.Quantity == 1) {
                                    item.DepositAmount = item.Tax;
                                    item.DepositGiftAmount = item.Tax;

                                    invoice.DepositAmount += item.Tax;
                                    invoice.DepositGiftAmount += 0;
                                    dBenefitCoveredTax += Math.Round(item.DepositAmount, 2, MidpointRounding.AwayFromZero);
                                    dBenefitRestTax += item.DepositGiftAmount;
                                }
                                else {
                                    // With several units, only one unit's tax is covered: Price 4,
                                    // Tax1Rate 8 gives 0.32; if the line's Tax is 0.96,
                                    // DepositGiftAmount is 0.64.
                                    item.DepositAmount = item.Price * Store.Tax1Rate * 0.01M;
                                    item.DepositGiftAmount = item.Tax - item.DepositAmount;

                                    invoice.DepositAmount += item.DepositAmount;
                                    invoice.DepositGiftAmount += item.DepositGiftAmount;
                                    dBenefitCoveredTax += Math.Round(item.DepositAmount, 2, MidpointRounding.AwayFromZero);
                                    dBenefitRestTax += item.DepositGiftAmount;

                                }
                            }                            

                            // Marks the line as coupon-paid for the covered unit plus its rounded
                            // tax (4.32 in the example) and tags it with the coupon ID.
                            item.PaidOther3 = item.Price + Math.Round(item.DepositAmount, 2, MidpointRounding.AwayFromZero);
                            item.C_Other3 = 1;
                            item.K_Option1 = pCoupon.ID;

                            // Sets the flag for the kind just matched, so later lines of that kind
                            // fall through to the uncovered total.
                            if (item.IOption5 == 1) {
                                searchedTango = true;
                            }
                            else {
                                searchedButterfly = true;
                            }
                        }
                        else {
                            // Unmatched lines count at full quantity, unlike the benefit flow,
                            // which adds Price only.
                            dNotBenefitCovered += item.Price * item.Quantity;
                        }
                    }
                }
                else {
                    // Without an IOption5 == 1 line, the whole pre-tax amount is uncovered.
                    dNotBenefitCovered = totalAmountDue() - invoice.Tax;
                }
                // 3. meal card
                var isRF = false;
                decimal fRFAmount = 0M;

                // The coupon part becomes its own payment line (PayType 81 / 81); the invoice
                // records the coupon ID in IOption1 and sets IOption2 to 1.
                if (dBenefitCovered > 0) {
                    var paymentDetails = new PaymentDetails();
                    paymentDetails.AmountDue = dBenefitCovered + dBenefitCoveredTax;
                    paymentDetails.Paid = dBenefitCovered + dBenefitCoveredTax;
                    paymentDetails.Change = 0;
                    paymentDetails.Tax = dBenefitCoveredTax;
                    paymentDetails.Subtotal = dBenefitCovered + dBenefitCoveredTax;
                    // Payment line text is capped at 50 characters: longer coupon names are cut to
                    // their first 50.
                    if (pCoupon.CouponName.Length < 50) {
                        paymentDetails.Ext3 = pCoupon.CouponName;
                    }
                    else {
                        paymentDetails.Ext3 = pCoupon.CouponName.Substring(0, 50);
                    }
                    paymentDetails.PayType = 81;
                    paymentDetails.PayType2 = 81;
                    payDetailsList.Add(paymentDetails);

                    invoice.PaidMethod = "Coupon";
                    invoice.PaidOther3 = dBenefitCovered + dBenefitCoveredTax;
                    invoice.SOption2 = CSN_Number;
                    invoice.IOption1 = pCoupon.ID;
                    invoice.IOption2 = 1;
                    invoice.CompanyPaid = dBenefitCovered + dBenefitCoveredTax;
                    invoice.DepositAmount = dBenefitCoveredTax;
                }

                invoice.SOption2 = CSN_Number;

                //Meal Card Transaction
                var cmmCardTr = new CompanyMemberMealCardTr();
                // Same whole-order meal-card branch as the pay flow; it also restates PaidOther3,
                // which is 0 here because this branch needs dBenefitCovered == 0.
                if (dBenefitCovered == 0 && dBenefitCoveredRest == 0 && (currentCompanyMember.MealCardBalance >= (dNotBenefitCovered + invoice.Tax))) {
                    fRFAmount = dNotBenefitCovered + invoice.Tax;

                    var paymentDetails = new PaymentDetails();
                    paymentDetails.AmountDue = invoice.Total - dBenefitCovered;
                    paymentDetails.Paid = invoice.Total - dBenefitCovered;
                    paymentDetails.Change = 0;
                    paymentDetails.Tax = invoice.Tax;
                    paymentDetails.Subtotal = invoice.Total - dBenefitCovered;
                    paymentDetails.Ext3 = "Meal Card";
                    paymentDetails.PayType = 41;
                    paymentDetails.PayType2 = 0;
                    payDetailsList.Add(paymentDetails);

                    cmmCardTr.Action = 1;
                    cmmCardTr.Active = true;
                    cmmCardTr.Comment = "";
                    cmmCardTr.MemberID = currentCompanyMember.ID;
                    cmmCardTr.EmpID = -1;
                    cmmCardTr.SOption1 = currentCompanyMember.CSN;
                    cmmCardTr.OrderID = invoice.OrderID;
                    cmmCardTr.IOption1 = invoice.OrderNo;
                    cmmCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                    cmmCardTr.TrDate = DateTime.Now;
                    cmmCardTr.UsedAmount = fRFAmount;
                    cmmCardTr.TrKind = 2;
                    cmmCardTr.RemainAmount = currentCompanyMember.MealCardBalance - cmmCardTr.UsedAmount;

                    invoice.PaidOther2 = fRFAmount;
                    invoice.PaidOther3 = dBenefitCovered + dBenefitCoveredTax;
                    invoice.PaidMethod = "Coupon";
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = dBenefitCovered;
                    invoice.DepositAmount = 0;
                    isRF = true;
                }
                else if ((dBenefitCoveredRest + dNotBenefitCovered) > 0) {
                    // Meal card pays the remainder: rest + uncovered + tax - covered tax, the same
                    // formula as the pay flow.
                    if (currentCompanyMember.MealCardBalance >= (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax)) {
                        fRFAmount = (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax);

                        var paymentDetails = new PaymentDetails();
                        paymentDetails.AmountDue = fRFAmount;
                        paymentDetails.Paid = fRFAmount;
                        paymentDetails.Change = 0;
                        paymentDetails.Tax = invoice.Tax - dBenefitCoveredTax;
                        paymentDetails.Subtotal = fRFAmount;
                        paymentDetails.Ext3 = "Meal Card";
                        paymentDetails.PayType = 41;
                        paymentDetails.PayType2 = 0;
                        payDetailsList.Add(paymentDetails);

                        cmmCardTr.Action = 1;
                        cmmCardTr.Active = true;
                        cmmCardTr.Comment = "";
                        cmmCardTr.MemberID = currentCompanyMember.ID;
                        cmmCardTr.EmpID = -1;
                        cmmCardTr.SOption1 = currentCompanyMember.CSN;
                        cmmCardTr.OrderID = invoice.OrderID;
                        cmmCardTr.IOption1 = invoice.OrderNo;
                        cmmCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                        cmmCardTr.TrDate = DateTime.Now;
                        cmmCardTr.UsedAmount = fRFAmount;
                        cmmCardTr.TrKind = 2;
                        cmmCardTr.RemainAmount = currentCompanyMember.MealCardBalance - cmmCardTr.UsedAmount;

                        invoice.PaidOther2 = fRFAmount;
                        invoice.PaidMethod = "Coupon";
                        invoice.SOption2 = CSN_Number;
                        invoice.CompanyPaid = dBenefitCovered;
                        isRF = true;
                    }
                    else if (currentCompanyMember.MealCardBalance < (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax)) {
                        new frmMessageOKSmall { Message = "Not Enough Balance.\nPay with credit card." }.ShowDialog();

                        //Payment process.
                        var frmPayCard = new frmSalesSelfPayCreditCard();
                        // Card amount is the invoice total minus the coupon-covered price and its
                        // tax.
                        frmPayCard.Amount = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                        frmPayCard.invoice = invoice;
                        frmPayCard.ShowDialog();
                        if (frmPayCard.DialogResult == DialogResult.Cancel) {
                            return;
                        }
                        // A partial approval is voided at once and the customer is told to retry,
                        // leaving the order unpaid.
                        if (frmPayCard.BPartialApproved == true) {
                            new frmMessageOKSmall {
                                FontColor = "RED",
                                Message = "Insufficient Balance : " + (frmPayCard.ReqeustAmount - frmPayCard.ApprovedAmount).ToString("C")
                                         + "\nPartial approved amount will be voided."
                            }.ShowDialog();
                            var frmVoid = new frmCreditVoidNew {
                                Total = frmPayCard.ApprovedAmount.ToString(),
                                CustomerName = "",
                                InvoiceNos = invoice.OrderNoH,
                                RefNum = frmPayCard.RefNo,
                                Type = 1,
                                invoice = invoice,
                                AutoPerform = "Auto"
                            };
                            frmVoid.ShowDialog();
                            new frmMessageOKSmall { Message = "Please try paying again with a different card." }.ShowDialog();
                            return;
                        }
                        // Only a fully approved transaction reaches this point; its amount sets
                        // invoice.PaidCard, which later decides whether the card record is saved.
                        ccTransaction = frmPayCard.CCTransaction_OK;

                        invoice.PaidCard = ccTransaction.Amount;

                        var paymentDetails = new PaymentDetails();
                        paymentDetails.AmountDue = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                        paymentDetails.Paid = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                        paymentDetails.Change = 0;
                        paymentDetails.Tax = invoice.Tax - dBenefitCoveredTax;
                        paymentDetails.Subtotal = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                        paymentDetails.Ext3 = "SELSALIO Credit";
                        paymentDetails.PayType = 2;
                        paymentDetails.PayType2 = 0;
                        payDetailsList.Add(paymentDetails);
                    }
                }

                // Payment is finalized and saved before the coupon, meal-card and card records, so
                // those records see the order's IDs as they stand after the save.
                payAllDone();

                savePaymentToDB();

                // Appends the order ID, customer ID and order date to a per-day coupon log whose
                // name joins month, day and year with "-Coupon.txt".
                var gSFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-Coupon.txt";
                Util.writeLogToFile(" OrderID:" + invoice.OrderID.ToString() + ",  CustomerID :" + invoice.CustomerID + ", Date :" + invoice.OrderDate.ToString(), gSFileName);
                // Marks the coupon-member record as used with this order's date and ID, only when
                // the coupon actually covered something.
                if (dBenefitCovered > 0) {
                    //7. UpdateCoupon Used
                    pCouponMember.updateUsedInfo(pCouponMember.ID, invoice.OrderDate, invoice.OrderID.ToString());
                }
                // Runs only when a meal-card branch set PaidOther2; saves the transaction and, if
                // its worker is idle, starts the upload.
                if (invoice.PaidOther2 > 0) {
                    cmmCardTr.IOption1 = invoice.OrderNo;
                    if (cmmCardTr.saveMealCardTrToDB(0) == 0) {
                        MessageBox.Show(cmmCardTr.ErrorMessage);
                    }

                    var listCardTransaction = new List<CompanyMemberMealCardTr>();
                    listCardTransaction.Add(cmmCardTr);

                    if (!cloudBGWorker_MealCardTr.IsBusy)
                        cloudBGWorker_MealCardTr.RunWorkerAsync(listCardTransaction);
                }
                // Saves and uploads the card record only when a card was charged, and uploads only
                // for stores with a real cloud code.
                if (invoice.PaidCard > 0) {
                    ccTransaction.InvoiceNos = invoice.OrderNoH;
                    ccTransaction.saveCCTransactionToDB(1);
                    if (Store.CloudStoreCode != "-1"
                        && Store.CloudStoreCode != ""
                        && Store.CloudStoreCode != "0") {
                        if (!cloudBGWorker_CreditCardTr.IsBusy)
                            cloudBGWorker_CreditCardTr.RunWorkerAsync(ccTransaction);
                    }
                }
                // Sends the invoice and item list to the order worker when the store has a real
                // cloud code and the worker is idle.
                if (Store.CloudStoreCode != "-1"
                    && Store.CloudStoreCode != ""
                    && Store.CloudStoreCode != "0") {
                    var cloudInvoice = Util.DeepClone(invoice);
                    var iiList = Util.DeepClone(invoiceItemList.ToList());
                    object[] cloudDataParam = { cloudInvoice, iiList };

                    if (!cloudBGWorker_Order.IsBusy)
                        cloudBGWorker_Order.RunWorkerAsync(cloudDataParam);
                }

                // Same thank-you message choice as the pay flow, skipped on charging stations.
                if (StationSetting.ChargingStation == false) {
                    if (isRF) {
                        new frmMessageOKSmall {
                            ShowSecond = 9004,
                            sayWords = 9000,
                            Message = "RF Charged : " + fRFAmount.ToString("C") + "\n Thank you."
                        }.ShowDialog();
                    }
                    else {
                        new frmMessageOKSmall { ShowSecond = 9004, sayWords = 9000, Message = "Charged : " + invoice.PaidCard.ToString("C") + "\n Thank you." }.ShowDialog();
                    }
                }

                // Clears the order only after every step above has finished.
                resetForNewOrders();
            }
            catch (Exception) {
                // Errors are rethrown, not shown, so the caller must handle them; the form is also
                // not reactivated here.
                throw;
            }
        }
    }
}
