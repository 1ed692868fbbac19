using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QuateRio.Common;
using QuateRio.View;
using QuateRio.View.BackOffice;
using Xunit;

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

        private static void ClosingModals(Action steps)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal).ToList()) f.Close(); };
                t.Start();
                steps();
            }
        }

        private static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        private static object Call(object target, string method) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, null);

        private static JObject Post(string url, JObject body)
        {
            using (var wc = new WebClient())
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JObject.Parse(wc.UploadString(url, body.ToString()));
            }
        }

        private static object Scalar(string sql, int orderNo)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@OrderNo", orderNo);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>An order in the form the online ordering sites send it: one 2 x 5.00 item with a 0.50 option, paid.</summary>
        private static JObject Order() => JObject.Parse(@"{""status"":""CONFIRMED"",""heretogo"":""PICKUP"",""subtotal"":11.00,""discount"":0,""taxtotal"":0.88,
            ""tip"":1.00,""chargeamount"":12.88,""delivery"":0,""paid"":1,""BuyerFirstName"":""Mina"",""BuyerLastName"":""Park"",""BuyerPhone"":""5550100199"",
            ""instructions"":""no onions"",""pickupTime"":"""",""firstDelivery"":{""dsps_selected"":"""",""delivery_instruction"":""""},
            ""details"":[{""id"":""1"",""external_id"":""b77"",""name"":""Bibimbap"",""instruction"":"""",""oprice"":5.00,""quantity"":2,""price"":11.00,""tax"":8,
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
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderNo = @OrderNo And StationID = 9999999", id)));
            Assert.Equal(12.88m, Convert.ToDecimal(Scalar("Select Top 1 PaidCard From Orders Where OrderNo = @OrderNo And StationID = 9999999", id)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details d Join Orders o On o.OrderID = d.OrderID Where o.OrderNo = @OrderNo And o.StationID = 9999999 And d.MenuID = 77", id)));
            var stored = JObject.Parse(File.ReadAllText(Path.Combine(WebState, "online.json")))["orders"].Single(o => (int)o["id"] == id);
            Assert.Equal("IMPORTED", (string)stored["posStatus"]);
        }
    }
}
