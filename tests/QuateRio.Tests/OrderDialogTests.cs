using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using Xunit;

namespace QuateRio.Tests
{
    public class OrderDialogTests
    {
        public OrderDialogTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
        }

        static void Click(Form f, string name) => ((Button)f.Controls.Find(name, true)[0]).PerformClick();

        static int Count(string sql, Guid id)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@id", id);
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static Invoice NewOrder(decimal amount, decimal tax)
        {
            var inv = new Invoice { OrderID = Guid.NewGuid(), OrderNo = 4711, OrderType = 1, Status = 1, TableNo = "5", Amount = amount, Tax = tax, Tax1 = tax, Total = amount + tax, OrderDate = DateTime.Now, CreateDate = DateTime.Now, Memos = "", Active = true };
            inv.PaidDate = inv.ModifiedDate = inv.OrderHoldDate = inv.OrderCancelDate = inv.OrderReportDate = inv.VoidPaidDate = inv.RefundDate = inv.TimerStartTime = inv.TimerEndTime = new DateTime(2000, 1, 1);
            inv.DiscountName = inv.TaxExemptName = inv.TaxExemptCode = inv.VoidPaidReason = inv.RefundReason = inv.TimerSetPeriod = inv.TimerNotifyPhoneNo = inv.SOption1 = inv.SOption2 = inv.SOption3 = inv.SOption4 = inv.SOption5 = "";
            Assert.Equal("0", inv.saveInvoiceToDB(0, true, false, -1, false));
            return inv;
        }

        static InvoiceItem Line(Invoice inv, string name, decimal price) =>
            new InvoiceItem { OrderID = inv.OrderID, DetailsID = Guid.NewGuid(), MenuID = 1, Name = name, NameOriginal = name, Price = price, Quantity = 1, Quantity2 = 1 };

        [Fact]
        public void SharesOfASplitAlwaysAddUpToTheOrder()
        {
            Assert.Equal(new[] { 3.33m, 3.33m, 3.34m }, SplitOrderWriter.Shares(10.00m, new[] { 1m, 1m, 1m }));
            decimal[] byValue = SplitOrderWriter.Shares(1.07m, new[] { 12.50m, 2.50m });
            Assert.Equal(0.89m, byValue[0]);
            Assert.Equal(1.07m, byValue.Sum());
        }

