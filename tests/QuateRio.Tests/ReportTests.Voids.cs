using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// The Void Payment, Payout and Refund reports (frmSalesReport 41, 43, 42), each on a day of
    /// its own, read against the rows the order history's VOID PAYMENT, the order screen's payout
    /// and the order history's REFUND write.
    /// </summary>
    public partial class ReportTests
    {
        /// <summary>A cash payment of the order as the payment screen keeps it in PayHistory.</summary>
        private static PayHistory CashPayment(Invoice order, int orderNo, decimal paid, decimal tendered) => new PayHistory { OrderID = order.OrderID, OrderDate = order.OrderDate,
            CreateDate = order.PaidDate, StationID = order.StationID, OrderEmp = Manager.ID, Paid = paid, PayType = 1, Tendered = tendered, Change = tendered - paid, OrderNo = orderNo,
            SerialNo = 1, Ext1 = "", Ext2 = "", Ext3 = "", CCTrID = "", Active = true };

        [Fact]
        public void VoidPayment_ListsTheVoidedPaymentOnly()
        {
            DateTime day = new DateTime(2018, 10, 3);
            int menu = NewMenu("Void pay cat", "Samgyetang", 18.00m);
            Invoice voided = PaidOrder(day.AddHours(12), 18.00m, 0, 0, Line(menu, "Samgyetang", 1, 18.00m));
            Invoice kept = PaidOrder(day.AddHours(13), 18.00m, 0, 0, Line(menu, "Samgyetang", 1, 18.00m));
            Assert.Equal("0", new PayHistory().SavePayHistoryToDB(new List<PayHistory> { CashPayment(voided, 10031, 18.00m, 20.00m), CashPayment(kept, 10032, 18.00m, 18.00m) }, voided));
            // VOID PAYMENT in the order history marks the order's payments as frmSales.btnVoidPayment_Click does.
            var payments = new List<PayHistory>();
            Assert.True(new PayHistory().GetPayHistoryInfo(payments, voided.OrderID));
            var ph = new PayHistory();
            Assert.True(ph.updatePayHistoryToDBwithQuery("Update PayHistory Set Void = 'true' , Ext1 = '99' Where OrderID = '" + payments[0].OrderID + "'"), ph.ErrorMessage);
            Form report = Open("Payment", "Void Payment");
            try
            {
                PickRange(report, day, day);
                Assert.Equal(18.00m, Convert.ToDecimal(Row(report, "OrderNo", 10031)["Paid"]));
                Assert.DoesNotContain(Rows(report), r => Convert.ToString(r["OrderNo"]) == "10032");
            }
            finally { Close(report); }
        }

        [Fact]
        public void Payout_ListsThePayoutsOfTheDayWithTheirReason()
        {
            DateTime day = new DateTime(2018, 10, 4);
            string reason = "Ice " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Two payouts as frmPayout saves them (cash, code 81, the reason in Ext3): on the day and the day after.
            foreach (var p in new[] { new { At = day.AddHours(10), Paid = 12.50m }, new { At = day.AddDays(1).AddHours(10), Paid = 7.00m } })
                Assert.Equal("0", new PayHistory().SavePayHistoryToDB(new List<PayHistory> { new PayHistory { OrderID = Guid.Empty, OrderDate = p.At, CreateDate = p.At,
                    StationID = Convert.ToInt32(StationSetting.StationNo), OrderEmp = Manager.ID, Paid = p.Paid, PayType = 1, Ext1 = "81", Ext3 = reason, Active = true } }, null));
            Form report = Open("Payment", "Payout");
            try
            {
                PickRange(report, day, day);
                DataRow r = Row(report, "Reason", reason);
                Assert.Equal(12.50m, Convert.ToDecimal(r["Amount"]));
                Assert.Equal(Manager.ID, Convert.ToInt32(r["Employee"]));
            }
            finally { Close(report); }
        }

        [Fact]
        public void Refund_ShowsTheRefundedLineAtWhatWasGivenBack()
        {
            DateTime day = new DateTime(2018, 10, 5);
            int soup = NewMenu("Refund cat", "Galbitang", 14.00m);
            int side = NewMenu("Refund side", "Kimchi", 3.00m);
            var lines = new[] { Line(soup, "Galbitang", 1, 14.00m, 1.12m), Line(side, "Kimchi", 2, 3.00m, 0.48m) };
            Invoice order = PaidOrder(day.AddHours(13), 21.60m, 0, 1.60m, lines);
            Refund(order, "Galbitang");
            Assert.Equal(-15.12m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0", order.OrderID)));
            Form report = Open("Payment", "Refund");
            try
            {
                PickRange(report, day, day);
                // The refunded item alone, under its name, at what was given back for it.
                DataRow r = Row(report, "Item", "Galbitang");
                Assert.Equal(1, Convert.ToInt32(r["Qty"]));
                Assert.Equal(15.12m, Convert.ToDecimal(r["Amount"]) + Convert.ToDecimal(r["Tax"]));
                Assert.DoesNotContain(Rows(report), x => Convert.ToString(x["Item"]) == "Kimchi");
            }
            finally { Close(report); }
        }

        /// <summary>The order history's REFUND (frmSalesRefundNew): the order's line of the item is checked and refunded in cash.</summary>
        private static void Refund(Invoice order, string item)
        {
            using (var refund = new frmSalesRefundNew { Invoice_R = order, CurrentEmployee = Manager })
            {
                refund.Show();
                var items = (CheckedListBox)refund.Controls.Find("clbItems", true)[0];
                items.SetItemChecked(items.Items.Cast<object>().Select(Convert.ToString).ToList().FindIndex(x => x.Contains("  " + item + "  ")), true);
                Assert.Empty(ClosingModals(() => ((Button)refund.Controls.Find("btnRefund", true)[0]).PerformClick()));
                Assert.Equal(DialogResult.OK, refund.DialogResult);
            }
        }
    }
}
