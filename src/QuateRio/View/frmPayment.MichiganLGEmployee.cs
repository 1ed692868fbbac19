/*
 * Settles an order for a company member identified by CSN_Number. The member can pay with a chosen
 * coupon or with the daily benefit, then with the meal card balance, and with a credit card when
 * that balance is short. processingMichiganLGEmployee drives the flow. checkBenefitBalance loads
 * currentCompanyMember and returns a member ID or a rejection code, and it must run before
 * checkMealCardBalance and checkValidCoupon, which read that member's ID and fill its meal card
 * balance and memberCouponList. The split is kept in the shared dBenefit* and dNotBenefitCovered
 * totals, payDetailsList and invoice, which payAllDone_LG and savePaymentToDB then use. The method
 * then saves meal card and card transactions, queues cloud uploads and shows the charged amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using QuateRio.Common;
using System.IO;
using QuateRio.Model;
using System.Net.Http;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq;
using SpreadsheetLight;


namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Runs the employee payment and closes the form with OK only when it returns true. On
        /// false the form stays open so the user can try again, and any exception is rethrown to
        /// the caller.
        /// </summary>
        private void MichiganLG()
        {
            try
            {
                if (processingMichiganLGEmployee("", ""))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds each payment row's net amount (Paid minus Change) to the invoice total for its
        /// PayType. For example, a cash row with Paid 20 and Change 3 adds 17 to PaidCash. It adds
        /// to the totals as they stand and does not reset them first. Errors are shown in a message
        /// box and not passed on.
        /// </summary>
        private void calculatePaymentForReceipt()
        {
            try
            {
                foreach (PaymentDetails pd in payDetailsList)
                {
                    switch (pd.PayType)
                    {
                        case 1:
                            invoice.PaidCash += pd.Paid - (pd.Change);
                            break;
                        case 2:
                            invoice.PaidCard += pd.Paid - (pd.Change);
                            break;
                        case 3:
                            invoice.PaidCheck += pd.Paid - (pd.Change);
                            break;
                        case 4:
                            invoice.PaidGift += pd.Paid - (pd.Change);
                            break;
                        case 5:
                            invoice.PaidAccount += pd.Paid - (pd.Change);
                            break;
                        case 6:
                            invoice.PaidCoupon += pd.Paid - (pd.Change);
                            break;
                        // Any PayType other than 1 to 6, including 0, is added to PaidOther1.
                        default:
                            invoice.PaidOther1 += pd.Paid - (pd.Change);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns true once the payment is saved. It returns false when the CSN is unregistered,
        /// inactive or terminated, when the card dialog is cancelled, when a card is only partly
        /// approved, or when an exception is caught.
        /// </summary>
        private bool processingMichiganLGEmployee(string strText, string strName)
        {
            try
            {
                // Records whether a coupon was picked, which decides between the coupon path and
                // the daily benefit path below.
                bool dCouponSelected = false;
                // Both are rebuilt on every call so rows and member data from an earlier try are
                // not carried over; checkBenefitBalance replaces the member when the CSN is found.
                payDetailsList = new List<PaymentDetails>();
                currentCompanyMember = new CompanyMember();

                // Returns the member ID for a usable member, -1 when no member has this CSN,
                // -99999998 when inactive and -99999999 when terminated.
                int iMemberID = checkBenefitBalance(CSN_Number);

                if (iMemberID == -1)
                {
                    new frmMessageOKSmall()
                    {
                        Message = " This CSN# not registered. "
                                   ,
                        Title = "Information"
                    }.ShowDialog();

                    // Creates a logs folder under the current working directory when it does not
                    // exist yet.
                    string s_logsPath = Directory.GetCurrentDirectory() + "\\logs";

                    if (!Directory.Exists(s_logsPath))
                    {
                        Directory.CreateDirectory(s_logsPath);
                    }
                    // Month and day are not zero-padded, so month 3 and day 5 give 35 followed by
                    // the four-digit year and -IDCard.txt.
                    string s_logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-IDCard.txt";
                    Util.writeLogToFile2(CSN_Number + " : Not Registered", s_logFile);

                    return false;
                }
                else if (iMemberID == -99999998)
                {
                    new frmMessageOKSmall()
                    {
                        Message = " This CSN# is inactivated. "
                                   ,
                        Title = "Information"
                    }.ShowDialog();

                    string s_logsPath = Directory.GetCurrentDirectory() + "\\logs";

                    if (!Directory.Exists(s_logsPath))
                    {
                        Directory.CreateDirectory(s_logsPath);
                    }
                    string s_logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-IDCard.txt";
                    // Same daily ID card log, marking the CSN as inactive.
                    Util.writeLogToFile2(CSN_Number + " : Inactive", s_logFile);

                    return false;
                }
                else if (iMemberID == -99999999)
                {
                    new frmMessageOKSmall()
                    {
                        Message = " This CSN# is terminated. "
                                   ,
                        Title = "Information"
                    }.ShowDialog();

                    string s_logsPath = Directory.GetCurrentDirectory() + "\\logs";

                    if (!Directory.Exists(s_logsPath))
                    {
                        Directory.CreateDirectory(s_logsPath);
                    }
                    string s_logFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-IDCard.txt";
                    // Same daily ID card log, marking the CSN as terminated.
                    Util.writeLogToFile2(CSN_Number + " : Terminated", s_logFile);


                    return false;
                }


                // Clears every payment field on each item so that a retry after a cancelled or
                // partial card payment starts from zero.
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    ii.PaidOther3 = 0;
                    ii.PaidOther2 = 0;
                    ii.PaidOther1 = 0;
                    ii.PaidCard = 0;
                    ii.C_Other3 = 0;
                    ii.C_Other2 = 0;
                    ii.C_Other1 = 0;
                    ii.C_Card = 0;
                    ii.K_Option1 = 0;
                    ii.DepositAmount = 0;
                    ii.DepositGiftAmount = 0;
                }

                // Resets the invoice payment fields. IOption1 and IOption2 at -1 mean no coupon is
                // recorded; the coupon path later sets them to the coupon ID and 1.
                invoice.PaidMethod = "";
                invoice.PaidOther3 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidCard = 0;
                invoice.SOption2 = "";
                invoice.IOption1 = -1;
                invoice.IOption2 = -1;
                invoice.CompanyPaid = 0;
                invoice.DepositAmount = 0;
                invoice.DepositGiftAmount = 0;

                // Needs currentCompanyMember as loaded by checkBenefitBalance, and it overwrites
                // that member's MealCardBalance.
                checkMealCardBalance(currentCompanyMember.ID);

                // dBenefitCovered is the part paid by coupon or benefit, dBenefitCoveredRest is
                // what remains of the covered items, and dNotBenefitCovered is the other items.
                // The two tax totals split the tax in the same way.
                dBenefitCovered = 0;
                dBenefitCoveredRest = 0;
                dNotBenefitCovered = 0;
                dBenefitCoveredTax = 0;
                dBenefitRestTax = 0;

                // Only items with IOption5 equal to 1 can trigger the coupon picker.
                bool bAvailableCouponItem = invoiceItemList.Any(x => x.IOption5 == 1);

                // Fills memberCouponList with this member's coupons whose coupon is valid today.
                checkValidCoupon(iMemberID);

                Coupon selectedCoupon = new Coupon();

                // The coupon picker opens only when the member has a coupon valid today and the
                // order has at least one item with IOption5 == 1. Otherwise, or when no coupon is
                // chosen, the daily benefit path is used.
                if (memberCouponList.Count > 0 && bAvailableCouponItem == true)
                {

                    frmCouponLG sc = new frmCouponLG();
                    sc.memberCouponList = Util.DeepClone(memberCouponList);
                    sc.ShowDialog();

                    if (sc.DialogResult == DialogResult.OK)
                    {
                        dCouponSelected = true;
                        selectedCoupon = sc.SelectedCoupon;
                        bool isItem = false;
                        bool isRest = false;
                        foreach (InvoiceItem ii in invoiceItemList)
                        {

                            // A coupon of type 1 or more covers the first item with IOption5 equal
                            // to 1. Type 2 also covers the first item with IOption5 equal to 2.
                            // isItem and isRest allow at most one item of each kind.
                            if ((selectedCoupon.CouponType >= 1 && ii.IOption5 == 1 && !isItem) || (selectedCoupon.CouponType == 2 && ii.IOption5 == 2 && !isRest))
                            {
                                // Only one unit's price is covered. For example, price 8 and
                                // quantity 3 on the first covered item gives dBenefitCovered 8 and
                                // dBenefitCoveredRest 16. On a second covered item, the
                                // subtraction uses only this item's price.
                                dBenefitCovered += ii.Price;
                                dBenefitCoveredRest += ((ii.Price * ii.Quantity) - ii.Price);
                                if (ii.Tax > 0)
                                {
                                    if (ii.Quantity == 1)
                                    {
                                        // With quantity 1, the item's whole tax counts as covered
                                        // tax.
                                        ii.DepositAmount = ii.Tax;
                                        ii.DepositGiftAmount = ii.Tax;
                                        invoice.DepositAmount += ii.Tax;
                                        invoice.DepositGiftAmount += 0;
                                        dBenefitCoveredTax += Math.Round(ii.DepositAmount, 2, MidpointRounding.AwayFromZero);
                                        dBenefitRestTax += ii.DepositGiftAmount;
                                    }
                                    else
                                    {
                                        // With more units, covered tax is one unit's price times
                                        // Tax1Rate percent, and the rest of the item's tax goes to
                                        // DepositGiftAmount. For example, price 8, Tax1Rate 6 and
                                        // tax 1.44 give 0.48 covered and 0.96 left.
                                        ii.DepositAmount = ii.Price * Store.Tax1Rate * 0.01m;
                                        ii.DepositGiftAmount = ii.Tax - ii.DepositAmount;
                                        invoice.DepositAmount += ii.DepositAmount;
                                        invoice.DepositGiftAmount += ii.DepositGiftAmount;
                                        dBenefitCoveredTax += Math.Round(ii.DepositAmount, 2, MidpointRounding.AwayFromZero);
                                        dBenefitRestTax += ii.DepositGiftAmount;
                                    }
                                }

                                // Records the coupon's share on the item as one unit's price plus
                                // the covered tax rounded to cents, flags it with C_Other3 and
                                // stores the coupon ID in K_Option1.
                                ii.PaidOther3 = ii.Price + Math.Round(ii.DepositAmount, 2, MidpointRounding.AwayFromZero);
                                ii.C_Other3 = 1;
                                ii.K_Option1 = selectedCoupon.ID;


                                if (ii.IOption5 == 1)
                                {
                                    isItem = true;
                                }
                                else
                                {
                                    isRest = true;
                                }
                            }
                            else
                            {
                                // Items the coupon does not cover add their full price times
                                // quantity.
                                dNotBenefitCovered += ii.Price * ii.Quantity;
                            }
                        }
                    }
                }
                // Taken when no coupon picker was shown or the picker closed without OK.
                if (!dCouponSelected)
                {
                    if (invoiceItemList.Any(x => x.BenefitAmount > 0 ))
                    {
                        // With no benefit left today, the whole order before tax is put into
                        // dBenefitCoveredRest so that the meal card or a card pays for all of it.
                        if(currentCompanyMember.BenefitBalance == 0)
                        {
                            dBenefitCovered = 0;
                            dBenefitCoveredRest = totalAmountDueLG() - invoice.Tax;
                            invoice.DepositAmount = 0;
                        }
                        else
                        {
                            bool isItem = false;

                            foreach (InvoiceItem ii in invoiceItemList)
                            {
                                // Only the first benefit item that the balance can cover is paid
                                // by the benefit. An item the balance cannot cover adds its price
                                // times its quantity to dBenefitCoveredRest, and the loop keeps
                                // looking at later items.
                                if (ii.BenefitAmount > 0 && !isItem)
                                {
                                    if (currentCompanyMember.BenefitBalance >= ii.BenefitAmount)
                                    {
                                        // The benefit covers BenefitAmount, and the rest of the
                                        // item is its price times quantity plus upcharge, less
                                        // that amount. For example, price 10, quantity 1, upcharge
                                        // 2 and BenefitAmount 7 give 7 covered and 5 rest.
                                        dBenefitCovered = ii.BenefitAmount;
                                        dBenefitCoveredRest += (ii.Price * ii.Quantity) + ii.Upcharge - ii.BenefitAmount;
                                        ii.PaidOther1 = dBenefitCovered;
                                        ii.C_Other1 = 1;
                                        if (ii.Tax > 0)
                                        {
                                            // Covered tax is the covered amount times the sum of
                                            // the three tax rates as percentages. For example, 7
                                            // covered at rates 6, 0 and 0 gives 0.42.
                                            ii.DepositAmount = (dBenefitCovered * Store.Tax1Rate * 0.01m) + (dBenefitCovered * Store.Tax2Rate * 0.01m) + (dBenefitCovered * Store.Tax3Rate * 0.01m);
                                            ii.DepositGiftAmount = ii.Tax - ii.DepositAmount;
                                            invoice.DepositAmount += ii.DepositAmount;
                                            invoice.DepositGiftAmount += ii.DepositGiftAmount;
                                            dBenefitCoveredTax = ii.DepositAmount;
                                            dBenefitRestTax = ii.DepositGiftAmount;
                                        }

                                        // Zeroing the balance allows one benefit use per day.
                                        // checkBenefitBalance refills it on a later calendar day,
                                        // and updateMemberInfo stores it after saving.
                                        currentCompanyMember.BenefitBalance = 0;
                                        currentCompanyMember.BenefitUsedDate = DateTime.Now;
                                        isItem = true;
                                    }
                                    else
                                    {
                                        // An item whose benefit exceeds the remaining balance is
                                        // not covered, and its full price times quantity is added
                                        // to the rest.
                                        dBenefitCoveredRest += ii.Price * ii.Quantity;
                                    }
                                }
                                else
                                {
                                    dNotBenefitCovered += ii.Price * ii.Quantity;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no benefit items, the whole order before tax counts as not covered.
                        dNotBenefitCovered = totalAmountDueLG() - invoice.Tax;
                    }
                }
                bool dMealCardSucceed = false;
                decimal dMealcardUsed = 0;

                if (dBenefitCoveredTax > 0)
                {
                    // Rounds the covered tax to cents before it goes into the payment amounts
                    // below.
                    dBenefitCoveredTax = Math.Round(dBenefitCoveredTax, 2, MidpointRounding.AwayFromZero);
                }

                // A company-paid payment row is added only when a coupon or the benefit covered
                // something.
                if (dBenefitCovered > 0)
                {
                    if (dCouponSelected) // coupon 
                    {
                        PaymentDetails pd = new PaymentDetails();
                        pd.AmountDue = dBenefitCovered + dBenefitCoveredTax;
                        pd.Paid = dBenefitCovered + dBenefitCoveredTax;
                        pd.Change = 0;
                        pd.Tax = 0 + dBenefitCoveredTax;
                        pd.Subtotal = dBenefitCovered + dBenefitCoveredTax;

                        // Ext3 holds at most 50 characters, so longer coupon names are cut.
                        if (selectedCoupon.CouponName.Length < 50)
                        {
                            pd.Ext3 = selectedCoupon.CouponName;
                        }
                        else
                        {
                            pd.Ext3 = selectedCoupon.CouponName.Substring(0, 50);
                        }
                        pd.PayType = (int)PaymentDetails.EnumPayType.Coupon;
                        pd.PayType2 = (int)PaymentDetails.EnumPayType.Coupon;
                        payDetailsList.Add(pd);

                        invoice.PaidMethod = "Coupon";
                        invoice.PaidOther3 = dBenefitCovered + dBenefitCoveredTax;
                        invoice.SOption2 = CSN_Number;
                        invoice.IOption1 = selectedCoupon.ID;
                        invoice.IOption2 = 1; // coupon
                        invoice.CompanyPaid = dBenefitCovered + dBenefitCoveredTax;
                        // Replaces the per-item sums added to DepositAmount above with the rounded
                        // covered tax.
                        invoice.DepositAmount = dBenefitCoveredTax;
                    }
                    else //benefit balance
                    {
                        PaymentDetails pd = new PaymentDetails();
                        pd.AmountDue = dBenefitCovered + dBenefitCoveredTax;
                        pd.Paid = dBenefitCovered + dBenefitCoveredTax;
                        pd.Change = 0;
                        pd.Tax = 0 + dBenefitCoveredTax;
                        pd.Subtotal = dBenefitCovered + dBenefitCoveredTax;
                        pd.Ext3 = "ID Card";
                        pd.PayType = (int)PaymentDetails.EnumPayType.NonTaxable1;
                        pd.PayType2 = (int)PaymentDetails.EnumPayType.EMPPurchase; // benefit pay type
                        payDetailsList.Add(pd);

                        invoice.PaidMethod = "ID Card";
                        invoice.PaidOther1 = dBenefitCovered + dBenefitCoveredTax;
                        invoice.SOption2 = CSN_Number;
                        invoice.CompanyPaid = dBenefitCovered + dBenefitCoveredTax;
                        // Benefit payments are recorded under PaidOther1 with PayType NonTaxable1,
                        // while coupons use PaidOther3 with PayType Coupon.
                        invoice.DepositAmount = dBenefitCoveredTax;
                    }
                }

                invoice.SOption2 = CSN_Number;

                // Filled only when the meal card pays. It is saved further down only when
                // PaidOther2 is above zero.
                CompanyMemberMealCardTr companyMemberMealCardTr = new CompanyMemberMealCardTr();

                // Nothing was covered, and the meal card balance is enough for the whole order and
                // its tax. With dBenefitCovered at zero, the row amounts equal invoice.Total.
                if (dBenefitCovered == 0 && dBenefitCoveredRest == 0 && currentCompanyMember.MealCardBalance >= (dNotBenefitCovered + invoice.Tax))
                {
                    dMealcardUsed = (dNotBenefitCovered + invoice.Tax);
                    
                    PaymentDetails pd = new PaymentDetails();
                    pd.AmountDue = invoice.Total - dBenefitCovered;
                    pd.Paid = invoice.Total - dBenefitCovered;
                    pd.Change = 0;
                    pd.Tax = invoice.Tax;
                    pd.Subtotal = invoice.Total - dBenefitCovered;
                    pd.Ext3 = "Meal Card";
                    pd.PayType = (int)PaymentDetails.EnumPayType.Meal;
                    pd.PayType2 = 0;
                    payDetailsList.Add(pd);

                    // company member meal card tr for income
                    companyMemberMealCardTr.Action = 1;
                    companyMemberMealCardTr.Active = true;
                    companyMemberMealCardTr.Comment = "";
                    companyMemberMealCardTr.MemberID = currentCompanyMember.ID;
                    companyMemberMealCardTr.EmpID = -1;
                    companyMemberMealCardTr.SOption1 = currentCompanyMember.CSN;
                    companyMemberMealCardTr.OrderID = invoice.OrderID;
                    companyMemberMealCardTr.IOption1 = invoice.OrderNo;
                    companyMemberMealCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                    companyMemberMealCardTr.TrDate = DateTime.Now;
                    companyMemberMealCardTr.UsedAmount = dMealcardUsed;
                    companyMemberMealCardTr.TrKind = (int)CompanyMemberMealCardTr.EnumKind.Income;
                    // The balance left after this charge. checkMealCardBalance later reads the
                    // last transaction's RemainAmount as the member's balance.
                    companyMemberMealCardTr.RemainAmount = currentCompanyMember.MealCardBalance - companyMemberMealCardTr.UsedAmount;

                    invoice.PaidOther2 = dMealcardUsed;
                    invoice.PaidOther3 = dBenefitCovered + dBenefitCoveredTax;
                    if (dCouponSelected)
                    {
                        invoice.PaidMethod = "Coupon";
                    }
                    else
                    {
                        invoice.PaidMethod = "ID Card";
                    }
                    invoice.SOption2 = CSN_Number;
                    invoice.CompanyPaid = dBenefitCovered;
                    // The whole order is paid by meal card here, so no covered tax is kept on the
                    // invoice.
                    invoice.DepositAmount = 0;

                    dMealCardSucceed = true;
                }
                else if (dBenefitCoveredRest + dNotBenefitCovered > 0)
                {
                    
                    // The meal card must cover the rest of the covered items, the uncovered items
                    // and the tax, less the tax already covered. For example, 5 rest, 3 not
                    // covered, 0.90 tax and 0.42 covered tax need 8.48.
                    if (currentCompanyMember.MealCardBalance >= (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax)) 
                    {
                        dMealcardUsed = dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax;

                        PaymentDetails pd = new PaymentDetails();
                        pd.AmountDue = dMealcardUsed;
                        pd.Paid = dMealcardUsed;
                        pd.Change = 0;
                        pd.Tax = invoice.Tax - dBenefitCoveredTax;
                        pd.Subtotal = dMealcardUsed;
                        pd.Ext3 = "Meal Card";
                        pd.PayType = (int)PaymentDetails.EnumPayType.Meal;
                        pd.PayType2 = 0;
                        payDetailsList.Add(pd);

                        // company member meal card tr for income
                        companyMemberMealCardTr.Action = 1;
                        companyMemberMealCardTr.Active = true;
                        companyMemberMealCardTr.Comment = "";
                        companyMemberMealCardTr.MemberID = currentCompanyMember.ID;
                        companyMemberMealCardTr.EmpID = -1;
                        companyMemberMealCardTr.SOption1 = currentCompanyMember.CSN;
                        companyMemberMealCardTr.OrderID = invoice.OrderID;
                        companyMemberMealCardTr.IOption1 = invoice.OrderNo;
                        companyMemberMealCardTr.StoreID = Convert.ToInt32(Store.StoreID);
                        companyMemberMealCardTr.TrDate = DateTime.Now;
                        companyMemberMealCardTr.UsedAmount = dMealcardUsed;
                        companyMemberMealCardTr.TrKind = (int)CompanyMemberMealCardTr.EnumKind.Income;
                        companyMemberMealCardTr.RemainAmount = currentCompanyMember.MealCardBalance - companyMemberMealCardTr.UsedAmount;

                        invoice.PaidOther2 = dMealcardUsed;
                        if (dCouponSelected)
                        {
                            invoice.PaidMethod = "Coupon";
                        }
                        else
                        {
                            invoice.PaidMethod = "ID Card";
                        }
                        invoice.SOption2 = CSN_Number;
                        invoice.CompanyPaid = dBenefitCovered;
                        // Links the invoice to the member, which only this branch does.
                        invoice.CustomerID = currentCompanyMember.ID;

                        dMealCardSucceed = true;
                    }
                    else if (currentCompanyMember.MealCardBalance < (dBenefitCoveredRest + dNotBenefitCovered + invoice.Tax - dBenefitCoveredTax))
                    {
                        // When the meal card balance is short, none of it is used and the whole
                        // remaining amount goes to a credit card.
                        new frmMessageOKSmall()
                        {
                            Message = "Not Enough Balance.\nPay with credit card.",                           
                        }.ShowDialog();

                        frmSalesSelfPayCreditCard ssp = new frmSalesSelfPayCreditCard();
                        // The card is asked for the invoice total less the covered amount and its
                        // tax.
                        ssp.Amount = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                        ssp.invoice = invoice;
                        ssp.ShowDialog();

                        if (ssp.DialogResult == DialogResult.Cancel)
                        {
                            // Returns without saving. The resets at the top let the next try start
                            // from zero.
                            return false;
                        }
                        else // Approved By Credit Card
                        {
                            // A partly approved charge is voided automatically, and false is
                            // returned so the user can try another card.
                            if(ssp.BPartialApproved == true)
                            {
                                new frmMessageOKSmall()
                                {
                                    FontColor = "RED",
                                    Message = "Insufficient Balance : " +
                                    (ssp.ReqeustAmount - ssp.ApprovedAmount).ToString("C") + "\nPartial approved amount will be voided."
                                }.ShowDialog();

                                new frmCreditVoidNew()
                                {
                                    Total = ssp.ApprovedAmount.ToString(),
                                    CustomerName = "",
                                    InvoiceNos = invoice.OrderNoH,
                                    RefNum = ssp.RefNo,
                                    Type = 1,
                                    invoice = invoice,
                                    AutoPerform = "Auto"
                                }.ShowDialog();

                                new frmMessageOKSmall()
                                {
                                    Message = "Please try paying again with a different card."
                                }.ShowDialog();

                                return false;

                            }
                            else
                            {
                                // Keeps the approved transaction so it can be saved and uploaded
                                // after the payment is stored.
                                ccTransaction = ssp.CCTransaction_OK;
                                invoice.PaidCard = ccTransaction.Amount;

                                PaymentDetails pd = new PaymentDetails();
                                pd.AmountDue = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                                pd.Paid = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                                pd.Change = 0;
                                pd.Tax = invoice.Tax - dBenefitCoveredTax;
                                pd.Subtotal = invoice.Total - dBenefitCovered - dBenefitCoveredTax;
                                pd.Ext3 = "SELSALIO Credit";
                                pd.PayType = (int)PaymentDetails.EnumPayType.Card;
                                pd.PayType2 = 0;
                                payDetailsList.Add(pd);
                            }
                        }
                    }
                }

                // Runs for every path that reaches here, including a coupon or benefit that
                // covered the whole order and added no other row.
                payAllDone_LG();
                savePaymentToDB();

                // The RF card log uses the same unpadded month and day naming as the ID card log.
                string s_rfLogFile = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-RFCard.txt";
                Util.writeLogToFile(" OrderID:" + invoice.OrderID.ToString() + ",  CustomerID :" + invoice.CustomerID + ", Date :" + invoice.OrderDate, s_rfLogFile);

                // Saves the member whenever anything was covered by a coupon or the benefit, which
                // stores a zeroed benefit balance and its use date.
                if (dBenefitCovered > 0)
                {
                    currentCompanyMember.updateMemberInfo();
                }

                if (invoice.PaidOther2 > 0)
                {
                    // Sets the order number again after savePaymentToDB, before the transaction is
                    // stored. A result of 0 shows the transaction's error message.
                    companyMemberMealCardTr.IOption1 = invoice.OrderNo;
                    if (companyMemberMealCardTr.saveMealCardTrToDB(0) == 0)
                        MessageBox.Show(companyMemberMealCardTr.ErrorMessage);



                    List<CompanyMemberMealCardTr> cMemberMealCardTrList = new List<CompanyMemberMealCardTr>();
                    cMemberMealCardTrList.Add(companyMemberMealCardTr);
                    // When the worker is still busy, this transaction is not queued for upload.
                    if (!cloudBGWorker_MealCardTr.IsBusy)
                    {
                        cloudBGWorker_MealCardTr.RunWorkerAsync(cMemberMealCardTrList);
                    }
                }
                //save credit card order to DB
                if (invoice.PaidCard > 0)
                {
                    // Links the card transaction to the invoice numbers before storing it.
                    ccTransaction.InvoiceNos = invoice.OrderNoH;
                    ccTransaction.saveCCTransactionToDB(1);

                    // Cloud uploads happen only when the store's cloud code is not -1, empty or 0,
                    // and only when that worker is idle.
                    if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "" && Store.CloudStoreCode != "0" && !cloudBGWorker_CreditCardTr.IsBusy)
                    {
                        cloudBGWorker_CreditCardTr.RunWorkerAsync(ccTransaction);
                    }
                }

                if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "" && Store.CloudStoreCode != "0")
                {
                    // The order worker receives an object array holding the invoice and its item
                    // list.
                    Invoice cloudInvoice = Util.DeepClone(invoice);
                    List<InvoiceItem> cloudInvoiceItemList = Util.DeepClone(invoiceItemList.ToList());
                    object[] cloudArgs = new object[] { cloudInvoice, cloudInvoiceItemList };
                    if (!cloudBGWorker_Order.IsBusy)
                    {
                        cloudBGWorker_Order.RunWorkerAsync(cloudArgs);
                    }
                }

                // Confirmation messages are shown only on stations that are not charging stations.
                if (!StationSetting.ChargingStation)
                {

                    if (StationSetting.OperationType == "Regular")
                    {
                        if (Util.checkIfFormIsOpen("frm2ndDisplayNew"))
                        {
                            // Puts the meal card amount on the second display when that form is
                            // open.
                            frm2ndDisplayNew frm2Display = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault();
                            if (frm2Display != null)
                            {
                                if (dMealCardSucceed)
                                {
                                    frm2Display.MessageFromMain = "  RF Charged : " + dMealcardUsed.ToString("C") + "    Thank you. ";
                                }
                            }
                        }

                        if (dMealCardSucceed)
                        {
                            new frmMessageOKSmall()
                            {
                                ShowSecond = 0,
                                sayWords = 0,
                                Message = "RF Charged : " + dMealcardUsed.ToString("C") ?? ""
                            }.ShowDialog();
                        }
                        else
                        {
                            // Shows PaidCard, which is 0 when a coupon or the benefit paid the
                            // whole order.
                            new frmMessageOKSmall()
                            {
                                ShowSecond = 0,
                                sayWords = 0,
                                Message = "CC Charged : " + invoice.PaidCard.ToString("C") ?? ""
                            }.ShowDialog();
                        }

                    }
                    else
                    {

                        // Other operation types show the message with the member name settings
                        // from EnumShowSecond and EnumSayWords.
                        if (dMealCardSucceed)
                        {
                            new frmMessageOKSmall()
                            {
                                ShowSecond = (int)EnumShowSecond.NameShort,
                                sayWords = (int)EnumSayWords.Name,
                                Message = "RF Charged : " + dMealcardUsed.ToString("C") + "\n Thank you."
                            }.ShowDialog();
                        }
                        else
                        {
                            new frmMessageOKSmall()
                            {
                                ShowSecond = (int)EnumShowSecond.NameShort,
                                sayWords = (int)EnumSayWords.Name,
                                Message = "Charged : " + invoice.PaidCard.ToString("C") + "\n Thank you."
                            }.ShowDialog();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Shows the full exception and returns false, so MichiganLG keeps the form open.
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up the member by CSN. When no record comes back, currentCompanyMember stays as the
        /// caller set it. Terminated (BitExt2 false) is checked before inactive, so a member that
        /// is both returns -99999999.
        /// </summary>
        private int checkBenefitBalance(string parCSN)
        {
            int iReturn = -1;
            try
            {
                List<CompanyMember> cMemberList = new List<CompanyMember>();
                CompanyMember cmember = new CompanyMember();
                cmember.GetCompanyMembersInfo(cMemberList, parCSN);
                if (cMemberList != null && cMemberList.Count > 0)
                    currentCompanyMember = cMemberList[0];

                if (currentCompanyMember.ID > 0)
                {
                    if (!currentCompanyMember.BitExt2)
                    {
                        iReturn = -99999999;
                        return iReturn;
                    }

                    if (!currentCompanyMember.Active)
                    {
                        iReturn = -99999998;
                        return iReturn;
                    }

                    // Whole days between today and the last benefit use. Any positive value means
                    // a new calendar day, and the balance is refilled to BenefitAmount in memory.
                    double dfirstBenefitUsedDate = (DateTime.Now.Date - currentCompanyMember.BenefitUsedDate.Date).TotalDays;
                    if (dfirstBenefitUsedDate > 0)
                    {
                        currentCompanyMember.BenefitBalance = currentCompanyMember.BenefitAmount;
                        currentCompanyMember.BenefitUsedDate = DateTime.Now;
                    }

                    iReturn = currentCompanyMember.ID;
                }
                else
                {
                    iReturn = -1;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return iReturn;
        }

        /// <summary>
        /// Gets the coupons valid today and this member's coupon links using filter "2". It keeps
        /// in memberCouponList only the links whose CouponID matches one of those coupons. When the
        /// member lookup returns false, the list stays as that call left it.
        /// </summary>
        private void checkValidCoupon(int parMemberID)
        {
            try
            {
                DateTime dtToday = DateTime.Today;
                List<Coupon> couponList = new List<Coupon>();
                Coupon cCoupon = new Coupon();
                cCoupon.GetCouponInfo(couponList, "", "", dtToday);

                List<CouponMember> couponMemberList = new List<CouponMember>();
                memberCouponList = new List<CouponMember>();
                CouponMember cCouponMember = new CouponMember();
                if (cCouponMember.GetCouponMemberInfo(memberCouponList, -1, -1, parMemberID, "2"))
                {
                    foreach (CouponMember cMember in memberCouponList)
                    {
                        if (couponList.Any(x => x.ID == cMember.CouponID))
                        {
                            couponMemberList.Add(cMember);
                        }
                    }
                    memberCouponList = Util.DeepClone(couponMemberList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the member's meal card balance to the RemainAmount of the last row returned, or to
        /// 0 when there are none.
        /// </summary>
        private void checkMealCardBalance(int parMemberID)
        {
            try
            {

                List<CompanyMemberMealCardTr> cCompanyMemberMealCardTrList = new List<CompanyMemberMealCardTr>();
                CompanyMemberMealCardTr cCompanyMemberMealCardTr = new CompanyMemberMealCardTr();
                cCompanyMemberMealCardTr.GetMearCardMaxTrInfo(cCompanyMemberMealCardTrList, parMemberID);
                if (cCompanyMemberMealCardTrList != null && cCompanyMemberMealCardTrList.Count > 0)
                    currentCompanyMember.MealCardBalance = cCompanyMemberMealCardTrList[cCompanyMemberMealCardTrList.Count - 1].RemainAmount;
                else
                    currentCompanyMember.MealCardBalance = 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
