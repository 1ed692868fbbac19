using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View
{
    /// <summary>
    /// Past orders of one customer, found by the name typed on the keyboard form.
    /// </summary>
    public class frmCustomerHistory : Form
    {
        public string CustomerInfo { get; set; }

        private readonly DataGridView gridOrders = new DataGridView();
        private readonly Button btnClose = new Button();

        public frmCustomerHistory()
        {
            Text = "Customer History";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(800, 600);
            gridOrders.Dock = DockStyle.Fill;
            gridOrders.ReadOnly = true;
            gridOrders.AllowUserToAddRows = false;
            btnClose.Text = "Close";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Height = 50;
            btnClose.Click += (s, e) => Close();
            Controls.Add(gridOrders);
            Controls.Add(btnClose);
            Load += frmCustomerHistory_Load;
        }

        private void frmCustomerHistory_Load(object sender, EventArgs e)
        {
            const string query = @"SELECT OrderDate, OrderID, CustomerName, Amount, Tax, Total, Status
FROM Orders WHERE Active = 'True' AND CustomerName = @info ORDER BY OrderDate DESC";
            try
            {
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                using (SqlDataAdapter adapter = new SqlDataAdapter(query, conn))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@info", CustomerInfo ?? "");
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    gridOrders.DataSource = table;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
