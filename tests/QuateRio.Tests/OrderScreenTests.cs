using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using Xunit;

namespace QuateRio.Tests
{
    /// <summary>
    /// The order screen (frmSales, jobs J23, J25, J26, J36, J37) as frmMainNew's ORDER button opens it:
    /// a take-out order taken from the category and menu buttons, sent to the kitchen, and a sent
    /// item voided by a manager's PIN.
    /// </summary>
    public class OrderScreenTests
    {
        public OrderScreenTests()
        {
            TestProgram.Ensure();
            // This station prints kitchen tickets on kitchen1 (localConfig.xml) and has no order-sheet
            // printers, as the station screen saves an unset printer.
            StationSetting.OrderSheet1 = StationSetting.OrderSheet2 = StationSetting.OrderSheet3 = "None";
            // Other tests leave open orders of their own (some with no employee, which the order
            // screen never saves); they are closed so that the take-out panel shows this test's.
            Scalar("Update Orders Set Status = 2 Where Status = 1");
        }

        static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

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

        /// <summary>
        /// Runs the steps; a PIN pad that opens gets the PIN typed and ENTER pressed, any other
        /// box that opens is closed. Returns the texts of the closed boxes.
        /// </summary>
        static List<string> Answering(string pin, Action steps)
        {
            var shown = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new System.Windows.Forms.Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal).ToList())
                    {
                        before.Add(f);
                        if (f is frmPassword && pin != null)
                        {
                            f.Controls.Find("txtPassword", true)[0].Text = pin;
                            ((SimpleButton)f.Controls.Find("bEnter", true)[0]).PerformClick();
                            continue;
                        }
                        string inner = string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                        shown.Add(f.GetType().Name + ": " + f.Text + " " + inner + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                t.Start();
                steps();
            }
            return shown;
        }

        const decimal TaxRate = 10m;

