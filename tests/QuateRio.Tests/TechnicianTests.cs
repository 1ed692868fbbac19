using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.BackOffice;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>Technician screens against the SQL Server and cloud MySQL stand-ins.</summary>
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
            var answered = new HashSet<Form>();
            ClosingModals(steps, f =>
            {
                SimpleButton yes = (f as XtraMessageBoxForm)?.MessageButtons[DialogResult.Yes];
                if (yes != null && answered.Add(f)) f.BeginInvoke((Action)(() => yes.PerformClick()));
                return yes != null;
            });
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

            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderID = @p0", order.OrderID)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0", order.OrderID)));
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

            Assert.Equal(2, Convert.ToInt32(Scalar("Select C_Card From Order_Details Where DetailsID = @p0", line.DetailsID)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select C_Cash From Order_Details Where DetailsID = @p0", line.DetailsID)));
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

        private static JObject Get(string url)
        {
            using (var wc = new WebClient()) return JObject.Parse(wc.DownloadString(url));
        }

        /// <summary>A category with one item for the menu lists the program keeps (Global.pos); removed again by Dispose.</summary>
        private sealed class MenuOnHand : IDisposable
        {
            public readonly MenuCategory Category;
            public readonly ServiceItem Item;

            public MenuOnHand(bool selfOrder, bool online)
            {
                int id = new Random().Next(800000, 899999);
                Category = new MenuCategory { ID = id, Name = "Tech" + id, Active = true };
                Item = new ServiceItem { ID = id, CategoryID = id, Name = " Kimbap" + id, Active = true, SelfOrderItem = selfOrder, OnlineOrderItem = online };
                Global.pos.menuCategoryList.Add(Category);
                Global.pos.serviceItemList.Add(Item);
            }

            public void Dispose()
            {
                Global.pos.menuCategoryList.Remove(Category);
                Global.pos.serviceItemList.Remove(Item);
            }
        }

        /// <summary>Answers the open-file dialog the steps show with the given file; closes every other box. Returns the boxes' texts.</summary>
        private static List<string> ChoosingFile(string path, Action steps)
        {
            var answered = new HashSet<Form>();
            return ClosingModals(steps, f =>
            {
                if (f.GetType().Name != "DialogForm") return false;
                if (answered.Add(f))
                    f.BeginInvoke((Action)(() =>
                    {
                        var all = new List<Control>();
                        Action<Control> walk = null;
                        walk = c => { foreach (Control x in c.Controls) { all.Add(x); walk(x); } };
                        walk(f);
                        all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                        ((Button)f.AcceptButton ?? all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open")).PerformClick();
                    }));
                return true;
            });
        }

        // The technician PIN at the main menu's back-office button opens the utility screen; its
        // buttons send the menu to the self-order server and clean it there.
        [Fact]
        public void TechnicianPinOpensTheUtilityWhichSendsAndCleansTheSelfOrderMenu()
        {
            string oldUrl = Store.SelfOrderUrl;
            Store.SelfOrderUrl = "127.0.0.1";
            string menuUrl = "http://127.0.0.1/selforder/api/menu.php";
            try
            {
                using (var menu = new MenuOnHand(selfOrder: true, online: false))
                using (var main = new frmMainNew())
                {
                    var entered = new HashSet<Form>();
                    List<string> boxes = ClosingModals(() => Call(main, "btnBackOffice_Click", main, EventArgs.Empty), f =>
                    {
                        if (!(f is frmPassword)) return false;
                        if (entered.Add(f))
                            f.BeginInvoke((Action)(() => { f.Controls.Find("txtPassword", true)[0].Text = "SUPER_PASSWORD_PLACEHOLDER"; Press(f, "bEnter"); }));
                        return true;
                    });
                    frmZUtility utility = Application.OpenForms.OfType<frmZUtility>().LastOrDefault();
                    Assert.True(utility != null, "utility not opened: " + string.Join(" | ", boxes));
                    using (utility)
                    {
                        List<string> result = ClosingModals(() => Press(utility, "btn1"));
                        Assert.Contains(result, r => r.Contains("imported_products"));
                        JObject sent = Get(menuUrl);
                        JToken item = sent["menu"].Single(m => (int)m["ID"] == menu.Item.ID);
                        Assert.Equal(menu.Item.Name.TrimStart(), (string)item["Name"]);
                        Assert.Equal(0, (int)item["Delete"]);
                        Assert.Contains(sent["category"], c => (int)c["ID"] == menu.Category.ID && (bool)c["SelfOrderItem"]);

                        AnsweringYes(() => Press(utility, "btn7"));
                        Assert.Empty(Get(menuUrl)["menu"]);
                    }
                }
            }
            finally
            {
                Store.SelfOrderUrl = oldUrl;
                Global.SuperPassword = ""; // the PIN pad keeps the last PIN entered; the reports read it
            }
        }

        // The online-kitchen buttons send the store's online menu (store code with it) and clean it there.
        [Fact]
        public void UtilitySendsAndCleansTheOnlineKitchenMenu()
        {
            string oldUrl = Store.OnlineOrderUrl, oldCode = Store.OnlineKitStoreCode;
            Store.OnlineOrderUrl = "http://127.0.0.1:18101";
            Store.OnlineKitStoreCode = "K" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string menuUrl = Store.OnlineOrderUrl + "/Api/_onlineorder/menu.php?storeCode=" + Store.OnlineKitStoreCode;
            using (var menu = new MenuOnHand(selfOrder: false, online: true))
            using (var utility = new frmZUtility())
            {
                utility.Show();
                ClosingModals(() => Press(utility, "btn3"));
                JObject sent = Get(menuUrl);
                Assert.Equal(menu.Item.Name, (string)sent["menu"].Single(m => (int)m["ID"] == menu.Item.ID)["Name"]);
                Assert.DoesNotContain(sent["menu"], m => !(bool)m["OnlineOrderItem"]);

                AnsweringYes(() => Press(utility, "btn9"));
                Assert.Empty(Get(menuUrl)["menu"]);
            }
            Store.OnlineOrderUrl = oldUrl; Store.OnlineKitStoreCode = oldCode;
        }

        // The utility's OrdersKD menu sync, and its export to a file, give an item's OrdersKD image
        // (option 4) its address under the image address typed without a scheme.
        [Fact]
        public void UtilitySendsTheOrdersKDImageAddressOfAnItem()
        {
            string code = "K" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string json = Path.Combine(Path.GetTempPath(), "orderskd-" + code + ".json");
            frmUtility utility = null;
            using (var menu = new MenuOnHand(selfOrder: false, online: true))
            {
                menu.Item.SOption4 = "kimbap.png";
                menu.Item.SOption5 = "";
                try
                {
                    utility = BackOfficeHub.Screen<frmUtility>("btnUtility");
                    Field<TextBox>(utility, "txtOrdersKD_URL").Text = "http://127.0.0.1:18102";
                    Field<TextBox>(utility, "txtOrdersKDStoreCode").Text = code;
                    Field<TextBox>(utility, "txtOrdersKDImageURL").Text = "images.example/kd";
                    Field<CheckEdit>(utility, "chkOrdersKD").Checked = true;
                    BackOfficeHub.Answering(() => Call(utility, "btnUpdateOrderKDMenu_Click", null, EventArgs.Empty));
                    BackOfficeHub.Answering(() => Call(utility, "btnExcelOrderKDMenu_Click", null, EventArgs.Empty), json);
                    foreach (JObject menuSent in new[] { Get("http://127.0.0.1:18102/menu-sync?storeId=DALMERIA_" + code), JObject.Parse(File.ReadAllText(json)) })
                    {
                        JToken item = menuSent["sections"].SelectMany(s => s["subsections"]).SelectMany(s => s["items"]).Single(i => (string)i["plu"] == "b" + menu.Item.ID);
                        Assert.Equal("https://images.example/kd/kimbap.png", (string)item["image_url"]);
                    }
                }
                finally
                {
                    BackOfficeHub.CloseAll(utility);
                    File.Delete(json);
                }
            }
        }

        // The (hidden) Upgrade button applies its fixed data fix to the rows it names.
        [Fact]
        public void UpgradeAppliesTheDataFixToTheNamedRows()
        {
            const string upcharged = "c3012880-6a0a-4532-ad7e-00732c6259e9", voided = "788dec75-7d5a-424a-807a-3e57ba2e20b4";
            const string modifier = "80b8d6ae-55f1-424e-a848-b3bb784cd543", paidOrder = "A21CDF44-36FB-479C-9502-623BB948E1A6";
            Guid order = Guid.NewGuid();
            Scalar("Delete From Order_Details Where DetailsID In (@p0, @p1); Delete From Order_Details_Modifiers Where ModifiersID = @p2; Delete From PayHistory Where OrderID = @p3",
                Guid.Parse(upcharged), Guid.Parse(voided), Guid.Parse(modifier), Guid.Parse(paidOrder));
            Scalar("Insert Into Order_Details (DetailsID, OrderID, Name, Price, Quantity, Subtotal, Upcharge, Active, IsVoid, Memo3) Values (@p0, @p2, 'Soup', 5, 1, 5, 1.5, 'True', 'False', NULL);" +
                   "Insert Into Order_Details (DetailsID, OrderID, Name, Price, Quantity, Subtotal, Upcharge, Active, IsVoid, Memo3) Values (@p1, @p2, 'Rice', 2, 1, 2, 0, 'False', 'True', 'Void')",
                Guid.Parse(upcharged), Guid.Parse(voided), order);
            Scalar("Insert Into Order_Details_Modifiers (ModifiersID, OrderDetailsID, Description, Price) Values (@p0, @p1, 'Egg', 0.75)", Guid.Parse(modifier), Guid.Parse(upcharged));
            Scalar("Insert Into PayHistory (OrderID, Paid) Values (@p0, 5)", Guid.Parse(paidOrder));

            using (var utility = new frmZUtility())
            {
                utility.Show();
                // The button is hidden in the designer; its handler is what a shown button runs.
                Assert.Contains(ClosingModals(() => Call(utility, "simpleButton2_Click", utility, EventArgs.Empty)), t => t.Contains("Done"));
            }

            Assert.Equal(0m, Convert.ToDecimal(Scalar("Select Upcharge From Order_Details Where DetailsID = @p0", Guid.Parse(upcharged))));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("Select Price From Order_Details_Modifiers Where ModifiersID = @p0", Guid.Parse(modifier))));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From PayHistory Where OrderID = @p0", Guid.Parse(paidOrder))));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where DetailsID = @p0 And Active = 'True' And IsVoid = 'False' And Memo3 Is Null", Guid.Parse(voided))));
        }

        // "Fix Memo Special Error" removes the rows added past the shipped special memos and keeps those.
        [Fact]
        public void FixMemoSpecialRemovesTheRowsPastTheShippedOnes()
        {
            int shipped = Convert.ToInt32(Scalar("Select Count(*) From Memo_Special Where ID <= 230"));
            Scalar("Set Identity_Insert Memo_Special On; " +
                   "Insert Into Memo_Special (ID, GroupOrSubOrMember, RootID, Name, Active) Values (9001, 0, 0, 'Extra group', 'True'); " +
                   "Insert Into Memo_Special (ID, GroupOrSubOrMember, RootID, Name, Active) Values (9002, 1, 9001, 'Extra prefix', 'True'); " +
                   "Insert Into Memo_Special (ID, GroupOrSubOrMember, RootID, Name, Active) Values (9003, 2, 9001, 'Extra item', 'True'); " +
                   "Set Identity_Insert Memo_Special Off");

            using (var utility = new frmZUtility())
            {
                utility.Show();
                List<string> boxes = ClosingModals(() => Press(utility, "btn2"));
                Assert.True(boxes.Any(t => t.Contains("Done!")), string.Join(" | ", boxes));
            }

            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Memo_Special Where ID In (9001, 9002, 9003)")));
            Assert.Equal(shipped, Convert.ToInt32(Scalar("Select Count(*) From Memo_Special Where ID <= 230")));
        }

        // "Restore Database" puts back the database from the backup file chosen; rows written since are gone.
        [Fact]
        public void RestoreDatabaseBringsBackTheBackedUpState()
        {
            Invoice before = PaidOrder(7m, new InvoiceItem { Name = "Kept", Price = 7m, Quantity = 1, Subtotal = 7m });
            string bak = Path.Combine(Path.GetTempPath(), "ElriNor-" + Guid.NewGuid().ToString("N") + ".bak");
            Scalar("BACKUP DATABASE [ElriNor] TO DISK = @p0 WITH FORMAT, INIT", bak);
            Invoice after = PaidOrder(9m, new InvoiceItem { Name = "Later", Price = 9m, Quantity = 1, Subtotal = 9m });

            using (var hidden = new frmZUtilityHidden())
            {
                hidden.Show();
                List<string> boxes = ChoosingFile(bak, () => Press(hidden, "btn12"));
                Assert.True(boxes.Any(t => t.Contains("Done")), string.Join(" | ", boxes));
            }

            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderID = @p0", before.OrderID)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Orders Where OrderID = @p0", after.OrderID)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0", after.OrderID)));
            File.Delete(bak);
        }

        // "Restore Orders" saves again an order kept in JSON files after its save failed.
        [Fact]
        public void RestoreOrdersSavesTheOrderKeptInItsJsonFiles()
        {
            var invoice = new Invoice { OrderID = Guid.NewGuid(), OrderDate = DateTime.Now, CreateDate = DateTime.Now, PaidDate = DateTime.Now, OrderType = 2, Status = 2,
                Active = true, Amount = 12m, Total = 12m, PaidCard = 12m, PaidMethod = "Card", StationID = 9999992, CustomerName = "Mina Park", Memos = "" };
            DateTime none = new DateTime(2000, 1, 1);
            invoice.ModifiedDate = invoice.OrderCancelDate = invoice.OrderHoldDate = invoice.VoidPaidDate = invoice.RefundDate = invoice.TimerStartTime = invoice.TimerEndTime = none;
            invoice.OrderReportDate = invoice.CreateDate;
            invoice.DiscountName = invoice.TaxExemptName = invoice.TaxExemptCode = invoice.TaxExemptNo = invoice.VIPCardNo = "";
            invoice.VoidPaidReason = invoice.RefundReason = invoice.TimerSetPeriod = invoice.TimerNotifyPhoneNo = "";
            var items = new List<InvoiceItem> { new InvoiceItem { DetailsID = Guid.NewGuid(), Name = "Japchae", Price = 12m, Quantity = 1, Subtotal = 12m, Active = true, CreateDate = DateTime.Now, Description = "" } };
            string key = "restore" + DateTime.Now.Ticks;
            // As the online-order import keeps an order whose save failed (its lines are menu items).
            using (var menu = new MenuOnHand(selfOrder: false, online: true))
            {
                items[0].MenuID = menu.Item.ID;
                Assert.Empty(ClosingModals(() =>
                {
                    Util.saveObjectToJson(invoice, "invoice", key);
                    Util.saveObjectToJson(items, "invoiceItemList", key);
                }));
            }

            using (var hidden = new frmZUtilityHidden())
            {
                hidden.Show();
                List<string> boxes = ChoosingFile(Path.Combine(Util.GetCurrentProgramDirectoryPath(), key + ".invoice.json"), () => Press(hidden, "btn10"));
                Assert.True(boxes.Any(t => t.Contains("Success")), string.Join(" | ", boxes));
            }

            Assert.Equal(12m, Convert.ToDecimal(Scalar("Select Total From Orders Where OrderID = @p0", invoice.OrderID)));
            Assert.Equal("Japchae", Convert.ToString(Scalar("Select Name From Order_Details Where DetailsID = @p0", items[0].DetailsID)));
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
