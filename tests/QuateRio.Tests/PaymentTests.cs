using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using Xunit;

namespace QuateRio.Tests
{
    public class PaymentTests
    {
        public PaymentTests()
        {
            TestProgram.Ensure();
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Closes every modal box that opens while the steps run (change, receipt questions),
        /// except the screens <paramref name="keep"/> names.</summary>
        private static void ClosingModals(Action steps, Func<Form, bool> keep = null)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal && (keep == null || !keep(f))).ToList()) f.Close(); };
                t.Start();
                steps();
            }
        }

        /// <summary>Pumps the message loop until the condition holds (the terminal answers on its own thread).</summary>
        private static void WaitUntil(Func<bool> done, int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static object Scalar(string sql, Guid orderID)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@OrderID", orderID);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A saved open order of one 10.00 item, handed to the payment screen.</summary>
        private static frmPayment NewPaymentScreen(out Invoice invoice)
        {
            invoice = new Invoice { OrderID = Guid.NewGuid(), OrderDate = DateTime.Now, CreateDate = DateTime.Now, OrderType = 2, Status = 1,
                Amount = 10m, Total = 10m, StationID = Convert.ToInt32(StationSetting.StationNo) };
            // Placeholder dates as the sales screen sets them on a new order (frmSales_partial.cs).
            invoice.ModifiedDate = invoice.OrderCancelDate = invoice.OrderHoldDate = invoice.PaidDate = invoice.VoidPaidDate
                = invoice.RefundDate = invoice.TimerStartTime = invoice.TimerEndTime = new DateTime(2000, 1, 1);
            invoice.OrderReportDate = invoice.CreateDate;
            invoice.DiscountName = invoice.TaxExemptName = invoice.TaxExemptCode = invoice.VoidPaidReason = invoice.RefundReason = invoice.TimerSetPeriod
                = invoice.TimerNotifyPhoneNo = invoice.Memos = invoice.SOption1 = invoice.SOption2 = invoice.SOption3 = invoice.SOption4 = invoice.SOption5 = "";
            invoice.Active = true;
            Assert.Equal("0", invoice.saveInvoiceToDB(0));
            var item = new InvoiceItem { DetailsID = Guid.NewGuid(), OrderID = invoice.OrderID, Price = 10m, Quantity = 1, Subtotal = 10m, Active = true };
            Assert.Equal("0", item.saveInvoiceItemsToDB(0));
            var frm = new frmPayment { invoice = invoice, invoiceItemList = new List<InvoiceItem> { item }, DueAmount = 10m, DueSubtotal = 10m, InvoiceStatus = 1, SavedInvoice = 1 };
            frm.Show();
            return frm;
        }

        private static void Tender(frmPayment frm, string button, string amount)
        {
            Field<Label>(frm, "lPrice").Text = amount;
            ClosingModals(() => Call(frm, "PayKind_Click", Field<Control>(frm, button), EventArgs.Empty));
        }

        [Fact]
        public void CashWithChangeClosesTheOrder()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            Tender(frm, "btnCash", "20.00");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @OrderID", inv.OrderID)));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Change From PayHistory Where OrderID = @OrderID And PayType = 1", inv.OrderID)));
        }

        [Fact]
        public void SplitTenderKeepsRemainingUntilPaid()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            Tender(frm, "btnCheck", "4.00");   // partial: asks "APPLY", answered by the closer with Cancel
            Assert.Empty(frm.payDetailsList);
            Tender(frm, "btnCash", "10.00");
            Assert.Equal(10m, frm.payDetailsList.Sum(x => x.Paid - x.Change));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From PayHistory Where OrderID = @OrderID", inv.OrderID)));
        }

        [Fact]
        public void TipIsAddedToTheAmountDue()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            inv.PaidTipType = 9;
            inv.PaidTip = 2.50m;
            frm.addTipFrom2ndScreen();
            Assert.Equal("12.50", Field<Label>(frm, "lDueAmount").Text);
            Assert.Equal("2.50", Field<Label>(frm, "lblTipAmt").Text);
            Assert.Equal(12.50m, inv.Total);
        }

        [Fact]
        public void RefusedCardSavesNoCardTransaction()
        {
            Invoice inv;
            NewPaymentScreen(out inv).Close();
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", "1234|SHORT CARD");
            var card = new frmCreditcardNew2 { Total = "10.00", invoice = inv, invoiceItemList = new List<InvoiceItem>(), payDetailsList = new List<PaymentDetails>() };
            ClosingModals(() =>
            {
                card.Show();
                Field<Control>(card, "txtPay").Text = "10.00";
                Call(card, "btnCharge_Click", card, EventArgs.Empty);
                // The terminal answers on a worker thread; the refusal sets Cancel after its warning box.
                WaitUntil(() => card.DialogResult != DialogResult.None, 15000);
            });
            card.Close();
            Assert.Equal(DialogResult.Cancel, card.DialogResult);
            Assert.False(card.Approval);
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From CCTransactions Where OrderID = @OrderID", inv.OrderID)));
        }

        [Fact]
        public void CardSaleOnTheTerminalPaysTheOrder()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", "4111111111111111|TEST CARD");
            Assert.True(StationSetting.CreditCardIntegration);
            Assert.Equal("127.0.0.1", StationSetting.CreditCardIPAddress);
            // "Creditcard" opens frmCreditcardNew2 as a dialog; it sends the SALE to the terminal by itself
            // when shown. Only the boxes around it (receipt question, change) are answered by the closer.
            Field<Label>(frm, "lPrice").Text = "0.00";
            ClosingModals(() => Call(frm, "PayKind_Click", Field<Control>(frm, "btnCreditcard"), EventArgs.Empty), f => f is frmCreditcardNew2);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Amount From CCTransactions Where OrderID = @OrderID", inv.OrderID)));
            Assert.Equal("1111", Convert.ToString(Scalar("Select BogusNum From CCTransactions Where OrderID = @OrderID", inv.OrderID)));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @OrderID And PayType = 2", inv.OrderID)));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @OrderID", inv.OrderID)));
        }
    }
}
