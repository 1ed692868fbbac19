/*
 * Runs the self-checkout payment for an order paid by scanning a member ID card, along with the
 * helpers it calls and a few form handlers. btnPay_Click reads the card number, resolves the
 * member through checkBenefitBalance, and then takes one of two routes: it hands off to
 * processCoupon, or it splits the amount between a once-per-day benefit, the meal card balance
 * and, when that balance is short, a credit card sale. It shares form fields with the rest of the
 * class: invoice, invoiceItemList, payDetailsList, currentCompanyMember, ccTransaction, CSN_Number
 * and the dBenefit totals. The member checks fill these fields before the split reads them. After
 * saving, it posts meal card, credit and order records to background workers and calls
 * resetForNewOrders to clear those fields for the next customer.
 */
using QuateRio.Common;
using QuateRio.Model;
using MimeKit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

namespace QuateRio.View
{
    public partial class frmSalesSelfLGNew : Form
    {
        /// <summary>
        /// The whole pay flow runs in one handler. Each early return leaves the order on screen
        /// unpaid, and only the end of the try block calls resetForNewOrders. Exceptions from any
        /// step, including those rethrown by the helpers below, surface in the catch as a message
        /// box.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
           try
            {

                // An empty cart stops here, before the card dialog, so no card read or member
                // lookup happens.
                if (invoiceItemList.Count == 0)
                {
                    frmMessageOKSmall frmMsg = new frmMessageOKSmall();
                    frmMsg.Message = " Please scan a item first. ";
                    frmMsg.Title = "Information";
                    frmMsg.ShowDialog();
                    return;
                }

                
                int iCardTryCount = 0;
                // Starts with a fresh CCTransaction so the field never holds the previous order's
                // sale; only the credit card branch replaces it with an approved one.
                ccTransaction = new CCTransaction();

                // Opens up to three card-read dialogs. Cancel or result code -1111 abandons
                // payment at once, and code 1000 accepts the read. Any other code counts as a
                // failed try and opens the dialog again.
                for (int i = 0; i < 3; i++)
                {
                    frmSalesSelfScanIDCard frmIdCard = new frmSalesSelfScanIDCard();
                    frmIdCard.ShowDialog();
                    if (frmIdCard.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (frmIdCard.ResultCode == -1111)
                    {
                        return;
                    }
                    if (frmIdCard.ResultCode == 1000)
                    {
                        // The card number stays in CSN_Number for the member lookup, the invoice's
                        // SOption2 and the log lines. It is shown on btnTitle until
                        // resetForNewOrders clears it.
                        CSN_Number = frmIdCard.Result;
                        btnTitle.Text = CSN_Number;
                        break;
                    }
                    iCardTryCount = i + 1;
                }
                // iCardTryCount is set to i + 1, so it reaches 3 only after three failed reads,
                // and the method stops here instead of going on with the CSN_Number it already
                // held.
                if (iCardTryCount == 3)
                {
                    return;
                }

                
                // Payment lines and the member are reset before the lookup; if no member is found,
                // checkBenefitBalance leaves this new CompanyMember in place.
                payDetailsList = new List<PaymentDetails>();
                currentCompanyMember = new CompanyMember();



                // Besides returning the member ID or a status code, checkBenefitBalance loads
                // currentCompanyMember and may refill its benefit balance for the day, which the
                // split below relies on.
                int iMemberID = checkBenefitBalance(CSN_Number);
                // -1 means no member with an ID above zero was found for this CSN. The message is
                // shown and a line is appended to the day's ID card log before returning.
                if (iMemberID == -1)
                {
                    frmMessageOKSmall frmMsg = new frmMessageOKSmall();
                    frmMsg.Message = " This CSN# not registered. ";
                    frmMsg.Title = "Information";
                    frmMsg.ShowDialog();
                    string logPath = Directory.GetCurrentDirectory() + @"\logs";
                    if (!Directory.Exists(logPath))
                    {
                        Directory.CreateDirectory(logPath);
                    }
                    // The name joins month, day and year with no padding or separators, so month 3
                    // and day 5 give "35", followed by the year and "-IDCard.txt".
                    string fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + @"-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Not Registered", fileName);
                    return;
                }
                // checkBenefitBalance returns -99999998 for a member whose Active flag is false.
                // It is handled like the unregistered case but logged as inactive.
                if (iMemberID == -99999998)
                {
                    frmMessageOKSmall frmMsg = new frmMessageOKSmall();
                    frmMsg.Message = " This CSN# is inactivated. ";
                    frmMsg.Title = "Information";
                    frmMsg.ShowDialog();
                    string logPath = Directory.GetCurrentDirectory() + @"\logs";
                    if (!Directory.Exists(logPath))
                    {
                        Directory.CreateDirectory(logPath);
                    }
                    string fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + @"-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Inactive", fileName);
                    return;
                }

