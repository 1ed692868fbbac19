/*
 * Builds a discount report for a chosen date range. Three SQL queries on
 * Global.DB_REMOTE_CONNECT_INFO collect invoice-level, item-level and special-price discounts into
 * one list of Report1 rows, bound to gcDiscount, and per-name totals shown in vGridControl1.
 * Everything is driven by the From and To text boxes: the range buttons and calendar pop-ups only
 * write dates into them, and each TextChanged reruns showReport and then showReportSummary.
 * showReport must run first, because it refills the two detail lists that showReportSummary turns
 * into reportListSummary and decTotal. Print sends that summary to the receipt printer, and Export
 * writes reportList plus the summary to an .xlsx file the user picks.
 */
using System;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using SpreadsheetLight;
using DocumentFormat.OpenXml.Spreadsheet;
using DevExpress.Utils;

namespace QuateRio.View.Report
{
    public partial class frmDiscountReport : Form
    {
        /// <summary>
        /// Set from the text boxes on every showReport run, and at start by setCalendarAsToday. The
        /// queries widen them into a window running from 04:00 on the From date to 04:00 on the day
        /// after the To date.
        /// </summary>
        DateTime dtFrom, dtTo;
        /// <summary>
        /// Sum of the invoice-level summary amounts only. showReportSummary resets and rebuilds it,
        /// and btnPrint prints it as the Total line. Item and special discounts are never added to
        /// it.
        /// </summary>
        decimal decTotal = 0;

        /// <summary>
        /// Captured once when the form is constructed. setCalendarAsToday truncates it to midnight,
        /// while the range buttons read DateTime.Today afresh on every click.
        /// </summary>
        DateTime today = DateTime.Now;
        /// <summary>
        /// Per-name aggregates keyed by a prefixed Name: "# name" here for invoice discounts, while
        /// "* name" item entries and "@ name" special entries share itemDiscountDetailsList.
        /// showReport clears and refills both lists, and showReportSummary only reads and re-sorts
        /// them.
        /// </summary>
        List<DiscountDetails> invoiceDiscountDetailsList = new List<DiscountDetails>();
        List<DiscountDetails> itemDiscountDetailsList = new List<DiscountDetails>();

        /// <summary>
        /// reportList is shared by the grid and the Excel export.
        /// </summary>
        List<Model.Report1> reportList = new List<Model.Report1>();
        /// <summary>
        /// One row per aggregate, with the name in Value1, the count in Value5 and the amount in
        /// Value4, matching the field names of row1, row3 and row2 in vGridControl1. Print and
        /// Export read this list as the last showReportSummary run left it.
        /// </summary>
        List<Model.Report1> reportListSummary = new List<Model.Report1>();
        public frmDiscountReport()
        {
            InitializeComponent();
        }


        #region View Events
        private void frmDiscountReport_Load(object sender, EventArgs e)
        {
            // Both boxes start empty. The first write here therefore fires showReport while txtTo
            // is still empty, and it returns at its guard. The second write runs the full report.
            setCalendarAsToday();
            // PerformClick runs btnToday_Click, which writes today's short date into both boxes.
            // Any refresh comes from the boxes' TextChanged handlers, not from this call directly.
            btnToday.PerformClick();
        }
        #endregion

        #region Mathod
        /// <summary>
        /// Dropping the time of day makes dtFrom midnight and dtTo 23:59:59 of the same day; for
        /// example, 14:37 becomes 00:00:00 to 23:59:59. Only the short date reaches the boxes, and
        /// showReport later overwrites both fields from that text.
        /// </summary>
        private void setCalendarAsToday()
        {
            today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);

            dtFrom = today;
            dtTo = today.AddHours(23).AddMinutes(59).AddSeconds(59);

            txtFrom.Text = dtFrom.ToShortDateString(); ;
            txtTo.Text = dtTo.ToShortDateString();
        }

