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
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// The order screen (frmSales) as frmMainNew's
    /// ORDER button opens it, driven through its buttons and the boxes they open: take-out and table
    /// orders with modifiers, memos, discounts and cook times sent to the kitchen, the More menu,
    /// voids, payment, customers, caller ID, payout, gift cards, the drawer, the order history
    /// (filters, done, reprint, void payment, tip, payment details, combine), online counters,
    /// refresh, the cloud push and the screen's timers.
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
            // Some tests insert bare order rows without Memos, which the program always writes
            // (the order history's status text reads it); they get the empty memo it writes.
            Scalar("Update Orders Set Memos = '' Where Memos Is Null");
            // Without a password the store's owner (the employee of the highest level) takes the
            // orders; a store has at least one employee.
            if (Global.pos.employeeList.Count == 0)
            {
                SeedEmployee(true);
                Assert.Equal("true", Global.pos.reloadEmployeeDBValues());
            }
        }

        /// <summary>
        /// Runs the steps; a PIN pad that opens gets the PIN typed and ENTER pressed, a box that
        /// answer handles (returns true for) is left to it, any other box that opens is closed.
        /// Returns the texts of the closed boxes.
        /// </summary>
        internal static List<string> Answering(string pin, Action steps, Func<Form, bool> answer = null)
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
                        if (answer != null && answer(f)) continue;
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
        internal static (int category, ServiceItem burger, ServiceItem soda) SeedMenu()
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
        internal static string SeedEmployee(bool voidItem, bool drawer = false)
        {
            string pin = new System.Random().Next(100000, 999999).ToString();
            var emp = new Employee
            {
                FirstName = "Order", LastName = voidItem ? "Manager" : "Cashier", Password = pin, RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                CreateDate = DateTime.Now, Active = true, PayDay = 5, Level_AbleToVoidItem = voidItem, Option2_Author = voidItem, Level_AbleToOpenDrawer = drawer, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1)
            };
            Assert.True(emp.addEmployeeToDB() > 0, "employee not saved");
            return pin;
        }

        /// <summary>Opens the order screen the way frmMainNew's ORDER button does.</summary>
        internal static frmSales OpenOrderScreen()
        {
            var main = new frmMainNew();
            var boxes = Answering(null, () => Call(main, "btnOrder_Click", main, EventArgs.Empty));
            frmSales frm = Application.OpenForms.OfType<frmSales>().LastOrDefault();
            Assert.True(frm != null, "order screen not opened: " + string.Join(" | ", boxes));
            Application.DoEvents();
            return frm;
        }

        internal static void Close(frmSales frm)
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

        /// <summary>Text of the kitchen printer 1 jobs printed after the given moment that hold the expected text (CUPS writes them as files).</summary>
        static string KitchenPrinted(DateTime since, string expect)
        {
            string dir = Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print";
            string text = "";
            for (int i = 0; i < 50 && !text.Contains(expect); i++)
            {
                Thread.Sleep(200);
                text = string.Join("\n", Directory.GetFiles(dir)
                    .Where(f => Path.GetFileName(f).StartsWith(StationSetting.Kitchen1, StringComparison.OrdinalIgnoreCase) && (f.EndsWith(".txt") || f.EndsWith(".prn")) && File.GetLastWriteTime(f) >= since)
                    .Select(File.ReadAllText).Where(t => t.Contains(expect)));
            }
            return text;
        }

        /// <summary>The order holding a line of the item: the line carries the item's menu ID and begins with its name
        /// (a discount adds to the name). Lines of other tests' orders carry menu IDs of items not on this menu (1 and
        /// 77), which a new menu's item may get as well.</summary>
        internal static Guid SavedOrderOf(ServiceItem item) => (Guid)Scalar("Select OrderID From Order_Details Where MenuID = @p0 And Name Like @p1", item.ID, item.Name + "%");

        /// <summary>On the take-out panel a tap on the order's ticket selects it (told from a double tap by the screen's timer).</summary>
        internal static SimpleButton TapTicket(frmSales frm, Guid orderID)
        {
            var tickets = Field<List<SimpleButton>>(frm, "takeOutOrderButtons");
            Func<SimpleButton> find = () => tickets.FirstOrDefault(b => string.Equals(b.ToolTip, orderID.ToString(), StringComparison.OrdinalIgnoreCase));
            // The panel may still show the list from before the save; the screen's timer refreshes it as below.
            if (find() == null) Call(frm, "refreshTakeOutPanel");
            SimpleButton ticket = find();
            Assert.True(ticket != null, orderID + " not among [" + string.Join(",", tickets.Select(b => b.ToolTip + "/" + b.Visible)) + "]");
            ticket.PerformClick();
            WaitUntil(() => Field<Guid>(frm, "PageSelectedOrderID") == orderID && !Field<System.Windows.Forms.Timer>(frm, "doubleClickTimerTO").Enabled, 2000);
            return ticket;
        }

        /// <summary>On the take-out panel: a tap on the order's ticket selects it, ORDER opens it on the sales panel.</summary>
        internal static void OpenTicket(frmSales frm, Guid orderID, string pin = null)
        {
            TapTicket(frm, orderID);
            List<string> boxes = Answering(pin, () => Field<SimpleButton>(frm, "btnOrder").PerformClick());
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.True(Field<Control>(frm, "plSales").Visible, "the ticket did not open");
        }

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

                // Pick the ticket, open it with ORDER (which asks the PIN again, as the store
                // requires a password for ordering), focus the burger and press Delete.
                OpenTicket(frm, orderID, cashier);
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
    

        static int tableGroup;
        static string tableGroupName;

        /// <summary>Tables of four seats in this class's table group (the dining map shows eight groups),
        /// saved through the models and loaded into the program's lists as StartPOS loads them.</summary>
        static List<(int group, int table, string name)> SeedTables(int count)
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 4);
            if (tableGroup == 0)
            {
                tableGroupName = "Hall " + tag;
                tableGroup = new TableGroup { GroupName = tableGroupName, DispOrder = 0 }.saveTableGroupToDB(0);
                Assert.True(tableGroup > 0, "table group not saved");
            }
            var tables = new List<(int group, int table, string name)>();
            for (int i = 1; i <= count; i++)
            {
                var table = new Table { GroupID = tableGroup, GroupName = tableGroupName, TableName = "T" + i + tag, TableNo = i, Seats = 4, OnOff = true, TimeIn = DateTime.Now, TimeOut = DateTime.Now, ReservedTime = DateTime.Now, TimerName = "" };
                int tableID = table.saveTableToDB(0);
                Assert.True(tableID > 0, "table not saved: " + table.ErrorMessage);
                tables.Add((tableGroup, tableID, table.TableName));
            }
            Assert.True(new TableGroup().GetTableGroupInfo(Global.pos.tableGroupList));
            Assert.True(new Table().GetTableInfo(Global.pos.tableList));
            return tables;
        }

        static (int group, int table, string name) SeedTable() => SeedTables(1)[0];

        static SimpleButton TopButton(frmSales frm, string text) =>
            Enumerable.Range(1, 5).Select(i => Field<SimpleButton>(frm, "btnMenu" + i)).Concat(new[] { Field<SimpleButton>(frm, "bOrderHistory") }).First(b => b.Text == text);

        /// <summary>DINING, the group's button, then the table's button; the tap is told from a double tap
        /// by the screen's own timer, so the message loop runs until the sales panel or the timer is done.</summary>
        static SimpleButton OpenTable(frmSales frm, (int group, int table, string name) t)
        {
            TopButton(frm, "DINING").PerformClick();
            Field<List<SimpleButton>>(frm, "tableGroupButtons").First(b => b.ToolTip == t.group.ToString()).PerformClick();
            return TapTable(frm, t);
        }

        /// <summary>A tap on the table's button on the dining map.</summary>
        static SimpleButton TapTable(frmSales frm, (int group, int table, string name) t)
        {
            SimpleButton button = Field<List<SimpleButton>>(frm, "tableButtons").First(b => b.ToolTip == t.table.ToString());
            button.PerformClick();
            var timer = Field<System.Windows.Forms.Timer>(frm, "doubleClickTimer");
            WaitUntil(() => !timer.Enabled, 3000);
            return button;
        }

        [Fact]
        public void EachOrderTypeButtonShowsItsPanel()
        {
            frmSales frm = OpenOrderScreen();
            try
            {
                // QUICK ORDER opens a sale at once (leaving it asks to exit the order), so it comes last.
                var panels = new Dictionary<string, string> { { "DINING", "plDining" }, { "TAKEOUT", "plTakeout" }, { "DELIVERY", "plDelivery" }, { "BAR", "plBar" }, { "ORDER HISTORY", "plOrderHistory" }, { "QUICK ORDER", "plSales" } };
                var options = new Dictionary<string, string> { { "DINING", "Dining" }, { "TAKEOUT", "Takeout" }, { "QUICK ORDER", "Quick" }, { "DELIVERY", "Delivery" }, { "BAR", "Bar" }, { "ORDER HISTORY", "Order History" } };
                foreach (string type in panels.Keys)
                {
                    List<string> boxes = Answering(null, () => TopButton(frm, type).PerformClick());
                    Assert.True(boxes.Count == 0, type + ": " + string.Join("\n", boxes));
                    Assert.Equal(options[type], Field<string>(frm, "PageCurrentOrderOptions"));
                    Assert.Equal(new[] { panels[type] }, panels.Values.Where(p => Field<Control>(frm, p).Visible).ToArray());
                    // The shown panel fills tlMain's cell (0, 2), below the top bar and left of the side buttons.
                    var tl = Field<TableLayoutPanel>(frm, "tlMain");
                    int[] widths = tl.GetColumnWidths(), heights = tl.GetRowHeights();
                    var cell = tl.RectangleToScreen(new System.Drawing.Rectangle(0, heights[0] + heights[1], widths[0], heights[2]));
                    Control panel = Field<Control>(frm, panels[type]);
                    var at = panel.RectangleToScreen(panel.ClientRectangle);
                    Assert.True(cell.Contains(at) && at.Width * 10 > cell.Width * 9 && at.Height * 10 > cell.Height * 9, type + ": " + at + " in cell " + cell);
                }
            }
            finally { Close(frm); }
        }

        [Fact]
        public void AnOrderTakenOnATableIsSavedForItAndShownOnTheMap()
        {
            var menu = SeedMenu();
            var t = SeedTable();
            frmSales frm = OpenOrderScreen();
            try
            {
                SimpleButton table = null;
                List<string> boxes = Answering(null, () =>
                {
                    table = OpenTable(frm, t);
                    Assert.True(Field<Control>(frm, "plSales").Visible, "the table did not open");
                    Order(frm, menu.category, menu.burger);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.True(Field<Control>(frm, "plDining").Visible);
                Assert.Equal(System.Drawing.Color.LightBlue, table.Appearance.BackColor);
                Assert.Contains("$13.75", table.Text);
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(t.table, Convert.ToInt32(Scalar("Select TableID From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(t.name, Convert.ToString(Scalar("Select TableNo From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select OrderType From Orders Where OrderID = @p0", orderID)));
        }
    

        [Fact]
        public void ATableOpensAfterAPaidTakeoutWithNoGuestCount()
        {
            var menu = SeedMenu();
            var t = SeedTable();
            frmSales frm = OpenOrderScreen();
            try
            {
                // A take-out paid at once from the sales panel, in cash.
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger);
                    Field<SimpleButton>(frm, "bPayment").PerformClick();
                }, f =>
                {
                    if (!(f is frmPayment)) return false;
                    Later(f, () => Call(f, "PayKind_Click", Field<Control>(f, "btnCash"), EventArgs.Empty));
                    return true;
                });
                Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", SavedOrderOf(menu.burger))));
                boxes.AddRange(Answering(null, () =>
                {
                    OpenTable(frm, t);
                    Assert.True(Field<Control>(frm, "plSales").Visible, "the table did not open");
                    Order(frm, menu.category, menu.soda);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                }));
                Assert.True(boxes.All(b => b.StartsWith("frmMessageOKSmall")), string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Seats From Orders Where OrderID = @p0", SavedOrderOf(menu.soda))));
        }

        /// <summary>A modifier group of the item with one modifier, saved through the models and reloaded
        /// into the program's menu lists as the back office does.</summary>
        static Modifier SeedModifier(ServiceItem item, string name, decimal price)
        {
            var group = new ModifierGroup { MenuID = item.ID, Name = "Toppings", ButtonColor = "0", CreateDate = DateTime.Now, CreateEmp = 1, Active = true };
            int groupID = group.saveModifierGroupToDB(0);
            Assert.True(groupID > 0, "modifier group not saved");
            var modifier = new Modifier
            {
                ModGroupID = groupID, MenuID = item.ID, Name = name + " " + item.Name.Split(' ').Last(), NameOther = "", NameOther2 = "", NamePrinter = "", NameKitchen = "", NameButton = "",
                ButtonColor = "0", Price = price, PriceTakeout = price, PriceQuick = price, DisplayOrder = 1, CreateDate = DateTime.Now, CreateEmp = 1, Active = true
            };
            modifier.ID = modifier.saveModifierToDB(0);
            Assert.True(modifier.ID > 0, "modifier not saved: " + modifier.ErrorMessage);
            Global.pos.refreshMenu();
            return modifier;
        }

        static void Press(Form f, string name) => ((Button)f.Controls.Find(name, true)[0]).PerformClick();

        /// <summary>A touch on a control that is not a button: its Click event.</summary>
        static void Touch(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Runs the steps after the answering timer's tick: a timer's tick doesn't fire again
        /// while it runs, so a box opened from inside it would be left unanswered.</summary>
        static void Later(Form f, Action steps) => f.BeginInvoke(steps);

        [Fact]
        public void AModifierChosenForATableItemIsSavedAndPrintedWithIt()
        {
            var menu = SeedMenu();
            Modifier cheese = SeedModifier(menu.burger, "Cheese", 1.00m);
            var t = SeedTable();
            frmSales frm = OpenOrderScreen();
            DateTime since = DateTime.Now.AddSeconds(-1);
            try
            {
                // The burger's modifiers are not optional: picking it opens the modifier screen.
                List<string> boxes = Answering(null, () =>
                {
                    OpenTable(frm, t);
                    Order(frm, menu.category, menu.burger);
                }, f =>
                {
                    if (!(f is frmSalesModifierNew)) return false;
                    Press(f, "btnMod" + cheese.ID);
                    Press(f, "btnOK");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                InvoiceItem line = Field<BindingList<InvoiceItem>>(frm, "invoiceItemList").Single();
                Assert.Equal(new[] { cheese.Name }, line.Modifiers.Select(x => x.Name).ToArray());
                Assert.Equal("13.50", Label(frm, "lTotal"));
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(13.50m, Convert.ToDecimal(Scalar("Select Amount From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(1.00m, Convert.ToDecimal(Scalar("Select Price From Order_Details_Modifiers Where OrderID = @p0 And MenuModifierID = @p1", orderID, cheese.ID)));
            int orderNo = Convert.ToInt32(Scalar("Select OrderNo From Orders Where OrderID = @p0", orderID));
            string ticket = KitchenPrinted(since, cheese.Name);
            Assert.Contains("Order # " + orderNo + " ", ticket);
            Assert.Contains(cheese.Name, ticket);
        }

        [Fact]
        public void AMemoTypedForAnItemIsSavedAsItsSpecialMemo()
        {
            var menu = SeedMenu();
            string memo = "No onion " + menu.burger.Name.Split(' ').Last();
            frmSales frm = OpenOrderScreen();
            DateTime since = DateTime.Now.AddSeconds(-1);
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger);
                    // MEMO opens the memo screen beside the order; its manual entry asks the keyboard.
                    Field<SimpleButton>(frm, "btnSpecialMemo").PerformClick();
                    frmMemoSpecialEntry entry = Application.OpenForms.OfType<frmMemoSpecialEntry>().Single();
                    Press(entry, "btnManual");
                    Press(entry, "btnOK");
                }, f =>
                {
                    if (!(f is frmKeyboard)) return false;
                    Field<Control>(f, "txtInput").Text = memo;
                    Press(f, "btnEnter");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(new[] { memo }, Field<BindingList<InvoiceItem>>(frm, "invoiceItemList").Single().Modifiers.Select(x => x.Name).ToArray());
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details_Modifiers Where OrderID = @p0 And SpecialMemo = 1 And KitchenName = @p1", orderID, memo)));
            Assert.Contains(memo, KitchenPrinted(since, memo));
        }
    

        /// <summary>Keys on a keypad named b0..b9 (the discount and quantity pads).</summary>
        static void Keys(Form f, string digits) { foreach (char c in digits) Press(f, "b" + c); }

        [Fact]
        public void ItemDiscountTakesTenPercentOffTheFocusedLine()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.soda);
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").FocusedRowHandle = 0;
                    Field<SimpleButton>(frm, "bOption1").PerformClick();
                }, f =>
                {
                    if (!(f is frmDiscount_Item)) return false;
                    Keys(f, "10");
                    Press(f, "btnOK");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                InvoiceItem burger = Field<BindingList<InvoiceItem>>(frm, "invoiceItemList")[0];
                Assert.Equal(1.25m, burger.ItemDiscount);
                Assert.Equal("%", burger.DiscType);
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(1.25m, Convert.ToDecimal(Scalar("Select ItemDiscount From Order_Details Where OrderID = @p0 And MenuID = @p1", orderID, menu.burger.ID)));
            Assert.Equal("%", Convert.ToString(Scalar("Select DiscType From Order_Details Where OrderID = @p0 And MenuID = @p1", orderID, menu.burger.ID)));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("Select ItemDiscount From Order_Details Where OrderID = @p0 And MenuID = @p1", orderID, menu.soda.ID)));
            // 14.50 less 1.25, with 10% tax on what is left.
            Assert.Equal(14.58m, Convert.ToDecimal(Scalar("Select Total From Orders Where OrderID = @p0", orderID)));
        }

        [Fact]
        public void ChangeQtySetsThreeOnTheFocusedLineAndTheTotalFollows()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.soda);
                    // A tap on the soda's line focuses and selects it.
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                    grid.FocusedRowHandle = 1;
                    grid.SelectRow(1);
                    Field<SimpleButton>(frm, "bOption3").PerformClick();
                }, f =>
                {
                    if (!(f is dlgChangeQty)) return false;
                    Press(f, "bCLR");
                    Keys(f, "3");
                    Press(f, "btnOK");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(new[] { 1, 3 }, Field<BindingList<InvoiceItem>>(frm, "invoiceItemList").Select(x => x.Quantity).ToArray());
                // 12.50 + 3 x 2.00, with 10% tax.
                Assert.Equal("18.50", Label(frm, "lTotal"));
                Assert.Equal("20.35", Label(frm, "lFinalPrice"));
            }
            finally { Close(frm); }
        }

        [Fact]
        public void InvoiceDiscountTakesTenPercentOffTheOrder()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.soda);
                    Field<SimpleButton>(frm, "bOption8").PerformClick();
                }, f =>
                {
                    if (!(f is frmDiscount_Invoice)) return false;
                    Keys(f, "10");
                    Press(f, "btnOK");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal("1.45", Label(frm, "lDiscount"));
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select DiscRate From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(1.45m, Convert.ToDecimal(Scalar("Select DiscRateAmt From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(14.36m, Convert.ToDecimal(Scalar("Select Total From Orders Where OrderID = @p0", orderID)));
        }
    

        [Fact]
        public void UnmixKeepsTheNextSameItemOnALineOfItsOwn()
        {
            var menu = SeedMenu();
            string merge = Store.AllowMergeItem;
            frmSales frm = OpenOrderScreen();
            try
            {
                Store.AllowMergeItem = "1";
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.burger);
                    Field<SimpleButton>(frm, "btnSeperate").PerformClick();
                    Order(frm, menu.category, menu.burger);
                    Order(frm, menu.category, menu.burger);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The store merges the same item; UNMIX keeps one pick apart, then merging goes on.
                Assert.Equal(new[] { 3, 1 }, Field<BindingList<InvoiceItem>>(frm, "invoiceItemList").Select(x => x.Quantity).ToArray());
                Assert.Equal("50.00", Label(frm, "lTotal"));
            }
            finally
            {
                Store.AllowMergeItem = merge;
                Close(frm);
            }
        }

        /// <summary>MORE on the sales panel, then the More menu's button with the caption.</summary>
        static void More(frmSales frm, string caption, Func<Form, bool> answer = null, List<string> boxes = null)
        {
            List<string> shown = Answering(null, () => Field<SimpleButton>(frm, "btnMore").PerformClick(), f =>
            {
                if (f is frmSalesMoreNew)
                {
                    f.Controls.Find("tlMore", true)[0].Controls.OfType<Button>().First(b => b.Text == caption).PerformClick();
                    return true;
                }
                return answer != null && answer(f);
            });
            if (boxes != null) boxes.AddRange(shown);
            else Assert.True(shown.Count == 0, string.Join("\n", shown));
        }

        [Fact]
        public void EntireCookTimeIsSavedWithTheOrder()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                More(frm, "Entire Cook Time", f =>
                {
                    if (!(f.GetType().Name == "frmMemoSpecialCookTime")) return false;
                    Field<ComboBox>(f, "cboHour").Text = "7";
                    Field<ComboBox>(f, "cboMinute").Text = "30";
                    Field<ComboBox>(f, "cboAmPm").Text = "PM";
                    Press(f, "btnOK");
                    return true;
                });
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            // The year 2100 marks a cook time (frmMemoSpecialCookTime).
            Assert.Equal(new DateTime(2100, 1, 1, 19, 30, 0), Convert.ToDateTime(Scalar("Select CookTime From Orders Where OrderID = @p0", orderID)));
        }

        [Fact]
        public void TaxExemptionFromTheMoreMenuTakesTheTaxOff()
        {
            var menu = SeedMenu();
            string name = "Church " + menu.burger.Name.Split(' ').Last();
            int index = 1 + Convert.ToInt32(Scalar("Select IsNull(Max(ButtonIndex), 0) From TaxExemption"));
            Assert.True(index <= 17, "every tax-exemption button is taken");
            Scalar("Insert Into TaxExemption (Name, ButtonIndex, Disable, Active) Values (@p0, @p1, 0, 1)", name, index);
            Assert.True(new TaxExemption().GetTaxExemptInfo(Global.pos.taxExemptionList));
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                int keyboards = 0;
                // The category's button asks the exemption's ID number on the keyboard.
                More(frm, "Tax Exemption", f =>
                {
                    if (f is frmTaxExemption)
                    {
                        // A second tap whose ID pad is cancelled keeps the ID number given first.
                        Later(f, () => { Press(f, "btnDiscount" + index); Press(f, "btnDiscount" + index); Press(f, "btnOK"); });
                        return true;
                    }
                    if (f is frmInput) return true;
                    if (!(f is frmKeyboard)) return false;
                    if (keyboards++ == 1)
                    {
                        Form input = f.Owner;
                        Press(f, "btnClose");
                        Later(input, () => Press(input, "btnCancel"));
                        return true;
                    }
                    Field<Control>(f, "txtInput").Text = "EX-4711";
                    Press(f, "btnEnter");
                    return true;
                });
                Assert.Equal("0.00", Label(frm, "lTax"));
                Assert.Equal("12.50", Label(frm, "lFinalPrice"));
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(name, Convert.ToString(Scalar("Select TaxExemptName From Orders Where OrderID = @p0", orderID)));
            Assert.Equal("EX-4711", Convert.ToString(Scalar("Select TaxExemptCode From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("Select Tax From Orders Where OrderID = @p0", orderID)));
        }
    

        [Fact]
        public void GuestButtonsNumberTheItemsOfATable()
        {
            var menu = SeedMenu();
            var t = SeedTable();
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    OpenTable(frm, t);
                    Field<SimpleButton>(frm, "G2").PerformClick();
                    Order(frm, menu.category, menu.burger);
                    Field<SimpleButton>(frm, "G3").PerformClick();
                    Order(frm, menu.category, menu.soda);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(2, Convert.ToInt32(Scalar("Select GuestNo From Order_Details Where OrderID = @p0 And MenuID = @p1", orderID, menu.burger.ID)));
            Assert.Equal(3, Convert.ToInt32(Scalar("Select GuestNo From Order_Details Where OrderID = @p0 And MenuID = @p1", orderID, menu.soda.ID)));
        }

        /// <summary>Sends a take-out order of the items and returns its OrderID; the screen is back on the take-out panel.</summary>
        internal static Guid SendTakeout(frmSales frm, int category, params ServiceItem[] items)
        {
            List<string> boxes = Answering(null, () =>
            {
                NewTakeout(frm);
                Order(frm, category, items);
                Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            return SavedOrderOf(items[0]);
        }

        [Fact]
        public void ResendPrintsTheWholeOrderAgainMarkedResend()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                Guid orderID = SendTakeout(frm, menu.category, menu.burger, menu.soda);
                int orderNo = Convert.ToInt32(Scalar("Select OrderNo From Orders Where OrderID = @p0", orderID));
                OpenTicket(frm, orderID);
                DateTime since = DateTime.Now.AddSeconds(-1);
                List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "btnResend").PerformClick(), f =>
                {
                    if (!(f is frmResend)) return false;
                    Press(f, "btnResendAllItems");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                string ticket = KitchenPrinted(since, "RESEND");
                Assert.Contains("***** RESEND *****", ticket);
                Assert.Contains(menu.burger.Name, ticket);
                Assert.Contains(menu.soda.Name, ticket);
                Assert.Contains(orderNo.ToString(), ticket);
            }
            finally { Close(frm); }
        }

        static string ReceiptFile => Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print", StationSetting.ReceiptPrinter + ".prn");

        static long ReceiptLength => File.Exists(ReceiptFile) ? new FileInfo(ReceiptFile).Length : 0;

        /// <summary>What the receipt printer received after the given length of its file.</summary>
        static string ReceiptSince(long from)
        {
            if (!File.Exists(ReceiptFile)) return "";
            using (var fs = new FileStream(ReceiptFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.Position = from;
                return new StreamReader(fs, System.Text.Encoding.GetEncoding(28591)).ReadToEnd();
            }
        }

        [Fact]
        public void PrintCheckSavesTheNewOrderAndPrintsItsCheck()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            long printed = ReceiptLength;
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger, menu.soda);
                    Field<SimpleButton>(frm, "btnPrintCheck").PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Contains("@CH1", Convert.ToString(Scalar("Select Memos From Orders Where OrderID = @p0", orderID)));
            string check = ReceiptSince(printed);
            Assert.Contains(menu.burger.Name, check);
            Assert.Contains(menu.soda.Name, check);
            Assert.Contains("15.95", check);
        }

        [Fact]
        public void TheCheckSuggestsTipTotalsOnTheTotalWithTax()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            var tips = (Store.TipGuideOption, Store.Tip1, Store.Tip2, Store.Tip3);
            long printed = ReceiptLength;
            try
            {
                (Store.TipGuideOption, Store.Tip1, Store.Tip2, Store.Tip3) = (2, 20m, 20m, 20m);
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    Order(frm, menu.category, menu.burger);
                    Field<SimpleButton>(frm, "btnPrintCheck").PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally
            {
                (Store.TipGuideOption, Store.Tip1, Store.Tip2, Store.Tip3) = tips;
                Close(frm);
            }
            // 12.50 plus 10% tax is 13.75; a 20% tip on 12.50 is 2.50, so the total to pay is 16.25.
            Assert.Contains("Total:" + 16.25m.ToString("C"), ReceiptSince(printed));
        }

        [Fact]
        public void PrintingACheckByGuestKeepsTheVoidedItemsOfTheOrder()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            string byGuest = Store.OrderByGuest;
            try
            {
                Guid orderID = SendTakeout(frm, menu.category, menu.burger, menu.soda);
                // The soda voided in order history, as voidItems leaves it: the order stays open.
                Scalar("Update Order_Details Set IsVoid = 'True' Where OrderID = @p0 And MenuID = @p1", orderID, menu.soda.ID);
                Store.OrderByGuest = "1";
                OpenTicket(frm, orderID);
                long printed = ReceiptLength;
                List<string> boxes = Answering(null, () =>
                {
                    Field<SimpleButton>(frm, "btnPrintCheck").PerformClick();
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                string check = ReceiptSince(printed);
                Assert.Contains(menu.burger.Name, check);
                Assert.DoesNotContain(menu.soda.Name, check);
                Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0 And MenuID = @p1 And IsVoid = 'True' And Active = 1", orderID, menu.soda.ID)));
            }
            finally
            {
                Store.OrderByGuest = byGuest;
                Close(frm);
            }
        }
    

        /// <summary>Answers a yes/no question with Yes.</summary>
        static bool Yes(Form f)
        {
            if (!(f is frmMessageYesNoSmall)) return false;
            Press(f, "btnYes");
            return true;
        }

        [Fact]
        public void MoveTableTakesTheOrderToAFreeTable()
        {
            var menu = SeedMenu();
            var tables = SeedTables(2);
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    OpenTable(frm, tables[0]);
                    Order(frm, menu.category, menu.burger);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                    // A tap on the table selects its order; MOVE, then a tap on the free table.
                    TapTable(frm, tables[0]);
                    Field<SimpleButton>(frm, "btnMoveTable").PerformClick();
                }, Yes);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                boxes = Answering(null, () => TapTable(frm, tables[1]), Yes);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(System.Drawing.Color.White, Field<List<SimpleButton>>(frm, "tableButtons").First(b => b.ToolTip == tables[0].table.ToString()).Appearance.BackColor);
                Assert.Equal(System.Drawing.Color.LightBlue, Field<List<SimpleButton>>(frm, "tableButtons").First(b => b.ToolTip == tables[1].table.ToString()).Appearance.BackColor);
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(tables[1].table, Convert.ToInt32(Scalar("Select TableID From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(tables[1].name, Convert.ToString(Scalar("Select TableNo From Orders Where OrderID = @p0", orderID)));
        }
    

        [Fact]
        public void MoveToDiningLeavesTheTableOfAnOrderWithAVoidedPaymentFree()
        {
            var menu = SeedMenu();
            var tables = SeedTables(2);
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    foreach (var t in tables)
                    {
                        OpenTable(frm, t);
                        Order(frm, menu.category, menu.burger);
                        Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                    }
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The first table's order had its payment voided and stays open: the dining map leaves its table free.
                Scalar("Update Orders Set VoidPaidDate = @p0 Where TableID = @p1 And Status = 1", DateTime.Now, tables[0].table);
                Guid takeout = SendTakeout(frm, menu.category, menu.soda);
                TapTicket(frm, takeout);
                var shown = new Dictionary<int, (bool enabled, System.Drawing.Color color)>();
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnDining").PerformClick(), f =>
                {
                    if (!(f is frmToDining)) return false;
                    Later(f, () =>
                    {
                        Field<List<SimpleButton>>(f, "tableGroupButtons").First(b => b.ToolTip == tables[0].group.ToString()).PerformClick();
                        foreach (SimpleButton b in Field<List<SimpleButton>>(f, "tableButtons").Where(b => tables.Any(t => b.ToolTip == t.table.ToString())))
                            shown[Convert.ToInt32(b.ToolTip)] = (b.Enabled, b.Appearance.BackColor);
                        Field<SimpleButton>(f, "btnCancel").PerformClick();
                    });
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal((true, System.Drawing.Color.White), shown[tables[0].table]);
                Assert.Equal((false, System.Drawing.Color.DimGray), shown[tables[1].table]);
            }
            finally { Close(frm); }
            Assert.Equal(2, Convert.ToInt32(Scalar("Select OrderType From Orders Where OrderID = @p0", SavedOrderOf(menu.soda))));
        }
    

        [Fact]
        public void VoidingATakeoutOrderCancelsItAndItsLines()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            Guid orderID;
            try
            {
                orderID = SendTakeout(frm, menu.category, menu.burger, menu.soda);
                TapTicket(frm, orderID);
                List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "btnVoidTakeout").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.DoesNotContain(Field<List<SimpleButton>>(frm, "takeOutOrderButtons"), b => b.Visible && string.Equals(b.ToolTip, orderID.ToString(), StringComparison.OrdinalIgnoreCase));
            }
            finally { Close(frm); }
            Assert.Equal(99, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", orderID)));
            Assert.True(Convert.ToBoolean(Scalar("Select OrderCancel From Orders Where OrderID = @p0", orderID)));
            // Without a reason asked, the void carries reason 9.
            Assert.Equal(9, Convert.ToInt32(Scalar("Select CancelOrderReason From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0 And IsVoid = 1", orderID)));
        }

        /// <summary>A tap on the take-out order's ticket, then PAY: cash is tendered on the payment screen
        /// it opens. Returns the total the payment screen was given.</summary>
        internal static decimal PayByCash(frmSales frm, Guid orderID, string tender) => Pay(frm, orderID, "btnCash", tender);

        /// <summary>A tap on the take-out order's ticket, then PAY: the amount is tendered with the
        /// payment screen's button (the card terminal stand-in charges the card it is given). Returns
        /// the total the payment screen was given.</summary>
        static decimal Pay(frmSales frm, Guid orderID, string button, string tender)
        {
            decimal due = 0;
            TapTicket(frm, orderID);
            List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "bPayment").PerformClick(), f =>
            {
                if (f is frmCreditcardNew2) return true;
                if (f is frmMessageYesNoSmall) { f.DialogResult = DialogResult.Yes; return true; }
                if (!(f is frmPayment)) return false;
                Later(f, () =>
                {
                    due = ((frmPayment)f).invoice.Total;
                    Field<Label>(f, "lPrice").Text = tender;
                    Call(f, "PayKind_Click", Field<Control>(f, button), EventArgs.Empty);
                });
                return true;
            });
            Assert.True(!boxes.Any(b => b.StartsWith("frmPayment")), string.Join("\n", boxes));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", orderID)));
            return due;
        }

        /// <summary>ORDER HISTORY, then a touch on the order's row.</summary>
        static DevExpress.XtraGrid.Views.Grid.GridView PickHistoryRow(frmSales frm, Guid orderID)
        {
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvOrderHistory");
            List<string> boxes = Answering(null, () =>
            {
                if (!Field<Control>(frm, "plOrderHistory").Visible) TopButton(frm, "ORDER HISTORY").PerformClick();
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(r => ((Invoice)grid.GetRow(r)).OrderID == orderID);
                Call(frm, "gvOrderHistory_Click", grid, EventArgs.Empty);
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            Assert.Equal(orderID, Field<Invoice>(frm, "invoice").OrderID);
            return grid;
        }

        [Fact]
        public void PayOpensThePaymentScreenAndCashClosesTheOrder()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            Guid orderID;
            decimal due = 0;
            try
            {
                orderID = SendTakeout(frm, menu.category, menu.burger, menu.soda);
                due = PayByCash(frm, orderID, "20.00");
            }
            finally { Close(frm); }
            Assert.Equal(15.95m, due);
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(4.05m, Convert.ToDecimal(Scalar("Select Change From PayHistory Where OrderID = @p0 And PayType = 1", orderID)));
        }
    

        [Fact]
        public void ATakeoutGuestIsRegisteredOnceAndFoundByPhoneNextTime()
        {
            var menu = SeedMenu();
            string tag = menu.burger.Name.Split(' ').Last();
            string phone = "555" + new System.Random().Next(1000000, 9999999);
            string before = Store.AskNameOnTakingOutBefore, registration = Store.CustomerRegistration;
            frmSales frm = OpenOrderScreen();
            try
            {
                Store.AskNameOnTakingOutBefore = "1";
                Store.CustomerRegistration = "1";
                // NEW asks the guest: the first time a new name and phone are registered.
                Guid first = SendTakeoutFor(frm, menu.category, menu.burger, f =>
                {
                    ((frmCustomerSearch)f).CustomerName = "Ada " + tag;
                    ((frmCustomerSearch)f).PhoneNo = phone;
                });
                // The second time the phone finds the registered guest.
                Guid second = SendTakeoutFor(frm, menu.category, menu.soda, f =>
                {
                    ((frmCustomerSearch)f).PhoneNo = phone.Substring(3);
                    Press(f, "btnSearch");
                    var found = (ListBox)f.Controls.Find("lbCustomers", true)[0];
                    Assert.Equal(1, found.Items.Count);
                    found.SelectedIndex = 0;
                });
                Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Customers Where PhoneNo1 = @p0", phone)));
                int customer = Convert.ToInt32(Scalar("Select ID From Customers Where PhoneNo1 = @p0", phone));
                Assert.Equal(customer, Convert.ToInt32(Scalar("Select CustomerID From Orders Where OrderID = @p0", first)));
                Assert.Equal(customer, Convert.ToInt32(Scalar("Select CustomerID From Orders Where OrderID = @p0", second)));
                Assert.Equal("Ada " + tag, Convert.ToString(Scalar("Select CustomerName From Orders Where OrderID = @p0", second)).Trim(), ignoreCase: true);
            }
            finally
            {
                Store.AskNameOnTakingOutBefore = before;
                Store.CustomerRegistration = registration;
                Close(frm);
            }
        }

        /// <summary>TAKEOUT, NEW with the guest screen filled by fill and OK, the item, then OK to send.</summary>
        static Guid SendTakeoutFor(frmSales frm, int category, ServiceItem item, Action<Form> fill)
        {
            List<string> boxes = Answering(null, () =>
            {
                TopButton(frm, "TAKEOUT").PerformClick();
                Field<SimpleButton>(frm, "bTONew").PerformClick();
                Order(frm, category, item);
                Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
            }, f =>
            {
                if (!(f is frmCustomerSearch)) return false;
                fill(f);
                Press(f, "btnOK");
                return true;
            });
            Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            return SavedOrderOf(item);
        }
    

        [Fact]
        public void ACallerIdCallStartsATakeoutOrderForTheCaller()
        {
            var menu = SeedMenu();
            string caller = "GRACE " + menu.burger.Name.Split(' ').Last().ToUpper();
            frmSales frm = OpenOrderScreen();
            try
            {
                // What the caller-ID line hands the screen when a call comes in.
                Call(frm, "showCallerID", "DATE = 0101 TIME = 1200 NMBR = 5550001111 NAME = " + caller);
                Assert.StartsWith("Calling", Field<SimpleButton>(frm, "btnCallID").Text);
                List<string> boxes = Answering(null, () =>
                {
                    Field<SimpleButton>(frm, "btnCallID").PerformClick();
                    Assert.True(Field<Control>(frm, "plSales").Visible, "no order was started");
                    Order(frm, menu.category, menu.burger);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                }, f =>
                {
                    if (!(f is frmCallWindow)) return false;
                    Assert.Equal(caller + "\n5550001111", f.Controls.Find("lblCaller", true)[0].Text);
                    Press(f, "btnTakeout");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(menu.burger);
            Assert.Equal(2, Convert.ToInt32(Scalar("Select OrderType From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(caller, Convert.ToString(Scalar("Select CustomerName From Orders Where OrderID = @p0", orderID)));
        }

        [Fact]
        public void SearchItemFindsAnInventoryItemByItsBarcode()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string barcode = "880" + new System.Random().Next(1000000, 9999999);
            var category = new MenuCategory { Name = "Shelf " + tag, ButtonName = "", Code = "", Name2 = "", ButtonColor = "#F1F2F2", Active = true, DispOrder = 0, Inventory = true };
            Assert.True(category.saveCategoryToDB(0));
            int categoryID = Convert.ToInt32(Scalar("Select Max(ID) From Menu_Category Where Name = @p0", category.Name));
            var chips = new ServiceItem
            {
                CategoryID = categoryID, Category_Name = category.Name, Name = "Chips " + tag, NameOther = "", NameOther2 = "", NamePrinter = "", NameKitchen = "", NameButton = "",
                ButtonColor = "#F1F2F2", Price = 3.00m, PriceTakeout = 3.00m, PriceQuick = 3.00m, Tax1Rule = "%", Tax2Rule = "%", Tax3Rule = "%",
                Active = true, DispOrder = 1, CreateDate = DateTime.Now, Inventory = true, UPC = "", Barcode1 = barcode, Barcode2 = ""
            };
            chips.ID = chips.saveMenuToDB(0);
            Assert.True(chips.ID > 0, "item not saved: " + chips.ErrorMessage);
            // The inventory lists are loaded as StartPOS loads them.
            Assert.True(new MenuCategory().GetInventoryCategoryInfo(Global.pos.inventoryCategoryList));
            Assert.True(new ServiceItem().GetInventoryMenuInfo(Global.pos.inventoryItemList));
            frmSales frm = OpenOrderScreen();
            string[] listed = null;
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    NewTakeout(frm);
                    // The designer keeps SEARCH ITEM hidden, so its handler is called as a click would.
                    Call(frm, "btnBarcodeSearch_Click", Field<SimpleButton>(frm, "btnBarcodeSearch"), EventArgs.Empty);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                }, f =>
                {
                    if (!(f is frmBarcodeSearch)) return false;
                    f.Controls.Find("txtBarcode", true)[0].Text = barcode.Substring(2);
                    Press(f, "btnSearch");
                    var found = (ListBox)f.Controls.Find("lbItems", true)[0];
                    listed = found.Items.Cast<ServiceItem>().Select(x => x.Name).ToArray();
                    found.SelectedIndex = 0;
                    Touch(found);
                    return true;
                });
                Assert.Equal(new[] { chips.Name }, listed);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(chips);
            Assert.Equal(3.00m, Convert.ToDecimal(Scalar("Select Amount From Orders Where OrderID = @p0", orderID)));
            Assert.Equal(11, Convert.ToInt32(Scalar("Select Kind From Order_Details Where OrderID = @p0", orderID)));
        }
    

        /// <summary>A Dictionary entry of the group, saved as the back office saves them.</summary>
        internal static string SeedDictionary(string group, string name)
        {
            var d = new CDictionary { StoreID = 0, GroupName = group, Kind = "", Code = "", Name = name, Name2 = "", Name3 = "", DisplayOrder = 0, Ext1 = "", Ext2 = "", Active = true };
            Assert.True(d.SaveDictionary(d), d.ErrorMessage);
            return name;
        }

        /// <summary>Presses the button with the text on a box (the Dictionary choices are captioned buttons).</summary>
        internal static void PressText(Form f, string text) => FindAll<Button>(f).First(b => b.Text == text).PerformClick();

        static IEnumerable<T> FindAll<T>(Control c) where T : Control =>
            c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(FindAll<T>));

        [Fact]
        public void PayoutTakesTheAmountAndReasonAsACashPayout()
        {
            string reason = SeedDictionary("PayoutReason", "Ice " + Guid.NewGuid().ToString("N").Substring(0, 6));
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    TopButton(frm, "TAKEOUT").PerformClick();
                    Field<SimpleButton>(frm, "btnPayout").PerformClick();
                }, f =>
                {
                    if (f is frmPayout)
                    {
                        // OK asks the reason in a box of its own.
                        Later(f, () => { Keys(f, "1250"); Press(f, "btnOK"); });
                        return true;
                    }
                    if (!(f is frmChooseDictionary)) return false;
                    PressText(f, reason);
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Assert.Equal(12.50m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where Ext1 = '81' And Ext3 = @p0", reason)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select PayType From PayHistory Where Ext1 = '81' And Ext3 = @p0", reason)));
        }

        [Fact]
        public void AGiftCardSoldOnAQuickSaleIsIssuedWhenPaid()
        {
            var menu = SeedMenu();
            string card = "77" + new System.Random().Next(10000000, 99999999);
            var giftcard = new ServiceItem
            {
                CategoryID = menu.category, Category_Name = "", Name = "Gift Card " + card, NameOther = "", NameOther2 = "", NamePrinter = "", NameKitchen = "", NameButton = "",
                ButtonColor = "#F1F2F2", Price = 0m, PriceTakeout = 0m, PriceQuick = 0m, Tax1Rule = "%", Tax2Rule = "%", Tax3Rule = "%",
                Active = true, DispOrder = 9, CreateDate = DateTime.Now, Giftcard = true
            };
            giftcard.ID = giftcard.saveMenuToDB(0);
            Assert.True(giftcard.ID > 0, "item not saved: " + giftcard.ErrorMessage);
            Global.pos.refreshMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                // GIFTCARD starts a quick sale of the (last) gift-card item with the card's number and amount.
                List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "btnGiftcard").PerformClick(), f =>
                {
                    if (!(f is frmGiftcardSales)) return false;
                    ((frmGiftcardSales)f).CardNo = card;
                    f.Controls.Find("txtAmount", true)[0].Text = "25.00";
                    Press(f, "btnOK");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                InvoiceItem line = Field<BindingList<InvoiceItem>>(frm, "invoiceItemList").Single();
                Assert.Equal(9, line.Kind);
                Assert.Equal(card, line.Memo1);
                Assert.Equal("25.00", Label(frm, "lFinalPrice"));
                boxes = Answering(null, () => Field<SimpleButton>(frm, "bPayment").PerformClick(), f =>
                {
                    if (!(f is frmPayment)) return false;
                    Later(f, () =>
                    {
                        Field<Label>(f, "lPrice").Text = "25.00";
                        Call(f, "PayKind_Click", Field<Control>(f, "btnCash"), EventArgs.Empty);
                    });
                    return true;
                });
                Assert.True(!boxes.Any(b => b.StartsWith("frmPayment")), string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Assert.Equal(25.00m, Convert.ToDecimal(Scalar("Select Balance From Giftcard Where GiftcardNo = @p0", card)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From GiftcardTransactions t Join Giftcard g On g.ID = t.GiftcardID Where g.GiftcardNo = @p0", card)));
        }
    

        [Fact]
        public void TheTakeoutPanelsDrawerButtonKicksTheDrawerForAnAllowedPin()
        {
            string cashier = SeedEmployee(false), manager = SeedEmployee(false, drawer: true);
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () => TopButton(frm, "TAKEOUT").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                long before = ReceiptLength;
                boxes = Answering(cashier, () => Field<SimpleButton>(frm, "btnOpenDrawerTO").PerformClick());
                Assert.Equal(before, ReceiptLength);
                boxes = Answering(manager, () => Field<SimpleButton>(frm, "btnOpenDrawerTO").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, File.ReadAllBytes(ReceiptFile).Skip((int)before).ToArray());
            }
            finally { Close(frm); }
        }
    

        [Fact]
        public void PriorityOfAKitchenDisplayOrderIsAskedAtSendAndChangedFromTheMap()
        {
            var menu = SeedMenu();
            // The burger is shown on kitchen display 1.
            Scalar("Update Menu Set Display1 = 1 Where ID = @p0", menu.burger.ID);
            Global.pos.refreshMenu();
            var t = SeedTable();
            string display = Store.KitchenDisplay, apply = Store.KDS_ApplyPriority;
            frmSales frm = OpenOrderScreen();
            Func<int, Func<Form, bool>> priority = p => f =>
            {
                if (!(f is frmMessagePriority)) return false;
                Later(f, () => Press(f, "btnPriority" + p));
                return true;
            };
            try
            {
                Store.KitchenDisplay = Store.KDS_ApplyPriority = "1";
                List<string> boxes = Answering(null, () =>
                {
                    OpenTable(frm, t);
                    Order(frm, menu.category, menu.burger);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                }, priority(2));
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Guid orderID = SavedOrderOf(menu.burger);
                Assert.Equal(2, Convert.ToInt32(Scalar("Select KitchenDisplayPriority From Orders Where OrderID = @p0", orderID)));

                boxes = Answering(null, () =>
                {
                    TapTable(frm, t);
                    Field<SimpleButton>(frm, "btnChangePriority").PerformClick();
                }, priority(3));
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(3, Convert.ToInt32(Scalar("Select KitchenDisplayPriority From Orders Where OrderID = @p0", orderID)));

                // "!" explains the table colours.
                string legend = null;
                Answering(null, () => Field<SimpleButton>(frm, "btnDineColor").PerformClick(), f =>
                {
                    if (!(f is frmSalesDineColorExplain)) return false;
                    legend = string.Join("|", FindAll<Label>(f).Select(l => l.Text));
                    f.Close();
                    return true;
                });
                Assert.Contains("Order sent to the kitchen", legend);
            }
            finally
            {
                Store.KitchenDisplay = display;
                Store.KDS_ApplyPriority = apply;
                Close(frm);
            }
        }
    

        [Fact]
        public void LogoutTakesTheNextPinAndHomeReturnsToTheMainMenu()
        {
            string pin = SeedEmployee(false);
            int employee = Convert.ToInt32(Scalar("Select ID From Employees Where Password = @p0", pin));
            string keep = Store.KeepPasswordTillLogout;
            frmSales frm = OpenOrderScreen();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            try
            {
                Store.KeepPasswordTillLogout = "1";
                List<string> boxes = Answering(pin, () =>
                {
                    TopButton(frm, "TAKEOUT").PerformClick();
                    // The designer keeps LOGOUT hidden (nothing shows it), so its handler is called as a click would.
                    Call(frm, "btnLogout_Click", Field<SimpleButton>(frm, "btnLogout"), EventArgs.Empty);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(employee, Field<Employee>(frm, "PageCurrentEmployee").ID);

                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnHome").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.False(frm.Visible);
                Assert.Single(Application.OpenForms.OfType<frmMainNew>().Where(f => !before.Contains(f) && f.Visible));
            }
            finally
            {
                Store.KeepPasswordTillLogout = keep;
                foreach (frmMainNew main in Application.OpenForms.OfType<frmMainNew>().Where(f => !before.Contains(f)).ToList())
                    Answering(null, () => { main.Hide(); main.Dispose(); });
                Close(frm);
            }
        }
    

        static void Choose(ComboBox box, string item)
        {
            int index = box.Items.IndexOf(item);
            Assert.True(index >= 0, item + " not among " + string.Join(",", box.Items.Cast<object>()));
            box.SelectedIndex = index;
        }

        /// <summary>On the order history, a touch on the paid order's DONE cell shows the Done / Undone
        /// buttons beside it; Done is pressed. Returns the texts of the boxes that came up.</summary>
        static List<string> MarkDone(frmSales frm, Guid orderID)
        {
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvOrderHistory");
            return Answering(null, () =>
            {
                grid.FocusedRowHandle = Array.IndexOf(HistoryRows(frm), orderID);
                grid.FocusedColumn = grid.Columns["Finish"];
                Call(frm, "gvOrderHistory_RowCellClick", grid, null);
                var done = Field<DevExpress.XtraBars.Docking.DockPanel>(frm, "plOrderHistoryDone");
                Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, done.Visibility);
                FindAll<Button>(done.ControlContainer).First(b => b.Text == "Done").PerformClick();
            });
        }

        [Fact]
        public void OrderHistoryFiltersByPaymentAndMarksAPaidOrderDone()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                Guid open = SendTakeout(frm, menu.category, menu.burger);
                Guid paid = SendTakeout(frm, menu.category, menu.soda);
                PayByCash(frm, paid, "2.20");
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvOrderHistory");
                Func<Guid[]> shown = () => Enumerable.Range(0, grid.RowCount).Select(r => ((Invoice)grid.GetRow(r)).OrderID).ToArray();
                List<string> boxes = Answering(null, () => TopButton(frm, "ORDER HISTORY").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Contains(open, shown());
                Assert.Contains(paid, shown());

                boxes = Answering(null, () =>
                {
                    Choose(Field<ComboBox>(frm, "cboOrderTypeFilter"), "TAKEOUT");
                    Choose(Field<ComboBox>(frm, "cboPayOrderHistory"), "Paid");
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.DoesNotContain(open, shown());
                Assert.Contains(paid, shown());

                boxes = MarkDone(frm, paid);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Assert.True(Convert.ToBoolean(Scalar("Select BOption2 From Orders Where OrderID = @p0", SavedOrderOf(menu.soda))));
            Assert.False(Convert.ToBoolean(Scalar("Select BOption2 From Orders Where OrderID = @p0", SavedOrderOf(menu.burger))));
        }
    

        [Fact]
        public void ReprintFromTheOrderHistoryPrintsThePaidReceiptAgain()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                Guid orderID = SendTakeout(frm, menu.category, menu.burger);
                PayByCash(frm, orderID, "20.00");
                PickHistoryRow(frm, orderID);
                long printed = ReceiptLength;
                List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "btnReprintReceiptOH").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                string receipt = ReceiptSince(printed);
                Assert.Contains(menu.burger.Name, receipt);
                Assert.Contains("13.75", receipt);
                Assert.Contains("#" + Scalar("Select OrderNo From Orders Where OrderID = @p0", orderID), receipt);
            }
            finally { Close(frm); }
        }

        [Fact]
        public void VoidPaymentReversesTheCardOnTheTerminalAndReopensTheOrder()
        {
            var menu = SeedMenu();
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", "4111111111111111|TEST CARD");
            frmSales frm = OpenOrderScreen();
            Guid orderID;
            try
            {
                orderID = SendTakeout(frm, menu.category, menu.burger);
                Pay(frm, orderID, "btnCreditcard", "0.00");
                Assert.Equal(13.75m, Convert.ToDecimal(Scalar("Select PaidCard From Orders Where OrderID = @p0", orderID)));
                PickHistoryRow(frm, orderID);
                // VOID PAYMENT asks to confirm; the terminal's void screen runs by itself.
                List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "btnVoidPayment").PerformClick(), f =>
                {
                    if (f is frmCreditVoidNew2) return true;
                    if (!(f is frmMessageYesNoSmall)) return false;
                    f.DialogResult = DialogResult.Yes;
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From CCTransactions Where OrderID = @p0 And Upper(Comment) Like '%VOID%'", orderID)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From PayHistory Where OrderID = @p0 And Void = 0", orderID)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", orderID)));
        }

        [Fact]
        public void CashTipAdjustmentSetsTheTipOfAPaidOrder()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            Guid orderID;
            try
            {
                orderID = SendTakeout(frm, menu.category, menu.burger);
                PayByCash(frm, orderID, "20.00");
                PickHistoryRow(frm, orderID);
                List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "btnTipCash").PerformClick(), f =>
                {
                    if (!(f is dlgChangePrice)) return false;
                    Keys(f, "300");
                    Press(f, "btnOK");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Assert.Equal(3.00m, Convert.ToDecimal(Scalar("Select PaidCashTip From Orders Where OrderID = @p0", orderID)));
        }

        [Fact]
        public void PaymentDetailsListThePaymentsOfTheOrder()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            frmPaymentDetailsOH details = null;
            try
            {
                Guid orderID = SendTakeout(frm, menu.category, menu.burger);
                PayByCash(frm, orderID, "20.00");
                PickHistoryRow(frm, orderID);
                // The designer puts PAYMENT DETAILS on the delivery panel, hidden beside the order
                // history, so its handler is called as a click would.
                Call(frm, "btnPaidDetailOH_Click", Field<SimpleButton>(frm, "btnPaidDetailOH"), EventArgs.Empty);
                details = Application.OpenForms.OfType<frmPaymentDetailsOH>().Single();
                var rows = (DataGridView)details.Controls.Find("gridPayments", true)[0];
                Assert.Equal(1, rows.RowCount);
                Assert.Equal(13.75m, Convert.ToDecimal(rows.Rows[0].Cells["Paid"].Value));
                Assert.Equal(1, Convert.ToInt32(rows.Rows[0].Cells["PayType"].Value));
            }
            finally
            {
                details?.Dispose();
                Close(frm);
            }
        }

        [Fact]
        public void CombineOrdersMovesTheFirstOrdersItemsIntoTheSecond()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            Guid source, target;
            try
            {
                source = SendTakeout(frm, menu.category, menu.burger);
                target = SendTakeout(frm, menu.category, menu.soda);
                List<string> boxes = CombineInOrderHistory(frm, source, target);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Assert.False(Convert.ToBoolean(Scalar("Select Active From Orders Where OrderID = @p0", source)));
            Assert.Equal(14.50m, Convert.ToDecimal(Scalar("Select Amount From Orders Where OrderID = @p0", target)));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0 And Active = 1", target)));
        }

        [Fact]
        public void CombiningAnOrderWithoutItemsLeavesTheTargetOrderAsItWas()
        {
            var menu = SeedMenu();
            frmSales frm = OpenOrderScreen();
            try
            {
                Guid target = SendTakeout(frm, menu.category, menu.burger);
                // An open take-out order of no items, from another station; ORDER REFRESH lists it.
                List<string> boxes = CombineInOrderHistory(frm, SeedOrder(2, 0m), target);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Order_Details Where OrderID = @p0 And Active = 1", target)));
                Assert.Equal(12.50m, Convert.ToDecimal(Scalar("Select Amount From Orders Where OrderID = @p0", target)));
            }
            finally { Close(frm); }
        }

        /// <summary>ORDER HISTORY, ORDER REFRESH, Combine Orders: a touch on the source order's row, then on the
        /// target's, COMBINE and Yes; Cancel when nothing was combined and the dialog stays open.</summary>
        static List<string> CombineInOrderHistory(frmSales frm, Guid source, Guid target)
        {
            return Answering(null, () =>
            {
                TopButton(frm, "ORDER HISTORY").PerformClick();
                Field<SimpleButton>(frm, "btnRefresh").PerformClick();
                Field<SimpleButton>(frm, "btnCombineOrders_OH").PerformClick();
            }, f =>
            {
                if (f is XtraMessageBoxForm && string.Join(" ", FindAll<Control>(f).Select(c => c.Text)).Contains("combine orders"))
                {
                    f.DialogResult = DialogResult.Yes;
                    return true;
                }
                if (!(f is frmCombineOrders)) return false;
                Later(f, () =>
                {
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvOrderHistory");
                    foreach (Guid id in new[] { source, target })
                    {
                        int row = Enumerable.Range(0, grid.RowCount).First(r => ((Invoice)grid.GetRow(r)).OrderID == id);
                        var bounds = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)grid.GetViewInfo()).RowsInfo.First(r => r.RowHandle == row).Bounds;
                        Call(f, "gvOrderHistory_MouseDown", grid, new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0));
                    }
                    Press(f, "btnCombine");
                    if (f.DialogResult == DialogResult.None) Press(f, "btnCancel");
                });
                return true;
            });
        }
    

        /// <summary>An open take-out order saved through the invoice model, as another station (or an
        /// online-order import, by its station number) saves one behind the screen's back.</summary>
        static Guid SeedOrder(int stationID, decimal amount)
        {
            var inv = new Invoice { OrderID = Guid.NewGuid(), OrderNo = 9000 + new System.Random().Next(999), OrderType = 2, Status = 1, StationID = stationID, Amount = amount, Total = amount,
                OrderDate = DateTime.Now, CreateDate = DateTime.Now, OrderEmp = Global.pos.employeeList[0].ID, CreateEmp = Global.pos.employeeList[0].ID, Memos = "", Active = true };
            inv.PaidDate = inv.ModifiedDate = inv.OrderHoldDate = inv.OrderCancelDate = inv.VoidPaidDate = inv.RefundDate = inv.TimerStartTime = inv.TimerEndTime = new DateTime(2000, 1, 1);
            inv.OrderReportDate = inv.CreateDate;
            inv.DiscountName = inv.TaxExemptName = inv.TaxExemptCode = inv.VoidPaidReason = inv.RefundReason = inv.TimerSetPeriod = inv.TimerNotifyPhoneNo = inv.SOption1 = inv.SOption2 = inv.SOption3 = inv.SOption4 = inv.SOption5 = "";
            Assert.Equal("0", inv.saveInvoiceToDB(0, true, false, -1, false));
            return inv.OrderID;
        }

        static Guid[] HistoryRows(frmSales frm)
        {
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvOrderHistory");
            return Enumerable.Range(0, grid.RowCount).Select(r => ((Invoice)grid.GetRow(r)).OrderID).ToArray();
        }

        [Fact]
        public void OnlineOrderCountersCountNewImportsAndOpenThemInTheHistory()
        {
            var menu = SeedMenu();
            // Online ordering on, as the utility screen saves it (the order screen reads the store's settings).
            string online = Convert.ToString(Scalar("Select Value From zSetting Where Description = 'UseOnlineOrder'"));
            Scalar("Update zSetting Set Value = '1' Where Description = 'UseOnlineOrder'");
            frmSales frm = OpenOrderScreen();
            try
            {
                Guid inStore = SendTakeout(frm, menu.category, menu.burger);
                List<string> boxes = Answering(null, () => TopButton(frm, "ORDER HISTORY").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                int before = Convert.ToInt32(Field<Control>(frm, "lCountDoor").Text);
                // A DoorDash order (station 9999997) comes in on the polling station; this
                // station's scheduler counts it on its next round.
                Guid doorDash = SeedOrder(9999997, 21.00m);
                boxes = Answering(null, () => Call(frm, "schedulerTimer_Tick", null, EventArgs.Empty));
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(before + 1, Convert.ToInt32(Field<Control>(frm, "lCountDoor").Text));

                // A touch on a counter lists the online orders in the order history.
                boxes = Answering(null, () => Touch(Field<Control>(frm, "lCountDoor")));
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal("ONLINE ORDERS - ALL", Field<ComboBox>(frm, "cboOrderTypeFilter").Text);
                Assert.Contains(doorDash, HistoryRows(frm));
                Assert.DoesNotContain(inStore, HistoryRows(frm));
            }
            finally
            {
                Scalar("Update zSetting Set Value = @p0 Where Description = 'UseOnlineOrder'", online);
                Store.UseOnlineOrder = online;
                Close(frm);
            }
        }

        [Fact]
        public void OrderRefreshShowsOrdersOtherStationsTookMeanwhile()
        {
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () => TopButton(frm, "ORDER HISTORY").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Guid other = SeedOrder(2, 9.00m);
                Assert.DoesNotContain(other, HistoryRows(frm));
                boxes = Answering(null, () => Field<SimpleButton>(frm, "btnRefresh").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Contains(other, HistoryRows(frm));
            }
            finally { Close(frm); }
        }
    

        /// <summary>
        /// The ready text goes out through Twilio, a fixed outside host that can't be reached
        /// here; what runs before it is followed: Done on a paid order whose guest left a phone
        /// number hands the text to Twilio (the call fails as without a network and says so), and
        /// the order is marked done all the same.
        /// </summary>
        [Fact]
        public void DoneHandsTheReadyTextForTheGuestsPhoneToTwilio()
        {
            var menu = SeedMenu();
            string before = Store.AskNameOnTakingOutBefore, registration = Store.CustomerRegistration, notify = Store.SMS_SendTextNotify;
            frmSales frm = OpenOrderScreen();
            Guid orderID;
            try
            {
                Store.AskNameOnTakingOutBefore = "1";
                Store.CustomerRegistration = "0";
                orderID = SendTakeoutFor(frm, menu.category, menu.burger, f =>
                {
                    ((frmCustomerSearch)f).CustomerName = "Lin";
                    ((frmCustomerSearch)f).PhoneNo = "5557654321";
                });
                PayByCash(frm, orderID, "20.00");
                Store.SMS_SendTextNotify = "1";
                List<string> boxes = Answering(null, () => TopButton(frm, "ORDER HISTORY").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                boxes = MarkDone(frm, orderID);
                Assert.True(boxes.Count == 1 && boxes[0].Contains("Twilio"), string.Join("\n", boxes));
            }
            finally
            {
                Store.AskNameOnTakingOutBefore = before;
                Store.CustomerRegistration = registration;
                Store.SMS_SendTextNotify = notify;
                Close(frm);
            }
            Assert.True(Convert.ToBoolean(Scalar("Select BOption2 From Orders Where OrderID = @p0", orderID)));
        }
    

        [Fact]
        public void AVoidedPaymentIsPushedToTheCloudAtOnce()
        {
            var menu = SeedMenu();
            var before = (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode);
            frmSales frm = OpenOrderScreen();
            Guid orderID;
            try
            {
                (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode) = ("127.0.0.1", "pos", "pos", "7167");
                orderID = SendTakeout(frm, menu.category, menu.burger);
                PayByCash(frm, orderID, "20.00");
                PickHistoryRow(frm, orderID);
                List<string> boxes = Answering(null, () => Field<SimpleButton>(frm, "btnVoidPayment").PerformClick(), Yes);
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // The pay-history push runs on the screen's background worker.
                WaitUntil(() => Convert.ToInt32(Cloud("Select Count(*) From PayHistory Where StoreCode = 7167 And Order_ID = @p0 And Status = 99", orderID.ToString())) > 0, 10000);
            }
            finally
            {
                (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode) = before;
                Close(frm);
            }
            // The payment went up when it was taken; the void goes up as its negative, status 99.
            Assert.Equal(-13.75m, Convert.ToDecimal(Cloud("Select Paid From PayHistory Where StoreCode = 7167 And Order_ID = @p0 And Status = 99", orderID.ToString())));
            Assert.Equal(0m, Convert.ToDecimal(Cloud("Select Sum(Paid) From PayHistory Where StoreCode = 7167 And Order_ID = @p0", orderID.ToString())));
        }
    

        /// <summary>At the store's auto-batch time the screen's scheduler leaves for the main menu
        /// (where the batch runs) and stops its own timers.</summary>
        [Fact]
        public void AtTheAutoBatchTimeTheSchedulerReturnsToTheMainMenu()
        {
            var batch = (Store.AutoBatchTime, Store.BatchedDate);
            frmSales frm = OpenOrderScreen();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            try
            {
                List<string> boxes = Answering(null, () => TopButton(frm, "TAKEOUT").PerformClick());
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                // Not yet batched today; the batch time is two minutes away (the window opens five minutes before).
                Store.BatchedDate = DateTime.Today.AddDays(-1).ToShortDateString();
                Store.AutoBatchTime = DateTime.Now.AddMinutes(2).ToString("h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                boxes = Answering(null, () => Call(frm, "schedulerTimer_Tick", null, EventArgs.Empty));
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.False(frm.Visible);
                Assert.False(Field<System.Windows.Forms.Timer>(frm, "schedulerTimer").Enabled);
                Assert.Single(Application.OpenForms.OfType<frmMainNew>().Where(f => !before.Contains(f) && f.Visible));
            }
            finally
            {
                (Store.AutoBatchTime, Store.BatchedDate) = batch;
                foreach (frmMainNew main in Application.OpenForms.OfType<frmMainNew>().Where(f => !before.Contains(f)).ToList())
                    Answering(null, () => { main.Hide(); main.Dispose(); });
                Close(frm);
            }
        }
    

        /// <summary>At the store's sync time, not yet synced today, the screen's one-minute timer
        /// sends the day's paid orders to the cloud database (through the main menu's sync, as the
        /// main menu stays open behind the screen) and records the day as synced.</summary>
        [Fact]
        public void AtTheSyncTimeTheOneMinuteTimerSendsTheDaysOrdersToTheCloud()
        {
            Guid orderID = Guid.NewGuid();
            Scalar("Insert Into Orders (OrderID, OrderNo, Status, Active, Amount, Tax, Total, PaidCash, OrderDate, PaidDate, StationID, OrderEmp, Memos) Values (@p0, @p1, 2, 'true', 31.25, 0, 31.25, 31.25, @p2, @p2, 1, 0, '')",
                orderID, new System.Random().Next(50000, 59999), DateTime.Now.AddMinutes(-5));
            string store = new System.Random().Next(500000, 599999).ToString();
            var before = (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode, Store.SyncTime, Store.SyncedDate, StationSetting.ServerFlag);
            // The main menu is shown first, as the program shows it; its own timers are stopped
            // (this test works the order screen's).
            var main = new frmMainNew();
            main.Show();
            Application.DoEvents();
            foreach (var t in typeof(frmMainNew).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(x => x.FieldType == typeof(System.Windows.Forms.Timer)))
                ((System.Windows.Forms.Timer)t.GetValue(main))?.Stop();
            Answering(null, () => Call(main, "btnOrder_Click", main, EventArgs.Empty));
            frmSales frm = Application.OpenForms.OfType<frmSales>().Last();
            Assert.False(main.Visible);
            try
            {
                (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode) = ("127.0.0.1", "pos", "pos", store);
                Store.SyncTime = DateTime.Now.ToString("h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                Store.SyncedDate = DateTime.Today.AddDays(-1).ToShortDateString();
                StationSetting.ServerFlag = true;
                List<string> boxes = Answering(null, () =>
                {
                    Call(frm, "timer_1Min_Tick", null, EventArgs.Empty);
                    WaitUntil(() => !Field<BackgroundWorker>(frm, "cloudBackGroundWorker").IsBusy && !Field<BackgroundWorker>(frm, "breakMessageWorker").IsBusy, 60000);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                Assert.Equal(DateTime.Today.ToShortDateString(), Store.SyncedDate);
            }
            finally
            {
                (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode, Store.SyncTime, Store.SyncedDate, StationSetting.ServerFlag) = before;
                Close(frm);
                Answering(null, () => main.Dispose());
            }
            Assert.Equal(31.25m, Convert.ToDecimal(Cloud("Select Amount From Orders Where StoreCode = @p0 And Order_ID = @p1", store, orderID.ToString())));
            Scalar("Delete From Orders Where OrderID = @p0", orderID);
        }
    

        [Fact]
        public void AnOverdueKaraokeRoomIsShownRedAndBlinks()
        {
            var menu = SeedMenu();
            // A karaoke room billed by the hour whose reserved minutes are asked when it is ordered.
            var room = new ServiceItem
            {
                CategoryID = menu.category, Category_Name = "", Name = "Room " + menu.burger.Name.Split(' ').Last(), NameOther = "", NameOther2 = "", NamePrinter = "", NameKitchen = "", NameButton = "",
                ButtonColor = "#F1F2F2", Price = 20m, PriceTakeout = 20m, PriceQuick = 20m, Tax1Rule = "%", Tax2Rule = "%", Tax3Rule = "%", Active = true, DispOrder = 3, CreateDate = DateTime.Now,
                Karaoke = true, K_AskReservedHours = true, K_UnitPrice = 20m, K_Option2 = 6
            };
            room.ID = room.saveMenuToDB(0);
            Assert.True(room.ID > 0, "item not saved: " + room.ErrorMessage);
            Global.pos.refreshMenu();
            var t = SeedTable();
            frmSales frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    OpenTable(frm, t);
                    Order(frm, menu.category, room);
                    Field<SimpleButton>(frm, "btnSaleOk").PerformClick();
                }, f =>
                {
                    if (!(f is dlgChangeQty)) return false;
                    Keys(f, "30");
                    Press(f, "btnOK");
                    return true;
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally { Close(frm); }
            Guid orderID = SavedOrderOf(room);
            Assert.Equal("30", Convert.ToString(Scalar("Select TimerSetPeriod From Orders Where OrderID = @p0", orderID)));
            // 45 minutes later the 30 reserved minutes are over.
            Scalar("Update Orders Set CreateDate = @p1 Where OrderID = @p0", orderID, DateTime.Now.AddMinutes(-45));
            frm = OpenOrderScreen();
            try
            {
                List<string> boxes = Answering(null, () =>
                {
                    TopButton(frm, "DINING").PerformClick();
                    Field<List<SimpleButton>>(frm, "tableGroupButtons").First(b => b.ToolTip == t.group.ToString()).PerformClick();
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                SimpleButton button = Field<List<SimpleButton>>(frm, "tableButtons").First(b => b.ToolTip == t.table.ToString());
                Assert.Equal(System.Drawing.Color.Red, button.Appearance.BackColor);
                var blink = Field<System.Windows.Forms.Timer>(frm, "tableBlinkingTimer");
                Assert.True(blink.Enabled);
                Call(frm, "tableBlinkingTimer_Tick", blink, EventArgs.Empty);
                Assert.Equal(System.Drawing.Color.White, button.Appearance.BackColor);
                Call(frm, "tableBlinkingTimer_Tick", blink, EventArgs.Empty);
                Assert.Equal(System.Drawing.Color.Red, button.Appearance.BackColor);
            }
            finally { Close(frm); }
        }
    }
}