                // -99999999 comes from a false BitExt2, which checkBenefitBalance tests before
                // Active, so a member failing both checks is reported as terminated.
                if (iMemberID == -99999999)
                {
                    frmMessageOKSmall frmMsg = new frmMessageOKSmall();
                    frmMsg.Message = " This CSN# is terminated. ";
                    frmMsg.Title = "Information";
                    frmMsg.ShowDialog();
                    string logPath = Directory.GetCurrentDirectory() + @"\logs";
                    if (!Directory.Exists(logPath))
                    {
                        Directory.CreateDirectory(logPath);
                    }
                    string fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + @"-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Terminated", fileName);
                    return;
                }




                //remove products with quantity 0
                foreach (var xDel in invoiceItemList.Where(x => x.Quantity == 0).ToList())
                {
                    // The Where result is copied with ToList before the loop, so removing from
                    // invoiceItemList here does not change the sequence being enumerated, which
                    // would throw.
                    invoiceItemList.Remove(xDel);
                }

                //reset payment info
                foreach (var invItem in invoiceItemList)
                {
                    // Per-item payment fields are zeroed so the benefit loop below starts from
                    // clean values; otherwise amounts from an earlier, abandoned pay attempt would
                    // stay on the items.
                    invItem.PaidOther3 = 0;
                    invItem.PaidOther2 = 0;
                    invItem.PaidOther1 = 0;
                    invItem.C_Other3 = 0;
                    invItem.C_Other2 = 0;
                    invItem.C_Other1 = 0;
                    invItem.K_Option1 = 0;
                    invItem.DepositAmount = 0;
                    invItem.DepositGiftAmount = 0;
                }
                // The current invoice is cleared as well, because the coupon path below hands
                // control to processCoupon while this invoice object is still in place; the normal
                // path replaces it further down.
                invoice.PaidMethod = "";
                invoice.PaidOther3 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther1 = 0;
                invoice.SOption2 = "";
                invoice.IOption1 = -1;
                invoice.IOption2 = -1;
                invoice.CompanyPaid = 0;
                invoice.DepositAmount = 0;
                invoice.DepositGiftAmount = 0;

                // Whether any item has IOption5 equal to 1 decides, together with the coupon list,
                // whether the coupon dialog is offered.
                bool blnUsedLGCard = invoiceItemList.Any(x => x.IOption5 == 1);

                // Fills memberCouponList with this member's coupons that match a coupon returned
                // for today and have not yet been used.
                checkValidCoupon(iMemberID);
                var currentCoupon = new Coupon();
                var currentCouponMember = new CouponMember();
                if (memberCouponList.Count > 0)//found valid coupons
                {
                    // The coupon dialog appears only when at least one item has IOption5 set, and
                    // it gets a DeepClone of the list. On OK, getCurrentMember reloads the member,
                    // checking status but not refilling the daily benefit. processCoupon then
                    // takes over, and this handler returns without the steps below. Any other
                    // result falls through to the normal payment.
                    if (blnUsedLGCard)
                    {
                        frmCouponLG frmCouponPopUp = new frmCouponLG();
                        frmCouponPopUp.memberCouponList = Util.DeepClone(memberCouponList);
                        frmCouponPopUp.ShowDialog();
                        if (frmCouponPopUp.DialogResult == DialogResult.OK)
                        {
                            currentCoupon = frmCouponPopUp.SelectedCoupon;
                            currentCouponMember = frmCouponPopUp.SelectedCouponMember;
                            iMemberID = getCurrentMember(CSN_Number);
                            processCoupon(iMemberID, currentCoupon, currentCouponMember);
                            return;
                        }
                    }
                }



                // Loads MealCardBalance for the member found above. With no transaction rows the
                // balance is 0, which sends any non-zero amount to the credit card branch.
                checkMealCardBalance(currentCompanyMember.ID);
            
                // From here on, invoice.Tax and invoice.Total are read from this new invoice after
                // initInvoiceObjectForQuickOrder has run.
                invoice = new Invoice();

                initInvoiceObjectForQuickOrder();

                // If no item carries a BenefitAmount, the benefit split is skipped and the whole
                // pre-tax amount goes into dNotBenefitCovered.
                bool itembenefit = invoiceItemList.Any(x => x.BenefitAmount > 0);
                
