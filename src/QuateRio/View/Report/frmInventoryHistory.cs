using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.Report
{
    /// <summary>On-hand history of one inventory item: its Inventory rows, oldest first.</summary>
    public partial class frmInventoryHistory : Form
    {
        public ServiceItem InventoryItem { get; set; }
        private DataGridView grid;
        private Button btnReturn;

        public frmInventoryHistory()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            grid = new DataGridView { Name = "grid", Location = new Point(10, 10), Size = new Size(660, 420), ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            btnReturn = new Button { Name = "btnReturn", Text = "Return", Location = new Point(590, 440), Width = 80 };
            btnReturn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { grid, btnReturn });
            ClientSize = new Size(680, 475);
            Name = "frmInventoryHistory";
            Text = "Inventory History";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmInventoryHistory_Load;
        }

        private void frmInventoryHistory_Load(object sender, EventArgs e)
        {
            Text = "Inventory History - " + InventoryItem.Name;
            try
            {
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                using (SqlCommand cmd = new SqlCommand("Select TrDate As Date, TrType As Type, TrQty As Qty, QtyBefore, QtyAfter, OrderID From Inventory Where MenuID = @MenuID Order By TrDate", conn))
                {
                    cmd.Parameters.AddWithValue("@MenuID", InventoryItem.ID);
                    DataTable table = new DataTable();
                    new SqlDataAdapter(cmd).Fill(table);
                    grid.DataSource = table;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmInventoryHistory : " + ex.Message);
            }
        }
    }
}
