/*
 * Builds a daily sales summary and writes it as a PDF or XLS file in a PDF folder under the
 * working directory, unless today's file already exists. The reporting window is one full day: the
 * previous day when the configured email hour ends in AM, otherwise the current day. A chain of
 * SQL queries against the remote database fills the form's instance fields with sales, payment,
 * discount, refund, tax, fee, payout, void, order-type and label totals. Many later queries add to
 * or adjust what earlier ones left, so the order of the steps matters. Net sales, amount collected
 * and average ticket are then derived from those fields, and everything is passed to a DevExpress
 * report that is rendered and exported. The method sets emailReady flags on the form and on Util,
 * and Util's flag is true only when the file was already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using DevExpress.XtraBars.Docking;
using QuateRio.Model;
using HidGlobal.OK.Readers;
using System.Data;
using PrinterUtility;
using System.Security.Policy;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using Zen.Barcode;
using QuateRio.View.Report;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Net.Sockets;
using System.Net.Http;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Runtime.InteropServices.ComTypes;

namespace QuateRio.View
{
    public partial class frmMainNew : Form
    {

 private void createEmailSalesSummary()
        {
            // Substring(6) keeps everything from the seventh character on, so a value laid out as
            // hh:mm plus a space, such as 07:30 AM, yields AM. The value must be at least six
            // characters long or Substring throws, and that happens before the try block below, so
            // the exception leaves the method. An AM setting selects the previous full day and any
            // other suffix selects the current day.
            if (Store.EmailReportHour.Substring(6) == "AM")
            {
                // The short date is formatted and then parsed back with 12:00 AM, using the
                // current culture both ways. This gives midnight at the start of yesterday, and
                // adding 24 hours makes dtTo midnight at the start of today.
                dtFrom = Convert.ToDateTime(DateTime.Today.AddDays(-1).ToShortDateString() + " 12:00 AM");
                dtTo = dtFrom.AddHours(24);
            }
            else
            {
                // Same construction anchored on today, so the window runs from this midnight to
                // the next one.
                dtFrom = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " 12:00 AM");
                dtTo = dtFrom.AddHours(24);
            }

            // The report header shows both dates. dtTo is midnight of the following day, so its
            // short date is one day after txtFromText.
            txtFromText = dtFrom.ToShortDateString();
            txtToText = dtTo.ToShortDateString();

            // Output goes to a PDF subfolder of the process's current working directory, which is
            // created on first use. XLS output goes to the same folder.
            var emailSummaryDirectory = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
            if (!System.IO.Directory.Exists(emailSummaryDirectory))
            {
                System.IO.Directory.CreateDirectory(emailSummaryDirectory);
            }

            // The name uses today's month, day and year with no zero padding, so month 3 and day 5
            // give a name starting 3.5. followed by the year. It is based on today even in AM
            // mode, where the data covers the previous day, so there is one name per calendar day
            // on which the method runs.
            emailSummaryName = emailSummaryDirectory + "\\" + DateTime.Today.Month + "." + DateTime.Today.Day + "." + DateTime.Today.Year + "Summary.pdf";

            // Only the extension changes for XLS. Any format value other than PDF or XLS keeps the
            // .pdf name and, at the end, leads to no export.
            if (Store.EmailReportExportFormat == "XLS")
            {
                emailSummaryName = emailSummaryName.Replace(".pdf", ".xls");
            }

            // An existing file with today's name short-circuits the whole method: no queries run
            // and both flags are set to true. Repeated calls on the same day therefore build and
            // export the report at most once successfully.
            if (System.IO.File.Exists(emailSummaryName))
            {
                emailReady = true;
                Util.emailReady = true;
            }
            else
            {
                // On the build path the form's flag is set but Util.emailReady stays false. This
                // method never sets it to true after exporting, so only a later call that finds
                // the file sets it.
                emailReady = true;
                Util.emailReady = false;
                try
                {

                    // These totals are instance fields and keep values from any earlier run, so
                    // every one is cleared before the queries add to it.
                    this.pGrossSalesAmount = 0;
                    this.pGrossSalesTip = 0;
                    this.pGrossSalesTotal = 0;
                    this.pTaxAmount = 0;
                    this.pTaxTip = 0;

                    this.pGiftCardSold = 0;
                    this.pGiftCardAmount = 0;
                    this.pGiftCardTip = 0;
                    this.pGiftCardTax = 0;
                    this.pGiftRefundWithTax = 0;
                    this.pGiftRefundBeforeTax = 0;
                    this.pGiftRefundTax = 0;
                    this.pGiftRefundTip = 0;

                    this.pNetSalesAmount = 0;
                    this.pNetSalesTip = 0;
                    this.pNetSalesTotal = 0;

                    this.pCashPayAmount = 0;
                    this.pCashPayTip = 0;
                    this.pCashPayTotal = 0;

                    this.pCCardPayAmount = 0;
                    this.pCCardPayTip = 0;
                    this.pCCardPayTotal = 0;

                    this.pCheckPayAmount = 0;
                    this.pCheckPayTip = 0;
                    this.pCheckPayTotal = 0;

                    this.pTotalPayAmount = 0;
                    this.pTotalPayTip = 0;
                    this.pTotalPayTotal = 0;

                    this.pAmount = 0;
                    this.pCCardRefillAmount = 0;

                    this.pDiscountTotal = 0;

                    this.pRefundTotalWithTax = 0;
                    this.pCashRefundWithTax = 0;
                    this.pCCardRefundWithTax = 0;
                    this.pCheckRefundWithTax = 0;

                    this.pRefundTotalBeforeTax = 0;
                    this.pCashRefundBeforeTax = 0;
                    this.pCCardRefundBeforeTax = 0;
                    this.pCheckRefundBeforeTax = 0;

                    this.pRefundTax = 0;
                    this.pCashRefundTax = 0;
                    this.pCCardRefundTax = 0;
                    this.pCheckRefundTax = 0;
                    this.pOtherRefundTax = 0;

                    this.pCashRefundTip = 0;
                    this.pCCardRefundTip = 0;
                    this.pCheckRefundTip = 0;
                    this.pOtherRefundTip = 0;

                    this.pRefundTipTotal = 0;

                    this.pTipTotal = 0;

                    this.pTakeoutCharge = 0;
                    this.pDeliveryFee = 0;
                    this.pServiceFee = 0;
                    this.pAmtCollect = 0;
                    this.pVoidTotal = 0;

                    this.pOtherPayAmount = 0;
                    this.pOtherPayTip = 0;
                    this.pOtherPayRefundWithTax = 0;
                    this.pOtherPayRefundBeforeTax = 0;
                    this.pOtherPayRefundTax = 0;
                    this.pOtherPayRefundTip = 0;
                    this.pOtherRefundWithTax = 0;
                    this.pOtherRefundBeforeTax = 0;
                    this.pOtherPay1Name = "";
                    this.pOtherPay1Amount = 0;
                    this.pOtherPay2Name = "";
                    this.pOtherPay2Amount = 0;
                    this.pOtherPay3Name = "";
                    this.pOtherPay3Amount = 0;
                    this.pOtherPay4Name = "";
                    this.pOtherPay4Amount = 0;

                    this.pPayoutTotal = 0;
                    this.pZeropayFees = 0;
                    // Counts start as the string 0 so that the later Convert.ToInt32 additions
                    // work even when the main pass finds no orders.
                    this.pNoOfCustomers = "0";
                    this.pNoOfInvoices = "0";
                    this.pOtherPay1Tip = this.pOtherPay2Tip = this.pOtherPay3Tip = this.pOtherPay4Tip = 0;
                    this.pOtherPay1Tax = this.pOtherPay2Tax = this.pOtherPay3Tax = this.pOtherPay4Tax = 0;

                    // One connection serves all the SqlDataAdapter queries. It is never opened
                    // here: Fill opens a closed connection and closes it again afterwards. That is
                    // also why ta6 further down still works after the explicit Close.
                    var sqlConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                    // Main pass over orders paid in the window that have no gift-card payment.
                    // Status 1 and 99 are excluded. Orders with PaidWay 40 count only when SplitNo
                    // is nonzero, and all other orders count only when SplitCount is 0. With no
                    // GROUP BY the aggregate always returns exactly one row; when nothing matches,
                    // every SUM is NULL and the count is 0. Between includes both ends, so a row
                    // stamped exactly at dtTo is counted.
                    var ta = new SqlDataAdapter(new SqlCommand
                        (" select SUM(Total)         as Total, " +
                         " SUM(Amount)       as Amount, " +
                         " SUM(Tax)          as Tax,  " +
                         " SUM(DiscAmount)   as DiscAmount, " +
                         " SUM(DiscRateAmt)  as DiscRateAmt, " +
                         " SUM(PaidCash)     as PaidCash, " +
                         " SUM(PaidCard)     as PaidCard, " +
                         " SUM(Fee3)         as ZeropayFee, " +
                         " SUM(PaidCheck)    as PaidCheck, " +
                         " SUM(PaidAccount)  as PaidAccount, " +
                         " SUM(PaidCashTip)  as PaidCashTip, " +
                         " SUM(PaidCardTip)  as PaidCardTip, " +
                         " SUM(PaidCheckTip) as PaidCheckTip, " +
                         " SUM(PaidGift)     as PaidGift, " +
                         " SUM(PaidGiftTip)  as PaidGiftTip, " +
                         " SUM(PaidOther1)   as PaidOther1, " +
                         " SUM(PaidOther1Tip) as PaidOther1Tip, " +
                         " SUM(PaidOther2)   as PaidOther2, " +
                         " SUM(PaidOther2Tip) as PaidOther2Tip, " +
                         " SUM(TakeoutCharge) as TakeoutCharge, " +
                         " SUM(DeliveryFee)  as DeliveryFee, " +
                         " SUM(Seats)  as NoOfCustomers, " +
                         " Count(*) as NoOfInvoices " +
                         " from Orders " +
                         " where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                         " and PaidGift = 0 " +
                         " and PaidCash + PaidCard + PaidCheck + PaidOther1 + PaidOther2 >= 0 " +
                         " and Status != 1 And Status != 99  " +
                         " and ( (PaidWay = 40 and SplitNo != 0 ) or (PaidWay !=40 and SplitCount = 0 ) " +
                         " )"
                         , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    DataSet d1 = new DataSet();
                    ta.Fill(d1);

                    // The single aggregate row is always present, so the real no-data test is a
                    // NULL PaidCash. In that case every field keeps the zero set above.
                    if (d1.Tables[0].Rows.Count > 0 && d1.Tables[0].Rows[0]["PaidCash"] != DBNull.Value)
                    {
                        // pAmount later becomes the gross sales figure. Here it takes the pre-tax
                        // Amount of the main pass, and the gift pass adds to it.
                        pAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["Amount"]);
                        pCashPayAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCash"]);
                        pCCardPayAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCard"]);
                        pCheckPayAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCheck"]);
                        pZeropayFees = Convert.ToDecimal(d1.Tables[0].Rows[0]["ZeropayFee"]);
                        pCashPayTip = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCashTip"]);
                        pCCardPayTip = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCardTip"]);
                        pCheckPayTip = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCheckTip"]);
                        // PaidOther1, PaidAccount and PaidOther2 all flow into the one other-pay
                        // amount, while only PaidOther1Tip feeds the other-pay tip.
                        pOtherPayAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidOther1"]);
                        pOtherPayAmount += Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidAccount"]);
                        pOtherPayAmount += Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidOther2"]);
                        pOtherPayTip = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidOther1Tip"]);

                        // Discounts are stored as positive values and made negative for the
                        // report. For example, DiscAmount 12.50 and DiscRateAmt 7.50 give a
                        // pDiscountTotal of -20.00, which later lowers net sales when it is added.
                        var spDiscountAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["DiscAmount"]) + Convert.ToDecimal(d1.Tables[0].Rows[0]["DiscRateAmt"]);

                        pDiscountTotal = spDiscountAmount * (-1);

                        pTakeoutCharge = Convert.ToDecimal(d1.Tables[0].Rows[0]["TakeoutCharge"]);
                        pDeliveryFee = Convert.ToDecimal(d1.Tables[0].Rows[0]["DeliveryFee"]);
                        // pServiceFee is recomputed from the two fees just before the report is
                        // built, so at this point only pTakeoutCharge and pDeliveryFee need to be
                        // right.
                        pServiceFee = pTakeoutCharge + pDeliveryFee;
                        pTaxAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["Tax"]);

                        // Counts are kept as strings because the report takes them that way. Later
                        // steps parse them with Convert.ToInt32 to add to them.
                        pNoOfCustomers = Convert.ToString(d1.Tables[0].Rows[0]["NoOfCustomers"]);
                        pNoOfInvoices = Convert.ToString(d1.Tables[0].Rows[0]["NoOfInvoices"]);

                    }

                    // Active refunded detail lines created in the window add their Discount to
                    // pDiscountTotal without a sign change. Continuing the example, -20.00 plus
                    // 3.00 gives -17.00. This query filters on the detail's CreateDate, not on the
                    // order's PaidDate.
                    SqlDataAdapter ta3 = new SqlDataAdapter(new SqlCommand
                    ("select SUM(Discount) as RefundDiscount from Order_Details " +
                    "Where CreateDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                     " And Refund = 'True' and Active = 'True'"
                    , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    d1 = new DataSet();
                    ta3.Fill(d1);

                    if (d1.Tables[0].Rows.Count > 0 && d1.Tables[0].Rows[0]["RefundDiscount"] != DBNull.Value)
                    {
                        pDiscountTotal = pDiscountTotal + Convert.ToDecimal(d1.Tables[0].Rows[0]["RefundDiscount"]);
                    }


                    // Orders with Status 89 paid in the window also add their DiscRateAmt to
                    // pDiscountTotal. This and the refund-discount query must run after the main
                    // pass, which assigns pDiscountTotal rather than adding to it.
                    SqlDataAdapter ta4 = new SqlDataAdapter(new SqlCommand
                    ("select SUM(DiscRateAmt) as RefundDiscount from Orders " +
                    "Where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                     " And Status = 89"
                    , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    d1 = new DataSet();
                    ta4.Fill(d1);
                    if (d1.Tables[0].Rows.Count > 0 && d1.Tables[0].Rows[0]["RefundDiscount"] != DBNull.Value)
                    {
                        pDiscountTotal = pDiscountTotal + Convert.ToDecimal(d1.Tables[0].Rows[0]["RefundDiscount"]);
                    }
            


                    // for Refill
                    SqlDataAdapter ta2 = new SqlDataAdapter(new SqlCommand
                    ("select SUM(Amount) as RefillAmount from CCTransactions " +
                    "Where TrDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                    "And Type = 'Refill' "
                   , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });
                    d1 = new DataSet();
                    ta2.Fill(d1);
                    // Refill transactions in CCTransactions are counted as card payments. Their
                    // summed Amount is added to pCCardPayAmount, so it appears in the card line
                    // and in pTotalPayAmount.
                    if (d1.Tables[0].Rows.Count > 0 && d1.Tables[0].Rows[0]["RefillAmount"] != DBNull.Value)
                    {
                        pCCardPayAmount += Convert.ToDecimal(d1.Tables[0].Rows[0]["RefillAmount"]);
                    }

                    // Second pass, over orders that did use gift-card payment, with SplitCount 0
                    // and the same status exclusions. Its totals are added to those of the main
                    // pass, so it must run after it. The gift-card amount, tip and tax come from
                    // this pass alone.
                    SqlDataAdapter ta1 = new SqlDataAdapter(new SqlCommand
                    (" select SUM(Total)         as Total, " +
                     " SUM(Amount)        as Amount, " +
                     " SUM(Tax)           as Tax,  " +
                     " SUM(DiscAmount)   as DiscAmount, " +
                     " SUM(DiscRateAmt)  as DiscRateAmt, " +
                     " SUM(PaidCash)     as PaidCash, " +
                     " SUM(PaidCard)     as PaidCard, " +
                     " SUM(PaidCheck)    as PaidCheck, " +
                     " SUM(PaidAccount)  as PaidAccount, " +
                     " SUM(PaidCashTip)  as PaidCashTip, " +
                     " SUM(PaidCardTip)  as PaidCardTip, " +
                     " SUM(PaidCheckTip) as PaidCheckTip, " +
                     " SUM(PaidGift)     as PaidGift, " +
                     " SUM(PaidGiftTip)  as PaidGiftTip, " +
                     " SUM(PaidOther1)   as PaidOther1, " +
                     " SUM(PaidOther1Tip) as PaidOther1Tip, " +
                     " SUM(TakeoutCharge) as TakeoutCharge, " +
                     " SUM(DeliveryFee)  as DeliveryFee, " +
                     " SUM(Seats)  as NoOfCustomers, " +
                     " Count(*) as NoOfInvoices " +
                     " from Orders " +
                     " where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                     " and PaidGift > 0 " +
                     " and PaidCash + PaidCard + PaidCheck + PaidOther1 >= 0 " +
                     " and Status != 1 And Status != 99  " +
                     " and SplitCount = 0  "
                     , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    d1 = new DataSet();
                    ta1.Fill(d1);

                    // A NULL PaidGift means no gift-paid order matched, and the else branch then
                    // zeroes the three gift fields.
                    if (d1.Tables[0].Rows.Count > 0 && d1.Tables[0].Rows[0]["PaidGift"] != DBNull.Value)
                    {
                        // Only the part not covered by gift cards is added to pAmount: for Amount
                        // 100, Tax 8 and PaidGift 30 the increase is 100 + 8 - 30 = 78. Unlike the
                        // main pass, this pass adds Tax into pAmount.
                        pAmount = pAmount + Convert.ToDecimal(d1.Tables[0].Rows[0]["Amount"]) + Convert.ToDecimal(d1.Tables[0].Rows[0]["Tax"]) - Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidGift"]);
                        pCashPayAmount = pCashPayAmount + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCash"]);
                        pCCardPayAmount = pCCardPayAmount + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCard"]);
                        pCheckPayAmount = pCheckPayAmount + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCheck"]);
                        pCashPayTip = pCashPayTip + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCashTip"]);
                        pCCardPayTip = pCCardPayTip + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCardTip"]);
                        pCheckPayTip = pCheckPayTip + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidCheckTip"]);

                        pOtherPayAmount = pOtherPayAmount + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidOther1"]);
                        pOtherPayAmount += Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidAccount"]);

                        pOtherPayTip = pOtherPayTip + Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidOther1Tip"]);

                        var spDiscountAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["DiscAmount"]) + Convert.ToDecimal(d1.Tables[0].Rows[0]["DiscRateAmt"]);

                        // The negated discount of gift-paid orders is added to the running
                        // pDiscountTotal, after the refund discounts added above.
                        pDiscountTotal = pDiscountTotal + (spDiscountAmount * (-1));

                        pTakeoutCharge = pTakeoutCharge + Convert.ToDecimal(d1.Tables[0].Rows[0]["TakeoutCharge"]);
                        pDeliveryFee = pDeliveryFee + Convert.ToDecimal(d1.Tables[0].Rows[0]["DeliveryFee"]);
                        pServiceFee = pServiceFee + pTakeoutCharge + pDeliveryFee;

                        pGiftCardAmount = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidGift"]);
                        pGiftCardTip = Convert.ToDecimal(d1.Tables[0].Rows[0]["PaidGiftTip"]);

                        // Tax of gift-paid orders goes to one place or the other. With PaidGift 30
                        // and Tax 8 the 8 becomes pGiftCardTax. With PaidGift 5 and Tax 8 the 8 is
                        // added to pTaxAmount instead, and pGiftCardTax stays 0.
                        if (pGiftCardAmount > Convert.ToDecimal(d1.Tables[0].Rows[0]["Tax"]))
                        {
                            pGiftCardTax = Convert.ToDecimal(d1.Tables[0].Rows[0]["Tax"]);
                        }
                        else
                        {
                            pTaxAmount = pTaxAmount + Convert.ToDecimal(d1.Tables[0].Rows[0]["Tax"]);
                        }

                        // The invoice count adds to the main pass count, which starts at zero.
                        pNoOfInvoices = (Convert.ToInt32(pNoOfInvoices) + Convert.ToInt32(d1.Tables[0].Rows[0]["NoOfInvoices"])).ToString();
                        pNoOfCustomers = (Convert.ToInt32(pNoOfCustomers) + Convert.ToInt32(d1.Tables[0].Rows[0]["NoOfCustomers"])).ToString();

                    }
                    else
                    {
                        // With no gift-paid orders the gift fields are zeroed explicitly, and the
                        // other running totals keep their main-pass values.
                        pGiftCardAmount = 0;
                        pGiftCardTip = 0;
                        pGiftCardTax = 0;
                    }

                  

                    //Grossales by types
                    SqlDataAdapter taGrossSalesByType = new SqlDataAdapter(new SqlCommand
                   (" select SUM(Total)         as Total, " +
                    " SUM(Amount)        as Amount, " +
                    " SUM(Tax)           as Tax,  " +
                    " SUM(DiscAmount)   as DiscAmount, " +
                    " SUM(DiscRateAmt)  as DiscRateAmt, " +
                    " SUM(PaidCash)     as PaidCash, " +
                    " SUM(PaidCard)     as PaidCard, " +
                    " SUM(PaidCheck)    as PaidCheck, " +
                    " SUM(PaidCashTip)  as PaidCashTip, " +
                    " SUM(PaidCardTip)  as PaidCardTip, " +
                    " SUM(PaidCheckTip) as PaidCheckTip, " +
                    " SUM(PaidGift)     as PaidGift, " +
                    " SUM(PaidGiftTip)  as PaidGiftTip, " +
                    " SUM(PaidOther1)   as PaidOther1, " +
                    " SUM(PaidOther1Tip) as PaidOther1Tip, " +
                    " SUM(TakeoutCharge) as TakeoutCharge, " +
                    " SUM(DeliveryFee)  as DeliveryFee, " +
                    " OrderType " +
                    " from Orders " +
                    " where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                    " and PaidGift = 0 " +
                    " and PaidCash + PaidCard + PaidCheck + PaidOther1 > 0 " +
                    " and Status != 1 And Status != 99 And Status != 87 And Status != 89 And Status != 88 " +
                    " and SplitCount = 0 " +
                    " Group By OrderType "
                    , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    // The by-type query groups by OrderType. Compared with the main pass it also
                    // excludes Status 87, 88 and 89, requires a strictly positive sum of cash,
                    // card, check and PaidOther1, and ignores PaidWay.
                    d1 = new DataSet();
                    taGrossSalesByType.Fill(d1);

                    if (d1.Tables[0].Rows.Count > 0)
                    {
                        pDiningTotal = pTakeoutTotal = pQuickTotal = pDeliveryTotal = pBarTotal = 0;
                        for (int i = 0; i < d1.Tables[0].Rows.Count; i++)
                        {
                            // A type's figure includes tips: for cash 50, card 40 and a cash tip
                            // of 5, the group's paidAmount is 95. PaidOther2 and PaidAccount are
                            // not part of it.
                            var paidAmount = Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidCash"]) + Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidCard"])
                                + Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidCheck"]) + Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidCashTip"])
                                + Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidCardTip"]) + Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidCheckTip"])
                                + Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidOther1"]) + Convert.ToDecimal(d1.Tables[0].Rows[i]["PaidOther1Tip"]);

                            // Only dining, takeout and quick types are filled. All five totals are
                            // reset before the loop, so a type with no rows shows 0.
                            switch (Convert.ToInt32(d1.Tables[0].Rows[i]["OrderType"]))
                            {
                                case (int)GlobalDictionary.OrderType.DINING:
                                    pDiningTotal = paidAmount;
                                    break;
                                case (int)GlobalDictionary.OrderType.TAKEOUT:
                                    pTakeoutTotal = paidAmount;
                                    break;
                                case (int)GlobalDictionary.OrderType.QUICK:
                                    pQuickTotal = paidAmount;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // No qualifying orders, so all five type totals are set to 0.
                        pDiningTotal = 0;
                        pTakeoutTotal = 0;
                        pQuickTotal = 0;
                        pDeliveryTotal = 0;
                        pBarTotal = 0;
                    }
                  

                    //terminal void
                    SqlDataAdapter taGrossSalesByTypeTerminalVoid = new SqlDataAdapter(new SqlCommand
                   (" select SUM(Total)         as Total, " +
                    " SUM(Amount)        as Amount, " +
                    " SUM(Tax)           as Tax,  " +
                    " SUM(DiscAmount)   as DiscAmount, " +
                    " SUM(DiscRateAmt)  as DiscRateAmt, " +
                    " SUM(PaidCash)     as PaidCash, " +
                    " SUM(PaidCard)     as PaidCard, " +
                    " SUM(PaidCheck)    as PaidCheck, " +
                    " SUM(PaidCashTip)  as PaidCashTip, " +
                    " SUM(PaidCardTip)  as PaidCardTip, " +
                    " SUM(PaidCheckTip) as PaidCheckTip, " +
                    " SUM(PaidGift)     as PaidGift, " +
                    " SUM(PaidGiftTip)  as PaidGiftTip, " +
                    " SUM(PaidOther1)   as PaidOther1, " +
                    " SUM(PaidOther1Tip) as PaidOther1Tip, " +
                    " SUM(TakeoutCharge) as TakeoutCharge, " +
                    " SUM(DeliveryFee)  as DeliveryFee, " +
                    " OrderType " +
                    " from Orders " +
                    " where OrderDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                    " and PaidGift = 0 " +
                    " and Status = 89 and Comment='Open Refund' " +
                    " Group By OrderType "
                    , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    // Status 89 orders commented Open Refund are selected by OrderDate rather than
                    // PaidDate and grouped by type. Their Total is then subtracted from the
                    // matching type total, so this must run after the by-type pass that sets those
                    // totals.
                    d1 = new DataSet();
                    taGrossSalesByTypeTerminalVoid.Fill(d1);
                    if (d1.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < d1.Tables[0].Rows.Count; i++)
                        {
                            var paidAmount = Convert.ToDecimal(d1.Tables[0].Rows[i]["Total"]);

                            // Only the dining, takeout and quick totals are reduced. A group of
                            // any other type is read and ignored.
                            switch (Convert.ToInt32(d1.Tables[0].Rows[i]["OrderType"]))
                            {
                                case (int)GlobalDictionary.OrderType.DINING:
                                    pDiningTotal = pDiningTotal - paidAmount;
                                    break;
                                case (int)GlobalDictionary.OrderType.TAKEOUT:
                                    pTakeoutTotal = pTakeoutTotal - paidAmount;
                                    break;
                                case (int)GlobalDictionary.OrderType.QUICK:
                                    pQuickTotal = pQuickTotal - paidAmount;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Subtracting zero leaves all five totals unchanged when no such orders
                        // exist.
                        pDiningTotal = pDiningTotal - 0;
                        pTakeoutTotal = pTakeoutTotal - 0;
                        pQuickTotal = pQuickTotal - 0;
                        pDeliveryTotal = pDeliveryTotal - 0;
                        pBarTotal = pBarTotal - 0;
                    }
                 


                    // Counts dining orders paid in the window, excluding Status 1, 99 and 87 and
                    // any order whose Memo3 contains VoidPayment. ISNULL turns a NULL Memo3 into
                    // an empty string, so those orders are counted rather than dropped by NOT
                    // LIKE.
                    SqlDataAdapter taGrossSalesInvoices = new SqlDataAdapter(new SqlCommand
                   (" select Count(*) as NoOfInvoices " +
                    " from Orders " +
                    " where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                    " and (ISNULL(Memo3, '') NOT LIKE '%VoidPayment%') " +
                    " and Status != 1 And Status != 99 And Status != 87 " +
                    " and OrderType = " + (int)GlobalDictionary.OrderType.DINING + " "
                    , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    d1 = new DataSet();
                    taGrossSalesInvoices.Fill(d1);

                    // Customers become seats plus invoices, minus this dining count, plus
                    // pSelforderNoOfOrders, a field that is not set in this method. For example,
                    // 40 seats, 30 invoices, 20 dining invoices and 5 self-order orders give 55.
                    // The count query always returns one row, so Rows[0] exists.
                    pNoOfCustomers = (Convert.ToInt32(pNoOfCustomers) + Convert.ToInt32(pNoOfInvoices) - Convert.ToInt32(d1.Tables[0].Rows[0]["NoOfInvoices"])
                        + pSelforderNoOfOrders).ToString();

                    // Closing here does not affect later adapters: ta6 below uses the same
                    // connection, and Fill reopens it.
                    sqlConnection.Close();

                    QuateRio.Model.SqlServerDB SqlServerDB = new QuateRio.Model.SqlServerDB();
                    string sTxtSqlCmd;

                    /* calculate  refund */
                    sTxtSqlCmd = "Select PayType, SUM(Paid) as RefundWithTax, SUM(Other3) as RefundTip, SUM(Other4) as RefundBeforeTax, Sum(Other5) as RefundTax from PayHistory " +
                                       "Where  Active = 'true' AND  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                                       " AND  (Ext1 = '87' OR Ext1 = '88' OR Ext1 = '89') " + " Group By PayType";

                    // Refund records are PayHistory rows with Ext1 87, 88 or 89, grouped by
                    // PayType. Each group gives the amount with tax, the tip, the amount before
                    // tax and the tax.
                    DataSet dsGiveHold = SqlServerDB.GetDataSet(sTxtSqlCmd);

                    if (dsGiveHold.Tables[0].Rows.Count > 0)
                    {
                        // Only the first group's RefundWithTax is checked. When it is NULL, all
                        // three refund totals are set to 0 and the per-type loop is skipped.
                        if (dsGiveHold.Tables[0].Rows[0]["RefundWithTax"] is DBNull)
                        {
                            this.pRefundTotalWithTax = 0;
                            this.pRefundTotalBeforeTax = 0;
                            this.pRefundTax = 0;
                        }
                        else
                        {
                            for (int i = 0; i < dsGiveHold.Tables[0].Rows.Count; i++)
                            {
                                // Each PayType appears once because of the GROUP BY, so the cash,
                                // card and check fields are assigned rather than added. Gift-card
                                // refunds are read and dropped, so they appear in none of the
                                // refund totals or in the tax deduction below.
                                switch (Convert.ToInt16(dsGiveHold.Tables[0].Rows[i]["PayType"]))
                                {
                                    case (int) GlobalDictionary.PaymentType.GIFTCARD :
                                        break;
                                    case (int) GlobalDictionary.PaymentType.CASH :
                                        pCashRefundWithTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundWithTax"]);
                                        pCashRefundBeforeTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pCashRefundTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTax"]);
                                        pCashRefundTip = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTip"]);
                                        break;
                                    case (int) GlobalDictionary.PaymentType.CREDITCARD :
                                        pCCardRefundWithTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundWithTax"]);
                                        pCCardRefundBeforeTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pCCardRefundTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTax"]);
                                        pCCardRefundTip = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTip"]);
                                        break;
                                    case (int) GlobalDictionary.PaymentType.CHECK :
                                        pCheckRefundWithTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundWithTax"]);
                                        pCheckRefundBeforeTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pCheckRefundTax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTax"]);
                                        pCheckRefundTip = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTip"]);
                                        break;
                                    // Payment types 31 to 34 share one set of other-pay refund
                                    // fields, and each group read is added to them.
                                    case 31:
                                    case 32:
                                    case 33:
                                    case 34:
                                        pOtherPayRefundWithTax += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundWithTax"]);
                                        pOtherPayRefundBeforeTax += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pOtherPayRefundTax += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTax"]);
                                        pOtherPayRefundTip += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTip"]);
                                        break;
                                    // Any other type is added to a separate other bucket.
                                    default:
                                        pOtherRefundWithTax += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundWithTax"]);
                                        pOtherRefundBeforeTax += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pOtherRefundTax += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTax"]);
                                        pOtherRefundTip += Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["RefundTip"]);

                                        break;

                                }
                            }
                            // Each total sums all five buckets. For example, a cash refund of
                            // 10.80 and a card refund of 21.60 with nothing else give a
                            // pRefundTotalWithTax of 32.40.
                            pRefundTotalWithTax = pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherRefundWithTax + pOtherPayRefundWithTax;

                            pRefundTotalBeforeTax = pCashRefundBeforeTax + pCCardRefundBeforeTax + pCheckRefundBeforeTax + pOtherRefundBeforeTax + pOtherPayRefundBeforeTax;

                            pRefundTax = pCashRefundTax + pCCardRefundTax + pCheckRefundTax + pOtherRefundTax + pOtherPayRefundTax;

                            // The refund tip total uses the cash, card, check and default-bucket
                            // tips. pOtherPayRefundTip is not in it.
                            pRefundTipTotal = pCashRefundTip + pCCardRefundTip + pCheckRefundTip + pOtherRefundTip;
                        }
                    }
                    else
                    {
                        // An empty result zeroes every refund field, including the per-type fields
                        // that the report receives directly.
                        pRefundTotalWithTax = pCashRefundWithTax = pCCardRefundWithTax = pCheckRefundWithTax = pOtherRefundWithTax = pOtherPayRefundWithTax = 0;

                        pRefundTotalBeforeTax = pCashRefundBeforeTax = pCCardRefundBeforeTax = pCheckRefundBeforeTax = pOtherRefundBeforeTax = pOtherPayRefundBeforeTax = 0;

                        pRefundTax = pCashRefundTax = pCCardRefundTax = pCheckRefundTax = pOtherRefundTax = pOtherPayRefundTax = 0;

                        pRefundTipTotal = pCashRefundTip = pCCardRefundTip = pCheckRefundTip = pOtherRefundTip = 0;
                    }

                    // Refund tax is removed from collected tax after rounding to cents. Math.Round
                    // on a decimal rounds midpoints to even, so 2.125 becomes 2.12 and 2.135
                    // becomes 2.14.
                    pTaxAmount = pTaxAmount - Math.Round(pRefundTax, 2);

                    // Holds the cash, card, check, gift and account total of the orders matched to
                    // other-pay slot 4. It feeds the tax split before the report is built and
                    // stays 0 if slot 4 has no match.
                    var pPayTotalGift = 0m;

                    sTxtSqlCmd = "Select PaidMethod, SUM(PaidOther1) as OtherPayTotal, SUM(PaidOther1Tip) as OtherPayTipTotal, Sum(Tax) as OtherPayTax, SUM(PaidCash+PaidCard+PaidCheck+PaidGift+PaidAccount) as PayTotalGiftCerti from Orders " +
                                       "Where  Status = 2 AND  PaidDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                                       " AND  PaidOther1 > 0 " +
                                       " Group By PaidMethod ";

                    // Orders with Status 2 paid in the window with a positive PaidOther1 are
                    // grouped by PaidMethod. Each group gives that method's other-pay amount, tip,
                    // tax, and the sum of its remaining payments.
                    dsGiveHold = SqlServerDB.GetDataSet(sTxtSqlCmd);
                    // Active payment types in display order. The same list also decides the
                    // report's Kinds below.
                    List<QuateRio.Model.CDictionary> paymentTypeList = Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType" && x.Active == true).OrderBy(x => x.DisplayOrder).ToList();

                    // Display orders 6 to 9 name the four other-pay slots, and the names are
                    // trimmed. A slot with no matching entry keeps its cleared name. When two
                    // entries share a display order, the later one in the list wins.
                    for (int i = 0; i < paymentTypeList.Count; i++)
                    {
                        switch (paymentTypeList[i].DisplayOrder)
                        {
                            case 6:
                                pOtherPay1Name = paymentTypeList[i].Name.Trim();

                                break;
                            case 7:
                                pOtherPay2Name = paymentTypeList[i].Name.Trim();
                                break;
                            case 8:
                                pOtherPay3Name = paymentTypeList[i].Name.Trim();
                                break;
                            case 9:
                                pOtherPay4Name = paymentTypeList[i].Name.Trim();
                                break;
                        }
                    }

                    if (dsGiveHold.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsGiveHold.Tables[0].Rows.Count; i++)
                        {
                            var paidMethod = Convert.ToString(dsGiveHold.Tables[0].Rows[i]["PaidMethod"]);

                            // PaidMethod must equal a slot name exactly, including case, and it is
                            // not trimmed. The else-if chain puts a row into the first slot whose
                            // name matches, and a row that matches no slot is ignored.
                            if (paidMethod == pOtherPay1Name)
                            {
                                pOtherPay1Amount = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTotal"]);
                                pOtherPay1Tip = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTipTotal"]);
                                pOtherPay1Tax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTax"]);
                            }
                            else if (paidMethod == pOtherPay2Name)
                            {
                                pOtherPay2Amount = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTotal"]);
                                pOtherPay2Tip = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTipTotal"]);
                                pOtherPay2Tax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTax"]);
                            }
                            else if (paidMethod == pOtherPay3Name)
                            {
                                pOtherPay3Amount = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTotal"]);
                                pOtherPay3Tip = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTipTotal"]);
                                pOtherPay3Tax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTax"]);
                            }
                            else if (paidMethod == pOtherPay4Name)
                            {
                                pOtherPay4Amount = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTotal"]);
                                pOtherPay4Tip = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTipTotal"]);
                                pOtherPay4Tax = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["OtherPayTax"]);
                                // Only slot 4 records the other payments of its orders, for the
                                // proportional tax split made before the report is built.
                                pPayTotalGift = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[i]["PayTotalGiftCerti"]);
                            }
                        }
                    }

                    // A slot whose payment type has Ext2 equal to -1 is taken out of the other-pay
                    // amount and tip. Slots 1 to 3 also lose their tax from pTaxAmount here, while
                    // slot 4's tax is reduced later, and only by a share. This needs the slot
                    // amounts from the loop above.
                    for (int i = 0; i < paymentTypeList.Count; i++)
                    {
                        switch (paymentTypeList[i].DisplayOrder)
                        {
                            case 6:
                                if (paymentTypeList[i].Ext2 == "-1")
                                {
                                    pOtherPayAmount = pOtherPayAmount - pOtherPay1Amount;
                                    pOtherPayTip = pOtherPayTip - pOtherPay1Tip;
                                    pTaxAmount = pTaxAmount - pOtherPay1Tax;
                                }

                                break;
                            case 7:
                                if (paymentTypeList[i].Ext2 == "-1")
                                {
                                    pOtherPayAmount = pOtherPayAmount - pOtherPay2Amount;
                                    pOtherPayTip = pOtherPayTip - pOtherPay2Tip;
                                    pTaxAmount = pTaxAmount - pOtherPay2Tax;
                                }

                                break;
                            case 8:
                                if (paymentTypeList[i].Ext2 == "-1")
                                {
                                    pOtherPayAmount = pOtherPayAmount - pOtherPay3Amount;
                                    pOtherPayTip = pOtherPayTip - pOtherPay3Tip;
                                    pTaxAmount = pTaxAmount - pOtherPay3Tax;
                                }

                                break;
                            case 9:
                                if (paymentTypeList[i].Ext2 == "-1")
                                {
                                    pOtherPayAmount = pOtherPayAmount - pOtherPay4Amount;
                                    pOtherPayTip = pOtherPayTip - pOtherPay4Tip;
                                }

                                break;
                        }
                    }

                    sTxtSqlCmd = "Select SUM(Paid) as PayoutTotal from PayHistory " +
                                       "Where  Ext1 = '81' And PayHistory.Active = 'True' And  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' ";
                    // Payouts are active PayHistory rows with Ext1 81. A NULL sum, meaning there
                    // were none, becomes 0.
                    dsGiveHold = SqlServerDB.GetDataSet(sTxtSqlCmd);

                    if (dsGiveHold.Tables[0].Rows.Count > 0)
                    {
                        if (dsGiveHold.Tables[0].Rows[0]["PayoutTotal"] is DBNull)
                        {
                            this.pPayoutTotal = 0;
                        }
                        else
                        {
                            this.pPayoutTotal = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[0]["PayoutTotal"]);
                        }
                    }

                    sTxtSqlCmd = "Select SUM(Paid + Tip) as VoidTotal from PayHistory " +
                                       "Where  Active = 'true' AND  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                                       " AND  Ext1 = '99' ";

                    // The void total sums Paid plus Tip of active PayHistory rows with Ext1 99. It
                    // is reported as is and changes no other total.
                    dsGiveHold = SqlServerDB.GetDataSet(sTxtSqlCmd);

                    if (dsGiveHold.Tables[0].Rows.Count > 0)
                    {
                        if (dsGiveHold.Tables[0].Rows[0]["VoidTotal"] is DBNull)
                        {
                            this.pVoidTotal = 0;
                        }
                        else
                        {
                            this.pVoidTotal = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[0]["VoidTotal"]);
                        }
                    }

                    // The total tip includes gift-card tips, while the total paid amount leaves
                    // out the gift-card amount.
                    pTotalPayTip = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;
                    pTotalPayAmount = pCashPayAmount + pCCardPayAmount + pCheckPayAmount + pOtherPayAmount;

                    pGrossSalesAmount = pAmount;

                    // Net sales equal gross sales plus the negative discount total minus refunds
                    // before tax: gross 1000.00, discounts -50.00 and refunds 30.00 give 920.00.
                    pNetSalesAmount = pGrossSalesAmount + pDiscountTotal - pRefundTotalBeforeTax;
                    pTipTotal = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;

                    pServiceFee = pDeliveryFee + pTakeoutCharge;
                    // Amount collected adds tax, tips and fees to net sales, for example 920.00 +
                    // 70.00 + 120.00 + 15.00 = 1125.00. pServiceFee is rebuilt here from the two
                    // fees, replacing the value formed during the gift pass.
                    pAmtCollect = pNetSalesAmount + pTaxAmount + pTipTotal + pServiceFee;

                    var CountNoOfInvoice = Convert.ToInt32(pNoOfInvoices);
                    // A zero invoice count is replaced by 1, so the division below cannot throw
                    // DivideByZeroException. The average is then the whole amount.
                    if (CountNoOfInvoice == 0)
                        CountNoOfInvoice = 1;

                    // Refund tips are taken out before averaging: 1125.00 collected, 25.00 in
                    // refund tips and 40 invoices give 27.50.
                    pAveTicketAmount = (pAmtCollect - pRefundTipTotal) / CountNoOfInvoice;

                    // labelList is a form field handed to the report. It holds the active SetLabel
                    // dictionary entries in display order.
                    labelList = Global.pos.dictionaryList.Where(x => x.GroupName == "SetLabel" && x.Active == true).OrderBy(x => x.DisplayOrder).ToList();

                    // The label entries are shared dictionary objects, so their Price, Tax and
                    // Total are cleared before each run.
                    labelList.ToList().ForEach(x => { x.Price = 0m; x.Tax = 0m; x.Total = 0m; });

                    // Lists each active detail line of taxed orders paid in the window, with its
                    // menu label and a per-line tax. The tax is the subtotal times the three menu
                    // tax rates read as percentages, rounded to cents, so a subtotal of 10.00 with
                    // rates 8, 0 and 0 gives 0.80. Gift-paid orders and Status 1, 99, 87, 88 and
                    // 89 are left out.
                    SqlDataAdapter ta6 = new SqlDataAdapter(new SqlCommand
                   (" Select Order_Details.Subtotal as LabelSubtotal, Menu.LabelID as LabelID, " +
                    " ROUND( (order_Details.Subtotal * Menu.Tax1 * 0.01) + (order_Details.Subtotal * Menu.Tax2 * 0.01) + (order_Details.Subtotal * Menu.Tax3 * 0.01), 2 ) as LabelTax " +
                    " from Order_Details " +
                    " Inner Join Menu On Menu.ID = Order_Details.MenuID " +
                    " Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                    " where Order_Details.Active = 'true' " +
                    " and Orders.Tax > 0 " +
                    " and Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                    " and Orders.PaidGift = 0 " +
                    " and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 And Orders.Status != 88 And Orders.Status != 89 " +
                    " and Orders.PaidCash + Orders.PaidCard + Orders.PaidCheck + Orders.PaidOther1 > 0 "
                    , sqlConnection)
                    {
                        CommandType = CommandType.Text
                    });

                    d1 = new DataSet();
                    ta6.Fill(d1);
                    // The rows are copied into a list for the per-label filtering below. ItemArray
                    // positions follow the select list (0 subtotal, 1 label ID, 2 tax), so
                    // reordering the columns changes what each index reads.
                    List<DataRow> rowsData = new List<DataRow>(d1.Tables[0].Rows.Cast<System.Data.DataRow>());

                 
                    if (d1.Tables[0].Rows.Count > 0)
                    {
                        foreach (var label in labelList)
                        {
                            // Labels and rows are matched by comparing the string forms of the
                            // IDs. The query is deferred, so Count and the two Sums each enumerate
                            // the rows again.
                            var labelOrder = rowsData.Where(item => item.ItemArray[1].ToString() == label.ID.ToString());

                            if (labelOrder.Count() > 0)
                            {
                                decimal subtotal = labelOrder.Sum(x => Convert.ToDecimal(x.ItemArray[0]));
                                decimal tax = labelOrder.Sum(x => Convert.ToDecimal(x.ItemArray[2]));

                                // Labels with no detail lines keep the zeros set before the query.
                                // Total is subtotal plus tax, for example 10.00 + 0.80 = 10.80.
                                label.Price = subtotal;
                                label.Tax = tax;
                                label.Total = subtotal + tax;
                            }
                            
                        }
                    }

                    sTxtSqlCmd = " Select SUM(Order_Details.Price) as GiftcardSold from Order_Details " +
                    " Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                    " where Order_Details.Active = 'true' " +
                    " and Order_Details.Kind = "+(int)GlobalDictionary.DetailType.GIFTCARD+" " +
                    " and Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                    " and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 And Orders.Status != 88 And Orders.Status != 89 " +
                    " and Orders.PaidCash + Orders.PaidCard + Orders.PaidCheck + Orders.PaidOther1 > 0 "
                        ;

                    // Gift cards sold are the summed Price of active gift-card detail lines on
                    // orders paid in the window. They use the same status and positive-payment
                    // filters as the label query, but with no tax or gift-payment condition.
                    dsGiveHold = SqlServerDB.GetDataSet(sTxtSqlCmd);

                    if (dsGiveHold.Tables[0].Rows.Count > 0)
                    {
                        if (dsGiveHold.Tables[0].Rows[0]["GiftcardSold"] is DBNull)
                        {
                            pGiftCardSold = 0;
                        }
                        else
                        {
                            pGiftCardSold = Convert.ToDecimal(dsGiveHold.Tables[0].Rows[0]["GiftcardSold"]);
                        }
                    }

                    if (paymentTypeList.Count >= 0)
                    {
                        // The report is built and exported only on this path, and an exception
                        // anywhere above skips it.
                        QuateRio.View.Report.SalesSummaryOthersNew report = new SalesSummaryOthersNew();


                        foreach (DevExpress.XtraReports.Parameters.Parameter parameter in report.Parameters)
                        {
                            parameter.Visible = false;
                        }

                        // Util.minusFormat is a shared format object. Pattern 1 shows negatives
                        // with a leading minus before the currency symbol, such as -$20.00 for a
                        // dollar symbol, instead of parentheses, and the setting stays in place
                        // for later users of the object.
                        Util.minusFormat.CurrencyNegativePattern = 1;

                        if (paymentTypeList.Count == 0)
                        {
                            // Kinds tells the report whether any active payment type exists: 0
                            // when there is none, 1 otherwise.
                            report.Kinds = 0;
                        }
                        else
                        {
                            report.Kinds = 1;
                        }

                        var percentOtherPayTax = 0m;
                        var otherPayTax = 0m;

                        // Slot 4's tax is removed only in proportion to its share of those orders'
                        // payments. An amount of 40.00 with other payments of 60.00 gives 40
                        // percent, so a slot-4 tax of 10.00 takes 4.00 off pTaxAmount. This runs
                        // whatever the slot's Ext2 value, and the guard skips the division when
                        // both sums are 0.
                        if (pPayTotalGift + pOtherPay4Amount > 0)
                        {
                            percentOtherPayTax = (pOtherPay4Amount * 100) / (pPayTotalGift + pOtherPay4Amount);
                            otherPayTax = pOtherPay4Tax * percentOtherPayTax * 0.01m;

                            pTaxAmount = pTaxAmount - otherPayTax;
                        }

                        // Arguments are positional and must follow InitData's parameter order.
                        // Most amounts go as currency strings in the minus format. Several go as
                        // decimals, including tax, gift cards sold, the cash, card and check
                        // amounts and tips, the tip totals, the refund amounts and the slot-4 tax
                        // share. The counts go as strings.
                        report.InitData(txtFromText, txtToText, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), 
                           pGrossSalesAmount.ToString("C", Util.minusFormat), pGrossSalesTip.ToString("C", Util.minusFormat), pGrossSalesTotal.ToString("C", Util.minusFormat), 
                            pTaxAmount, pTaxTip.ToString("C", Util.minusFormat), pTaxTotal.ToString("C", Util.minusFormat),
                            pGiftCardSold, pZeropayFees, pGiftCardAmount.ToString("C", Util.minusFormat), pGiftCardTip.ToString("C", Util.minusFormat), pGiftCardTotal.ToString("C", Util.minusFormat), pGiftRefundWithTax.ToString("C", Util.minusFormat), pGiftRefundBeforeTax.ToString("C", Util.minusFormat), pGiftRefundTax.ToString("C", Util.minusFormat), pGiftRefundTip.ToString("C", Util.minusFormat),
                            pNetSalesAmount.ToString("C", Util.minusFormat), pNetSalesTip.ToString("C", Util.minusFormat), pNetSalesTotal.ToString("C", Util.minusFormat),
                            pCashPayAmount, pCashPayTip, pCashPayTotal.ToString("C", Util.minusFormat),
                            pCCardPayAmount, pCCardPayTip, pCCardPayTotal.ToString("C", Util.minusFormat),
                            pCheckPayAmount, pCheckPayTip, pCheckPayTotal.ToString("C", Util.minusFormat),
                            pTotalPayAmount.ToString("C", Util.minusFormat), pTotalPayTip.ToString("C", Util.minusFormat), pTotalPayTotal.ToString("C", Util.minusFormat),
                            pDiscountTotal.ToString("C", Util.minusFormat), pRefundTotalBeforeTax.ToString("C", Util.minusFormat), pTipTotal,
                            pRefundTipTotal, pTakeoutCharge.ToString("C", Util.minusFormat), pDeliveryFee.ToString("C", Util.minusFormat),
                            pServiceFee.ToString("C", Util.minusFormat), pAmtCollect.ToString("C", Util.minusFormat), pVoidTotal.ToString("C", Util.minusFormat),
                            pCashRefundWithTax, pCCardRefundWithTax, pCheckRefundWithTax, pOtherPayAmount, pOtherPayTip, pOtherPayRefundWithTax,
                            pCashRefundTip, pCCardRefundTip, pCheckRefundTip, pOtherRefundTip,
                            pOtherPay1Name, pOtherPay1Amount.ToString("C", Util.minusFormat), pOtherPay2Name, pOtherPay2Amount.ToString("C", Util.minusFormat), pOtherPay3Name, pOtherPay3Amount.ToString("C", Util.minusFormat), pOtherPay4Name, pOtherPay4Amount.ToString("C", Util.minusFormat), otherPayTax, 
                            pGiftCardTax.ToString("C", Util.minusFormat), pDiningTotal.ToString("C", Util.minusFormat), pTakeoutTotal.ToString("C", Util.minusFormat),
                            pQuickTotal.ToString("C", Util.minusFormat), pDeliveryTotal.ToString("C", Util.minusFormat), pBarTotal.ToString("C", Util.minusFormat), pPayoutTotal.ToString("C", Util.minusFormat),
                            pNoOfCustomers, pNoOfInvoices, pAveTicketAmount.ToString("C", Util.minusFormat), labelList);

                        // The report is laid out on Letter paper, and CreateDocument builds its
                        // pages, which the export calls below then write out.
                        report.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                        report.CreateDocument();

                        // The format setting picks the exporter, and the file extension was chosen
                        // to match it earlier.
                        if (Store.EmailReportExportFormat == "PDF")
                        {
                            report.ExportToPdf(emailSummaryName);
                        }
                        else if (Store.EmailReportExportFormat == "XLS")
                        {
                            report.ExportToXls(emailSummaryName);
                        }
                      
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the queries or the report is shown in a message box with
                    // the method name and is not rethrown. If the failure came before the export,
                    // no file was written, so the next call builds the report again.
                    MessageBox.Show(" createEmailSalesSummary : " + ex.Message.ToString());
                }
            }
        }
    }
}
