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
    /// <summary>
    /// The sales report screens of frmReport, one per report number: 1 summary, 2 by item, 3 by item
    /// with modifiers, 4 by category group, 5 by platform, 20 employee tips, 21 by employee, category
    /// and item, 40-43 voids, void payments, refunds and payouts, 51/52 price changes, 76-79 ID cards.
    /// </summary>
    public partial class frmSalesReport : Form
    {
        private TextBox txtFrom, txtTo;
        private Button btnFrom, btnTo, btnSearch, btnPrint, btnExcel, btnReturn;
        private DataGridView grid;

        private readonly int reportNo;
        private readonly string title;

        public frmSalesReport(int parReportNo)
        {
            reportNo = parReportNo;
            title = reportNo == 2 ? "Sales By Item" : reportNo == 3 ? "Sales By Item with modifier" : reportNo == 5 ? "Sales Item By Platform"
                : reportNo == 42 ? "Refund" : reportNo == 79 ? "ID Card Sales Details By Customer" : Titles[reportNo];
            InitializeComponent();
        }

        private static readonly System.Collections.Generic.Dictionary<int, string> Titles = new System.Collections.Generic.Dictionary<int, string> {
            { 1, "Sales Summary" },
            { 4, "Sales By Category Group" },
            { 20, "Employee Tip Report" },
            { 21, "Sales By Category, Item" },
            { 40, "Voided/Deleted Items" },
            { 41, "Void Payment" },
            { 43, "Payout" },
            { 51, "Menu Price Change" },
            { 52, "Item Price Change" },
            { 76, "ID Card List" },
            { 77, "ID Card Sales" },
            { 78, "Daily ID Card Sales" }
        };
        private static readonly System.Collections.Generic.Dictionary<int, string> Queries = new System.Collections.Generic.Dictionary<int, string> {
            { 1, "Select Count(*) As Orders, Sum(Orders.Amount) As Sales, Sum(Orders.DiscAmount) As Discount, Sum(Orders.Tax) As Tax, Sum(Orders.Total) As Total, Sum(Orders.PaidCash) As Cash, Sum(Orders.PaidCard) As Card, Sum(Orders.PaidCheck) As [Check] From Orders Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2" },
            { 4, "Select Menu_Category.Name As Category, Sum(Order_Details.Quantity) As Qty, Sum(Order_Details.Subtotal) As Sales From Order_Details Inner Join Orders On Orders.OrderID = Order_Details.OrderID Inner Join Menu On Menu.ID = Order_Details.MenuID Inner Join Menu_Category On Menu_Category.ID = Menu.CategoryID Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2 And Order_Details.Isvoid = 0 Group By Menu_Category.Name Order By Menu_Category.Name" },
            { 20, "Select Employees.FirstName + ' ' + Employees.LastName As Employee, Count(*) As Orders, Sum(Orders.Amount) As Sales, Sum(Orders.PaidCashTip) As CashTip, Sum(Orders.PaidCardTip) As CardTip, Sum(Orders.PaidCashTip + Orders.PaidCardTip + Orders.PaidCheckTip + Orders.PaidGiftTip + Orders.PaidOther1Tip + Orders.PaidOther2Tip + Orders.PaidOther3Tip) As Tips From Orders Inner Join Employees On Employees.ID = Orders.OrderEmp Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2 Group By Employees.ID, Employees.FirstName, Employees.LastName Order By Employees.FirstName" },
            { 21, "Select Orders.OrderEmp As Employee, Menu.Category_Name As Category, Menu.Name As Item, Sum(Order_Details.Quantity) As Qty, Sum(Order_Details.Subtotal) As Sales From Order_Details Inner Join Orders On Orders.OrderID = Order_Details.OrderID Inner Join Menu On Menu.ID = Order_Details.MenuID Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2 And Order_Details.Isvoid = 0 Group By Orders.OrderEmp, Menu.Category_Name, Menu.Name Order By Orders.OrderEmp, Menu.Category_Name" },
            { 40, "Select Order_Details.CreateDate As Date, Order_Details.OrderID As OrderID, Order_Details.Name As Item, Order_Details.Quantity As Qty, Order_Details.Subtotal As Amount, Order_Details.CreateEmp As Employee From Order_Details Where Order_Details.CreateDate Between @dtFrom And @dtTo And Order_Details.Isvoid = 1 Order By Order_Details.CreateDate" },
            { 41, "Select PayHistory.CreateDate As Date, PayHistory.OrderNo As OrderNo, PayHistory.PayType As PayType, PayHistory.Paid As Paid, PayHistory.Tip As Tip, PayHistory.OrderEmp As Employee From PayHistory Where PayHistory.CreateDate Between @dtFrom And @dtTo And PayHistory.Void = 1 Order By PayHistory.CreateDate" },
            { 42, "Select Order_Details.CreateDate As Date, Order_Details.OrderID As OrderID, Order_Details.Name As Item, Order_Details.Quantity As Qty, Order_Details.Subtotal + Order_Details.Tax As Amount From Order_Details Where Order_Details.CreateDate Between @dtFrom And @dtTo And Order_Details.Refund = 1 Order By Order_Details.CreateDate" },
            { 43, "Select PayHistory.CreateDate As Date, PayHistory.Ext3 As Reason, PayHistory.Paid As Amount, PayHistory.OrderEmp As Employee From PayHistory Where PayHistory.CreateDate Between @dtFrom And @dtTo And PayHistory.Ext1 = '81' And PayHistory.Active = 1 Order By PayHistory.CreateDate" },
            { 51, "Select ZLog.LogDate As Date, ZLog.LogContent As Item, Case ZLog.ExtraInt1 When 1 Then 'Dining' When 2 Then 'Takeout' When 5 Then 'Quick' Else '' End As PriceType, ZLog.Extra1 As OldPrice, ZLog.Extra2 As NewPrice, Employees.FirstName + ' ' + Employees.LastName As Employee From ZLog Left Join Employees On Employees.ID = ZLog.EmployeeID Where ZLog.LogDate Between @dtFrom And @dtTo And ZLog.Type = 1 Order By ZLog.LogDate" },
            { 52, "Select ZLog.LogDate As Date, ZLog.OrderNo As OrderNo, ZLog.LogContent As Item, ZLog.Extra1 As OldPrice, ZLog.Extra2 As NewPrice, Employees.FirstName + ' ' + Employees.LastName As Employee From ZLog Left Join Employees On Employees.ID = ZLog.EmployeeID Where ZLog.LogDate Between @dtFrom And @dtTo And ZLog.Type = 2 And ZLog.ExtraInt1 = 90 Order By ZLog.LogDate" },
            { 76, "Select CompanyMembers.ID As ID, CompanyMembers.FirstName + ' ' + CompanyMembers.LastName As Name, CompanyMembers.Company As Company, CompanyMembers.CSN As CSN From CompanyMembers Order By CompanyMembers.FirstName + ' ' + CompanyMembers.LastName" },
            { 77, "Select CompanyMembers.FirstName + ' ' + CompanyMembers.LastName As Member, Count(*) As Payments, Sum(CompanyMemberTrans.UsedAmount) As Amount From CompanyMemberTrans Inner Join CompanyMembers On CompanyMembers.ID = CompanyMemberTrans.MemberID Where CompanyMemberTrans.TrDate Between @dtFrom And @dtTo And CompanyMemberTrans.TrKind = 2 Group By CompanyMembers.FirstName + ' ' + CompanyMembers.LastName Order By CompanyMembers.FirstName + ' ' + CompanyMembers.LastName" },
            { 78, "Select Convert(date, CompanyMemberTrans.TrDate) As Day, Count(*) As Payments, Sum(CompanyMemberTrans.UsedAmount) As Amount From CompanyMemberTrans Where CompanyMemberTrans.TrDate Between @dtFrom And @dtTo And CompanyMemberTrans.TrKind = 2 Group By Convert(date, CompanyMemberTrans.TrDate) Order By Convert(date, CompanyMemberTrans.TrDate)" }
        };

        /// <summary>Reports 2, 3, 5, 42 and 79 come from the SalesReport procedures; the others from their query.</summary>
        private object loadReport(SqlConnection conn, DateTime from, DateTime to)
        {
            var list = new System.Collections.Generic.List<Model.SalesReport>();
            var model = new Model.SalesReport();
            string res = "0";
            switch (reportNo)
            {
                case 2: res = model.GetSalesItemInfo(list, from, to, 0); return list;
                case 3:
                    res = model.GetSalesItemInfo(list, from, to, 0);
                    var modifiers = new System.Collections.Generic.List<Model.SalesReport>();
                    if (res == "0") res = model.GetSalesItemModifierInfo(modifiers, from, to, 0);
                    list.AddRange(modifiers);
                    if (res != "0") throw new Exception(res);
                    return list;
                case 5: res = model.GetSalesItemByPlatform(list, from, to, 0, ""); break;
                case 42: res = model.GetSalesItemRefundInfo(list, from, to, 0); break;
                case 79: res = model.GetSalesKeycardCustomerInfo(list, from, to); break;
                default:
                    using (SqlCommand cmd = new SqlCommand(Queries[reportNo], conn))
                    {
                        cmd.Parameters.AddWithValue("@dtFrom", from);
                        cmd.Parameters.AddWithValue("@dtTo", to);
                        DataTable table = new DataTable();
                        new SqlDataAdapter(cmd).Fill(table);
                        return table;
                    }
            }
            if (res != "0") throw new Exception(res);
            return list;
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
            Controls.AddRange(new Control[] { txtFrom, btnFrom, txtTo, btnTo, btnSearch, btnPrint, btnExcel, btnReturn, grid });
            ClientSize = new Size(780, 555);
            Name = "frmSalesReport";
            Text = title;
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
                    // The dates are at midnight; one day more covers the whole last day.
                    grid.DataSource = loadReport(conn, Convert.ToDateTime(txtFrom.Text), Convert.ToDateTime(txtTo.Text).AddDays(1));
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSalesReport : " + ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (grid.Rows.Count == 0) return;
            string strPrint = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + title + "\n";
            strPrint += "Period : " + txtFrom.Text + " - " + txtTo.Text + "\n\n" + ESCph.escClear + ESCph.escLeft;
            foreach (DataGridViewRow row in grid.Rows)
            {
                foreach (DataGridViewColumn col in grid.Columns) strPrint += " " + col.HeaderText + " : " + row.Cells[col.Index].Value + "\n";
                strPrint += "\n";
            }
            ESCph.PrintString(StationSetting.ReceiptPrinter, strPrint + "\n\n\n");
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (grid.Rows.Count == 0) return;
            SaveFileDialog dlg = new SaveFileDialog { Filter = "excel files|*.xlsx", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) };
            if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName == "") return;
            SLDocument excel = new SLDocument();
            for (int c = 0; c < grid.Columns.Count; c++)
            {
                excel.SetCellValue(1, c + 1, grid.Columns[c].HeaderText);
                for (int r = 0; r < grid.Rows.Count; r++) excel.SetCellValue(r + 2, c + 1, Convert.ToString(grid.Rows[r].Cells[c].Value));
            }
            excel.SaveAs(dlg.FileName);
        }
    }
}
