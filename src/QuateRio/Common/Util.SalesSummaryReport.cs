/*
 * Builds a sales summary report for a date range from the store database and passes the figures to
 * one of three DevExpress report classes. The From and To text, the store settings and the
 * p-prefixed totals are static fields on Util shared with the rest of the partial class, so the
 * totals are reset first and later steps add into them in a set order. Data flows through these
 * stages in order: export path setup, kiosk and online-order helpers, in-store and gift-card sales
 * queries, order-type splits, kiosk and online POS queries, PayHistory refunds, other-payment
 * slots, payouts and voids, derived totals, the label breakdown, and finally building the report
 * and an optional PDF or XLS export. Any failure shows a message box and returns an empty report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using QuateRio.View.Report;
using System.Drawing.Printing;
using QuateRio.Model;
using QuateRio.View;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Net.Http;
using Twilio.Clients;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Returns the built summary report. It returns the empty rp report instead when the date
        /// text is missing, when the range is reversed, or when anything throws. A pMonthly of
        /// "Monthly" or a non-empty pFileName prepares an export path in the PDF folder, but the
        /// file is only written at the end, after the report is built, and only under the chosen
        /// branch's export rule. emailSummaryName and emailReady are set before any query runs, so
        /// they change even when no report data is produced.
        /// </summary>
        public static XtraReport createSalesTotalSelfOnlineFromDB(string pFileName = "", string pMonthly = "")
        {
            // Fallback report returned by each early exit and after a caught exception. It is
            // created but never given data, so in those cases the caller receives an empty
            // document.
            SalesSummaryOthersSelfOnline20NewKD rp = new SalesSummaryOthersSelfOnline20NewKD();

            try
            {

                // The export folder is the process's current working directory plus a PDF
                // subfolder, so its location moves if the working directory changes. The file name
                // is appended to this string later, and the result is passed unchanged to
                // ExportToPdf or ExportToXls.
                string emailPDFPath = System.IO.Directory.GetCurrentDirectory() + "\\PDF";


                // If Monthly, prepare the export file name.
                if (pMonthly == "Monthly")
                {

                    // Check if PDF Folder exist
                    if (!System.IO.Directory.Exists(emailPDFPath))
                    {
                        // The folder is created on first use so the export at the end has
                        // somewhere to write. CreateDirectory does nothing if the folder already
                        // exists.
                        System.IO.Directory.CreateDirectory(emailPDFPath);
                    }

                    // If Email file name is empty
                    if (pFileName == "")
                    {
                        // The default name is month.day.year followed by Summary.pdf, built from
                        // today's date without zero padding, so single-digit months and days give
                        // shorter names. Two runs on the same day produce the same path.
                        emailPDFPath += "\\" + DateTime.Today.Month.ToString() + "." + DateTime.Today.Day.ToString() + "." + DateTime.Today.Year + "Summary.pdf";

                        // Search xls or xlsx instead of pdf
                        if (Store.EmailReportExportFormat == "XLS")
                        {
                            // When the export format setting is XLS, the .pdf suffix is swapped
                            // for .xls so the name matches what ExportToXls writes later. Any
                            // other format value, including PDF, keeps the .pdf name.
                            emailPDFPath = emailPDFPath.Replace(".pdf", ".xls");
                        }
                    }
                    else
                    {
                        // A caller-supplied name gets the export format's extension, as the
                        // default name does. Only this branch records the path in salespdfFilePath.
                        emailPDFPath += "\\" + pFileName + (Store.EmailReportExportFormat == "XLS" ? ".xls" : ".pdf");
                        salespdfFilePath = emailPDFPath;
                    }

                    // Put file name present  
                    emailSummaryName = emailPDFPath;

                    // These shared fields are set here, before the date checks and queries. They
                    // therefore stay set even if the method later returns the empty report or
                    // throws.
                    emailReady = true;
                }
                else if (pFileName != "")
                {
                    // Check if PDF Folder exist
                    if (!System.IO.Directory.Exists(emailPDFPath))
                    {
                        // Outside monthly mode, any non-empty pFileName only switches on the
                        // date-based default name; its text is not used in the path. Only the
                        // value "Email" later triggers an export, and only in the KD and in-store
                        // report branches.
                        System.IO.Directory.CreateDirectory(emailPDFPath);
                    }

                    // Put file name present  
                    emailPDFPath += "\\" + DateTime.Today.Month.ToString() + "." + DateTime.Today.Day.ToString() + "." + DateTime.Today.Year + "Summary.pdf";

                    // Search xls or xlsx instead of pdf
                    if (Store.EmailReportExportFormat == "XLS")
                    {
                        emailPDFPath = emailPDFPath.Replace(".pdf", ".xls");
                    }

                    // Both export branches leave the same two shared fields set. When pMonthly and
                    // pFileName are both empty, neither branch runs and the fields keep the
                    // previous call's values.
                    emailSummaryName = emailPDFPath;

                    emailReady = true;
                }

                // TxtFromText and TxtToText are shared text fields, not parameters. An empty From
                // or To text stops here with the empty report, before any total has been reset.
                if (TxtFromText == "" || TxtToText == "")
                {

                    return rp;
                }
                else
                {
                    // Both ends go through generateHours with the store's BusinessStart, then the
                    // end is pushed one day later. Choosing the same date for From and To
                    // therefore gives a window one day long, starting at the generated time on
                    // that date. Convert.ToDateTime throws on text it cannot parse, and that
                    // exception lands in the outer catch.
                    dtFrom = generateHours(Convert.ToDateTime(TxtFromText), Store.BusinessStart);
                    dtTo = generateHours(Convert.ToDateTime(TxtToText), Store.BusinessStart);
                    dtTo = dtTo.AddDays(1);

                    // The check runs after the end has been shifted by a day, so it only catches
                    // From values that land later than that shifted end.
                    if (dtFrom > dtTo)
                    {

                        return rp;
                    } 
                }


                // These totals are static fields shared across calls, and much of the later code
                // adds into them with += rather than assigning. Resetting them here keeps one
                // run's figures out of the next; a total left off this list would carry its
                // previous value into the report.
                pGrossSalesAmount = 0;
                pGrossSalesTip = 0;
                pGrossSalesTotal = 0;
                pTaxAmount = 0;
                pTaxTip = 0;
                pGiftCardAmount = 0;
                pGiftCardTip = 0;
                pGiftCardTax = 0;
                pGiftRefundWithTax = 0;
                pGiftRefundBeforeTax = 0;
                pGiftRefundTax = 0;
                pGiftRefundTip = 0;
                pNetSalesAmount = 0;
                pNetSalesTip = 0;
                pNetSalesTotal = 0;
                pCashPayAmount = 0;
                pCashPayTip = 0;
                pCashPayTotal = 0;
                pCCardPayAmount = 0;
                pCCardPayTip = 0;
                pCCardPayTotal = 0;

                pCheckPayAmount = 0;
                pCheckPayTip = 0;
                pCheckPayTotal = 0;
                pTotalPayAmount = 0;
                pTotalPayTip = 0;
                pTotalPayTotal = 0;
                pAmount = 0;
                pZeropayFees = 0;
                // Customer and invoice counts are kept as strings. Later steps convert them to
                // Int32, add to them and store the result back as text.
                pNoOfCustomers = "0";
                pNoOfInvoices = "0";
                pCCardRefillAmount = 0;
                pDiscountTotal = 0;

                pRefundTotalWithTax = 0;
                pCashRefundWithTax = 0;
                pCCardRefundWithTax = 0;
                pCheckRefundWithTax = 0;
                pRefundTotalBeforeTax = 0;
                pCashRefundBeforeTax = 0;
                pCCardRefundBeforeTax = 0;
                pCheckRefundBeforeTax = 0;

                pRefundTax = 0;
                pCashRefundTax = 0;
                pCCardRefundTax = 0;
                pCheckRefundTax = 0;
                pOtherRefundTax = 0;

                pCashRefundTip = 0;
                pCCardRefundTip = 0;
                pCheckRefundTip = 0;
                pOtherRefundTip = 0;
                pRefundTipTotal = 0;
                pTipTotal = 0;
                
                pTakeoutCharge = 0;
                pDeliveryFee = 0;
                pServiceFee = 0;

                pAmtCollect = 0;
                pVoidTotal = 0;

                pOtherPayAmount = 0;
                pOtherPayTip = 0;
                pOtherPayRefundWithTax = 0;
                pOtherPayRefundBeforeTax = 0;
                pOtherPayRefundTax = 0;
                pOtherPayRefundTip = 0;
                pOtherRefundWithTax = 0;
                pOtherRefundBeforeTax = 0;
                // Slot names start empty and are filled later from the active PaymentType
                // dictionary entries with display orders 6 to 9. A slot with no such entry stays
                // empty.
                pOtherPay1Name = "";
                pOtherPay1Amount = 0;
                pOtherPay2Name = "";
                pOtherPay2Amount = 0;
                pOtherPay3Name = "";
                pOtherPay3Amount = 0;
                pOtherPay4Name = "";
                pOtherPay4Amount = 0;
                pOtherPay1Tip = pOtherPay2Tip = pOtherPay3Tip = pOtherPay4Tip = 0;
                pOtherPay1Tax = pOtherPay2Tax = pOtherPay3Tax = pOtherPay4Tax = 0;

                // Online kitchen and online POS figures are reset before the helper calls below,
                // which may fill them. This also comes before the OnlinePaid query, which can
                // overwrite the kitchen values.
                pOnlineKitchenAmtCollect = 0;
                pOnlineKitchenGrossSalesAmount = 0;
                pOnlineKitchenNetSalesAmount = 0;
                pOnlineKitchenNoOfOrders = 0;
                pOnlineKitchenTaxAmount = 0;
                pOnlineKitchenTipAmount = 0;

                pOnlinePOSAmtCollect = 0;
                pOnlinePOSCashPayAmount = 0;
                pOnlinePOSCreditcardPayAmount = 0;
                pOnlinePOSCreditcardPayTip = 0;
                pOnlinePOSCashPayTip = 0;
                pOnlinePOSCashPayTotal = 0;
                pOnlinePOSCashRefundTax = 0;
                pOnlinePOSCreditcardPayTotal = 0;
                pOnlinePOSGrossSalesAmount = 0;
                pOnlinePOSNetSalesAmount = 0;
                pOnlinePOSTaxSalesAmount = 0;
                pOnlinePOSTipSalesAmount = 0;
                pOnlinePOSCashRefundBeforeTax = 0;
                pOnlinePOSCashRefundWithTax = 0;
                pOnlinePOSCashRefundTax = 0;
                pOnlinePOSCashRefundTip = 0;
                pOnlinePOSCreditcardRefundBeforeTax = 0;
                pOnlinePOSCreditcardRefundWithTax = 0;
                pOnlinePOSCreditcardRefundTax = 0;
                pOnlinePOSCreditcardRefundTip = 0;

                // The third-party delivery groups are reset here and not assigned again by this
                // method's own statements. They are passed only to the KD and Chowly report
                // variants.
                pUbereatsGrossSalesAmount = 0;
                pUbereatsNetSalesAmount = 0;
                pUbereatsTaxAmount = 0;
                pUbereatsTipAmount = 0;
                pUbereatsNoOfOrders = 0;
                pUbereatsRefundWithTax = 0;
                pUbereatsRefundTax = 0;
                pUbereatsRefundWithTax = 0;
                pUbereatsRefundTip = 0;
                pUbereatsDeliveryFee = 0;
                pUbereatsPickupTotal = 0;
                pUbereatsDeliveryTotal = 0;

                pDoordashGrossSalesAmount = 0;
                pDoordashNetSalesAmount = 0;
                pDoordashTaxAmount = 0;
                pDoordashTipAmount = 0;
                pDoordashNoOfOrders = 0;
                pDoordashRefundWithTax = 0;
                pDoordashRefundTax = 0;
                pDoordashRefundWithTax = 0;
                pDoordashRefundTip = 0;
                pDoordashDeliveryFee = 0;
                pDoordashPickupTotal = 0;
                pDoordashDeliveryTotal = 0;

                pGrubhubGrossSalesAmount = 0;
                pGrubhubNetSalesAmount = 0;
                pGrubhubTaxAmount = 0;
                pGrubhubTipAmount = 0;
                pGrubhubNoOfOrders = 0;
                pGrubhubRefundWithTax = 0;
                pGrubhubRefundTax = 0;
                pGrubhubRefundWithTax = 0;
                pGrubhubRefundTip = 0;
                pGrubhubDeliveryFee = 0;
                pGrubhubPickupTotal = 0;
                pGrubhubDeliveryTotal = 0;

                // The Kd pickup, Kd delivery and Kd first-delivery groups reach only the report
                // built when EnableOrdersKD is set; the Chowly and in-store calls leave them out.
                pKdPickupGrossSalesAmount = 0;
                pKdPickupNetSalesAmount = 0;
                pKdPickupTaxAmount = 0;
                pKdPickupTipAmount = 0;
                pKdPickupNoOfOrders = 0;
                pKdPickupRefundWithTax = 0;
                pKdPickupRefundTip = 0;
                pKdPickupRefundBeforeTax = 0;
                pKdPickupRefundTax = 0;
                pKdPickupDeliveryFee = 0;
                pKdPickupPickupTotal = 0;
                pKdPickupDeliveryTotal = 0;

                pKdDeliveryGrossSalesAmount = 0;
                pKdDeliveryNetSalesAmount = 0;
                pKdDeliveryTaxAmount = 0;  
                pKdDeliveryTipAmount = 0;
                pKdDeliveryNoOfOrders = 0;
                pKdDeliveryRefundWithTax = 0;
                pKdDeliveryRefundTip = 0;
                pKdDeliveryRefundBeforeTax = 0;
                pKdDeliveryRefundTax = 0;
                pKdDeliveryDeliveryFee = 0;
                pKdDeliveryPickupTotal = 0;
                pKdDeliveryDeliveryTotal = 0;

                pKdFirstDeliveryGrossSalesAmount = 0;
                pKdFirstDeliveryNetSalesAmount = 0;
                pKdFirstDeliveryTaxAmount = 0;
                pKdFirstDeliveryTipAmount = 0;
                pKdFirstDeliveryNoOfOrders = 0;
                pKdFirstDeliveryRefundWithTax = 0;
                pKdFirstDeliveryRefundTip = 0;
                pKdFirstDeliveryRefundBeforeTax = 0;
                pKdFirstDeliveryRefundTax = 0;
                pKdFirstDeliveryDeliveryFee = 0;
                pKdFirstDeliveryPickupTotal = 0;
                pKdFirstDeliveryDeliveryTotal = 0;

                pOtherOnlineGrossSalesAmount = 0;
                pOtherOnlineNetSalesAmount = 0;
                pOtherOnlineTaxAmount = 0;
                pOtherOnlineTipAmount = 0;
                pOtherOnlineNoOfOrders = 0;
                pOtherOnlineRefundWithTax = 0;
                pOtherOnlineRefundTax = 0;
                pOtherOnlineRefundWithTax = 0;
                pOtherOnlineRefundTip = 0;
                pOtherOnlineDeliveryFee = 0;
                pOtherOnlinePickupTotal = 0;
                pOtherOnlineDeliveryTotal = 0;

                // Self-order totals are reset before the kiosk step. They feed the self-order
                // report lines, the customer count and the grand total.
                pSelforderGrossSalesAmount = 0;
                pSelforderNetSalesAmount = 0;
                pSelforderTaxAmount = 0;
                pSelforderTipAmount = 0;
                pSelforderAmtCollect = 0;
                pSelforderNoOfOrders = 0;

                // Self POS totals come from the two kiosk queries and the PayHistory refund loop
                // further down. That loop adds its refunds with +=, so these must start from zero.
                pSelfPOSGrossSalesAmount = 0;
                pSelfPOSNetSalesAmount = 0;
                pSelfPOSTaxSalesAmount = 0;
                pSelfPOSAmtCollect = 0;
                pSelfPOSCashPayAmount = 0;
                pSelfPOSCashTaxPayAmount = 0;
                pSelfPOSCreditcardPayAmount = 0;
                pSelfPOSCreditcardTaxPayAmount = 0;
                pSelfPOSCashPayTotal = 0;
                pSelfPOSCreditcardPayTotal = 0;
                pSelfPOSCashPayTip = 0;
                pSelfPOSCreditcardPayTip = 0;
                pSelfPOSCashRefundBeforeTax = 0;
                pSelfPOSCashRefundWithTax = 0;
                pSelfPOSCashRefundTax = 0;
                pSelfPOSCashRefundTip = 0;
                pSelfPOSCreditcardRefundBeforeTax = 0;
                pSelfPOSCreditcardRefundWithTax = 0;
                pSelfPOSCreditcardRefundTax = 0;
                pSelfPOSCreditcardRefundTip = 0;
                pSelfPOSRefundTax = 0;

                try
                {
                    if (Store.UseSelfOrder == "1" && Store.SelfOrderUsername == "" && Store.SelfOrderPassword == "")
                    {
                        // A false result from readAndSubmit zeroes the six self-order figures, so
                        // no partial values from that step reach the customer count, the
                        // self-order lines or pGrandTotal.
                        if (!readAndSubmit())
                        {
                            pSelforderGrossSalesAmount = 0;
                            pSelforderNetSalesAmount = 0;
                            pSelforderTaxAmount = 0;
                            pSelforderTipAmount = 0;
                            pSelforderAmtCollect = 0;
                            pSelforderNoOfOrders = 0;
                        }
                    }
                    else
                    {
                        if (!readAndSubmit())
                        {
                            pSelforderGrossSalesAmount = 0;
                            pSelforderNetSalesAmount = 0;
                            pSelforderTaxAmount = 0;
                            pSelforderTipAmount = 0;
                            pSelforderAmtCollect = 0;
                            pSelforderNoOfOrders = 0;
                        }
                    }

                }
                catch (Exception ee)
                {
                    // Kiosk errors are shown and swallowed, so the report still builds from the
                    // store database using whatever self-order values are in place.
                    MessageBox.Show("Kisok : " + ee.Message);
                }

                try
                {
                    // The kitchen helper runs only when online ordering is switched on, and a
                    // false result zeroes its seven figures. readAndSubmitOnlineOrderFromLocalDB
                    // runs regardless of the setting, but because it shares this try block, an
                    // exception from the kitchen helper skips it.
                    if (Store.UseOnlineOrder == "1")
                    {
                        if (!readAndSubmitOnlineKitchen())
                        {
                            pOnlineKitchenGrossSalesAmount = 0;
                            pOnlineKitchenNetSalesAmount = 0;
                            pOnlineKitchenTaxAmount = 0;
                            pOnlineKitchenAmtCollect = 0;
                            pOnlineKitchenNoOfOrders = 0;
                            pOnlineKitchenTipAmount = 0;
                            pOnlineKitchenRefundAmount = 0;
                        }
                    }
                    readAndSubmitOnlineOrderFromLocalDB();
                }
                catch (Exception ee)
                {
                    // As with the kiosk step, the error is shown and the method carries on with
                    // the database queries.
                    MessageBox.Show("Kisok : " + ee.Message);
                }




                string sqlCommand = "";

                // This one connection object serves each SqlDataAdapter query below. The refund,
                // payout, void and gift-card-sold queries go through SqlServerDB.GetDataSet
                // instead.
                SqlConnection SQLDBConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                // In-store sales covers orders paid in the window with no gift payment and a
                // non-negative paid sum, excluding statuses 1 and 99. It leaves out station
                // 8888888 and every station at or above 9800000, which drops 9999999. The last
                // clause keeps PaidWay 40 rows only when SplitNo is non-zero, and other PaidWay
                // rows only when SplitCount is 0.
                sqlCommand = " select SUM(Total)         as Total," +
                        " SUM(Amount)        as Amount," +
                        " SUM(Tax)           as Tax, " +
                        " SUM(DiscAmount)   as DiscAmount," +
                        " SUM(DiscRateAmt)  as DiscRateAmt," +
                        " SUM(PaidCash)     as PaidCash," +
                        " SUM(PaidCard)     as PaidCard," +
                        " SUM(Fee3)         as ZeropayFee," +
                        " SUM(PaidCheck)    as PaidCheck," +
                        " SUM(PaidAccount)  as PaidAccount," +
                        " SUM(PaidCashTip)  as PaidCashTip," +
                        " SUM(PaidCardTip)  as PaidCardTip," +
                        " SUM(PaidCheckTip) as PaidCheckTip," +
                        " SUM(PaidGift)     as PaidGift," +
                        " SUM(PaidGiftTip)  as PaidGiftTip," +
                        " SUM(PaidOther1)   as PaidOther1," +
                        " SUM(PaidOther1Tip) as PaidOther1Tip," +
                        " SUM(PaidOther2)   as PaidOther2," +
                        " SUM(PaidOther2Tip) as PaidOther2Tip," +
                        " SUM(TakeoutCharge) as TakeoutCharge," +
                        " SUM(DeliveryFee)  as DeliveryFee," +
                        " SUM(Seats)  as NoOfCustomers," +
                        " Count(*) as NoOfInvoices " +
                        " from Orders " +
                        " where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                        " and PaidGift = 0 " +
                        " and PaidCash + PaidCard + PaidCheck + PaidOther1 + PaidOther2 >= 0 " +
                        " and StationID < 9800000 " +
                        " and StationID != 8888888 " +
                        " and Status != 1 And Status != 99 " +
                        " and ( (PaidWay = 40 and SplitNo != 0 ) or (PaidWay !=40 and SplitCount = 0 )  )";

                // CommandTimeout 0 lets the query run with no time limit. Fill opens the
                // connection when it is closed and closes it again afterwards, which is why no
                // Open call appears.
                SqlDataAdapter sda = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                DataSet SQLDS = new DataSet(); ;

                sda.Fill(SQLDS);


                // An aggregate query without GROUP BY returns one row even when no order matches,
                // with each SUM as NULL and the count as 0. A NULL PaidCash is therefore read as
                // no sales, leaving the reset zeros and the "0" counts in place.
                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    if (SQLDS.Tables[0].Rows[0]["PaidCash"] != DBNull.Value)
                    {
                        // pAmount starts as the pre-tax Amount sum. The gift-card query adds to
                        // it, and the final step takes kiosk gross off before it becomes
                        // pGrossSalesAmount.
                        pAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Amount"]);

                        pCashPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCash"]);
                        pCCardPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCard"]);
                        pCheckPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCheck"]);

                        //if Zezpay CC Card has fee in fee3 ccard if POS, pcCard if ERP

                        if (SQLDS.Tables[0].Rows[0]["ZeropayFee"] != DBNull.Value)
                        {
                            pZeropayFees = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["ZeropayFee"]);
                        }
                        else
                        {
                            pZeropayFees = 0;
                        }



                        // Tips per tender are kept apart from the paid amounts. They are added
                        // into the tip totals later and never into pTotalPayAmount.
                        pCashPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCashTip"]);
                        pCCardPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCardTip"]);
                        pCheckPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCheckTip"]);

                        // PaidAccount and PaidOther2 are folded into the other-payment amount
                        // along with PaidOther1, but only PaidOther1Tip counts as other-payment
                        // tip.
                        pOtherPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidOther1"]);
                        pOtherPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidAccount"]);
                        pOtherPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidOther2"]);

                        pOtherPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidOther1Tip"]);

                        decimal pDiscount1 = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscAmount"]);
                        decimal pDiscount2 = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscRateAmt"]);

                        // Discount is the fixed-amount discount plus the rate-based discount
                        // amount; refunded discounts are taken off further down. Example: 30 off
                        // plus a rate discount worth 12 gives 42.
                        pDiscountTotal = pDiscount1 + pDiscount2;
 

                        pTakeoutCharge = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["TakeoutCharge"]);
                        pDeliveryFee = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DeliveryFee"]);
                        // Service fee starts as takeout charge plus delivery fee. It is set again
                        // from the final values just before the amount collected is computed.
                        pServiceFee = pTakeoutCharge + pDeliveryFee;

                        pTaxAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Tax"]);


                        // Seat sum and order count stay as text here. They are later combined with
                        // the gift-card counts and the dine-in order count.
                        pNoOfCustomers = Convert.ToString(SQLDS.Tables[0].Rows[0]["NoOfCustomers"]);
                        pNoOfInvoices = Convert.ToString(SQLDS.Tables[0].Rows[0]["NoOfInvoices"]);
                    }
                }

                // minus discount from refund 

                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    if (SQLDS.Tables[0].Rows[0]["PaidCash"] != DBNull.Value)
                    {
                        // Sets the discount back to the in-store query's two discount columns, so
                        // the refund subtractions below start from that figure. Example:
                        // DiscAmount 30 and DiscRateAmt 12 give 42. A refunded-line discount of 5
                        // and a Status 89 rate discount of 3 then leave 34, before gift-card order
                        // discounts are added.
                        pDiscountTotal = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscAmount"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscRateAmt"]);

                    }
                }



                sqlCommand = "select SUM(Discount) as RefundDiscount " +
                        " from Order_Details " +
                        " Where CreateDate Between '" + dtFrom + "' and '" + dtTo + "'  " +
                        " And Refund = 'True' and Active = 'True'";

                // Discounts on refunded, still-active order lines created in the window come off
                // the discount total. This filters on the line's CreateDate, not the order's
                // PaidDate.
                SqlDataAdapter sdaRef = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;
                sdaRef.Fill(SQLDS);


                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    if (SQLDS.Tables[0].Rows[0]["RefundDiscount"] != DBNull.Value)
                    {
                        pDiscountTotal -= Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["RefundDiscount"]);
                    }
                }

                sqlCommand = "select SUM(DiscRateAmt) as RefundDiscount " +
                        " from Orders" +
                        " Where PaidDate Between '" + dtFrom + "' and '" + dtTo + "'  " +
                        " And Status = 89";

                // Orders with Status 89 paid in the window have their rate-based discount taken
                // off as well; their DiscAmount is not used here.
                SqlDataAdapter sda2Ref = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;
                sda2Ref.Fill(SQLDS);


                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    if (SQLDS.Tables[0].Rows[0]["RefundDiscount"] != DBNull.Value)
                    {
                        pDiscountTotal -= Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["RefundDiscount"]);
                    }
                }

                //Zeropay Refill CCard
                sqlCommand = "select SUM(Amount) as RefillAmount " +
                        " from CCTransactions " +
                        " Where TrDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                        " And Type = 'Refill' ";

                // Refill transactions in CCTransactions for the window add to the card payment
                // amount, not to sales. They raise pTotalPayAmount and the grand total without
                // changing gross or net sales.
                SqlDataAdapter sdaczpayrefil = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;
                sdaczpayrefil.Fill(SQLDS);


                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    if (SQLDS.Tables[0].Rows[0]["RefillAmount"] != DBNull.Value)
                    {
                       // Refill is added after the in-store card amount is set and before the
                       // gift-card query adds its card payments, so all three end up in one card
                       // figure.
                       pCCardPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["RefillAmount"]);
                    }
                }


                // GiftCard amount sold
                sqlCommand = " select SUM(Total)         as Total," +
                        " SUM(Amount)        as Amount," +
                        " SUM(Tax)           as Tax, " +
                        " SUM(DiscAmount)   as DiscAmount," +
                        " SUM(DiscRateAmt)  as DiscRateAmt," +
                        " SUM(PaidCash)     as PaidCash," +
                        " SUM(PaidCard)     as PaidCard," +
                        " SUM(PaidCheck)    as PaidCheck," +
                        " SUM(PaidAccount)  as PaidAccount," +
                        " SUM(PaidCashTip)  as PaidCashTip," +
                        " SUM(PaidCardTip)  as PaidCardTip," +
                        " SUM(PaidCheckTip) as PaidCheckTip," +
                        " SUM(PaidGift)     as PaidGift," +
                        " SUM(PaidGiftTip)  as PaidGiftTip," +
                        " SUM(PaidOther1)   as PaidOther1," +
                        " SUM(PaidOther1Tip) as PaidOther1Tip," +
                        " SUM(TakeoutCharge) as TakeoutCharge," +
                        " SUM(DeliveryFee)  as DeliveryFee," +
                        " SUM(Seats)  as NoOfCustomers," +
                        " Count(*) as NoOfInvoices " +
                        " from Orders " +
                        " where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                        " and PaidGift > 0 " +
                        " and PaidCash + PaidCard + PaidCheck + PaidOther1 >= 0 " +
                        " and StationID < 9800000 " +
                        " and StationID != 8888888 " +
                        " and Status != 1 And Status != 99 And Status != 87 " +
                        " and SplitCount = 0  " ;


                // Gift-card-paid orders are summed separately: PaidGift above zero, status 87
                // excluded along with 1 and 99, only orders with SplitCount 0, and PaidOther2 not
                // summed. Their payments, tips, discounts, fees and counts are added on top of the
                // in-store figures.
                SqlDataAdapter sdaGiftcard = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;

                sdaGiftcard.Fill(SQLDS);


                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    if (SQLDS.Tables[0].Rows[0]["PaidGift"] != DBNull.Value)
                    {
                        // Only the non-gift part of these orders counts as sales: Amount plus Tax
                        // minus PaidGift. Example: Amount 100, Tax 8 and PaidGift 40 add 68 to
                        // pAmount.
                        pAmount +=  Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Amount"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Tax"]) - Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidGift"]);

                        pCashPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCash"]);
                        pCCardPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCard"]);
                        pCheckPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCheck"]);

                        pCashPayTip += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCashTip"]);
                        pCCardPayTip += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCardTip"]);
                        pCheckPayTip += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCheckTip"]);

                        pOtherPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidOther1"]);
                        pOtherPayAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidAccount"]);
                        pOtherPayTip += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidOther1Tip"]);

                        decimal pDiscount1 = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscAmount"]);
                        decimal pDiscount2 = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscRateAmt"]);
                        decimal pDiscountSep = pDiscount1 + pDiscount2;
                        // Gift-order discounts are added after the refund subtractions above, so
                        // the final discount is the in-store discount minus both refund discounts
                        // plus this sum.
                        pDiscountTotal += pDiscountSep;

                        pTakeoutCharge += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["TakeoutCharge"]);
                        pDeliveryFee += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DeliveryFee"]);
                        pServiceFee += pTakeoutCharge + pDeliveryFee;


                        // Gift amount and gift tip are assigned, not added, so they hold only this
                        // query's sums. The gift tip is counted in both tip totals later.
                        pGiftCardAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidGift"]);
                        pGiftCardTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidGiftTip"]);

                        // if Giftcard adding over the total amount, will not add TAX since other way will over tax.
                        if (pGiftCardAmount > Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Tax"]))
                        {
                            // When the gift-card amount exceeds the orders' tax, the tax is kept
                            // in pGiftCardTax and out of pTaxAmount; otherwise it joins the tax
                            // total. Example: PaidGift 40 against Tax 8 puts 8 in pGiftCardTax,
                            // while PaidGift 5 against Tax 8 adds 8 to pTaxAmount.
                            pGiftCardTax = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Tax"]);
                        }
                        else
                        {
                            pTaxAmount += Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Tax"]);
                        }

                        // Counts are kept as text, so they are parsed, added and written back.
                        // Example: an invoice count of "30" plus 4 gift orders becomes "34".
                        pNoOfInvoices = (Convert.ToInt32(pNoOfInvoices) + Convert.ToInt32(SQLDS.Tables[0].Rows[0]["NoOfInvoices"])).ToString();
                        pNoOfCustomers = (Convert.ToInt32(pNoOfCustomers) + Convert.ToInt32(SQLDS.Tables[0].Rows[0]["NoOfCustomers"])).ToString();

                    }
                    else
                    {
                        // With no gift-card orders, the three gift figures are cleared explicitly.
                        pGiftCardAmount = 0;
                        pGiftCardTip = 0;
                        pGiftCardTax = 0;
                    }
                }


                // For POS TOTAL USING Orders TABLE.
                sqlCommand = " select SUM(Total)         as Total," +
                    " SUM(Amount)        as Amount," +
                    " SUM(Tax)           as Tax, " +
                    " SUM(DiscAmount)   as DiscAmount," +
                    " SUM(DiscRateAmt)  as DiscRateAmt," +
                    " SUM(PaidCash)     as PaidCash," +
                    " SUM(PaidCard)     as PaidCard," +
                    " SUM(PaidCheck)    as PaidCheck," +
                    " SUM(PaidCashTip)  as PaidCashTip," +
                    " SUM(PaidCardTip)  as PaidCardTip," +
                    " SUM(PaidCheckTip) as PaidCheckTip," +
                    " SUM(PaidGift)     as PaidGift," +
                    " SUM(PaidGiftTip)  as PaidGiftTip," +
                    " SUM(PaidOther1)   as PaidOther1," +
                    " SUM(PaidOther1Tip) as PaidOther1Tip," +
                    " SUM(TakeoutCharge) as TakeoutCharge," +
                    " SUM(DeliveryFee)  as DeliveryFee," +
                    " OrderType " +
                    " from Orders " +
                    " where PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                    " and PaidGift = 0 " +
                    " and PaidCash + PaidCard + PaidCheck + PaidOther1 > 0 " +
                    " and Status != 1 And Status != 99 And Status != 87 And Status != 89 And Status != 88 " +
                    " and SplitCount = 0 " +
                    " Group By OrderType ";


                // Per-order-type totals give one row per OrderType for non-gift, non-split orders
                // with a strictly positive paid sum, excluding statuses 1, 99, 87, 88 and 89.
                // Unlike the in-store query this has no StationID filter, so kiosk and online
                // orders count here.
                SqlDataAdapter sdaTable = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;

                sdaTable.Fill(SQLDS);

                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    // All five totals are reset before the loop because each matched type is
                    // assigned, not added.
                    pDiningTotal = pTakeoutTotal = pQuickTotal = pDeliveryTotal = pBarTotal = 0;
                    for (int m = 0; m < SQLDS.Tables[0].Rows.Count; m++)
                    {

                        // A type's total is the paid cash, card, check and other1 amounts plus
                        // their tips, so it includes tips but not gift or account payments.
                        // Example: cash 200, card 300 and tips 40 give 540.
                        decimal pTotal = Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidCash"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidCard"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidCheck"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidCashTip"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidCardTip"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidCheckTip"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidOther1"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["PaidOther1Tip"]);

                        // OrderType 1, 2 and 5 fill dining, takeout and quick. Any other type is
                        // dropped, and pDeliveryTotal and pBarTotal stay at the 0 set above.
                        switch (Convert.ToInt32(SQLDS.Tables[0].Rows[m]["OrderType"]))
                        {
                            case 1:
                                pDiningTotal = pTotal;
                                break;
                            case 2:
                                pTakeoutTotal = pTotal;
                                break;
                            case 5:
                                pQuickTotal = pTotal;
                                break;
                            default:
                                //Bar  , none.
                                break;
                        }

                    }
                }
                else
                {
                    // An empty result clears these totals too.
                    pDiningTotal = 0;
                    pTakeoutTotal = 0;
                    pQuickTotal = 0;
                    pDeliveryTotal = 0;
                    pBarTotal = 0;
                }

                // REFUND total calculate
                sqlCommand = " select SUM(Total)         as Total," +
                                " SUM(Amount)        as Amount," +
                                " SUM(Tax)           as Tax, " +
                                " SUM(DiscAmount)   as DiscAmount," +
                                " SUM(DiscRateAmt)  as DiscRateAmt," +
                                " SUM(PaidCash)     as PaidCash," +
                                " SUM(PaidCard)     as PaidCard," +
                                " SUM(PaidCheck)    as PaidCheck," +
                                " SUM(PaidCashTip)  as PaidCashTip," +
                                " SUM(PaidCardTip)  as PaidCardTip," +
                                " SUM(PaidCheckTip) as PaidCheckTip," +
                                " SUM(PaidGift)     as PaidGift," +
                                " SUM(PaidGiftTip)  as PaidGiftTip," +
                                " SUM(PaidOther1)   as PaidOther1," +
                                " SUM(PaidOther1Tip) as PaidOther1Tip," +
                                " SUM(TakeoutCharge) as TakeoutCharge," +
                                " SUM(DeliveryFee)  as DeliveryFee," +
                                " OrderType " +
                                " from Orders " +
                                " where OrderDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                                " and PaidGift = 0 " +
                                " and Status = 89 and Comment='Open Refund' " +
                                " Group By OrderType ";

                // Open refunds are read by OrderDate rather than PaidDate: Status 89 orders with
                // the comment 'Open Refund', grouped by OrderType. Their Total is subtracted from
                // the matching type, so this has to run after the totals above are set. Example:
                // dining 540 with an open refund Total of 20 leaves 520. Types other than 1, 2 and
                // 5 are ignored.
                SqlDataAdapter sdaTableRefund = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;

                sdaTableRefund.Fill(SQLDS);

                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    for (int m = 0; m < SQLDS.Tables[0].Rows.Count; m++)
                    {

                        decimal pTotal = (Convert.ToDecimal(SQLDS.Tables[0].Rows[m]["Total"]));

                        switch (Convert.ToInt32(SQLDS.Tables[0].Rows[m]["OrderType"]))
                        {
                            case 1:
                                pDiningTotal -= pTotal;
                                break;
                            case 2:
                                pTakeoutTotal -= pTotal;
                                break;
                            case 5:
                                pQuickTotal -= pTotal;
                                break;
                            default:
                                //Bar  , none.
                                break;
                        }
                    }
                }
                else
                {
                    pDiningTotal -= 0;
                    pTakeoutTotal -= 0;
                    pQuickTotal -= 0;
                    pDeliveryTotal -= 0;
                    pBarTotal -= 0;
                }

                // remove split payment from customer count
                sqlCommand = " Select Count(*) as NoOfInvoices " +
                    " From Orders " +
                    " Where PaidDate Between '" + dtFrom + "' And '" + dtTo + "' " +
                    " And (ISNULL(Memo3, '') NOT LIKE '%VoidPayment%') " +
                    "And Status != 1 And Status != 99 And Status != 87 And OrderType = 1 And StationID != 9999999 ";

                // Counts dine-in orders (OrderType 1) paid in the window, excluding a Memo3
                // containing VoidPayment, statuses 1, 99 and 87, and station 9999999. COUNT with
                // no GROUP BY returns one row, so Rows[0] below is present.
                SqlDataAdapter sdaSplitcount = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;

                sdaSplitcount.Fill(SQLDS);

                // Customers become seats plus invoices minus dine-in orders plus self-order
                // orders. The invoice figure here already includes the gift-card orders. Example:
                // 40 seats, 30 invoices, 20 dine-in orders and 5 self orders give 55.
                pNoOfCustomers = Convert.ToString(Convert.ToInt32(pNoOfCustomers) + Convert.ToInt32(pNoOfInvoices) - Convert.ToInt32(SQLDS.Tables[0].Rows[0]["NoOfInvoices"]) + pSelforderNoOfOrders);



                // With self-order enabled, kiosk sales are orders from station 8888888 whose Memos
                // lack SelfOrderPaid. Otherwise they are order lines of Kind 5 with MenuID
                // 99999991. Both versions sum active, non-void, non-refund line subtotals and tax
                // for orders with cash paid.
                if (Store.UseSelfOrder == "1")
                {
                    sqlCommand = "Select SUM(Order_Details.Subtotal) as SelfPosCashTotal," +
                        "  SUM(Order_Details.Tax) as SelfPosCashTaxTotal," +
                        " SUM(Orders.PaidCashTip) as SelfPosCashTip " +
                        "From Order_Details " +
                        " Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                        " And Order_Details.Active = 'True' And Order_Details.IsVoid = 'False' And Order_Details.Refund = 'False' " +
                        " And Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                        " And Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 " +
                        " And Orders.PaidCash > 0 " +
                        " And Orders.StationID = 8888888 And Orders.Memos Not Like '%SelfOrderPaid%'";
                }
                else
                {
                    sqlCommand = "Select SUM(Order_Details.Subtotal) as SelfPosCashTotal," +
                        "  SUM(Order_Details.Tax) as SelfPosCashTaxTotal," +
                        " SUM(Orders.PaidCashTip) as SelfPosCashTip " +
                        "From Order_Details " +
                        " Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                        " And Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                        " And Order_Details.Active = 'True' And Order_Details.IsVoid = 'False' And Order_Details.Refund = 'False' " +
                        " And Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 " +
                        " And Orders.PaidCash > 0 " +
                        " And Order_Details.Kind = 5 And Order_Details.MenuID = 99999991";
                }
                 

                SqlDataAdapter sda3 = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;
                sda3.Fill(SQLDS);


                // The aggregate yields one row, so the NULL check on the subtotal sum is what
                // tells whether any kiosk cash sale matched. The cash pay total is subtotal plus
                // tax, with the tip kept apart. Example: subtotal 20 and tax 1.6 give 21.6.
                if (SQLDS.Tables[0].Rows.Count > 0 && SQLDS.Tables[0].Rows[0]["SelfPosCashTotal"] != DBNull.Value)
                {
                    pSelfPOSCashPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["SelfPosCashTotal"]);
                    pSelfPOSCashTaxPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["SelfPosCashTaxTotal"]);
                    pSelfPOSCashPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["SelfPosCashTip"]);
                    pSelfPOSCashPayTotal = pSelfPOSCashPayAmount + pSelfPOSCashTaxPayAmount;
                }


                // Card version of the kiosk query. It requires PaidCard above zero and sums
                // PaidCardTip, so an order paid partly by cash and partly by card appears in both
                // kiosk queries.
                if (Store.UseSelfOrder == "1")
                {
                    sqlCommand = "Select SUM(Order_Details.Subtotal) as SelfPosCreditcardTotal," +
                        "  SUM(Order_Details.Tax) as SelfPosCreditcardTaxTotal," +
                        " SUM(Orders.PaidCardTip) as SelfPosCreditcardTip " +
                        "From Order_Details " +
                        " Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                        " And Order_Details.Active = 'True' And Order_Details.IsVoid = 'False' And Order_Details.Refund = 'False' " +
                        " And Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                        " And Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 " +
                        " And Orders.Paidcard > 0 " +
                        " And Orders.StationID = 8888888 And Orders.Memos Not Like '%SelfOrderPaid%'";
                }
                else
                {
                    sqlCommand = "Select SUM(Order_Details.Subtotal) as SelfPosCreditcardTotal," +
                        "  SUM(Order_Details.Tax) as SelfPosCreditcardTaxTotal," +
                        " SUM(Orders.PaidCardTip) as SelfPosCreditcardTip " +
                        "From Order_Details " +
                        " Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                        " And Order_Details.Active = 'True' And Order_Details.IsVoid = 'False' And Order_Details.Refund = 'False' " +
                        " And Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                        " And Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 " +
                        " And Orders.Paidcard > 0 " +
                        " And Order_Details.Kind = 5 And Order_Details.MenuID = 99999991";
                }
                    

                SqlDataAdapter sda4 = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;
                sda4.Fill(SQLDS);


                if (SQLDS.Tables[0].Rows.Count > 0 && SQLDS.Tables[0].Rows[0]["SelfPosCreditcardTotal"] != DBNull.Value)
                {
                    pSelfPOSCreditcardPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["SelfPosCreditcardTotal"]);
                    pSelfPOSCreditcardTaxPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["SelfPosCreditcardTaxTotal"]);
                    pSelfPOSCreditcardPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["SelfPosCreditcardTip"]);
                    pSelfPOSCreditcardPayTotal = pSelfPOSCreditcardPayAmount + pSelfPOSCreditcardTaxPayAmount;
                }

                // Kiosk gross equals net because no discount is taken off here, and amount
                // collected is net plus tax without tips. Example: cash subtotal 20 and card
                // subtotal 30, with taxes 1.6 and 2.4, give net 50 and collected 54.
                pSelfPOSNetSalesAmount = pSelfPOSCashPayAmount + pSelfPOSCreditcardPayAmount;
                pSelfPOSTaxSalesAmount = pSelfPOSCashTaxPayAmount + pSelfPOSCreditcardTaxPayAmount;
                pSelfPOSGrossSalesAmount = pSelfPOSNetSalesAmount;
                pSelfPOSAmtCollect = pSelfPOSNetSalesAmount + pSelfPOSTaxSalesAmount;



                //Online Order
                decimal pOnlinePOSDiscount = 0;


                // Online POS orders are station 9999999 orders whose cash plus card is above zero,
                // with no gift payment, Memos not containing OnlinePaid, and statuses 1, 99 and 87
                // excluded. The next query reads the OnlinePaid ones, so the Memos test splits
                // this station's orders between the two groups.
                sqlCommand = " select SUM(Total)         as Total," +
                            " SUM(Amount)        as Amount," +
                            " SUM(Tax)           as Tax, " +
                            " SUM(DiscAmount)   as DiscAmount," +
                            " SUM(DiscRateAmt)  as DiscRateAmt," +
                            " SUM(PaidCash)     as PaidCash," +
                            " SUM(PaidCard)     as PaidCard," +
                            " SUM(PaidCheck)    as PaidCheck," +
                            " SUM(PaidCashTip)  as PaidCashTip," +
                            " SUM(PaidCardTip)  as PaidCardTip," +
                            " SUM(PaidCheckTip) as PaidCheckTip," +
                            " SUM(PaidGift)     as PaidGift," +
                            " SUM(PaidGiftTip)  as PaidGiftTip," +
                            " SUM(PaidOther1)   as PaidOther1," +
                            " SUM(PaidOther1Tip) as PaidOther1Tip," +
                            " SUM(TakeoutCharge) as TakeoutCharge," +
                            " SUM(DeliveryFee)  as DeliveryFee," +
                            " SUM(Seats)  as NoOfCustomers," +
                            " Count(*) as NoOfInvoices " +
                            " from Orders " +
                        " where StationID = 9999999 " +
                    " and PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                            " and PaidGift = 0 " +
                            " and PaidCash + PaidCard > 0 " +
                            " and Memos Not Like '%OnlinePaid%' " +
                            " and Status != 1 And Status != 99 And Status != 87 ";


                SqlDataAdapter sdaOnlinePos = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;

                sdaOnlinePos.Fill(SQLDS);


                // When nothing matches, the online POS fields keep their reset zeros and the local
                // discount stays 0.
                if (SQLDS.Tables[0].Rows.Count > 0 && SQLDS.Tables[0].Rows[0]["PaidCash"] != DBNull.Value)
                {

                    pOnlinePOSCashPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCash"]);
                    pOnlinePOSTaxSalesAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Tax"]);
                    pOnlinePOSCashPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCashTip"]);
                    pOnlinePOSGrossSalesAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Amount"]);

                    pOnlinePOSDiscount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscAmount"]) + Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["DiscRateAmt"]);


                    pOnlinePOSCreditcardPayAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCard"]);
                    pOnlinePOSCreditcardPayTip = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCardTip"]); 

                }

                // Online POS net is gross minus both discounts, and amount collected adds tax and
                // both tips. Example: Amount 200, discounts 15, tax 16 and tips 10 give net 185
                // and collected 211. The cash and card pay totals are the paid amounts without
                // tips.
                pOnlinePOSNetSalesAmount = pOnlinePOSGrossSalesAmount - pOnlinePOSDiscount;
                pOnlinePOSTipSalesAmount = pOnlinePOSCashPayTip + pOnlinePOSCreditcardPayTip;

                pOnlinePOSDiscountAmount = pOnlinePOSDiscount;

                pOnlinePOSAmtCollect = pOnlinePOSNetSalesAmount + pOnlinePOSTaxSalesAmount + pOnlinePOSTipSalesAmount;
                pOnlinePOSCashPayTotal = pOnlinePOSCashPayAmount;
                pOnlinePOSCreditcardPayTotal = pOnlinePOSCreditcardPayAmount;



                // Onlinepaid
                sqlCommand = " select SUM(Total)         as Total," +
                            " SUM(Amount)        as Amount," +
                            " SUM(Tax)           as Tax, " +
                            " SUM(DiscAmount)   as DiscAmount," +
                            " SUM(DiscRateAmt)  as DiscRateAmt," +
                            " SUM(PaidCash)     as PaidCash," +
                            " SUM(PaidCard)     as PaidCard," +
                            " SUM(PaidCheck)    as PaidCheck," +
                            " SUM(PaidCashTip)  as PaidCashTip," +
                            " SUM(PaidCardTip)  as PaidCardTip," +
                            " SUM(PaidCheckTip) as PaidCheckTip," +
                            " SUM(PaidGift)     as PaidGift," +
                            " SUM(PaidGiftTip)  as PaidGiftTip," +
                            " SUM(PaidOther1)   as PaidOther1," +
                            " SUM(PaidOther1Tip) as PaidOther1Tip," +
                            " SUM(TakeoutCharge) as TakeoutCharge," +
                            " SUM(DeliveryFee)  as DeliveryFee," +
                            " SUM(Seats)  as NoOfCustomers," +
                            " Count(*) as NoOfInvoices " +
                            " from Orders " +
                        " where StationID = 9999999 " +
                    " and PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                            " and PaidGift = 0 " +
                            " and PaidCash + PaidCard > 0 " +
                            " and Memos Like '%OnlinePaid%' " +
                            " and Status != 1 And Status != 99 And Status != 87 ";


                SqlDataAdapter sdaOnlineKitchen = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;

                sdaOnlineKitchen.Fill(SQLDS);


                // For OnlinePaid orders only the card columns are used: net, gross and amount
                // collected are all set to the PaidCard sum, and the tip to PaidCardTip. This
                // overwrites whatever the online-kitchen helper set earlier; when no row matches,
                // those earlier values stay.
                if (SQLDS.Tables[0].Rows.Count > 0 && SQLDS.Tables[0].Rows[0]["PaidCash"] != DBNull.Value)
                {
                    pOnlineKitchenRefundAmount = 0;
                    pOnlineKitchenTaxAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["Tax"]);
                    pOnlineKitchenTipAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCardTip"]);
                    pOnlineKitchenNetSalesAmount = Convert.ToDecimal(SQLDS.Tables[0].Rows[0]["PaidCard"]);
                    pOnlineKitchenAmtCollect = pOnlineKitchenGrossSalesAmount = pOnlineKitchenNetSalesAmount;
                }


                // The connection is closed here. The label query further down reuses it through
                // SqlDataAdapter.Fill, which reopens and closes it on its own.
                SQLDBConnection.Close();




                QuateRio.Model.SqlServerDB myDB = new Model.SqlServerDB();
                // Refunds come from active PayHistory rows with Ext1 87, 88 or 89 from stations
                // below 9999980 plus 9999999 and 8888888, grouped by pay type and station.
                // RefundBeforeTax is Other4, RefundTax is Other5, RefundWithTax is their sum and
                // RefundTip is Other3. Example: Other4 10 and Other5 0.8 give 10.8 with tax.
                sqlCommand = "Select PayType, StationID, SUM(Paid) as RefundWithTaxOLD, SUM(Other4+Other5) as RefundWithTax, SUM(Other3) as RefundTip, SUM(Other4) as RefundBeforeTax, Sum(Other5) as RefundTax from PayHistory " +
                    " Where CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                    " AND ( StationID < 9999980 or StationID = 9999999 or StationID = 8888888 ) " +
                    " AND Active = 'true' " +
                    " AND  (Ext1 = '87' OR Ext1 = '88' OR Ext1 = '89') " +
                    " Group By PayType, StationID";
                // This query goes through SqlServerDB.GetDataSet rather than the shared connection
                // used by the adapters above.
                DataSet ds = myDB.GetDataSet(sqlCommand);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first group's RefundWithTax is tested; when it is NULL, the three
                    // refund totals are zeroed and no group is read. With no groups at all, the
                    // else branch below zeroes the per-tender figures instead.
                    if (ds.Tables[0].Rows[0]["RefundWithTax"] is DBNull)
                    {
                        pRefundTotalWithTax = 0;
                        pRefundTotalBeforeTax = 0;
                        pRefundTax = 0;
                    }
                    else
                    {
                        // Each field below is added to with +=, so several station groups landing
                        // in the same bucket are summed together. The fields start from the zeros
                        // set at the top.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            switch (Convert.ToInt16(ds.Tables[0].Rows[i]["PayType"]))
                            {
                                // Pay type 1 refunds are routed by station: kiosk station 8888888
                                // to the self POS cash figures, station 9999999 to the online POS
                                // cash figures, and any other station to the store cash figures.
                                case 1:
                                    if (Convert.ToInt32(ds.Tables[0].Rows[i]["StationID"]) == 8888888)
                                    {
                                        pSelfPOSCashRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pSelfPOSCashRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                        pSelfPOSCashRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        pSelfPOSCashRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                    }
                                    else
                                    {
                                        if (Convert.ToInt32(ds.Tables[0].Rows[i]["StationID"]) != 9999999)
                                        {
                                            pCashRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                            pCashRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                            pCashRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                            pCashRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                        }
                                        else
                                        {
                                            pOnlinePOSCashRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                            pOnlinePOSCashRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                            pOnlinePOSCashRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                            pOnlinePOSCashRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                        }
                                    }
                                    break;
                                // Pay type 2 follows the same station routing into the self POS,
                                // online POS and store card figures.
                                case 2:
                                    if (Convert.ToInt32(ds.Tables[0].Rows[i]["StationID"]) == 8888888)
                                    {
                                     
                                        pSelfPOSCreditcardRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pSelfPOSCreditcardRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                        pSelfPOSCreditcardRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        pSelfPOSCreditcardRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                    }
                                    else
                                    {
                                        if (Convert.ToInt32(ds.Tables[0].Rows[i]["StationID"]) != 9999999)
                                        {
                                            pCCardRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                            pCCardRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                            pCCardRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                            pCCardRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                        }
                                        else
                                        {
                                            pOnlinePOSCreditcardRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                            pOnlinePOSCreditcardRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                            pOnlinePOSCreditcardRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                            pOnlinePOSCreditcardRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                        }
                                    }
                                    break;
                                case 3:
                                    // Check refunds compare the station as text and drop station
                                    // 9999999. Unlike cash and card, station 8888888 check refunds
                                    // land in the store check figures.
                                    if (Convert.ToString(ds.Tables[0].Rows[i]["StationID"]) != "9999999")
                                    {
                                        pCheckRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                        pCheckRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pCheckRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        pCheckRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                    }
                                    break;
                                // Pay type 4 refunds are not counted in any figure.
                                case 4:
                                    break;
                                // Types 31 to 34 go to the other-payment refund figures; any
                                // remaining type goes to the separate other-refund figures. Both
                                // feed the store refund totals below.
                                case 31:
                                case 32:
                                case 33:
                                case 34:
                                    pOtherPayRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                    pOtherPayRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                    pOtherPayRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                    pOtherPayRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                    break;
                                default:
                                    pOtherRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                    pOtherRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                    pOtherRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                    pOtherRefundTip += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTip"]);
                                    break;
                            }
                        }

                        // Store refund totals sum cash, card, check, other and other-payment
                        // refunds. Kiosk and online POS refunds are kept out and reported on their
                        // own lines. Example: cash 10.8 and card 5.4 with tax make 16.2.
                        pRefundTotalWithTax = pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherRefundWithTax + pOtherPayRefundWithTax;

                        pRefundTotalBeforeTax = pCashRefundBeforeTax + pCCardRefundBeforeTax + pCheckRefundBeforeTax + pOtherRefundBeforeTax + pOtherPayRefundBeforeTax;

                        pRefundTax = pCashRefundTax + pCCardRefundTax + pCheckRefundTax + pOtherRefundTax + pOtherPayRefundTax;
                        // Self POS refund tax combines kiosk cash and card refund tax and is taken
                        // off the self-order tax below.
                        pSelfPOSRefundTax = pSelfPOSCreditcardRefundTax + pSelfPOSCashRefundTax;
                    }
                }
                else
                {
                    // With no refund groups, the store refund figures are set to zero. The kiosk
                    // refund tax is still recomputed from fields zeroed at the start.
                    decimal trefund = 0;

                    pOtherPayRefundWithTax = trefund;
                    pOtherRefundWithTax = trefund;
                    pCheckRefundWithTax = trefund;
                    pCCardRefundWithTax = trefund;
                    pCashRefundWithTax = trefund;
                    pRefundTotalWithTax = trefund;

                    decimal trefund2 = 0;

                    pOtherPayRefundBeforeTax = trefund2;
                    pOtherRefundBeforeTax = trefund2;
                    pCheckRefundBeforeTax = trefund2;
                    pCCardRefundBeforeTax = trefund2;
                    pCashRefundBeforeTax = trefund2;
                    pRefundTotalBeforeTax = trefund2;

                    decimal trefund3 = 0;

                    pOtherPayRefundTax = trefund3;
                    pOtherRefundTax = trefund3;
                    pCheckRefundTax = trefund3;
                    pCCardRefundTax = trefund3;
                    pCashRefundTax = trefund3;
                    pRefundTax = trefund3;
                    pSelfPOSRefundTax = pSelfPOSCreditcardRefundTax + pSelfPOSCashRefundTax;

                }


                // Tax is reduced by the store refund tax rounded to two places. Math.Round on
                // decimal rounds midpoints to even, so 1.225 becomes 1.22. The self-order tax
                // likewise drops by the kiosk refund tax.
                pTaxAmount -= System.Math.Round(pRefundTax, 2);
                pSelforderTaxAmount -= System.Math.Round(pSelfPOSRefundTax, 2);


                //Online including refund 

                decimal pOtherPay4RefundTax = 0;

                // The other-payment breakdown covers Status 2 orders paid in the window with
                // PaidOther1 above zero, grouped by PaidMethod. PayTotalGiftCerti sums the other
                // tenders on the same orders and is used only for the fourth slot.
                sqlCommand = "Select PaidMethod, SUM(PaidOther1) as OtherPayTotal, SUM(PaidOther1Tip) as OtherPayTipTotal, Sum(Tax) as OtherPayTax, SUM(PaidCash+PaidCard+PaidCheck+PaidGift+PaidAccount) as PayTotalGiftCerti  " +
                    " from Orders Where  Status = 2 AND  PaidDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                    " AND  PaidOther1 > 0 " +
                    " Group By PaidMethod ";
                // ds is reused for this query, replacing the refund result, which has been fully
                // read by now.
                ds = myDB.GetDataSet(sqlCommand);

                // Active PaymentType entries are ordered by DisplayOrder; display orders 6 to 9
                // name the four other-payment slots. Names are trimmed before being compared with
                // PaidMethod. If two entries share a display order, the later one in the list
                // wins.
                List<CDictionary> paymentList = Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType" && x.Active).OrderBy(x => x.DisplayOrder).ToList();

                for (int i = 0; i < paymentList.Count; i++)
                {
                    switch (paymentList[i].DisplayOrder)
                    {
                        case 6:
                            pOtherPay1Name = paymentList[i].Name.Trim();
                            break;
                        case 7:
                            pOtherPay2Name = paymentList[i].Name.Trim();
                            break;
                        case 8:
                            pOtherPay3Name = paymentList[i].Name.Trim();
                            break;
                        case 9:
                            pOtherPay4Name = paymentList[i].Name.Trim();
                            break;
                    }
                }




                // Each PaidMethod group is matched against the slot names in order, one to four,
                // and only the first matching slot takes it. A method matching no slot is not
                // broken out, though its amount stays in the other-payment total from the in-store
                // query.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        string PayTitle = Convert.ToString(ds.Tables[0].Rows[i]["PaidMethod"]);


                        if (PayTitle == pOtherPay1Name)
                        {
                            pOtherPay1Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                            pOtherPay1Tip = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTipTotal"]);
                            pOtherPay1Tax = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTax"]);
                        }
                        else if (PayTitle == pOtherPay2Name)
                        {
                            pOtherPay2Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                            pOtherPay2Tip = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTipTotal"]);
                            pOtherPay2Tax = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTax"]);
                        }
                        else if (PayTitle == pOtherPay3Name)
                        {
                            if (PayTitle == pOtherPay3Name)
                            {
                                pOtherPay3Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                                pOtherPay3Tip = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTipTotal"]);
                                pOtherPay3Tax = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTax"]);
                            }
                        }
                        else if (PayTitle == pOtherPay4Name)
                        {
                            pOtherPay4Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                            pOtherPay4Tip = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTipTotal"]);
                            pOtherPay4Tax = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTax"]);

                            // Only the fourth slot keeps PayTotalGiftCerti, the sum of cash, card,
                            // check, gift and account payments on those orders. It serves as the
                            // other share in the tax-share step when the report is built.
                            pOtherPay4RefundTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["PayTotalGiftCerti"]);

                        }



                    }
                }


                // Slots whose dictionary entry has Ext2 of "-1" have their amount and tip removed
                // from the other-payment totals. Display orders 6 to 8 also remove their tax from
                // pTaxAmount; display order 9 leaves tax alone here and has a share taken later.
                // Example: a slot with 50 paid, 5 tip and 4 tax turns other pay 120 into 70 and
                // tax 80 into 76.
                for (int i = 0; i < paymentList.Count; i++)
                {
                    switch (paymentList[i].DisplayOrder)
                    {
                        case 6:
                            if (paymentList[i].Ext2 == "-1")
                            {
                                pOtherPayAmount = pOtherPayAmount - pOtherPay1Amount;
                                pOtherPayTip = pOtherPayTip - pOtherPay1Tip;
                                pTaxAmount -= pOtherPay1Tax;
                            }
                            break;
                        case 7:
                            if (paymentList[i].Ext2 == "-1")
                            {
                                pOtherPayAmount = pOtherPayAmount - pOtherPay2Amount;
                                pOtherPayTip = pOtherPayTip - pOtherPay2Tip;
                                pTaxAmount -= pOtherPay2Tax;
                            }
                            break;
                        case 8:

                            if (paymentList[i].Ext2 == "-1")
                            {
                                pOtherPayAmount = pOtherPayAmount - pOtherPay3Amount;
                                pOtherPayTip = pOtherPayTip - pOtherPay3Tip;
                                pTaxAmount -= pOtherPay3Tax;
                            }
                            break;
                        case 9:
                            if (paymentList[i].Ext2 == "-1")
                            {
                                pOtherPayAmount = pOtherPayAmount - pOtherPay4Amount;
                                pOtherPayTip = pOtherPayTip - pOtherPay4Tip;
                            }
                            break;
                    }
                }



                // Payouts are active PayHistory rows with Ext1 81. The one-row aggregate gives
                // NULL when there are none, which becomes 0. pPayoutTotal is set only here, not in
                // the reset list at the top.
                sqlCommand = "Select SUM(Paid) as PayoutTotal from PayHistory " +
                    " Where  Ext1 = '81' And PayHistory.Active = 'True' And  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' ";

                ds = myDB.GetDataSet(sqlCommand);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["PayoutTotal"] is DBNull)
                    {
                        pPayoutTotal = 0;
                    }
                    else
                    {
                        pPayoutTotal = Convert.ToDecimal(ds.Tables[0].Rows[0]["PayoutTotal"]);
                    }
                }

                // Void total
                sqlCommand = "Select SUM(Paid + Tip) as VoidTotal from PayHistory" +
                    " Where  Active = 'true' AND  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                    " AND  Ext1 = '99' ";

                // Voids are active PayHistory rows with Ext1 99, summing paid plus tip, with the
                // same NULL-to-zero handling.
                ds = myDB.GetDataSet(sqlCommand);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["VoidTotal"] is DBNull)
                    {
                        pVoidTotal = 0;
                    }
                    else
                    {
                        pVoidTotal = Convert.ToDecimal(ds.Tables[0].Rows[0]["VoidTotal"]);
                    }
                }




                // Payment tip includes the gift-card tip, while the payment amount leaves gift
                // cards out and includes the card refills added earlier. Example: cash 300, card
                // 520 including a 20 refill, check 0 and other 70 give 890.
                pTotalPayTip = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;
                pTotalPayAmount = pCashPayAmount + pCCardPayAmount + pCheckPayAmount + pOtherPayAmount;

                // The chained assignment also overwrites pAmount. Kiosk gross is taken out because
                // it is reported on its own line; with self-order on, the kiosk's station 8888888
                // orders were never in pAmount.
                pGrossSalesAmount = pAmount = pAmount - (Store.UseSelfOrder == "1" ? 0 : pSelfPOSGrossSalesAmount);
                // Net sales take discounts and pre-tax store refunds off gross. Example: gross
                // 1000, discounts 42 and refunds before tax 15 give 943 when no refund tip
                // applies.
                pNetSalesAmount = pGrossSalesAmount - pDiscountTotal - pRefundTotalBeforeTax + pRefundTipTotal;

                // Refund tips cover store cash, card, check and other refunds; kiosk and online
                // POS refund tips are left out.
                pRefundTipTotal = pCashRefundTip + pCCardRefundTip + pCheckRefundTip + pOtherRefundTip ;
                pTipTotal = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;
                // Service fee is set again from the final takeout and delivery totals, replacing
                // the values built up by the two sales queries.
                pServiceFee = pDeliveryFee + pTakeoutCharge;
                // Amount collected is net sales plus tax, tips and service fee. Example: net 943,
                // tax 76, tips 60 and fees 25 give 1104.
                pAmtCollect = pNetSalesAmount + pTaxAmount + pTipTotal + pServiceFee;

                // Grand total adds the store payment amount to the self-order amount collected,
                // the kiosk cash and card totals, the online kitchen amount collected, and the
                // online POS cash and card totals. The store, kiosk and online POS parts are
                // without tips.
                pGrandTotal = pSelforderAmtCollect + pTotalPayAmount + pSelfPOSCashPayTotal + pSelfPOSCreditcardPayTotal;
                pGrandTotal += pOnlineKitchenAmtCollect + pOnlinePOSCashPayTotal + pOnlinePOSCreditcardPayTotal;

                // Average ticket divides by the invoice count. Zero invoices is raised to 1 to
                // avoid dividing by zero, so the average then equals the whole amount. Example:
                // 1104 collected with no refund tip over 24 invoices gives 46.
                int NUMCustomers = Convert.ToInt32(pNoOfInvoices);

                if (NUMCustomers == 0)
                {
                    NUMCustomers = 1;
                }

                pAveTicketAmount = (pAmtCollect - pRefundTipTotal) / NUMCustomers;


 
                // labelList is a shared field holding the active SetLabel dictionary entries in
                // display order. The same objects are updated below and handed to the report.
                labelList = Global.pos.dictionaryList.Where(x => x.GroupName == "SetLabel" && x.Active).OrderBy(x => x.DisplayOrder).ToList();
                // Label amounts, tax and totals are cleared on the shared dictionary objects first.
                // Without this, a label with no sales would keep the previous run's values.
                labelList.ToList().ForEach(x => { x.Price = 0; x.Tax = 0; x.Total = 0; });


                // The label breakdown reads one row per active order line on orders with tax above
                // zero that pass the per-type sales filters. LabelTax is the line subtotal times
                // the sum of the item's three tax rates as percentages, rounded to two places in
                // SQL. Example: subtotal 10 with rates 8, 1 and 0 gives 0.90.
                sqlCommand = " Select Order_Details.Subtotal as LabelSubtotal, Menu.LabelID as LabelID, ROUND( (order_Details.Subtotal * Menu.Tax1 * 0.01) + (order_Details.Subtotal * Menu.Tax2 * 0.01) + (order_Details.Subtotal * Menu.Tax3 * 0.01), 2 ) as LabelTax " +
                            " from Order_Details " +
                            " Inner Join Menu On Menu.ID = Order_Details.MenuID " +
                            " Inner Join Orders On Orders.OrderID = Order_Details.OrderID " +
                            " where Order_Details.Active = 'true' " +
                            " and Orders.Tax > 0 " +
                            " and Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                            " and Orders.PaidGift = 0 " +
                            " and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 And Orders.Status != 88 And Orders.Status != 89 " +
                            "and Orders.PaidCash + Orders.PaidCard + Orders.PaidCheck + Orders.PaidOther1 > 0 ";
                SqlDataAdapter sdaLabel = new SqlDataAdapter(new SqlCommand(sqlCommand, SQLDBConnection) { CommandType = CommandType.Text, CommandTimeout = 0 });
                SQLDS = new DataSet(); ;

                sdaLabel.Fill(SQLDS);

                // Rows are copied into a list so each label can filter them. Columns are read by
                // position, so the select order of subtotal, LabelID and tax must stay as written.
                List<DataRow> allItems = new List<DataRow>(SQLDS.Tables[0].Rows.Cast<DataRow>());

                if (SQLDS.Tables[0].Rows.Count > 0)
                {
                    foreach (QuateRio.Model.CDictionary label in labelList)
                    {
                        // Label IDs are compared as strings against each row's LabelID. Labels
                        // with no matching rows keep the zeros set above.
                        var items = allItems.Where(item => item.ItemArray[1].ToString() == label.ID.ToString());

                        if (items.Count() > 0)
                        {
                            // A label's price is its line subtotal sum, and its total adds the
                            // rounded per-line taxes. Example: lines of 10 and 5 with taxes 0.90
                            // and 0.45 give price 15, tax 1.35 and total 16.35.
                            decimal labelSubTotal = items.Sum(x => Convert.ToDecimal(x.ItemArray[0]));
                            decimal labelTax = items.Sum(x => Convert.ToDecimal(x.ItemArray[2]));

                            label.Price = labelSubTotal;
                            label.Tax = labelTax;
                            label.Total = labelSubTotal + labelTax;
                        }
                    }
                }


                // Gift cards sold are order lines of Kind 9, summing Price rather than Subtotal,
                // on orders that pass the same status and positive-payment filters as the label
                // query.
                sqlCommand = " Select SUM(Order_Details.Price) as GiftcardSold from Order_Details " +
                                                " Inner Join Orders On Orders.OrderID = Order_Details.OrderID  " +
                                                " where Order_Details.Active = 'true' " +
                                                " and Order_Details.Kind = 9 " +
                                                "  and Orders.PaidDate Between '" + dtFrom + "' and '" + dtTo + "' " +
                                                " and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 87 And Orders.Status != 88 And Orders.Status != 89 " +
                                                "and Orders.PaidCash + Orders.PaidCard + Orders.PaidCheck + Orders.PaidOther1 > 0 ";

                ds = myDB.GetDataSet(sqlCommand);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["GiftcardSold"] is DBNull)
                    {
                        pGiftCardSold = 0;
                    }
                    else
                    {
                        // This figure is only reported; it does not change gross sales, net sales
                        // or the amount collected.
                        pGiftCardSold = Convert.ToDecimal(ds.Tables[0].Rows[0]["GiftcardSold"]);
                    }
                }


                 

                // Count is never negative, so one of the three report branches below runs. The
                // first branch is chosen whenever EnableOrdersKD is set, whatever EnableChowly is;
                // EnableChowly alone picks the second; with neither set, the in-store report is
                // built.
                if (paymentList.Count >= 0)
                {
                    if ((Store.EnableChowly && Store.EnableOrdersKD) || Store.EnableOrdersKD)
                    {
                        // The KD variant receives every group the Chowly variant gets, plus the
                        // three Kd groups and their discount amounts.
                        SalesSummaryOthersSelfOnline20NewKD rpSummaryInStore = new SalesSummaryOthersSelfOnline20NewKD();

                        if (paymentList.Count == 0)
                        {
                            rpSummaryInStore.Kinds = 0;
                        }
                        else
                        {
                            rpSummaryInStore.Kinds = 1;
                        }
                        rpSummaryInStore.Kinds = 1;

                        // All report parameters are hidden, so the report opens without asking the
                        // user for parameter values; the data arrive through InitData instead.
                        foreach (DevExpress.XtraReports.Parameters.Parameter item in rpSummaryInStore.Parameters)
                        {
                            item.Visible = false;
                        }

                        minusFormat.CurrencyNegativePattern = 1;


                        //for chowly zeropayfee exist
                        decimal pZeropayFeesRatio = 0;
                        decimal pZeropayFeesTax = 0;

                        // This takes a tax share for the fourth other-payment slot: its amount as
                        // a percentage of its amount plus the other tenders on the same orders,
                        // applied to its tax. Example: a slot amount of 30 with other tenders of
                        // 70 gives 30 percent, so a slot tax of 10 takes 3 off pTaxAmount. When
                        // both are zero, nothing is taken.
                        if ((pOtherPay4RefundTax + pOtherPay4Amount) > 0)
                        {
                            pZeropayFeesRatio = pOtherPay4Amount * 100 / (pOtherPay4RefundTax + pOtherPay4Amount);

                            pZeropayFeesTax = pOtherPay4Tax * pZeropayFeesRatio * (decimal)0.01;
                            pTaxAmount -= pZeropayFeesTax;
                        }


                        // InitData receives the figures by position, so the argument order must
                        // match the KD report's parameter list. pTaxAmount already carries the
                        // share taken off just above.
                        rpSummaryInStore.InitData(Store.UseSelfOrder, TxtFromText, TxtToText, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(),
                            pGrossSalesTip, pGrossSalesTotal, pTaxAmount, pTaxTip, pTaxTotal, pGiftCardSold, pZeropayFees, pGiftCardAmount, pGiftCardTip, pGiftCardTotal,
                            pGiftRefundWithTax, pGiftRefundBeforeTax, pGiftRefundTax, pGiftRefundTip, pNetSalesAmount, pNetSalesTip, pNetSalesTotal,
                            pCashPayAmount, pCashPayTip, pCashPayTotal, pCCardPayAmount, pCCardPayTip, pCCardPayTotal, pCheckPayAmount, pCheckPayTip,
                            pCheckPayTotal, pTotalPayAmount, pTotalPayTip, pTotalPayTotal, pDiscountTotal, pRefundTotalBeforeTax, pTipTotal,
                            pRefundTipTotal, pTakeoutCharge, pDeliveryFee, pServiceFee, pAmtCollect, pVoidTotal, pCashRefundWithTax,
                            pCCardRefundWithTax, pCheckRefundWithTax, pOtherPayAmount, pOtherPayTip, pOtherPayRefundWithTax, pCashRefundTip, pCCardRefundTip, pCheckRefundTip, pOtherRefundTip,
                            pOtherPay1Name, pOtherPay1Amount, pOtherPay2Name, pOtherPay2Amount, pOtherPay3Name, pOtherPay3Amount, pOtherPay4Name, pOtherPay4Amount, pZeropayFeesTax, pGiftCardTax, pDiningTotal,
                            pTakeoutTotal, pQuickTotal, pDeliveryTotal, pBarTotal, pPayoutTotal, pNoOfCustomers, pNoOfInvoices, pAveTicketAmount, labelList,
                            pSelforderGrossSalesAmount, pSelforderNetSalesAmount, pSelforderTaxAmount, pSelforderTipAmount, pSelforderAmtCollect, pGrandTotal,
                            pSelfPOSGrossSalesAmount, pSelfPOSNetSalesAmount, pSelfPOSTaxSalesAmount, pSelfPOSAmtCollect,
                            pSelfPOSCashPayTotal, pSelfPOSCashPayTip, pSelfPOSCashTaxPayAmount,
                            pSelfPOSCreditcardPayTotal, pSelfPOSCreditcardPayTip, pSelfPOSCreditcardTaxPayAmount,
                            pSelfPOSCashRefundBeforeTax, pSelfPOSCashRefundWithTax, pSelfPOSCashRefundTax, pSelfPOSCashRefundTip,
                            pSelfPOSCreditcardRefundBeforeTax, pSelfPOSCreditcardRefundWithTax, pSelfPOSCreditcardRefundTax, pSelfPOSCreditcardRefundTip,
                            pOnlineKitchenGrossSalesAmount, pOnlineKitchenNetSalesAmount, pOnlineKitchenTaxAmount, pOnlineKitchenRefundAmount, pOnlineKitchenTipAmount, pOnlineKitchenAmtCollect,
                            pOnlinePOSGrossSalesAmount, pOnlinePOSNetSalesAmount, pOnlinePOSTaxSalesAmount, pOnlinePOSTipSalesAmount, pOnlinePOSAmtCollect,
                            pOnlinePOSCashPayTotal, pOnlinePOSCreditcardPayTotal, pOnlinePOSDiscountAmount,
                            pOnlinePOSCashRefundBeforeTax, pOnlinePOSCashRefundWithTax, pOnlinePOSCashRefundTax, pOnlinePOSCashRefundTip,
                            pOnlinePOSCreditcardRefundBeforeTax, pOnlinePOSCreditcardRefundWithTax, pOnlinePOSCreditcardRefundTax, pOnlinePOSCreditcardRefundTip,
                            pOnlinePOSCashPayTip, pOnlinePOSCreditcardPayTip,
                            pUbereatsGrossSalesAmount, pUbereatsNetSalesAmount, pUbereatsTaxAmount, pUbereatsRefundWithTax, pUbereatsRefundTip, pUbereatsRefundBeforeTax, pUbereatsRefundTax, pUbereatsTipAmount, pUbereatsNoOfOrders, pUbereatsDeliveryFee, pUbereatsPickupTotal, pUbereatsDeliveryTotal,
                            pDoordashGrossSalesAmount, pDoordashNetSalesAmount, pDoordashTaxAmount, pDoordashRefundWithTax, pDoordashRefundTip, pDoordashRefundBeforeTax, pDoordashRefundTax, pDoordashTipAmount, pDoordashNoOfOrders, pDoordashDeliveryFee, pDoordashPickupTotal, pDoordashDeliveryTotal,
                            pGrubhubGrossSalesAmount, pGrubhubNetSalesAmount, pGrubhubTaxAmount, pGrubhubRefundWithTax, pGrubhubRefundTip, pGrubhubRefundBeforeTax, pGrubhubRefundTax, pGrubhubTipAmount, pGrubhubNoOfOrders, pGrubhubDeliveryFee, pGrubhubPickupTotal, pGrubhubDeliveryTotal,
                            pKdFirstDeliveryGrossSalesAmount, pKdFirstDeliveryNetSalesAmount, pKdFirstDeliveryTaxAmount, pKdFirstDeliveryDiscountAmount, pKdFirstDeliveryRefundWithTax, pKdFirstDeliveryRefundTip, pKdFirstDeliveryRefundBeforeTax, pKdFirstDeliveryRefundTax, pKdFirstDeliveryTipAmount, pKdFirstDeliveryNoOfOrders, pKdFirstDeliveryDeliveryFee, pKdFirstDeliveryPickupTotal, pKdFirstDeliveryDeliveryTotal,
                            pKdPickupGrossSalesAmount, pKdPickupNetSalesAmount, pKdPickupTaxAmount, pKdPickupDiscountAmount, pKdPickupRefundWithTax, pKdPickupRefundTip, pKdPickupRefundBeforeTax, pKdPickupRefundTax, pKdPickupTipAmount, pKdPickupNoOfOrders, pKdPickupDeliveryFee, pKdPickupPickupTotal, pKdPickupDeliveryTotal,
                            pKdDeliveryGrossSalesAmount, pKdDeliveryNetSalesAmount, pKdDeliveryTaxAmount, pKdDeliveryDiscountAmount, pKdDeliveryRefundWithTax, pKdDeliveryRefundTip, pKdDeliveryRefundBeforeTax, pKdDeliveryRefundTax, pKdDeliveryTipAmount, pKdDeliveryNoOfOrders, pKdDeliveryDeliveryFee, pKdDeliveryPickupTotal, pKdDeliveryDeliveryTotal,
                            pOtherOnlineGrossSalesAmount, pOtherOnlineNetSalesAmount, pOtherOnlineTaxAmount, pOtherOnlineRefundWithTax, pOtherOnlineRefundTip, pOtherOnlineRefundBeforeTax, pOtherOnlineRefundTax, pOtherOnlineTipAmount, pOtherOnlineNoOfOrders, pOtherOnlineDeliveryFee, pOtherOnlinePickupTotal, pOtherOnlineDeliveryTotal);


                        // Letter paper with margins of 10 on each side. CreateDocument builds the
                        // pages now, so the returned report is ready and the export below writes
                        // the generated pages.
                        rpSummaryInStore.PaperKind = PaperKind.Letter;
                        rpSummaryInStore.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
                        rpSummaryInStore.CreateDocument();

                        // The KD variant exports for monthly runs and when pFileName is "Email",
                        // writing to the path prepared at the start. An export format other than
                        // PDF or XLS writes no file.
                        if (pMonthly == "Monthly" || pFileName == "Email")
                        {
                            if (Store.EmailReportExportFormat == "PDF")
                            {
                                rpSummaryInStore.ExportToPdf(emailPDFPath);
                            }
                            else if (Store.EmailReportExportFormat == "XLS")
                            {
                                rpSummaryInStore.ExportToXls(emailPDFPath);
                            }
                        }

                        // Returning here skips the fallback return at the end, so the caller gets
                        // the filled report.
                        return rpSummaryInStore;
                    }
                    else if (Store.EnableChowly)
                    {
                        // The Chowly variant gets the same figures as the KD one except the three
                        // Kd groups.
                        SalesSummaryOthersSelfOnline20New rpSummaryInStore = new SalesSummaryOthersSelfOnline20New();

                        if (paymentList.Count == 0)
                        {
                            rpSummaryInStore.Kinds = 0;
                        }
                        else
                        {
                            rpSummaryInStore.Kinds = 1;
                        }

                        foreach (DevExpress.XtraReports.Parameters.Parameter item in rpSummaryInStore.Parameters)
                        {
                            item.Visible = false;
                        }

                        minusFormat.CurrencyNegativePattern = 1;


                        //for chowly zeropayfee exist
                        decimal pZeropayFeesRatio = 0;
                        decimal pZeropayFeesTax = 0;

                        // Same fourth-slot tax share as the KD branch. Only one branch runs per
                        // call, so pTaxAmount is reduced once.
                        if ((pOtherPay4RefundTax + pOtherPay4Amount) > 0)
                        {
                            pZeropayFeesRatio = pOtherPay4Amount * 100 / (pOtherPay4RefundTax + pOtherPay4Amount);

                            pZeropayFeesTax = pOtherPay4Tax * pZeropayFeesRatio * (decimal)0.01;
                            pTaxAmount -= pZeropayFeesTax;
                        }


                        // This argument list differs from the KD call only by leaving out the Kd
                        // pickup, delivery and first-delivery groups, so the two calls have to be
                        // edited together when a figure is added.
                        rpSummaryInStore.InitData(Store.UseSelfOrder, TxtFromText, TxtToText, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(),
                            pGrossSalesTip, pGrossSalesTotal, pTaxAmount, pTaxTip, pTaxTotal, pGiftCardSold, pZeropayFees, pGiftCardAmount, pGiftCardTip, pGiftCardTotal,
                            pGiftRefundWithTax, pGiftRefundBeforeTax, pGiftRefundTax, pGiftRefundTip, pNetSalesAmount, pNetSalesTip, pNetSalesTotal,
                            pCashPayAmount, pCashPayTip, pCashPayTotal, pCCardPayAmount, pCCardPayTip, pCCardPayTotal, pCheckPayAmount, pCheckPayTip,
                            pCheckPayTotal, pTotalPayAmount, pTotalPayTip, pTotalPayTotal, pDiscountTotal, pRefundTotalBeforeTax, pTipTotal,
                            pRefundTipTotal, pTakeoutCharge, pDeliveryFee, pServiceFee, pAmtCollect, pVoidTotal, pCashRefundWithTax,
                            pCCardRefundWithTax, pCheckRefundWithTax, pOtherPayAmount, pOtherPayTip, pOtherPayRefundWithTax, pCashRefundTip, pCCardRefundTip, pCheckRefundTip, pOtherRefundTip,
                            pOtherPay1Name, pOtherPay1Amount, pOtherPay2Name, pOtherPay2Amount, pOtherPay3Name, pOtherPay3Amount, pOtherPay4Name, pOtherPay4Amount, pZeropayFeesTax, pGiftCardTax, pDiningTotal,
                            pTakeoutTotal, pQuickTotal, pDeliveryTotal, pBarTotal, pPayoutTotal, pNoOfCustomers, pNoOfInvoices, pAveTicketAmount, labelList,
                            pSelforderGrossSalesAmount, pSelforderNetSalesAmount, pSelforderTaxAmount, pSelforderTipAmount, pSelforderAmtCollect, pGrandTotal,
                            pSelfPOSGrossSalesAmount, pSelfPOSNetSalesAmount, pSelfPOSTaxSalesAmount, pSelfPOSAmtCollect,
                            pSelfPOSCashPayTotal, pSelfPOSCashPayTip, pSelfPOSCashTaxPayAmount,
                            pSelfPOSCreditcardPayTotal, pSelfPOSCreditcardPayTip, pSelfPOSCreditcardTaxPayAmount,
                            pSelfPOSCashRefundBeforeTax, pSelfPOSCashRefundWithTax, pSelfPOSCashRefundTax, pSelfPOSCashRefundTip,
                            pSelfPOSCreditcardRefundBeforeTax, pSelfPOSCreditcardRefundWithTax, pSelfPOSCreditcardRefundTax, pSelfPOSCreditcardRefundTip,
                            pOnlineKitchenGrossSalesAmount, pOnlineKitchenNetSalesAmount, pOnlineKitchenTaxAmount, pOnlineKitchenRefundAmount, pOnlineKitchenTipAmount, pOnlineKitchenAmtCollect,
                            pOnlinePOSGrossSalesAmount, pOnlinePOSNetSalesAmount, pOnlinePOSTaxSalesAmount, pOnlinePOSTipSalesAmount, pOnlinePOSAmtCollect,
                            pOnlinePOSCashPayTotal, pOnlinePOSCreditcardPayTotal, pOnlinePOSDiscountAmount,
                            pOnlinePOSCashRefundBeforeTax, pOnlinePOSCashRefundWithTax, pOnlinePOSCashRefundTax, pOnlinePOSCashRefundTip,
                            pOnlinePOSCreditcardRefundBeforeTax, pOnlinePOSCreditcardRefundWithTax, pOnlinePOSCreditcardRefundTax, pOnlinePOSCreditcardRefundTip,
                            pOnlinePOSCashPayTip, pOnlinePOSCreditcardPayTip,
                            pUbereatsGrossSalesAmount, pUbereatsNetSalesAmount, pUbereatsTaxAmount, pUbereatsRefundWithTax, pUbereatsRefundTip, pUbereatsRefundBeforeTax, pUbereatsRefundTax, pUbereatsTipAmount, pUbereatsNoOfOrders, pUbereatsDeliveryFee, pUbereatsPickupTotal, pUbereatsDeliveryTotal,
                            pDoordashGrossSalesAmount, pDoordashNetSalesAmount, pDoordashTaxAmount, pDoordashRefundWithTax, pDoordashRefundTip, pDoordashRefundBeforeTax, pDoordashRefundTax, pDoordashTipAmount, pDoordashNoOfOrders, pDoordashDeliveryFee, pDoordashPickupTotal, pDoordashDeliveryTotal,
                            pGrubhubGrossSalesAmount, pGrubhubNetSalesAmount, pGrubhubTaxAmount, pGrubhubRefundWithTax, pGrubhubRefundTip, pGrubhubRefundBeforeTax, pGrubhubRefundTax, pGrubhubTipAmount, pGrubhubNoOfOrders, pGrubhubDeliveryFee, pGrubhubPickupTotal, pGrubhubDeliveryTotal,
                            pOtherOnlineGrossSalesAmount, pOtherOnlineNetSalesAmount, pOtherOnlineTaxAmount, pOtherOnlineRefundWithTax, pOtherOnlineRefundTip, pOtherOnlineRefundBeforeTax, pOtherOnlineRefundTax, pOtherOnlineTipAmount, pOtherOnlineNoOfOrders, pOtherOnlineDeliveryFee, pOtherOnlinePickupTotal, pOtherOnlineDeliveryTotal);


                        rpSummaryInStore.PaperKind = PaperKind.Letter;
                        rpSummaryInStore.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
                        rpSummaryInStore.CreateDocument();

                        // This branch exports only for monthly runs. Unlike the other two
                        // branches, a pFileName of "Email" on its own produces no file here.
                        if (pMonthly == "Monthly")
                        {
                            if (Store.EmailReportExportFormat == "PDF")
                            {
                                rpSummaryInStore.ExportToPdf(emailPDFPath);
                            }
                            else if (Store.EmailReportExportFormat == "XLS")
                            {
                                rpSummaryInStore.ExportToXls(emailPDFPath);
                            }
                        }

                        return rpSummaryInStore;
                    }
                    else
                    {
                        // The in-store report has no third-party groups; its InitData list ends
                        // after the online POS tips.
                        SalesSummaryOthersSelfOnline20 rpSummaryInStore = new SalesSummaryOthersSelfOnline20();

                        // Kinds is 0 when there are no active PaymentType entries and 1 otherwise,
                        // and it is set before InitData.
                        if (paymentList.Count == 0)
                        {
                            rpSummaryInStore.Kinds = 0;
                        }
                        else
                        {
                            rpSummaryInStore.Kinds = 1;
                        }


                        foreach (DevExpress.XtraReports.Parameters.Parameter item in rpSummaryInStore.Parameters)
                        {
                            item.Visible = false;
                        }

                        minusFormat.CurrencyNegativePattern = 1;


                        //for chowly zeropayfee exist
                        decimal pZeropayFeesRatio = 0;
                        decimal pZeropayFeesTax = 0;

                        // Same fourth-slot tax share as the other two branches, applied once
                        // before InitData.
                        if ((pOtherPay4RefundTax + pOtherPay4Amount) > 0)
                        {
                            pZeropayFeesRatio = pOtherPay4Amount * 100 / (pOtherPay4RefundTax + pOtherPay4Amount);

                            pZeropayFeesTax = pOtherPay4Tax * pZeropayFeesRatio * (decimal)0.01;
                            pTaxAmount -= pZeropayFeesTax;
                        }


                        rpSummaryInStore.InitData(Store.UseSelfOrder, TxtFromText, TxtToText, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), 
                            pGrossSalesTip, pGrossSalesTotal, pTaxAmount, pTaxTip, pTaxTotal, pGiftCardSold, pZeropayFees, pGiftCardAmount, pGiftCardTip, pGiftCardTotal, 
                            pGiftRefundWithTax, pGiftRefundBeforeTax, pGiftRefundTax, pGiftRefundTip, pNetSalesAmount, pNetSalesTip, pNetSalesTotal, 
                            pCashPayAmount, pCashPayTip, pCashPayTotal, pCCardPayAmount, pCCardPayTip, pCCardPayTotal, pCheckPayAmount, pCheckPayTip, 
                            pCheckPayTotal, pTotalPayAmount, pTotalPayTip, pTotalPayTotal, pDiscountTotal, pRefundTotalBeforeTax, pTipTotal,
                            pRefundTipTotal, pTakeoutCharge, pDeliveryFee, pServiceFee, pAmtCollect, pVoidTotal, pCashRefundWithTax, 
                            pCCardRefundWithTax, pCheckRefundWithTax, pOtherPayAmount, pOtherPayTip, pOtherPayRefundWithTax, pCashRefundTip, pCCardRefundTip, pCheckRefundTip, pOtherRefundTip,
                            pOtherPay1Name, pOtherPay1Amount, pOtherPay2Name, pOtherPay2Amount, pOtherPay3Name, pOtherPay3Amount, pOtherPay4Name, pOtherPay4Amount, pZeropayFeesTax, pGiftCardTax, pDiningTotal,
                            pTakeoutTotal, pQuickTotal, pDeliveryTotal, pBarTotal, pPayoutTotal, pNoOfCustomers, pNoOfInvoices, pAveTicketAmount, labelList, 
                            pSelforderGrossSalesAmount, pSelforderNetSalesAmount, pSelforderTaxAmount, pSelforderTipAmount, pSelforderAmtCollect, pGrandTotal,
                            pSelfPOSGrossSalesAmount, pSelfPOSNetSalesAmount, pSelfPOSTaxSalesAmount, pSelfPOSAmtCollect,
                            pSelfPOSCashPayTotal, pSelfPOSCashPayTip, pSelfPOSCashTaxPayAmount, 
                            pSelfPOSCreditcardPayTotal, pSelfPOSCreditcardPayTip, pSelfPOSCreditcardTaxPayAmount,
                            pSelfPOSCashRefundBeforeTax, pSelfPOSCashRefundWithTax, pSelfPOSCashRefundTax, pSelfPOSCashRefundTip, 
                            pSelfPOSCreditcardRefundBeforeTax, pSelfPOSCreditcardRefundWithTax, pSelfPOSCreditcardRefundTax, pSelfPOSCreditcardRefundTip,
                            pOnlineKitchenGrossSalesAmount, pOnlineKitchenNetSalesAmount, pOnlineKitchenTaxAmount, pOnlineKitchenRefundAmount, pOnlineKitchenTipAmount, pOnlineKitchenAmtCollect, 
                            pOnlinePOSGrossSalesAmount, pOnlinePOSNetSalesAmount, pOnlinePOSTaxSalesAmount, pOnlinePOSTipSalesAmount, pOnlinePOSAmtCollect,
                            pOnlinePOSCashPayTotal, pOnlinePOSCreditcardPayTotal, pOnlinePOSDiscountAmount,
                            pOnlinePOSCashRefundBeforeTax, pOnlinePOSCashRefundWithTax, pOnlinePOSCashRefundTax, pOnlinePOSCashRefundTip,
                            pOnlinePOSCreditcardRefundBeforeTax, pOnlinePOSCreditcardRefundWithTax, pOnlinePOSCreditcardRefundTax, pOnlinePOSCreditcardRefundTip,
                            pOnlinePOSCashPayTip, pOnlinePOSCreditcardPayTip );


                        rpSummaryInStore.PaperKind = PaperKind.Letter;
                        rpSummaryInStore.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
                        rpSummaryInStore.CreateDocument();

                        // Export rules match the KD branch: monthly runs, or a pFileName of
                        // "Email".
                        if (pMonthly == "Monthly" || pFileName == "Email")
                        {
                            if (Store.EmailReportExportFormat == "PDF")
                            {
                                rpSummaryInStore.ExportToPdf(emailPDFPath);
                            }
                            else if (Store.EmailReportExportFormat == "XLS")
                            {
                                rpSummaryInStore.ExportToXls(emailPDFPath);
                            }
                        }
                        return rpSummaryInStore;
                    }

                }
            }

            catch (Exception ee)
            {
                // Any exception, such as a failed query or an unparsable date, shows its message
                // and falls through to return the empty fallback report. The export fields set at
                // the start keep their values.
                MessageBox.Show(" error : " + ee.Message.ToString());

            }

            return rp;
        }
       
    }
}
