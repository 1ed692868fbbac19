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

        /// <summary>An employee row saved through the employee model; frmPassword finds it by PIN.</summary>
        static string SeedEmployee(bool voidItem)
        {
            string pin = new System.Random().Next(100000, 999999).ToString();
            var emp = new Employee
            {
                FirstName = "Order", LastName = voidItem ? "Manager" : "Cashier", Password = pin, RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                CreateDate = DateTime.Now, Active = true, PayDay = 5, Level_AbleToVoidItem = voidItem, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1)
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
    }
}
