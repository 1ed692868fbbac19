using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.View.Report;
using Xunit;

namespace QuateRio.Tests
{
    public class ReportTests
    {
        public ReportTests()
        {
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
        }

        private static void AddPaidOrder(decimal amount, decimal tax)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand("Insert Into Orders (OrderID, Status, Amount, Tax, Total, OrderDate, PaidDate) Values (@id, 2, @amt, @tax, @total, @now, @now)", conn))
            {
                cmd.Parameters.AddWithValue("@id", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@amt", amount);
                cmd.Parameters.AddWithValue("@tax", tax);
                cmd.Parameters.AddWithValue("@total", amount + tax);
                cmd.Parameters.AddWithValue("@now", DateTime.Now);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // Opens the report the way frmReport does; its Load sets today's dates and clicks Search.
        private static decimal ReadSummary(string column)
        {
            using (var f = new frmSalesReport(1))
            {
                f.Show();
                var grid = (DataGridView)f.Controls.Find("grid", false)[0];
                object v = grid.Rows[0].Cells[column].Value;
                return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
            }
        }

        [Fact]
        public void SalesSummary_AddsTodaysPaidOrders()
        {
            decimal salesBefore = ReadSummary("Sales"), taxBefore = ReadSummary("Tax");
            AddPaidOrder(10.00m, 0.80m);
            AddPaidOrder(15.50m, 1.24m);
            Assert.Equal(salesBefore + 25.50m, ReadSummary("Sales"));
            Assert.Equal(taxBefore + 2.04m, ReadSummary("Tax"));
        }
    }
}