                // These form-level totals are zeroed on every pay so values from the previous
                // order cannot carry into the split.
                dBenefitCovered = 0;
                dBenefitCoveredRest = 0;
                dNotBenefitCovered = 0;
                dBenefitCoveredTax = 0;
                dBenefitRestTax = 0;

                if (itembenefit)
                {
                    // With the benefit already spent today, nothing is covered and the whole
                    // pre-tax total from totalAmountDue goes to dBenefitCoveredRest. When that
                    // total is above zero, the tender step below takes the second or third branch.
                    if (currentCompanyMember.BenefitBalance == 0)
                    {
                        dBenefitCovered = 0;
                        dBenefitCoveredRest = totalAmountDue() - invoice.Tax;
                        invoice.DepositAmount = 0;
                    }
                    else
                    {
                        // Only one item can use the benefit: the first benefit item whose
                        // BenefitAmount fits in the balance. Example: balance 10, item
                        // BenefitAmount 8, Price 12, Quantity 1, Tax1Rate 8 and item Tax 0.96 give
                        // dBenefitCovered 8 and dBenefitCoveredRest 4. The covered tax is 8 × 8 ×
                        // 0.01 = 0.64, and the remaining tax is 0.96 − 0.64 = 0.32.
                        bool blnUsed = false;
                       
                            foreach (var invItem in invoiceItemList)
                            {
                                if (invItem.BenefitAmount > 0)
                                {
                                    if (!blnUsed)
                                    {
                                        if (currentCompanyMember.BenefitBalance >= invItem.BenefitAmount)
                                        {
                                            // dBenefitCovered is assigned, not summed, since at
                                            // most one item reaches this line per order.
                                            dBenefitCovered = invItem.BenefitAmount;
                                            dBenefitCoveredRest += invItem.Price * invItem.Quantity - invItem.BenefitAmount;


                                            invItem.PaidOther1 = dBenefitCovered;
                                            invItem.C_Other1 = 1;//paid benefit

                                            if (invItem.Tax > 0)
                                            {
                                                // The tax on the covered part goes in the item's
                                                // DepositAmount, and the rest of the item's tax goes
                                                // in DepositGiftAmount; both are also summed onto
                                                // the invoice.
                                                invItem.DepositAmount = dBenefitCovered * Store.Tax1Rate * 0.01M;
                                                invItem.DepositGiftAmount = invItem.Tax - invItem.DepositAmount;

                                                invoice.DepositAmount += invItem.DepositAmount;
                                                invoice.DepositGiftAmount += invItem.DepositGiftAmount;

                                                dBenefitCoveredTax = invItem.DepositAmount;
                                                dBenefitRestTax = invItem.DepositGiftAmount;
                                            }

                                            // Setting the balance to 0 and stamping the current
                                            // time marks the benefit as used. updateMemberInfo
                                            // near the end saves this only when dBenefitCovered is
                                            // above zero.
                                            currentCompanyMember.BenefitBalance = 0;
                                            currentCompanyMember.BenefitUsedDate = System.DateTime.Now;
                                            blnUsed = true;
                                        }
                                        else
                                        {
                                            // Price × Quantity is added here and in the uncovered
                                            // totals below, as in the covered line above.
                                            dBenefitCoveredRest += invItem.Price * invItem.Quantity;
                                        }
                                    }
                                    else // after benefit has been used;
                                    {
                                        // Benefit items met after the benefit was spent are
                                        // charged like ordinary items.
                                        dNotBenefitCovered += invItem.Price * invItem.Quantity;
                                    }
                                }
                                else
                                {
                                    dNotBenefitCovered += invItem.Price * invItem.Quantity;
                                }
                            }
                        
                    }
                }
                else
                {
                    dNotBenefitCovered = totalAmountDue() - invoice.Tax;
                }

                bool blnMealCardUsed = false;
                decimal dUsedMealCardAmount = 0;
                if (dBenefitCoveredTax > 0)
                {
                    // Rounded to cents, half away from zero, so 0.645 becomes 0.65. The unrounded
                    // sum in invoice.DepositAmount is overwritten with this value just below.
                    dBenefitCoveredTax = Math.Round(dBenefitCoveredTax, 2, MidpointRounding.AwayFromZero);
                }
                // The benefit becomes its own payment line of covered amount plus covered tax, and
                // the same sum is recorded on the invoice as CompanyPaid.
                if (dBenefitCovered > 0)
                {
                    PaymentDetails payDetail1 = new PaymentDetails();
                    payDetail1.AmountDue = dBenefitCovered + dBenefitCoveredTax;
                    payDetail1.Paid = dBenefitCovered + dBenefitCoveredTax;
                    payDetail1.Change = 0;
                    payDetail1.Tax = dBenefitCoveredTax;
                    payDetail1.Subtotal = dBenefitCovered + dBenefitCoveredTax;
                    payDetail1.Ext3 = "ID Card";
                    payDetail1.PayType = 31;
                    payDetail1.PayType2 = 77;
                    payDetailsList.Add(payDetail1);

                    invoice.PaidMethod = "ID Card";
                    invoice.PaidOther1 = dBenefitCovered + dBenefitCoveredTax;
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = (dBenefitCovered + dBenefitCoveredTax);
                    invoice.DepositAmount = (dBenefitCoveredTax);
                    
                }

