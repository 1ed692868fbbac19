using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Lets the user pick one of several cashier in/out records of a day. CashierInOut stays null
    /// when nothing is picked; otherwise it is a Cashier filled from the chosen Cashier row.
    /// </summary>
    public partial class dlgCashierInOut : Form
    {
        public DataSet CashierInOutHistory { get; set; }
        public object CashierInOut { get; set; }
        private DataGridView grid;
        private Button btnOK, btnCancel;

        public dlgCashierInOut()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            grid = new DataGridView { Name = "grid", Location = new Point(10, 10), Size = new Size(560, 300), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(400, 320), Width = 80 };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(490, 320), Width = 80 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { grid, btnOK, btnCancel });
            ClientSize = new Size(580, 355);
            Name = "dlgCashierInOut";
            Text = "Cashier In/Out";
            StartPosition = FormStartPosition.CenterScreen;
            Load += (s, e) => grid.DataSource = CashierInOutHistory.Tables[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            Cashier cashier = new Cashier();
            foreach (DataColumn col in row.Table.Columns)
            {
                var prop = typeof(Cashier).GetProperty(col.ColumnName);
                if (prop != null && prop.CanWrite && row[col] != DBNull.Value)
                    prop.SetValue(cashier, Convert.ChangeType(row[col], Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType));
            }
            CashierInOut = cashier;
            Close();
        }
    }
}
