/*
 * Drives the cashier check-in and check-out screen: it finds an open cashier session for this
 * station, fills the locked check-in counts from it, and compares counted cash, card and check
 * totals with the payments recorded since check-in. checkInOut or checkInOutMixEmployee loads the
 * shared cashier field, and disableIn, getTodaysPayment and calculateDifference all read it, so
 * one of the first two must succeed before the others run. getTodaysPayment fills the shared
 * p-prefixed totals from Orders and PayHistory. calculateOutTotal and calculateDifference then
 * turn the counted amounts and those totals into on-screen labels. The text-changed and button
 * handlers re-run these calculations whenever an input changes.
 */
#region using directives

using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace QuateRio.View
{
    /// <summary>
    ///  Form for checking in and out of the cashier.
    /// </summary>
    public partial class frmCashierIn : Form

    {
        /// <summary>
        /// Calculate the 'out' total.
        /// </summary>
        private void calculateOutTotal()
        {
            // Each denomination subtotal starts at zero and is set only inside the try below, so a
            // parse failure leaves the sum unwritten.
            decimal lo1T = 0;
            decimal lo5T = 0;
            decimal lo10T = 0;
            decimal lo25T = 0;
            decimal lo50T = 0;
            decimal lo100CT = 0;
            decimal lo100T = 0;
            decimal lo200T = 0;
            decimal lo500T = 0;
            decimal lo1000T = 0;
            decimal lo2000T = 0;
            decimal lo5000T = 0;
            decimal lo10000T = 0;
            decimal manualTotalT = 0;

            // An empty manual out-total becomes "0" so that its conversion below has a number to
            // parse.
            if (tTotalOut.Text == "")
                tTotalOut.Text = "0";

            try
            {
                // Each lo label holds a currency string such as "$1.25"; the dollar sign is
                // stripped before parsing. A label with any other non-numeric text throws and
                // jumps to the catch.
                lo1T = Convert.ToDecimal(lo1.Text.Replace("$", ""));
                lo5T = Convert.ToDecimal(lo5.Text.Replace("$", ""));
                lo10T = Convert.ToDecimal(lo10.Text.Replace("$", ""));
                lo25T = Convert.ToDecimal(lo25.Text.Replace("$", ""));
                lo50T = Convert.ToDecimal(lo50.Text.Replace("$", ""));
                lo100CT = Convert.ToDecimal(lo100C.Text.Replace("$", ""));
                lo100T = Convert.ToDecimal(lo100.Text.Replace("$", ""));
                lo200T = Convert.ToDecimal(lo200.Text.Replace("$", ""));
                lo500T = Convert.ToDecimal(lo500.Text.Replace("$", ""));
                lo1000T = Convert.ToDecimal(lo1000.Text.Replace("$", ""));
                lo2000T = Convert.ToDecimal(lo2000.Text.Replace("$", ""));
                lo5000T = Convert.ToDecimal(lo5000.Text.Replace("$", ""));
                lo10000T = Convert.ToDecimal(lo10000.Text.Replace("$", ""));
                manualTotalT = Convert.ToDecimal(tTotalOut.Text.Replace("$", ""));

                // Adds the thirteen denomination subtotals and the manual total and writes the sum
                // as currency in the current culture. For example, lo1 "$0.05", lo100 "$3.00" and
                // a manual total of 10, with the rest zero, give "$13.05".
                loTotal.Text = (lo1T + lo5T + lo10T + lo25T + lo50T + lo100CT + lo100T + lo200T + lo500T + lo1000T + lo2000T + lo5000T + lo10000T + manualTotalT).ToString("C");
            }
            catch (Exception message)
            {
                // On any parse error the message is shown and loTotal keeps its previous text.
                MessageBox.Show(message.Message);
            }
        }

        /// <summary>
        /// Check if already a Check-in Status.
        /// </summary>
        /// <returns></returns>
        private int checkInOut()
        {
            // Returns 2 when an open session for this employee and station is found and loaded
            // into cashier, and 1 otherwise, including on any error.
            int ret = 1;
            try
            {
                SqlServerDB sql = new SqlServerDB();
                // Only active rows for this employee at this station are read, newest InDate
                // first, so row 0 is the latest session.
                string sqlString = "Select * From Cashier Where InEmployeeiD = " + EmployeeID + " AND Active = 'true' AND StationNo = " + StationSetting.StationNo + " Order By InDate Desc";
                DataSet ds = sql.GetDataSet(sqlString);
                // An OutDate equal to 1 January 2000 marks a session that has not been checked out
                // yet.
                DateTime dt = new DateTime(2000, 1, 1);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the newest row is tested; if it is already closed, the result is 1 even
                    // when older open rows exist.
                    if (Convert.ToDateTime(ds.Tables[0].Rows[0]["OutDate"]).Equals(dt))
                    {
                        // The cashier field is replaced before its values are copied, so a
                        // conversion failure partway through leaves a partly filled object there
                        // while the method returns 1.
                        cashier = new Cashier();

                        cashier.ID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]);
                        cashier.InDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["InDate"]);
                        // Counts are converted to Int16, so a stored value outside the short range
                        // throws and ends in the catch with a result of 1.
                        cashier.InEmployeeID = Convert.ToInt16(ds.Tables[0].Rows[0]["InEmployeeID"]);
                        cashier.In1C = Convert.ToInt16(ds.Tables[0].Rows[0]["In1C"]);
                        cashier.In5C = Convert.ToInt16(ds.Tables[0].Rows[0]["In5C"]);
                        cashier.In10C = Convert.ToInt16(ds.Tables[0].Rows[0]["In10C"]);
                        cashier.In25C = Convert.ToInt16(ds.Tables[0].Rows[0]["In25C"]);
                        cashier.In50C = Convert.ToInt16(ds.Tables[0].Rows[0]["In50C"]);
                        cashier.In100C = Convert.ToInt16(ds.Tables[0].Rows[0]["In100C"]);
                        cashier.In1D = Convert.ToInt16(ds.Tables[0].Rows[0]["In1D"]);
                        cashier.In2D = Convert.ToInt16(ds.Tables[0].Rows[0]["In2D"]);
                        cashier.In5D = Convert.ToInt16(ds.Tables[0].Rows[0]["In5D"]);
                        cashier.In10D = Convert.ToInt16(ds.Tables[0].Rows[0]["In10D"]);
                        cashier.In20D = Convert.ToInt16(ds.Tables[0].Rows[0]["In20D"]);
                        cashier.In50D = Convert.ToInt16(ds.Tables[0].Rows[0]["In50D"]);
                        cashier.In100D = Convert.ToInt16(ds.Tables[0].Rows[0]["In100D"]);
                        cashier.InAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["InAmount"]);
                        cashier.InManualTotal = Convert.ToDecimal(ds.Tables[0].Rows[0]["InManualTotal"]);
                        // ret becomes 2 only after every field has been copied.
                        ret = 2;
                    }
                    else {
                        ret = 1;
                    }
                }
                else {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Check if already a Check-in Status.
        /// </summary>
        /// <returns></returns>
        private int checkInOutMixEmployee()
        {
            // Works like checkInOut but ignores the employee, so it picks up an open session at
            // this station begun by any employee.
            int ret = 1;
            try
            {
                SqlServerDB sql = new SqlServerDB();
                // No employee filter here; the newest active row for the station decides the
                // result.
                string sqlString = "Select * From Cashier Where  Active = 'true' AND StationNo = " + StationSetting.StationNo + " Order By InDate Desc";
                DataSet ds = sql.GetDataSet(sqlString);
                DateTime dt = new DateTime(2000, 1, 1);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Uses the same 1 January 2000 marker for a session that has not been checked
                    // out.
                    if (Convert.ToDateTime(ds.Tables[0].Rows[0]["OutDate"]).Equals(dt))
                    {
                        cashier = new Cashier();

                        cashier.ID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]);
                        cashier.InDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["InDate"]);
                        cashier.InEmployeeID = Convert.ToInt16(ds.Tables[0].Rows[0]["InEmployeeID"]);
                        cashier.In1C = Convert.ToInt16(ds.Tables[0].Rows[0]["In1C"]);
                        cashier.In5C = Convert.ToInt16(ds.Tables[0].Rows[0]["In5C"]);
                        cashier.In10C = Convert.ToInt16(ds.Tables[0].Rows[0]["In10C"]);
                        cashier.In25C = Convert.ToInt16(ds.Tables[0].Rows[0]["In25C"]);
                        cashier.In50C = Convert.ToInt16(ds.Tables[0].Rows[0]["In50C"]);
                        cashier.In100C = Convert.ToInt16(ds.Tables[0].Rows[0]["In100C"]);
                        cashier.In1D = Convert.ToInt16(ds.Tables[0].Rows[0]["In1D"]);
                        cashier.In2D = Convert.ToInt16(ds.Tables[0].Rows[0]["In2D"]);
                        cashier.In5D = Convert.ToInt16(ds.Tables[0].Rows[0]["In5D"]);
                        cashier.In10D = Convert.ToInt16(ds.Tables[0].Rows[0]["In10D"]);
                        cashier.In20D = Convert.ToInt16(ds.Tables[0].Rows[0]["In20D"]);
                        cashier.In50D = Convert.ToInt16(ds.Tables[0].Rows[0]["In50D"]);
                        cashier.In100D = Convert.ToInt16(ds.Tables[0].Rows[0]["In100D"]);
                        cashier.InAmount = Convert.ToDecimal(ds.Tables[0].Rows[0]["InAmount"]);
                        cashier.InManualTotal = Convert.ToDecimal(ds.Tables[0].Rows[0]["InManualTotal"]);
                        // As in checkInOut, 2 is set only after all fields load; an exception
                        // before this point leaves the result at 1.
                        ret = 2;
                    }
                    else
                    {
                        ret = 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Disable Cashier-In area since already status is checked in.
        /// </summary>
        private void disableIn()
        {
            // Reads cashier, so a session must already be loaded by checkInOut or
            // checkInOutMixEmployee.
            lblDateIn.Text = cashier.InDateH2 + " /" + cashier.InCashierName;
            // Takes the leading run of word characters and hyphens from the employee name, e.g.
            // "Mary-Jo Smith" gives "Mary-Jo", as the first name for the out label.
            System.Text.RegularExpressions.Match firstName = System.Text.RegularExpressions.Regex.Match(EmployeeName, @"^([\w\-]+)");

            // Builds a stamp such as "3/7 02:05 PM /Mary-Jo" from month, day, 12-hour time and
            // first name.
            lblDateOut.Text = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + " " + DateTime.Now.ToString("hh:mm tt") + " /" + firstName.ToString();
            // The thirteen check-in count boxes are filled in order from the stored coin and bill
            // counts; t100 through t10000 take In1D through In100D.
            t1.Text = cashier.In1C.ToString();
            t5.Text = cashier.In5C.ToString();
            t10.Text = cashier.In10C.ToString();
            t25.Text = cashier.In25C.ToString();
            t50.Text = cashier.In50C.ToString();
            t100C.Text = cashier.In100C.ToString();
            t100.Text = cashier.In1D.ToString();
            t200.Text = cashier.In2D.ToString();
            t500.Text = cashier.In5D.ToString();
            t1000.Text = cashier.In10D.ToString();
            t2000.Text = cashier.In20D.ToString();
            t5000.Text = cashier.In50D.ToString();
            t10000.Text = cashier.In100D.ToString();

            // A zero manual total leaves tTotal as it was; otherwise the invariant format always
            // uses a dot, e.g. 12.5 becomes "12.50".
            if (cashier.InManualTotal != 0)
                tTotal.Text = cashier.InManualTotal.ToString("0.00", CultureInfo.InvariantCulture);

            // All check-in inputs are locked so the recorded opening counts cannot be edited
            // during check-out.
            t1.Enabled = false;
            t5.Enabled = false;
            t10.Enabled = false;
            t25.Enabled = false;
            t50.Enabled = false;
            t100C.Enabled = false;
            t100.Enabled = false;
            t200.Enabled = false;
            t500.Enabled = false;
            t1000.Enabled = false;
            t2000.Enabled = false;
            t5000.Enabled = false;
            t10000.Enabled = false;
            tTotal.Enabled = false;
        }

        /// <summary>
        /// Disable Cashier-Out area.
        /// </summary>
        private void disableOut()
        {
            // Disables the whole out-side layout panel and every control in it at once.
            tlOut.Enabled = false;
        }

        /// <summary>
        /// Function for enter button.
        /// </summary>
        private void bEnter_Click(object sender, EventArgs e)
        {
            // Moves focus from whichever box _recentTextBox names to the next one in the counting
            // order, so an on-screen Enter key works like the keyboard one.
            string name = _recentTextBox.Name;
            switch (name)
            {
                // Check-in boxes advance from t1 to t10000; t10000 has no case, so Enter there
                // does nothing.
                case "t1":
                    t5.Focus();
                    break;

                case "t5":
                    t10.Focus();
                    break;

                case "t10":
                    t25.Focus();
                    break;

                case "t25":
                    t50.Focus();
                    break;

                case "t50":
                    t100C.Focus();
                    break;

                case "t100C":
                    t100.Focus();
                    break;

                case "t100":
                    t200.Focus();
                    break;

                case "t200":
                    t500.Focus();
                    break;

                case "t500":
                    t1000.Focus();
                    break;

                case "t1000":
                    t2000.Focus();
                    break;

                case "t2000":
                    t5000.Focus();
                    break;

                case "t5000":
                    t10000.Focus();
                    break;

                // Check-out boxes advance from to1 through to10000, then to toCard and toCheck;
                // toCheck has no case and keeps focus.
                case "to1":
                    to5.Focus();
                    break;

                case "to5":
                    to10.Focus();
                    break;

                case "to10":
                    to25.Focus();
                    break;

                case "to25":
                    to50.Focus();
                    break;

                case "to50":
                    to100C.Focus();
                    break;

                case "to100C":
                    to100.Focus();
                    break;

                case "to100":
                    to200.Focus();
                    break;

                case "to200":
                    to500.Focus();
                    break;

                case "to500":
                    to1000.Focus();
                    break;

                case "to1000":
                    to2000.Focus();
                    break;

                case "to2000":
                    to5000.Focus();
                    break;

                case "to5000":
                    to10000.Focus();
                    break;

                case "to10000":
                    toCard.Focus();
                    break;

                case "toCard":
                    toCheck.Focus();
                    break;
            }
        }

        /// <summary>
        /// Returns to the main form. This form is hidden rather than closed, and the Closed handler
        /// closes it once the main form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmMainNew frm = new frmMainNew();
            frm.Closed += (s, args) => this.Close();
            frm.Show();
            this.Hide();
        }

        /// <summary>
        /// Clear value.
        /// </summary>
        private void bClear_Click(object sender, EventArgs e)
        {
            // Money boxes (tTotal, toCard, toCheck) reset to "0.00" so later conversions still see
            // a number; count boxes are cleared to empty.
            if (_recentTextBox.Name == "tTotal" || _recentTextBox.Name == "toCard" || _recentTextBox.Name == "toCheck")
                _recentTextBox.Text = "0.00";
            else
                _recentTextBox.Text = "";
        }

        /// <summary>
        /// Show manual total and recalculate the 'in' total.
        /// </summary>
        private void tTotal_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the manual in-total into its label before the in total is recomputed.
            lManual.Text = tTotal.Text;
            calculateInTotal();
        }

        /// <summary>
        /// Auto calculate credit card total.
        /// </summary>
        private void txtCard_TextChanged(object sender, EventArgs e)
        {
            // Prefixes "$" so the label matches the other currency labels, which
            // calculateDifference strips before parsing; "45.00" becomes "$45.00".
            loCreditcard.Text = "$" + toCard.Text;
            calculateDifference();
        }

        /// <summary>
        /// Auto calculate check total.
        /// </summary>
        private void txtCheck_TextChanged(object sender, EventArgs e)
        {
            // Same "$" prefixing as the card label, then the differences are refreshed.
            loCheck.Text = "$" + toCheck.Text;
            calculateDifference();
        }

        /// <summary>
        /// Get total payment from 'Orders' and 'PayHistory' since check-in.
        /// </summary>
        private void getTodaysPayment()
        {
            // Any exception shows the message and leaves the totals as they stood when it
            // occurred, partly accumulated.
            try
            {
                // Every total is reset first because the loops below add with +=; without this,
                // repeated calls would double-count.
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

                // The window runs from the loaded session's check-in time to now, so cashier must
                // be set before this call.
                dtFrom = cashier.InDate;
                dtTo = DateTime.Now;

                SqlConnection conn;
                SqlCommand sm2;
                SqlDataAdapter da2;
                string commandPayHistory;

                conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                // Reads orders with Status 2 paid at this station within the window, skipping
                // those whose memos mark online or self-order payment.
                sm2 = new SqlCommand(@" select * from Orders " +
                    " where PaidDate Between @dtFrom and @dtTo " +
                    " and Status = 2 and PaidStationID = @stationNo and Memos Not like '%OnlinePaid%' and Memos Not like '%SelfOrderPaid%' order by  PaidDate ", conn);

                sm2.CommandType = CommandType.Text;
                sm2.Parameters.AddWithValue("@dtFrom", dtFrom);
                // The upper bound is moved one day past now, so the window ends a day after this
                // call.
                sm2.Parameters.AddWithValue("@dtTo", dtTo.AddDays(1));
                sm2.Parameters.AddWithValue("@stationNo", StationSetting.StationNo);
                da2 = new SqlDataAdapter(sm2);
                DataSet dsSearch = new DataSet();
                da2.Fill(dsSearch);

                // With no matching orders every order-based total stays zero.
                if (dsSearch.Tables[0].Rows.Count > 0)  // have order
                {
                    foreach (DataRow drItem in dsSearch.Tables[0].Rows)
                    {
                        // Each payment method's amount and tip are summed separately across all
                        // matching orders.
                        pCashPayAmount += Convert.ToDecimal(drItem["PaidCash"]);
                        pCCardPayAmount += Convert.ToDecimal(drItem["PaidCard"]);

                        pCheckPayAmount += Convert.ToDecimal(drItem["PaidCheck"]);

                        pCashPayTip += Convert.ToDecimal(drItem["PaidCashTip"]);
                        pCCardPayTip += Convert.ToDecimal(drItem["PaidCardTip"]);
                        pCheckPayTip += Convert.ToDecimal(drItem["PaidCheckTip"]);

                        pGiftCardAmount += Convert.ToDecimal(drItem["PaidGift"]);
                        pGiftCardTip += Convert.ToDecimal(drItem["PaidGiftTip"]);

                        // The gift-card amount paid on an order is taken off that order's tax,
                        // never below zero. For example, tax 5 and gift 3 count 2, while tax 5 and
                        // gift 8 count 0.
                        decimal giftcardTax = Convert.ToDecimal(drItem["PaidGift"]);
                        decimal salesTax = Convert.ToDecimal(drItem["Tax"]);
                        if (giftcardTax >= salesTax)
                            salesTax = 0;
                        else salesTax = salesTax - giftcardTax;

                        // total tax
                        pTaxAmount += salesTax;
                        pTaxTip += Convert.ToDecimal("0.00");

                        // total discount
                        pDiscountTotal += Convert.ToDecimal(drItem["DiscAmount"]);
                        // Takeout charges and delivery fees are only accumulated here; no later
                        // total in this method uses them.
                        pTakeoutCharge += Convert.ToDecimal(drItem["TakeoutCharge"]);
                        pDeliveryFee += Convert.ToDecimal(drItem["DeliveryFee"]);
                    }
                }

                // The order query is done with this connection before the PayHistory query, which
                // goes through SqlServerDB.
                conn.Close();

                SqlServerDB sql = new SqlServerDB();

                // Sums active PayHistory payments of PayType 1 for this station and window, one
                // row per Ext1 code among 87, 88 and 81. The ISO-style invariant timestamps read
                // the same whatever the culture settings are.
                commandPayHistory = "Select SUM(Paid) as RefundTotal, Ext1 from PayHistory Where  Active = 'true' AND  " +
                    "CreateDate Between  '" + dtFrom.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "' and '" + dtTo.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) +
                    "'  and StationID = " + StationSetting.StationNo + " AND  (Ext1 = '87' " +
                    "OR Ext1 = '88' OR Ext1 = '81')  AND  PayType = 1  Group By Ext1 ";
                DataSet dsPayment = sql.GetDataSet(commandPayHistory);

                // Payout is reset here because it is filled only from PayHistory rows.
                pPayoutTotal = 0;

                if (dsPayment.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsPayment.Tables[0].Rows.Count; i++)
                    {
                        // A DBNull sum adds nothing; every other code row adds to the refund
                        // total.
                        if (dsPayment.Tables[0].Rows[i]["RefundTotal"] is DBNull)
                        {
                            pRefundCashTotal += 0.00M;
                        }
                        else 
                        {
                            pRefundCashTotal += Convert.ToDecimal(dsPayment.Tables[0].Rows[i]["RefundTotal"]);
                        }

                        // Rows with code 81 count both in the refund total and in the payout
                        // total.
                        if (Convert.ToString(dsPayment.Tables[0].Rows[i]["Ext1"]) == "81")
                            pPayoutTotal += Convert.ToDecimal(dsPayment.Tables[0].Rows[i]["RefundTotal"]);
                    }
                }

                // Money taken is cash, card and check minus refunds. For example, 300 + 200 + 50 -
                // 40 gives 510, and tips are added separately in the pay total.
                pTotalPayAmount = pCashPayAmount + pCCardPayAmount + pCheckPayAmount - pRefundCashTotal;
                pTotalPayTip = pCashPayTip + pCCardPayTip + pCheckPayTip;
                pTotalPayTotal = pTotalPayAmount + pTotalPayTip;

                // Gross sales reuse the pay amount; the gross tip also counts gift-card tips,
                // which the net tip below removes again.
                pGrossSalesAmount = pTotalPayAmount;
                pGrossSalesTip = pTotalPayTip + pGiftCardTip;
                pGrossSalesTotal = pGrossSalesAmount + pGrossSalesTip;
                pTaxTotal = pTaxAmount + pTaxTip;
                pGiftCardTotal = pGiftCardAmount + pGiftCardTip;

                // Only cash is reduced by refunds; card stays as summed.
                pCashPayTotal = pCashPayAmount - pRefundCashTotal;
                pCCardPayTotal = pCCardPayAmount;
                pCheckPayTotal = pCheckPayAmount + pCheckPayTotal;

                pNetSalesTip = pGrossSalesTip - pGiftCardTip;
                pNetSalesTotal = pNetSalesAmount + pNetSalesTip;

                // The tip total excludes gift-card tips.
                pTipTotal = pTotalPayTip;
            }
            catch (Exception ex)
            {
                MessageBox.Show(" error : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Calculate different in cash, card and check.
        /// </summary>
        private void calculateDifference()
        {
            try
            {
                // The counted out total becomes cashier.OutAmount, so cashier must be loaded
                // before this runs.
                cashier.OutAmount = Convert.ToDecimal(loTotal.Text.Replace("$", ""));

                // Empty labels are set to "0.00" so that the sum below parses numbers.
                if (loTotal.Text == "")
                    loTotal.Text = "0.00";

                if (loCreditcard.Text == "")
                    loCreditcard.Text = "0.00";

                if (loCheck.Text == "")
                    loCheck.Text = "0.00";

                // Adds counted cash, card and check into one figure; nothing below uses it.
                decimal totalCheck = Convert.ToDecimal(loTotal.Text.Replace("$", "")) +
                   Convert.ToDecimal(loCreditcard.Text.Replace("$", "")) +
                   Convert.ToDecimal(loCheck.Text.Replace("$", ""));

                // Sets the shared format so negative amounts show as "-$n"; every later user of
                // Util.minusFormat sees this pattern.
                Util.minusFormat.CurrencyNegativePattern = 1;

                // Shows each method's recorded payment and tip from the totals last computed by
                // getTodaysPayment.
                lblCashPay.Text = pCashPayTotal.ToString("C", Util.minusFormat);
                lblCardPay.Text = pCCardPayTotal.ToString("C", Util.minusFormat);
                lblCheckPay.Text = pCheckPayTotal.ToString("C", Util.minusFormat);
                lblCashPayTip.Text = pCashPayTip.ToString("C", Util.minusFormat);
                lblCardPayTip.Text = pCCardPayTip.ToString("C", Util.minusFormat);
                lblCashTotal.Text = (pCashPayTotal + pCashPayTip).ToString("C", Util.minusFormat);
                lblCardTotal.Text = (pCCardPayTotal + pCCardPayTip).ToString("C", Util.minusFormat);

                // Expected cash is the opening amount plus cash payments after refunds plus cash
                // tips; 100 + 250 + 20 shows "$370.00".
                lblExpectedCash.Text = (cashier.InAmount + pCashPayTotal + pCashPayTip).ToString("C", Util.minusFormat);
                // The difference leaves out cash tips: with 365 counted, 100 in and 250 cash paid,
                // it shows "$15.00".
                lblDifference.Text = (cashier.OutAmount - (cashier.InAmount + pCashPayTotal)).ToString("C", Util.minusFormat);
                lblPayout.Text = pPayoutTotal.ToString("C", Util.minusFormat);
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the card history dialog modally. Only on OK is its total written into the card box
        /// and the payment and difference figures recomputed.
        /// </summary>
        private void btnCreditTip_Click(object sender, EventArgs e)
        {
            frmCreditcardHistory frm = new frmCreditcardHistory();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The invariant "0.00" format keeps a dot decimal so it parses the same way as
                // typed card amounts.
                toCard.Text = frm.decTotalAmount.ToString("0.00", CultureInfo.InvariantCulture);
                getTodaysPayment();
                calculateDifference();
            }
        }

        /// <summary>
        /// Renew different total calculation.
        /// </summary>
        private void loTotal_TextChanged(object sender, EventArgs e)
        {
            // Any change to the counted out total refreshes the difference labels.
            calculateDifference();
        }

        /// <summary>
        /// Enter in a check-in count box moves focus to the next denomination. The sender is cast
        /// to TextBox, so this handler must only be attached to text boxes.
        /// </summary>
        private void In_KeyDown(object sender, KeyEventArgs e)
        {
            // The box's Name picks the next control, so renaming a box in the designer breaks its
            // step.
            string name = ((TextBox)sender).Name;

            if (e.KeyCode == Keys.Enter)
            {
                switch (name)
                {
                    // t10000 is absent, so Enter in the last box leaves focus there.
                    case "t1":
                        t5.Focus();
                        break;

                    case "t5":
                        t10.Focus();
                        break;

                    case "t10":
                        t25.Focus();
                        break;

                    case "t25":
                        t50.Focus();
                        break;

                    case "t50":
                        t100C.Focus();
                        break;

                    case "t100C":
                        t100.Focus();
                        break;

                    case "t100":
                        t200.Focus();
                        break;

                    case "t200":
                        t500.Focus();
                        break;

                    case "t500":
                        t1000.Focus();
                        break;

                    case "t1000":
                        t2000.Focus();
                        break;

                    case "t2000":
                        t5000.Focus();
                        break;

                    case "t5000":
                        t10000.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes the out total first and then the differences, so the differences use the new
        /// total.
        /// </summary>
        private void tTotalOut_TextChanged(object sender, EventArgs e)
        {
            calculateOutTotal();
            calculateDifference();
        }

        /// <summary>
        /// Enter in a check-out count box moves focus on. The chain stops at to10000 here, while
        /// bEnter_Click continues into toCard.
        /// </summary>
        private void Out_KeyDown(object sender, KeyEventArgs e)
        {
            // As in In_KeyDown, the sender must be a TextBox whose Name matches a case.
            string name = ((TextBox)sender).Name;

            if (e.KeyCode == Keys.Enter)
            {
                switch (name)
                {
                    case "to1":
                        to5.Focus();
                        break;

                    case "to5":
                        to10.Focus();
                        break;

                    case "to10":
                        to25.Focus();
                        break;

                    case "to25":
                        to50.Focus();
                        break;

                    case "to50":
                        to100C.Focus();
                        break;

                    case "to100C":
                        to100.Focus();
                        break;

                    case "to100":
                        to200.Focus();
                        break;

                    case "to200":
                        to500.Focus();
                        break;

                    case "to500":
                        to1000.Focus();
                        break;

                    case "to1000":
                        to2000.Focus();
                        break;

                    case "to2000":
                        to5000.Focus();
                        break;

                    case "to5000":
                        to10000.Focus();
                        break;
                }
            }
        }

        private void btnOpenDrawer_Click(object sender, EventArgs e)
        {
            // The drawer opens only for an employee whose level allows it and when the receipt
            // printer check passes; otherwise the click does nothing.
            if (CurrentEmployee.Level_AbleToOpenDrawer && Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                // The drawer is driven through the receipt printer: the device is opened, the
                // drawer pulsed, then the device closed again.
                UsbCashDrawer prtDrawer = new UsbCashDrawer(StationSetting.ReceiptPrinter);
                prtDrawer.OpenDevice();
                prtDrawer.OpenCashDrawer();
                prtDrawer.CloseDevice();
            }
        }

        /// <summary>
        /// Disposes the form's component container only on an explicit dispose, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
