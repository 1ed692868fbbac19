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
            TestProgram.Ensure();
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

        // The e-mailed summary as frmStore and frmMainNew build it: the PDF carries the figures, the
        // report-label rows, and the named other payment only when Kinds says a payment type is active.
        [Fact]
        public void EmailedSummaryPdf_ShowsTheFigures()
        {
            Func<decimal, string> c = d => d.ToString("C", Util.minusFormat);
            foreach (int kinds in new[] { 1, 0 })
            {
                var report = new SalesSummaryOthersNew { Kinds = kinds };
                var labels = new System.Collections.Generic.List<QuateRio.Model.CDictionary> { new QuateRio.Model.CDictionary { Name = "LunchLabel", Price = 12.5m, Tax = 1m, Total = 13.5m } };
                report.InitData("1/2/2025", "1/3/2025", "now", c(100), c(5), c(105), 8.25m, c(0), c(8.25m), 0m, 1.5m, c(0), c(0), c(0), c(0), c(0), c(0), c(0),
                    c(91.75m), c(5), c(96.75m), 60m, 3m, c(63), 40m, 2m, c(42), 0m, 0m, c(0), c(100), c(5), c(105), c(-3), c(0), 5m, 0m,
                    c(0), c(0), c(0), c(108.25m), c(0), 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, "ZellePay", c(7), "", c(0), "", c(0), "", c(0), 0m,
                    c(0), c(50), c(30), c(20), c(0), c(0), c(0), "4", "3", c(36.08m), labels);
                report.CreateDocument();
                string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
                report.ExportToPdf(pdf);
                string text = File.ReadAllText(pdf);
                File.Delete(pdf);
                Assert.StartsWith("%PDF", text);
                foreach (string figure in new[] { "108.25", "96.75", "63.00", "36.08", "LunchLabel", "13.50", "From 1/2/2025  To 1/3/2025" })
                    Assert.Contains(figure, text);
                Assert.Equal(kinds == 1, text.Contains("ZellePay"));
            }
        }
    }
}