        /// <summary>A category with two items routed to kitchen printer 1, saved through the menu model.</summary>
        static (int category, ServiceItem burger, ServiceItem soda) SeedMenu()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var category = new MenuCategory { Name = "Grill " + tag, ButtonName = "", Code = "", Name2 = "", ButtonColor = "#F1F2F2", Active = true, DispOrder = 0 };
            Assert.True(category.saveCategoryToDB(0));
            int categoryID = Convert.ToInt32(Scalar("Select Max(ID) From Menu_Category Where Name = @p0", category.Name));
            ServiceItem Item(string name, decimal price)
            {
                var item = new ServiceItem
                {
                    CategoryID = categoryID, Category_Name = category.Name, Name = name + " " + tag, NameOther = "", NameOther2 = "", NamePrinter = "", NameKitchen = "", NameButton = "",
                    ButtonColor = "#F1F2F2", Price = price, PriceTakeout = price, PriceQuick = price, Tax1 = TaxRate, Tax1Rule = "%", Tax2Rule = "%", Tax3Rule = "%",
                    PrinterNo1 = true, Active = true, DispOrder = 1, CreateDate = DateTime.Now
                };
                int id = item.saveMenuToDB(0);
                Assert.True(id > 0, "menu item not saved: " + item.ErrorMessage);
                item.ID = id;
                return item;
            }
            return (categoryID, Item("Burger", 12.50m), Item("Soda", 2.00m));
        }

        /// <summary>An employee row saved through the employee model; frmPassword finds it by PIN. A new
        /// employee may delete sent items without a PIN (Option2_Author), so the cashier has that taken away.</summary>
        static string SeedEmployee(bool voidItem)
        {
            string pin = new System.Random().Next(100000, 999999).ToString();
            var emp = new Employee
            {
                FirstName = "Order", LastName = voidItem ? "Manager" : "Cashier", Password = pin, RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                CreateDate = DateTime.Now, Active = true, PayDay = 5, Level_AbleToVoidItem = voidItem, Option2_Author = voidItem, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1)
            };
            Assert.True(emp.addEmployeeToDB() > 0, "employee not saved");
            return pin;
        }

        /// <summary>Opens the order screen the way frmMainNew's ORDER button does.</summary>
        static frmSales OpenOrderScreen()
        {
            var main = new frmMainNew();
            var boxes = Answering(null, () => Call(main, "btnOrder_Click", main, EventArgs.Empty));
            frmSales frm = Application.OpenForms.OfType<frmSales>().LastOrDefault();
            Assert.True(frm != null, "order screen not opened: " + string.Join(" | ", boxes));
            Application.DoEvents();
            return frm;
        }

        static void Close(frmSales frm)
        {
            Field<SimpleButton>(frm, "btnSalesCancel");
            // The screen's timers are plain fields (the program keeps the screen for its whole
            // run); they are stopped so that a disposed screen doesn't keep refreshing.
            foreach (var f in frm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(f => f.FieldType == typeof(System.Windows.Forms.Timer)))
                ((System.Windows.Forms.Timer)f.GetValue(frm))?.Stop();
            Answering(null, () => { frm.Hide(); frm.Dispose(); });
        }

        /// <summary>TAKEOUT on the top bar, then NEW: an empty take-out order on the sales panel.</summary>
        static void NewTakeout(frmSales frm)
        {
            SimpleButton takeout = Enumerable.Range(1, 5).Select(i => Field<SimpleButton>(frm, "btnMenu" + i)).First(b => b.Text == "TAKEOUT");
            takeout.PerformClick();
            Field<SimpleButton>(frm, "bTONew").PerformClick();
            Assert.True(Field<Control>(frm, "plSales").Visible);
        }

        /// <summary>Pages the category bar until the category shows, clicks it, then clicks the items.</summary>
        static void Order(frmSales frm, int categoryID, params ServiceItem[] items)
        {
            var categoryButtons = Field<List<SimpleButton>>(frm, "categoryButtons");
            for (int page = 0; page < 20 && !categoryButtons.Any(b => b.ToolTip == categoryID.ToString()); page++)
                Field<SimpleButton>(frm, "bCatN").PerformClick();
            categoryButtons.First(b => b.ToolTip == categoryID.ToString()).PerformClick();
            var itemButtons = Field<List<SimpleButton>>(frm, "itemButtons");
            foreach (ServiceItem item in items)
                itemButtons.First(b => b.ToolTip == item.ID.ToString()).PerformClick();
        }

        static string Label(frmSales frm, string name) => Field<Control>(frm, name).Text;

        [Fact]
        public void TakeoutItemsFillTheGridAndTotalsWithTax()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.soda, menu.burger);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                var lines = Field<BindingList<InvoiceItem>>(frm, "invoiceItemList");
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                Assert.Equal(lines.Count, grid.RowCount);
                Assert.Equal(new[] { menu.burger.Name, menu.soda.Name, menu.burger.Name }, lines.Select(x => x.Name).ToArray());
                Assert.Equal(27.00m, lines.Sum(x => x.Subtotal));
                Assert.Equal("27.00", Label(frm, "lTotal"));
                Assert.Equal("2.70", Label(frm, "lTax"));
                Assert.Equal("29.70", Label(frm, "lFinalPrice"));
            }
            finally { Close(frm); }
        }

        /// <summary>Text of the kitchen printer 1 jobs printed after the given moment (CUPS writes them as files).</summary>
        static string KitchenPrinted(DateTime since, string expect)
        {
            string dir = Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print";
            string text = "";
            for (int i = 0; i < 50 && !text.Contains(expect); i++)
            {
                Thread.Sleep(200);
                text = string.Join("\n", Directory.GetFiles(dir)
                    .Where(f => Path.GetFileName(f).StartsWith(StationSetting.Kitchen1, StringComparison.OrdinalIgnoreCase) && (f.EndsWith(".txt") || f.EndsWith(".prn")) && File.GetLastWriteTime(f) >= since)
                    .Select(File.ReadAllText));
            }
            return text;
        }

        static Guid SavedOrderOf(ServiceItem item) => (Guid)Scalar("Select OrderID From Order_Details Where MenuID = @p0", item.ID);

        [Fact]
        public void SendingTheOrderSavesItAndPrintsTheKitchenTicket()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            DateTime since = DateTime.Now.AddSeconds(-1);
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.soda);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.True(Field<Control>(frm, "plTakeout").Visible);
            }
            finally { Close(frm); }

            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(orderID, SavedOrderOf(menu.soda));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select OrderType From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(14.50m, Convert.ToDecimal(Scalar("Select Amount From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(1.45m, Convert.ToDecimal(Scalar("Select Tax From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(15.95m, Convert.ToDecimal(Scalar("Select Total From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0 And Active = 1 And Printed = 1", orderID)));
            int orderNo = Convert.ToInt32(Scalar("Select OrderNo From Orders Where OrderID = @p0", orderID));

            string ticket = KitchenPrinted(since, "Order # " + orderNo + " ");
            Assert.Contains("Kitchen #1", ticket);
            Assert.Contains("Order # " + orderNo + " ", ticket);
            Assert.Contains("Takeout", ticket);
            Assert.Contains(menu.burger.Name, ticket);
            Assert.Contains(menu.soda.Name, ticket);
        }

        [Fact]
        public void VoidingASentItemNeedsAManagersPin()
        {
            var menu = SeedMenu();
            string cashier = SeedEmployee(false), manager = SeedEmployee(true);
            frmSales frm = OpenOrderScreen();
            string ordering = Store.RequirePasswordOrdering;
            try
            {
                Store.RequirePasswordOrdering = "1";
                List<string> boxes = Answering(cashier, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.soda);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Guid orderID = SavedOrderOf(menu.burger);

                // Pick the ticket, open it with ORDER, focus the burger and press Delete.
                var tickets = Field<List<SimpleButton>>(frm, "takeOutOrderButtons");
                SimpleButton ticket = tickets.FirstOrDefault(b => string.Equals(b.ToolTip, orderID.ToString(), StringComparison.OrdinalIgnoreCase));
                Assert.True(ticket != null, orderID + " not among [" + string.Join(",", tickets.Select(b => b.ToolTip + "/" + b.Visible)) + "]");
                ticket.PerformClick();
                for (int i = 0; i < 20 && Field<Guid>(frm, "PageSelectedOrderID") != orderID; i++) { Thread.Sleep(100); Application.DoEvents(); }
                // ORDER asks the PIN again, as the store requires a password for ordering.
                boxes = Answering(cashier, () => Field<SimpleButton>(frm, "btnOrder").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                var lines = Field<BindingList<InvoiceItem>>(frm, "invoiceItemList");
                Assert.Equal(2, lines.Count);
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                Assert.True(grid.RowCount == 2, "grid rows " + grid.RowCount);
                grid.FocusedRowHandle = lines.ToList().FindIndex(x => x.MenuID == menu.burger.ID);

                boxes = Answering(cashier, () => Field<SimpleButton>(frm, "btnDeleteItem").PerformClick());
                Assert.Equal(2, lines.Count);   // the cashier may not void a sent item
                boxes = Answering(manager, () => Field<SimpleButton>(frm, "btnDeleteItem").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(new[] { menu.soda.Name }, Field<BindingList<InvoiceItem>>(frm, "invoiceItemList").Select(x => x.Name).ToArray());
                Assert.Equal("2.00", Label(frm, "lTotal"));

                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0 And MenuID = @p1 And Active = 1", orderID, menu.burger.ID)));
                Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0 And MenuID = @p1 And Active = 1", orderID, menu.soda.ID)));
                Assert.Equal(2.20m, Convert.ToDecimal(Scalar("Select Total From Orders Where OrderID = @p0", orderID)));
                Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From ZLog Where OrderID = @p0 And Type = 3 And ExtraInt1 = 92", orderID)));
            }
            finally
            {
                Store.RequirePasswordOrdering = ordering;
                Close(frm);
            }
        }
    }
}
