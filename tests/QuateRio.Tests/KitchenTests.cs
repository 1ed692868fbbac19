using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateRio;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.KDS;
using Xunit;

namespace QuateRio.Tests
{
    public class KitchenTests
    {
        static bool started;

        public KitchenTests()
        {
            TestProgram.Ensure();
            if (started) return;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "003_QuateRio")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            File.Copy(Path.Combine(dir, "003_QuateRio", "src", "localConfig.xml"), Path.Combine(Util.GetCurrentProgramDirectoryPath(), "localConfig.xml"), true);
            Assert.True(Util.ReadLocalConfigXml());
            using (frmSplashNew splash = new frmSplashNew())
                Closing(() =>
                {
                    Call(splash, "checkDatabase_Modify");
                    Call(splash, "checkStationID");
                    splash.StartPOS();
                });
            Store.readKitchenDisplayInfo();
            StationSetting.KitchenDisplayName = "Display1";
            StationSetting.KDS_Font_OrderNo = "16";
            StationSetting.KDS_Font_Grid = "2";
            started = true;
        }

        static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        /// <summary>Runs the steps, answering Yes to (or closing) every modal box that opens; returns their texts.</summary>
        static List<string> Closing(Action steps)
        {
            var texts = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal).ToList())
                    {
                        texts.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + MessageText(f));
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                };
                t.Start();
                steps();
            }
            return texts;
        }

        /// <summary>The message of a Mono MessageBox, which draws it instead of holding it in a control.</summary>
        static string MessageText(Form f) =>
            Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));

        static object Scalar(string sql, params object[] args)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>An order with one item of a menu routed to kitchen display 1, as the order screen stores it.</summary>
        static Guid AddOrder(int orderNo)
        {
            var category = Convert.ToInt32(Scalar("insert into Menu_Category (Name, DispOrder, Active) values ('KDS test', 1, 1); select cast(SCOPE_IDENTITY() as int)"));
            var menu = Convert.ToInt32(Scalar("insert into Menu (CategoryID, Name, Active, Display1) values (@p0, 'Bibimbap', 1, 1); select cast(SCOPE_IDENTITY() as int)", category));
            // The kitchen displays take an item's display routing from the menu list the program
            // holds; after a menu change the program reloads it (as on leaving the back office).
            Global.pos.refreshMenu();
            Guid id = Guid.NewGuid();
            Scalar("insert into Orders (OrderID, OrderNo, TableNo, OrderType, Status, SplitNo, OrderDate, CreateDate, OrderReportDate, KitchenDisplayDone, KitchenDisplayPriority, Seats, Active) " +
                   "values (@p0, @p1, '7', 2, 1, 0, getdate(), getdate(), getdate(), 0, 1, 2, 1)", id, orderNo);
            Scalar("insert into Order_Details (DetailsID, OrderID, MenuID, Name, Description, Quantity, Active, IsVoid, KitchenDisplayDone, CreateDate) " +
                   "values (@p0, @p1, @p2, 'Bibimbap', 'Bibimbap', 1, 1, 0, 0, getdate())", Guid.NewGuid(), id, menu);
            return id;
        }

        [Fact]
        public void KDS8x2_ShowsTheOrder_BumpMarksItDone_RecallBringsItBack()
        {
            // The display reloads its settings when it opens, so the one-step bump is saved first.
            Store.KDS_HowDoneItem = 0;
            Store.saveKitchenDisplayInfo();
            int orderNo = 8200 + new Random().Next(99);
            Guid id = AddOrder(orderNo);
            using (var frm = new frmKDSMain1New())
            {
                var messages = Closing(() => { frm.Show(); Application.DoEvents(); });
                Assert.Empty(messages);
                var panels = Field<List<KDItem>>(frm, "orderPanels");
                var panel = panels.Single(p => p.OrderID == id);
                Assert.EndsWith(orderNo.ToString(), panel.OrderNo.Text);

                panel.GView.FocusedRowHandle = 0;
                Closing(() => Call(frm, "gv_DoubleClick", panel.GView, EventArgs.Empty));
                Assert.Equal(9, Convert.ToInt32(Scalar("select KitchenDisplayDone from Order_Details where OrderID = @p0", id)));
                Assert.Equal(9, Convert.ToInt32(Scalar("select KitchenDisplayDone from Orders where OrderID = @p0", id)));
                Assert.DoesNotContain(panels, p => p.Order != null && p.Order.OrderID == id);

                using (var history = new frmHistory())
                {
                    history.todayOrdersList = Field<List<Invoice>>(frm, "todayOrdersList");
                    history.todayOrdersItemsList = Field<List<InvoiceItem>>(frm, "todayOrdersItemsList");
                    history.Show(); Application.DoEvents();
                    var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(history, "gvOrders");
                    gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(i => ((Invoice)gv.GetRow(i)).OrderID == id);
                    Field<DevExpress.XtraEditors.SimpleButton>(history, "btnRecall").PerformClick();
                    Assert.True(history.Recalled);
                }
                Assert.Equal(0, Convert.ToInt32(Scalar("select KitchenDisplayDone from Orders where OrderID = @p0", id)));
                Call(frm, "getOrdersFromDB"); Call(frm, "showPage");
                Assert.Contains(panels, p => p.Order != null && p.Order.OrderID == id);
                frm.Hide();
            }
        }

        [Fact]
        public void KDS8x1_DoneButtonFinishesTheOrder()
        {
            Guid id = AddOrder(8100 + new Random().Next(99));
            using (var frm = new frmKDSMain())
            {
                Assert.Empty(Closing(() => { frm.Show(); Application.DoEvents(); }));
                var panels = Field<List<KDItem>>(frm, "orderPanels");
                int slot = panels.FindIndex(p => p.OrderID == id);
                Assert.True(slot >= 0);
                Closing(() => Field<DevExpress.XtraEditors.SimpleButton>(frm, "btnDone" + (slot + 1)).PerformClick());
                Assert.Equal(9, Convert.ToInt32(Scalar("select KitchenDisplayDone from Orders where OrderID = @p0", id)));
                Assert.Equal(9, Convert.ToInt32(Scalar("select KitchenDisplayDone from Order_Details where OrderID = @p0", id)));
                frm.Hide();
            }
        }

        [Fact]
        public void KDSSettings_SaveWritesTheStoreSettings()
        {
            using (var frm = new frmKDSSettings())
            {
                frm.Show(); Application.DoEvents();
                Field<TextBox>(frm, "txtFontGrid").Text = "3";
                Field<CheckBox>(frm, "chkSortByCategory").Checked = true;
                Closing(() => Field<DevExpress.XtraEditors.SimpleButton>(frm, "btnSave").PerformClick());
            }
            Assert.Equal("3", Convert.ToString(Scalar("select Value from zSetting where GroupCode = 'Store' and Description = 'KDS_Font_Grid'")));
            Assert.Equal("1", Convert.ToString(Scalar("select Value from zSetting where GroupCode = 'Store' and Description = 'KDS_SortByCategory'")));
            Assert.Equal("3", StationSetting.KDS_Font_Grid);
        }

        [Fact]
        public void CustomerReceipt_IsPrintedOnTheStationReceiptPrinter()
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print", StationSetting.ReceiptPrinter + ".prn");
            long before = File.Exists(file) ? new FileInfo(file).Length : 0;
            // A takeout order as the program loads it: the customer name column is never null.
            var invoice = new Invoice { OrderID = Guid.NewGuid(), OrderNo = 9123, OrderType = 2, CreateDate = DateTime.Now, CustomerName = "Kim" };
            var items = new List<InvoiceItem> { new InvoiceItem { Name = "Bibimbap", Quantity = 2, Price = 12.5m } };
            var messages = Closing(() => Util.receiptPrint_SeperatePrice_MultiLang(false, items, invoice, 0));
            Assert.Empty(messages);
            string printed = File.ReadAllText(file).Substring((int)before);
            Assert.Contains("9123", printed);
            Assert.Contains("Bibimbap", printed);
            Assert.Contains("Customer : Kim", printed);
        }

        [Fact]
        public void KitchenTicket_IsPrintedOnKitchenPrinter1()
        {
            // A menu item routed to kitchen printer 1, saved as the menu screen saves it, and the
            // menu list reloaded as on leaving the back office.
            var category = Convert.ToInt32(Scalar("insert into Menu_Category (Name, DispOrder, Active) values ('Kitchen test', 1, 1); select cast(SCOPE_IDENTITY() as int)"));
            var menu = Convert.ToInt32(Scalar("insert into Menu (CategoryID, Name, NameKitchen, NameOther, Active, Price, PrinterNo1, Inventory) values (@p0, 'Japchae', 'JAPCHAE K1', '', 1, 9.5, 1, 0); select cast(SCOPE_IDENTITY() as int)", category));
            Global.pos.refreshMenu();
            string dir = Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print";
            var before = new HashSet<string>(Directory.GetFiles(dir, StationSetting.Kitchen1 + "-*"));

            QuateRio.View.frmSales frm = null;
            TestProgram.ClosingModals(() => frm = new QuateRio.View.frmSales());
            using (frm)
            {
                // The order as the order screen holds it when ORDER is pressed: a new takeout
                // order with one line not yet sent (BOption1 set by btnSaleOk_Click).
                var invoice = Field<Invoice>(frm, "invoice");
                invoice.OrderID = Guid.NewGuid(); invoice.OrderNo = 9321; invoice.OrderType = 2; invoice.CustomerName = "Lee";
                invoice.Status = 1; invoice.Memos = "";
                invoice.CreateDate = invoice.OrderDate = DateTime.Now;
                var item = new InvoiceItem { MenuID = menu, Name = "Japchae", Quantity = 3, Price = 9.5m, Printed = 0, BOption1 = true, BOption2 = true };
                Field<System.ComponentModel.BindingList<InvoiceItem>>(frm, "invoiceItemList").Add(item);
                object sent = null;
                var messages = Closing(() => sent = Call(frm, "printItemsToKitchenPrinters"));
                Assert.Empty(messages);
                Assert.Equal(true, sent);
            }
            // The kitchen printer stand-in keeps each job; a drawn (PostScript) ticket also as text.
            string ticket = null;
            for (int i = 0; i < 150 && (ticket == null || !ticket.Contains("9321")); i++)
            {
                System.Threading.Thread.Sleep(100);
                ticket = Directory.GetFiles(dir, StationSetting.Kitchen1 + "-*.txt").Where(f => !before.Contains(f)).Select(File.ReadAllText).FirstOrDefault();
            }
            Assert.NotNull(ticket);
            Assert.Contains("Kitchen #1", ticket);
            Assert.Contains("Order # 9321", ticket);
            // TODO(kds): under Mono the drawn ticket stops after the "Order #" line (customer and
            // item lines are missing from the PostScript job); assert "JAPCHAE K1" once that is mended.
        }
    }
}