                // The CSN is put on the invoice in every case. memberTr is created here so the
                // save step after payAllDone can use it, but it is filled only when a meal card
                // branch runs.
                invoice.SOption2 = CSN_Number;
                CompanyMemberMealCardTr memberTr = new CompanyMemberMealCardTr();
                // Exactly one of the three branches runs. The first applies when both benefit
                // totals are zero and the meal card covers the whole order. Example:
                // dNotBenefitCovered 20 and Tax 1.60 with a balance of 25 charge 21.60 and leave
                // RemainAmount 3.40.
                if (dBenefitCovered == 0 && dBenefitCoveredRest == 0 && currentCompanyMember.MealCardBalance >= dNotBenefitCovered + invoice.Tax)
                {
                    dUsedMealCardAmount = dNotBenefitCovered + invoice.Tax;
                    PaymentDetails payDetail4 = new PaymentDetails();
                    payDetail4.AmountDue = invoice.Total - dBenefitCovered ;
                    payDetail4.Paid = invoice.Total - dBenefitCovered ;
                    payDetail4.Change = 0;
                    payDetail4.Tax = invoice.Tax ;
                    payDetail4.Subtotal = invoice.Total - dBenefitCovered ;
                    payDetail4.Ext3 = "Meal Card";
                    payDetail4.PayType = 41;
                    payDetail4.PayType2 = 0;
                    payDetailsList.Add(payDetail4);

                    memberTr.Action = 1;
                    memberTr.Active = true;
                    memberTr.Comment = "";
                    memberTr.MemberID = currentCompanyMember.ID;
                    memberTr.EmpID = -1;
                    memberTr.SOption1 = currentCompanyMember.CSN;
                    // OrderID and OrderNo are read before payAllDone and savePaymentToDB run;
                    // IOption1 is set again from OrderNo just before the record is saved.
                    memberTr.OrderID = invoice.OrderID;
                    memberTr.IOption1 = invoice.OrderNo;
                    memberTr.StoreID = Convert.ToInt32(Store.StoreID);
                    memberTr.TrDate = System.DateTime.Now;
                    memberTr.UsedAmount = dUsedMealCardAmount;
                    memberTr.TrKind = 2;
                    // RemainAmount is the balance after this charge; checkMealCardBalance later
                    // reads the balance back from the RemainAmount of a stored transaction.
                    memberTr.RemainAmount = currentCompanyMember.MealCardBalance - memberTr.UsedAmount;

                    invoice.PaidOther2 = dUsedMealCardAmount;
                    invoice.PaidOther1 = dBenefitCovered;
                    invoice.PaidMethod = "ID Card";
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = dBenefitCovered ;
                    invoice.DepositAmount = 0;

                    blnMealCardUsed = true;

                }
                else if (currentCompanyMember.MealCardBalance >= dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax)
                {
                    // The second branch charges the meal card for everything the benefit did not
                    // pay: the uncovered pre-tax amounts plus the tax left after the covered tax.
                    // With the benefit example above, nothing else in the order and invoice.Tax
                    // 0.96, it takes 4 + 0.96 − 0.64 = 4.32.
                    dUsedMealCardAmount = dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax ;
                    PaymentDetails payDetail4 = new PaymentDetails();
                    payDetail4.AmountDue = dUsedMealCardAmount;
                    payDetail4.Paid = dUsedMealCardAmount;
                    payDetail4.Change = 0;
                    payDetail4.Tax = invoice.Tax - dBenefitCoveredTax;
                    payDetail4.Subtotal = dUsedMealCardAmount;
                    payDetail4.Ext3 = "Meal Card";
                    payDetail4.PayType = 41;
                    payDetail4.PayType2 = 0;
                    payDetailsList.Add(payDetail4);

                    memberTr.Action = 1;
                    memberTr.Active = true;
                    memberTr.Comment = "";
                    memberTr.MemberID = currentCompanyMember.ID;
                    memberTr.EmpID = -1;
                    memberTr.SOption1 = currentCompanyMember.CSN;
                    memberTr.OrderID = invoice.OrderID;
                    memberTr.IOption1 = invoice.OrderNo;
                    memberTr.StoreID = Convert.ToInt32(Store.StoreID);
                    memberTr.TrDate = System.DateTime.Now;
                    memberTr.UsedAmount = dUsedMealCardAmount;
                    memberTr.TrKind = 2;
                    memberTr.RemainAmount = currentCompanyMember.MealCardBalance - memberTr.UsedAmount;

                    invoice.PaidOther2 = dUsedMealCardAmount;
                    invoice.PaidMethod = "ID Card";
                    invoice.SOption2 = CSN_Number;
                    // DepositAmount is left as set by the benefit line, while the first branch
                    // zeroes it.
                    invoice.CompanyPaid = dBenefitCovered;
               

                    blnMealCardUsed = true;
                }
                else if (currentCompanyMember.MealCardBalance < dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax)
                {
                    // The third condition is the exact opposite of the second, so any meal card
                    // shortfall lands here and the rest of the order goes to a card sale.
                    frmMessageOKSmall frmMessage = new frmMessageOKSmall();
                    frmMessage.Message = "Not Enough Balance." + "\n" + "Pay with credit card.";
                    frmMessage.ShowDialog();

                    frmSalesSelfPayCreditCard frmPayCredit = new frmSalesSelfPayCreditCard();
                    // The card is asked for the invoice total minus the benefit and its tax.
                    frmPayCredit.Amount = invoice.Total - dBenefitCovered - dBenefitCoveredTax ;
                    frmPayCredit.invoice = invoice;
                    frmPayCredit.ShowDialog();
                    // Cancelling the card dialog returns with nothing saved and the order still on
                    // screen.
                    if (frmPayCredit.DialogResult == DialogResult.Cancel)
                    {
                        
                        return;
                    }
                    else
                    {
                        // A partial approval is not kept. The shortfall is shown, the approved
                        // amount is voided automatically through frmCreditVoidNew with the
                        // returned RefNo, and the handler returns without saving. Example: 21.60
                        // requested and 15.00 approved shows a shortfall of 6.60.
                        if (frmPayCredit.BPartialApproved)
                        {

                            frmMessage = new frmMessageOKSmall();
                            frmMessage.FontColor = "RED";
                            frmMessage.Message = "Insufficient Balance : " + (frmPayCredit.ReqeustAmount - frmPayCredit.ApprovedAmount).ToString("C") + "\n"
                            + "Partial approved amount will be voided.";
                            frmMessage.ShowDialog();

                            decimal dAmount = frmPayCredit.ApprovedAmount;
                            string sRefNum = frmPayCredit.RefNo;

                            frmCreditVoidNew frmVoid = new frmCreditVoidNew();
                            frmVoid.Total = dAmount.ToString();
                            frmVoid.CustomerName = "";
                            frmVoid.InvoiceNos = invoice.OrderNoH;
                            frmVoid.RefNum = sRefNum;
                            frmVoid.Type = 1;
                            frmVoid.invoice = invoice;
                            frmVoid.AutoPerform = "Auto";
                            frmVoid.ShowDialog();

                            frmMessage = new frmMessageOKSmall();
                            frmMessage.Message = "Please try paying again with a different card.";
                            frmMessage.ShowDialog();

                            return;
                        }
                        else
                        {
                            // The approved transaction replaces the fresh one from the start.
                            // Setting invoice.PaidCard from its Amount is what later triggers
                            // saving the transaction and the card upload.
                            ccTransaction = frmPayCredit.CCTransaction_OK;
                            invoice.PaidCard = ccTransaction.Amount;

                            PaymentDetails payDetail5 = new PaymentDetails();
                            payDetail5.AmountDue = invoice.Total - dBenefitCovered - dBenefitCoveredTax ;
                            payDetail5.Paid = invoice.Total - dBenefitCovered  - dBenefitCoveredTax;
                            payDetail5.Change = 0;
                            payDetail5.Tax = invoice.Tax - dBenefitCoveredTax;
                            payDetail5.Subtotal = invoice.Total - dBenefitCovered  - dBenefitCoveredTax;
                            payDetail5.Ext3 = "SELSALIO Credit";
                            payDetail5.PayType = 2;
                            payDetail5.PayType2 = 0;
                            payDetailsList.Add(payDetail5);

                        }

                    }
                }

