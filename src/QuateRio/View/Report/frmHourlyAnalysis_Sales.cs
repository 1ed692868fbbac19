/*
 * Builds an hourly-by-weekday table and a bar chart of paid orders for the date range in the From
 * and To text boxes, either summing order totals or counting seats as customers. The preset
 * buttons and calendar pickers only write those two boxes. Each text change, and each switch of
 * the Sales/Customers radio buttons, reruns the selected report method and then showBarchart. Both
 * report methods query the Orders table, add into the shared hourlySales matrix and rebuild
 * reportList, which becomes the grid's data source and which showBarchart reads back for its 24
 * bars. The chart must therefore be drawn after the report method so that it sees the fresh list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using System.Data.SqlClient;

namespace QuateRio.View.Report
{
    public partial class frmHourlyAnalysis_Sales : Form
    {
        /// <summary>
        /// Captured once at construction; setCalendarAsToday later trims it to midnight, and no
        /// other method reads it.
        /// </summary>
        DateTime today = DateTime.Now;
        /// <summary>
        /// Range ends shared by setCalendarAsToday and both report methods; the report methods
        /// overwrite them from the text boxes on every run, so the values set by setCalendarAsToday
        /// never reach the query.
        /// </summary>
        DateTime dtFrom;
        DateTime dtTo;
        /// <summary>
        /// Rows bound to the grid. When a query returns data, indexes 0 to 23 are hours, 24 is the
        /// Total row and 25 the Daily % row; when it returns none the list is empty. showBarchart
        /// reads Value10 of rows 0 to 23.
        /// </summary>
        List<Model.Report1> reportList = new List<Model.Report1>();
        /// <summary>
        /// First index 0 to 6 is the DayOfWeek value (Sunday is 0), 7 is the sum over the week and
        /// 8 the hourly percent. Second index 0 to 23 is the hour, 24 the day total and 25 the day
        /// percent.
        /// </summary>
        decimal[,] hourlySales = new decimal[9, 26];
        public frmHourlyAnalysis_Sales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting the box texts raises TextChanged, so the report and chart are built here before
        /// the form shows; the Today click then writes the same dates again.
        /// </summary>
        private void frmHourlyAnalysis_Sales_Load(object sender, EventArgs e)
        {
            setCalendarAsToday();

            btnToday.PerformClick();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the on-screen close control, since the form has no border or control box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setCalendarAsToday()
        {
            // Drops the time of day, so dtFrom is midnight and dtTo adds 23:59:59 to reach the
            // last second of the same day.
            today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
            dtFrom = today;
            dtTo = today.AddHours(23).AddMinutes(59).AddSeconds(59);
            // Each assignment raises TextChanged on its box. Writing From reloads the report while
            // the old To text is still in place, and writing To reloads it again with both new
            // dates.
            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            // Converts the button's location from its parent panel's coordinates to screen
            // coordinates and then to the form's client coordinates, because the button sits
            // inside nested layout panels.
            Point point = btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location));

            // Places the calendar 100 pixels left of the button and just below its bottom edge.
            int left = point.X - 100;
            int top = point.Y + btnFrom.Height;
            frmCalendar frm = new frmCalendar(left, top);
            // The box text should parse as a date in the current culture, the same culture
            // ToShortDateString wrote it in. Other text opens the calendar on today's date.
            frm.SelectedDateTime = DateTime.TryParse(txtFrom.Text, out DateTime fromDate) ? fromDate : DateTime.Today;
            // The dialog is modal, so the box is written only after it closes, and
            // SelectedDateTime is read with no check of the dialog result.
            frm.ShowDialog();
            // Writing the text raises TextChanged, which reruns the report for the new range.
            txtFrom.Text = frm.SelectedDateTime.ToShortDateString();
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            Point point = btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location));

            // Same placement rule as the From picker, but 250 pixels left of the button.
            int left = point.X - 250;
            int top = point.Y + btnTo.Height;
            frmCalendar frm = new frmCalendar(left, top);
            frm.SelectedDateTime = DateTime.TryParse(txtTo.Text, out DateTime toDate) ? toDate : DateTime.Today;
            frm.ShowDialog();
            txtTo.Text = frm.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// btnThisWeek
        /// </summary>
        private void btnThisWeek_Click(object sender, EventArgs e)
        {
            // These locals hide the fields of the same names, so the fields keep their values
            // until the next report run parses the boxes again.
            DateTime dtFrom, dtTo;

            // รับวันแรกของสัปดาห์ เริ่มจากวันจันทร์
            dtFrom = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday);
            // The range is seven days long: the start date that Util.FirstDateInWeek returns for a
            // Monday-based week, plus six days.
            dtTo = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(6);

            // From is written first, so the report runs once with the new From and the old To, and
            // then again with both new dates.
            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        /// <summary>
        /// btnLastWeek
        /// </summary>
        private void btnLastWeek_Click(object sender, EventArgs e)
        {
            DateTime dtFrom, dtTo;

            // รับวันแรกของสัปดาห์ เริ่มจากวันจันทร์
            dtFrom = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(-7); // Last Week
            // Last week ends the day before this week's start and begins seven days before it, so
            // the two ranges meet without overlap.
            dtTo = Util.FirstDateInWeek(DateTime.Today, DayOfWeek.Monday).AddDays(-1); // Last Week

            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        private void btnThisMonth_Click(object sender, EventArgs e)
        {
            // Day 1 of the current month. Adding one month and subtracting one day gives the
            // month's last day for 28-, 29-, 30- and 31-day months alike; for a 30-day month, day
            // 1 of the next month minus one day is day 30.
            DateTime dtFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtFrom.AddMonths(1).AddDays(-1).ToShortDateString();
        }

        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            // From is day 1 of the previous month and To is the day before day 1 of this month,
            // the previous month's last day. AddMonths(-1) on day 1 of January moves to December
            // of the year before.
            DateTime dtMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            txtFrom.Text = dtMonth.AddMonths(-1).ToShortDateString();
            txtTo.Text = dtMonth.AddDays(-1).ToShortDateString();
        }

        private void btnThisYear_Click(object sender, EventArgs e)
        {
            // Covers the first through the last day of the current calendar year.
            DateTime dtFrom = new DateTime(DateTime.Today.Year, 1, 1); // This Year
            DateTime dtTo = new DateTime(DateTime.Today.Year, 12, 31); // This Year

            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        /// <summary>
        /// The checked radio button picks the report method. showBarchart runs after it because it
        /// reads the reportList that the method has just rebuilt.
        /// </summary>
        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            if (rbSales.Checked == true)
            {
                showReportSales();
                showBarchart();
            }
            else
            {
                showReportCustomers();
                showBarchart();
            }
        }

        /// <summary>
        /// Same dispatch as txtFrom_TextChanged, so a preset that writes both boxes runs the report
        /// twice.
        /// </summary>
        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            if (rbSales.Checked == true)
            {
                showReportSales();
                showBarchart();
            }
            else
            {
                showReportCustomers();
                showBarchart();
            }
        }

        /// <summary>
        /// Fills reportList with order totals per weekday and hour, then binds it to the grid. An
        /// order counts only if its Status is 2 and its PaidDate lies in the range, and it is
        /// placed by the weekday and hour of its OrderDate.
        /// </summary>
        private void showReportSales()
        {
            // A blank box means there is no range yet. Nothing is queried, and the grid,
            // reportList and hourlySales keep their earlier contents; showBarchart still redraws
            // from that old list.
            if (txtFrom.Text == "" || txtTo.Text == "")
                return;

            decimal totalSum = 0;

            try
            {
                // Zeroing is needed because every cell is filled with +=; without it, a second run
                // would add onto the sums of the first.
                for (int i = 0; i < hourlySales.GetLength(0); i++)
                {
                    for (int j = 0; j < hourlySales.GetLength(1); j++)
                    {
                        hourlySales[i, j] = 0;
                    }
                }

                // The list is replaced before the query. If the query returns no rows, the grid is
                // bound to an empty list and showBarchart draws all-zero bars.
                reportList = new List<Model.Report1>();

                // Take date as data from input
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so the
                // code needs no explicit Open.
                SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                SqlCommand mSqlCommand = new SqlCommand(" select * from Orders " +
                              " where PaidDate Between @dtFrom and @dtTo" +
                              "  and Status = 2 order by  OrderDate", conn) { CommandType = CommandType.Text };
                mSqlCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
                // The box holds a date at midnight, so adding a day lets orders paid at any hour
                // of the To day fall inside BETWEEN, whose ends are both inclusive. With From and
                // To both today, the query covers today's midnight through tomorrow's midnight.
                mSqlCommand.Parameters.AddWithValue("@dtTo", dtTo.AddDays(1));
                SqlDataAdapter mSqlAdapter = new SqlDataAdapter(mSqlCommand);

                DataSet dsData = new DataSet();
                mSqlAdapter.Fill(dsData);

                // With no rows, reportList stays empty and none of the 26 report rows are built.
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    // time column insert
                    for (int hour = 0; hour <= 23; hour++)
                    {
                        // Labels read "00 AM" to "11 AM", then "12 PM" for hour 12, then "01 PM"
                        // to "11 PM". Hour 13 becomes 13 - 12 = 1, formatted with "00 " as "01 "
                        // plus "PM".
                        Model.Report1 m = new Model.Report1();
                        if (hour == 12)
                        {
                            m.Value1 = hour.ToString("00 ") + "PM";
                        }
                        else if (hour < 12)
                        {
                            m.Value1 = hour.ToString("00 ") + "AM";
                        }
                        else
                        {
                            m.Value1 = (hour - 12).ToString("00 ") + "PM";
                        }

                        reportList.Add(m);
                    }

                    // add total row
                    Model.Report1 myr = new Model.Report1();
                    // This becomes list row 24, which matches hourlySales column 24.
                    myr.Value1 = "Total";
                    reportList.Add(myr);

                    // add daily(%) row
                    myr = new Model.Report1();
                    // This becomes list row 25, which matches hourlySales column 25;
                    // gridView1_RowStyle highlights this row by its handle, 25.
                    myr.Value1 = "Daily %";
                    reportList.Add(myr);

                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        // Weekday and hour come from OrderDate while the query filters on
                        // PaidDate, so an order sits in the hour it was placed.
                        int mOrderHour = Convert.ToDateTime(dr["OrderDate"]).Hour;
                        // DayOfWeek runs from Sunday as 0 to Saturday as 6, which lines up with
                        // the Sunday-first day columns Value2 to Value8.
                        int mOrderDayNumber = (int)Convert.ToDateTime(dr["OrderDate"]).DayOfWeek;

                        hourlySales[mOrderDayNumber, mOrderHour] += Convert.ToDecimal(dr["Total"]);
                        totalSum += Convert.ToDecimal(dr["Total"]);
                    }

                    // With a zero sum, every percent below comes out as 0 instead of throwing
                    // DivideByZeroException.
                    if (totalSum == 0)
                        totalSum = 1;

                    // rewrite value - value10 = (value/totalSum)*100
                    for (int i = 0; i < 24; i++)
                    {
                        // Matrix row 7 sums one hour across all seven days for the Total column.
                        // Row 8 is that hour's share of the grand total, rounded to a whole
                        // percent: an hour sum of 50 out of a totalSum of 200 gives 25. Math.Round
                        // on a decimal rounds halves to even, so 12.5 gives 12.
                        hourlySales[7, i] = hourlySales[0, i] + hourlySales[1, i] +
                            hourlySales[2, i] + hourlySales[3, i] +
                            hourlySales[4, i] + hourlySales[5, i] +
                            hourlySales[6, i];

                        hourlySales[8, i] = Math.Round((hourlySales[7, i] / totalSum) * 100, 0);
                    }

                    // Total column insert
                    for (int i = 0; i <= 6; i++)
                    {
                        // Column 24 holds each day's total over all 24 hours and column 25 its
                        // share of the grand total; a day that sums to 80 out of 200 gives 40.
                        // Matrix rows 7 and 8 get no column 24 or 25 values here, so those cells
                        // stay 0.
                        for (int j = 0; j < 24; j++)
                        {
                            hourlySales[i, 24] += hourlySales[i, j];
                        }
                        hourlySales[i, 25] = Math.Round(((hourlySales[i, 24] / totalSum) * 100), 0);
                    }

                    // Copies the matrix into reportList. Matrix row i goes to property Value(i+2)
                    // and matrix column j to list row j, so the grid shows the matrix transposed,
                    // with hours down the side and days across the top.
                    for (int i = 0; i < hourlySales.GetLength(0); i ++)
                    {
                        for (int j = 0; j < hourlySales.GetLength(1); j++)
                        {
                            switch (i)
                            {
                                case 0:
                                    // Currency format with its first character removed. In a
                                    // culture that writes a one-character symbol first, such as
                                    // en-US, 12.5 becomes "$12.50" and then "12.50".
                                    reportList[j].Value2 = hourlySales[i, j].ToString("C").Remove(0, 1);
                                    if (j == 24)
                                    {
                                        // The Total row casts to int first, which drops the
                                        // fraction, and keeps the currency symbol; in en-US,
                                        // 1234.56 becomes 1234 and then "$1,234.00".
                                        reportList[j].Value2 = ((int)hourlySales[i, j]).ToString("C");
                                    }
                                    // The Daily % row shows the rounded day share, so 40 appears
                                    // as "40%".
                                    if (j == 25)
                                        reportList[j].Value2 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 1:
                                    reportList[j].Value3 = hourlySales[i, j].ToString("C").Remove(0, 1);
                                    if (j == 24)
                                    {
                                        reportList[j].Value3 = ((int)hourlySales[i, j]).ToString("C");
                                    }
                                    if (j == 25)
                                        reportList[j].Value3 = (int)hourlySales[i, j] + "%";

                                    break;
                                case 2:
                                    reportList[j].Value4 = hourlySales[i, j].ToString("C").Remove(0, 1);
                                    if (j == 24)
                                    {
                                        reportList[j].Value4 = ((int)hourlySales[i, j]).ToString("C");
                                    }
                                    if (j == 25)
                                        reportList[j].Value4 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 3:
                                    reportList[j].Value5 = hourlySales[i, j].ToString("C").Remove(0, 1);
                                    if (j == 24)
                                    {
                                        reportList[j].Value5 = ((int)hourlySales[i, j]).ToString("C");
                                    }

                                    if (j == 25)
                                        reportList[j].Value5 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 4:
                                    reportList[j].Value6 = hourlySales[i, j].ToString("C").Remove(0, 1);
                                    if (j == 24)
                                    {
                                        reportList[j].Value6 = ((int)hourlySales[i, j]).ToString("C");
                                    }

                                    if (j == 25)
                                        reportList[j].Value6 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 5:
                                    reportList[j].Value7 = hourlySales[i, j].ToString("C").Remove(0, 1);
                                    if (j == 24)
                                    {
                                        reportList[j].Value7 = ((int)hourlySales[i, j]).ToString("C");
                                    }

                                    if (j == 25)
                                        reportList[j].Value7 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 6:
                                    reportList[j].Value8 = hourlySales[i, j].ToString("C").Remove(0, 1);
                                    if (j == 24)
                                    {
                                        reportList[j].Value8 = ((int)hourlySales[i, j]).ToString("C");
                                    }

                                    if (j == 25)
                                        reportList[j].Value8 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 7:
                                    // The Total column keeps the currency symbol, unlike the day
                                    // columns.
                                    reportList[j].Value9 = hourlySales[i, j].ToString("C");
                                    if (j == 24)
                                    {
                                        reportList[j].Value9 = ((int)hourlySales[i, j]).ToString("C");
                                    }

                                    if (j == 25)
                                        reportList[j].Value9 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 8:
                                    // The Hourly % column holds the rounded hour share, so 25
                                    // appears as "25%"; showBarchart parses these strings back
                                    // into numbers. The j == 24 and j == 25 cells written here are
                                    // replaced by the blanks set after the loop.
                                    reportList[j].Value10 = (int)hourlySales[i, j] + "%";
                                    if (j == 24)
                                    {
                                        reportList[j].Value10 = ((int)hourlySales[i, j]).ToString("C");
                                    }
                                    if (j == 25)
                                        reportList[j].Value10 = (int)hourlySales[i, j] + "%";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    if (totalSum == 0)
                        totalSum = 1;
                    // The Total row's Total cell shows the grand sum as currency. The Daily %
                    // row's Total cell and the Hourly % cells of both summary rows are blanked.
                    reportList[24].Value9 = totalSum.ToString("C");
                    reportList[25].Value9 = "";
                    reportList[24].Value10 = "";
                    reportList[25].Value10 = "";
                }

                conn.Close();

                // Binding happens only when no exception was thrown; after an error, the grid
                // keeps its earlier rows.
                gcHourlySales.DataSource = reportList;
            }
            catch (Exception err)
            {
                // Any error, whether from date parsing or the database, is shown and then
                // swallowed. By this point reportList may already be the new, partly built list,
                // and showBarchart reads that list next.
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Redraws the 24 bars from the hourly percent strings in Value10 of reportList rows 0 to
        /// 23, and sets the chart title from the checked radio button. It only reads reportList, so
        /// it has to run after a report method.
        /// </summary>
        private void showBarchart()
        {
            // An empty list, or one whose first row has no Value10 (for instance when a report
            // stopped before filling it), gets 24 zero bars instead of being parsed.
            if (reportList.Count == 0 || reportList[0].Value10 == null)
            {
                //barchart init
                chartControl1.Series[0].Points.RemoveRange(0, chartControl1.Series[0].Points.Count);
                chartControl1.RefreshData();

                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "0AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "1AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "2AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "3AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "4AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "5AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "6AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "7AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "8AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "9AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "10AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "11AM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "NOON", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "1PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "2PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "3PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "4PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "5PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "6PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "7PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "8PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "9PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "10PM", Values = new[] { Convert.ToDouble(0) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "11PM", Values = new[] { Convert.ToDouble(0) } });

                if (rbSales.Checked == true)
                    chartControl1.Titles[0].Text = "Hourly Sales Analysis";
                else
                    chartControl1.Titles[0].Text = "Hourly Number of Customers Analysis";


                chartControl1.RefreshData();

                return;
            }
            else
            {
                //barchart init
                chartControl1.Series[0].Points.RemoveRange(0, chartControl1.Series[0].Points.Count);
                chartControl1.RefreshData();

                // Strips the "%" and parses the rest as Int16, so "25%" becomes 25 and then 25.0.
                // Convert.ToInt16 throws on text that is not a whole number, and this method
                // catches nothing.
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "0AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[0].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "1AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[1].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "2AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[2].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "3AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[3].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "4AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[4].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "5AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[5].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "6AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[6].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "7AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[7].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "8AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[8].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "9AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[9].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "10AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[10].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "11AM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[11].Value10.Replace("%", ""))) } });
                // The bar labels differ from the grid's: hour 12 is "NOON" and hours carry no
                // leading zero.
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "NOON", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[12].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "1PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[13].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "2PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[14].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "3PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[15].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "4PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[16].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "5PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[17].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "6PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[18].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "7PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[19].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "8PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[20].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "9PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[21].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "10PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[22].Value10.Replace("%", ""))) } });
                chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint { Argument = "11PM", Values = new[] { Convert.ToDouble(Convert.ToInt16(reportList[23].Value10.Replace("%", ""))) } });

                // The customers title here is "Hourly # of Customers Analysis", while the zero-bar
                // branch above writes "Hourly Number of Customers Analysis".
                if (rbSales.Checked == true)
                    chartControl1.Titles[0].Text = "Hourly Sales Analysis";
                else
                    chartControl1.Titles[0].Text = "Hourly # of Customers Analysis";


                chartControl1.RefreshData();

            }
        }

        /// <summary>
        /// Same structure as showReportSales, but each order adds its seats count instead of its
        /// Total. Cells therefore hold customer counts, and the percentages are shares of all
        /// customers in the range.
        /// </summary>
        private void showReportCustomers()
        {
            if (txtFrom.Text == "" || txtTo.Text == "")
                return;

            decimal totalSum = 0;

            try
            {
                // Zeroed for the same reason as in the sales report: every cell is filled with +=.
                for (int i = 0; i < hourlySales.GetLength(0); i++)
                {
                    for (int j = 0; j < hourlySales.GetLength(1); j++)
                    {
                        hourlySales[i, j] = 0;
                    }
                }

                reportList = new List<Model.Report1>();

                // Take date as data from input
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);

                SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);

                SqlCommand mSqlCommand = new SqlCommand(" select * from Orders " +
                              " where PaidDate Between @dtFrom and @dtTo" +
                              "  and Status = 2 order by  OrderDate", conn) { CommandType = CommandType.Text };
                mSqlCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
                // Same range rule as the sales query: the To date plus one day, inclusive.
                mSqlCommand.Parameters.AddWithValue("@dtTo", dtTo.AddDays(1));
                SqlDataAdapter mSqlAdapter = new SqlDataAdapter(mSqlCommand);

                DataSet dsData = new DataSet();
                mSqlAdapter.Fill(dsData);

                if (dsData.Tables[0].Rows.Count > 0)
                {
                    // time column insert
                    for (int hour = 0; hour <= 23; hour++)
                    {
                        Model.Report1 m = new Model.Report1();
                        if (hour == 12)
                        {
                            m.Value1 = hour.ToString("00 ") + "PM";
                        }
                        else if (hour < 12)
                        {
                            m.Value1 = hour.ToString("00 ") + "AM";
                        }
                        else
                        {
                            m.Value1 = (hour - 12).ToString("00 ") + "PM";
                        }

                        reportList.Add(m);
                    }

                    // add total row
                    Model.Report1 myr = new Model.Report1();
                    myr.Value1 = "Total";
                    reportList.Add(myr);

                    // add daily(%) row
                    myr = new Model.Report1();
                    myr.Value1 = "Daily %";
                    reportList.Add(myr);

                    foreach (DataRow dr in dsData.Tables[0].Rows)
                    {
                        int mOrderHour = Convert.ToDateTime(dr["OrderDate"]).Hour;
                        int mOrderDayNumber = (int)Convert.ToDateTime(dr["OrderDate"]).DayOfWeek;

                        // An order with 0 seats still counts as one customer, so seats of 0, 4 and
                        // 2 in one hour give 1 + 4 + 2 = 7. A DBNull seats value makes
                        // Convert.ToInt16 throw, and the catch reports it.
                        int tempSeats = Convert.ToInt16(dr["seats"]);
                        tempSeats = tempSeats == 0 ? 1 : tempSeats;
                        hourlySales[mOrderDayNumber, (mOrderHour)] += tempSeats;
                        totalSum += tempSeats;
                    }
                    // rewrite value - value10 = (value/totalSum)*100
                    for (int i = 0; i < 24; i++)
                    {
                        // Percentages work as in the sales report: 7 customers out of 28 gives 25.
                        hourlySales[7, i] = hourlySales[0, i] + hourlySales[1, i] +
                            hourlySales[2, i] + hourlySales[3, i] +
                            hourlySales[4, i] + hourlySales[5, i] +
                            hourlySales[6, i];

                        hourlySales[8, i] = Math.Round((hourlySales[7, i] / totalSum) * 100, 0);
                    }

                    // Total column insert
                    for (int i = 0; i <= 6; i++)
                    {
                        for (int j = 0; j < 24; j++)
                        {
                            hourlySales[i, 24] += hourlySales[i, j];
                        }
                        hourlySales[i, 25] = Math.Round(((hourlySales[i, 24] / totalSum) * 100), 0);
                    }

                    for (int i = 0; i < hourlySales.GetLength(0); i++)
                    {
                        for (int j = 0; j < hourlySales.GetLength(1); j++)
                        {
                            switch (i)
                            {
                                case 0:
                                    // Counts are shown as plain numbers with no currency
                                    // formatting. The sums are built from integers, so they print
                                    // with no decimals, such as "7".
                                    reportList[j].Value2 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value2 = ((int)hourlySales[i, j]).ToString();
                                    }
                                    if (j == 25)
                                        reportList[j].Value2 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 1:
                                    reportList[j].Value3 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value3 = ((int)hourlySales[i, j]).ToString();
                                    }
                                    if (j == 25)
                                        reportList[j].Value3 = (int)hourlySales[i, j] + "%";

                                    break;
                                case 2:
                                    reportList[j].Value4 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value4 = ((int)hourlySales[i, j]).ToString();
                                    }
                                    if (j == 25)
                                        reportList[j].Value4 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 3:
                                    reportList[j].Value5 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value5 = ((int)hourlySales[i, j]).ToString();
                                    }

                                    if (j == 25)
                                        reportList[j].Value5 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 4:
                                    reportList[j].Value6 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value6 = ((int)hourlySales[i, j]).ToString();
                                    }

                                    if (j == 25)
                                        reportList[j].Value6 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 5:
                                    reportList[j].Value7 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value7 = ((int)hourlySales[i, j]).ToString();
                                    }

                                    if (j == 25)
                                        reportList[j].Value7 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 6:
                                    reportList[j].Value8 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value8 = ((int)hourlySales[i, j]).ToString();
                                    }

                                    if (j == 25)
                                        reportList[j].Value8 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 7:
                                    reportList[j].Value9 = hourlySales[i, j].ToString();
                                    if (j == 24)
                                    {
                                        reportList[j].Value9 = ((int)hourlySales[i, j]).ToString();
                                    }

                                    if (j == 25)
                                        reportList[j].Value9 = (int)hourlySales[i, j] + "%";
                                    break;
                                case 8:
                                    reportList[j].Value10 = (int)hourlySales[i, j] + "%";
                                    if (j == 24)
                                    {
                                        reportList[j].Value10 = ((int)hourlySales[i, j]).ToString();
                                    }
                                    if (j == 25)
                                        reportList[j].Value10 = (int)hourlySales[i, j] + "%";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // The Total row's Total cell shows the grand number of customers, with the
                    // same blanking as in the sales report.
                    reportList[24].Value9 = totalSum.ToString();
                    reportList[25].Value9 = "";
                    reportList[24].Value10 = "";
                    reportList[25].Value10 = "";
                }

                conn.Close();

                gcHourlySales.DataSource = reportList;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Both boxes get today's date. The report adds a day to To when it queries, so the whole
        /// day is included.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            txtFrom.Text = DateTime.Today.ToShortDateString();
            txtTo.Text = DateTime.Today.ToShortDateString();
        }

        private void btnYesterday_Click(object sender, EventArgs e)
        {
            // Both ends of the range are the day before today.
            txtFrom.Text = DateTime.Today.AddDays(-1).ToShortDateString();
            txtTo.Text = DateTime.Today.AddDays(-1).ToShortDateString();
        }

        /// <summary>
        /// Handle 25 is the Daily % row, the last row of reportList; handles follow list order
        /// while the grid is neither sorted nor filtered.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle == 25)
            {
                e.Appearance.BackColor = Color.LightBlue;   // highlight
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Columns[9] is the tenth column added in the designer, the Hourly % column bound to
            // Value10.
            if (e.Column == view.Columns[9])   // the Hourly % column
            {
                e.Appearance.BackColor = Color.LightBlue;   // highlight
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, and a switch raises CheckedChanged on both of
        /// them. Only the button that is now checked reruns its report, so each switch builds one
        /// report. Matching is by Name, so renaming a radio button in the designer stops this
        /// dispatch.
        /// </summary>
        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            switch (rb.Name)
            {
                case "rbSales":
                    {
                        if (rb.Checked)
                        {
                            showReportSales();
                            showBarchart();
                        }
                    }
                    break;
                case "rbCustomers":
                    {
                        if (rb.Checked)
                        {
                            showReportCustomers();
                            showBarchart();

                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
