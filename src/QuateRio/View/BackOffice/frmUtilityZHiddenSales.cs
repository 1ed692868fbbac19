/*
 * Shows a per-order sales grid for a chosen date range, built from Orders joined to Order_Details
 * on the remote database, with PayHistory refunds subtracted from each order's amounts. The date
 * boxes, the two calendar buttons, the refund checkbox and moving the form all end in showReport,
 * which rebuilds the whole list each time. showReport picks one of two queries and walks the
 * detail rows in order. It merges consecutive rows of one order into a single entry and appends a
 * totals entry. Money is stored as currency strings and parsed back after removing "$", so each
 * stage depends on the formatting set at its start. getRefund opens its own connection and runs
 * once for every detail row.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public class frmUtilityZHiddenSales : Form
    {
        /// <summary>
        /// Starts as the creation moment. setCalendarAsToday overwrites it with its own midnight,
        /// so every later reset goes back to the creation day, not the current date.
        /// </summary>
        private DateTime today = DateTime.Now;

        /// <summary>
        /// Holds the start date parsed from txtFrom by showReport. It is sent to the query as
        /// midnight of that day.
        /// </summary>
        private DateTime dtFrom;

        /// <summary>
        /// The 23:59:59 set by setCalendarAsToday never reaches the query, because showReport
        /// replaces this with the date parsed from txtTo before using it.
        /// </summary>
        private DateTime dtTo;

        /// <summary>
        /// Bound to the grid as its DataSource. It holds one entry per order, plus a trailing
        /// totals entry when any order was found.
        /// </summary>
        private List<Report1> reportList = new List<Report1>();

        private IContainer components;

        private Button button1;

        private DevExpress.XtraGrid.GridControl gcDiscount;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        private TableLayoutPanel tlReportTopMenu;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private TextBox txtFrom;

        private TextBox txtTo;

        private SimpleButton btnFrom;

        private SimpleButton btnTo;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label6;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

        private DevExpress.XtraGrid.Columns.GridColumn C0;

        private CheckBox chkRefund;

        /// <summary>
        /// Nothing loads here. The first range and the first report come from the LocationChanged
        /// handler.
        /// </summary>
        public frmUtilityZHiddenSales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This truncates the stored time to midnight. From becomes 00:00:00 and To becomes
        /// 23:59:59 of the same day.
        /// </summary>
        private void setCalendarAsToday()
        {
            today = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
            // Setting the text boxes raises TextChanged. While txtTo is still empty, showReport
            // returns at its guard, so the reload comes from the txtTo assignment and again from
            // the caller.
            dtFrom = today;
            dtTo = today.AddHours(23.0).AddMinutes(59.0).AddSeconds(59.0);
            // ToShortDateString and the later Convert.ToDateTime both use the current culture, so
            // the text round-trips to the same date.
            txtFrom.Text = dtFrom.ToShortDateString();
            txtTo.Text = dtTo.ToShortDateString();
        }

        /// <summary>
        /// This fires on first show and on every later move of the form. Each time it resets the
        /// range to today and reloads.
        /// </summary>
        private void frmUtilityZHiddenSales_LocationChanged(object sender, EventArgs e)
        {
            setCalendarAsToday();
            showReport();
        }

        /// <summary>
        /// This is the "return" button and simply closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFrom_Click(object sender, EventArgs e)
        {
            // This opens the calendar just below the button, using the form's client coordinates
            // and shifted left.
            frmCalendar frmCalendar = new frmCalendar((btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location))).X - 100, (btnFrom.FindForm().PointToClient(btnFrom.Parent.PointToScreen(btnFrom.Location))).Y + btnFrom.Height);
            // When the box does not hold a date, the calendar opens at today.
            DateTime selectedFrom;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtFrom.Text, out selectedFrom) ? selectedFrom : DateTime.Today;
            frmCalendar.ShowDialog();
            // Assigning the text reloads the report through TextChanged, but only when the date
            // actually differs.
            txtFrom.Text = frmCalendar.SelectedDateTime.ToShortDateString();
        }

        private void btnTo_Click(object sender, EventArgs e)
        {
            // Works like btnFrom_Click, but the calendar is placed 250 to the left of the button
            // instead of 100.
            frmCalendar frmCalendar = new frmCalendar((btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location))).X - 250, (btnTo.FindForm().PointToClient(btnTo.Parent.PointToScreen(btnTo.Location))).Y + btnTo.Height);
            DateTime selectedTo;
            frmCalendar.SelectedDateTime = DateTime.TryParse(txtTo.Text, out selectedTo) ? selectedTo : DateTime.Today;
            frmCalendar.ShowDialog();
            txtTo.Text = frmCalendar.SelectedDateTime.ToShortDateString();
        }

        /// <summary>
        /// Every edit reloads. A half-typed date that does not parse makes Convert.ToDateTime throw
        /// inside showReport, which shows the message box instead of failing.
        /// </summary>
        private void txtFrom_TextChanged(object sender, EventArgs e)
        {
            showReport();
        }

        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            showReport();
        }

        /// <summary>
        /// Rebuilds reportList from the database and binds it to the grid. Any error is reported in
        /// a message box, and the grid keeps its previous data source.
        /// </summary>
        private void showReport()
        {
            // Both dates are needed. This guard also absorbs the half-filled state while the dates
            // are being set.
            if (txtFrom.Text == "" || txtTo.Text == "")
            {
                return;
            }
            int num = 0;
            // Negative pattern 1 writes negatives as "-$n". The cells are later parsed back after
            // stripping "$", and Convert.ToDecimal accepts a leading minus but not the parentheses
            // of pattern 0.
            Util.minusFormat.CurrencyNegativePattern = 1;
            try
            {
                // A fresh list on every run keeps reloads from appending to earlier results.
                reportList = new List<Report1>();
                dtFrom = Convert.ToDateTime(txtFrom.Text);
                dtTo = Convert.ToDateTime(txtTo.Text);
                string selectCommandText = "";
                // Fill opens and closes the connection itself when it is not already open.
                SqlConnection selectConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                // The default query drops details with a non-empty Memo3, adds DiscRateAmt into
                // PayTotal and sorts by OrderNo. The refund query keeps Memo3 rows, omits
                // DiscRateAmt and sorts by OrderID.
                selectCommandText = "select \r\nOrders.OrderID as OrderID, \r\nOrders.amount as Amount, \r\nOrders.OrderNo as OrderNo, \r\nOrders.PaidDate as PaidDate,\r\nOrders.amount - Orders.DiscAmount as Amount2, \r\nOrders.PaidCash + Orders.PaidCheck + Orders.PaidCard + Orders.PaidOther1 - Orders.Tax + Orders.DiscRateAmt as PayTotal,\r\nOrder_Details.Subtotal as Subtotal,\r\nOrder_Details.Discount as Discount,\r\nOrder_Details.Upcharge as Upcharge,\r\nOrder_Details.Quantity as Quantity,\r\nOrder_Details.Quantity2 as Quantity2,\r\nOrder_Details.Quantity * Order_Details.Price as QtyXPrice,\r\nOrder_Details.Price * Order_Details.Quantity + Order_Details.Upcharge as QtyXPrice_Upcharge ,\r\nOrder_Details.Tax as Tax\r\nfrom Orders                       \r\ninner join Order_Details on  Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 \r\n                    And (  Orders.Status != 99 and Orders.Status != 1  ) \r\n                    And (  Order_Details.Active = 'True' And Order_Details.Refund = 'False' And (Order_Details.Memo3 is NULL Or Order_Details.Memo3 = '')   )\r\n                    And (  Orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 >= 0  )\r\n\t\t\tAnd Orders.PaidDate Between @dtFrom and @dtTo Order By Orders.OrderNo ";
                if (chkRefund.Checked)
                {
                    selectCommandText = "select \r\nOrders.OrderID as OrderID, \r\nOrders.amount as Amount, \r\nOrders.OrderNo as OrderNo, \r\nOrders.PaidDate as PaidDate,\r\nOrders.amount - Orders.DiscAmount as Amount2, \r\nOrders.PaidCash + Orders.PaidCheck + Orders.PaidCard + Orders.PaidOther1 - Orders.Tax as PayTotal,\r\nOrder_Details.Subtotal as Subtotal,\r\nOrder_Details.Discount as Discount,\r\nOrder_Details.Upcharge as Upcharge,\r\nOrder_Details.Quantity as Quantity,\r\nOrder_Details.Quantity2 as Quantity2,\r\nOrder_Details.Quantity * Order_Details.Price as QtyXPrice,\r\nOrder_Details.Price * Order_Details.Quantity + Order_Details.Upcharge as QtyXPrice_Upcharge ,\r\nOrder_Details.Tax as Tax\r\nfrom Orders                       \r\ninner join Order_Details on  Order_Details.OrderID = Orders.OrderID And Order_Details.Kind != 20 \r\n                    And (  Orders.Status != 99 and Orders.Status != 1  ) \r\n                    And (  Order_Details.Active = 'True' And Order_Details.Refund = 'False'    )\r\n                    And (  Orders.PaidCard + orders.PaidCash + orders.PaidCheck + orders.PaidOther1 >= 0  )\r\n\t\t\tAnd Orders.PaidDate Between @dtFrom and @dtTo Order By Orders.OrderID ";
                }
                SqlCommand selectCommand = new SqlCommand(selectCommandText, selectConnection)
                {
                    CommandType = CommandType.Text
                };
                // The boxes hold only a date, so this is midnight at the start of the From day.
                selectCommand.Parameters.AddWithValue("@dtFrom", dtFrom);
                // dtTo is parsed from the text as midnight of the chosen day. Adding a day makes
                // the inclusive Between cover that whole day. From 3/1 To 3/1 queries 3/1 00:00 to
                // 3/2 00:00.
                selectCommand.Parameters.AddWithValue("@dtTo", dtTo.AddDays(1.0));
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
                DataSet dataSet = new DataSet();
                sqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    // Holds the previous row's OrderID. When it differs from the current row's ID,
                    // a new order begins.
                    string b = "";
                    num = 0;
                    // Running item total of the current order. It is seeded by the order's first
                    // detail row and grows with each following row.
                    decimal d = default;
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        new Invoice();
                        Report1 report = new Report1
                        {
                            Value1 = Convert.ToString(row["OrderNo"]),
                            Value2 = Convert.ToString(row["OrderID"])
                        };
                        // This runs one PayHistory query per detail row, including rows that are
                        // merged into the previous entry.
                        decimal refund = getRefund(report.Value2);
                        // This is the running detail-row counter, not an order counter. Orders
                        // with 3 and 2 items show IDs 0 and 3.
                        report.Value30 = num.ToString();
                        report.Value3 = Convert.ToDateTime(row["PaidDate"]).ToShortDateString();
                        // Amount 100 with a refund of 10 shows "$90.00". With QtyXPrice_Upcharge
                        // 60, Value6 is "$30.00" for now, until the order is closed.
                        report.Value4 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", Convert.ToDecimal(row["Amount"]) - refund);
                        report.Value5 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", Convert.ToDecimal(row["QtyXPrice_Upcharge"]));
                        report.Value6 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", Convert.ToDecimal(row["Amount"]) - refund - Convert.ToDecimal(row["QtyXPrice_Upcharge"]));
                        report.Value9 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", Convert.ToDecimal(row["Amount2"]) - refund);
                        report.Value7 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", Convert.ToDecimal(row["PayTotal"]) - refund);
                        // The refund is subtracted from both sides in the shown cells, so it is
                        // left out here. For example, Amount2 50 and PayTotal 48 give "$2.00", and
                        // zero shows as blank.
                        decimal d2 = Convert.ToDecimal(row["Amount2"]) - Convert.ToDecimal(row["PayTotal"]);
                        report.Value8 = ((!(d2 != 0m)) ? "" : string.Format((IFormatProvider) Util.minusFormat, "{0:C}", d2));
                        // Amount minus Amount2 leaves Orders.DiscAmount, because the refund
                        // cancels out. Both strings must parse back, which relies on the currency
                        // symbol being "$".
                        decimal d3 = Convert.ToDecimal(report.Value4.Replace("$", "")) - Convert.ToDecimal(report.Value9.Replace("$", ""));
                        // Only a positive gap is shown, and it is formatted with the current
                        // culture rather than Util.minusFormat. Zero or negative leaves Value12
                        // unset. Amount 100 and DiscAmount 5 give "$5.00".
                        if (d3 > 0m)
                        {
                            report.Value12 = $"{d3:C}";
                        }
                        // Rows arrive one per order detail. Only consecutive rows with the same
                        // OrderID are merged into one entry, so the query's sort must keep each
                        // order's rows together.
                        if (b != report.Value2)
                        {
                            if (num != 0)
                            {
                                // A new order has started, so the previous entry's item total is
                                // replaced by the sum of its detail rows. Its Difference is Amount
                                // minus that sum, left blank when zero.
                                reportList[reportList.Count - 1].Value5 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", d);
                                if (Convert.ToDecimal(reportList[reportList.Count - 1].Value4.Replace("$", "")) - d != 0m)
                                {
                                    reportList[reportList.Count - 1].Value6 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", Convert.ToDecimal(reportList[reportList.Count - 1].Value4.Replace("$", "")) - d);
                                }
                                else
                                {
                                    reportList[reportList.Count - 1].Value6 = "";
                                }
                            }
                            // The first row of a new order seeds the sum. When the order has one
                            // row, that row's value is the order's ItemTotal.
                            d = Convert.ToDecimal(row["QtyXPrice_Upcharge"]);
                            reportList.Add(report);
                        }
                        else
                        {
                            // Later rows of the same order only add to the sum, and their Report1
                            // is dropped. Rows of 20 and 30 give 50.
                            d += Convert.ToDecimal(row["QtyXPrice_Upcharge"]);
                        }
                        b = report.Value2;
                        num++;
                    }
                    // This closes the last order, which has no following order to trigger the
                    // update above.
                    if (num > 0)
                    {
                        // Unlike the in-loop close, this always writes the Difference, so a zero
                        // shows as "$0.00" instead of blank.
                        reportList[reportList.Count - 1].Value5 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", d);
                        reportList[reportList.Count - 1].Value6 = string.Format((IFormatProvider) Util.minusFormat, "{0:C}", Convert.ToDecimal(reportList[reportList.Count - 1].Value4.Replace("$", "")) - d);
                    }
                }
                selectConnection.Close();
                // These are grand totals of Amount (num7), Amount2 (num8), ItemTotal (num3),
                // Difference (num4) and Payment (num5). Difference2 and Amt-Amt2 are not totaled.
                decimal num7 = default;
                decimal num8 = default;
                decimal num3 = default;
                decimal num4 = default;
                decimal num5 = default;
                // From here num counts the entries summed, so the error message can tell the two
                // loops apart.
                num = 0;
                foreach (Report1 report2 in reportList)
                {
                    num7 += Convert.ToDecimal(report2.Value4.Replace("$", ""));
                    num3 += Convert.ToDecimal(report2.Value5.Replace("$", ""));
                    num8 += Convert.ToDecimal(report2.Value9.Replace("$", ""));
                    num5 += Convert.ToDecimal(report2.Value7.Replace("$", ""));
                    // A blank Difference means zero. Parsing "" would throw.
                    if (report2.Value6 == "")
                    {
                        num4 += 0m;
                    }
                    else
                    {
                        num4 += Convert.ToDecimal(report2.Value6.Replace("$", ""));
                    }
                    num++;
                }
                // The grand-totals row is added only when there are entries, so an empty range
                // shows an empty grid. Its values use plain ToString, without currency formatting.
                if (reportList.Count > 0)
                {
                    // The ID and order columns are left unset, so they show blank. A sum of
                    // 1234.50 shows as "1234.50" without "$".
                    Report1 report3 = new Report1
                    {
                        Value4 = num7.ToString(),
                        Value5 = num3.ToString(),
                        Value6 = num4.ToString(),
                        Value9 = num8.ToString(),
                        Value7 = num5.ToString()
                    };
                    reportList.Add(report3);
                }
                // A new list instance is assigned on each run, which makes the grid rebind to the
                // fresh results.
                gcDiscount.DataSource = reportList;
            }
            catch (Exception ex)
            {
                // The counter shows how far the run got: detail rows read, or, once the totals
                // loop has started, entries summed.
                MessageBox.Show(num + " <- " + ex.Message);
            }
        }

        /// <summary>
        /// This sums Other4 over the PayHistory rows for the order whose Ext1 is '88'. It returns 0
        /// when there are none, and also after showing an error.
        /// </summary>
        private decimal getRefund(string parOrderID)
        {
            decimal num = default;
            SqlConnection selectConnection = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
            try
            {
                // The filter value '88' is used as it stands. Only rows matching both the order
                // and that Ext1 value are summed.
                SqlCommand selectCommand = new SqlCommand("Select * From PayHistory Where OrderID = @OrderID AND Ext1 = '88'", selectConnection)
                {
                    CommandType = CommandType.Text
                };
                // A null ID is sent as an empty string, because AddWithValue cannot take null.
                selectCommand.Parameters.AddWithValue("@OrderID", parOrderID ?? "");
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
                DataSet dataSet = new DataSet();
                sqlDataAdapter.Fill(dataSet);
                decimal num2 = default;
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        // A null Other4 makes Convert.ToDecimal throw. The catch then shows the
                        // error, and the partial sum in num2 is discarded, so 0 is returned.
                        num2 += Convert.ToDecimal(row["Other4"]);
                    }
                }
                num = num2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // This sits outside the try, so the connection is closed on both the success and the
            // error path.
            selectConnection.Close();
            return num;
        }

        /// <summary>
        /// Toggling the checkbox reruns the report with the other query. It differs in the Memo3
        /// filter, whether DiscRateAmt is added and the sort order.
        /// </summary>
        private void chkRefund_CheckedChanged(object sender, EventArgs e)
        {
            showReport();
        }

        /// <summary>
        /// Disposes the designer container along with the form. The grid and the other controls are
        /// released through the form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches the handlers that drive reloads. The grid columns bind by
        /// FieldName to Report1 properties: ID=Value30, O No.=Value1, Order ID=Value2, Date=Value3,
        /// Amount=Value4, ItemTotal=Value5, Difference=Value6, Total=Value11, Amount2=Value9,
        /// Payment=Value7, Difference2=Value8, Amt-Amt2=Value12, in that display order. Renaming a
        /// Report1 property requires changing the matching FieldName here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmUtilityZHiddenSales));
            button1 = new Button();
            gcDiscount = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            C0 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            tlReportTopMenu = new TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtFrom = new TextBox();
            txtTo = new TextBox();
            btnFrom = new SimpleButton();
            btnTo = new SimpleButton();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            chkRefund = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)gcDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            tlReportTopMenu.SuspendLayout();
            SuspendLayout();
            button1.Location = new System.Drawing.Point(893, 694);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(91, 23);
            button1.TabIndex = 0;
            button1.Text = "return";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            gcDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            gcDiscount.Location = new System.Drawing.Point(1, 58);
            gcDiscount.MainView = gridView1;
            gcDiscount.Margin = new System.Windows.Forms.Padding(10, 0, 10, 3);
            gcDiscount.Name = "gcDiscount";
            gcDiscount.Size = new System.Drawing.Size(1001, 618);
            gcDiscount.TabIndex = 3;
            gcDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
            gridView1
            });
            gridView1.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15f);
            gridView1.Appearance.FixedLine.Options.UseFont = true;
            gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13f);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Courier New", 11f);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 255);
            gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView1.ColumnPanelRowHeight = 25;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
            C0,
            gridColumn1,
            gridColumn7,
            gridColumn8,
            gridColumn2,
            gridColumn6,
            gridColumn3,
            gridColumn10,
            gridColumn9,
            gridColumn5,
            gridColumn4,
            gridColumn11
            });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule.Name = "Format0";
            formatConditionRuleExpression.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression.Expression = "StartsWith([StatusH], 'O')";
            gridFormatRule.Rule = formatConditionRuleExpression;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], 'P')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([TotalH], '-')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], 'V')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridView1.FormatRules.Add(gridFormatRule);
            gridView1.FormatRules.Add(gridFormatRule2);
            gridView1.FormatRules.Add(gridFormatRule3);
            gridView1.FormatRules.Add(gridFormatRule4);
            gridView1.GridControl = gcDiscount;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.RowHeight = 25;
            C0.AppearanceCell.Font = new System.Drawing.Font("Arial", 8.25f);
            C0.AppearanceCell.Options.UseFont = true;
            C0.AppearanceCell.Options.UseTextOptions = true;
            C0.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            C0.Caption = "ID";
            C0.FieldName = "Value30";
            C0.MaxWidth = 30;
            C0.MinWidth = 30;
            C0.Name = "C0";
            C0.Visible = true;
            C0.VisibleIndex = 0;
            C0.Width = 30;
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12f);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.Options.UseBackColor = true;
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.Caption = "O No.";
            gridColumn1.FieldName = "Value1";
            gridColumn1.MinWidth = 40;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 40;
            gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12f);
            gridColumn7.AppearanceCell.Options.UseFont = true;
            gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            gridColumn7.AppearanceHeader.Options.UseBackColor = true;
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.Caption = "Order ID";
            gridColumn7.FieldName = "Value2";
            gridColumn7.MinWidth = 200;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 2;
            gridColumn7.Width = 200;
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12f);
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.Options.UseBackColor = true;
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.Caption = "Date";
            gridColumn8.FieldName = "Value3";
            gridColumn8.MaxWidth = 110;
            gridColumn8.MinWidth = 110;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 3;
            gridColumn8.Width = 110;
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12f);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn2.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseBackColor = true;
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.Caption = "Amount";
            gridColumn2.FieldName = "Value4";
            gridColumn2.MinWidth = 80;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 4;
            gridColumn2.Width = 80;
            gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12f);
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn6.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            gridColumn6.AppearanceHeader.Options.UseBackColor = true;
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.Caption = "ItemTotal";
            gridColumn6.FieldName = "Value5";
            gridColumn6.MinWidth = 85;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 85;
            gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12f);
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn3.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseBackColor = true;
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.Caption = "Difference";
            gridColumn3.FieldName = "Value6";
            gridColumn3.MinWidth = 85;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 6;
            gridColumn3.Width = 85;
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn10.Caption = "Amount2";
            gridColumn10.FieldName = "Value9";
            gridColumn10.MinWidth = 85;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 8;
            gridColumn10.Width = 85;
            gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn9.Caption = "Payment";
            gridColumn9.FieldName = "Value7";
            gridColumn9.MinWidth = 85;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 9;
            gridColumn9.Width = 85;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn5.Caption = "Difference2";
            gridColumn5.FieldName = "Value8";
            gridColumn5.MinWidth = 85;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 10;
            gridColumn5.Width = 85;
            gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12f);
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn4.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseBackColor = true;
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.Caption = "Total";
            gridColumn4.FieldName = "Value11";
            gridColumn4.MinWidth = 10;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 7;
            gridColumn4.Width = 10;
            gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn11.Caption = "Amt-Amt2";
            gridColumn11.FieldName = "Value12";
            gridColumn11.MinWidth = 90;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 11;
            gridColumn11.Width = 90;
            tlReportTopMenu.ColumnCount = 10;
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 2f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 40f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 2f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 6f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 6f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 15f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 6f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 6f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 15f));
            tlReportTopMenu.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 2f));
            tlReportTopMenu.Controls.Add(label1, 3, 0);
            tlReportTopMenu.Controls.Add(label2, 6, 0);
            tlReportTopMenu.Controls.Add(txtFrom, 5, 0);
            tlReportTopMenu.Controls.Add(txtTo, 8, 0);
            tlReportTopMenu.Controls.Add(btnFrom, 4, 0);
            tlReportTopMenu.Controls.Add(btnTo, 7, 0);
            tlReportTopMenu.Location = new System.Drawing.Point(8, 8);
            tlReportTopMenu.Name = "tlReportTopMenu";
            tlReportTopMenu.RowCount = 1;
            tlReportTopMenu.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tlReportTopMenu.Size = new System.Drawing.Size(994, 47);
            tlReportTopMenu.TabIndex = 4;
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label1.Location = new System.Drawing.Point(438, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 47);
            label1.TabIndex = 1;
            label1.Text = "From";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label2.Location = new System.Drawing.Point(705, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 47);
            label2.TabIndex = 2;
            label2.Text = "To";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            txtFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            txtFrom.Location = new System.Drawing.Point(556, 6);
            txtFrom.Name = "txtFrom";
            txtFrom.Size = new System.Drawing.Size(140, 35);
            txtFrom.TabIndex = 3;
            txtFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtFrom.TextChanged += new System.EventHandler(txtFrom_TextChanged);
            txtTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            txtTo.Location = new System.Drawing.Point(823, 6);
            txtTo.Name = "txtTo";
            txtTo.Size = new System.Drawing.Size(140, 35);
            txtTo.TabIndex = 4;
            txtTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtTo.TextChanged += new System.EventHandler(txtTo_TextChanged);
            btnFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            btnFrom.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnFrom.ImageOptions.Image");
            btnFrom.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnFrom.Location = new System.Drawing.Point(495, 1);
            btnFrom.Margin = new System.Windows.Forms.Padding(1);
            btnFrom.Name = "btnFrom";
            btnFrom.Size = new System.Drawing.Size(57, 45);
            btnFrom.TabIndex = 5;
            btnFrom.Click += new System.EventHandler(btnFrom_Click);
            btnTo.Dock = System.Windows.Forms.DockStyle.Fill;
            btnTo.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnTo.ImageOptions.Image");
            btnTo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnTo.Location = new System.Drawing.Point(762, 1);
            btnTo.Margin = new System.Windows.Forms.Padding(1);
            btnTo.Name = "btnTo";
            btnTo.Size = new System.Drawing.Size(57, 45);
            btnTo.TabIndex = 6;
            btnTo.Click += new System.EventHandler(btnTo_Click);
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label3.Location = new System.Drawing.Point(12, 720);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(386, 13);
            label3.TabIndex = 5;
            label3.Text = "Amount2 =Orders.amount - Orders.DiscAmount - PayHistory.Refund";
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label4.Location = new System.Drawing.Point(12, 680);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(263, 13);
            label4.TabIndex = 6;
            label4.Text = "Amount = Orders.amount - PayHistory.Refund";
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label5.Location = new System.Drawing.Point(12, 699);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(633, 13);
            label5.TabIndex = 7;
            label5.Text = "ITemTotal = Order_Details.Price * Order_Details.Quantity + Order_Details.Upcharge  ( refund된 아이템은 빼고서)";
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label6.Location = new System.Drawing.Point(8, 743);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(591, 13);
            label6.TabIndex = 8;
            label6.Text = " Payment = Orders.PaidCash + Orders.PaidCheck + Orders.PaidCard  - Orders.Tax  - PayHistory.Refund";
            chkRefund.AutoSize = true;
            chkRefund.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            chkRefund.ForeColor = System.Drawing.Color.Red;
            chkRefund.Location = new System.Drawing.Point(684, 693);
            chkRefund.Name = "chkRefund";
            chkRefund.Size = new System.Drawing.Size(116, 21);
            chkRefund.TabIndex = 9;
            chkRefund.Text = "With Refund";
            chkRefund.UseVisualStyleBackColor = true;
            chkRefund.CheckedChanged += new System.EventHandler(chkRefund_CheckedChanged);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 768);
            Controls.Add(chkRefund);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(tlReportTopMenu);
            Controls.Add(gcDiscount);
            Controls.Add(button1);
            Name = "frmUtilityZHiddenSales";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmUtilityZHiddenSales";
            TopMost = true;
            LocationChanged += new System.EventHandler(frmUtilityZHiddenSales_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)gcDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            tlReportTopMenu.ResumeLayout(false);
            tlReportTopMenu.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
