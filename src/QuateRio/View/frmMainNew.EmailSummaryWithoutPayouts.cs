/*
 * Builds a daily sales summary from the Orders and PayHistory tables and writes it to a PDF or XLS
 * file in a PDF folder under the working directory. It picks the day to report from the store's
 * email hour setting and reuses a file already made for today. Otherwise it resets the form's
 * shared total fields and fills them from a series of queries: order sums, gift card sums, a
 * ticket count, refunds, other-pay sums and voids. It then derives gross, net and collected
 * amounts, formats them as currency strings and passes them to one of two report classes, which
 * export the file. The result is left in emailSummaryName and the emailReady flag, which is
 * cleared if anything in the build throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Management;

using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.Utils;

using Newtonsoft.Json;
using Microsoft.VisualBasic;

namespace QuateRio.View
{
    public partial class frmMainNew : Form
	{
        /// <summary>
        /// Uses no parameters and returns nothing; every result lives in form fields (dtFrom, dtTo,
        /// the p-prefixed totals, labelList, emailSummaryName, emailReady), so code that reads them
        /// should run after this method and not concurrently with it.
        /// </summary>
        void createEmailSalesSummary_10_18_2023()
        {
            // Substring(6) takes everything from the seventh character on, so a value shaped like
            // "07:00 AM" yields "AM"; a value shorter than six characters throws here, outside the
            // try block below, so the exception reaches the caller and emailReady is left
            // unchanged.
            if (Store.EmailReportHour.Substring(6) == "AM")
                {
                    // An AM setting reports the whole of yesterday, from its midnight to today's
                    // midnight; any other suffix reports today from midnight to tomorrow's
                    // midnight.
                    dtFrom = Convert.ToDateTime((DateTime.Today.AddDays(-1)).ToShortDateString() + " 12:00 AM");
                    // SQL BETWEEN includes both ends, so a record stamped exactly at dtTo's
                    // midnight also falls inside this window.
                    dtTo = dtFrom.AddHours(24);
                }
                else
                {
                    dtFrom = Convert.ToDateTime(DateTime.Today.ToShortDateString() + " 12:00 AM");
                    dtTo = dtFrom.AddHours(24);
                }
                // These date-only strings become the report's From and To header text; with the AM
                // setting the To text is today's date, not the last day covered.
                txtFromText = dtFrom.ToShortDateString();
                txtToText = dtTo.ToShortDateString();
                string sPath;
                // Relative to the process's current directory, so the folder moves if the working
                // directory changes between runs.
                sPath = Directory.GetCurrentDirectory() + "\\PDF";
                if (!(Directory.Exists(sPath)))
                {
                    Directory.CreateDirectory(sPath);
                }
                // The name is the month and day without leading zeros, then the four-digit year
                // and "Summary.pdf", always built from today's date even when the AM setting
                // reports yesterday.
                sPath = sPath + "\\" + DateTime.Today.Month.ToString() + "." + DateTime.Today.Day.ToString() + "." + DateTime.Today.Year + "Summary.pdf";

                // Only the exact text "XLS" switches the extension; "PDF" keeps it, and any other
                // value keeps the .pdf name but matches neither export branch below, so no file is
                // written while emailReady stays true.
                if (Store.EmailReportExportFormat == "XLS")
                {
                    sPath = sPath.Replace(".pdf", ".xls");
                }

                // The file name depends only on the date, so once a file exists for today it is
                // reused, and later runs that day never rebuild it with newer data. emailReady is
                // set on both branches, before the report is built. If the build later throws, the
                // flag is cleared in the catch below.
                if (System.IO.File.Exists(sPath))
                {
                    emailSummaryName = sPath;
                    emailReady = true;
                    return;
                }
                else
                {
                    emailSummaryName = sPath;
                    emailReady = true;
                }

                // Every failure from here on, whether a database error, a NULL that cannot
                // convert, or an export error, lands in the single catch at the end.
                try
                {
                    // These are form fields shared with other code, so they are reset on every
                    // run. Without the reset, totals left over from an earlier report would carry
                    // into this one. pGiftCardTax and the dining and takeout totals are not reset
                    // here.
                    pAmount = 0;
                    pNoOfCustomers = "0";
                    pNoOfInvoices = "0";
                    pGrossSalesAmount = 0;
                    pGrossSalesTip = 0;
                    pGrossSalesTotal = 0;

                    pTaxAmount = 0;
                    pTaxTip = 0;
                    pTaxTotal = 0;

                    pGiftCardAmount = 0;
                    pGiftCardTip = 0;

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
                    pOtherRefundWithTax = 0;
                    pOtherRefundBeforeTax = 0;
                    pOtherPayRefundBeforeTax = 0;
                    pOtherPayRefundTax = 0;

                    pTipTotal = 0;
                    pTakeoutCharge = 0;
                    pDeliveryFee = 0;
                    pServiceFee = 0;
                    pAmtCollect = 0;
                    pVoidTotal = 0;

                    pOtherPayAmount = 0;
                    pOtherPayTip = 0;
                    pOtherPayRefundWithTax = 0;
                    pOtherPay1Name = "";
                    pOtherPay1Amount = 0;
                    pOtherPay2Name = "";
                    pOtherPay2Amount = 0;
                    pOtherPay3Name = "";
                    pOtherPay3Amount = 0;
                    pOtherPay4Name = "";
                    pOtherPay4Amount = 0;

                    // The connection is never opened directly; SqlDataAdapter.Fill opens a closed
                    // connection for the call and closes it again, so the later Close calls find
                    // it already closed.
                    SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                    // An aggregate query with no GROUP BY always returns exactly one row; when no
                    // order matches, every SUM in it is NULL and the count is 0.
                    SqlCommand cmdOrder = new SqlCommand($" select SUM(Total)         as Total," +
                        $" SUM(Amount)        as Amount," +
                        $" SUM(Tax)           as Tax," +
                        $" SUM(DiscAmount)   as DiscAmount," +
                        $" SUM(DiscRateAmt)  as DiscRateAmt," +
                        $" SUM(PaidCash)     as PaidCash," +
                        $" SUM(PaidCash)     as PaidCash," +
                        $" SUM(PaidCard)     as PaidCard," +
                        $" SUM(PaidCheck)    as PaidCheck," +
                        $" SUM(PaidCashTip)  as PaidCashTip," +
                        $" SUM(PaidCardTip)  as PaidCardTip," +
                        $" SUM(PaidCheckTip) as PaidCheckTip," +
                        $" SUM(PaidGift)     as PaidGift," +
                        $" SUM(PaidGiftTip)  as PaidGiftTip," +
                        $" SUM(PaidOther1)   as PaidOther1," +
                        $" SUM(PaidOther1Tip) as PaidOther1Tip," +
                        $" SUM(TakeoutCharge) as TakeoutCharge," +
                        $" SUM(DeliveryFee)  as DeliveryFee," +
                        $" SUM(Seats)  as NoOfCustomers," +
                        $" Count(*) as NoOfInvoices" +
                        $" from Orders" +
                        $" where PaidDate Between @dtFrom and @dtTo" +
                        $" and Status != 1 And Status != 99 And Status != 87 ", conn)
                    { CommandType = CommandType.Text };
                    cmdOrder.Parameters.AddWithValue("@dtFrom", dtFrom);
                    // The upper bound is dtTo, which is dtFrom plus 24 hours, so the window covers
                    // one calendar day. The same bound is used by every query below.
                    cmdOrder.Parameters.AddWithValue("@dtTo", dtTo);
                    SqlDataAdapter adap = new SqlDataAdapter(cmdOrder);
                    DataSet dsOrder = new DataSet();
                    // Fill places the single result row in Tables[0], which every read below
                    // indexes directly.
                    adap.Fill(dsOrder);
                    // Because of the single aggregate row this test always passes; the NULL check
                    // on PaidCash is what actually detects an empty day.
                    if (dsOrder.Tables[0].Rows.Count > 0)
                    {
                        // When PaidCash is NULL no order matched, and all totals keep the zeros
                        // set above; if PaidCash has a value but another summed column is NULL,
                        // Convert.ToDecimal throws on DBNull and the catch handles it.
                        if (dsOrder.Tables[0].Rows[0]["PaidCash"] != DBNull.Value)
                        {
                            pAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["Amount"]);
                            pCashPayAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidCash"]);
                            pCCardPayAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidCard"]);
                            pCheckPayAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidCheck"]);

                            pCashPayTip = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidCashTip"]);
                            pCCardPayTip = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidCardTip"]);
                            pCheckPayTip = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidCheckTip"]);

                            pGiftCardAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidGift"]);
                            pGiftCardTip = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidGiftTip"]);

                            pOtherPayAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidOther1"]);
                            pOtherPayTip = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidOther1Tip"]);

                            // The two discount sums are combined and then negated so the discount
                            // is stored as a negative number and can simply be added in the net
                            // sales formula; for example 12.50 and 7.50 give -20.00.
                            pDiscountTotal = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["DiscAmount"]) + Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["DiscRateAmt"]);
                            pDiscountTotal = pDiscountTotal * -1;

                            pTakeoutCharge = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["TakeoutCharge"]);
                            pDeliveryFee = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["DeliveryFee"]);
                            // The same sum is recomputed after the remaining queries, so this
                            // early value is replaced before it is used.
                            pServiceFee = pTakeoutCharge + pDeliveryFee;

                            pTaxAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["Tax"]);

                            // Kept as strings because the report takes them as text; they are
                            // parsed back with Convert.ToInt32 for the customer count and the
                            // average ticket.
                            pNoOfCustomers = Convert.ToString(dsOrder.Tables[0].Rows[0]["NoOfCustomers"]);
                            pNoOfInvoices = Convert.ToString(dsOrder.Tables[0].Rows[0]["NoOfInvoices"]);
                        }
                    }
                    conn.Close();

                    // GiftCard
                    SqlCommand cmdGift = new SqlCommand($" select SUM(Total)         as Total," +
                        $" SUM(Amount)        as Amount," +
                        $" SUM(Tax)           as Tax," +
                        $" SUM(DiscAmount)   as DiscAmount," +
                        $" SUM(DiscRateAmt)  as DiscRateAmt," +
                        $" SUM(PaidCash)     as PaidCash," +
                        $" SUM(PaidCash)     as PaidCash," +
                        $" SUM(PaidCard)     as PaidCard," +
                        $" SUM(PaidCheck)    as PaidCheck," +
                        $" SUM(PaidCashTip)  as PaidCashTip," +
                        $" SUM(PaidCardTip)  as PaidCardTip," +
                        $" SUM(PaidCheckTip) as PaidCheckTip," +
                        $" SUM(PaidGift)     as PaidGift," +
                        $" SUM(PaidGiftTip)  as PaidGiftTip," +
                        $" SUM(PaidOther1)   as PaidOther1," +
                        $" SUM(PaidOther1Tip) as PaidOther1Tip," +
                        $" SUM(TakeoutCharge) as TakeoutCharge," +
                        $" SUM(DeliveryFee)  as DeliveryFee," +
                        $" SUM(Seats)  as NoOfCustomers," +
                        $" Count(*) as NoOfInvoices" +
                        $" from Orders" +
                        $" where PaidDate Between @dtFrom and @dtTo" +
                        $" and PaidGift > 0 " +
                        $" and Status != 1 And Status != 99 And Status != 87 ", conn)
                    { CommandType = CommandType.Text };
                    // Both bounds match the main query, so this row covers the same tickets
                    // restricted to those with a gift card payment.
                    cmdGift.Parameters.AddWithValue("@dtFrom", dtFrom);
                    cmdGift.Parameters.AddWithValue("@dtTo", dtTo);
                    SqlDataAdapter adapGift = new SqlDataAdapter(cmdGift);
                    // Reusing dsOrder drops the main query's table; the values needed from it were
                    // already copied into fields.
                    dsOrder = new DataSet();
                    adapGift.Fill(dsOrder);
                    // Gift card amount and tip set here replace the values read from the main
                    // query, and pGiftCardTax is set only here, to the tax of gift-card tickets.
                    if (dsOrder.Tables[0].Rows.Count > 0 && dsOrder.Tables[0].Rows[0]["PaidGift"] != DBNull.Value)
                    {
                        pGiftCardAmount = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidGift"]);
                        pGiftCardTip = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["PaidGiftTip"]);
                        pGiftCardTax = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["Tax"]);
                        // The gift card query is a subset of the main query, since it only adds
                        // PaidGift > 0, so these tickets are already counted in pNoOfInvoices.
                    }
                    else
                    {
                        // Clearing pGiftCardTax matters because it is not part of the reset block
                        // above and would otherwise keep the previous run's value.
                        pGiftCardAmount = 0;
                        pGiftCardTip = 0;
                        pGiftCardTax = 0;
                    }

                    // Counts only the tickets with OrderType 1 in the same window and status
                    // filter; the result is subtracted in the customer count below.
                    SqlCommand cmdNoOfCustomers = new SqlCommand($" select Count(*) as NoOfInvoices" +
                        $" from Orders" +
                        $" where PaidDate Between @dtFrom and @dtTo" +
                        $" and Status != 1 And Status != 99 And Status != 87 " + 
                        $"And OrderType = 1 ", conn)
                    { CommandType = CommandType.Text };
                    cmdNoOfCustomers.Parameters.AddWithValue("@dtFrom", dtFrom);
                    cmdNoOfCustomers.Parameters.AddWithValue("@dtTo", dtTo);
                    SqlDataAdapter adapNoOfCustomers = new SqlDataAdapter(cmdNoOfCustomers);
                    dsOrder = new DataSet();
                    // After this Fill, dsOrder holds only the single NoOfInvoices column of this
                    // count, and it is still the table that the label step reads further down.
                    adapNoOfCustomers.Fill(dsOrder);
                    // Customer count is the sum of Seats plus one per ticket, minus one per ticket
                    // whose OrderType is 1. Example: 40 seats, 25 tickets, 10 of type 1 gives 40 +
                    // 25 - 10 = 55. pNoOfInvoices already includes the gift card tickets from the
                    // main query.
                    pNoOfCustomers = (Convert.ToInt32(pNoOfCustomers) + Convert.ToInt32(pNoOfInvoices) - Convert.ToInt32(dsOrder.Tables[0].Rows[0]["NoOfInvoices"])).ToString();

                    conn.Close();
                    // The remaining queries go through SqlServerDB.GetDataSet with plain SQL text
                    // rather than the parameterized commands used for Orders.
                    SqlServerDB mDB2 = new SqlServerDB();

                    // Refund
                    string sql = "Select PayType, SUM(Paid) as RefundWithTax, SUM(Other4) as RefundBeforeTax, Sum(Other5) as RefundTax from PayHistory " +
                    "Where  Active = 'true' AND  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                        " AND  (Ext1 = '87' OR Ext1 = '88' OR Ext1 = '89')  Group By PayType";
                    // Dates are concatenated into the SQL text using DateTime's default string
                    // form for the current culture, so the database must be able to parse that
                    // text; rows are grouped so each PayType gives one row of refund sums.
                    DataSet ds = mDB2.GetDataSet(sql);

                    // GROUP BY returns no rows when nothing matched, so an empty table is the
                    // usual no-refund case and goes to the else branch that zeroes every refund
                    // field.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is checked for NULL; when it is NULL all three totals
                        // are zeroed and the per-type loop is skipped, leaving the per-type fields
                        // at their reset values.
                        if (ds.Tables[0].Rows[0]["RefundWithTax"] is System.DBNull)
                        {
                            pRefundTotalWithTax = 0;
                            pRefundTotalBeforeTax = 0;
                            pRefundTax = 0;
                        }
                        else
                        {
                            // Cash, card and check each take a single row's values by assignment,
                            // while the other buckets add, so with GROUP BY each PayType still
                            // contributes exactly once.
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // A NULL PayType makes Convert.ToInt16 throw, which ends the whole
                                // build in the catch.
                                switch (Convert.ToInt16(ds.Tables[0].Rows[i]["PayType"]))
                                {
                                    case 1:
                                        pCashRefundWithTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                        pCashRefundBeforeTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pCashRefundTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        break;
                                    case 2:
                                        pCCardRefundWithTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                        pCCardRefundBeforeTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pCCardRefundTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        break;
                                    case 3:
                                        pCheckRefundWithTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                        pCheckRefundBeforeTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                        pCheckRefundTax = Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        break;
                                    default:
                                        // PayTypes 31 to 34 form the other-pay refund bucket that
                                        // is later added to pOtherPayAmount; every remaining
                                        // PayType goes to the general other-refund bucket, which
                                        // only feeds the overall totals.
                                        if (Convert.ToInt16(ds.Tables[0].Rows[i]["PayType"]) >= 31 && Convert.ToInt16(ds.Tables[0].Rows[i]["PayType"]) <= 34)
                                        {
                                            // Each group adds its value, so when several PayTypes
                                            // fall in the same bucket, their amounts are summed.
                                            pOtherPayRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                            pOtherPayRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                            pOtherPayRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        }
                                        else
                                        {
                                            pOtherRefundWithTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundWithTax"]);
                                            pOtherRefundBeforeTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundBeforeTax"]);
                                            pOtherRefundTax += Convert.ToDecimal(ds.Tables[0].Rows[i]["RefundTax"]);
                                        }
                                        break;
                                }
                            }
                            // Each overall total is the sum of all five buckets; pRefundTax is
                            // then rounded to two decimals and subtracted from pTaxAmount, so a
                            // tax of 150.00 with a refund tax of 3.456 becomes 150.00 - 3.46 =
                            // 146.54.
                            pRefundTotalWithTax = pCashRefundWithTax + pCCardRefundWithTax + pCheckRefundWithTax + pOtherRefundWithTax + pOtherPayRefundWithTax;
                            pRefundTotalBeforeTax = pCashRefundBeforeTax + pCCardRefundBeforeTax + pCheckRefundBeforeTax + pOtherRefundBeforeTax + pOtherPayRefundBeforeTax;
                            pRefundTax = pCashRefundTax + pCCardRefundTax + pCheckRefundTax + pOtherRefundTax + pOtherPayRefundTax;
                        }
                    }
                    else
                    {
                        // Chained assignment zeroes all six fields of each group in one statement,
                        // matching the reset block so nothing from an earlier run survives.
                        pRefundTotalWithTax = pCashRefundWithTax = pCCardRefundWithTax = pCheckRefundWithTax = pOtherRefundWithTax = pOtherPayRefundWithTax = 0;
                        pRefundTotalBeforeTax = pCashRefundBeforeTax = pCCardRefundBeforeTax = pCheckRefundBeforeTax = pOtherRefundBeforeTax = pOtherPayRefundBeforeTax = 0;
                        pRefundTax = pCashRefundTax = pCCardRefundTax = pCheckRefundTax = pOtherRefundTax = pOtherPayRefundTax = 0;
                    }

                    // Tax adjusted by Refund Tax
                    pTaxAmount = pTaxAmount - Math.Round(pRefundTax, 2);

                    // Other Pay
                    sql = "Select PayType, SUM(Paid) as OtherPayTotal from PayHistory " +
                        "Where  Active = 'true' AND  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                        " AND  ( PayType >= 31 AND PayType <= 34)  Group By PayType";
                    // This sum has no Ext1 filter, so it covers every active PayHistory row of
                    // types 31 to 34 in the window, grouped so each type gives one row.
                    ds = mDB2.GetDataSet(sql);
                    // Active PaymentType entries are sorted by DisplayOrder; the count of this
                    // whole list, not just the slot entries, decides later which report class is
                    // used.
                    var otherPayType = Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType" && x.Active == true).OrderBy(x => x.DisplayOrder).ToList();
                    for (int it = 0; it < otherPayType.Count; it++)
                    {
                        // DisplayOrder 6 to 9 names slots 1 to 4, and the amount loop below fills
                        // the same slots from PayType 31 to 34, so the two settings must line up;
                        // entries with any other DisplayOrder are ignored and an unfilled slot
                        // keeps an empty name.
                        switch (otherPayType[it].DisplayOrder)
                        {
                            case 6:
                                pOtherPay1Name = otherPayType[it].Name.Trim();
                                break;
                            case 7:
                                pOtherPay2Name = otherPayType[it].Name.Trim();
                                break;
                            case 8:
                                pOtherPay3Name = otherPayType[it].Name.Trim();
                                break;
                            case 9:
                                pOtherPay4Name = otherPayType[it].Name.Trim();
                                break;
                        }
                    }

                    // A PayType with no rows leaves its slot amount at the 0 set in the reset
                    // block.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            switch (Convert.ToInt16(ds.Tables[0].Rows[i]["PayType"]))
                            {
                                case 31:
                                    pOtherPay1Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                                    break;
                                case 32:
                                    pOtherPay2Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                                    break;
                                case 33:
                                    pOtherPay3Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                                    break;
                                case 34:
                                    pOtherPay4Amount = Convert.ToDecimal(ds.Tables[0].Rows[i]["OtherPayTotal"]);
                                    break;
                            }
                        }
                    }

                    // Void
                    sql = "Select SUM(Paid) as VoidTotal from PayHistory " +
                        "Where  Active = 'true' AND  CreateDate Between  '" + dtFrom + "' and '" + dtTo + "' " +
                        " AND  Ext1 = '99' ";
                    // As an aggregate without GROUP BY this returns one row whose VoidTotal is
                    // NULL when no row has Ext1 '99'; the NULL case is mapped to 0.
                    ds = mDB2.GetDataSet(sql);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["VoidTotal"] is System.DBNull)
                        {
                            pVoidTotal = 0;
                        }
                        else
                        {
                            pVoidTotal = Convert.ToDecimal(ds.Tables[0].Rows[0]["VoidTotal"]);
                        }
                    }

                    // Refunds with tax are added to the matching payment totals as stored, so the
                    // sign kept in PayHistory decides whether a refund lowers them; a cash total
                    // of 500 with a refund stored as -20 becomes 480.
                    pCashPayAmount = pCashPayAmount + pCashRefundWithTax;
                    pCCardPayAmount = pCCardPayAmount + pCCardRefundWithTax;
                    pCheckPayAmount = pCheckPayAmount + pCheckRefundWithTax;
                    pOtherPayAmount = pOtherPayAmount + pOtherPayRefundWithTax;

                    // Tips include gift card tips, but pTotalPayAmount on the next line leaves
                    // gift card payments out.
                    pTotalPayTip = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;
                    pTotalPayAmount = pCashPayAmount + pCCardPayAmount + pCheckPayAmount + pOtherPayAmount;
                    // Gift card payments are taken out of the order amount here; for example an
                    // Amount of 1000 with 100 paid by gift card gives 900.
                    pGrossSalesAmount = pAmount - pGiftCardAmount;
                    // The discount is already negative, so it lowers the result; continuing the
                    // example, a discount of -20 and a RefundBeforeTax of -30 give 900 - 20 - 30 =
                    // 850.
                    pNetSalesAmount = pGrossSalesAmount + pDiscountTotal + pRefundTotalBeforeTax;
                    // Same formula as pTotalPayTip, kept as a separate field because the report
                    // takes both values.
                    pTipTotal = pCashPayTip + pCCardPayTip + pCheckPayTip + pGiftCardTip + pOtherPayTip;
                    pServiceFee = pDeliveryFee + pTakeoutCharge;
                    // Continuing the example with tax 70, tips 60 and fees 15, the amount
                    // collected is 850 + 70 + 60 + 15 = 995.
                    pAmtCollect = pNetSalesAmount + pTaxAmount + pTipTotal + pServiceFee;

                    // pNoOfInvoices comes from Count(*) or the reset "0", so it always parses as
                    // an integer here.
                    int noOfInvoices = Convert.ToInt32(pNoOfInvoices);
                    // A day with no tickets divides by 1 instead of 0, so the average equals
                    // pAmtCollect, which is 0 unless refunds or voids dated that day add to it.
                    if (noOfInvoices == 0)
                        noOfInvoices = 1;
                    // Decimal division with no rounding here; for example 995 over 20 tickets
                    // gives 49.75, and currency formatting rounds the printed value.
                    pAveTicketAmount = pAmtCollect / noOfInvoices;

                    // Active SetLabel dictionary entries, ordered by DisplayOrder, make up the
                    // label list shown on the report.
                    labelList = Global.pos.dictionaryList.Where(x => x.GroupName == "SetLabel" && x.Active == true).OrderBy(x => x.DisplayOrder).ToList();
                    // The dictionary entries are shared objects in Global.pos, so setting Price
                    // here also changes them for any other code reading that list; zeroing them
                    // first keeps prices from an earlier run.
                    labelList.ForEach(x => x.Price = 0);

                    // Label prices are filled only when the current dsOrder table has both LabelID
                    // and Subtotal columns; otherwise every label stays at 0.
                    if (dsOrder.Tables[0].Rows.Count > 0 && dsOrder.Tables[0].Columns.Contains("LabelID") && dsOrder.Tables[0].Columns.Contains("Subtotal"))
                    {
                        foreach (DataRow dr4 in dsOrder.Tables[0].Rows)
                        {
                            foreach (CDictionary cd in labelList)
                            {
                                if (cd.ID.ToString() == dr4["LabelID"].ToString())
                                    cd.Price = Convert.ToDecimal(dr4["Subtotal"].ToString());
                            }
                        }
                    }

                    // Keeps only labels that received a positive subtotal, so labels with no
                    // matching row, or a zero or negative subtotal, are left off the report.
                    labelList = labelList.Where(x => x.Price > 0).ToList();

                    // Any active PaymentType entry selects the report that also lists other-pay
                    // figures and the four named slots; with none, the simpler report without them
                    // is used.
                    if (otherPayType.Count > 0)
                    {
                        var rptSummary = new View.Report.SalesSummaryOthers();
                        // Hidden parameters keep the DevExpress report from showing its parameter
                        // panel, since all values are supplied through InitData.
                        foreach (var p in rptSummary.Parameters) { p.Visible = false; }
                        // Util.minusFormat is a shared NumberFormatInfo, and pattern 1 prints
                        // negative currency with a leading minus sign, like -$5.00; the setting
                        // stays in place for other code that uses the same format object.
                        Util.minusFormat.CurrencyNegativePattern = 1;
                        // Arguments are positional strings, so their order must match the InitData
                        // signature exactly; the tip and total fields that are never computed here
                        // pass their reset value of 0 or whatever value the field already holds.
                        rptSummary.InitData(
                                            txtFromText,
                                            txtToText,
                                            DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(),
                                            pGrossSalesAmount.ToString("C", Util.minusFormat),
                                            pGrossSalesTip.ToString("C", Util.minusFormat),
                                            pGrossSalesTotal.ToString("C", Util.minusFormat),
                                            pTaxAmount.ToString("C", Util.minusFormat),
                                            pTaxTip.ToString("C", Util.minusFormat),
                                            pTaxTotal.ToString("C", Util.minusFormat),
                                            pGiftCardAmount.ToString("C", Util.minusFormat),
                                            pGiftCardTip.ToString("C", Util.minusFormat),
                                            pGiftCardTotal.ToString("C", Util.minusFormat),
                                            pNetSalesAmount.ToString("C", Util.minusFormat),
                                            pNetSalesTip.ToString("C", Util.minusFormat),
                                            pNetSalesTotal.ToString("C", Util.minusFormat),
                                            pCashPayAmount.ToString("C", Util.minusFormat),
                                            pCashPayTip.ToString("C", Util.minusFormat),
                                            pCashPayTotal.ToString("C", Util.minusFormat),
                                            pCCardPayAmount.ToString("C", Util.minusFormat),
                                            pCCardPayTip.ToString("C", Util.minusFormat),
                                            pCCardPayTotal.ToString("C", Util.minusFormat),
                                            pCheckPayAmount.ToString("C", Util.minusFormat),
                                            pCheckPayTip.ToString("C", Util.minusFormat),
                                            pCheckPayTotal.ToString("C", Util.minusFormat),
                                            pTotalPayAmount.ToString("C", Util.minusFormat),
                                            pTotalPayTip.ToString("C", Util.minusFormat),
                                            pTotalPayTotal.ToString("C", Util.minusFormat),
                                            pDiscountTotal.ToString("C", Util.minusFormat),
                                            pRefundTotalBeforeTax.ToString("C", Util.minusFormat),
                                            pTipTotal.ToString("C", Util.minusFormat),
                                            pTakeoutCharge.ToString("C", Util.minusFormat),
                                            pDeliveryFee.ToString("C", Util.minusFormat),
                                            pServiceFee.ToString("C", Util.minusFormat),
                                            pAmtCollect.ToString("C", Util.minusFormat),
                                            pVoidTotal.ToString("C", Util.minusFormat),
                                            pCashRefundWithTax.ToString("C", Util.minusFormat),
                                            pCCardRefundWithTax.ToString("C", Util.minusFormat),
                                            pCheckRefundWithTax.ToString("C", Util.minusFormat),
                                            pOtherPayAmount.ToString("C", Util.minusFormat),
                                            pOtherPayTip.ToString("C", Util.minusFormat),
                                            pOtherPayRefundWithTax.ToString("C", Util.minusFormat),
                                            pOtherPay1Name, pOtherPay1Amount.ToString("C", Util.minusFormat),
                                            pOtherPay2Name, pOtherPay2Amount.ToString("C", Util.minusFormat),
                                            pOtherPay3Name, pOtherPay3Amount.ToString("C", Util.minusFormat),
                                            pOtherPay4Name, pOtherPay4Amount.ToString("C", Util.minusFormat),
                                            pGiftCardTax.ToString("C", Util.minusFormat),
                                            pDiningTotal.ToString("C", Util.minusFormat),
                                            pTakeoutTotal.ToString("C", Util.minusFormat),
                                            pQuickTotal.ToString("C", Util.minusFormat),
                                            pDeliveryTotal.ToString("C", Util.minusFormat),
                                            pBarTotal.ToString("C", Util.minusFormat),
                                            pNoOfCustomers,
                                            pNoOfInvoices,
                                            pAveTicketAmount.ToString("C", Util.minusFormat),
                                            labelList
                                            );

                        // Letter paper is set before CreateDocument so the pages are laid out at
                        // that size.
                        rptSummary.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                        // Builds the report pages from the data given to InitData; the export call
                        // below writes those pages to sPath.
                        rptSummary.CreateDocument();

                        // Exact, case-sensitive comparison; the same format value also chose the
                        // file's extension above.
                        if (Store.EmailReportExportFormat == "PDF")
                        {
                            rptSummary.ExportToPdf(sPath);
                        }
                        else if (Store.EmailReportExportFormat == "XLS")
                        {
                            rptSummary.ExportToXls(sPath);
                        }
                    }
                    else
                    {
                        // Takes a shorter argument list without the other-pay values, slot names,
                        // gift card tax, order-type totals or the four named slots.
                        var rptSummary = new View.Report.SalesSummaryNew();
                        foreach (var p in rptSummary.Parameters) { p.Visible = false; }

                        // Same shared negative pattern as the other branch, set again here because
                        // only one branch runs.
                        Util.minusFormat.CurrencyNegativePattern = 1;

                        // The positional argument order must match this report's own InitData
                        // signature, which differs from the other report's.
                        rptSummary.InitData(
                                    txtFromText,
                                    txtToText,
                                    DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(),
                                    pGrossSalesAmount.ToString("C", Util.minusFormat),
                                    pGrossSalesTip.ToString("C", Util.minusFormat),
                                    pGrossSalesTotal.ToString("C", Util.minusFormat),
                                    pTaxAmount.ToString("C", Util.minusFormat),
                                    pTaxTip.ToString("C", Util.minusFormat),
                                    pTaxTotal.ToString("C", Util.minusFormat),
                                    pGiftCardAmount.ToString("C", Util.minusFormat),
                                    pGiftCardTip.ToString("C", Util.minusFormat),
                                    pGiftCardTotal.ToString("C", Util.minusFormat),
                                    pNetSalesAmount.ToString("C", Util.minusFormat),
                                    pNetSalesTip.ToString("C", Util.minusFormat),
                                    pNetSalesTotal.ToString("C", Util.minusFormat),
                                    pCashPayAmount.ToString("C", Util.minusFormat),
                                    pCashPayTip.ToString("C", Util.minusFormat),
                                    pCashPayTotal.ToString("C", Util.minusFormat),
                                    pCCardPayAmount.ToString("C", Util.minusFormat),
                                    pCCardPayTip.ToString("C", Util.minusFormat),
                                    pCCardPayTotal.ToString("C", Util.minusFormat),
                                    pCheckPayAmount.ToString("C", Util.minusFormat),
                                    pCheckPayTip.ToString("C", Util.minusFormat),
                                    pCheckPayTotal.ToString("C", Util.minusFormat),
                                    pTotalPayAmount.ToString("C", Util.minusFormat),
                                    pTotalPayTip.ToString("C", Util.minusFormat),
                                    pTotalPayTotal.ToString("C", Util.minusFormat),
                                    pDiscountTotal.ToString("C", Util.minusFormat),
                                    pRefundTotalBeforeTax.ToString("C", Util.minusFormat),
                                    pTipTotal.ToString("C", Util.minusFormat),
                                    pTakeoutCharge.ToString("C", Util.minusFormat),
                                    pDeliveryFee.ToString("C", Util.minusFormat),
                                    pServiceFee.ToString("C", Util.minusFormat),
                                    pAmtCollect.ToString("C", Util.minusFormat),
                                    pVoidTotal.ToString("C", Util.minusFormat),
                                    pCashRefundWithTax.ToString("C", Util.minusFormat),
                                    pCCardRefundWithTax.ToString("C", Util.minusFormat),
                                    pCheckRefundWithTax.ToString("C", Util.minusFormat),
                                    pNoOfCustomers,
                                    pNoOfInvoices,
                                    pAveTicketAmount.ToString("C", Util.minusFormat),
                                    labelList
                                    );

                        // Same page setup and export as the other branch, so both reports give the
                        // same file format for the same setting.
                        rptSummary.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                        rptSummary.CreateDocument();

                        // Writes to the same sPath that emailSummaryName already points to.
                        if (Store.EmailReportExportFormat == "PDF")
                        {
                            rptSummary.ExportToPdf(sPath);
                        }
                        else if (Store.EmailReportExportFormat == "XLS")
                        {
                            rptSummary.ExportToXls(sPath);
                        }
                    }
                                       
                }
                catch (Exception ex)
                {
                    // Clearing the flag marks the report as not ready, while emailSummaryName
                    // keeps the path set before the build.
                    emailReady = false;
                    // Only the exception message is shown, in a modal box that blocks this thread
                    // until it is dismissed.
                    MessageBox.Show(" createEmailSalesSummary : " + ex.Message.ToString());
                }
            }
    }
}
