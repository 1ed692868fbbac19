using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.KDS;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// The kitchen display and the printing jobs: orders sent from the order
    /// screen shown and bumped on both display layouts, recall, display settings, the customer
    /// receipt, kitchen ticket, order sheet, item label and the cash-drawer kick, read back from
    /// the printer stand-ins' output folder.
    /// </summary>
    public class KitchenTests
    {
        static readonly string PrintDir = Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print";

        /// <summary>PIN of the store's cashier, who may open the drawer (the order screen takes the store's employees).</summary>
        static string cashierPin;

        public KitchenTests()
        {
            TestProgram.Ensure();
            if (cashierPin == null)
            {
                string pin = new Random().Next(100000, 999999).ToString();
                var emp = new Employee
                {
                    FirstName = "Kitchen", LastName = "Cashier", Password = pin, RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                    CreateDate = DateTime.Now, Active = true, PayDay = 5, Level_AbleToOpenDrawer = true, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1)
                };
                Assert.True(emp.addEmployeeToDB() > 0, "employee not saved");
                cashierPin = pin;
            }
            // This station is kitchen display 1 and has no order-sheet or label printers, as the
            // station screen saves unset printers; a test that needs one sets it as that screen does.
            StationSetting.KitchenDisplayName = "Display1";
            StationSetting.OrderSheet1 = StationSetting.OrderSheet2 = StationSetting.OrderSheet3 = "None";
            StationSetting.Label1 = StationSetting.Label2 = StationSetting.Label3 = "None";
            // Other tests leave open orders of their own (some with no employee, which the order
            // screen never saves and its take-out panel can't show); they are closed first.
            Scalar("Update Orders Set Status = 2 Where Status = 1");
        }

        /// <summary>A category with one menu item saved through the menu model; route sets its printers and display.</summary>
        static ServiceItem SeedItem(string name, Action<ServiceItem> route)
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var category = new MenuCategory { Name = "Kitchen " + tag, ButtonName = "", Code = "", Name2 = "", ButtonColor = "#F1F2F2", Active = true, DispOrder = 0 };
            Assert.True(category.saveCategoryToDB(0));
            int categoryID = Convert.ToInt32(Scalar("Select Max(ID) From Menu_Category Where Name = @p0", category.Name));
            var item = new ServiceItem
            {
                CategoryID = categoryID, Category_Name = category.Name, Name = name + " " + tag, NameOther = "", NameOther2 = "", NamePrinter = "", NameKitchen = "", NameButton = "",
                ButtonColor = "#F1F2F2", Price = 9.50m, PriceTakeout = 9.50m, PriceQuick = 9.50m, Tax1Rule = "%", Tax2Rule = "%", Tax3Rule = "%",
                Active = true, DispOrder = 1, CreateDate = DateTime.Now
            };
            route(item);
            item.ID = item.saveMenuToDB(0);
            Assert.True(item.ID > 0, "menu item not saved: " + item.ErrorMessage);
            return item;
        }

        static void StopTimers(Form frm)
        {
            foreach (var f in frm.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Where(f => f.FieldType == typeof(Timer)))
                ((Timer)f.GetValue(frm))?.Stop();
        }

        /// <summary>
        /// The item ordered on the order screen as the main menu's ORDER button opens it (TAKEOUT,
        /// NEW, its category and item buttons) and sent with ORDER; whileOpen runs before the screen
        /// closes. Returns the saved order's ID.
        /// </summary>
        static Guid SendOrder(ServiceItem item, Action<frmSales> whileOpen = null)
        {
            var main = new frmMainNew();
            var opening = ClosingModals(() => Call(main, "btnOrder_Click", main, EventArgs.Empty));
            frmSales frm = Application.OpenForms.OfType<frmSales>().LastOrDefault();
            Assert.True(frm != null, "order screen not opened: " + string.Join(" | ", opening));
            try
            {
                var boxes = ClosingModals(() =>
                {
                    Enumerable.Range(1, 5).Select(i => Field<SimpleButton>(frm, "btnMenu" + i)).First(b => b.Text == "TAKEOUT").PerformClick();
                    Field<SimpleButton>(frm, "bTONew").PerformClick();
                    var categories = Field<List<SimpleButton>>(frm, "categoryButtons");
                    for (int page = 0; page < 20 && !categories.Any(b => b.ToolTip == item.CategoryID.ToString()); page++)
                        Field<SimpleButton>(frm, "bCatN").PerformClick();
                    categories.First(b => b.ToolTip == item.CategoryID.ToString()).PerformClick();
                    Field<List<SimpleButton>>(frm, "itemButtons").First(b => b.ToolTip == item.ID.ToString()).PerformClick();
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                    whileOpen?.Invoke(frm);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally
            {
                StopTimers(frm);
                ClosingModals(() => { frm.Hide(); frm.Dispose(); main.Dispose(); });
            }
            return OrderScreenTests.SavedOrderOf(item);
        }

        /// <summary>The kitchen display as the main menu's Kitchen button opens it for the station's KDS matrix.</summary>
        static Form OpenKitchenDisplay(string matrix)
        {
            StationSetting.KDS_Matrix = matrix;
            var main = new frmMainNew();
            Assert.Empty(ClosingModals(() => { Call(main, "btnKitchen_Click", main, EventArgs.Empty); Application.DoEvents(); }));
            Form kds = Application.OpenForms.Cast<Form>().Last(f => f is frmKDSMain || f is frmKDSMain1New);
            kds.Closed += (s, e) => main.Dispose();
            return kds;
        }

        static void CloseDisplay(Form kds)
        {
            StopTimers(kds);
            ClosingModals(() => kds.Close());
        }

        /// <summary>Runs the steps; when a modal T opens, act is done on it once. Other modal boxes are closed.</summary>
        static List<string> OnDialog<T>(Action<T> act, Action steps) where T : Form
        {
            bool done = false;
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal && x.Visible);
                    if (done || f == null) return;
                    done = true;
                    act(f);
                };
                t.Start();
                var shown = ClosingModals(steps, f => f is T);
                Assert.True(done, typeof(T).Name + " did not open");
                return shown;
            }
        }

        /// <summary>Text of the print jobs a printer queue received since the given moment (CUPS writes them as files).</summary>
        static string Printed(string queue, DateTime since, string expect)
        {
            string text = "";
            for (int i = 0; i < 75 && !text.Contains(expect); i++)
            {
                System.Threading.Thread.Sleep(200);
                text = string.Join("\n", Directory.GetFiles(PrintDir, queue + "-*.txt").Where(f => File.GetLastWriteTime(f) >= since).Select(File.ReadAllText));
            }
            return text;
        }

        static long Length(string file) => File.Exists(file) ? new FileInfo(file).Length : 0;

        static int Done(string table, Guid id) => Convert.ToInt32(Scalar("select max(KitchenDisplayDone) from " + table + " where OrderID = @p0", id));

        [Fact]
        public void KDS8x1_ShowsTheSentOrder_DoneFinishesIt()
        {
            Guid id = SendOrder(SeedItem("Bibimbap", i => i.Display1 = true));
            var kds = (frmKDSMain)OpenKitchenDisplay("8 X 1");
            try
            {
                var panels = Field<List<KDItem>>(kds, "orderPanels");
                int slot = panels.FindIndex(p => p.OrderID == id);
                Assert.True(slot >= 0, "order not on the display");
                ClosingModals(() => Field<SimpleButton>(kds, "btnDone" + (slot + 1)).PerformClick());
                Assert.Equal(9, Done("Orders", id));
                Assert.Equal(9, Done("Order_Details", id));
                Assert.DoesNotContain(panels, p => p.Order != null && p.Order.OrderID == id);
            }
            finally { CloseDisplay(kds); }
        }

        [Fact]
        public void KDS8x2_ShowsTheSentOrder_DoubleClickBumpsIt()
        {
            // The display reloads its settings when it opens, so the one-step bump is saved first.
            Store.KDS_HowDoneItem = 0;
            Store.saveKitchenDisplayInfo();
            ServiceItem item = SeedItem("Japchae", i => i.Display1 = true);
            Guid id = SendOrder(item);
            int orderNo = Convert.ToInt32(Scalar("select OrderNo from Orders where OrderID = @p0", id));
            var kds = (frmKDSMain1New)OpenKitchenDisplay("8 X 2");
            try
            {
                var panels = Field<List<KDItem>>(kds, "orderPanels");
                var panel = panels.Single(p => p.OrderID == id);
                Assert.EndsWith(orderNo.ToString(), panel.OrderNo.Text);
                // The store's name setting is as a new store has it: the items are named.
                Assert.Equal(item.Name, panel.GView.GetRowCellValue(0, "KDSDescription"));
                panel.GView.FocusedRowHandle = 0;
                ClosingModals(() => Call(kds, "gv_DoubleClick", panel.GView, EventArgs.Empty));
                Assert.Equal(9, Done("Order_Details", id));
                Assert.Equal(9, Done("Orders", id));
                Assert.DoesNotContain(panels, p => p.Order != null && p.Order.OrderID == id);
            }
            finally { CloseDisplay(kds); }
        }

        [Fact]
        public void KDSRecall_BringsABumpedOrderBack()
        {
            // A sent order that the kitchen bumped, as the display leaves it (both tables at 9).
            Guid id = SendOrder(SeedItem("Mandu", i => i.Display1 = true));
            Scalar("update Orders set KitchenDisplayDone = 9 where OrderID = @p0; update Order_Details set KitchenDisplayDone = 9 where OrderID = @p0", id);
            using (var kds = new frmKDSMain1New())
            {
                Assert.Empty(ClosingModals(() => { kds.Show(); Application.DoEvents(); }));
                var panels = Field<List<KDItem>>(kds, "orderPanels");
                Assert.DoesNotContain(panels, p => p.Order != null && p.Order.OrderID == id);

                OnDialog<frmHistory>(history =>
                {
                    var gv = Field<GridView>(history, "gvOrders");
                    gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(i => ((Invoice)gv.GetRow(i)).OrderID == id);
                    Field<SimpleButton>(history, "btnRecall").PerformClick();
                }, () => Call(kds, "btnQueue_Click", kds, EventArgs.Empty));

                Assert.Equal(0, Done("Orders", id));
                Assert.Contains(panels, p => p.Order != null && p.Order.OrderID == id);
                StopTimers(kds);
                kds.Hide();
            }
        }

        [Fact]
        public void KDSSettings_SaveWritesTheStoreSettings()
        {
            using (var kds = new frmKDSMain())
            {
                Assert.Empty(ClosingModals(() => { kds.Show(); Application.DoEvents(); }));
                // The display redraws with the saved settings: no box on the way.
                Assert.Empty(OnDialog<frmKDSSettings>(settings =>
                {
                    Field<TextBox>(settings, "txtFontGrid").Text = "3";
                    Field<CheckBox>(settings, "chkSortByCategory").Checked = true;
                    Field<SimpleButton>(settings, "btnSave").PerformClick();
                }, () => Call(kds, "btnSetting_Click", kds, EventArgs.Empty)));
                StopTimers(kds);
                kds.Hide();
            }
            Assert.Equal("3", Convert.ToString(Scalar("select Value from zSetting where GroupCode = 'Store' and Description = 'KDS_Font_Grid'")));
            Assert.Equal("1", Convert.ToString(Scalar("select Value from zSetting where GroupCode = 'Store' and Description = 'KDS_SortByCategory'")));
            Assert.Equal("3", StationSetting.KDS_Font_Grid);
        }

        [Fact]
        public void CustomerReceipt_PrintsSecondLanguageNamesSeparatePricesAndTheTotal()
        {
            string file = Path.Combine(PrintDir, StationSetting.ReceiptPrinter + ".prn");
            long before = Length(file);
            // A paid take-out order as the program loads it: an item with its second-language name
            // and a priced modifier (printed on its own line with its own price).
            var invoice = new Invoice { OrderID = Guid.NewGuid(), OrderNo = 9123, OrderType = 2, CreateDate = DateTime.Now, CustomerName = "Kim", Amount = 27m, Tax1 = 2.70m, Total = 29.70m };
            var item = new InvoiceItem { Name = "Bibimbap 돌솥비빔밥", Quantity = 2, Price = 12.5m };
            item.Modifiers = new List<InvoiceItemModifier> { new InvoiceItemModifier { Name = "계란 추가", Price = 1m, Quantity = "2" } };
            Assert.Empty(ClosingModals(() => Util.receiptPrint_SeperatePrice_MultiLang(false, new List<InvoiceItem> { item }, invoice, 0)));
            byte[] all = File.ReadAllBytes(file);
            string printed = System.Text.Encoding.UTF8.GetString(all, (int)before, all.Length - (int)before);
            Assert.Contains("#9123", printed);
            Assert.Contains("Customer : Kim", printed);
            Assert.Contains("  2 Bibimbap 돌솥비빔밥", printed);
            Assert.Contains("25.00", printed);
            Assert.Contains("계란 추가", printed);
            Assert.Contains("2.00", printed);
            // The lowest lines: the total, then the cut.
            Assert.Contains("Total :     $29.70", printed);
            Assert.EndsWith("\x1DVB2", printed);
            // Names too long for one line wrap onto the next lines, whole, in any script.
            before = all.Length;
            var items = new List<InvoiceItem> { new InvoiceItem { Name = "점심 특선 한우 불고기 전골과 전주식 돌솥비빔밥 정식 세트 메뉴 이인분", Quantity = 1, Price = 30m },
                new InvoiceItem { Name = "Crème brûlée with fresh raspberries and mint", Quantity = 1, Price = 9m } };
            Assert.Empty(ClosingModals(() => Util.receiptPrint_SeperatePrice_MultiLang(false, items, invoice, 0)));
            all = File.ReadAllBytes(file);
            printed = System.Text.Encoding.UTF8.GetString(all, (int)before, all.Length - (int)before);
            Assert.Contains("  1 점심 특선 한우 불고기 전골", printed);
            Assert.Contains("raspberries and mint", printed);
        }

        [Fact]
        public void KitchenTicket_IsPrintedOnKitchenPrinter1()
        {
            var item = SeedItem("Japchae", i => { i.PrinterNo1 = true; i.NameKitchen = "JAPCHAE K1"; });
            Global.pos.refreshMenu();
            DateTime since = DateTime.Now.AddSeconds(-1);

            frmSales frm = null;
            ClosingModals(() => frm = new frmSales());
            using (frm)
            {
                // The order as the order screen holds it when ORDER is pressed: a new takeout
                // order with one line not yet sent (BOption1 set by btnSaleOk_Click).
                var invoice = Field<Invoice>(frm, "invoice");
                invoice.OrderID = Guid.NewGuid(); invoice.OrderNo = 9321; invoice.OrderType = 2; invoice.CustomerName = "Lee";
                invoice.Status = 1; invoice.Memos = "";
                invoice.CreateDate = invoice.OrderDate = DateTime.Now;
                var line = new InvoiceItem { MenuID = item.ID, Name = item.Name, Quantity = 3, Price = 9.5m, Printed = 0, BOption1 = true, BOption2 = true };
                Field<System.ComponentModel.BindingList<InvoiceItem>>(frm, "invoiceItemList").Add(line);
                object sent = null;
                Assert.Empty(ClosingModals(() => sent = Call(frm, "printItemsToKitchenPrinters")));
                Assert.Equal(true, sent);
                StopTimers(frm);
            }
            string ticket = Printed(StationSetting.Kitchen1, since, "Order # 9321");
            Assert.Contains("Kitchen #1", ticket);
            Assert.Contains("Order # 9321", ticket);
            Assert.Contains("Customer : Lee", ticket);
            Assert.Contains("3 JAPCHAE K1", ticket);
        }

        [Fact]
        public void KitchenTicket_IsPrintedWhenALineIsNoLongerOnTheMenu()
        {
            var item = SeedItem("Galbi", i => i.PrinterNo1 = true);
            // A line whose menu item was hidden after it was ordered: the order screen no longer loads it.
            var hidden = SeedItem("Naengmyeon", i => { i.PrinterNo1 = true; i.HideOption = 1; });
            Global.pos.refreshMenu();
            DateTime since = DateTime.Now.AddSeconds(-1);

            frmSales frm = null;
            ClosingModals(() => frm = new frmSales());
            using (frm)
            {
                var invoice = Field<Invoice>(frm, "invoice");
                invoice.OrderID = Guid.NewGuid(); invoice.OrderNo = 9322; invoice.OrderType = 2; invoice.CustomerName = "Kim";
                invoice.Status = 1; invoice.Memos = "";
                invoice.CreateDate = invoice.OrderDate = DateTime.Now;
                var lines = Field<System.ComponentModel.BindingList<InvoiceItem>>(frm, "invoiceItemList");
                lines.Add(new InvoiceItem { MenuID = hidden.ID, Name = hidden.Name, Quantity = 1, Price = 9.5m, Printed = 0, BOption1 = true, BOption2 = true });
                lines.Add(new InvoiceItem { MenuID = item.ID, Name = item.Name, Quantity = 2, Price = 9.5m, Printed = 0, BOption1 = true, BOption2 = true });
                object sent = null, cancelled = null;
                Assert.Empty(ClosingModals(() => sent = Call(frm, "printItemsToKitchenPrinters")));
                Assert.Equal(true, sent);
                // The payment is cancelled after the kitchen had the order: the cancel ticket goes out.
                Assert.Empty(ClosingModals(() => cancelled = Call(frm, "printItemsToKitchenPrinters_Cancel")));
                Assert.Equal(true, cancelled);
                StopTimers(frm);
            }
            Assert.Contains("2 " + item.Name, Printed(StationSetting.Kitchen1, since, "Order # 9322"));
        }

        [Fact]
        public void OrderSheet_IsPrintedWhenTheOrderIsSent()
        {
            var item = SeedItem("Galbi", i => { });
            string printer = StationSetting.OrderSheet1;
            const string PriceSetting = "select Value from zSetting where GroupCode = 'Store' and Description = 'PrintPriceOrderSheet'";
            string prices = Convert.ToString(Scalar(PriceSetting));
            DateTime since = DateTime.Now.AddSeconds(-1);
            Guid id;
            try
            {
                // Order sheet printer 1 as the station screen saves it, and prices on the sheet as
                // the store settings save it (the order screen reloads the store settings).
                StationSetting.OrderSheet1 = "kitchen2";
                Scalar("update zSetting set Value = '1' where GroupCode = 'Store' and Description = 'PrintPriceOrderSheet'");
                id = SendOrder(item);
            }
            finally
            {
                StationSetting.OrderSheet1 = printer;
                Scalar("update zSetting set Value = @p0 where GroupCode = 'Store' and Description = 'PrintPriceOrderSheet'", prices);
                Store.readStoreInfo();
            }
            int orderNo = Convert.ToInt32(Scalar("select OrderNo from Orders where OrderID = @p0", id));
            string sheet = Printed("kitchen2", since, "Thank you very much.");
            Assert.Contains("Takeout - Ordersheet", sheet);
            Assert.Contains("Order #" + orderNo, sheet);
            Assert.Contains(item.Name, sheet);
            // The lower lines: the totals and the closing line.
            Assert.Contains("Total :", sheet);
            Assert.Contains("9.50", sheet);
            Assert.Contains("Thank you very much.", sheet);
            Assert.True(Convert.ToBoolean(Scalar("select BOption5 from Orders where OrderID = @p0", id)));
        }

        [Fact]
        public void ItemLabel_IsPrintedOnTheBrotherLabelPrinterWhenTheOrderIsSent()
        {
            var item = SeedItem("Tteokbokki", i => i.LabelPrinter1 = true);
            string file = Path.Combine(PrintDir, "label.label.txt");
            long before = Length(file);
            string printer = StationSetting.Label1, kind = StationSetting.LabelPrinter1Kind;
            Guid id;
            try
            {
                // Label printer 1 as the station screen saves it: a Brother (b-PAC) printer.
                StationSetting.Label1 = "label";
                StationSetting.LabelPrinter1Kind = "Brother";
                // The label worker runs in the background; the screen stays open until it is done.
                id = SendOrder(item, frm => WaitUntil(() => !Field<System.ComponentModel.BackgroundWorker>(frm, "_bgWorkerLabelPtr1").IsBusy && Length(file) > before, 15000));
            }
            finally
            {
                StationSetting.Label1 = printer; StationSetting.LabelPrinter1Kind = kind;
            }
            int orderNo = Convert.ToInt32(Scalar("select OrderNo from Orders where OrderID = @p0", id));
            string label = File.ReadAllText(file).Substring((int)before);
            Assert.Contains("=== label MenuLabel.LBX [cut]", label);
            Assert.Contains("objOrderNo: Order No. " + new Invoice { OrderNo = orderNo }.OrderNoH, label);
            Assert.Contains("objItemName: " + item.Name, label);
            Assert.Contains("objItemCount: Item 1 of 1", label);
            // The item is marked printed on its label printer when the worker completes.
            Assert.Equal(1, Convert.ToInt32(Scalar("select PrintedLabel from Order_Details where OrderID = @p0", id)));
        }

        [Fact]
        public void OpenDrawer_KicksTheDrawerThroughTheReceiptPrinter()
        {
            string file = Path.Combine(PrintDir, StationSetting.ReceiptPrinter + ".prn");
            long before = Length(file);
            using (var main = new frmMainNew())
            {
                var boxes = OnDialog<frmPassword>(password =>
                {
                    Field<TextBox>(password, "txtPassword").Text = cashierPin;
                    Field<SimpleButton>(password, "bEnter").PerformClick();
                }, () => Call(main, "btnOpenDrawer_Click", main, EventArgs.Empty));
                Assert.Empty(boxes);
            }
            byte[] all = File.ReadAllBytes(file);
            Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, all.Skip((int)before).ToArray());
        }
    }
}