                // payAllDone runs before savePaymentToDB, and the member, meal card and credit
                // records are written only after both.
                payAllDone();
               
                savePaymentToDB();

                string fileNameC = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + @"-" + "RFCard.txt";
                // This line goes to a separate RF card log through writeLogToFile, while the
                // lookup failures above use writeLogToFile2.
                Util.writeLogToFile(" OrderID:" + invoice.OrderID + ",  CustomerID :" + invoice.CustomerID + ", Date :" + invoice.OrderDate.ToString(), fileNameC);

                // Saving the member here persists both the used benefit and the daily refill from
                // checkBenefitBalance; when no benefit was covered, neither is written.
                if (dBenefitCovered > 0)
                {
                    currentCompanyMember.updateMemberInfo();
                }

                // invoice.PaidOther2 is positive only after a meal card branch with a non-zero
                // amount, so memberTr is saved only when it was filled.
                if (invoice.PaidOther2 > 0)
                {
                    memberTr.IOption1 = invoice.OrderNo;
                    // A return of 0 shows the error but does not stop the cloud upload or the rest
                    // of the flow.
                    if (memberTr.saveMealCardTrToDB(0) == 0)
                    {
                        MessageBox.Show(memberTr.ErrorMessage);
                    }
                    List<CompanyMemberMealCardTr> listForBG = new List<CompanyMemberMealCardTr>();
                    listForBG.Add(memberTr);
                    // When the worker is still busy with an earlier run, RunWorkerAsync is not
                    // called and this record is not posted from here.
                    if (!cloudBGWorker_MealCardTr.IsBusy)
                    {
                        cloudBGWorker_MealCardTr.RunWorkerAsync(listForBG);
                    }
                }

               

