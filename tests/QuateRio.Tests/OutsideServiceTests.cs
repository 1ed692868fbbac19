using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QuateRio.Common;
using QuateRio.View;
using QuateRio.View.BackOffice;
using MySql.Data.MySqlClient;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// Jobs that talk to outside services, run against the stand-ins in stubs/WebServices that test.sh starts
    /// (state in $QUATERIO_WEB_STATE): the store settings point the program at 127.0.0.1.
    /// </summary>
    public class OutsideServiceTests
    {
        private static readonly string WebState = Environment.GetEnvironmentVariable("QUATERIO_WEB_STATE") ?? "";

        public OutsideServiceTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
        }

        private static JObject Post(string url, JObject body)
        {
            using (var wc = new WebClient())
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JObject.Parse(wc.UploadString(url, body.ToString()));
            }
        }

        /// <summary>
        /// The store's menu item that the outside services' orders name, as their menus are the store's. A made-up
        /// ID may be another test's new item, one shown on the kitchen display, which then shows these orders too.
        /// </summary>
        private static readonly Lazy<int> MenuItem = new Lazy<int>(() => OrderScreenTests.SeedMenu().burger.ID);

        /// <summary>An order in the form the online ordering sites send it: one 2 x 5.00 item with a 0.50 option, paid.</summary>
        private static JObject Order() => JObject.Parse(@"{""status"":""CONFIRMED"",""heretogo"":""PICKUP"",""subtotal"":11.00,""discount"":0,""taxtotal"":0.88,
            ""tip"":1.00,""chargeamount"":12.88,""delivery"":0,""paid"":1,""BuyerFirstName"":""Mina"",""BuyerLastName"":""Park"",""BuyerPhone"":""5550100199"",
            ""instructions"":""no onions"",""pickupTime"":"""",""firstDelivery"":{""dsps_selected"":"""",""delivery_instruction"":""""},
            ""details"":[{""id"":""1"",""external_id"":""b" + MenuItem.Value + @""",""name"":""Bibimbap"",""instruction"":"""",""oprice"":5.00,""quantity"":2,""price"":11.00,""tax"":8,
                          ""optionset"":[{""name"":""Extra egg"",""price"":0.50,""external_id"":""d12""}]}]}");

        [Fact]
        public void SendEmailNowDeliversTheReportMailToTheStoresSmtpServer()
        {
            Store.SmtpServer = "127.0.0.1"; Store.SmtpPort = "18465"; Store.SmtpID = "report@store.test"; Store.SmtpPwd = "secret";
            string recipient = "owner-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@store.test";
            using (var frm = new frmStore())
            {
                ClosingModals(() => frm.Show());
                Field<DevExpress.XtraEditors.CheckEdit>(frm, "chkEmailSalesSummary").Checked = false;
                Field<DevExpress.XtraEditors.CheckEdit>(frm, "chkEmailSalesDetails").Checked = false;
                Field<TextBox>(frm, "txtSenderEmail").Text = "report@store.test";
                Field<TextBox>(frm, "txtRecipientEmail").Text = recipient;
                // The button sits on the Option 2 page; a button on a page not shown cannot be clicked.
                Field<DevExpress.XtraTab.XtraTabControl>(frm, "tcControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(frm, "tpOption2");
                ClosingModals(() => Field<DevExpress.XtraEditors.SimpleButton>(frm, "btnSendEmail").PerformClick());
                frm.Close();
            }
            var mail = Directory.GetFiles(Path.Combine(WebState, "mail"), "*.eml").Select(File.ReadAllText).SingleOrDefault(m => m.Contains("X-Envelope-To: " + recipient));
            Assert.NotNull(mail);
            Assert.Contains("Subject: Landevio Email Report", mail);
            Assert.Contains("X-Smtp-User: report@store.test", mail);
        }

        [Fact]
        public void OnlineOrderPlacedWithTheServerIsImportedOnceAndReportedBack()
        {
            Store.OnlineOrderUrl = "http://127.0.0.1:18101";
            Store.OnlineKitStoreCode = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Store.AutoPrintOnlineOrder = "0";
            var order = Order(); order["storeCode"] = Store.OnlineKitStoreCode;
            int id = (int)Post(Store.OnlineOrderUrl + "/Api/_onlineorder/placeOrder.php", order)["id"];

            frmSales frm = null;
            ClosingModals(() => frm = new frmSales());
            using (frm)
            {
                Assert.True(((Task<bool>)Call(frm, "readAndSubmit_onlineOrder")).Result);
                Assert.False(((Task<bool>)Call(frm, "readAndSubmit_onlineOrder")).Result); // handed to the POS once
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderNo = @p0 And StationID = 9999999", id)));
            Assert.Equal(12.88m, Convert.ToDecimal(Scalar("Select Top 1 PaidCard From Orders Where OrderNo = @p0 And StationID = 9999999", id)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details d Join Orders o On o.OrderID = d.OrderID Where o.OrderNo = @p0 And o.StationID = 9999999 And d.MenuID = @p1", id, MenuItem.Value)));
            var stored = JObject.Parse(File.ReadAllText(Path.Combine(WebState, "online.json")))["orders"].Single(o => (int)o["id"] == id);
            Assert.Equal("IMPORTED", (string)stored["posStatus"]);
        }
            /// <summary>Sets store settings for one test and puts the old values back afterwards.</summary>
        private sealed class StoreSettings : IDisposable
        {
            private readonly Dictionary<System.Reflection.FieldInfo, object> saved = new Dictionary<System.Reflection.FieldInfo, object>();

            public StoreSettings(params string[] nameValues)
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                {
                    var field = typeof(Store).GetField(nameValues[i]);
                    saved[field] = field.GetValue(null);
                    field.SetValue(null, nameValues[i + 1]);
                }
            }

            public void Dispose()
            {
                foreach (var s in saved) s.Key.SetValue(null, s.Value);
            }
        }

        /// <summary>Runs an async job of the order screen to its end, pumping the message loop its awaits return to.</summary>
        private static void RunToEnd(Task task)
        {
            WaitUntil(() => task.IsCompleted, 60000);
            Assert.True(task.IsCompleted, "job still running");
        }

        private static object SelfOrderDb(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection("Server=127.0.0.1; database=selforder; UID=pos; password=pos"))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        // An order placed with the OrdersKD service is fetched by the polling station once and saved as a paid pickup order.
        [Fact]
        public void OrdersKdOrderIsImportedOnce()
        {
            using (new StoreSettings("OrdersKD_URL", "http://127.0.0.1:18102", "OrdersKDstoreCode", "K" + Guid.NewGuid().ToString("N").Substring(0, 6), "AutoPrintOnlineOrder", "0"))
            {
            var order = Order();
            order["firstDelivery"]["free_delivery_fee"] = 0; order["usedPoints"] = 0; order["coupon"] = 0; order["pickupTime"] = null;
            int id = (int)Post(Store.OrdersKD_URL + "/new-orders/?storeId=DALMERIA_" + Store.OrdersKDstoreCode, order)["id"];

            frmSales frm = null;
            ClosingModals(() => frm = new frmSales());
            using (frm)
            {
                Assert.True((bool)Call(frm, "readAndSubmit_ordersDalmeRia"));
                Assert.False((bool)Call(frm, "readAndSubmit_ordersDalmeRia")); // handed to the POS once
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderNo = @p0 And StationID = 9999992", id)));
            Assert.Equal(11.88m, Convert.ToDecimal(Scalar("Select Top 1 PaidCard From Orders Where OrderNo = @p0 And StationID = 9999992", id)));
            Assert.Equal(1.00m, Convert.ToDecimal(Scalar("Select Top 1 PaidCardTip From Orders Where OrderNo = @p0 And StationID = 9999992", id)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details d Join Orders o On o.OrderID = d.OrderID Where o.OrderNo = @p0 And o.StationID = 9999992 And d.MenuID = @p1", id, MenuItem.Value)));
            }
        }

        // A later OrdersKD order without items and without a delivery section is saved too, with none of the earlier order's items.
        [Fact]
        public void OrdersKdOrderWithoutItemsIsSavedWithoutTheItemsOfTheOrderBefore()
        {
            using (new StoreSettings("OrdersKD_URL", "http://127.0.0.1:18102", "OrdersKDstoreCode", "K" + Guid.NewGuid().ToString("N").Substring(0, 6), "AutoPrintOnlineOrder", "0"))
            {
            var order = Order();
            order["firstDelivery"]["free_delivery_fee"] = 0; order["usedPoints"] = 0; order["coupon"] = 0; order["pickupTime"] = null;
            string url = Store.OrdersKD_URL + "/new-orders/?storeId=DALMERIA_" + Store.OrdersKDstoreCode;
            Post(url, order);
            order.Remove("details"); order.Remove("firstDelivery");
            int id = (int)Post(url, order)["id"];

            frmSales frm = null;
            ClosingModals(() => frm = new frmSales());
            using (frm)
                Assert.True((bool)Call(frm, "readAndSubmit_ordersDalmeRia"));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderNo = @p0 And StationID = 9999992", id)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Order_Details d Join Orders o On o.OrderID = d.OrderID Where o.OrderNo = @p0 And o.StationID = 9999992", id)));
            }
        }

        // A kiosk order in the self-order server's database is imported once; its later card refund marks the sale refunded.
        [Fact]
        public void SelfOrderIsImportedOnceAndItsRefundMarksTheSale()
        {
            using (new StoreSettings("SelfOrderUrl", "127.0.0.1", "SelfOrderUsername", "pos", "SelfOrderPassword", "pos"))
            {
            int tx = new Random().Next(100000, 999999);
            SelfOrderDb("Insert Into orders (orderNumber, phoneNumber, DetailsObj, taxes, createdAt, subtotal, discount, taxtotal, tip, grandtotal, transactionId) " +
                        "Values (15, '555-010-0199', @p0, '[]', @p1, 16, 0, 1.20, 2, 19.20, @p2)",
                @"[{""id"":" + MenuItem.Value + @",""name"":""Kimbap"",""oprice"":8.00,""price"":8.50,""quantity"":2,""taxtotal"":1.20,""optionset"":[{""options"":[{""name"":""Extra egg"",""quantity"":1,""tprice"":0.50}]}]}]",
                Util.DateTimeToUnixTimestamp(DateTime.Now), tx);
            int id = Convert.ToInt32(SelfOrderDb("Select id From orders Where transactionId = @p0", tx));

            frmSales frm = null;
            ClosingModals(() => frm = new frmSales());
            using (frm)
            {
                Assert.Empty(ClosingModals(() => RunToEnd((Task)Call(frm, "readAndSubmit_SelfOrder"))));
                Assert.Equal(17.20m, Convert.ToDecimal(Scalar("Select PaidCard From Orders Where StationID = 8888888 And IOption5 = @p0", id)));
                Assert.Equal("7015", Convert.ToString(Scalar("Select SOption5 From Orders Where StationID = 8888888 And IOption5 = @p0", id)));
                Assert.Equal(2, Convert.ToInt32(Scalar("Select Quantity From Order_Details d Join Orders o On o.OrderID = d.OrderID Where o.StationID = 8888888 And o.IOption5 = @p0 And d.MenuID = @p1", id, MenuItem.Value)));

                SelfOrderDb("Insert Into credit_refunds (txId, type) Values (@p0, 2); Update orders Set deleted = 1 Where id = @p1", tx, id);
                Assert.Empty(ClosingModals(() => RunToEnd((Task)Call(frm, "readAndSubmit_SelfOrder"))));
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where StationID = 8888888 And IOption5 = @p0", id)));
            Assert.Equal(89, Convert.ToInt32(Scalar("Select Status From Orders Where StationID = 8888888 And IOption5 = @p0", id)));
            }
        }

        // The self-order server's database is reached over TLS, as the kiosk jobs connect to it (the login goes in it).
        [Fact]
        public void SelfOrderConnectionIsEncrypted()
        {
            using (new StoreSettings("SelfOrderUrl", "127.0.0.1", "SelfOrderUsername", "pos", "SelfOrderPassword", "pos"))
            {
            QuateRio.Model.MySqlDB.SetInstanceToNull();
            QuateRio.Model.MySqlDB dbCon = QuateRio.Model.MySqlDB.Instance();
            dbCon.DatabaseName = "selforder";
            try
            {
                Assert.True(dbCon.IsConnect(Store.SelfOrderUrl, Store.SelfOrderUsername, Store.SelfOrderPassword, "3306"), dbCon.ErrorMessage);
                using (var cmd = new MySqlCommand("Show Session Status Like 'Ssl_cipher'", dbCon.Connection))
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.NotEqual("", Convert.ToString(r[1]));
                }
            }
            finally
            {
                dbCon.Close();
            }
            }
        }

        // A kiosk order with a zero-quantity option doesn't keep the orders fetched after it from being imported.
        [Fact]
        public void SelfOrderAfterOneWithAZeroQuantityOptionIsStillImported()
        {
            using (new StoreSettings("SelfOrderUrl", "127.0.0.1", "SelfOrderUsername", "pos", "SelfOrderPassword", "pos"))
            {
            int tx = new Random().Next(100000, 999999);
            string details = @"[{""id"":" + MenuItem.Value + @",""name"":""Kimbap"",""oprice"":8.00,""price"":8.00,""quantity"":1,""taxtotal"":0,""optionset"":[{""options"":[{""name"":""No egg"",""quantity"":{0},""tprice"":0}]}]}]";
            const string insert = "Insert Into orders (orderNumber, phoneNumber, DetailsObj, taxes, createdAt, subtotal, discount, taxtotal, tip, grandtotal, transactionId) " +
                                  "Values (@p0, '555-010-0199', @p1, '[]', @p2, 8, 0, 0, 0, 8, @p3)";
            SelfOrderDb(insert, 16, details.Replace("{0}", "0"), Util.DateTimeToUnixTimestamp(DateTime.Now), tx);
            SelfOrderDb(insert, 17, details.Replace("{0}", "1"), Util.DateTimeToUnixTimestamp(DateTime.Now), tx + 1);
            int id = Convert.ToInt32(SelfOrderDb("Select id From orders Where transactionId = @p0", tx + 1));

            frmSales frm = null;
            ClosingModals(() => frm = new frmSales());
            using (frm)
            {
                try
                {
                    ClosingModals(() => RunToEnd((Task)Call(frm, "readAndSubmit_SelfOrder")));
                }
                finally
                {
                    // Later runs of the import (other tests) would stop at the order again.
                    SelfOrderDb("Delete From orders Where transactionId = @p0", tx);
                }
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where StationID = 8888888 And IOption5 = @p0", id)));
            }
        }

        // The online kitchen's sales of the report's dates are read from its server (and kept in the sSummary file).
        [Fact]
        public void OnlineKitchenSalesAreReadForTheReportDates()
        {
            Store.OnlineOrderUrl = "http://127.0.0.1:18101";
            Store.OnlineKitStoreCode = "S" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var order = Order(); order["storeCode"] = Store.OnlineKitStoreCode;
            Post(Store.OnlineOrderUrl + "/Api/_onlineorder/placeOrder.php", order);
            Util.TxtFromText = Util.TxtToText = DateTime.Today.ToShortDateString();
            DateTime before = DateTime.Now.AddSeconds(-1);

            bool read = false;
            Assert.Empty(ClosingModals(() => read = Util.readAndSubmitOnlineKitchen()));
            Assert.True(read);
            string summary = Directory.GetFiles(Directory.GetCurrentDirectory(), "sSummary-*.json").Where(f => File.GetLastWriteTime(f) >= before)
                .OrderBy(File.GetLastWriteTime).Last();
            JObject sales = (JObject)JObject.Parse(File.ReadAllText(summary))["sales"];
            Assert.Equal(12.88m, (decimal)sales["total"]);
            Assert.Equal(0.88m, (decimal)sales["tax"]);
        }

        // The online kitchen's sales on the store's own platform reach the sales summary's other-online line.
        [Fact]
        public void OnlineKitchenOwnPlatformSalesReachTheSalesSummary()
        {
            using (new StoreSettings("OnlineOrderUrl", "http://127.0.0.1:18101", "OnlineKitStoreCode", "P" + Guid.NewGuid().ToString("N").Substring(0, 6), "UseOnlineOrder", "1"))
            {
            var order = Order(); order["storeCode"] = Store.OnlineKitStoreCode;
            Post(Store.OnlineOrderUrl + "/Api/_onlineorder/placeOrder.php", order);
            Util.TxtFromText = Util.TxtToText = DateTime.Today.ToShortDateString();
            bool chowly = Store.EnableChowly;
            Store.EnableChowly = true;
            try
            {
                DevExpress.XtraReports.UI.XtraReport report = null;
                ClosingModals(() => report = Util.createSalesTotalSelfOnlineFromDB());
                Assert.Equal(12.88m.ToString("C"), report.Parameters["otherOnlineGrossSalesA"].Value);
            }
            finally
            {
                Store.EnableChowly = chowly;
            }
            }
        }

        // The paid orders of the last week go to the Torrarex server one by one and are flagged as uploaded.
        [Fact]
        public void PaidOrdersOfTheWeekAreUploadedToTorrarexAndFlagged()
        {
            using (new StoreSettings("TorrarexExternalStoreCode", "7019", "TorrarexAccessToken", "token-7019", "TorrarexSeedKey", "55", "TorrarexUploadApiUrl", "http://127.0.0.1:18103/upload"))
            {
            Guid orderID = Guid.NewGuid();
            int orderNo = new Random().Next(60000, 69999);
            DateTime paid = DateTime.Today.AddDays(-1).AddHours(12);
            Scalar("Insert Into Orders (OrderID, OrderNo, Status, Active, Amount, Tax, Total, PaidCard, PaidOther1, DiscRateAmt, OrderDate, PaidDate, StationID, OrderEmp, CustomerID, BOption4) " +
                   "Values (@p0, @p1, 2, 'True', 10, 0.80, 10.80, 10.80, 0, 0, @p2, @p2, 1, 0, -1, 'False')", orderID, orderNo, paid);
            Scalar("Insert Into Order_Details (DetailsID, OrderID, MenuID, Name, Price, Quantity, Subtotal, Tax, Active) Values (@p0, @p1, 77, 'Bibimbap', 10, 1, 10, 0.80, 'True')", Guid.NewGuid(), orderID);

            using (var main = new frmMainNew())
                Assert.Empty(ClosingModals(() => Call(main, "uploadSalesToTorrarexServer")));

            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderID = @p0 And BOption4 = 'True'", orderID)));
            var sale = JObject.Parse(File.ReadAllText(Path.Combine(WebState, "torrarex.json")))["sales"][$"7019|{paid:yyyyMMdd}|1|{orderNo}"];
            Assert.NotNull(sale);
            Assert.Equal("OVERSEAS_SALES_I1", (string)sale["GUBUN"]);
            Assert.Equal(10.80m, (decimal)sale["SALE_H"]["REAL_SALE_AMT"]);
            Assert.Equal("Bibimbap", (string)sale["SALE_DETAIL"].Single()["SALE_CD_NM"]);
            }
        }
    }
}
