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
        /// <summary>The order lines counted as sold, as SalesItemSearch counts them: of an order not open (1), refunded (89) or voided (99), not voided, deleted or refunded.</summary>
        internal const string SoldLines = "Orders.Status Not In (1, 89, 99) And Order_Details.Isvoid = 0 And Order_Details.Active = 1 And Order_Details.Refund = 0";
        /// <summary>Per order, what its refunded lines (frmSalesRefundNew) took off its sales and taxes.</summary>
        internal const string RefundedLines = "Select Order_Details.OrderID As OrderID, Sum(Order_Details.Subtotal) As Sales, Sum(Order_Details.Tax) As Tax, Sum(Order_Details.Tax1) As Tax1, Sum(Order_Details.Tax2) As Tax2, Sum(Order_Details.Tax3) As Tax3 From Order_Details Where Order_Details.Refund = 1 And Order_Details.Active = 1 Group By Order_Details.OrderID";
        /// <summary>The ID cards' holders, one per card (the last saved), as SalesKeycardCustomerSearch joins them.</summary>
        internal const string CardHolders = "Select * From CompanyMembers Where CompanyMembers.ID In (Select Max(CompanyMembers.ID) From CompanyMembers Group By CompanyMembers.CSN)";
        private static readonly System.Collections.Generic.Dictionary<int, string> Queries = new System.Collections.Generic.Dictionary<int, string> {
            // Sales of the orders SalesItemSearch counts (all but open, refunded and voided ones), less
            // the lines a partial refund gave back; the discount is the items' and the invoice's.
            { 1, "Select Count(*) As Orders, Sum(Orders.Amount - IsNull(Refunded.Sales, 0)) As Sales, Sum(Orders.DiscAmount + Orders.DiscRateAmt) As Discount, Sum(Orders.Tax - IsNull(Refunded.Tax, 0)) As Tax, Sum(Orders.Total - IsNull(Refunded.Sales + Refunded.Tax, 0)) As Total, Sum(Orders.PaidCash) As Cash, Sum(Orders.PaidCard) As Card, Sum(Orders.PaidCheck) As [Check] From Orders Left Join (" + RefundedLines + ") Refunded On Refunded.OrderID = Orders.OrderID Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status Not In (1, 89, 99)" },
            { 4, "Select Menu_Category.Name As Category, Sum(Order_Details.Quantity) As Qty, Sum(Order_Details.Subtotal) As Sales From Order_Details Inner Join Orders On Orders.OrderID = Order_Details.OrderID Inner Join Menu On Menu.ID = Order_Details.MenuID Inner Join Menu_Category On Menu_Category.ID = Menu.CategoryID Where Orders.PaidDate Between @dtFrom And @dtTo And " + SoldLines + " Group By Menu_Category.Name Order By Menu_Category.Name" },
            { 20, "Select Employees.FirstName + ' ' + Employees.LastName As Employee, Count(*) As Orders, Sum(Orders.Amount) As Sales, Sum(Orders.PaidCashTip) As CashTip, Sum(Orders.PaidCardTip) As CardTip, Sum(Orders.PaidCashTip + Orders.PaidCardTip + Orders.PaidCheckTip + Orders.PaidGiftTip + Orders.PaidOther1Tip + Orders.PaidOther2Tip + Orders.PaidOther3Tip) As Tips From Orders Inner Join Employees On Employees.ID = Orders.OrderEmp Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2 Group By Employees.ID, Employees.FirstName, Employees.LastName Order By Employees.FirstName" },
            { 21, "Select Employees.FirstName + ' ' + Employees.LastName As Employee, Menu.Category_Name As Category, Menu.Name As Item, Sum(Order_Details.Quantity) As Qty, Sum(Order_Details.Subtotal) As Sales From Order_Details Inner Join Orders On Orders.OrderID = Order_Details.OrderID Inner Join Menu On Menu.ID = Order_Details.MenuID Left Join Employees On Employees.ID = Orders.OrderEmp Where Orders.PaidDate Between @dtFrom And @dtTo And " + SoldLines + " Group By Orders.OrderEmp, Employees.FirstName, Employees.LastName, Menu.Category_Name, Menu.Name Order By Orders.OrderEmp, Menu.Category_Name" },
            // The lines of voided orders, and the sent lines deleted on the order screen: each save
            // of an order leaves its earlier lines inactive, so a deleted line is told by its ZLog
            // entry (type 3, the line's DetailsID in ItemID).
            { 40, "Select Order_Details.CreateDate As Date, Order_Details.OrderID As OrderID, Order_Details.Name As Item, Order_Details.Quantity As Qty, Order_Details.Subtotal As Amount, Order_Details.CreateEmp As Employee From Order_Details Where Order_Details.CreateDate Between @dtFrom And @dtTo And ((Order_Details.Isvoid = 1 And Order_Details.Active = 1) Or Order_Details.DetailsID In (Select ZLog.ItemID From ZLog Where ZLog.Type = 3)) Order By Order_Details.CreateDate" },
            { 41, "Select PayHistory.CreateDate As Date, PayHistory.OrderNo As OrderNo, PayHistory.PayType As PayType, PayHistory.Paid As Paid, PayHistory.Tip As Tip, PayHistory.OrderEmp As Employee From PayHistory Where PayHistory.CreateDate Between @dtFrom And @dtTo And PayHistory.Void = 1 Order By PayHistory.CreateDate" },
            { 42, "Select Order_Details.CreateDate As Date, Order_Details.OrderID As OrderID, Order_Details.Name As Item, Order_Details.Quantity As Qty, Order_Details.Subtotal + Order_Details.Tax As Amount From Order_Details Where Order_Details.CreateDate Between @dtFrom And @dtTo And Order_Details.Refund = 1 Order By Order_Details.CreateDate" },
            { 43, "Select PayHistory.CreateDate As Date, PayHistory.Ext3 As Reason, PayHistory.Paid As Amount, PayHistory.OrderEmp As Employee From PayHistory Where PayHistory.CreateDate Between @dtFrom And @dtTo And PayHistory.Ext1 = '81' And PayHistory.Active = 1 Order By PayHistory.CreateDate" },
            { 51, "Select ZLog.LogDate As Date, ZLog.LogContent As Item, Case ZLog.ExtraInt1 When 1 Then 'Dining' When 2 Then 'Takeout' When 5 Then 'Quick' Else '' End As PriceType, ZLog.Extra1 As OldPrice, ZLog.Extra2 As NewPrice, Employees.FirstName + ' ' + Employees.LastName As Employee From ZLog Left Join Employees On Employees.ID = ZLog.EmployeeID Where ZLog.LogDate Between @dtFrom And @dtTo And ZLog.Type = 1 Order By ZLog.LogDate" },
            { 52, "Select ZLog.LogDate As Date, ZLog.OrderNo As OrderNo, ZLog.LogContent As Item, ZLog.Extra1 As OldPrice, ZLog.Extra2 As NewPrice, Employees.FirstName + ' ' + Employees.LastName As Employee From ZLog Left Join Employees On Employees.ID = ZLog.EmployeeID Where ZLog.LogDate Between @dtFrom And @dtTo And ZLog.Type = 2 And ZLog.ExtraInt1 = 90 Order By ZLog.LogDate" },
            { 76, "Select CompanyMembers.ID As ID, CompanyMembers.FirstName + ' ' + CompanyMembers.LastName As Name, CompanyMembers.Company As Company, CompanyMembers.CSN As CSN From CompanyMembers Order By CompanyMembers.FirstName + ' ' + CompanyMembers.LastName" },
            // Reports 77 and 78 are of NFC card type 1, whose ID-card payment keeps what the company
            // paid in Orders.CompanyPaid and the card in Orders.SOption2 (frmPayment.PayKind_Click).
            { 77, "Select Members.FirstName + ' ' + Members.LastName As Member, Count(*) As Payments, Sum(Orders.CompanyPaid) As Amount From Orders Inner Join (" + CardHolders + ") Members On Members.CSN = Orders.SOption2 Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2 And Orders.CompanyPaid > 0 Group By Members.FirstName + ' ' + Members.LastName Order By Members.FirstName + ' ' + Members.LastName" },
            { 78, "Select Convert(date, Orders.PaidDate) As Day, Count(*) As Payments, Sum(Orders.CompanyPaid) As Amount From Orders Inner Join (" + CardHolders + ") Members On Members.CSN = Orders.SOption2 Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.Status = 2 And Orders.CompanyPaid > 0 Group By Convert(date, Orders.PaidDate) Order By Convert(date, Orders.PaidDate)" }
        };

        /// <summary>Reports 2, 3, 5, 42 and 79 come from the SalesReport procedures; the others from their query.</summary>
        private object loadReport(SqlConnection conn, DateTime from, DateTime to)
        {
            var list = new System.Collections.Generic.List<Model.SalesReport>();
            var modifiers = new System.Collections.Generic.List<Model.SalesReport>();
            var platforms = new System.Collections.Generic.List<string>();
            var model = new Model.SalesReport();
            string res = "0";
            switch (reportNo)
            {
                case 2: res = model.GetSalesItemInfo(list, from, to, 0); break;
                case 3:
                    res = model.GetSalesItemInfo(list, from, to, 0);
                    if (res == "0") res = model.GetSalesItemModifierInfo(modifiers, from, to, 0);
                    break;
                case 5:
                    // The store's own stations, then each online-order station (Util.convertPlatformName) that has paid orders.
                    var stations = new System.Collections.Generic.List<int>();
                    using (SqlCommand cmd = new SqlCommand("Select Distinct Orders.StationID From Orders Where Orders.PaidDate Between @dtFrom And @dtTo And Orders.StationID >= 9999981", conn))
                    {
                        cmd.Parameters.AddWithValue("@dtFrom", from);
                        cmd.Parameters.AddWithValue("@dtTo", to);
                        DataTable found = new DataTable();
                        new SqlDataAdapter(cmd).Fill(found);
                        foreach (DataRow row in found.Rows) stations.Add(Convert.ToInt32(row[0]));
                    }
                    stations.Insert(0, 0);
                    foreach (int station in stations)
                    {
                        var part = new System.Collections.Generic.List<Model.SalesReport>();
                        res = model.GetSalesItemByPlatform(part, from, to, 0, station == 0 ? " And Orders.StationID < 9999981" : " And Orders.StationID = " + station);
                        if (res != "0") break;
                        list.AddRange(part);
                        foreach (var item in part) platforms.Add(station == 0 ? "POS" : Util.convertPlatformName(station));
                    }
                    break;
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
            if (res != "0") throw new Exception(model.ErrorMessage);
            if (reportNo != 79) return itemTable(conn, list, modifiers, platforms);
            DataTable cards = new DataTable();
            foreach (string column in new[] { "CSN", "Name", "EmpID", "Company" }) cards.Columns.Add(column);
            cards.Columns.Add("CompanyPaid", typeof(decimal));
            foreach (var card in list) cards.Rows.Add(card.CustomerCSN, card.CustomerName, card.EmpID, card.Company, card.CompanyPaidTotal);
            return cards;
        }

        /// <summary>
        /// The rows of a by-item report: the menu item's name (and the modifier's on the modifier
        /// rows of report 3) with the report's quantity, amount and tax, and the platform of report 5.
        /// </summary>
        private DataTable itemTable(SqlConnection conn, System.Collections.Generic.List<Model.SalesReport> items, System.Collections.Generic.List<Model.SalesReport> modifiers, System.Collections.Generic.List<string> platforms)
        {
            DataTable menus = new DataTable(), menuModifiers = new DataTable();
            new SqlDataAdapter(new SqlCommand("Select Menu.ID, Menu.Name From Menu", conn)).Fill(menus);
            new SqlDataAdapter(new SqlCommand("Select Menu_Modifier.ID, Menu_Modifier.Name, Menu.Name As Item From Menu_Modifier Left Join Menu On Menu.ID = Menu_Modifier.MenuID", conn)).Fill(menuModifiers);
            var names = menus.Rows.Cast<DataRow>().ToDictionary(r => Convert.ToString(r[0]), r => Convert.ToString(r[1]));
            var modifierRows = menuModifiers.Rows.Cast<DataRow>().ToDictionary(r => Convert.ToString(r[0]));
            DataTable table = new DataTable();
            if (reportNo == 5) table.Columns.Add("Platform");
            table.Columns.Add("Item");
            if (reportNo == 3) table.Columns.Add("Modifier");
            table.Columns.Add("Qty", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("Tax", typeof(decimal));
            for (int i = 0; i < items.Count; i++)
            {
                DataRow row = table.NewRow();
                if (reportNo == 5) row["Platform"] = platforms[i];
                string name;
                row["Item"] = names.TryGetValue(items[i].MenuID ?? "", out name) ? name : items[i].MenuID;
                row["Qty"] = Convert.ToDecimal(items[i].OrderDetailsQuantity);
                row["Amount"] = Math.Round(items[i].OrderDetailsSubtotal, 2);
                row["Tax"] = Math.Round(Convert.ToDecimal(items[i].OrderDetailsTax), 2);
                table.Rows.Add(row);
            }
            // A modifier's row names its menu item; its amount is its price times its quantity, its tax is on its item's row.
            foreach (var modifier in modifiers)
            {
                DataRow row = table.NewRow(), menuModifier;
                bool known = modifierRows.TryGetValue(modifier.MenuModifierID ?? "", out menuModifier);
                row["Item"] = known ? menuModifier["Item"] : "";
                row["Modifier"] = known ? menuModifier["Name"] : modifier.MenuModifierID;
                row["Qty"] = Convert.ToDecimal(modifier.ModifiersQuantity);
                row["Amount"] = Math.Round(modifier.ModifiersPrice, 2);
                table.Rows.Add(row);
            }
            return table;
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
