using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// The online orders received between two dates (the OnlineOrder rows the order import saves),
    /// newest first.
    /// </summary>
    public class frmOnlineOrders : Form
    {
        private readonly DateTimePicker dtFrom = new DateTimePicker { Width = 140 };
        private readonly DateTimePicker dtTo = new DateTimePicker { Width = 140 };
        private readonly Button btnSearch = new Button { Text = "Search", Width = 100, Height = 30 };
        private readonly Button btnClose = new Button { Text = "Close", Width = 100, Height = 30 };
        private readonly DataGridView gridOrders = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public frmOnlineOrders()
        {
            Text = "Online Orders";
            Size = new Size(1000, 650);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
            top.Controls.AddRange(new Control[] { new Label { Text = "From", AutoSize = true }, dtFrom, new Label { Text = "To", AutoSize = true }, dtTo, btnSearch, btnClose });
            Controls.Add(gridOrders);
            Controls.Add(top);
            btnSearch.Click += (s, e) => showOrders();
            btnClose.Click += (s, e) => Close();
            Load += (s, e) => showOrders();
        }

        private void showOrders()
        {
            const string query = @"SELECT createDate, Name, Lastname, Phone, Addr1, City, Total, Status, Comment, PickupInst
FROM OnlineOrder WHERE createDate >= @from AND createDate < @to ORDER BY createDate DESC";
            try
            {
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                using (SqlDataAdapter adapter = new SqlDataAdapter(query, conn))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@from", dtFrom.Value.Date);
                    adapter.SelectCommand.Parameters.AddWithValue("@to", dtTo.Value.Date.AddDays(1));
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
