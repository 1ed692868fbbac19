using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.Report;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// The report screen (frmReport): opened as frmMainNew's Report button opens it
    /// after the PIN check, a group and a report button pressed, the dates picked with frmCalendar,
    /// and the figures checked against orders the test saved through the program's models. Each
    /// test works on a day of its own in the past, so other tests' orders of today don't count.
    /// </summary>
    public partial class ReportTests
    {
        public ReportTests()
        {
            TestProgram.Ensure();
        }

        private static Employee manager;

        /// <summary>The employee the tests log in with: saved as the back office saves it, with the report level.</summary>
        private static Employee Manager
        {
            get
            {
                if (manager != null) return manager;
                var emp = new Employee { FirstName = "Rita", LastName = "Ramos", Password = "95011", RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                    CreateDate = DateTime.Now, Active = true, PayDay = 5, Level_AbleTGetInReport = true, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1) };
                emp.ID = emp.addEmployeeToDB();
                Assert.True(emp.ID > 0, "employee not saved");
                return manager = emp;
            }
        }

        // ---------- the way in: frmMainNew -> PIN -> frmReport -> group -> report button ----------

        /// <summary>frmReport as frmMainNew opens it once the PIN of an employee with the report level was entered.</summary>
        private static frmReport OpenMenu(Employee emp)
        {
            Global.pos.employeeList.RemoveAll(x => x.ID == emp.ID);
            Global.pos.employeeList.Add(emp);
            Global.SuperPassword = emp.Password;
            Global.loginEmployee = emp;
            Global.EmployeeBackOfficeLogged = emp.ID;
            var menu = new frmReport();
            // Shown looks for the background images and reports their absence in a box.
            ClosingModals(() => { menu.Show(); Application.DoEvents(); });
            return menu;
        }

        private static SimpleButton Button(frmReport menu, string prefix, string caption) =>
            Enumerable.Range(1, 12).Select(i => menu.GetType().GetField(prefix + i, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                .Where(f => f != null).Select(f => (SimpleButton)f.GetValue(menu)).First(b => b.Text == caption);

        /// <summary>Presses the group and the report button (its Click handler, Detail_Click); returns the form it opened, the texts of the boxes its opening showed in boxes.</summary>
        private static Form Open(string group, string caption, List<string> boxes = null)
        {
            frmReport menu = OpenMenu(Manager);
            Button(menu, "bGroup", group).PerformClick();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> shown = ClosingModals(() => Call(menu, "Detail_Click", Button(menu, "bDetail", caption), EventArgs.Empty));
            boxes?.AddRange(shown);
            Form report = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
            report.FormClosed += (s, e) => menu.Dispose();
            foreach (Control c in report.Controls)
                Assert.True(report.ClientRectangle.Contains(c.Bounds), c.Name + " " + c.Bounds + " lies outside " + report.Text + " " + report.ClientRectangle);
            return report;
        }

        private static void Close(Form report)
        {
            report.Close();
            report.Dispose();
        }

        /// <summary>Presses the date button and picks the day in frmCalendar as the user clicks it.</summary>
        private static void PickDate(Form report, string button, DateTime day)
        {
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    frmCalendar cal = Application.OpenForms.OfType<frmCalendar>().FirstOrDefault(f => f.Visible);
                    if (cal == null) return;
                    t.Stop();
                    var nav = Field<DevExpress.XtraScheduler.DateNavigator>(cal, "dnDate");
                    nav.DateTime = day;
                    Point at = Point.Empty;
                    for (int y = 0; y < nav.Height && at.IsEmpty; y += 2)
                        for (int x = 0; x < nav.Width; x += 2)
                        {
                            var h = nav.HitTest(x, y);
                            if (h.HitArea == MonthCalendar.HitArea.Date && h.Time.Date == day.Date) { at = new Point(x, y); break; }
                        }
                    var args = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
                    Call(nav, "OnMouseMove", args);
                    Call(nav, "OnMouseDown", args);
                    Call(nav, "OnMouseUp", args);
                };
                t.Start();
                ((Button)report.Controls.Find(button, true)[0]).PerformClick();
            }
            Assert.Equal(day.ToShortDateString(), report.Controls.Find(button.Replace("btn", "txt"), true)[0].Text);
        }

        private static void PickRange(Form report, DateTime from, DateTime to)
        {
            PickDate(report, "btnFrom", from);
            PickDate(report, "btnTo", to);
            // The reports written for frmReport search when asked; the others search on each date change.
            Control[] search = report.Controls.Find("btnSearch", true);
            if (search.Length > 0) Assert.Empty(ClosingModals(() => ((Button)search[0]).PerformClick()));
        }

        // ---------- rows the program saves ----------

        /// <summary>A menu item in a category of its own.</summary>
        private static int NewMenu(string category, string name, decimal price)
        {
            int cat = Convert.ToInt32(Scalar("insert into Menu_Category (Name, DispOrder, Active) values (@p0, 1, 1); select cast(SCOPE_IDENTITY() as int)", category));
            return Convert.ToInt32(Scalar("insert into Menu (CategoryID, Category_Name, Name, NameKitchen, NameOther, Active, Price, Inventory) values (@p0, @p1, @p2, @p2, '', 1, @p3, 0); select cast(SCOPE_IDENTITY() as int)", cat, category, name, price));
        }

        /// <summary>A line of an order: quantity × price, with its tax.</summary>
        private static InvoiceItem Line(int menuID, string name, int qty, decimal price, decimal tax = 0) =>
            new InvoiceItem { MenuID = menuID, Name = name, Quantity = qty, Quantity2 = qty, Price = price, Subtotal = qty * price, Tax = tax, CreateEmp = Manager.ID };

        private static Invoice PaidOrder(DateTime paid, decimal cash, decimal card, decimal tax, params InvoiceItem[] items) => PaidOrder(null, paid, cash, card, tax, items);

        /// <summary>An order paid at the given time, saved as the payment screen saves it, with its lines; set changes it before the save.</summary>
        private static Invoice PaidOrder(Action<Invoice> set, DateTime paid, decimal cash, decimal card, decimal tax, params InvoiceItem[] items)
        {
            decimal amount = items.Sum(x => x.Subtotal);
            var invoice = new Invoice { OrderID = Guid.NewGuid(), OrderDate = paid.AddMinutes(-20), CreateDate = paid.AddMinutes(-20), PaidDate = paid,
                OrderType = 2, Status = 2, Active = true, Amount = amount, Tax = tax, Tax1 = tax, Total = amount + tax, PaidCash = cash, PaidCard = card,
                PaidMethod = card > 0 ? "Card" : "Cash", OrderEmp = Manager.ID, CreateEmp = Manager.ID, Seats = 1,
                StationID = Convert.ToInt32(StationSetting.StationNo), PaidStationID = Convert.ToInt32(StationSetting.StationNo) };
            DateTime none = new DateTime(2000, 1, 1);
            invoice.ModifiedDate = invoice.OrderCancelDate = invoice.OrderHoldDate = none;
            invoice.VoidPaidDate = invoice.RefundDate = invoice.TimerStartTime = invoice.TimerEndTime = none;
            invoice.OrderReportDate = invoice.CreateDate;
            invoice.DiscountName = invoice.TaxExemptName = invoice.TaxExemptCode = invoice.TaxExemptNo = invoice.VIPCardNo = invoice.Memos = "";
            invoice.VoidPaidReason = invoice.RefundReason = invoice.TimerSetPeriod = invoice.TimerNotifyPhoneNo = "";
            invoice.SOption1 = invoice.SOption2 = invoice.SOption3 = invoice.SOption4 = invoice.SOption5 = "";
            set?.Invoke(invoice);
            Assert.Equal("0", invoice.saveInvoiceToDB(0));
            foreach (InvoiceItem item in items)
            {
                item.DetailsID = Guid.NewGuid();
                item.OrderID = invoice.OrderID;
                item.CreateDate = invoice.CreateDate;
                item.Active = true;
                Assert.Equal("0", item.saveInvoiceItemsToDB(0));
            }
            return invoice;
        }

        private static DataGridView Grid(Form report) => (DataGridView)report.Controls.Find("grid", true)[0];

        private static DataRow[] Rows(Form report) => ((DataTable)Grid(report).DataSource).Rows.Cast<DataRow>().ToArray();

        private static DataRow Row(Form report, string column, object value) =>
            Rows(report).Single(r => Equals(Convert.ToString(r[column]), Convert.ToString(value)));

        private static string[] Columns(Form report) => ((DataTable)Grid(report).DataSource).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

        /// <summary>A sent line deleted on the order screen: the screen's next save of the order leaves it inactive, not void.</summary>
        private static void Deleted(InvoiceItem line) => Scalar("Update Order_Details Set Active = 0 Where DetailsID = @p0", line.DetailsID);

        private static void Print(Form report) => ((Button)report.Controls.Find("btnPrint", true)[0]).PerformClick();

        /// <summary>The cells of what the report's Excel button saves.</summary>
        private static Dictionary<string, string> Excel(Form report)
        {
            string xlsx = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Assert.Empty(SaveAs(xlsx, () => ((Button)report.Controls.Find("btnExcel", true)[0]).PerformClick()));
            Dictionary<string, string> cells = Cells(xlsx);
            File.Delete(xlsx);
            return cells;
        }

        // ---------- frmSalesReport(n) ----------

        [Fact]
        public void SalesSummary_AddsThePaidOrdersOfTheDayPrintsAndExportsThem()
        {
            DateTime day = new DateTime(2019, 4, 1);
            int menu = NewMenu("Summary cat", "Bulgogi", 12.50m);
            int dumpling = NewMenu("Summary cat", "Mandu 0401", 7.00m), side = NewMenu("Summary side", "Kimchi 0401", 3.00m);
            PaidOrder(day.AddHours(12), 13.50m, 0, 1.00m, Line(menu, "Bulgogi", 1, 12.50m));
            PaidOrder(day.AddHours(19), 0, 27.00m, 2.00m, Line(menu, "Bulgogi", 2, 12.50m));
            // 10% off 14.00 with the payment screen's Discount button, kept in DiscRate and DiscRateAmt.
            PaidOrder(o => { o.DiscRate = 10; o.DiscRateAmt = 1.40m; o.Total = 12.60m; }, day.AddHours(13), 12.60m, 0, 0, Line(dumpling, "Mandu 0401", 2, 7.00m));
            // The kimchi of this order refunded: the bulgogi stays sold.
            Refund(PaidOrder(day.AddHours(14), 16.74m, 0, 1.24m, Line(menu, "Bulgogi", 1, 12.50m, 1.00m), Line(side, "Kimchi 0401", 1, 3.00m, 0.24m)), "Kimchi 0401");
            PaidOrder(o => o.Status = 99, day.AddHours(15), 13.50m, 0, 1.00m, Line(menu, "Bulgogi", 1, 12.50m));   // voided
            PaidOrder(day.AddDays(1).AddHours(1), 13.50m, 0, 1.00m, Line(menu, "Bulgogi", 1, 12.50m));   // the next day
            Form report = Open("Sales/Inventory", "Sales Summary");
            try
            {
                PickRange(report, day, day);
                DataRow r = ((DataTable)Grid(report).DataSource).Rows[0];
                Assert.Equal(4, Convert.ToInt32(r["Orders"]));
                Assert.Equal(64.00m, Convert.ToDecimal(r["Sales"]));
                Assert.Equal(1.40m, Convert.ToDecimal(r["Discount"]));
                Assert.Equal(4.00m, Convert.ToDecimal(r["Tax"]));
                Assert.Equal(66.60m, Convert.ToDecimal(r["Total"]));
                Assert.Equal(42.84m, Convert.ToDecimal(r["Cash"]));
                Assert.Equal(27.00m, Convert.ToDecimal(r["Card"]));

                string printed = Printed(() => Print(report));
                Assert.Contains("Sales Summary", printed);
                Assert.Contains(" Discount : 1.40", printed);
                Assert.Contains(" Sales : 64.00", printed);
                Dictionary<string, string> cells = Excel(report);
                Assert.Equal("Discount", cells["C1"]);
                Assert.Equal(1.40m, decimal.Parse(cells["C2"]));
                Assert.Equal(4.00m, decimal.Parse(cells["D2"]));
            }
            finally { Close(report); }
        }

        // A day's summary keeps its tax and tips after the summary of a day paid by a pay type
        // kept out of the other payments (PaymentType slot 6, Ext2 "-1").
        [Fact]
        public void SalesSummaryReport_AfterADayOfAnExcludedPayTypeKeepsTheNextDaysTax()
        {
            DateTime dayA = new DateTime(2018, 6, 11), dayB = dayA.AddDays(1);
            string name = "House " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var d = new CDictionary { GroupName = "PaymentType", Kind = "", Code = "", Name = name, Name2 = "", Name3 = "", DisplayOrder = 6, Ext1 = "", Ext2 = "-1", Active = true };
            Assert.True(d.SaveDictionary(d) && d.ErrorMessage == null, d.ErrorMessage);
            try
            {
                new CDictionary().GetDictionaryInfo(Global.pos.dictionaryList);
                int menu = NewMenu("House cat 0611", "Bossam", 10.00m);
                PaidOrder(o => { o.PaidOther1 = 21.60m; o.PaidOther1Tip = 3.00m; o.PaidMethod = name; }, dayA.AddHours(12), 0, 0, 1.60m, Line(menu, "Bossam", 2, 10.00m, 1.60m));
                PaidOrder(dayB.AddHours(12), 10.80m, 0, 0.80m, Line(menu, "Bossam", 1, 10.00m, 0.80m));
                DevExpress.XtraReports.UI.XtraReport report = null;
                foreach (DateTime day in new[] { dayA, dayB })
                {
                    Util.TxtFromText = Util.TxtToText = day.ToShortDateString();
                    Assert.Empty(ClosingModals(() => report = Util.createSalesTotalSelfOnlineFromDB()));
                }
                Assert.Equal(0.80m.ToString("C"), report.Parameters["taxA"].Value);
                Assert.Equal(0m.ToString("C"), report.Parameters["otherT"].Value);
            }
            finally
            {
                Scalar("Delete From Dictionary Where GroupName = 'PaymentType' And Name = @p0", name);
                new CDictionary().GetDictionaryInfo(Global.pos.dictionaryList);
            }
        }

        // With self-order on, a kiosk order imported unpaid (station 8888888, no SelfOrderPaid) and paid at
        // the counter is summed on the kiosk line only: the in-store amount collected is the in-store order's.
        [Fact]
        public void SalesSummaryReport_KioskOrderPaidAtTheCounterLeavesTheInStoreAmountCollectedAlone()
        {
            DateTime day = new DateTime(2017, 6, 13);
            int menu = NewMenu("Kiosk cat 0613", "Bibimbap", 8.00m);
            PaidOrder(o => { o.StationID = 8888888; o.OrderType = 21; }, day.AddHours(12), 8.64m, 0, 0.64m, Line(menu, "Bibimbap", 1, 8.00m, 0.64m));
            PaidOrder(day.AddHours(13), 10.80m, 0, 0.80m, Line(menu, "Bibimbap", 1, 10.00m, 0.80m));
            string useSelfOrder = Store.UseSelfOrder;
            Store.UseSelfOrder = "1";
            try
            {
                Util.TxtFromText = Util.TxtToText = day.ToShortDateString();
                DevExpress.XtraReports.UI.XtraReport report = null;
                Assert.Empty(ClosingModals(() => report = Util.createSalesTotalSelfOnlineFromDB()));
                Assert.Equal(8.64m.ToString("C"), report.Parameters["selfGrossSalesA"].Value);
                Assert.Equal(10.80m.ToString("C", Util.minusFormat), report.Parameters["amtCollectA"].Value);
            }
            finally
            {
                Store.UseSelfOrder = useSelfOrder;
            }
        }

        [Fact]
        public void SalesByItem_SumsEachItemOfTheDayUnderItsName()
        {
            DateTime day = new DateTime(2019, 4, 2);
            int menu = NewMenu("Item cat", "Japchae", 9.00m);
            var voided = Line(menu, "Japchae", 5, 9.00m);
            voided.IsVoid = true;
            PaidOrder(day.AddHours(11), 19.44m, 0, 1.44m, Line(menu, "Japchae", 2, 9.00m, 1.44m), voided);
            PaidOrder(day.AddHours(18), 0, 9.72m, 0.72m, Line(menu, "Japchae", 1, 9.00m, 0.72m));
            Form report = Open("Sales/Inventory", "Sales By Item");
            try
            {
                PickRange(report, day, day);
                Assert.Equal(new[] { "Item", "Qty", "Amount", "Tax" }, Columns(report));
                DataRow item = Row(report, "Item", "Japchae");
                Assert.Equal(27.00m, Convert.ToDecimal(item["Amount"]));
                Assert.Equal(3, Convert.ToInt32(item["Qty"]));
                Assert.Equal(2.16m, Convert.ToDecimal(item["Tax"]));
                Assert.Contains(" Item : Japchae\n Qty : 3\n Amount : 27.00", Printed(() => Print(report)));
            }
            finally { Close(report); }
        }

        [Fact]
        public void SalesByItemWithModifier_AddsTheModifierSales()
        {
            DateTime day = new DateTime(2019, 4, 3);
            int menu = NewMenu("Modifier cat", "Ramen", 11.00m);
            int egg = Convert.ToInt32(Scalar("insert into Menu_Modifier (MenuID, Name, Price, Active) values (@p0, 'Extra egg 0403', 1.50, 1); select cast(SCOPE_IDENTITY() as int)", menu));
            var line = Line(menu, "Ramen", 2, 11.00m);
            line.Modifiers = new List<InvoiceItemModifier> { new InvoiceItemModifier { MenuModifierID = egg, Description = "Extra egg 0403", Quantity = "2", Quantity2 = 2, Price = 1.50m, IsActive = true } };
            PaidOrder(day.AddHours(12), 25.00m, 0, 0, line);
            Form report = Open("Sales/Inventory", "Sales By Item with modifier");
            try
            {
                PickRange(report, day, day);
                Assert.Equal(new[] { "Item", "Modifier", "Qty", "Amount", "Tax" }, Columns(report));
                Assert.Equal(22.00m, Convert.ToDecimal(Row(report, "Modifier", "")["Amount"]));
                DataRow modifier = Row(report, "Modifier", "Extra egg 0403");
                Assert.Equal("Ramen", modifier["Item"]);
                Assert.Equal(3.00m, Convert.ToDecimal(modifier["Amount"]));
                Assert.Equal(2, Convert.ToInt32(modifier["Qty"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void SalesByCategoryGroup_SumsTheCategory()
        {
            DateTime day = new DateTime(2019, 4, 4);
            int soup = NewMenu("Soups 0404", "Miso", 4.00m);
            int rice = NewMenu("Rice 0404", "Bibimbap", 13.00m);
            var deleted = Line(soup, "Miso", 2, 4.00m);
            PaidOrder(day.AddHours(13), 21.00m, 0, 0, Line(soup, "Miso", 2, 4.00m), Line(rice, "Bibimbap", 1, 13.00m), deleted);
            Deleted(deleted);
            Refund(PaidOrder(day.AddHours(14), 17.00m, 0, 0, Line(soup, "Miso", 1, 4.00m), Line(rice, "Bibimbap 0404", 1, 13.00m)), "Bibimbap 0404");
            Form report = Open("Sales/Inventory", "Sales By Category Group");
            try
            {
                PickRange(report, day, day);
                Assert.Equal(12.00m, Convert.ToDecimal(Row(report, "Category", "Soups 0404")["Sales"]));
                Assert.Equal(3, Convert.ToInt32(Row(report, "Category", "Soups 0404")["Qty"]));
                Assert.Equal(13.00m, Convert.ToDecimal(Row(report, "Category", "Rice 0404")["Sales"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void SalesItemByPlatform_SumsTheItemOverTheDays()
        {
            DateTime day = new DateTime(2019, 4, 5);
            int menu = NewMenu("Platform cat", "Tteokbokki", 7.50m);
            PaidOrder(day.AddHours(12), 15.00m, 0, 0, Line(menu, "Tteokbokki", 2, 7.50m));
            PaidOrder(day.AddDays(1).AddHours(12), 7.50m, 0, 0, Line(menu, "Tteokbokki", 1, 7.50m));
            PaidOrder(o => o.StationID = 9999997, day.AddHours(19), 8.10m, 0, 0.60m, Line(menu, "Tteokbokki", 1, 7.50m, 0.60m));   // a DoorDash order
            PaidOrder(day.AddDays(2).AddHours(12), 7.50m, 0, 0, Line(menu, "Tteokbokki", 1, 7.50m));   // after the range
            Form report = Open("Sales/Inventory", "Sales Item By Platform");
            try
            {
                PickRange(report, day, day.AddDays(1));
                Assert.Equal(new[] { "Platform", "Item", "Qty", "Amount", "Tax" }, Columns(report));
                DataRow[] rows = Rows(report).Where(r => Convert.ToString(r["Item"]) == "Tteokbokki").ToArray();
                Assert.Equal(new[] { "POS|3|22.50", "DoorDash|1|7.50" }, rows.Select(r => r["Platform"] + "|" + r["Qty"] + "|" + Convert.ToDecimal(r["Amount"]).ToString("0.00")).ToArray());
                Assert.Equal(0.60m, Convert.ToDecimal(rows[1]["Tax"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void SalesByCategoryGraph_DrawsABarPerCategory()
        {
            DateTime day = new DateTime(2019, 4, 6);
            int menu = NewMenu("Grill 0406", "Galbi", 24.00m);
            var deleted = Line(menu, "Galbi", 2, 24.00m);
            PaidOrder(day.AddHours(20), 48.00m, 0, 0, Line(menu, "Galbi", 2, 24.00m), deleted);
            Deleted(deleted);
            Refund(PaidOrder(day.AddHours(21), 48.00m, 0, 0, Line(menu, "Galbi", 1, 24.00m), Line(menu, "Galbi 0406", 1, 24.00m)), "Galbi 0406");
            Refund(PaidOrder(day.AddHours(21), 24.00m, 0, 0, Line(menu, "Galbi", 1, 24.00m)), "Galbi");   // refunded whole
            // Sold: the two of the first order and the one kept of the second.
            Form report = Open("Sales/Inventory", "Sales By Category(Graph)");
            try
            {
                PickRange(report, day, day);
                Assert.Equal(72.00m, Convert.ToDecimal(Row(report, "Category", "Grill 0406")["Sales"]));
                var bar = Field<DevExpress.XtraCharts.ChartControl>(report, "chart").Series[0].Points.Single(p => Equals(p.Argument, "Grill 0406"));
                Assert.Equal(72.0, bar.Values[0]);
            }
            finally { Close(report); }
        }

        [Fact]
        public void SalesByItemGraph_DrawsABarPerItem()
        {
            DateTime day = new DateTime(2019, 4, 7);
            int menu = NewMenu("Noodle 0407", "Naengmyeon 0407", 12.00m);
            var deleted = Line(menu, "Naengmyeon 0407", 3, 12.00m);
            PaidOrder(day.AddHours(12), 12.00m, 0, 0, Line(menu, "Naengmyeon 0407", 1, 12.00m));
            PaidOrder(day.AddHours(13), 24.00m, 0, 0, Line(menu, "Naengmyeon 0407", 2, 12.00m), deleted);
            Deleted(deleted);
            // Of two, one refunded: the other stays sold.
            Refund(PaidOrder(day.AddHours(14), 24.00m, 0, 0, Line(menu, "Naengmyeon 0407", 1, 12.00m), Line(menu, "Mul naengmyeon 0407", 1, 12.00m)), "Mul naengmyeon 0407");
            Form report = Open("Sales/Inventory", "Sales By Item(Graph)");
            try
            {
                PickRange(report, day, day);
                Assert.Equal(48.00m, Convert.ToDecimal(Row(report, "Item", "Naengmyeon 0407")["Sales"]));
                Assert.DoesNotContain(Rows(report), r => Convert.ToString(r["Item"]) == "Mul naengmyeon 0407");
                var bar = Field<DevExpress.XtraCharts.ChartControl>(report, "chart").Series[0].Points.Single(p => Equals(p.Argument, "Naengmyeon 0407"));
                Assert.Equal(48.0, bar.Values[0]);
            }
            finally { Close(report); }
        }

        [Fact]
        public void Top10_PutsTheMostSoldItemFirst()
        {
            DateTime day = new DateTime(2019, 4, 8);
            int tea = NewMenu("Drinks 0408", "Barley tea", 2.00m);
            int dumpling = NewMenu("Sides 0408", "Mandu", 6.00m);
            var deleted = Line(dumpling, "Mandu", 10, 6.00m);
            PaidOrder(day.AddHours(12), 18.00m, 0, 0, Line(dumpling, "Mandu", 1, 6.00m), Line(tea, "Barley tea", 6, 2.00m), deleted);
            Deleted(deleted);
            Refund(PaidOrder(day.AddHours(13), 12.00m, 0, 0, Line(dumpling, "Mandu", 1, 6.00m), Line(tea, "Barley tea", 3, 2.00m)), "Barley tea");
            Form report = Open("Sales/Inventory", "Top 10 Selling Items");
            try
            {
                PickRange(report, day, day);
                DataTable t = (DataTable)Grid(report).DataSource;
                Assert.Equal(new[] { "Barley tea|6", "Mandu|2" }, t.Rows.Cast<DataRow>().Select(r => r["Item"] + "|" + Convert.ToInt32(r["Qty"])).ToArray());
            }
            finally { Close(report); }
        }

        [Fact]
        public void HourlyAnalysis_PutsEachOrderInItsHour()
        {
            DateTime day = new DateTime(2019, 4, 9);   // a Tuesday
            int menu = NewMenu("Hourly cat", "Kimbap", 10.00m);
            PaidOrder(day.AddHours(12).AddMinutes(30), 30.00m, 0, 0, Line(menu, "Kimbap", 3, 10.00m));   // ordered 12:10
            PaidOrder(day.AddHours(19).AddMinutes(30), 10.00m, 0, 0, Line(menu, "Kimbap", 1, 10.00m));   // ordered 19:10
            Form report = Open("Sales/Inventory", "Hourly Analysis(Sales)");
            try
            {
                PickRange(report, day, day);
                var rows = Field<List<Report1>>(report, "reportList");
                Assert.Equal("12 PM", rows[12].Value1);
                Assert.Equal("30.00", rows[12].Value4);     // Tuesday column
                Assert.Equal("$10.00", rows[19].Value9);    // all days
                Assert.Equal("75%", rows[12].Value10);
                Assert.Equal("$40.00", rows[24].Value9);    // total
                Assert.Equal("$40.00", rows[24].Value4);
            }
            finally { Close(report); }
        }

        [Fact]
        public void TransactionList_ListsThePaymentsOfTheDay()
        {
            DateTime day = new DateTime(2019, 4, 10);
            int menu = NewMenu("Txn cat", "Dosirak", 15.00m);
            Invoice order = PaidOrder(day.AddHours(12), 0, 15.00m, 0, Line(menu, "Dosirak", 1, 15.00m));
            order.OrderNo = 4410;
            var payment = new PayHistory { OrderID = order.OrderID, OrderDate = order.OrderDate, CreateDate = day.AddHours(12), StationID = order.StationID, OrderEmp = Manager.ID,
                Paid = 15.00m, PayType = 2, Tendered = 15.00m, Tip = 2.25m, OrderNo = 4410, SerialNo = 1, Ext1 = "", Ext2 = "", Ext3 = "Card", CCTrID = "", Active = true };
            Assert.Equal("0", new PayHistory().SavePayHistoryToDB(new List<PayHistory> { payment }, order));
            Form report = Open("Sales/Inventory", "Transaction List");
            try
            {
                PickRange(report, day, day);
                DataRow r = Row(report, "OrderNo", 4410);
                Assert.Equal(15.00m, Convert.ToDecimal(r["Paid"]));
                Assert.Equal(2.25m, Convert.ToDecimal(r["Tip"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void Inventory_ShowsSoldAndOnHandAndTheItemsHistory()
        {
            DateTime day = new DateTime(2019, 4, 11);
            int cat = Convert.ToInt32(Scalar("insert into Menu_Category (Name, DispOrder, Active) values ('Stock 0411', 1, 1); select cast(SCOPE_IDENTITY() as int)"));
            int menu = Convert.ToInt32(Scalar("insert into Menu (CategoryID, Category_Name, Name, NameKitchen, NameOther, Active, Price, Inventory, InventoryItem) values (@p0, 'Stock 0411', 'Soju', 'Soju', '', 1, 6.00, 0, 1); select cast(SCOPE_IDENTITY() as int)", cat));
            Global.pos.refreshMenu();
            // Stock set to 24 the day before, then two sales on the day, as the program writes them.
            var moves = new[] { new { At = day.AddDays(-1).AddHours(10), Type = (int)Inventory.enumInventoryType.UPDATE, Qty = 24, Before = 0, After = 24 },
                                new { At = day.AddHours(12), Type = 1, Qty = 2, Before = 24, After = 22 },
                                new { At = day.AddHours(19), Type = 1, Qty = 3, Before = 22, After = 19 } };
            foreach (var m in moves)
                Assert.True(new Inventory { MenuID = menu, OrderID = Guid.NewGuid(), OrderDetailsID = Guid.NewGuid(), TrDate = m.At, TrType = m.Type, TrQty = m.Qty,
                    QtyBefore = m.Before, QtyAfter = m.After, StrExt1 = "", StrExt2 = "", Active = true }.saveInventoryToDB(0));
            Form report = Open("Sales/Inventory", "Inventory");
            try
            {
                PickRange(report, day, day);
                var items = (List<ServiceItem>)Field<DevExpress.XtraGrid.GridControl>(report, "gcInventory").DataSource;
                ServiceItem soju = items.Single(x => x.ID == menu);
                Assert.Equal(5, soju.SoldQty);
                Assert.Equal(30.00m, soju.SalesAmt);
                Assert.Equal(19, soju.OnHand);

                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(report, "gvInventory");
                view.FocusedRowHandle = items.IndexOf(soju);
                DataTable history = null;
                Modal<frmInventoryHistory>(() => ((Button)report.Controls.Find("btnHistory", true)[0]).PerformClick(),
                    f => history = (DataTable)((DataGridView)f.Controls.Find("grid", true)[0]).DataSource);
                Assert.Equal(new[] { 24, 22, 19 }, history.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["QtyAfter"])).ToArray());
            }
            finally { Close(report); }
        }

        /// <summary>Presses a button that opens a dialog of type T, reads the dialog, then closes it.</summary>
        private static void Modal<T>(Action press, Action<T> read) where T : Form
        {
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    t.Stop();
                    read(f);
                    f.Close();
                };
                t.Start();
                press();
            }
        }

        [Fact]
        public void SalesByItemPriceLG_SplitsTheLinesByTender()
        {
            DateTime day = new DateTime(2019, 4, 12);
            int menu = NewMenu("LG cat", "Bento", 10.00m);
            int side = NewMenu("LG side", "Salad", 4.00m);
            PaidOrder(day.AddHours(12), 10.00m, 0, 0, Line(menu, "Bento", 1, 10.00m));
            PaidOrder(day.AddHours(13), 0, 14.00m, 0, Line(menu, "Bento", 1, 10.00m), Line(side, "Salad", 1, 4.00m));
            Form report = Open("Sales/Inventory", "Sales By Item(Price LG)");
            try
            {
                // Each search ends with a "Done" box; the calendars are left to PickDate.
                ClosingModals(() => PickRange(report, day, day), f => f is frmCalendar);
                var rows = Field<List<Report1>>(report, "reportList");
                Assert.Equal(4, rows.Count);
                Report1 total = rows.Last();
                Assert.Equal("Total", total.Value8);
                Assert.Equal("10.00", total.Value9);    // cash
                Assert.Equal("14.00", total.Value10);   // card
                Assert.Equal("$24.00", total.Value5);

                // An order paid by cash and ID card, whose lines no ID card may pay, goes to the cash column.
                PaidOrder(o => o.PaidOther1 = 4.00m, day.AddDays(2).AddHours(12), 10.00m, 0, 0, Line(menu, "Bento", 1, 10.00m), Line(side, "Salad", 1, 4.00m));
                ClosingModals(() => PickRange(report, day.AddDays(2), day.AddDays(2)), f => f is frmCalendar);
                total = Field<List<Report1>>(report, "reportList").Last();
                Assert.Equal("14.00", total.Value9);
                Assert.Equal("0.00", total.Value10);
            }
            finally { Close(report); }
        }

        [Fact]
        public void CashierInOut_ShowsTheDrawerSinceCashierInAndReprintsIt()
        {
            const int station = 7718;
            DateTime inAt = DateTime.Today;
            // The drawer opened today with five $20 notes, as frmCashierIn saves it.
            Scalar("Insert into Cashier (StoreID, StationNo, DrawerID, InDate, InEmployeeID, OutDate, OutEmployeeID, In1C, In5C, In10C, In25C, In50C, In100C, In1D, In2D, In5D, In10D, In20D, In50D, In100D, InManualTotal, " +
                "Out1C, Out5C, Out10C, Out25C, Out50C, Out100C, Out1D, Out2D, Out5D, Out10D, Out20D, Out50D, Out100D, OutCheck, OutCreditCard, InAmount, OutAmount, DifferAmount, Active) " +
                "Values (1, @p0, 1, @p1, @p2, @p3, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 5, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 100, 0, 0, 'True')",
                station, inAt, Manager.ID, new DateTime(2000, 1, 1));
            int menu = NewMenu("Drawer cat", "Gimbap", 10.00m);
            Action<Invoice> atStation = o => o.PaidStationID = station;
            PaidOrder(atStation, inAt.AddHours(1), 30.00m, 0, 0, Line(menu, "Gimbap", 3, 10.00m));
            PaidOrder(atStation, inAt.AddHours(2), 0, 20.00m, 0, Line(menu, "Gimbap", 2, 10.00m));
            // A payout of 5.00 from the drawer (PayHistory code 81).
            Assert.Equal("0", new PayHistory().SavePayHistoryToDB(new List<PayHistory> { new PayHistory { OrderID = Guid.NewGuid(), OrderDate = inAt.AddHours(3), CreateDate = inAt.AddHours(3),
                StationID = station, OrderEmp = Manager.ID, Paid = 5.00m, PayType = 1, Tendered = 5.00m, Ext1 = "81", Ext2 = "", Ext3 = "Payout", CCTrID = "", Active = true } }, new Invoice()));
            var boxes = new List<string>();
            Form report = Open("Employees", "Cashier In/Out", boxes);
            try
            {
                Assert.Empty(boxes);
                var stations = Field<ComboBox>(report, "cbStationNo");
                stations.SelectedIndex = stations.Items.Cast<object>().Select(x => x.ToString().Trim()).ToList().IndexOf(station.ToString());
                Func<string, string> label = name => Field<Control>(report, name).Text;
                Assert.Equal("$25.00", label("lblCashPay"));      // cash sales less the payout
                Assert.Equal("$20.00", label("lblCardPay"));
                Assert.Equal("$5.00", label("lblPayout"));
                Assert.Equal("$125.00", label("lblExpectedCash")); // 100 in + 25

                string printed = Printed(() => Call(report, "btnReprint_Click", report, EventArgs.Empty));
                Assert.Contains("Cashier In", printed);
                Assert.Contains("$20 :     5", printed);
                Assert.Contains("Starting Cash Total :    $100.00", printed);
            }
            finally { Close(report); }
        }

        [Fact]
        public void Wage_PaysTheShiftHoursAtTheEmployeesRate()
        {
            DateTime today = DateTime.Today;
            var clerk = new Employee { FirstName = "Wes", LastName = "Wage" + Guid.NewGuid().ToString("N").Substring(0, 6), Password = "95033", Rate = 16.00m, RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "",
                State = "", Zipcode = "", CreateDate = DateTime.Now, Active = true, PayDay = 5, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1) };
            clerk.ID = clerk.addEmployeeToDB();
            // A 4.5-hour shift with a 15-minute rest break (ClockType 2) inside it, as the time clock saves them.
            foreach (var t in new[] { new { Type = 1, In = 9.0, Out = 13.5 }, new { Type = 2, In = 11.0, Out = 11.25 } })
                Assert.Equal("0", new Timecard { StoreID = 0, EmployeeID = clerk.ID, ClockIn = today.AddHours(t.In), ClockOut = today.AddHours(t.Out), ClockType = t.Type,
                    Memo1 = "", Memo2 = "", CreateDate = today.AddHours(t.In), Active = true }.saveTimcardTransactionToDB(0));
            Form report = Open("Employees", "Wage");
            try
            {
                PickRange(report, today, today);
                DataRow r = Row(report, "Employee", "Wes " + clerk.LastName);
                Assert.Equal(4.5m, Convert.ToDecimal(r["Hours"]));
                Assert.Equal(72.00m, Convert.ToDecimal(r["Wage"]));
            }
            finally { Close(report); }
        }

        /// <summary>What the steps print on the station's receipt printer (the bytes its file gains, one character each).</summary>
        private static string Printed(Action print)
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print", StationSetting.ReceiptPrinter + ".prn");
            long before = File.Exists(file) ? new FileInfo(file).Length : 0;
            Assert.Empty(ClosingModals(print));
            byte[] bytes = File.ReadAllBytes(file);
            return System.Text.Encoding.GetEncoding(28591).GetString(bytes, (int)before, bytes.Length - (int)before);
        }

        /// <summary>The cells of the first sheet of an .xlsx, by reference (A1, B2...), shared strings resolved.</summary>
        private static Dictionary<string, string> Cells(string path)
        {
            var cells = new Dictionary<string, string>();
            using (var doc = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(path, false))
            {
                var strings = doc.WorkbookPart.SharedStringTablePart?.SharedStringTable.Elements<DocumentFormat.OpenXml.Spreadsheet.SharedStringItem>().Select(x => x.InnerText).ToList();
                foreach (var c in doc.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>())
                {
                    string v = c.CellValue?.Text;
                    if (c.DataType != null && c.DataType.Value == DocumentFormat.OpenXml.Spreadsheet.CellValues.SharedString) v = strings[int.Parse(v)];
                    cells[c.CellReference.Value] = v;
                }
            }
            return cells;
        }

        /// <summary>Presses an export button and answers its save-file dialog with the path; other boxes are closed.</summary>
        private static List<string> SaveAs(string path, Action press)
        {
            Func<Form, bool> isFileDialog = f => f.Controls.Cast<Control>().SelectMany(All).OfType<ComboBox>().Any() && f.Controls.Cast<Control>().SelectMany(All).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Save");
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && isFileDialog(f));
                    if (dlg == null) return;
                    t.Stop();
                    var controls = dlg.Controls.Cast<Control>().SelectMany(All).ToList();
                    controls.OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                t.Start();
                return ClosingModals(press, isFileDialog);
            }
        }

        private static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        [Fact]
        public void DiscountedPrices_SumsTheDiscountsPrintsAndExportsThem()
        {
            DateTime day = new DateTime(2019, 4, 13);
            int menu = NewMenu("Discount cat", "Hanjeongsik", 25.00m);
            PaidOrder(o => { o.DiscRateAmt = 5.00m; o.DiscountName = "Staff 0413"; o.Total = 48.60m; o.PaidCash = 48.60m; }, day.AddHours(12), 48.60m, 0, 3.60m, Line(menu, "Hanjeongsik", 2, 25.00m));
            PaidOrder(o => { o.DiscRateAmt = 2.50m; o.DiscountName = "Staff 0413"; o.Total = 22.50m; o.PaidCard = 22.50m; }, day.AddHours(18), 0, 22.50m, 0, Line(menu, "Hanjeongsik", 1, 25.00m));
            PaidOrder(day.AddHours(13), 25.00m, 0, 0, Line(menu, "Hanjeongsik", 1, 25.00m));   // no discount
            Form report = Open("Payment", "Discounted Prices");
            try
            {
                PickRange(report, day, day);
                Report1 staff = ((List<Report1>)Field<DevExpress.XtraVerticalGrid.VGridControl>(report, "vGridControl1").DataSource).Single(x => x.Value1 == "# Staff 0413");
                Assert.Equal("$7.50", staff.Value4);
                Assert.Equal("2", staff.Value5);

                string printed = Printed(() => ((Button)report.Controls.Find("btnPrint", true)[0]).PerformClick());
                Assert.Contains("Discount Report", printed);
                Assert.Contains("Period : " + day.ToShortDateString() + " - " + day.ToShortDateString(), printed);
                Assert.Contains("Total  : $7.50", printed);
                Assert.Contains(" Name   : # Staff 0413\n Count  : 2\n Amount : $7.50", printed);   // the summary rows, not the orders

                string xlsx = Path.Combine(Path.GetTempPath(), "discounts-" + Guid.NewGuid().ToString("N") + ".xlsx");
                SaveAs(xlsx, () => ((Button)report.Controls.Find("btnExport", true)[0]).PerformClick());
                Dictionary<string, string> cells = Cells(xlsx);
                File.Delete(xlsx);
                Assert.Equal("Discount Name", cells["D1"]);
                Assert.Equal("Staff 0413", cells["D2"]);
                Assert.Equal("5.00", cells["F2"]);
                Assert.Equal("48.60", cells["I2"]);
                Assert.Equal("2.50", cells["F3"]);
                Assert.Equal("$7.50", cells["F4"]);     // total of the invoice discounts
                Assert.Equal("# Staff 0413", cells["A7"]);
                Assert.Equal("2", cells["B7"]);
            }
            finally { Close(report); }
        }

        /// <summary>A card sale of 10.00 on the terminal stand-in, made through the payment screen as PaymentTests makes it.</summary>
        private static Invoice CardSale()
        {
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", "4111111111111111|TEST CARD");
            try { return PaymentTests.PaidByCard(); }
            finally { Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", null); }
        }

        [Fact]
        public void CreditCardTransaction_ListsTheCardSalesOfTheDayAndMarksAVoid()
        {
            Invoice order = CardSale();
            string refNum = Convert.ToString(Scalar("Select RefNum From CCTransactions Where OrderID = @p0", order.OrderID));
            // A second card sale voided on the terminal, as the order history's VOID PAYMENT voids it.
            Invoice voided = CardSale();
            CCTransaction sale = PaymentTests.CardOf(voided);
            DialogResult result = DialogResult.None;
            List<string> boxes = PaymentTests.Driving(() => result = PaymentTests.VoidScreen(voided, sale).ShowDialog(), PaymentTests.CardAndYes);
            Assert.True(result == DialogResult.OK, string.Join("\n", boxes));
            Form report = Open("Payment", "Credit Card Transaction");
            try
            {
                PickRange(report, DateTime.Today, DateTime.Today);
                DataRow r = Row(report, "RefNum", refNum);
                Assert.Equal(10.00m, Convert.ToDecimal(r["Amount"]));
                Assert.Equal("1111", Convert.ToString(r["Card"]));
                Assert.Equal("SALE", Convert.ToString(r["Kind"]));
                DataRow[] both = Rows(report).Where(x => Convert.ToString(x["AuthCode"]) == sale.AuthCode && Convert.ToDecimal(x["Amount"]) == sale.Amount).ToArray();
                Assert.Equal(new[] { "SALE", "VOID" }, both.Select(x => Convert.ToString(x["Kind"])).ToArray());
            }
            finally { Close(report); }
        }

        /// <summary>Presses Batch Close and answers its question Yes (after the closer's look at the open forms); returns the texts of the boxes that followed.</summary>
        private static List<string> BatchClose(Form report) => ClosingModals(() => ((Button)report.Controls.Find("btnBatch", true)[0]).PerformClick(),
            f => { if (!(f is frmMessageYesNoSmall)) return false; f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.Yes)); return true; });

        [Fact]
        public void CreditCardBatchSummary_ShowsTheClosedBatchAndTheDaysSales()
        {
            Form report = Open("Payment", "Credit Card Batch Summary");
            try
            {
                PickRange(report, DateTime.Today, DateTime.Today);
                // What earlier sales left in the terminal's open batch is settled first.
                BatchClose(report);
                Func<string, string, DataGridViewRow> row = (kind, batch) => Grid(report).Rows.Cast<DataGridViewRow>()
                    .SingleOrDefault(r => Equals(r.Cells["Kind"].Value, kind) && (batch == null || Equals(Convert.ToString(r.Cells["Batch"].Value), batch)));
                Func<DataGridViewRow, decimal> amount = r => r == null ? 0 : decimal.Parse(Convert.ToString(r.Cells["Amount"].Value), System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                decimal salesBefore = amount(row("SALE", null));

                Invoice first = CardSale();
                CardSale();
                List<string> boxes = BatchClose(report);
                string batchNo = Convert.ToString(Scalar("Select BatchNum From CCTransactions Where OrderID = @p0", first.OrderID));
                DataGridViewRow closed = row("BATCH", batchNo);
                Assert.True(closed != null, string.Join("\n", boxes));
                Assert.Equal("2", Convert.ToString(closed.Cells["Transactions"].Value));
                Assert.Equal(20.00m, amount(closed));
                Assert.Equal(salesBefore + 20.00m, amount(row("SALE", null)));
            }
            finally { Close(report); }
        }

        [Fact]
        public void CreditCardFees_ListsTheCardFeeOfEachCardOrder()
        {
            DateTime now = DateTime.Now;
            int menu = NewMenu("Fee cat", "Bossam", 20.00m);
            // A 3% card fee, kept in Fee3 as the payment screen keeps it, and a delivery order paid
            // by card whose delivery charge (SurAmount) is no card fee.
            Invoice withFee = PaidOrder(o => o.Fee3 = 0.60m, now, 0, 20.60m, 0, Line(menu, "Bossam", 1, 20.00m));
            Invoice delivery = PaidOrder(o => o.SurAmount = 4.00m, now, 0, 24.00m, 0, Line(menu, "Bossam", 1, 20.00m));
            Form report = Open("Payment", "Credit Card Fees");
            try
            {
                PickRange(report, now.Date, now.Date);
                Assert.Equal(0.60m, Convert.ToDecimal(Row(report, "OrderID", withFee.OrderID)["Fee"]));
                Assert.DoesNotContain(Rows(report), r => Convert.ToString(r["OrderID"]) == delivery.OrderID.ToString());
            }
            finally { Close(report); }
        }

        private static string Setting(string key) => Convert.ToString(Scalar("select Value from zSetting where GroupCode = 'Store' and Description = @p0", key));

        private static void SetSetting(string key, string value) => Scalar("update zSetting set Value = @p1 where GroupCode = 'Store' and Description = @p0", key, value);

        [Fact]
        public void IDCardSales_SumsEachMembersCardPayments()
        {
            // A company item paid with the card on the payment screen, then a lunch saved as it saves one.
            CompanyMember member = CardMember("0414000001", "Cho0414");
            Assert.Equal(10.00m, Convert.ToDecimal(Scalar("Select CompanyPaid From Orders Where OrderID = @p0", PaymentTests.PayByIdCard(1, member.CSN).OrderID)));
            IdCardMeal(member, NewMenu("ID meal 0414", "Company lunch", 9.00m), DateTime.Now);
            string keycard = Setting("KeycardManagement"), nfc = Setting("NFCCardType");
            try
            {
                // The ID Card group shows only when the store manages key cards.
                SetSetting("KeycardManagement", "0");
                using (frmReport menu = OpenMenu(Manager))
                    Assert.False(Field<SimpleButton>(menu, "bGroup6").Visible);
            }
            finally
            {
                SetSetting("KeycardManagement", keycard);
                SetSetting("NFCCardType", nfc);
                Store.readStoreInfo();
            }
            IdCardReport("1", "ID Card Sales", DateTime.Today, report =>
            {
                DataRow r = Row(report, "Member", "Ara Cho0414");
                Assert.Equal(2, Convert.ToInt32(r["Payments"]));
                Assert.Equal(19.72m, Convert.ToDecimal(r["Amount"]));
            });
            IdCardReport("1", "Payment by Item", DateTime.Today, report =>
                Assert.Equal(new[] { "Company lunch|1|9.72", "Test Bowl|1|10.00" }, Rows(report).Where(r => Convert.ToString(r["Member"]) == "Ara Cho0414")
                    .Select(r => r["Item"] + "|" + r["Qty"] + "|" + Convert.ToDecimal(r["Amount"]).ToString("0.00")).ToArray()));
        }

        [Fact]
        public void TipOnlyEmployee_GetsInWithThePinAndSeesOnlyTheTipReport()
        {
            DateTime day = new DateTime(2019, 4, 15);
            var tipOnly = new Employee { FirstName = "Tina", LastName = "Tips0415", Password = "95022", RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                CreateDate = DateTime.Now, Active = true, PayDay = 5, BOption2 = true, Level_AbleTGetInReport = false, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1) };
            tipOnly.ID = tipOnly.addEmployeeToDB();
            Global.pos.employeeList.RemoveAll(x => x.Password == "95022");
            Global.pos.employeeList.Add(tipOnly);
            int menu = NewMenu("Tip cat", "Pajeon", 14.00m);
            PaidOrder(o => { o.OrderEmp = tipOnly.ID; o.PaidCardTip = 3.00m; }, day.AddHours(12), 0, 14.00m, 0, Line(menu, "Pajeon", 1, 14.00m));
            PaidOrder(o => { o.OrderEmp = tipOnly.ID; o.PaidCashTip = 1.50m; }, day.AddHours(19), 14.00m, 0, 0, Line(menu, "Pajeon", 1, 14.00m));

            // frmMainNew's Report button: the PIN at report level, then the report screen.
            Global.SuperPassword = "";
            using (var pin = new frmPassword { WhatLevelCheck = 9 })
            {
                pin.Show();
                pin.Controls.Find("txtPassword", true)[0].Text = "95022";
                ((Button)pin.Controls.Find("bEnter", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, pin.DialogResult);
            }
            var menuForm = new frmReport();
            ClosingModals(() => { menuForm.Show(); Application.DoEvents(); });
            Form report = null;
            try
            {
                Assert.Equal(new[] { "bGroup2" }, Enumerable.Range(1, 6).Where(i => Field<SimpleButton>(menuForm, "bGroup" + i).Visible).Select(i => "bGroup" + i).ToArray());
                Assert.Equal(new[] { "Employee Tip Report" }, Enumerable.Range(1, 12).Select(i => Field<SimpleButton>(menuForm, "bDetail" + i)).Where(b => b.Visible).Select(b => b.Text).ToArray());
                var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                Call(menuForm, "Detail_Click", Field<SimpleButton>(menuForm, "bDetail1"), EventArgs.Empty);
                report = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
                PickRange(report, day, day);
                DataRow r = Row(report, "Employee", "Tina Tips0415");
                Assert.Equal(4.50m, Convert.ToDecimal(r["Tips"]));
                Assert.Equal(3.00m, Convert.ToDecimal(r["CardTip"]));
            }
            finally
            {
                if (report != null) Close(report);
                menuForm.Dispose();
            }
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
                var labels = new List<CDictionary> { new CDictionary { Name = "LunchLabel", Price = 12.5m, Tax = 1m, Total = 13.5m } };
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
