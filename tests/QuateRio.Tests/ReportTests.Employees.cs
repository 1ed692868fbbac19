using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.View.BackOffice;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>The Employees group of frmReport: tips, sales by employee, category and item, and the price-change logs.</summary>
    public partial class ReportTests
    {
        /// <summary>A server saved as the back office saves an employee.</summary>
        private static Employee Staff(string first, string last)
        {
            var emp = new Employee { FirstName = first, LastName = last, Password = new Random().Next(100000, 999999).ToString(), RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                CreateDate = DateTime.Now, Active = true, PayDay = 5, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1) };
            emp.ID = emp.addEmployeeToDB();
            Assert.True(emp.ID > 0, "employee not saved");
            return emp;
        }

        [Fact]
        public void EmployeeTipReport_SumsTheServersTips()
        {
            DateTime day = new DateTime(2018, 11, 18);
            Employee server = Staff("Sam", "Server1118");
            int menu = NewMenu("Tip 1118", "Galbitang", 15.00m);
            // A flat 2.00 tip on 17.00 cash: the order's save moves it out of the cash into PaidCashTip.
            PaidOrder(o => { o.OrderEmp = server.ID; o.PaidTipType = 9; o.PaidTip = 2.00m; }, day.AddHours(12), 17.00m, 0, 0, Line(menu, "Galbitang", 1, 15.00m));
            // A 10% tip on a card payment, set as the card screen sets it; the save takes it out of PaidCard.
            PaidOrder(o => { o.OrderEmp = server.ID; o.PaidTipType = 8; o.PaidTip = 10; o.PaidCardTip = o.CalculateTipAmount(); }, day.AddHours(19), 0, 33.00m, 0, Line(menu, "Galbitang", 2, 15.00m));
            Form report = Open("Employees", "Employee Tip Report");
            try
            {
                PickRange(report, day, day);
                DataRow r = Row(report, "Employee", "Sam Server1118");
                Assert.Equal(2, Convert.ToInt32(r["Orders"]));
                Assert.Equal(45.00m, Convert.ToDecimal(r["Sales"]));
                Assert.Equal(2.00m, Convert.ToDecimal(r["CashTip"]));
                Assert.Equal(3.00m, Convert.ToDecimal(r["CardTip"]));
                Assert.Equal(5.00m, Convert.ToDecimal(r["Tips"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void SalesByCategoryItem_AddsAnItemSoldAtAChangedPriceToItsRow()
        {
            DateTime day = new DateTime(2018, 11, 19);
            Employee server = Staff("Cora", "Cat1119");
            int menu = NewMenu("Soup 1119", "Seolleongtang", 9.00m);
            // The order screen's price change to 7.00 keeps the cut as the line's discount and marks the name.
            InvoiceItem changed = Line(menu, "Seolleongtang", 1, 9.00m);
            changed.Name = "Seolleongtang\n # Discount* (" + 9.00m.ToString("C") + " -> " + 7.00m.ToString("C") + ") #";
            changed.Discount = changed.ItemDiscount = 2.00m;
            changed.Subtotal = 7.00m;
            InvoiceItem deleted = Line(menu, "Seolleongtang", 2, 9.00m);
            PaidOrder(o => o.OrderEmp = server.ID, day.AddHours(12), 25.00m, 0, 0, Line(menu, "Seolleongtang", 2, 9.00m), changed, deleted);
            Deleted(deleted);
            // Of this order the second bowl is refunded; the first stays sold.
            Refund(PaidOrder(o => o.OrderEmp = server.ID, day.AddHours(13), 18.00m, 0, 0, Line(menu, "Seolleongtang", 1, 9.00m), Line(menu, "Seolleongtang 1119", 1, 9.00m)), "Seolleongtang 1119");
            Form report = Open("Employees", "Sales By Category, Item");
            try
            {
                PickRange(report, day, day);
                DataRow r = Rows(report).Single(x => Convert.ToString(x["Employee"]) == "Cora Cat1119");
                Assert.Equal("Soup 1119", r["Category"]);
                Assert.Equal("Seolleongtang", r["Item"]);
                Assert.Equal(4, Convert.ToInt32(r["Qty"]));
                Assert.Equal(34.00m, Convert.ToDecimal(r["Sales"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void MenuPriceChange_ListsTheBackOfficesPriceChanges()
        {
            DateTime day = new DateTime(2018, 11, 20);
            int menu = NewMenu("Stew 1120", "Kimchi jjigae", 11.00m);
            PaidOrder(day.AddHours(11), 11.00m, 0, 0, Line(menu, "Kimchi jjigae", 1, 11.00m));
            // The menu screen's save raises the dining price to 12.50 and logs it, as frmMenu does.
            Scalar("update Menu set Price = 12.50 where ID = @p0", menu);
            var log = new ZLog { Type = (int)PosEnum.LogType.PRICE_CHANGE, LogDate = day.AddHours(15), EmployeeID = Manager.ID, LogContent = "Stew 1120 -> Kimchi jjigae", StationID = 1, OrderNo = "",
                Amount = 12.50m, Extra1 = 11.00m.ToString("C"), Extra2 = 12.50m.ToString("C"), ExtraInt1 = (int)PosEnum.InfoType.PRICE_DINING, ExtraInt2 = 1 };
            Assert.True(log.saveZLogToDB(0), log.ErrorMessage);
            Form report = Open("Employees", "Menu Price Change");
            try
            {
                PickRange(report, day, day);
                // One row: the change, not the earlier sale at the old price.
                DataRow r = Rows(report).Single(x => Convert.ToString(x["Item"]).Contains("Kimchi jjigae"));
                Assert.Equal("Stew 1120 -> Kimchi jjigae", r["Item"]);
                Assert.Equal("Dining", r["PriceType"]);
                Assert.Equal(11.00m.ToString("C"), r["OldPrice"]);
                Assert.Equal(12.50m.ToString("C"), r["NewPrice"]);
                Assert.Equal("Rita Ramos", r["Employee"]);
            }
            finally { Close(report); }
        }

        [Fact]
        public void ItemPriceChange_ListsThePriceChangedOnTheOrderScreen()
        {
            DateTime day = new DateTime(2018, 11, 21);
            int menu = NewMenu("Noodle 1121", "Kalguksu", 10.00m);
            // A line with a 1.50 modifier upcharge is no price change.
            InvoiceItem withModifier = Line(menu, "Kalguksu", 1, 10.00m);
            withModifier.Upcharge = 1.50m;
            // The order screen's price change of a second line to 8.00: kept as the line's discount, and logged as changePrice logs it.
            InvoiceItem changed = Line(menu, "Kalguksu", 1, 10.00m);
            changed.Name = "Kalguksu\n # Discount* (" + 10.00m.ToString("C") + " -> " + 8.00m.ToString("C") + ") #";
            changed.Discount = changed.ItemDiscount = 2.00m;
            changed.Subtotal = 8.00m;
            Invoice order = PaidOrder(day.AddHours(12), 19.50m, 0, 0, withModifier, changed);
            var log = new ZLog { Type = 2, LogDate = day.AddHours(12).AddMinutes(-5), EmployeeID = Manager.ID, LogContent = "Noodle 1121 -> Kalguksu(Price Change)", StationID = 1, OrderNo = order.OrderNo.ToString(),
                OrderID = order.OrderID, Amount = 10.00m, Extra1 = 10.00m.ToString("C"), Extra2 = 8.00m.ToString("C"), ExtraInt1 = 90, ExtraInt2 = -1 };
            Assert.True(log.saveZLogToDB(0), log.ErrorMessage);
            Form report = Open("Employees", "Item Price Change");
            try
            {
                PickRange(report, day, day);
                DataRow r = Rows(report).Single(x => Convert.ToString(x["Item"]).Contains("Kalguksu"));
                Assert.Equal(order.OrderNo.ToString(), Convert.ToString(r["OrderNo"]));
                Assert.Equal(10.00m.ToString("C"), r["OldPrice"]);
                Assert.Equal(8.00m.ToString("C"), r["NewPrice"]);
                Assert.Equal("Rita Ramos", r["Employee"]);
            }
            finally { Close(report); }
        }
    }
}
