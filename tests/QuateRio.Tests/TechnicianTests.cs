using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.BackOffice;
using Xunit;

namespace QuateRio.Tests
{
    /// <summary>Technician screens (J137-J144) against the SQL Server and cloud MySQL stand-ins.</summary>
    public class TechnicianTests
    {
        private const string CloudConn = "Server=127.0.0.1; database=evsarel_restaurant; UID=pos; password=pos";

        public TechnicianTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
            if (Global.pos == null) Global.pos = new Pos();
            if (string.IsNullOrEmpty(StationSetting.StationNo)) StationSetting.StationNo = "1";
            // The store settings of the cloud server point at the MariaDB stand-in.
            Store.CloudServer = "127.0.0.1";
            Store.CloudUsername = "pos";
            Store.CloudPassword = "pos";
        }

        private static object Local(string sql, object p0)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@p0", p0);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        private static object Cloud(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(CloudConn))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Answers Yes to each question box and closes every other modal box while the steps run.</summary>
        private static void AnsweringYes(Action steps)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal).ToList())
                    {
                        SimpleButton yes = (f as XtraMessageBoxForm)?.MessageButtons[DialogResult.Yes];
                        if (yes != null) yes.PerformClick(); else f.Close();
                    }
                };
                t.Start();
                steps();
            }
        }

        private static void Press(Form frm, string button)
        {
            ((Button)frm.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>A paid card order of today with the given lines, saved as the sales screen saves it.</summary>
        private static Invoice PaidOrder(decimal amount, params InvoiceItem[] items)
        {
            var invoice = new Invoice { OrderID = Guid.NewGuid(), OrderDate = DateTime.Now, CreateDate = DateTime.Now, PaidDate = DateTime.Now,
                OrderType = 2, Status = 2, Active = true, Amount = amount, Total = amount, PaidCard = amount, PaidMethod = "Card",
                StationID = Convert.ToInt32(StationSetting.StationNo) };
            // The sales screen fills every date it does not use with 2000-01-01 before saving.
            DateTime none = new DateTime(2000, 1, 1);
            invoice.ModifiedDate = invoice.OrderCancelDate = invoice.OrderHoldDate = none;
            invoice.VoidPaidDate = invoice.RefundDate = invoice.TimerStartTime = invoice.TimerEndTime = none;
            invoice.OrderReportDate = invoice.CreateDate;
            invoice.DiscountName = invoice.TaxExemptName = invoice.TaxExemptCode = invoice.TaxExemptNo = invoice.VIPCardNo = "";
            invoice.VoidPaidReason = invoice.RefundReason = invoice.TimerSetPeriod = invoice.TimerNotifyPhoneNo = "";
            Assert.Equal("0", invoice.saveInvoiceToDB(0));
            foreach (InvoiceItem item in items)
            {
                item.DetailsID = Guid.NewGuid();
                item.OrderID = invoice.OrderID;
                item.CreateDate = DateTime.Now;
                item.Active = true;
                Assert.Equal("0", item.saveInvoiceItemsToDB(0));
            }
            return invoice;
        }

        [Fact]
        public void DeleteDataWipesTheSalesHereAndTheStoresCloudRows()
        {
            Store.CloudStoreCode = "7137";
            Invoice order = PaidOrder(10m, new InvoiceItem { Price = 10m, Quantity = 1, Subtotal = 10m });
            Cloud("Insert Into Orders (Order_ID, StoreCode, Amount) Values (@p0, 7137, 10)", order.OrderID.ToString());
            Cloud("Insert Into Orders (Order_ID, StoreCode, Amount) Values (@p0, 7999, 10)", Guid.NewGuid().ToString());

            using (var frm = new frmZUtility())
            {
                frm.Show();
                AnsweringYes(() => Press(frm, "simpleButton1"));
            }

            Assert.Equal(0, Convert.ToInt32(Local("Select Count(*) From Orders Where OrderID = @p0", order.OrderID)));
            Assert.Equal(0, Convert.ToInt32(Local("Select Count(*) From Order_Details Where OrderID = @p0", order.OrderID)));
            Assert.Equal(0, Convert.ToInt32(Cloud("Select Count(*) From Orders Where StoreCode = 7137")));
            Assert.Equal(1, Convert.ToInt32(Cloud("Select Count(*) From Orders Where StoreCode = 7999")));
        }

        [Fact]
        public void LgUpdateSyncCountsTheUnitsPaidByCardHereAndInTheCloud()
        {
            Store.CloudStoreCode = "7144";
            var line = new InvoiceItem { Name = "Bibimbap", Price = 5m, Quantity = 2, Subtotal = 10m, PaidCard = 10m };
            PaidOrder(10m, line);
            Cloud("Insert Into Order_Details (OrderDetails_ID, StoreCode, Quantity, Price, Subtotal) Values (@p0, 7144, 2, 5, 10)", line.DetailsID.ToString());

            using (var frm = new frmZUtilityHidden())
            {
                frm.Show();
                frm.Controls.Find("textBox1", true)[0].Text = DateTime.Today.ToString("yyyy-MM-dd");
                frm.Controls.Find("textBox2", true)[0].Text = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
                AnsweringYes(() => Press(frm, "btn2"));
            }

            Assert.Equal(2, Convert.ToInt32(Local("Select C_Card From Order_Details Where DetailsID = @p0", line.DetailsID)));
            Assert.Equal(0, Convert.ToInt32(Local("Select C_Cash From Order_Details Where DetailsID = @p0", line.DetailsID)));
            Assert.Equal(2, Convert.ToInt32(Cloud("Select C_Card From Order_Details Where OrderDetails_ID = @p0", line.DetailsID.ToString())));
        }

        [Fact]
        public void HiddenItemSalesLeavesRefundedLinesOutUnlessAskedFor()
        {
            var kept = new InvoiceItem { Name = "Tea", Price = 5m, Quantity = 2, Subtotal = 10m };
            var refunded = new InvoiceItem { Name = "Cake", Price = 10m, Quantity = 1, Subtotal = 10m, Memo3 = "Refund" };
            Invoice order = PaidOrder(20m, kept, refunded);
            Func<decimal, string> money = d => string.Format(Util.minusFormat, "{0:C}", d);

            using (var frm = new frmZHiddenSalesHost())
            {
                frm.Open();
                Report1 row = frm.Row(order.OrderID);
                Assert.Equal(money(20m), row.Value4);
                Assert.Equal(money(10m), row.Value5);
                Assert.Equal(money(10m), row.Value6);

                ((CheckBox)frm.Sales.Controls.Find("chkRefund", true)[0]).Checked = true;
                row = frm.Row(order.OrderID);
                Assert.Equal(money(20m), row.Value5);
                Assert.Contains(row.Value6, new[] { "", money(0m) });
            }
        }

        /// <summary>Opens the screen from frmZUtilityHidden's "Item Sales &amp; Summary" button and reads its grid.</summary>
        private sealed class frmZHiddenSalesHost : IDisposable
        {
            public frmUtilityZHiddenSales Sales;
            private frmZUtilityHidden hidden;

            public void Open()
            {
                hidden = new frmZUtilityHidden();
                hidden.Show();
                var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                Press(hidden, "btn1");
                Sales = Application.OpenForms.OfType<frmUtilityZHiddenSales>().First(f => !before.Contains(f));
                Sales.Controls.Find("txtFrom", true)[0].Text = DateTime.Today.ToShortDateString();
                Sales.Controls.Find("txtTo", true)[0].Text = DateTime.Today.ToShortDateString();
            }

            public Report1 Row(Guid orderID)
            {
                var grid = (DevExpress.XtraGrid.GridControl)Sales.Controls.Find("gcDiscount", true)[0];
                return ((List<Report1>)grid.DataSource).Single(r => r.Value2 == orderID.ToString());
            }

            public void Dispose()
            {
                Sales?.Close();
                hidden?.Close();
            }
        }
    }
}