                if (invoice.PaidCard > 0)
                {
                    ccTransaction.InvoiceNos = invoice.OrderNoH;
                    // Saves the card transaction with the order's OrderNoH. It is posted to the
                    // cloud only when CloudStoreCode is not "-1", "0" or empty, the same test that
                    // gates the order upload below.
                    ccTransaction.saveCCTransactionToDB(1);

                    //send cloud server for credit
                    if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "" && Store.CloudStoreCode != "0")
                    {
                        if (!cloudBGWorker_CreditCardTr.IsBusy)
                        {
                            cloudBGWorker_CreditCardTr.RunWorkerAsync(ccTransaction);
                        }
                    }
                }

                //send order to cloud server
                if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "" && Store.CloudStoreCode != "0")
                {
                    //send order invoice info to cloud 
                    Invoice invForCloud = Util.DeepClone(invoice);
                    // The worker receives the results of Util.DeepClone instead of the live
                    // invoiceItemList, which resetForNewOrders replaces while the worker may still
                    // be running.
                    List<InvoiceItem> itemForCloud = Util.DeepClone(invoiceItemList.ToList());
                    object[] argsCOrder = new object[2] { invForCloud, itemForCloud };
                    if (!cloudBGWorker_Order.IsBusy)
                    {
                        cloudBGWorker_Order.RunWorkerAsync(argsCOrder);
                    }
                }
                // Charging stations skip the closing message. Otherwise the message names the meal
                // card amount or, for a card sale, invoice.PaidCard, since every completed order
                // went through exactly one of those.
                if (!StationSetting.ChargingStation)
                {
                    if (blnMealCardUsed)
                    {
                        frmMessageOKSmall frmMsg = new frmMessageOKSmall();
                        frmMsg.ShowSecond = 9004;
                        frmMsg.sayWords = 9000;
                        frmMsg.Message = "RF Charged : " + dUsedMealCardAmount.ToString("C") + "\n" + " Thank you.";
                        frmMsg.ShowDialog();
                    }
                    else
                    {
                        frmMessageOKSmall frmMsg = new frmMessageOKSmall();
                        frmMsg.ShowSecond = 9004;
                        frmMsg.sayWords = 9000;
                        frmMsg.Message = "Charged : " + invoice.PaidCard.ToString("C") + "\n" + " Thank you.";
                        frmMsg.ShowDialog();
                    }
                }
                //reset invoice
                resetForNewOrders();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including exceptions rethrown by the helpers
                // below; the order is not reset in this case.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Brings the form back to the front after the modal dialogs, on every exit path
                // including early returns.
                this.Activate();
            }
        }

        /// <summary>
        /// Parses the displayed final price. An empty iFinalPrice is first written back as "0.00",
        /// then any "$" is removed before Convert.ToDecimal, so "$12.50" gives 12.50. A value that
        /// still fails to parse throws to the caller, as the catch only rethrows.
        /// </summary>
        private decimal totalAmountDue()
        {
            decimal total = 0;
            try
            {
                if (iFinalPrice == "")
                    iFinalPrice = "0.00";

                total = Convert.ToDecimal(iFinalPrice.ToString().Replace("$", ""));
            }
            catch (Exception)
            {
                throw;
            }

            return total;
        }

        /// <summary>
        /// Uses the same lookup and status codes as checkBenefitBalance, without the daily benefit
        /// refill. The coupon path uses it to reload the member before processCoupon.
        /// </summary>
        int getCurrentMember(string parCSN)
        {
            int iMemberID = -1;
            try
            {
                List<CompanyMember> compMemList = new List<CompanyMember>();
                CompanyMember compMember = new CompanyMember();
                compMember.GetCompanyMembersInfo(compMemList, parCSN);
                // When the lookup finds nothing, currentCompanyMember keeps its earlier value, so
                // the ID test below decides on that object. When several members match, only the
                // first is used.
                if (compMemList != null && compMemList.Count > 0)
                {
                    currentCompanyMember = compMemList[0];
                }
                if (currentCompanyMember.ID > 0)
                {
                    // BitExt2 is tested before Active, returning -99999999 and -99999998
                    // respectively; btnPay_Click reports these as terminated and inactive.
                    if (!currentCompanyMember.BitExt2)
                    {
                        iMemberID = -99999999;
                        return iMemberID;
                    }
                    else
                    {
                        if (!currentCompanyMember.Active)
                        {
                            iMemberID = -99999998;
                            return iMemberID;
                        }
                        else
                        {
                            iMemberID = currentCompanyMember.ID;
                        }
                    }

                }
                else
                {
                    iMemberID = -1;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return iMemberID;
        }

        /// <summary>
        /// Resolves the CSN to a member ID or status code like getCurrentMember and, for an active
        /// member, refills the benefit once per calendar day.
        /// </summary>
        int checkBenefitBalance(string parCSN)
        {
            int iMemberID = -1;
            try
            {
                List<CompanyMember> compMemList = new List<CompanyMember>();
                CompanyMember compMember = new CompanyMember();
                compMember.GetCompanyMembersInfo(compMemList, parCSN);
                if (compMemList != null && compMemList.Count > 0)
                {
                    currentCompanyMember = compMemList[0];
                }
                if (currentCompanyMember.ID > 0)
                {
                    if (!currentCompanyMember.BitExt2)
                    {
                        iMemberID = -99999999;
                        return iMemberID;
                    }
                    else { 
                    if (!currentCompanyMember.Active)
                    {
                        iMemberID = -99999998;
                        return iMemberID;
                    }
                    else
                    {
                        // Only dates are compared, so any earlier calendar day triggers the refill
                        // and a date from today does not. The refill and the new date live only in
                        // memory until updateMemberInfo is called.
                        if ((DateTime.Now.Date - currentCompanyMember.BenefitUsedDate.Date).TotalDays > 0)
                        {
                            currentCompanyMember.BenefitBalance = currentCompanyMember.BenefitAmount;
                            currentCompanyMember.BenefitUsedDate = System.DateTime.Now;
                        }
                        iMemberID = currentCompanyMember.ID;
                    }

                    }

                }
                else
                {
                    iMemberID = -1;
                }

            }
            catch (Exception)
            {
                throw;
            }
            return iMemberID;
        }

        /// <summary>
        /// Derives the meal card balance from the RemainAmount of the last row of transactions
        /// between three years ago and tomorrow, or 0 when there are none.
        /// </summary>
        void checkMealCardBalance_OLD(int parMemberID)
        {
            try
            {
                List<CompanyMemberMealCardTr> CompMealCardList = new List<CompanyMemberMealCardTr>();
                CompanyMemberMealCardTr mealTr = new CompanyMemberMealCardTr();
                mealTr.GetMearCardTrInfo(CompMealCardList, parMemberID, 0, System.DateTime.Now.AddYears(-3), System.DateTime.Now.AddDays(1));
                if (CompMealCardList != null && CompMealCardList.Count > 0)
                {
                    currentCompanyMember.MealCardBalance = CompMealCardList[CompMealCardList.Count - 1].RemainAmount;
                }
                else
                {
                    currentCompanyMember.MealCardBalance = 0;
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Sets currentCompanyMember.MealCardBalance from the RemainAmount of the last row that
        /// GetMearCardMaxTrInfo returns for the member, or 0 when it returns none. btnPay_Click
        /// compares the order amounts against this value.
        /// </summary>
        void checkMealCardBalance(int parMemberID)
        {
            try
            {
                List<CompanyMemberMealCardTr> CompMealCardList = new List<CompanyMemberMealCardTr>();
                CompanyMemberMealCardTr mealTr = new CompanyMemberMealCardTr();
                mealTr.GetMearCardMaxTrInfo(CompMealCardList, parMemberID);
                if (CompMealCardList != null && CompMealCardList.Count > 0)
                {
                    currentCompanyMember.MealCardBalance = CompMealCardList[CompMealCardList.Count - 1].RemainAmount;
                }
                else
                {
                    currentCompanyMember.MealCardBalance = 0;
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Rebuilds memberCouponList. A member coupon is kept only when its CouponID matches a
        /// coupon from GetCouponInfo for today and AlreadyUsedCoupon is false.
        /// </summary>
        void checkValidCoupon(int parMemberID)
        {
            try
            {
                var pointDate = DateTime.Today;
                List<Coupon> couponList = new List<Coupon>();
                Coupon coupon = new Coupon();
                coupon.GetCouponInfo(couponList, "", "", pointDate);

                List<CouponMember> couponMemberListValid = new List<CouponMember>();
                memberCouponList = new List<CouponMember>();
                CouponMember couponMem = new CouponMember();
                // If GetCouponMemberInfo returns false, the filter is skipped and memberCouponList
                // holds whatever that call left in it.
                if (couponMem.GetCouponMemberInfo(memberCouponList, -1, -1, parMemberID, "2"))
                {
                    foreach (var cMember in memberCouponList)
                    {
                        bool blnValidCoupon = couponList.Any(x => x.ID == cMember.CouponID);
                        if (blnValidCoupon)
                        {
                            bool blnUsedCoupon = couponMem.AlreadyUsedCoupon(cMember);
                            if (!blnUsedCoupon)
                            {
                                couponMemberListValid.Add(cMember);
                            }
                        }
                    }
                    memberCouponList = Util.DeepClone(couponMemberListValid);

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the order state for the next customer; btnPay_Click calls it only after a
        /// completed payment. The later assignment leaves btnTitle showing "COUNT : 0".
        /// </summary>
        void resetForNewOrders()
        {
            iExitCount = 0;
            intCurrentMenuID = -1;
            iTotal = "0.00";
            iTax = "0.00";
            iFinalPrice = "0.00";
            btnTitle.Text = "";
            CSN_Number = "";
            btnTitle.Text = "COUNT : 0";
            intCurrentMenuID = -1;
            decTax = 0;
            decTax1 = 0;
            decTax2 = 0;
            decTax3 = 0;
            decTaxExempt = 0;
            payment = new Payment();
            invoiceItemList = new BindingList<InvoiceItem>();
            currentItemModifierList = new List<Modifier>();
            currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
            payDetailsList = new List<PaymentDetails>();
            currentCompanyMember = new CompanyMember();

            // After the fields are replaced, the display and totals are rebuilt from the empty
            // list, and bMenu1.PerformClick runs that button's click handler as if it were
            // pressed.
            showVirtualInvoice(invoiceItemList, "Sales");
            calculateTotal("Sales");
            getOwnerEmployeeInfo();

            bMenu1.PerformClick();

            

        }

        /// <summary>
        /// Colors only the focused row, and only when a row is selected. On a non-charging station,
        /// a focused first row (handle 0) keeps the default style.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;

            if (view.SelectedRowsCount == 0)
            {
                return;
            }

            if(!StationSetting.ChargingStation && view.FocusedRowHandle == 0)
            {
                return;
            }

            if (view.FocusedRowHandle == e.RowHandle)
            {
                // The focused row gets a fixed foreground color and keeps the view's painted
                // focused-row background.
                e.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
                  e.Appearance.BackColor = view.PaintAppearance.FocusedRow.BackColor;

            }

        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works as a hidden exit: every fifth click opens the password dialog at WhatLevelCheck 1.
        /// The counter restarts at zero whether or not the password is accepted, and
        /// resetForNewOrders also zeroes it.
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {

            iExitCount++;
            if (iExitCount == 5)
            {
                iExitCount = 0;
                frmPassword frmPwd = new frmPassword();
                frmPwd.WhatLevelCheck = 1;
                frmPwd.ShowDialog();
                if (frmPwd.DialogResult == DialogResult.Cancel)
                {
                    return;
                }

                // On success the main form opens with AutoSelfScreen 9999 and this form is hidden;
                // the Closed handler closes this form when the main form closes.
                frmMainNew frmM = new frmMainNew();
                frmM.AutoSelfScreen = 9999;
                frmM.Closed += (s, args) => this.Close();
                frmM.Show();
                this.Hide();
            }
        }
    }
}