        /// <summary>
        /// Converts the button's location from its parent panel's coordinates to screen and then to
        /// form client coordinates, and opens frmCalendar 100 pixels to the left and just below the
        /// button. After the modal dialog closes, whatever SelectedDateTime holds is written back.
        /// When the text changes, that reruns the report through txtFrom_TextChanged.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            Point pt = btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location));
            frmCalendar calendar = new frmCalendar(pt.X - 100, pt.Y + btnFrom.Height);
            // The box should hold a date that the current culture parses. Other text opens the
            // calendar on today's date.
            calendar.SelectedDateTime = DateTime.TryParse(txtFrom.Text, out DateTime fromDate) ? fromDate : DateTime.Today;
            calendar.ShowDialog();
            txtFrom.Text = calendar.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// Works like btnFrom_Click for the end date, with the calendar placed 250 pixels left of
        /// the button instead of 100.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            Point pt = btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));
            frmCalendar calendar = new frmCalendar(pt.X - 250, pt.Y + btnTo.Height);
            calendar.SelectedDateTime = DateTime.TryParse(txtTo.Text, out DateTime toDate) ? toDate : DateTime.Today;
            calendar.ShowDialog();
            txtTo.Text = calendar.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// From and To hold the same date, and showReport's 04:00-to-04:00 window still covers a
        /// full day. Each write fires its own TextChanged handler. The report can therefore run
        /// once with the new From and the old To before the second write completes the range. The
        /// same applies to every range button below.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            txtFrom.Text = DateTime.Today.ToShortDateString();
            txtTo.Text = DateTime.Today.ToShortDateString();
        }

        /// <summary>
        /// A single-day range one day back; a Today of 1 March puts 28 or 29 February in both
        /// boxes.
        /// </summary>
        private void btnYesterday_Click(object sender, EventArgs e)
        {
            txtFrom.Text = DateTime.Today.AddDays(-1).ToShortDateString();
            txtTo.Text = DateTime.Today.AddDays(-1).ToShortDateString();
        }

        /// <summary>
        /// From is the date Util.FirstDateInWeek returns for today with Monday as the week start,
        /// and To is six days after that date.
        /// </summary>
        private void btnThisWeek_Click(object sender, EventArgs e)
        {
            txtFrom.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).ToShortDateString();
            txtTo.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(6).ToShortDateString();
        }

        /// <summary>
        /// Moves this week's start back seven days for From and back one day for To, so the span
        /// ends the day before this week begins. A week start on the 15th gives the 8th through the
        /// 14th.
        /// </summary>
        private void btnLastWeek_Click(object sender, EventArgs e)
        {
            txtFrom.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(-7).ToShortDateString();
            txtTo.Text = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(-1).ToShortDateString();
        }

        /// <summary>
        /// Adding a month to the first of the month and stepping back a day gives the last day,
        /// whatever the month length. In a leap-year February, 1 Feb becomes 1 Mar and then 29 Feb.
        /// </summary>
        private void btnThisMonth_Click(object sender, EventArgs e)
        {
            DateTime dt = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtFrom.Text = dt.ToShortDateString();
            txtTo.Text = dt.AddMonths(1).AddDays(-1).ToShortDateString();
        }

        /// <summary>
        /// dt is the first of the current month. One month earlier is the first of the previous
        /// month, and one day earlier is that month's last day. In January this gives 1 December to
        /// 31 December of the prior year.
        /// </summary>
        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            DateTime dt = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtFrom.Text = dt.AddMonths(-1).ToShortDateString();
            txtTo.Text = dt.AddDays(-1).ToShortDateString();
        }

        private void btnThisYear_Click(object sender, EventArgs e)
        {
            // These locals shadow the dtFrom and dtTo fields, so only the text boxes change here.
            // The fields are set when showReport parses the boxes.
            DateTime dtFrom = new DateTime(DateTime.Today.Year, 1, 1);
            DateTime dtTo = new DateTime(DateTime.Today.Year, 12, 31);
            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        #endregion

        #region Report

        /// <summary>
        /// Runs on every change to the box text, including each keystroke and each programmatic
        /// write. The call order matters: showReport must rebuild the detail lists before
        /// showReportSummary reads them.
        /// </summary>
        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            showReport();
            showReportSummary();
        }

        /// <summary>
        /// Makes the same pair of calls as txtFrom_TextChanged, in the same order.
        /// </summary>
        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            showReport();
            showReportSummary();
        }

        /// <summary>
        /// Looks the menu ID up in serviceItemList and then in inventoryItemList, taking the last
        /// match by ID; with no match in either list it returns 0. DINING uses Price, TAKEOUT uses
        /// PriceTakeout, and QUICK and every other order type use PriceQuick. An exception is shown
        /// in a message box, and secPrice is returned; it is still 0 unless it was already set.
        /// </summary>
        private decimal getItemPrice(int pMenuID, int pOrderType)
        {
            decimal secPrice = 0;
            try
            {
                ServiceItem si = Global.pos.serviceItemList.FindLast(x => x.ID == pMenuID);

                if (si == null)
                {
                    si = Global.pos.inventoryItemList.FindLast(x => x.ID == pMenuID);
                }
                if (si == null)
                {
                    return 0;
                }

                switch (pOrderType)
                {
                    case (int)GlobalDictionary.OrderType.DINING:
                        secPrice = si.Price;
                        break;
                    case (int)GlobalDictionary.OrderType.TAKEOUT:
                        secPrice = si.PriceTakeout;
                        break;
                    case (int)GlobalDictionary.OrderType.QUICK:
                        secPrice = si.PriceQuick;
                        break;
                    default: // Other
                        secPrice = si.PriceQuick;
                        break;
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

            return secPrice;
        }


        private void showReport()
        {
            // An empty box means the range is incomplete. That happens while a box is being
            // cleared or edited, and during the first write at load. In that case nothing is
            // queried and the grid keeps its previous rows.
            if (txtFrom.Text == "" || txtTo.Text == "") return;
            try
            {
                // Both detail lists are cleared, and reportList is replaced, before the dates are
                // parsed. If Convert.ToDateTime throws on text the current culture cannot read,
                // the catch shows the message, the following showReportSummary builds an empty
                // summary, and Print does nothing.
                invoiceDiscountDetailsList.Clear();
                itemDiscountDetailsList.Clear();

                reportList = new List<Model.Report1>();

                // Both values are midnight of the typed dates, overwriting the end-of-day time
                // setCalendarAsToday stored.
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                // One connection object serves all three queries. SqlDataAdapter.Fill opens and
                // closes it around each fill, because the connection starts closed.
                SqlConnection connLocal = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                // Invoice-level query: one row per order with DiscRateAmt above zero, inner-joined
                // to Employees, so an order without a matching employee is left out. The filters
                // are: no gift payment, a non-negative payment sum, station IDs below 9800000
                // other than 8888888, and statuses other than 1, 99 and 89. For splits, PaidWay 40
                // rows need a non-zero SplitNo and other rows need SplitCount 0. Results are
                // ordered by PaidDate.
                SqlCommand cmd = new SqlCommand(@" select Orders.*, Orders.OrderID as Order_ID, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName from Orders Inner Join Employees On Employees.ID = Orders.OrderEmp " +
                                                            @" where PaidDate Between @DateFrom and @DateTo " +
                                                           @"  and PaidGift = 0 " +
                                                           @"  and PaidCash + PaidCard + PaidCheck + PaidOther1 + PaidOther2 >= 0 " +
                                                           @"  and StationID < 9800000 " +
                                                           @"  and StationID != 8888888 " +
                                                           @"  and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 89  " +
                                                        @"  and ( (PaidWay = 40 and SplitNo != 0 ) or (PaidWay !=40 and SplitCount = 0 ) " +
                                                            @" ) and DiscRateAmt > 0 " +
                                                            @" order by  PaidDate "
                                                        , connLocal)
                { CommandType = CommandType.Text };
                // BETWEEN includes both ends. For example, From and To both set to 5 March give 5
                // March 04:00 through 6 March 04:00. The item and special queries below bind the
                // same window.
                cmd.Parameters.AddWithValue("@DateFrom", dtFrom.AddHours(4));
                cmd.Parameters.AddWithValue("@DateTo", dtTo.AddDays(1).AddHours(4));

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);

                string discountName = "";

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // A throwaway Invoice gets only OrderType and the two employee name
                        // fields. The row then reads its OrderTypeH and OrderEmployee members for
                        // display.
                        Model.Invoice invoice = new Model.Invoice();
                        invoice.OrderType = Convert.ToInt16(dr["OrderType"]);
                        invoice.OrderEmpFirstName = Convert.ToString(dr["OrderEmpFirstName"]);
                        invoice.OrderEmpLastName = Convert.ToString(dr["OrderEmpLastName"]);

                        Model.Report1 report1 = new Model.Report1();
                        // Paid date and time as display text only; Date1 further down keeps the
                        // DateTime that the final sort uses.
                        report1.Value1 = Convert.ToDateTime(dr["PaidDate"]).ToShortDateString() + " " +  Convert.ToDateTime(dr["PaidDate"]).ToShortTimeString();
                        report1.Value2 = Convert.ToString(dr["OrderNo"]);
                        report1.Value3 = invoice.OrderTypeH;
                        report1.Value4 = Convert.ToDecimal(dr["DiscRateAmt"]).ToString("C");

                        // RewardUsed is divided by 1000 before it joins the other amounts, so 2500
                        // becomes 2.5. Coupon and the scaled reward are added to DiscRateAmt for
                        // the Total Discount column and the per-name amount, but DValue4 keeps
                        // DiscRateAmt alone.
                        decimal dCoupon = Convert.ToDecimal(dr["Coupon"]);
                        decimal dRewardUsed = Convert.ToDecimal(dr["RewardUsed"]) / 1000;
                        decimal secDiscRateAmt = Convert.ToDecimal(dr["DiscRateAmt"]);

                        if (Convert.ToInt32(dr["StationID"]) == 9999992)
                        {
                            report1.Value4 = (secDiscRateAmt + dCoupon + dRewardUsed).ToString("C");
                        }
                        else
                        {
                            report1.Value4 = secDiscRateAmt.ToString("C");
                        }

                        // This numeric invoice discount is what Export sums into the totals row
                        // under the Invoice Discount column.
                        report1.DValue4 = secDiscRateAmt;

                        // Tips from all six payment kinds are added back into the row's total
                        // amount.
                        decimal decTip = Convert.ToDecimal(dr["PaidCardTip"]) + Convert.ToDecimal(dr["PaidCashTip"]) +
                                         Convert.ToDecimal(dr["PaidCheckTip"]) + Convert.ToDecimal(dr["PaidOther1Tip"]) +
                                         Convert.ToDecimal(dr["PaidOther2Tip"]) + Convert.ToDecimal(dr["PaidOther3Tip"]);

                        decimal decTax = Convert.ToDecimal(dr["Tax"]);

                        // Amount less both discount fields, the coupon and the scaled reward, plus
                        // tips and tax. With Amount 50, DiscAmount 5, DiscRateAmt 10, no coupon or
                        // reward, tips 3 and tax 2, the total is 30.
                        decimal secTotal = Convert.ToDecimal(dr["Amount"]) - (Convert.ToDecimal(dr["DiscAmount"]) + Convert.ToDecimal(dr["DiscRateAmt"]))
                                                - dCoupon - dRewardUsed + decTip + decTax;



                        // Invoice rows carry no item discount. Value6, the Total Discount column
                        // that has no Visible setting in the grid, is what the final sort reads in
                        // descending order.
                        report1.Value5 = "0";
                        report1.Value6 = (Convert.ToDecimal(dr["DiscRateAmt"]) + dCoupon + dRewardUsed).ToString("C");
                        report1.Value7 = secTotal.ToString("C");
                        report1.Value8 = invoice.OrderEmployee;
                        // The original price is rebuilt by parsing the Value4 and Value7 currency
                        // strings after removing the dollar sign, so it depends on the current
                        // culture's currency text. With Value4 at $10.00 and Value7 at $30.00, it
                        // becomes $40.00.
                        report1.Value10 = (Convert.ToDecimal(report1.Value4.Replace("$", "")) + Convert.ToDecimal(report1.Value7.Replace("$", ""))).ToString("C");

                        report1.Date1 = Convert.ToDateTime(dr["PaidDate"]);
                        // Convert.ToString turns a NULL name into an empty string, so all unnamed
                        // invoice discounts collapse into the single "# " key.
                        discountName = Convert.ToString(dr["DiscountName"]);
                        report1.Value9 = discountName;
                        discountName = "# " + discountName;

                        reportList.Add(report1);

                        // Names match exactly, case included. Each order adds one to the count.
                        // The added amount includes the coupon and the scaled reward, the same
                        // figure as Value6.
                        if (invoiceDiscountDetailsList.Any(x => x.Name == discountName))
                        {
                            DiscountDetails discountDetails = invoiceDiscountDetailsList.FirstOrDefault(x => x.Name == discountName);
                            discountDetails.TotalCount += 1;
                            discountDetails.Amount += Convert.ToDecimal(dr["DiscRateAmt"]) + dCoupon + dRewardUsed;
                        }
                        else
                        {
                            DiscountDetails discountDetails = new DiscountDetails();
                            discountDetails.Amount = Convert.ToDecimal(dr["DiscRateAmt"]) + dCoupon + dRewardUsed;
                            discountDetails.Name = discountName;
                            // DisplayOrder 100 places the unnamed group after entries with a lower
                            // order when showReportSummary sorts; there it is relabelled "#
                            // Invoice Others".
                            if (discountName == "# ")
                            {
                                discountDetails.DisplayOrder = 100;
                            }
                            discountDetails.TotalCount = 1;
                            invoiceDiscountDetailsList.Add(discountDetails);
                        }
                    }
                }




                /*  Item lelve discount  */

                cmd = new SqlCommand(" Select Orders.OrderNo, Orders.OrderID,  Orders.OrderType as OrderType, Orders.PaidDate, Orders.DiscAmount as OrdersDiscAmount ,  " +
                                            @" Order_Details.MenuID, Order_Details.Price,  Order_Details.iOption3, Order_Details.Discount, Order_Details.Quantity, " +
                                            @" Order_Details.Upcharge,  ItemDiscount.DiscountName, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName, Orders.*  " +
                                        @" From Orders inner join Order_Details on Order_Details.OrderID = Orders.OrderID " +
                                            @" And Orders.Status = 2 " +
                                            @" And ( Order_Details.Discount > 0 ) " +
                                        @" And PaidDate Between @DateFrom and @DateTo " +
                                        @"  and Orders.PaidGift = 0 " +
                                        @" and Orders.PaidCash + Orders.PaidCard + Orders.PaidCheck + Orders.PaidOther1 + Orders.PaidOther2 >= 0 " +
                                        @" and StationID < 9800000 " +
                                        @" and StationID != 8888888 " +
                                        @" and Orders.Status != 1 And Orders.Status != 99 And Orders.Status != 89  " +
                                        @" and ( (PaidWay = 40 and SplitNo != 0 ) or (PaidWay !=40 and SplitCount = 0 ) " +
                                        @" ) and Orders.DiscAmount > 0  and Order_Details.Active = 1 " +
                                        @" Left Join ItemDiscount On ItemDiscount.ID = Order_Details.IOption3" +
                                        @" Inner Join Employees On Employees.ID = Orders.OrderEmp " +
                                        @" Order by  Orders.PaidDate "
                                    , connLocal)
                { CommandType = CommandType.Text };
                // Item-level query: one row per active order line with Discount above zero. The
                // order must be paid (Status 2) with a positive order-level DiscAmount, and the
                // invoice query's payment, station, status and split filters also apply; here they
                // sit in the join condition. ItemDiscount is left-joined on IOption3 for the name,
                // so a line without a matching discount record gets a NULL name.
                cmd.Parameters.AddWithValue("@DateFrom", dtFrom.AddHours(4));
                cmd.Parameters.AddWithValue("@DateTo", dtTo.AddDays(1).AddHours(4));

                da = new SqlDataAdapter(cmd);
                ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The order-level discount total is used only to decide whether a line's
                        // Discount is multiplied by its quantity.
                        decimal decOrdersDiscAmt = Convert.ToDecimal(dr["OrdersDiscAmount"]);
                        decimal decItemDiscRawAmt = Convert.ToDecimal(dr["Discount"]);
                        int iQuantity = Convert.ToInt16(dr["Quantity"]);

                        Model.Invoice invoice = new Model.Invoice();
                        invoice.OrderType = Convert.ToInt16(dr["OrderType"]);
                        invoice.OrderEmpFirstName = Convert.ToString(dr["OrderEmpFirstName"]);
                        invoice.OrderEmpLastName = Convert.ToString(dr["OrderEmpLastName"]);

                        Model.Report1 report1 = new Model.Report1();
                        report1.Value1 = Convert.ToDateTime(dr["PaidDate"]).ToShortDateString() + " " + Convert.ToDateTime(dr["PaidDate"]).ToShortTimeString();
                        report1.Value2 = Convert.ToString(dr["OrderNo"]);
                        report1.Value3 = invoice.OrderTypeH;
                        report1.Value4 = "";
                        decimal decDiscount = Convert.ToDecimal(dr["Discount"]);

                        // Discount counts once per unit only when the quantity exceeds 1 and the
                        // order's DiscAmount can cover Discount times quantity; otherwise it
                        // counts once. Discount 2 with Quantity 3 gives $6.00 when the order
                        // DiscAmount is 6 or more, and $2.00 when it is 4. The per-name amount
                        // below repeats the same test.
                        if (iQuantity > 1 && decOrdersDiscAmt >= decItemDiscRawAmt * iQuantity)
                        {
                            report1.Value5 = (decDiscount * Convert.ToInt16(dr["Quantity"])).ToString("C");
                            report1.DValue5 = decDiscount * Convert.ToInt16(dr["Quantity"]);
                        }
                        else
                        {
                            report1.Value5 = decDiscount.ToString("C");
                            report1.DValue5 = decDiscount;
                        }

                        // A zero total discount sorts item rows after rows with a positive total
                        // discount at the same paid time, because the final sort orders Value6 in
                        // descending order.
                        report1.Value6 = "0";
                        report1.Value11 = Convert.ToString(dr["Quantity"]);
                        report1.Value12 = Convert.ToString(dr["OrderID"]);
                        report1.Value8 = invoice.OrderEmployee;

                        // A NULL name from the left join becomes the "* " key, which the summary
                        // shows as "* Item Others".
                        discountName = Convert.ToString(dr["DiscountName"]);
                        report1.Value9 = discountName;
                        discountName = "* " + discountName;
                        report1.Date1 = Convert.ToDateTime(dr["PaidDate"]);
                        // The original line price is Price times Quantity plus Upcharge, and
                        // Value7 below subtracts the item discount. Price 12, Quantity 2, Upcharge
                        // 1 and a $4.00 discount give $25.00 and $21.00.
                        report1.Value10 = (Convert.ToDecimal(dr["Price"]) * Convert.ToDecimal(dr["Quantity"]) + Convert.ToDecimal(dr["Upcharge"])).ToString("C");

                        report1.Value7 = (Convert.ToDecimal(report1.Value10.Replace("$", "")) - Convert.ToDecimal(report1.Value5.Replace("$", ""))).ToString("C");
                        reportList.Add(report1);



                        // The item count grows by quantity rather than by one per line. The
                        // summary Count is therefore units under that discount name.
                        if (itemDiscountDetailsList.Any(x => x.Name == discountName))
                        {
                            DiscountDetails discountDetails = itemDiscountDetailsList.FirstOrDefault(x => x.Name == discountName);
                            discountDetails.TotalCount += Convert.ToInt16(dr["Quantity"]);
                            if (iQuantity > 1 && decOrdersDiscAmt >= decItemDiscRawAmt * iQuantity)
                            {
                                discountDetails.Amount += Convert.ToDecimal(dr["Discount"]) * Convert.ToInt16(dr["Quantity"]);
                            }
                            else
                            {
                                discountDetails.Amount += Convert.ToDecimal(dr["Discount"]);
                            }
                        }
                        else
                        {
                            DiscountDetails discountDetails = new DiscountDetails();
                            if (iQuantity > 1 && decOrdersDiscAmt >= decItemDiscRawAmt * iQuantity)
                            {
                                discountDetails.Amount = Convert.ToDecimal(dr["Discount"]) * Convert.ToInt16(dr["Quantity"]);
                            }
                            else
                            {
                                discountDetails.Amount = Convert.ToDecimal(dr["Discount"]);
                            }

                            discountDetails.Name = discountName;
                            // The unnamed item group takes DisplayOrder 100, which keeps it ahead
                            // of every special entry at 101 in the summary.
                            if (discountName == "* ")
                            {
                                discountDetails.DisplayOrder = 100;
                            }
                            discountDetails.TotalCount = Convert.ToInt16(dr["Quantity"]);
                            itemDiscountDetailsList.Add(discountDetails);
                        }
                    }
                }

                /*  Item lelve Special discount  */

                cmd = new SqlCommand(" Select Orders.OrderNo, Orders.OrderType as OrderType, Orders.PaidDate, Order_Details.MenuID, " +
                                            @" Order_Details.iOption4 as SpecialDiscountID, Order_Details.SOption4 as SpecialDiscountName, " +
                                            @" Order_Details.Quantity, Employees.FirstName as OrderEmpFirstName, Employees.LastName as OrderEmpLastName, Orders.*  " +

                                        @" From Orders inner join Order_Details on Order_Details.OrderID = Orders.OrderID " +
                                            @" And Orders.Status = 2 " +
                                            @" And ( Order_Details.iOption4 > 0 ) " +
                                        @" And PaidDate Between @DateFrom and @DateTo " +
                                        @"  Inner Join Employees On Employees.ID = Orders.OrderEmp " +
                                        @" Order by  Orders.PaidDate "
                                    , connLocal)
                { CommandType = CommandType.Text };
                // Special-price query: lines of paid (Status 2) orders with iOption4 above zero,
                // carrying the special's ID and name from iOption4 and SOption4. Only the date
                // window and the employee join restrict these rows; the payment, station, status
                // and split filters of the other two queries are not applied.
                cmd.Parameters.AddWithValue("@DateFrom", dtFrom.AddHours(4));
                cmd.Parameters.AddWithValue("@DateTo", dtTo.AddDays(1).AddHours(4));

                da = new SqlDataAdapter(cmd);
                ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Model.Invoice invoice = new Model.Invoice();
                        invoice.OrderType = Convert.ToInt16(dr["OrderType"]);
                        invoice.OrderEmpFirstName = Convert.ToString(dr["OrderEmpFirstName"]);
                        invoice.OrderEmpLastName = Convert.ToString(dr["OrderEmpLastName"]);

                        int iMenuID = Convert.ToInt32(dr["MenuID"]);
                        int iSpecialDiscountID = Convert.ToInt32(dr["SpecialDiscountID"]);

                        decimal secActualMenuPrice = 0;
                        decimal secSalePrice = 0;
                        // The discount is measured from the dine-in Price in serviceItemList, or
                        // inventoryItemList when the item is not a service item, while Value10
                        // below uses the price for the order type. An ID missing from both lists
                        // leaves that price at 0.
                        ServiceItem si = Global.pos.serviceItemList.FirstOrDefault(x => x.ID == iMenuID);
                        if (si == null)
                        {
                            si = Global.pos.inventoryItemList.FirstOrDefault(x => x.ID == iMenuID);
                        }
                        if (si != null)
                        {
                            secActualMenuPrice = si.Price;
                        }


                        // The special ID is looked up in discountSpecial_MenuList. With no match,
                        // SalePrice stays 0 and the discount equals the whole menu price.
                        DiscountSpecial_Menu sm = Global.pos.discountSpecial_MenuList.FirstOrDefault(x => x.ID == iSpecialDiscountID);
                        if (sm != null)
                        {
                            secSalePrice = sm.SalePrice;
                        }

                        int iQuantity = Convert.ToInt16(dr["Quantity"]);

                        Model.Report1 report1 = new Model.Report1();
                        report1.Value1 = Convert.ToDateTime(dr["PaidDate"]).ToShortDateString() + " " + Convert.ToDateTime(dr["PaidDate"]).ToShortTimeString();
                        report1.Value2 = Convert.ToString(dr["OrderNo"]);
                        report1.Value3 = invoice.OrderTypeH;
                        report1.Value4 = "";
                        // The discount is the price gap times quantity: Price 10, SalePrice 7 and
                        // Quantity 2 give $6.00. It goes into both the Item Discount and the Total
                        // Discount columns. A SalePrice above Price yields a negative amount.
                        report1.Value5 = ((secActualMenuPrice - secSalePrice) * iQuantity).ToString("C");
                        report1.Value6 = ((secActualMenuPrice - secSalePrice) * iQuantity).ToString("C");
                        report1.Value8 = invoice.OrderEmployee;

                        report1.DValue5 = (secActualMenuPrice - secSalePrice) * iQuantity;

                        discountName = Convert.ToString(dr["SpecialDiscountName"]);
                        report1.Value9 = discountName;
                        // The "@ " prefix keeps a special in a separate entry from an item
                        // discount of the same name, even though both live in
                        // itemDiscountDetailsList.
                        discountName = "@ " + discountName;

                        // Original Price uses getItemPrice for the order type, so it can differ
                        // from the Price used for the discount. A takeout price of 11 in the
                        // example above gives $22.00 here and $16.00 for Value7.
                        report1.Value10 = (getItemPrice(Convert.ToInt32(dr["MenuID"]), invoice.OrderType) * Convert.ToDecimal(dr["Quantity"])).ToString("C");

                        report1.Date1 = Convert.ToDateTime(dr["PaidDate"]);
                        report1.Value7 = (Convert.ToDecimal(report1.Value10.Replace("$", "")) - Convert.ToDecimal(report1.Value5.Replace("$", ""))).ToString("C");
                        reportList.Add(report1);



                        if (itemDiscountDetailsList.Any(x => x.Name == discountName))
                        {
                            DiscountDetails discountDetails = itemDiscountDetailsList.FirstOrDefault(x => x.Name == discountName);
                            discountDetails.TotalCount += Convert.ToInt16(dr["Quantity"]);
                            discountDetails.Amount += (secActualMenuPrice - secSalePrice) * Convert.ToInt16(dr["Quantity"]);
                        }
                        else
                        {
                            DiscountDetails discountDetails = new DiscountDetails();

                            discountDetails.Amount = (secActualMenuPrice - secSalePrice) * Convert.ToInt16(dr["Quantity"]);
                            discountDetails.Name = discountName;
                            discountDetails.DisplayOrder = 101;     // Special Discount
                            discountDetails.TotalCount = Convert.ToInt16(dr["Quantity"]);
                            itemDiscountDetailsList.Add(discountDetails);
                        }
                    }
                }


                // Rows from the three queries are interleaved by paid time. Within the same time,
                // a larger Total Discount comes first; that is Value6 parsed from its currency
                // text, with item rows at 0.
                List<Model.Report1> orderedReportList = reportList.OrderBy(x => x.Date1).ThenByDescending(x => Convert.ToDecimal(x.Value6.Replace("$", ""))).ToList();

                // deleteReport1ToDB runs once, on an empty Report1, before addReport1ToDB_Local(0)
                // is called for each row. The rows therefore go out in the same sorted order the
                // grid shows.
                Model.Report1 rp1Clear = new Model.Report1();
                rp1Clear.deleteReport1ToDB();
                foreach (Model.Report1 report1 in orderedReportList)
                {
                    report1.addReport1ToDB_Local(0);
                }

                // Export reads reportList, so it follows the grid's sorted order.
                reportList = orderedReportList;

                // Binding a new list on each run replaces the grid's rows wholesale instead of
                // updating them.
                gcDiscount.DataSource = orderedReportList;
                connLocal.Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }


        /// <summary>
        /// Runs no query; it reads only the detail lists that the last showReport built. LINQ
        /// OrderBy is stable, so entries with equal DisplayOrder keep their first-seen order, which
        /// follows paid date.
        /// </summary>
        private void showReportSummary()
        {
            if (txtFrom.Text == "" || txtTo.Text == "") return;
            try
            {
                reportListSummary = new List<Model.Report1>();
                // Reset here so repeated runs do not add to an earlier total.
                decTotal = 0;

                /* Invoice */
                invoiceDiscountDetailsList = invoiceDiscountDetailsList.OrderBy(x => x.DisplayOrder).ToList();

                foreach (DiscountDetails dd in invoiceDiscountDetailsList)
                {
                    Model.Report1 report1 = new Model.Report1();
                    string name = dd.Name;
                    // The unnamed invoice group gets a readable label; every other entry keeps its
                    // "# " prefix in the summary.
                    if (name == "# ")
                    {
                        report1.Value1 = "# Invoice Others";
                    }
                    else report1.Value1 = name;

                    report1.Value4 = dd.Amount.ToString("C");
                    report1.Value5 = dd.TotalCount.ToString();

                    reportListSummary.Add(report1);

                    // Only invoice amounts accumulate. The item loop below leaves decTotal alone,
                    // so the printed Total excludes item and special discounts.
                    decTotal += dd.Amount;
                }

                /* Item */
                itemDiscountDetailsList = itemDiscountDetailsList.OrderBy(x => x.DisplayOrder).ToList();

                // Entries are sorted by DisplayOrder, so the "* " group at 100 comes before every
                // special at 101.
                foreach (DiscountDetails dd in itemDiscountDetailsList)
                {
                    Model.Report1 report1 = new Model.Report1();
                    string name = dd.Name;
                    if (name == "* ")
                    {
                        report1.Value1 = "* Item Others";
                    }
                    else report1.Value1 = name;

                    report1.Value4 = dd.Amount.ToString("C");
                    report1.Value5 = dd.TotalCount.ToString();

                    reportListSummary.Add(report1);
                }

                // The vertical grid shows one record per summary row, with row1, row3 and row2
                // reading Value1, Value5 and Value4.
                vGridControl1.DataSource = reportListSummary;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }


        private void showReportSummary_OLD()
        {
            if (txtFrom.Text == "" || txtTo.Text == "") return;
            try
            {
                reportList = new List<Model.Report1>();

                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                SqlConnection connLocal = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                SqlDataAdapter da = new SqlDataAdapter(@" select " +
                                                            @" Sum(DiscRateAmt) as DiscAmount, DiscountName " +
                                                            @" from Orders " +
                                                            @" where PaidDate Between @DateFrom and @DateTo " +
                                                            @"  and Orders.Status = 2 and ( DiscAmount > 0 or DiscRateAmt > 0 ) and Orders.Active = 'True' Group By DiscountName"
                                                        , connLocal);
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.Parameters.AddWithValue("@DateFrom", dtFrom.AddHours(4));
                da.SelectCommand.Parameters.AddWithValue("@DateTo", dtTo.AddDays(1).AddHours(4));

                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Model.Report1 report1 = new Model.Report1();

                        string discountName = Convert.ToString(dr["DiscountName"]);
                        if (discountName == "") report1.Value1 = "Others";
                        else report1.Value1 = discountName;

                        report1.Value4 = Convert.ToDecimal(dr["DiscAmount"]).ToString("C");

                        reportList.Add(report1);
                    }
                }

                connLocal.Close();

                vGridControl1.DataSource = reportList;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion

        #region Bottom buttons
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds one string for the receipt printer from reportListSummary and decTotal as last
        /// computed. The period is the box text exactly as typed. Nothing prints while reportList
        /// is empty.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (reportList.Count == 0) return;
                Model.Report1 report = new Model.Report1();

                string strPrint = "";

                // The ESCph codes are placed inline in the text, ahead of the centred title and
                // again before the left-aligned body.
                strPrint = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "Discount Report\n";
                strPrint = strPrint + "Period : " + txtFrom.Text + " - " + txtTo.Text + "\n\n";

                strPrint = strPrint + ESCph.escClear + ESCph.escLeft;
                // Each summary row prints as three lines (name, count, currency amount) followed
                // by a blank line.
                foreach (Model.Report1 rp in reportListSummary)
                {
                    strPrint = strPrint + " Name   : " + rp.Value1 + "\n";
                    strPrint = strPrint + " Count  : " + rp.Value5 + "\n";
                    strPrint = strPrint + " Amount : " + rp.Value4 + "\n\n";
                }

                strPrint = strPrint + " -----------------------------------------\n";
                strPrint = strPrint + " Total  : " + decTotal.ToString("C") + "\n\n\n";


                // With ForceCutPrinter set, the cut sequence and extra line feeds are appended and
                // sent in a single PrintString call. Otherwise the text is sent first and
                // PartialCut is called separately with 50.
                if (StationSetting.ForceCutPrinter)
                {
                    strPrint = strPrint + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    strPrint += "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strPrint);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, strPrint);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        #endregion


        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Rerunning both builders makes the file match the current boxes. The export stops
                // if the rerun yields no rows.
                showReport();
                showReportSummary();

                if (reportList.Count == 0) return;

                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string sfile = "";

                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.InitialDirectory = folderPath;
                saveFileDialog.Filter = "excel files|*.xlsx";
                saveFileDialog.Title = "";
                // The dialog result is not checked. An empty FileName after the dialog closes, as
                // after a cancel, ends the export before any workbook is built.
                saveFileDialog.ShowDialog();

                if (saveFileDialog.FileName != "") sfile = saveFileDialog.FileName;
                else return;

                SLDocument excel = new SLDocument();

                // Header row 1 follows the grid's visible column order, with Original Price ahead
                // of the two discount columns and Total Amount last.
                excel.SetCellValue(1, 1, "Paid Date");
                excel.SetCellValue(1, 2, "Order No.");
                excel.SetCellValue(1, 3, "Type");
                excel.SetCellValue(1, 4, "Discount Name");
                excel.SetCellValue(1, 5, "Original Price");
                excel.SetCellValue(1, 6, "Invoice Discount($)");
                excel.SetCellValue(1, 7, "Item Discount($)");
                excel.SetCellValue(1, 8, "Employee");
                excel.SetCellValue(1, 9, "Total Amount");

                excel.SetRowHeight(1, 30);
                excel.SetColumnWidth(1, 18);
                excel.SetColumnWidth(2, 12);
                excel.SetColumnWidth(3, 15);
                excel.SetColumnWidth(4, 25);
                excel.SetColumnWidth(5, 16);
                excel.SetColumnWidth(6, 18);
                excel.SetColumnWidth(7, 16);
                excel.SetColumnWidth(8, 20);
                excel.SetColumnWidth(9, 16);

                SLStyle styleBasicRight = excel.CreateStyle();
                styleBasicRight.Alignment.Horizontal = HorizontalAlignmentValues.Right;
                styleBasicRight.FormatCode = "#,###,##0.00";

                SLStyle styleBasicCenter = excel.CreateStyle();
                styleBasicCenter.Alignment.Horizontal = HorizontalAlignmentValues.Center;
                styleBasicCenter.FormatCode = "#,###,##0.00";

                SLStyle styleBasicLeft = excel.CreateStyle();
                styleBasicLeft.Alignment.Horizontal = HorizontalAlignmentValues.Left;
                styleBasicLeft.FormatCode = "#,###,##0.00";

                SLStyle styleBasicNumber = excel.CreateStyle();
                styleBasicNumber.Alignment.Horizontal = HorizontalAlignmentValues.Center;
                styleBasicNumber.FormatCode = "0";

                SLStyle styleBasicRowHeader = excel.CreateStyle();
                styleBasicRowHeader.Alignment.Vertical = VerticalAlignmentValues.Center;
                styleBasicRowHeader.FormatCode = "0";

                excel.SetRowStyle(1, styleBasicRowHeader);
                excel.SetColumnStyle(1, styleBasicNumber);
                excel.SetColumnStyle(2, styleBasicNumber);
                excel.SetColumnStyle(3, styleBasicNumber);
                excel.SetColumnStyle(4, styleBasicLeft);
                excel.SetColumnStyle(5, styleBasicRight);
                excel.SetColumnStyle(6, styleBasicRight);
                excel.SetColumnStyle(7, styleBasicRight);
                excel.SetColumnStyle(8, styleBasicNumber);
                excel.SetColumnStyle(9, styleBasicRight);

                decimal decTotalOriginal = 0;
                decimal decTotalItem = 0;
                int excelStartRow = 2;
                int y = 0;
                // Data row i goes to sheet row i + 2. Null or empty text fields are written as
                // empty strings, so every cell in the range gets a value.
                for (int i = 0; i < reportList.Count; i++)
                {
                    if (reportList[i].Value1 != null && reportList[i].Value1 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 1, System.Convert.ToString(reportList[i].Value1));
                    }
                    else excel.SetCellValue(i + excelStartRow, 1, "");

                    if (reportList[i].Value2 != null && reportList[i].Value2 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 2, System.Convert.ToString(reportList[i].Value2));
                    }
                    else excel.SetCellValue(i + excelStartRow, 2, "");

                    if (reportList[i].Value3 != null && reportList[i].Value3 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 3, System.Convert.ToString(reportList[i].Value3));
                    }
                    else excel.SetCellValue(i + excelStartRow, 3, "");

                    if (reportList[i].Value9 != null && reportList[i].Value9 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 4, System.Convert.ToString(reportList[i].Value9));
                    }
                    else excel.SetCellValue(i + excelStartRow, 4, "");

                    // Currency columns drop the dollar sign, so the cells hold the formatted
                    // number text without the symbol.
                    if (reportList[i].Value10 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 5, System.Convert.ToString(reportList[i].Value10.Replace("$", "")));
                    }
                    else excel.SetCellValue(i + excelStartRow, 5, "");

                    if (reportList[i].Value4 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 6, System.Convert.ToString(reportList[i].Value4.Replace("$", "")));
                    }
                    else excel.SetCellValue(i + excelStartRow, 6, "");

                    if (reportList[i].Value5 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 7, System.Convert.ToString(reportList[i].Value5.Replace("$", "")));
                    }
                    else excel.SetCellValue(i + excelStartRow, 7, "");

                    if (reportList[i].Value8 != null && reportList[i].Value8 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 8, System.Convert.ToString(reportList[i].Value8));
                    }
                    else excel.SetCellValue(i + excelStartRow, 8, "");

                    if (reportList[i].Value7 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 9, System.Convert.ToString(reportList[i].Value7.Replace("$", "")));
                    }
                    else excel.SetCellValue(i + excelStartRow, 9, "");

                    // DValue4 is set only on invoice rows and DValue5 only on item and special
                    // rows, so the two sums keep invoice and item discounts apart. y ends as the
                    // index of the last data row.
                    decTotalOriginal += reportList[i].DValue4;
                    decTotalItem += reportList[i].DValue5;
                    y = i;
                }


                // Later rows are placed from y. With 5 data rows (y = 4, sheet rows 2 to 6), the
                // totals go to row 7 under the two discount columns and row 8 is blank. Row 9
                // holds the summary header, and the summary rows start at row 10.
                excelStartRow = excelStartRow + 1;
                excel.SetCellValue(y + excelStartRow, 6, decTotalOriginal.ToString("C"));
                excel.SetCellValue(y + excelStartRow, 7, decTotalItem.ToString("C"));


                excelStartRow = excelStartRow + 1;
                excel.SetCellValue(y + excelStartRow, 1, "");
                excel.SetCellValue(y + excelStartRow, 2, "");
                excel.SetCellValue(y + excelStartRow, 3, "");
                excel.SetCellValue(y + excelStartRow, 4, "");
                excel.SetCellValue(y + excelStartRow, 5, "");
                excel.SetCellValue(y + excelStartRow, 6, "");
                excel.SetCellValue(y + excelStartRow, 7, "");
                excel.SetCellValue(y + excelStartRow, 8, "");
                excel.SetCellValue(y + excelStartRow, 9, "");



                excelStartRow = excelStartRow + 1;
                excel.SetCellValue(y + excelStartRow, 1, "Discount Name");
                excel.SetCellValue(y + excelStartRow, 2, "Count");
                excel.SetCellValue(y + excelStartRow, 3, "Total Discount");
                // excelStartRow now holds the summary header's sheet row. The increment that
                // follows makes summary row i land on excelStartRow + i.
                excelStartRow = y + excelStartRow;
                excelStartRow = excelStartRow + 1;
                // Unlike the data rows, summary amounts keep their currency symbol.
                for (int i = 0; i < reportListSummary.Count; i++)
                {
                    if (reportListSummary[i].Value1 != null && reportListSummary[i].Value1 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 1, System.Convert.ToString(reportListSummary[i].Value1));
                    }
                    else excel.SetCellValue(i + excelStartRow, 1, "");

                    if (reportListSummary[i].Value5 != null && reportListSummary[i].Value5 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 2, System.Convert.ToString(reportListSummary[i].Value5));
                    }
                    else excel.SetCellValue(i + excelStartRow, 2, "");

                    if (reportListSummary[i].Value4 != null && reportListSummary[i].Value4 != "")
                    {
                        excel.SetCellValue(i + excelStartRow, 3, System.Convert.ToString(reportListSummary[i].Value4));
                    }
                    else excel.SetCellValue(i + excelStartRow, 3, "");

                    y = i;
                }

                // The workbook is written to the chosen path, then the completion message is
                // shown.
                excel.SaveAs(sfile);
                Util.popupMessage("*                              Done.                              *\n\n");

            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

    }
}
