using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.View.Report;
using SpreadsheetLight;

namespace QuateRio.View.Report
{
    /// <summary>Sales per menu category for the paid orders of the dates chosen.</summary>
    public partial class frmSalesByCategory : Form
    {
        private TextBox txtFrom, txtTo;
        private Button btnFrom, btnTo, btnSearch, btnPrint, btnExcel, btnReturn;
        private DataGridView grid;
        private DevExpress.XtraCharts.ChartControl chart;

        public frmSalesByCategory()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtFrom = new TextBox { Name = "txtFrom", Location = new Point(10, 12), Width = 100 };
            btnFrom = new Button { Name = "btnFrom", Text = "...", Location = new Point(112, 10), Width = 30 };
            txtTo = new TextBox { Name = "txtTo", Location = new Point(150, 12), Width = 100 };
            btnTo = new Button { Name = "btnTo", Text = "...", Location = new Point(252, 10), Width = 30 };
            btnSearch = new Button { Name = "btnSearch", Text = "Search", Location = new Point(300, 10), Width = 80 };
            btnPrint = new Button { Name = "btnPrint", Text = "Print", Location = new Point(390, 10), Width = 80 };
            btnExcel = new Button { Name = "btnExcel", Text = "Excel", Location = new Point(480, 10), Width = 80 };
            btnReturn = new Button { Name = "btnReturn", Text = "Return", Location = new Point(570, 10), Width = 80 };
            grid = new DataGridView { Name = "grid", Location = new Point(10, 45), Size = new Size(760, 230), ReadOnly = true, AllowUserToAddRows = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            // The graph: one bar of sales per row of the grid.
            chart = new DevExpress.XtraCharts.ChartControl { Name = "chart", Location = new Point(10, 285), Size = new Size(760, 260),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            chart.Series.Add(new DevExpress.XtraCharts.Series("Sales", DevExpress.XtraCharts.ViewType.Bar));
            btnFrom.Click += (s, e) => pickDate(txtFrom);
            btnTo.Click += (s, e) => pickDate(txtTo);
            btnSearch.Click += btnSearch_Click;
            btnPrint.Click += btnPrint_Click;
            btnExcel.Click += btnExcel_Click;
            btnReturn.Click += (s, e) => Close();
            ClientSize = new Size(780, 555);
            Controls.AddRange(new Control[] { txtFrom, btnFrom, txtTo, btnTo, btnSearch, btnPrint, btnExcel, btnReturn, grid, chart });
            Name = "frmSalesByCategory";
            Text = "Sales By Category";
            StartPosition = FormStartPosition.CenterScreen;
            Load += (s, e) => { txtFrom.Text = txtTo.Text = DateTime.Today.ToShortDateString(); btnSearch.PerformClick(); };
        }

        private void pickDate(TextBox box)
        {
            frmCalendar frm = new frmCalendar { SelectedDateTime = Convert.ToDateTime(box.Text) };
            frm.ShowDialog();
            box.Text = frm.SelectedDateTime.ToShortDateString();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                using (SqlCommand cmd = new SqlCommand("Select Menu.Category_Name As Category, Sum(Order_Details.Quantity) As Qty, Sum(Order_Details.Subtotal) As Sales From Order_Details Inner Join Orders On Orders.OrderID = Order_Details.OrderID Inner Join Menu On Menu.ID = Order_Details.MenuID Where Orders.PaidDate Between @dtFrom And @dtTo And " + frmSalesReport.SoldLines + " Group By Menu.Category_Name Order By Sum(Order_Details.Subtotal) Desc", conn))
                {
                    cmd.Parameters.AddWithValue("@dtFrom", Convert.ToDateTime(txtFrom.Text));
                    // The dates are at midnight; one day more covers the whole last day.
                    cmd.Parameters.AddWithValue("@dtTo", Convert.ToDateTime(txtTo.Text).AddDays(1));
                    DataTable table = new DataTable();
                    new SqlDataAdapter(cmd).Fill(table);
                    grid.DataSource = table;
                    chart.Series[0].Points.Clear();
                    foreach (DataRow row in table.Rows)
                        chart.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(row["Category"], Convert.ToDouble(row["Sales"])));
                    chart.RefreshData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSalesByCategory : " + ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable table = grid.DataSource as DataTable;
            if (table == null) return;
            string strPrint = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "Sales By Category\n";
            strPrint += "Period : " + txtFrom.Text + " - " + txtTo.Text + "\n\n" + ESCph.escClear + ESCph.escLeft;
            foreach (DataRow row in table.Rows)
            {
                foreach (DataColumn col in table.Columns) strPrint += " " + col.ColumnName + " : " + row[col] + "\n";
                strPrint += "\n";
            }
            ESCph.PrintString(StationSetting.ReceiptPrinter, strPrint + "\n\n\n");
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            DataTable table = grid.DataSource as DataTable;
            if (table == null) return;
            SaveFileDialog dlg = new SaveFileDialog { Filter = "excel files|*.xlsx", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) };
            if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName == "") return;
            SLDocument excel = new SLDocument();
            for (int c = 0; c < table.Columns.Count; c++)
            {
                excel.SetCellValue(1, c + 1, table.Columns[c].ColumnName);
                for (int r = 0; r < table.Rows.Count; r++) excel.SetCellValue(r + 2, c + 1, Convert.ToString(table.Rows[r][c]));
            }
            excel.SaveAs(dlg.FileName);
        }
    }
}