        [Fact]
        public void SplitEvenlySavesThreeChecksThatSumToTheOrder()
        {
            Invoice inv = NewOrder(10.00m, 0.70m);
            using (var f = new frmSalesSplitEvenly { invoice = inv, invoiceItemList = new List<InvoiceItem> { Line(inv, "Burger", 10.00m) } })
            {
                f.Show();
                Click(f, "b3");
                Click(f, "btnOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(new[] { 3.57m, 3.57m, 3.56m }, f.SplitInvoices.Select(x => x.Total).ToArray());
                Assert.Equal(new[] { 1, 2, 3 }, f.SplitInvoices.Select(x => x.SplitNo).ToArray());
            }
            Assert.Equal(3, Count("Select Count(*) From Orders Where OldOrderID = @id", inv.OrderID));
            Assert.Equal(3, Count("Select SplitCount From Orders Where OrderID = @id", inv.OrderID));
        }

        // With the store defaults (no PIN, no reason asked, void rather than delete).
        [Fact]
        public void VoidTableVoidsTheOrderAndEverySplit()
        {
            Invoice inv = NewOrder(10.00m, 0.70m);
            using (var f = new frmSalesSplitEvenly { invoice = inv, invoiceItemList = new List<InvoiceItem> { Line(inv, "Burger", 10.00m) } })
            {
                f.Show();
                Click(f, "b2");
                Click(f, "btnOK");
            }
            using (var f = new frmSplitOrders { invoice = inv, SplitEmployee = new Employee { ID = 1 } })
            {
                f.Show();
                var shown = TestProgram.ClosingModals(() => Click(f, "btnVoidTable"), m => { if (m is frmMessageYesNoSmall) m.BeginInvoke((Action)(() => m.DialogResult = DialogResult.Yes)); return m is frmMessageYesNoSmall; });
                Assert.True(shown.Count == 0, string.Join("\n", shown));
            }
            Assert.Equal(99, Convert.ToInt32(TestProgram.Scalar("Select Status From Orders Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(2, Count("Select Count(*) From Orders Where OldOrderID = @id And Status = 99", inv.OrderID));
        }

        [Fact]
        public void SplitCheckPutsEachLineOnItsOwnCheck()
        {
            Invoice inv = NewOrder(15.00m, 1.50m);
            var lines = new List<InvoiceItem> { Line(inv, "Steak", 12.00m), Line(inv, "Soda", 3.00m) };
            using (var f = new frmSalesSplitCheck { invoice = inv, invoiceItemList = lines })
            {
                f.Show();
                Click(f, "btnCheck2");
                f.MoveItem(1);
                Click(f, "btnOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(new[] { 12.00m, 3.00m }, f.SplitInvoices.Select(x => x.Amount).ToArray());
                Assert.Equal(new[] { 1.20m, 0.30m }, f.SplitInvoices.Select(x => x.Tax).ToArray());
                Assert.Equal(1, Count("Select Count(*) From Order_Details Where OrderID = @id", f.SplitInvoices[1].OrderID));
            }
        }

        static void Key(Form f, string name) => TestProgram.Field<DevExpress.XtraEditors.SimpleButton>(f, name).PerformClick();

        [Fact]
        public void SplitUnevenlyTakesTheKeyedAmountsAndSharesEachTaxRate()
        {
            Invoice inv = NewOrder(10.00m, 0.80m);
            inv.Tax1 = 0.50m;
            inv.Tax2 = 0.30m;
            using (var f = new frmSalesSplitUnevenly { invoice = inv, invoiceItemList = new List<InvoiceItem> { Line(inv, "Burger", 10.00m) } })
            {
                f.Show();
                using (var answer = new Timer { Interval = 200 })
                {
                    answer.Tick += (s, e) => { foreach (dlgChangeQty q in Application.OpenForms.OfType<dlgChangeQty>().ToList()) { Click(q, "b2"); Click(q, "btnOK"); } };
                    answer.Start();
                    Key(f, "btnHowMany");
                }
                // 10.00 keyed on the first check; picking the second puts the 0.80 left on it.
                foreach (string key in new[] { "b1", "b0", "b0", "b0" }) Key(f, key);
                Assert.Equal("10.00", TestProgram.Field<Label>(f, "Chk1").Text);
                TestProgram.Call(f, "Check_Clicked", TestProgram.Field<Label>(f, "lC2"), EventArgs.Empty);
                Assert.Equal("0.80", TestProgram.Field<Label>(f, "Chk2").Text);
                TestProgram.ClosingModals(() => Key(f, "btnApply"));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // Each tax rate's parts on the checks add up to the order's.
            Assert.Equal(0.50m, Convert.ToDecimal(TestProgram.Scalar("Select Sum(Tax1) From Orders Where OldOrderID = @p0", inv.OrderID)));
            Assert.Equal(0.30m, Convert.ToDecimal(TestProgram.Scalar("Select Sum(Tax2) From Orders Where OldOrderID = @p0", inv.OrderID)));
        }

        [Fact]
        public void PriceKeypadTakesCentsAndResetsToTheOriginal()
        {
            using (var f = new dlgChangePrice { Price = 0, OriginalPrice = 9.95m, ResetChange = true })
            {
                f.Show();
                Click(f, "b1"); Click(f, "b2"); Click(f, "b5");
                Click(f, "btnOK");
                Assert.Equal(1.25m, f.Price);
            }
            using (var f = new dlgChangePrice { Price = 0, OriginalPrice = 9.95m, ResetChange = true })
            {
                f.Show();
                Click(f, "b7");
                Click(f, "btnReset");
                Click(f, "btnOK");
                Assert.Equal(9.95m, f.Price);
            }
        }

        [Fact]
        public void QuantityKeypadReplacesTheQuantityOnlyWhenTyped()
        {
            using (var f = new dlgChangeQty { Title = "Change Quantity", Quantity = 2 })
            {
                f.Show();
                Click(f, "btnOK");
                Assert.Equal(2, f.Quantity);
            }
            using (var f = new dlgChangeQty { Title = "Change Quantity", Quantity = 2 })
            {
                f.Show();
                Click(f, "b1"); Click(f, "b2"); Click(f, "b<"); Click(f, "b5");
                Click(f, "btnOK");
                Assert.Equal(15, f.Quantity);
            }
        }

        static void SaveLine(Invoice inv, string name, decimal price)
        {
            InvoiceItem line = Line(inv, name, price);
            line.Active = true;
            Assert.Equal("0", line.saveInvoiceItemsToDB(0));
        }

        [Fact]
        public void ItemTransferMovesALineToTheOtherOrderAndUpdatesBoth()
        {
            Invoice left = NewOrder(15.00m, 0m), right = NewOrder(4.00m, 0m);
            SaveLine(left, "Steak", 12.00m);
            SaveLine(left, "Soda", 3.00m);
            SaveLine(right, "Tea", 4.00m);
            using (var f = new frmItemTransfer { leftOrderID = left.OrderID, rightOrderID = right.OrderID, currentEmployee = new Employee { ID = 1 } })
            {
                f.Show();
                // The lines come back in the database's order, so the soda is found by name.
                f.MoveItem(true, TestProgram.Field<List<InvoiceItem>>(f, "leftItems").FindIndex(x => x.Name == "Soda"));
                Click(f, "btnOK");
                Assert.Equal(DialogResult.Yes, f.DialogResult);
            }
            Assert.Equal(1, Count("Select Count(*) From Order_Details Where OrderID = @id And Active = 'true'", left.OrderID));
            Assert.Equal(2, Count("Select Count(*) From Order_Details Where OrderID = @id And Active = 'true'", right.OrderID));
            Assert.Equal(12, Count("Select Amount From Orders Where OrderID = @id", left.OrderID));
            Assert.Equal(7, Count("Select Total From Orders Where OrderID = @id", right.OrderID));
        }

        [Fact]
        public void RefundOfEveryLineRefundsTheWholeOrderInCash()
        {
            StationSetting.StationNo = "1";
            Invoice inv = NewOrder(10.00m, 0.70m);
            SaveLine(inv, "Burger", 10.00m);
            inv.Status = 2;
            using (var f = new frmSalesRefundNew { Invoice_R = inv, CurrentEmployee = new Employee { ID = 1 } })
            {
                f.Show();
                Click(f, "btnAll");
                Click(f, "btnRefund");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(89, Count("Select Status From Orders Where OrderID = @id", inv.OrderID));
            Assert.Equal(1, Count("Select Count(*) From Order_Details Where OrderID = @id And Refund = 'true'", inv.OrderID));
            Assert.Equal(-1070, Count("Select Sum(Paid) * 100 From PayHistory Where OrderID = @id And Ext1 = 'Refund Full'", inv.OrderID));
        }

        [Fact]
        public void RefundOfOneLineGivesItsValueWithTaxBackInCents()
        {
            StationSetting.StationNo = "1";
            Invoice inv = NewOrder(12.75m, 0.96m);
            SaveLine(inv, "Burger", 10.00m);
            InvoiceItem tea = Line(inv, "Iced Barley Tea", 2.75m);
            tea.Tax = 0.26125m;
            tea.Active = true;
            Assert.Equal("0", tea.saveInvoiceItemsToDB(0));
            inv.Status = 2;
            using (var f = new frmSalesRefundNew { Invoice_R = inv, CurrentEmployee = new Employee { ID = 1 } })
            {
                f.Show();
                var list = (CheckedListBox)f.Controls.Find("clbItems", true)[0];
                list.SetItemChecked(Enumerable.Range(0, list.Items.Count).First(i => list.Items[i].ToString().Contains("Iced Barley Tea")), true);
                Click(f, "btnRefund");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(88, Count("Select Status From Orders Where OrderID = @id", inv.OrderID));
            Assert.Equal(-30100, Count("Select Sum(Paid) * 10000 From PayHistory Where OrderID = @id And Ext1 = 'Refund Partial'", inv.OrderID));
        }

        [Fact]
        public void SendSomeSendsOnlyTheChosenUnsentLines()
        {
            var lines = new System.ComponentModel.BindingList<InvoiceItem>
            {
                new InvoiceItem { Name = "Steak", NameOriginal = "Steak", Quantity = 1, BOption1 = true },
                new InvoiceItem { Name = "Soda", NameOriginal = "Soda", Quantity = 1, BOption1 = true },
                new InvoiceItem { Name = "Soup", NameOriginal = "Soup", Quantity = 1, Printed = 1, BOption1 = true }
            };
            using (var f = new frmSalesSendSome { InvoiceItemList = lines })
            {
                f.Show();
                var list = (CheckedListBox)f.Controls.Find("clbItems", true)[0];
                Assert.Equal(2, list.Items.Count);
                list.SetItemChecked(1, true);
                Click(f, "btnSend");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(new[] { false, true, true }, lines.Select(x => x.BOption1).ToArray());
        }
    }
}
