using System;
using System.Collections.Generic;
using System.Data;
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
    /// <summary>The Payment group's Taxes, Tax Exemption and Voided/Deleted Items reports.</summary>
    public partial class ReportTests
    {
        [Fact]
        public void Taxes_SumsTax1AndTax2OfTheDayWithWhatARefundKept()
        {
            DateTime day = new DateTime(2018, 10, 16);
            int menu = NewMenu("Tax cat 1016", "Galbitang", 20.00m);
            // The order screen keeps each tax of the order apart (Tax1, Tax2) and their sum in Tax.
            PaidOrder(o => { o.Tax1 = 1.60m; o.Tax2 = 0.40m; }, day.AddHours(12), 22.00m, 0, 2.00m, Line(menu, "Galbitang", 1, 20.00m, 2.00m));
            PaidOrder(o => { o.Tax1 = 3.20m; o.Tax2 = 0.80m; }, day.AddHours(18), 0, 44.00m, 4.00m, Line(menu, "Galbitang", 2, 20.00m, 4.00m));
            PaidOrder(o => { o.Tax1 = 1.60m; o.Tax2 = 0.40m; o.Status = 99; }, day.AddHours(19), 0, 0, 2.00m, Line(menu, "Galbitang", 1, 20.00m, 2.00m));   // voided
            // Of this order the dumplings are refunded: the soup and its taxes stay.
            InvoiceItem soup = Line(menu, "Galbitang", 1, 20.00m, 2.00m), side = Line(menu, "Mandu 1016", 1, 10.00m, 1.00m);
            soup.Tax1 = 1.60m; soup.Tax2 = 0.40m; side.Tax1 = 0.80m; side.Tax2 = 0.20m;
            Refund(PaidOrder(o => { o.Tax1 = 2.40m; o.Tax2 = 0.60m; }, day.AddHours(20), 33.00m, 0, 3.00m, soup, side), "Mandu 1016");
            string tax2 = Setting("Tax2Rate");
            try
            {
                // A store with a second tax rate gets the report of each tax; another the report of the tax.
                foreach (string rate in new[] { "2", "0" })
                {
                    SetSetting("Tax2Rate", rate);
                    Form report = Open("Payment", "Taxes");
                    try
                    {
                        Assert.IsType(rate == "2" ? typeof(frmTaxReport2) : typeof(frmTaxReport), report);
                        PickRange(report, day, day);
                        DataRow r = Rows(report).Single();
                        Assert.Equal(3, Convert.ToInt32(r["Orders"]));
                        Assert.Equal(80.00m, Convert.ToDecimal(r["Sales"]));
                        Assert.Equal(8.00m, Convert.ToDecimal(r["Tax"]));
                        if (rate == "0") continue;
                        Assert.Equal(6.40m, Convert.ToDecimal(r["Tax1"]));
                        Assert.Equal(1.60m, Convert.ToDecimal(r["Tax2"]));
                    }
                    finally { Close(report); }
                }
            }
            finally
            {
                SetSetting("Tax2Rate", tax2);
                Store.readStoreInfo();
            }
        }

        [Fact]
        public void TaxExemption_ListsTheExemptOrderWithItsNameAndNumber()
        {
            DateTime day = new DateTime(2018, 10, 17);
            int menu = NewMenu("Exempt cat 1017", "Bibimbap 1017", 15.00m);
            // As the order screen saves an order given a tax-exemption button in frmTaxExemption: no
            // tax, the taxes it would have charged in TaxExempt, the button's name and the ID number
            // typed (TaxExemptCode).
            Invoice exempt = PaidOrder(o => { o.Tax1 = 0; o.TaxExempt = 1.20m; o.TaxExemptButtonIndex = 3; o.TaxExemptName = "Church 1017"; o.TaxExemptCode = "EX-1017"; },
                day.AddHours(12), 15.00m, 0, 0, Line(menu, "Bibimbap 1017", 1, 15.00m));
            PaidOrder(day.AddHours(13), 16.20m, 0, 1.20m, Line(menu, "Bibimbap 1017", 1, 15.00m, 1.20m));   // taxed
            Form report = Open("Payment", "Tax Exemption");
            try
            {
                PickRange(report, day, day);
                DataRow r = Rows(report).Single();
                Assert.Equal(exempt.OrderID.ToString(), Convert.ToString(r["OrderID"]));
                Assert.Equal(1.20m, Convert.ToDecimal(r["TaxExempt"]));
                Assert.Equal(15.00m, Convert.ToDecimal(r["Total"]));
                Assert.Equal("Church 1017", Convert.ToString(r["Name"]));
                Assert.Equal("EX-1017", Convert.ToString(r["IDNumber"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void VoidedDeletedItems_ListsTheLinesOfAnOrderVoidedOnTheOrderScreen()
        {
            new OrderScreenTests();   // the order screen's station and open orders, as its tests set them
            var menu = OrderScreenTests.SeedMenu();
            string reason = OrderScreenTests.SeedDictionary("VoidReason", "Spilled " + Guid.NewGuid().ToString("N").Substring(0, 6));
            string ask = Setting("AskVoidReason");
            Guid orderID;
            try
            {
                SetSetting("AskVoidReason", "1");
                Store.readStoreInfo();
                // A take-out order of a burger and two sodas is sent, then voided from the take-out
                // panel with the reason chosen.
                var frm = OrderScreenTests.OpenOrderScreen();
                try
                {
                    orderID = OrderScreenTests.SendTakeout(frm, menu.category, menu.burger, menu.soda, menu.soda);
                    OrderScreenTests.TapTicket(frm, orderID);
                    var boxes = ClosingModals(() => Field<SimpleButton>(frm, "btnVoidTakeout").PerformClick(), f =>
                    {
                        if (!(f is frmChooseDictionary)) return false;
                        // Pressed after the closer's look at the open forms, which the press changes.
                        f.BeginInvoke((Action)(() => OrderScreenTests.PressText(f, reason)));
                        return true;
                    });
                    Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                }
                finally { OrderScreenTests.Close(frm); }
            }
            finally
            {
                SetSetting("AskVoidReason", ask);
                Store.readStoreInfo();
            }
            Assert.Equal(reason, Convert.ToString(Scalar("Select d.Name From Orders o Join Dictionary d On d.ID = o.CancelOrderReason Where o.OrderID = @p0", orderID)));

            Form report = Open("Payment", "Voided/Deleted Items");
            try
            {
                PickRange(report, DateTime.Today, DateTime.Today);
                var lines = Rows(report).Where(r => Convert.ToString(r["OrderID"]) == orderID.ToString()).ToList();
                Assert.Equal(menu.burger.Name + "|1|12.50", string.Join(",", lines.Where(r => Convert.ToString(r["Item"]) == menu.burger.Name)
                    .Select(r => r["Item"] + "|" + Convert.ToInt32(r["Qty"]) + "|" + Convert.ToDecimal(r["Amount"]).ToString("0.00"))));
                Assert.Equal(2, lines.Where(r => Convert.ToString(r["Item"]) == menu.soda.Name).Sum(r => Convert.ToInt32(r["Qty"])));
                Assert.Equal(16.50m, lines.Sum(r => Convert.ToDecimal(r["Amount"])));
            }
            finally { Close(report); }
        }

        [Fact]
        public void VoidedDeletedItems_ListsAnItemDeletedAfterSendingOnceAndTheSalesLeaveItOut()
        {
            new OrderScreenTests();   // the order screen's station and open orders, as its tests set them
            var menu = OrderScreenTests.SeedMenu();
            string manager = OrderScreenTests.SeedEmployee(true);
            Guid orderID;
            var frm = OrderScreenTests.OpenOrderScreen();
            try
            {
                // Two burgers and a soda are sent; the order is opened again, a burger deleted with a
                // manager's PIN, the order saved and paid in cash.
                orderID = OrderScreenTests.SendTakeout(frm, menu.category, menu.burger, menu.burger, menu.soda);
                OrderScreenTests.OpenTicket(frm, orderID);
                var lines = Field<System.ComponentModel.BindingList<InvoiceItem>>(frm, "invoiceItemList");
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").FocusedRowHandle = lines.ToList().FindIndex(x => x.MenuID == menu.burger.ID);
                List<string> boxes = OrderScreenTests.Answering(manager, () => Field<SimpleButton>(frm, "btnDeleteItem").PerformClick());
                boxes.AddRange(OrderScreenTests.Answering(null, () => Field<SimpleButton>(frm, "btnSaleOk").PerformClick()));
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
                OrderScreenTests.PayByCash(frm, orderID, "20.00");
            }
            finally { OrderScreenTests.Close(frm); }

            Form report = Open("Payment", "Voided/Deleted Items");
            try
            {
                PickRange(report, DateTime.Today, DateTime.Today);
                Assert.Equal(new[] { menu.burger.Name + "|1|12.50" }, Rows(report).Where(r => Convert.ToString(r["OrderID"]) == orderID.ToString())
                    .Select(r => r["Item"] + "|" + Convert.ToInt32(r["Qty"]) + "|" + Convert.ToDecimal(r["Amount"]).ToString("0.00")).ToArray());
            }
            finally { Close(report); }
            report = Open("Sales/Inventory", "Sales By Category Group");
            try
            {
                PickRange(report, DateTime.Today, DateTime.Today);
                DataRow sold = Row(report, "Category", menu.burger.Category_Name);
                Assert.Equal(2, Convert.ToInt32(sold["Qty"]));
                Assert.Equal(14.50m, Convert.ToDecimal(sold["Sales"]));
            }
            finally { Close(report); }
        }
    }
}
