using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.View.Report;
using SpreadsheetLight;

namespace QuateRio.View.Report
{
    /// <summary>Number of ID card meals (orders paid with a member's card) per meal type in the dates chosen.</summary>
    public partial class frmMealTypeCount : Form
    {
        private TextBox txtFrom, txtTo;
        private Button btnFrom, btnTo, btnSearch, btnPrint, btnExcel, btnReturn;
        private DataGridView grid;

        public frmMealTypeCount()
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
            grid = new DataGridView { Name = "grid", Location = new Point(10, 45), Size = new Size(760, 500), ReadOnly = true, AllowUserToAddRows = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            btnFrom.Click += (s, e) => pickDate(txtFrom);
            btnTo.Click += (s, e) => pickDate(txtTo);
            btnSearch.Click += btnSearch_Click;
            btnPrint.Click += btnPrint_Click;
            btnExcel.Click += btnExcel_Click;
            btnReturn.Click += (s, e) => Close();
            ClientSize = new Size(780, 555);
            Controls.AddRange(new Control[] { txtFrom, btnFrom, txtTo, btnTo, btnSearch, btnPrint, btnExcel, btnReturn, grid });
            Name = "frmMealTypeCount";
            Text = "Meal Type Count";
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
                using (SqlCommand cmd = new SqlCommand("Select Orders.PaidDate, Orders.StationID, Orders.Total From Orders Inner Join CompanyMembers On CompanyMembers.CSN = Orders.SOption2 Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2", conn))
                {
                    cmd.Parameters.AddWithValue("@dtFrom", Convert.ToDateTime(txtFrom.Text));
                    // The dates are at midnight; one day more covers the whole last day.
                    cmd.Parameters.AddWithValue("@dtTo", Convert.ToDateTime(txtTo.Text).AddDays(1));
                    DataTable orders = new DataTable();
                    new SqlDataAdapter(cmd).Fill(orders);
                    // The meal type of an order as the sales upload names it (frmMainNew.TorrarexUploadAndBackup.cs): by
                    // the paid time on stations below 10, "Snack" on the others.
                    DataTable table = new DataTable();
                    table.Columns.Add("MealType", typeof(string));
                    table.Columns.Add("Meals", typeof(int));
                    table.Columns.Add("Amount", typeof(decimal));
                    foreach (var meal in orders.Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r["StationID"]) < 10 ? Util.convertMealType(Convert.ToDateTime(r["PaidDate"])) : "Snack").OrderBy(g => g.Key))
                        table.Rows.Add(meal.Key, meal.Count(), meal.Sum(r => Convert.ToDecimal(r["Total"])));
                    grid.DataSource = table;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMealTypeCount : " + ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable table = grid.DataSource as DataTable;
            if (table == null) return;
            string strPrint = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "Meal Type Count\n";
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
