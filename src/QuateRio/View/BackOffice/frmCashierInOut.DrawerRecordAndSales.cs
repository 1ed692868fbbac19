/*
 * Runs the cashier drawer screen for one station and one day. It loads that day's cash-in/cash-out
 * record and shows its counts and totals. For a drawer still open, it recomputes sales since
 * cash-in from paid orders and pay history. A date or station change first runs
 * checkInOutMixEmployee, which sets the shared cashier field, and then fillData, which copies that
 * record to the controls. fillData may then call getTodaysPayment, which fills the p* running
 * totals, and calculateDifference, which reads those totals to overwrite the sales labels, so this
 * call order must be kept.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Twilio;
using System.Net.Http;

namespace QuateRio.View.BackOffice
{
    public partial class frmCashierInOut : Form
    {
        /// <summary>
        /// Returns 0 when the selected date is before year 2000, 1 when the station has no active
        /// record that day, and 2 when one or more records were found. Callers store the result in
        /// InOrOut and then call fillData, which needs the cashier field this method sets.
        /// </summary>
        int checkInOutMixEmployee()
        {
            int nRes = 1;
            DateTime SelectedDate = SelectedDateTime;
            // Dates before 2000 count as unset, so the method returns before the labels are
            // cleared or anything is queried.
            if (SelectedDate.Year < 2000)
            {
                return 0;
            }
            lblDateIn.Text = "";
            lblDateOut.Text = "";
            try
            {
                SqlServerDB localDB = new SqlServerDB();
                // t1 is the last second of the selected day and t2 its midnight, so for the 5th
                // the query takes InDate from 00:00:00 to 23:59:59 that day.
                DateTime t1 = new DateTime(SelectedDate.Year, SelectedDate.Month, SelectedDate.Day, 23, 59, 59);
                DateTime t2 = new DateTime(SelectedDate.Year, SelectedDate.Month, SelectedDate.Day, 0, 0, 0);

                int stationNo;
                // If the combo text is not a number, TryParse leaves stationNo at 0 and the query
                // looks for station 0.
                int.TryParse(cbStationNo.Text.Trim(), out stationNo);
                // Newest cash-in comes first, so Rows[0] is always the latest record of the day.
                string strSql = " Select * From Cashier Where  Active = 'true' AND StationNo = " + stationNo + " And InDate  <= '" + t1 + "' And InDate >= '" + t2 + "' Order By InDate Desc";

                var dsCashierInOut = localDB.GetDataSet(strSql);
                int iMax = dsCashierInOut.Tables[0].Rows.Count;
                bool bSame = false;
                if (dsCashierInOut.Tables[0].Rows.Count > 0)
                {
                    // The query already limits InDate to one calendar day, so two rows always
                    // share a short date. bSame is therefore true whenever two or more rows come
                    // back.
                    if (dsCashierInOut.Tables[0].Rows.Count > 1)
                    {
                        DateTime d1 = Convert.ToDateTime(dsCashierInOut.Tables[0].Rows[0]["InDate"]);
                        DateTime d2 = Convert.ToDateTime(dsCashierInOut.Tables[0].Rows[1]["InDate"]);
                        if (d1.ToShortDateString() == d2.ToShortDateString())
                        {
                            bSame = true;
                        }
                    }
                    // Only a single row reaches this branch, since any multi-row result sets bSame
                    // and goes to the dialog below.
                    if (dsCashierInOut.Tables[0].Rows.Count == 1 || !bSame)
                    {
                        cashier = new Cashier();
                        // The label is built from the newly created Cashier before the row's
                        // values are copied in. fillData rebuilds it afterwards from the filled
                        // record.
                        lblDateIn.Text = cashier.InDateH2 + " /" + cashier.InCashierName;
                        if (cashier.InCashierName == "")
                        {
                            lblDateIn.Text = "Not cashiered-in";
                        }
                        cashier.ID = Convert.ToInt32(dsCashierInOut.Tables[0].Rows[0]["ID"]);
                        cashier.InDate = Convert.ToDateTime(dsCashierInOut.Tables[0].Rows[0]["InDate"]);
                        // Each count column goes through Convert.ToInt16, so a NULL or an
                        // out-of-range value throws. The catch below then leaves nRes at 1.
                        cashier.InEmployeeID = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["InEmployeeID"]);
                        cashier.In1C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In1C"]);
                        cashier.In5C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In5C"]);
                        cashier.In10C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In10C"]);
                        cashier.In25C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In25C"]);
                        cashier.In50C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In50C"]);
                        cashier.In100C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In100C"]);
                        cashier.In1D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In1D"]);
                        cashier.In2D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In2D"]);
                        cashier.In5D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In5D"]);
                        cashier.In10D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In10D"]);
                        cashier.In20D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In20D"]);
                        cashier.In50D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In50D"]);
                        cashier.In100D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["In100D"]);
                        cashier.InAmount = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["InAmount"]);
                        cashier.InManualTotal = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["InManualTotal"]);

                        lblDateOut.Text = cashier.OutDateH2 + " /" + cashier.OutCashierName;
                        if (cashier.OutCashierName == "")
                        {
                            lblDateOut.Text = "Not cashiered-out";
                        }
                        cashier.OutDate = Convert.ToDateTime(dsCashierInOut.Tables[0].Rows[0]["OutDate"]);
                        cashier.OutEmployeeID = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["OutEmployeeID"]);
                        cashier.Out1C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out1C"]);
                        cashier.Out5C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out5C"]);
                        cashier.Out10C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out10C"]);
                        cashier.Out25C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out25C"]);
                        cashier.Out50C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out50C"]);
                        cashier.Out100C = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out100C"]);
                        cashier.Out1D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out1D"]);
                        cashier.Out2D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out2D"]);
                        cashier.Out5D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out5D"]);
                        cashier.Out10D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out10D"]);
                        cashier.Out20D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out20D"]);
                        cashier.Out50D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out50D"]);
                        cashier.Out100D = Convert.ToInt16(dsCashierInOut.Tables[0].Rows[0]["Out100D"]);
                        cashier.OutAmount = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["OutAmount"]);
                        cashier.OutCheck = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["OutCheck"]);
                        cashier.OutCreditCard = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["OutCreditCard"]);
                        cashier.OutManualTotal = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["OutManualTotal"]);
                        // The sales and ExtMoney columns may be NULL and fall back to 0, unlike
                        // the count columns above.
                        if (Convert.Equals(dsCashierInOut.Tables[0].Rows[0]["SalesCashAmount"], DBNull.Value))
                        {
                            cashier.SalesCashAmount = 0;
                        }
                        else
                        {
                            cashier.SalesCashAmount = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["SalesCashAmount"]);
                        }
                        if (Convert.Equals(dsCashierInOut.Tables[0].Rows[0]["SalesCardAmount"], DBNull.Value))
                        {
                            cashier.SalesCardAmount = 0;
                        }
                        else
                        {
                            cashier.SalesCardAmount = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["SalesCardAmount"]);
                        }
                        if (Convert.Equals(dsCashierInOut.Tables[0].Rows[0]["SalesCheckAmount"], DBNull.Value))
                        {
                            cashier.SalesCheckAmount = 0;
                        }
                        else
                        {
                            cashier.SalesCheckAmount = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["SalesCheckAmount"]);
                        }
                        if (Convert.Equals(dsCashierInOut.Tables[0].Rows[0]["ExtMoney1"], DBNull.Value))
                        {
                            cashier.ExtMoney1 = 0;
                        }
                        else
                        {
                            cashier.ExtMoney1 = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["ExtMoney1"]);
                        }
                        if (Convert.Equals(dsCashierInOut.Tables[0].Rows[0]["ExtMoney2"], DBNull.Value))
                        {
                            cashier.ExtMoney2 = 0;
                        }
                        else
                        {
                            cashier.ExtMoney2 = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["ExtMoney2"]);
                        }
                        if (Convert.Equals(dsCashierInOut.Tables[0].Rows[0]["ExtMoney3"], DBNull.Value))
                        {
                            cashier.ExtMoney3 = 0;
                        }
                        else
                        {
                            cashier.ExtMoney3 = Convert.ToDecimal(dsCashierInOut.Tables[0].Rows[0]["ExtMoney3"]);
                        }
                    }
                    else if (dsCashierInOut.Tables[0].Rows.Count >= 1)
                    {
                        dlgCashierInOut dlg = new dlgCashierInOut();
                        dlg.CashierInOutHistory = dsCashierInOut;
                        dlg.ShowDialog();
                        // If the dialog returns no record, cashier keeps its earlier value and the
                        // labels stay blank from the clearing above.
                        if (dlg.CashierInOut != null)
                        {
                            cashier = (Cashier)dlg.CashierInOut;
                            lblDateIn.Text = cashier.InDateH2 + " /" + cashier.InCashierName;
                            lblDateOut.Text = cashier.OutDateH2 + " /" + cashier.OutCashierName;
                            if (cashier.InCashierName == "")
                            {
                                lblDateIn.Text = "Not cashiered-in";
                            }
                            if (cashier.OutCashierName == "")
                            {
                                lblDateOut.Text = "Not cashiered-out";
                            }
                        }
                    }
                    // Set for any found record, including a dialog that was closed without a
                    // choice.
                    nRes = 2;
                }
                else
                {
                    // With no record, a blank Cashier is built with ID -1 and employee IDs -1, and
                    // both dates are set to the selected date. Fields not assigned here, such as
                    // the sales amounts, keep the Cashier defaults.
                    cashier = new Cashier();
                    cashier.ID = -1;
                    cashier.InDate = SelectedDateTime;
                    cashier.InEmployeeID = -1;
                    cashier.In1C = 0;
                    cashier.In5C = 0;
                    cashier.In10C = 0;
                    cashier.In25C = 0;
                    cashier.In50C = 0;
                    cashier.In100C = 0;
                    cashier.In1D = 0;
                    cashier.In2D = 0;
                    cashier.In5D = 0;
                    cashier.In10D = 0;
                    cashier.In20D = 0;
                    cashier.In50D = 0;
                    cashier.In100D = 0;
                    cashier.InAmount = 0;
                    cashier.InManualTotal = 0;

                    cashier.OutDate = SelectedDateTime;
                    cashier.OutEmployeeID = -1;
                    cashier.Out1C = 0;
                    cashier.Out5C = 0;
                    cashier.Out10C = 0;
                    cashier.Out25C = 0;
                    cashier.Out50C = 0;
                    cashier.Out100C = 0;
                    cashier.Out1D = 0;
                    cashier.Out2D = 0;
                    cashier.Out5D = 0;
                    cashier.Out10D = 0;
                    cashier.Out20D = 0;
                    cashier.Out50D = 0;
                    cashier.Out100D = 0;
                    cashier.OutAmount = 0;
                    return 1;

                }
            }
            catch (Exception ex)
            {
                // Any exception is shown, and the method returns nRes, which is still 1 at that
                // point.
                MessageBox.Show(ex.Message);
            }
            return nRes;

        }
        /// <summary>
        /// Copies the shared cashier record into the cash-in boxes (t*) and cash-out boxes (to*)
        /// and the summary labels, so cashier must already be set. If the drawer is not yet
        /// cashiered out and was opened within the last 30 days, the stored sales figures are then
        /// replaced by live figures from getTodaysPayment and calculateDifference.
        /// </summary>
        private void fillData()
        {
            lblDateIn.Text = cashier.InDateH2 + " /" + cashier.InCashierName;
            if (cashier.InCashierName == "")
            {
                lblDateIn.Text = "Not cashiered-in";
            }

            t1.Text = cashier.In1C.ToString();
            t5.Text = cashier.In5C.ToString();
            t10.Text = cashier.In10C.ToString();
            t25.Text = cashier.In25C.ToString();
            t50.Text = cashier.In50C.ToString();
            t100C.Text = cashier.In100C.ToString();
            // The dollar boxes are named in cents: t100 shows In1D, t1000 shows In10D and t10000
            // shows In100D.
            t100.Text = cashier.In1D.ToString();
            t200.Text = cashier.In2D.ToString();
            t500.Text = cashier.In5D.ToString();
            t1000.Text = cashier.In10D.ToString();
            t2000.Text = cashier.In20D.ToString();
            t5000.Text = cashier.In50D.ToString();
            t10000.Text = cashier.In100D.ToString();
            tTotal.Text = cashier.InAmount.ToString("C");
            lManualIn.Text = cashier.InManualTotal.ToString("C");
            lblDateOut.Text = cashier.OutDateH2 + " /" + cashier.OutCashierName;
            if (cashier.OutCashierName == "")
            {
                lblDateOut.Text = "Not cashiered-out";
            }

            to1.Text = cashier.Out1C.ToString();
            to5.Text = cashier.Out5C.ToString();
            to10.Text = cashier.Out10C.ToString();
            to25.Text = cashier.Out25C.ToString();
            to50.Text = cashier.Out50C.ToString();
            to100C.Text = cashier.Out100C.ToString();
            // The cash-out boxes follow the same cents naming as the cash-in boxes, so to100 shows
            // Out1D.
            to100.Text = cashier.Out1D.ToString();
            to200.Text = cashier.Out2D.ToString();
            to500.Text = cashier.Out5D.ToString();
            to1000.Text = cashier.Out10D.ToString();
            to2000.Text = cashier.Out20D.ToString();
            to5000.Text = cashier.Out50D.ToString();
            to10000.Text = cashier.Out100D.ToString();
            lManualOut.Text = cashier.OutManualTotal.ToString("C");

            toCard.Text = cashier.OutCreditCard.ToString("C");
            toCheck.Text = cashier.OutCheck.ToString("C");
            // calculateDifference later parses loTotal back into cashier.OutAmount after removing
            // the "$" sign.
            loTotal.Text = cashier.OutAmount.ToString("C");

            // Pattern 1 formats negatives with a leading minus before the symbol, for example
            // -$5.00. The setting stays on the shared Util.minusFormat for every later use.
            Util.minusFormat.CurrencyNegativePattern = 1;
            lblCashPay.Text = cashier.SalesCashAmount.ToString("C", Util.minusFormat);
            lblCashPayTip.Text = cashier.ExtMoney2.ToString("C", Util.minusFormat);
            lblCashTotal.Text = (cashier.SalesCashAmount + cashier.ExtMoney2).ToString("C", Util.minusFormat);

            lblCardPay.Text = cashier.SalesCardAmount.ToString("C", Util.minusFormat);
            lblCardPayTip.Text = cashier.ExtMoney3.ToString("C", Util.minusFormat);
            lblCardTotal.Text = (cashier.SalesCardAmount + cashier.ExtMoney3).ToString("C", Util.minusFormat);

            lblCheckPay.Text = cashier.SalesCheckAmount.ToString("C", Util.minusFormat);
            // Expected cash is the opening amount plus cash sales plus ExtMoney2. For example, 100
            // + 250 + 20 gives $370.00.
            lblExpectedCash.Text = (cashier.InAmount + cashier.SalesCashAmount + cashier.ExtMoney2).ToString("C", Util.minusFormat);
            // The difference leaves out ExtMoney2. With OutAmount 360, InAmount 100 and cash sales
            // 250, it is 360 - 350 = $10.00.
            lblDifference.Text = (cashier.OutAmount - (cashier.InAmount + cashier.SalesCashAmount)).ToString("C", Util.minusFormat);
            lblPayout.Text = cashier.ExtMoney1.ToString("C", Util.minusFormat);

            // A date on or before 1 January 2000 marks a date that was never set.
            DateTime d1 = new DateTime(2000, 1, 1);

            // An unset OutDate means the drawer has not been cashiered out, so live figures are
            // worth computing.
            if (cashier.OutDate <= d1)
            { 
                // Live figures are only fetched for a cash-in within the last 30 days that has a
                // real date.
                if (cashier.InDate >= DateTime.Now.AddDays(-30) && cashier.InDate > d1)
                {
                    // getTodaysPayment sets dtFrom and dtTo again itself, so these assignments
                    // only matter to code that reads them before that call.
                    dtFrom = cashier.InDate;
                    dtTo = DateTime.Now;
                    getTodaysPayment();
                    calculateDifference();
                }
            }
        }
        private void disableOut()
        {
            // Disabling the tlOut container also disables every control inside it.
            tlOut.Enabled = false;
        }
        /// <summary>
        /// Rebuilds the p* totals for the station from cashier.InDate until one day after now. It
        /// first sums paid orders from the remote database and then the refund and payout rows from
        /// PayHistory, and calculateDifference reads the results. Errors are shown in a message box
        /// and leave the totals only partly filled.
        /// </summary>
        private void getTodaysPayment()
        {
            try
            {
                // Every total is zeroed first, so repeated calls do not add onto the previous run.
                pReportDate = 0;
                pGrossSalesAmount = 0;
                pGrossSalesTip = 0;
                pGrossSalesTotal = 0;
                pTaxAmount = 0;
                pTaxTip = 0;
                pTaxTotal = 0;
                pGiftCardAmount = 0;
                pGiftCardTip = 0;
                pGiftCardTotal = 0;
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
                pRefundCashTotal = 0;
                pTipTotal = 0;
                pTakeoutCharge = 0;
                pDeliveryFee = 0;

                dtFrom = cashier.InDate;
                dtTo = DateTime.Now;
                // Orders are read through the remote connection string, while PayHistory below
                // goes through SqlServerDB.
                SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                // Dates use an invariant ISO format, and the upper bound is now plus one day. Only
                // orders with Status 2 paid at this station count, and memos containing OnlinePaid
                // or SelfOrderPaid are left out. The station parameter is the trimmed combo text.
                SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand(
                    " select * from Orders " +
                    " where PaidDate Between '" + dtFrom.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtTo.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' " +
                    " and Status = 2 and PaidStationID = @stationNo"
                    + " and Memos Not like '%OnlinePaid%' and Memos Not like '%SelfOrderPaid%' "
                    + " order by  PaidDate "
                        , conn)
                    { CommandType = CommandType.Text }
                );
                adapter.SelectCommand.Parameters.AddWithValue("@stationNo", cbStationNo.Text.Trim());


                DataSet dsResultCashierDate = new DataSet();
                // Fill opens the closed connection itself and closes it again when done.
                adapter.Fill(dsResultCashierDate);
                if (dsResultCashierDate.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsResultCashierDate.Tables[0].Rows)
                    {
                        // Each column goes through Convert.ToDecimal, so a NULL in any order
                        // throws. Summing then stops and the message box below is shown.
                        pCashPayAmount = pCashPayAmount + Convert.ToDecimal(row["PaidCash"]);
                        pCCardPayAmount = pCCardPayAmount + Convert.ToDecimal(row["PaidCard"]);
                        pCheckPayAmount = pCheckPayAmount + Convert.ToDecimal(row["PaidCheck"]);
                        pCashPayTip = pCashPayTip + Convert.ToDecimal(row["PaidCashTip"]);
                        pCCardPayTip = pCCardPayTip + Convert.ToDecimal(row["PaidCardTip"]);
                        pCheckPayTip = pCheckPayTip + Convert.ToDecimal(row["PaidCheckTip"]);
                        pGiftCardAmount = pGiftCardAmount + Convert.ToDecimal(row["PaidGift"]);
                        pGiftCardTip = pGiftCardTip + Convert.ToDecimal(row["PaidGiftTip"]);
                        // Tax counts only the part above the gift-card payment. PaidGift 3 and Tax
                        // 5 add 2, while PaidGift 6 and Tax 5 add 0.
                        decimal d1 = Convert.ToDecimal(row["PaidGift"]);
                        decimal d2 = Convert.ToDecimal(row["Tax"]);
                        if (d1 >= d2) d2 = 0;
                        else d2 -= d1;
                        pTaxAmount = pTaxAmount + d2;
                        // This adds zero on every row, so pTaxTip stays 0.
                        pTaxTip = pTaxTip + Convert.ToDecimal("0.00");
                        pDiscountTotal += Convert.ToDecimal(row["DiscAmount"]);
                        pTakeoutCharge += Convert.ToDecimal(row["TakeoutCharge"]);
                        pDeliveryFee += Convert.ToDecimal(row["DeliveryFee"]);
                    }
                }
                conn.Close();
                SqlServerDB localDB = new SqlServerDB();
                int stationNo;
                int.TryParse(cbStationNo.Text.Trim(), out stationNo);
                // Sums Paid for each Ext1 code 87, 88 and 81, with PayType 1 and the same date
                // range and station. Each group returns one row.
                string strSql = "Select SUM(Paid) as RefundTotal, Ext1 from PayHistory " +
                                "Where  Active = 'true' AND  CreateDate Between  '" +
                                dtFrom.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + dtTo.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'  and StationID = " + stationNo + "" +
                                " AND  (Ext1 = '87' OR Ext1 = '88' OR Ext1 = '81')  AND  PayType = 1  Group By Ext1";
                var dsRefund = localDB.GetDataSet(strSql);
                // pPayoutTotal is reset here rather than with the other totals at the top.
                pPayoutTotal = 0;
                if (dsRefund.Tables[0].Rows.Count > 0)
                {
                    // Every code adds to pRefundCashTotal, and only code 81 also adds to
                    // pPayoutTotal. For example, 87 = 10 and 81 = 15 give refunds of 25 and a
                    // payout of 15.
                    for (int i = 0; i < dsRefund.Tables[0].Rows.Count; i++)
                    {
                        if (dsRefund.Tables[0].Rows[i]["RefundTotal"] is DBNull)
                        {
                            pRefundCashTotal += 0;
                        }
                        else
                        {
                            pRefundCashTotal += Convert.ToDecimal(dsRefund.Tables[0].Rows[i]["RefundTotal"]);
                        }
                        if (Convert.ToString(dsRefund.Tables[0].Rows[i]["Ext1"]) == "81")
                        {
                            pPayoutTotal += Convert.ToDecimal(dsRefund.Tables[0].Rows[i]["RefundTotal"]);
                        }
                    }
                }

                // Refunds come off the combined payments. For example, cash 300 + card 200 + check
                // 50 - refunds 25 = 525.
                pTotalPayAmount = pCashPayAmount + pCCardPayAmount + pCheckPayAmount - pRefundCashTotal;
                pTotalPayTip = pCashPayTip + pCCardPayTip + pCheckPayTip;
                pTotalPayTotal = pTotalPayAmount + pTotalPayTip;

                pGrossSalesAmount = pTotalPayAmount;
                // Gross tip adds the gift-card tip to the cash, card and check tips.
                pGrossSalesTip = pTotalPayTip + pGiftCardTip;
                pGrossSalesTotal = pGrossSalesAmount + pGrossSalesTip;
                pTaxTotal = pTaxAmount + pTaxTip;
                pGiftCardTotal = pGiftCardAmount + pGiftCardTip;

                // Cash total is cash paid minus all refund codes, for example 300 - 25 = 275. This
                // is the figure the expected-cash label uses.
                pCashPayTotal = pCashPayAmount - pRefundCashTotal;
                pCCardPayTotal = pCCardPayAmount;
                // pCheckPayTotal was zeroed at the start, so this equals pCheckPayAmount.
                pCheckPayTotal = pCheckPayAmount + pCheckPayTotal;

                // pNetSalesAmount is still 0 from the reset, so pNetSalesTotal equals the net tip.
                pNetSalesTip = pGrossSalesTip - pGiftCardTip;
                pNetSalesTotal = pNetSalesAmount + pNetSalesTip;

                pTipTotal = pTotalPayTip;
            }
            catch (Exception ex)
            {
                MessageBox.Show(" error : " + ex.Message.ToString());
            }
        }
 
        /// <summary>
        /// Takes OutAmount from the loTotal label and writes the cash, card, check, tip,
        /// expected-cash, difference and payout labels from the p* totals. It must run after
        /// getTodaysPayment so those totals are current. A parse failure shows the full exception.
        /// </summary>
        private void calculateDifference()
        {
            try
            {
                // OutAmount is parsed from the currency text that fillData put in loTotal, after
                // removing the "$" sign.
                cashier.OutAmount = Convert.ToDecimal(loTotal.Text.Replace("$", ""));
                if (loTotal.Text == "") loTotal.Text = "0.00";
                if (loCreditcard.Text == "") loCreditcard.Text = "0.00";
                if (loCheck.Text == "") loCheck.Text = "0.00";
                // The three box values are summed into d, but d is not used later in this method.
                decimal d = (Convert.ToDecimal(loTotal.Text.Replace("$", "")) +
                             Convert.ToDecimal(loCreditcard.Text.Replace("$", "")) +
                             Convert.ToDecimal(loCheck.Text.Replace("$", "")));

                Util.minusFormat.CurrencyNegativePattern = 1;
                lblCashPay.Text = pCashPayTotal.ToString("C", Util.minusFormat);
                lblCardPay.Text = pCCardPayTotal.ToString("C", Util.minusFormat);
                lblCheckPay.Text = pCheckPayTotal.ToString("C", Util.minusFormat);

                lblCashPayTip.Text = pCashPayTip.ToString("C", Util.minusFormat);
                lblCardPayTip.Text = pCCardPayTip.ToString("C", Util.minusFormat);

                // Cash total adds the cash tip to cash after refunds. For example, 275 + 20 gives
                // $295.00.
                lblCashTotal.Text = (pCashPayTotal + pCashPayTip).ToString("C", Util.minusFormat);
                lblCardTotal.Text = (pCCardPayTotal + pCCardPayTip).ToString("C", Util.minusFormat);
                // Expected cash adds the opening amount. For example, 100 + 275 + 20 gives
                // $395.00.
                lblExpectedCash.Text = (cashier.InAmount + pCashPayTotal + pCashPayTip).ToString("C", Util.minusFormat);
                // The difference leaves tips out. With OutAmount 380, InAmount 100 and cash after
                // refunds 275, it is 380 - 375 = $5.00.
                lblDifference.Text = (cashier.OutAmount - (cashier.InAmount + pCashPayTotal)).ToString("C", Util.minusFormat);
                // Payout shows only the code 81 sum from PayHistory.
                lblPayout.Text = pPayoutTotal.ToString("C", Util.minusFormat);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps lTotal showing the same text as the cash-in total box.
        /// </summary>
        private void tTotal_TextChanged(object sender, EventArgs e)
        {
            lTotal.Text = tTotal.Text;
        }
        private void dnDate_SelectionChanged(object sender, EventArgs e)
        {
            // Ignores events where the navigator has no hot date.
            if (!dnDate.HotDate.HasValue) return;
            // Clearing bInitScreen lets later station changes reload the screen as well.
            bInitScreen = false;
            // The clicked date becomes the day that checkInOutMixEmployee queries.
            SelectedDateTime = (DateTime)dnDate.HotDate;
            lblDateIn.Text = "";
            lblDateOut.Text = "";
            InOrOut = checkInOutMixEmployee();
            fillData();
         }

        private void txtCard_TextChanged(object sender, EventArgs e)
        {
            // Copies the card amount from toCard into loCreditcard, which calculateDifference
            // reads.
            loCreditcard.Text = toCard.Text;
        }

        private void txtCheck_TextChanged(object sender, EventArgs e)
        {
            // Copies the check amount from toCheck into loCheck, which calculateDifference reads.
            loCheck.Text = toCheck.Text;
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            // An OutDate in year 2000 means no cash-out, so only the cash-in report is printed.
            if (cashier.OutDate.Year == 2000)
            {
                printInReport();
                return;
            }
            printReport();
        }

        private void cbStationNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips reloading while the screen is still initialising or when no station is
            // selected.
            if (cbStationNo.Text == "" || bInitScreen) return;
            InOrOut = checkInOutMixEmployee();
            fillData();
        }

        private void dnDate_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// After a yes answer and a level 1 password check, marks every Cashier row for the station
        /// inactive. It then reloads the station list and shows today's record.
        /// </summary>
        private void btnRemoveStation_Click(object sender, EventArgs e)
        {
            frmMessageYesNoSmall pCDialog = new frmMessageYesNoSmall();
            pCDialog.Message = "Do you want to remove station # " + this.cbStationNo.Text.Trim() + "?";

            pCDialog.Title = "Confirm Removing station number";
            if (pCDialog.ShowDialog() == DialogResult.Yes)
            {
                frmPassword pPassword = new frmPassword();
                pPassword.WhatLevelCheck = 1;
                pPassword.ShowDialog();
                // Cancelling the password dialog leaves the station unchanged.
                if (pPassword.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                SqlServerDB sqlServer = new SqlServerDB();
                int stationNo;
                bool validStation = int.TryParse(this.cbStationNo.Text.Trim(), out stationNo);
                // The update has no date filter, so every record for the station on every day is
                // deactivated.
                string dbase = " Update Cashier Set Active = 'false' Where StationNo =" + stationNo;
                try
                {
                    // A non-numeric station or a failed connection skips the update. The finally
                    // block still calls DbClose.
                    if (validStation && sqlServer.DbConnect())
                    {
                        sqlServer.DbOpen();

                        if (!sqlServer.DbCommand(dbase))
                        {
                            MessageBox.Show(sqlServer.ErrorMessage);
                        }

                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sqlServer.DbClose();
                }
                // The station list is reloaded before today's record is fetched, so the query uses
                // the station the combo shows after the reload.
                loadStationNoToComboBox();
                this.SelectedDateTime = DateTime.Today;
                InOrOut = checkInOutMixEmployee();
                fillData();

            }
        }

        /// <summary>
        /// Releases the designer components container and then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
