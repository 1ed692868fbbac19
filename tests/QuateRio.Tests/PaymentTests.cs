using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// The payment screen (frmPayment) and the card terminal screens as the
    /// order screen, the card history and the report screen open them; the card terminal is the
    /// POSLink stand-in at the station's terminal address. The customer's receipt question
    /// (frm2ndPrintQuestion) opens only on a second monitor: SecondDisplayTests.
    /// </summary>
    public class PaymentTests : IDisposable
    {
        public PaymentTests()
        {
            Ensure();
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", "4111111111111111|TEST CARD");
        }

        /// <summary>No card stays on the terminal for the tests that follow.</summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", null);
        }

        /// <summary>A saved open take-out order of one 10.00 item, handed to the payment screen as the order screen does.</summary>
        internal static frmPayment NewPaymentScreen(out Invoice invoice)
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
            Blank(invoice);
            Assert.Equal("0", invoice.saveInvoiceToDB(0));
            var item = new InvoiceItem { DetailsID = Guid.NewGuid(), OrderID = invoice.OrderID, Name = "Test Bowl", Price = 10m, Quantity = 1, Subtotal = 10m, Active = true };
            Blank(item);
            Assert.Equal("0", item.saveInvoiceItemsToDB(0));
            var frm = new frmPayment { invoice = invoice, invoiceItemList = new List<InvoiceItem> { item }, DueAmount = 10m, DueSubtotal = 10m, InvoiceStatus = 1, SavedInvoice = 1 };
            frm.Show();
            return frm;
        }

        /// <summary>Text fields the order screen leaves empty rather than unset.</summary>
        private static void Blank(object o)
        {
            foreach (var p in o.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                object v;
                try { v = p.GetValue(o); } catch (System.Reflection.TargetInvocationException) { v = null; }   // a getter that reads the unset field
                if (v == null) p.SetValue(o, "");
            }
        }

        /// <summary>
        /// Runs the steps; every modal box they open is handed to drive once. A box drive takes
        /// (returns true) is left to itself (it answers or closes on its own); any other is closed.
        /// Returns the texts of the closed boxes.
        /// </summary>
        internal static List<string> Driving(Action steps, Func<Form, bool> drive)
        {
            var shown = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new Timer { Interval = 250 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        seen.Add(f);
                        if (drive(f)) continue;
                        // Mono's MessageBox draws its text itself; it is in a field of the box.
                        string inner = string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                        shown.Add(f.GetType().Name + ": " + f.Text + " " + inner + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                t.Start();
                steps();
            }
            return shown;
        }

        /// <summary>The card screen charges by itself once shown; "APPLY" questions are answered Yes.</summary>
        internal static bool CardAndYes(Form f)
        {
            if (f is frmCreditcardNew2 || f is frmCreditVoidNew || f is frmCreditVoidNew2) return true;
            if (f is frmMessageYesNoSmall) { f.DialogResult = DialogResult.Yes; return true; }
            return false;
        }

        internal static List<string> Tender(frmPayment frm, string button, string amount, Func<Form, bool> drive = null)
        {
            Field<Label>(frm, "lPrice").Text = amount;
            return Driving(() => Call(frm, "PayKind_Click", Field<Control>(frm, button), EventArgs.Empty), drive ?? CardAndYes);
        }

        private static string ReceiptFile => Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print", StationSetting.ReceiptPrinter + ".prn");

        private static long ReceiptLength => File.Exists(ReceiptFile) ? new FileInfo(ReceiptFile).Length : 0;

        /// <summary>What the receipt printer received after the given length of its file.</summary>
        private static string ReceiptSince(long from)
        {
            using (var fs = new FileStream(ReceiptFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.Position = from;
                return new StreamReader(fs, System.Text.Encoding.GetEncoding(28591)).ReadToEnd();
            }
        }

        // Cash over the amount due gives change and closes the order.
        [Fact]
        public void CashWithChangeClosesTheOrder()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            Tender(frm, "btnCash", "20.00");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Change From PayHistory Where OrderID = @p0 And PayType = 1", inv.OrderID)));
        }

        // The payment screen taxes a line on its subtotal: a line's upcharge and discount are not multiplied by its quantity.
        [Fact]
        public void PaymentScreenTaxesALineOnItsSubtotal()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            string rule = Store.Tax1Rule;
            Store.Tax1Rule = "%";
            var menu = new ServiceItem { ID = -4462, Tax1 = 10 };
            Global.pos.serviceItemList.Add(menu);
            try
            {
                // Two at 5.00 with a 1.00 upcharge and a 0.50 discount on the line: 10.50, taxed at 10%.
                InvoiceItem item = frm.invoiceItemList[0];
                item.MenuID = menu.ID; item.Quantity = 2; item.Price = 5.00m; item.Upcharge = 1.00m; item.Discount = 0.50m;
                Call(frm, "calculateTotal", 0);
                Assert.Equal(1.05m, item.Tax1);
            }
            finally
            {
                Global.pos.serviceItemList.Remove(menu);
                Store.Tax1Rule = rule;
                frm.Close();
            }
        }

        /// <summary>A menu category with one 10.00 untaxed item, saved through the menu model.</summary>
        private static (int category, ServiceItem item) SeedMenu()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var category = new MenuCategory { Name = "Bowls " + tag, ButtonName = "", Code = "", Name2 = "", ButtonColor = "#F1F2F2", Active = true, DispOrder = 0 };
            Assert.True(category.saveCategoryToDB(0));
            int categoryID = Convert.ToInt32(Scalar("Select Max(ID) From Menu_Category Where Name = @p0", category.Name));
            var item = new ServiceItem
            {
                CategoryID = categoryID, Category_Name = category.Name, Name = "Bowl " + tag, NameOther = "", NameOther2 = "", NamePrinter = "", NameKitchen = "", NameButton = "",
                ButtonColor = "#F1F2F2", Price = 10m, PriceTakeout = 10m, PriceQuick = 10m, Tax1Rule = "%", Tax2Rule = "%", Tax3Rule = "%",
                PrinterNo1 = true, Active = true, DispOrder = 1, CreateDate = DateTime.Now
            };
            item.ID = item.saveMenuToDB(0);
            Assert.True(item.ID > 0, "menu item not saved: " + item.ErrorMessage);
            return (categoryID, item);
        }

        // An order taken on the order screen, paid part in cash and part on the card terminal; the receipt prints both.
        [Fact]
        public void CashAndCardTogetherPayAnOrderFromTheOrderScreen()
        {
            var menu = SeedMenu();
            // Open orders other tests leave (some not taken on the order screen) are closed, so that
            // the take-out panel shows only the orders of its own screen, as OrderScreenTests does.
            Scalar("Update Orders Set Status = 2 Where Status = 1");
            string[] sheets = { StationSetting.OrderSheet1, StationSetting.OrderSheet2, StationSetting.OrderSheet3 };
            StationSetting.OrderSheet1 = StationSetting.OrderSheet2 = StationSetting.OrderSheet3 = "None";
            // The order screen as the main menu's ORDER button opens it.
            var main = new frmMainNew();
            ClosingModals(() => Call(main, "btnOrder_Click", main, EventArgs.Empty));
            frmSales sales = Application.OpenForms.OfType<frmSales>().LastOrDefault();
            Assert.NotNull(sales);
            try
            {
                // TAKEOUT, NEW, the category (paging the category bar), the item.
                Enumerable.Range(1, 5).Select(i => Field<SimpleButton>(sales, "btnMenu" + i)).First(b => b.Text == "TAKEOUT").PerformClick();
                Field<SimpleButton>(sales, "bTONew").PerformClick();
                var categoryButtons = Field<List<SimpleButton>>(sales, "categoryButtons");
                for (int page = 0; page < 20 && !categoryButtons.Any(b => b.ToolTip == menu.category.ToString()); page++)
                    Field<SimpleButton>(sales, "bCatN").PerformClick();
                categoryButtons.First(b => b.ToolTip == menu.category.ToString()).PerformClick();
                Field<List<SimpleButton>>(sales, "itemButtons").First(b => b.ToolTip == menu.item.ID.ToString()).PerformClick();

                // PAY opens the payment screen as a dialog: 4.00 in cash (its "APPLY" answered Yes),
                // the rest on the card terminal.
                long printed = ReceiptLength;
                frmPayment pay = null;
                var boxes = Driving(() => Field<SimpleButton>(sales, "bPayment").PerformClick(), f =>
                {
                    if (!(f is frmPayment)) return CardAndYes(f);
                    pay = (frmPayment)f;
                    f.BeginInvoke((Action)(() =>
                    {
                        Field<Label>(pay, "lPrice").Text = "4.00";
                        Call(pay, "PayKind_Click", Field<Control>(pay, "btnCash"), EventArgs.Empty);
                        Field<Label>(pay, "lPrice").Text = "0.00";
                        Call(pay, "PayKind_Click", Field<Control>(pay, "btnCreditcard"), EventArgs.Empty);
                    }));
                    return true;
                });
                Assert.True(pay != null && pay.DialogResult == DialogResult.OK, string.Join("\n", boxes));
                Guid orderID = OrderScreenTests.SavedOrderOf(menu.item);
                Assert.Equal(4m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0 And PayType = 1", orderID)));
                Assert.Equal(6m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0 And PayType = 2", orderID)));
                Assert.Equal(6m, Convert.ToDecimal(Scalar("Select Amount From CCTransactions Where OrderID = @p0", orderID)));
                Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", orderID)));
                Assert.Equal(4m, Convert.ToDecimal(Scalar("Select PaidCash From Orders Where OrderID = @p0", orderID)));
                Assert.Equal(6m, Convert.ToDecimal(Scalar("Select PaidCard From Orders Where OrderID = @p0", orderID)));
                string receipt = ReceiptSince(printed);
                Assert.True(receipt.Contains(menu.item.Name), receipt + "\n" + string.Join("\n", boxes));
                Assert.Matches(@"Credit Card :\s+\$6\.00", receipt);
                Assert.Matches(@"Cash :\s+\$4\.00", receipt);
            }
            finally
            {
                StationSetting.OrderSheet1 = sheets[0]; StationSetting.OrderSheet2 = sheets[1]; StationSetting.OrderSheet3 = sheets[2];
                // The screen's timers are plain fields; they are stopped so that the disposed screen doesn't keep refreshing.
                foreach (var t in sales.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                    .Where(x => x.FieldType == typeof(Timer)))
                    ((Timer)t.GetValue(sales))?.Stop();
                ClosingModals(() => { sales.Hide(); sales.Dispose(); main.Dispose(); });
            }
        }

        // A part tender that is not confirmed is not taken (partial payments).
        [Fact]
        public void SplitTenderKeepsRemainingUntilPaid()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            Tender(frm, "btnCheck", "4.00", f => false);   // partial: asks "APPLY", answered by closing it
            Assert.Empty(frm.payDetailsList);
            Tender(frm, "btnCash", "10.00");
            Assert.Equal(10m, frm.payDetailsList.Sum(x => x.Paid - x.Change));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From PayHistory Where OrderID = @p0", inv.OrderID)));
        }

        // A custom pay type ("PaymentType" dictionary) pays the order under its own name.
        [Fact]
        public void CustomPayTypeRecordsItsName()
        {
            string name = "Voucher " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var d = new CDictionary { GroupName = "PaymentType", Kind = "", Code = "", Name = name, Name2 = "", Name3 = "", DisplayOrder = 6, Ext1 = "", Ext2 = "", Active = true };
            Assert.True(d.SaveDictionary(d) && d.ErrorMessage == null, d.ErrorMessage);
            try
            {
                new CDictionary().GetDictionaryInfo(Global.pos.dictionaryList);
                Invoice inv;
                var frm = NewPaymentScreen(out inv);
                string button = new[] { "btnOther1", "btnOther2", "btnOther3", "btnOther4" }.First(b => Field<Control>(frm, b).Text == name);
                var boxes = Tender(frm, button, "10.00");
                Assert.True(frm.DialogResult == DialogResult.OK, string.Join("\n", boxes));
                Assert.Equal(name, Convert.ToString(Scalar("Select Ext3 From PayHistory Where OrderID = @p0 And PayType = @p1", inv.OrderID, 30 + int.Parse(button.Substring(8)))));
                Assert.Equal(10m, Convert.ToDecimal(Scalar("Select PaidOther1 From Orders Where OrderID = @p0", inv.OrderID)));
                Assert.Equal(name, Convert.ToString(Scalar("Select PaidMethod From Orders Where OrderID = @p0", inv.OrderID)));

                // A tip paid with the same pay type is kept once on its PayHistory line.
                frm = NewPaymentScreen(out inv);
                Driving(() => Field<SimpleButton>(frm, "btnAddTip").PerformClick(), f =>
                {
                    if (!(f is frmSalesMoreTip)) return false;
                    foreach (string key in new[] { "2", "5", "0" }) ((Button)f.Controls.Find("b" + key, true)[0]).PerformClick();
                    ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                    return true;
                });
                boxes = Tender(frm, button, "12.50");
                Assert.True(frm.DialogResult == DialogResult.OK, string.Join("\n", boxes));
                Assert.Equal(2.50m, Convert.ToDecimal(Scalar("Select Tip From PayHistory Where OrderID = @p0", inv.OrderID)));
            }
            finally
            {
                Scalar("Delete From Dictionary Where GroupName = 'PaymentType' And Name = @p0", name);
                new CDictionary().GetDictionaryInfo(Global.pos.dictionaryList);
            }
        }

        // A gift card found by its number pays the order; its balance goes down, and the receipt shows
        // the balance after the order.
        [Fact]
        public void GiftcardPaysFromItsBalance()
        {
            string cardNo = "GC" + new Random().Next(10000000, 99999999);
            var gc = new Giftcard { StoreID = Convert.ToInt32(Store.StoreID), GiftcardNo = cardNo, IssueDate = DateTime.Now, IssueEmp = 0, CustomerID = 0, CardType = 0,
                Amount = 25m, Balance = 25m, Status = 1, InactiveDate = DateTime.Now, InactiveEmpID = 0, Ext1 = "", ExtInt1 = 0, Active = true };
            int cardID = gc.saveGiftcardToDB(0);
            Assert.True(cardID > 0, gc.ErrorMessage);
            var first = new GiftcardTransaction { Action = 0, Active = true, Comment = "New", Note = "", Ext1 = "", ExtInt1 = 0, CustomerID = 0, EmpID = 0, GiftcardID = cardID,
                OrderID = Guid.Empty, StoreID = Convert.ToInt32(Store.StoreID), TrDate = DateTime.Now.AddMinutes(-1), UsedAmount = 0, RemainAmount = 25m };
            Assert.True(first.saveGiftcardTransactionToDB(0) > 0, first.ErrorMessage);

            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            long printed = ReceiptLength;
            var boxes = Tender(frm, "btnGiftcard", "0.00", f =>
            {
                if (!(f is frmGiftcardPay)) return false;
                f.Controls.Find("txtSearch", true)[0].Text = cardNo;
                Call(f, "btnSearch_Click", f, EventArgs.Empty);
                Call(f, "gvGiftcard_Click", f, EventArgs.Empty);
                ((SimpleButton)f.Controls.Find("btnOK", true)[0]).PerformClick();
                return true;
            });
            Assert.True(frm.DialogResult == DialogResult.OK, string.Join("\n", boxes));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0 And PayType = 4", inv.OrderID)));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select PaidGift From Orders Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(15m, Convert.ToDecimal(Scalar("Select RemainAmount From GiftcardTransactions Where OrderID = @p0 And GiftcardID = @p1", inv.OrderID, cardID)));
            Assert.Contains("Giftcard Bal. : $15.00", ReceiptSince(printed));
        }

        // A paid line of a part payment is voided (the card on the terminal) and its amount is due again.
        [Fact]
        public void VoidingACardLineGivesItsAmountBack()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            var boxes = Tender(frm, "btnCreditcard", "4.00");
            Assert.True(frm.payDetailsList.Count == 1, string.Join("\n", boxes));
            string refNum = Convert.ToString(Scalar("Select RefNum From CCTransactions Where OrderID = @p0", inv.OrderID));
            Assert.Equal("6.00", Field<Label>(frm, "lRemaining").Text);

            // The paid line's button: the card is voided on the terminal, the line goes away.
            boxes = Driving(() => Field<SimpleButton>(frm, "bPay1").PerformClick(), CardAndYes);
            Assert.True(frm.payDetailsList.Count == 0, string.Join("\n", boxes));
            Assert.Equal("10.00", Field<Label>(frm, "lRemaining").Text);
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From CCTransactions Where OrderID = @p0 And RefNum = @p1 And Upper(Comment) Like '%VOID%'", inv.OrderID, refNum)));
            frm.Close();
        }

        // TIP on the payment screen adds the tip to what is due and to the order.
        [Fact]
        public void TipKeyedAtPaymentIsPaidWithTheOrder()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            var boxes = Driving(() => Field<SimpleButton>(frm, "btnAddTip").PerformClick(), f =>
            {
                if (!(f is frmSalesMoreTip)) return false;
                foreach (string key in new[] { "2", "5", "0" }) ((Button)f.Controls.Find("b" + key, true)[0]).PerformClick();
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                return true;
            });
            Assert.True(Field<Label>(frm, "lDueAmount").Text == "12.50", string.Join("\n", boxes));
            Assert.Equal("2.50", Field<Label>(frm, "lblTipAmt").Text);
            Tender(frm, "btnCash", "20.00");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(2.50m, Convert.ToDecimal(Scalar("Select PaidTip From Orders Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(7.50m, Convert.ToDecimal(Scalar("Select Change From PayHistory Where OrderID = @p0", inv.OrderID)));
        }

        // An invoice discount given on the payment screen.
        [Fact]
        public void DiscountAtPaymentLowersWhatIsPaid()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            var boxes = Driving(() => Field<SimpleButton>(frm, "btnDiscount").PerformClick(), f =>
            {
                if (!(f is frmDiscount_Invoice)) return false;
                foreach (string key in new[] { "1", "0" }) ((SimpleButton)f.Controls.Find("b" + key, true)[0]).PerformClick();
                ((SimpleButton)f.Controls.Find("btnOK", true)[0]).PerformClick();
                return true;
            });
            Assert.True(Field<Label>(frm, "lDueAmount").Text == "9.00", string.Join("\n", boxes));
            Tender(frm, "btnCash", "0.00");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select DiscRate From Orders Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(1m, Convert.ToDecimal(Scalar("Select DiscRateAmt From Orders Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(9m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0", inv.OrderID)));
        }

        // With a card fee ("Zeropay"), Remove Card Fee charges the card the plain amount.
        [Fact]
        public void RemovedCardFeeIsNotCharged()
        {
            bool enabled = Store.EnableZeropay;
            string rate = Store.ZeropayRate;
            try
            {
                Store.EnableZeropay = true;
                Store.ZeropayRate = "0.03";
                Invoice inv;
                var frm = NewPaymentScreen(out inv);
                Assert.Equal("10.30", Field<Label>(frm, "lZeropayAmount").Text);
                Field<SimpleButton>(frm, "btnRemoveZeropay").PerformClick();
                Assert.Equal("10.00", Field<Label>(frm, "lZeropayAmount").Text);
                var boxes = Tender(frm, "btnCreditcard", "0.00");
                Assert.True(frm.DialogResult == DialogResult.OK, string.Join("\n", boxes));
                Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Amount From CCTransactions Where OrderID = @p0", inv.OrderID)));
                Assert.Equal(0m, Convert.ToDecimal(Scalar("Select Fee3 From Orders Where OrderID = @p0", inv.OrderID)));
            }
            finally
            {
                Store.EnableZeropay = enabled;
                Store.ZeropayRate = rate;
            }
        }

        // A customer attached on the payment screen is saved with the order. (The text receipt goes to
        // Twilio and a short-link service at fixed outside hosts and is not run here.)
        [Fact]
        public void CustomerAttachedAtPaymentIsSavedWithTheOrder()
        {
            string registration = Store.CustomerRegistration;
            string phone = "555" + new Random().Next(1000000, 9999999);
            try
            {
                Store.CustomerRegistration = "1";
                Invoice inv;
                var frm = NewPaymentScreen(out inv);
                var boxes = Driving(() => Field<SimpleButton>(frm, "btnCustomer").PerformClick(), f =>
                {
                    if (!(f is frmCustomerSearch)) return false;
                    f.Controls.Find("txtName", true)[0].Text = "Dana Park";
                    f.Controls.Find("txtPhone", true)[0].Text = phone;
                    ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                    return true;
                });
                Assert.True(Field<Label>(frm, "lblPhoneNo").Text == phone, string.Join("\n", boxes));
                Tender(frm, "btnCash", "0.00");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                int customerID = Convert.ToInt32(Scalar("Select ID From Customers Where PhoneNo1 = @p0", phone));
                Assert.Equal(customerID, Convert.ToInt32(Scalar("Select CustomerID From Orders Where OrderID = @p0", inv.OrderID)));
                Assert.Equal(phone, Convert.ToString(Scalar("Select SOption2 From Orders Where OrderID = @p0", inv.OrderID)));
            }
            finally { Store.CustomerRegistration = registration; }
        }

        // An LG employee's ID card pays the meal. With ID cards of type 2 the tender arms the reader and the
        // meal card balance pays; with type 1 the card read as the screen opens pays the company item. Either way
        // the screen closes with no box but the change.
        [Theory]
        [InlineData(2, "0257103085")]
        [InlineData(1, "0257103086")]
        public void IdCardMealPaymentChargesTheMealCard(int nfcCardType, string csn)
        {
            Scalar("Delete From CompanyMembers Where CSN = @p0", csn);
            var m = new CompanyMember { FirstName = "Min", LastName = "Cho", EmpID = "E" + csn, CSN = csn, Department = "LG", Company = "LG", Active = true };
            Assert.NotEqual(-1, m.saveCompanyMemberToDB(0));
            var tr = new CompanyMemberMealCardTr { MemberID = m.NewID, TrKind = 1, Action = 0, Active = true, Comment = "", SOption1 = csn, SOption3 = "50",
                OrderID = Guid.Empty, IOption1 = -1, EmpID = -1, StoreID = 1, TrDate = DateTime.Now.AddMinutes(-1), UsedAmount = 0, RemainAmount = 50m };
            Assert.NotEqual(0, tr.saveMealCardTrToDB(0));
            Invoice inv = PayByIdCard(nfcCardType, csn);
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0 And PayType = 31", inv.OrderID)));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(csn, Convert.ToString(Scalar("Select SOption2 From Orders Where OrderID = @p0", inv.OrderID)));
            if (nfcCardType == 2) Assert.Equal(40m, Convert.ToDecimal(Scalar("Select RemainAmount From CompanyMemberTrans Where OrderID = @p0", inv.OrderID)));
        }

        // The member has a coupon for the meal but answers the coupon picker "Not now": the meal card pays the meal.
        [Fact]
        public void IdCardMealWithTheCouponDeclinedIsPaidByTheMealCard()
        {
            string csn = "0257103087";
            Scalar("Delete From CompanyMembers Where CSN = @p0", csn);
            var m = new CompanyMember { FirstName = "Min", LastName = "Cho", EmpID = "E" + csn, CSN = csn, Department = "LG", Company = "LG", Active = true };
            Assert.NotEqual(-1, m.saveCompanyMemberToDB(0));
            var tr = new CompanyMemberMealCardTr { MemberID = m.NewID, TrKind = 1, Action = 0, Active = true, Comment = "", SOption1 = csn, SOption3 = "50",
                OrderID = Guid.Empty, IOption1 = -1, EmpID = -1, StoreID = 1, TrDate = DateTime.Now.AddMinutes(-1), UsedAmount = 0, RemainAmount = 50m };
            Assert.NotEqual(0, tr.saveMealCardTrToDB(0));
            var coupon = new Coupon { CouponName = "Lunch " + csn, IssueDate = DateTime.Today, ExpireDate = DateTime.Today.AddDays(30), InactiveDate = new DateTime(2000, 1, 1), CouponType = 2, Active = true };
            coupon.ID = coupon.saveCouponToDB(0);
            Assert.True(coupon.ID > 0, coupon.ErrorMessage);
            DateTime none = new DateTime(2000, 1, 1);
            var given = new CouponMember { CouponID = coupon.ID, MemberID = m.NewID, CouponType = 2, AssignedDate = DateTime.Now, FirstUsedDate = none, LastUsedDate = none, InactiveDate = none, Active = true };
            Assert.True(given.saveCouponMemberToDB(0) > 0, given.ErrorMessage);
            Invoice inv = PayByIdCard(2, csn, true);
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0 And PayType = 31", inv.OrderID)));
            Assert.Equal(40m, Convert.ToDecimal(Scalar("Select RemainAmount From CompanyMemberTrans Where OrderID = @p0", inv.OrderID)));
        }

        /// <summary>The card reader's UID for a CSN: the payment screen reads a UID of 0A 0B 0C 0D as "02571" + "03085".</summary>
        private static string CardUid(string csn) => int.Parse(csn.Substring(0, 5)).ToString("X4") + int.Parse(csn.Substring(5)).ToString("X4");

        /// <summary>
        /// The order of one 10.00 item paid on the payment screen with the ID-card tender (PaymentType
        /// kind 9) by the saved member whose card is on the reader; with ID cards of type 1 the item is
        /// a company item. With couponItem the item is one a coupon covers, and the coupon picker is
        /// answered "Not now". The screen must close with no box but the change.
        /// </summary>
        internal static Invoice PayByIdCard(int nfcCardType, string csn, bool couponItem = false)
        {
            string name = "ID Card " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int nfc = Store.NFCCardType;
            string presented = Environment.GetEnvironmentVariable("QUATERIO_CARD_UID");
            var d = new CDictionary { GroupName = "PaymentType", Kind = "9", Code = "", Name = name, Name2 = "", Name3 = "", DisplayOrder = 6, Ext1 = "", Ext2 = "", Active = true };
            Assert.True(d.SaveDictionary(d) && d.ErrorMessage == null, d.ErrorMessage);
            frmPayment frm = null;
            try
            {
                new CDictionary().GetDictionaryInfo(Global.pos.dictionaryList);
                Assert.True(new CompanyMember().GetCompanyMembersInfo(Global.pos.companyMemberList, "-1"));
                Store.NFCCardType = nfcCardType;
                Environment.SetEnvironmentVariable("QUATERIO_CARD_UID", CardUid(csn));

                Invoice inv;
                frm = NewPaymentScreen(out inv);
                frm.invoiceItemList[0].CompanyItem = nfcCardType == 1;
                if (couponItem) frm.invoiceItemList[0].IOption5 = 1;
                string button = new[] { "btnOther1", "btnOther2", "btnOther3", "btnOther4" }.First(b => Field<Control>(frm, b).Text == name);
                var boxes = Driving(() =>
                {
                    if (nfcCardType == 1) WaitUntil(() => Field<string>(frm, "CSN_Number") == csn, 10000);
                    Call(frm, "PayKind_Click", Field<Control>(frm, button), EventArgs.Empty);
                    WaitUntil(() => frm.DialogResult != DialogResult.None, 10000);
                }, f =>
                {
                    if (!(f is frmCouponLG)) return false;
                    ((Button)f.Controls.Find("btnCancel", true)[0]).PerformClick();
                    return true;
                });
                Assert.True(frm.DialogResult == DialogResult.OK && boxes.All(b => b.StartsWith("frmMessageOKSmall")), string.Join("\n", boxes));
                Assert.True(frm.IsDisposed);
                return inv;
            }
            finally
            {
                // A screen the payment left open would still wait for a card and pay a later test's card too.
                if (frm != null && !frm.IsDisposed) frm.Close();
                Store.NFCCardType = nfc;
                Environment.SetEnvironmentVariable("QUATERIO_CARD_UID", presented);
                Scalar("Delete From Dictionary Where GroupName = 'PaymentType' And Name = @p0", name);
                new CDictionary().GetDictionaryInfo(Global.pos.dictionaryList);
            }
        }

        // A card the terminal declines pays nothing.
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
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From CCTransactions Where OrderID = @p0", inv.OrderID)));
        }

        // The card slip with the items wraps a long modifier name without spaces at 27 columns,
        // its first part on the quantity's row.
        [Fact]
        public void CardSlipWithItemsWrapsALongModifierWithoutSpaces()
        {
            Invoice inv;
            NewPaymentScreen(out inv).Close();
            string name = "Extrasesameandchilisauceontheside";
            var item = new InvoiceItem { DetailsID = Guid.NewGuid(), OrderID = inv.OrderID, Name = "Bibimbap", Price = 10m, Quantity = 1, Subtotal = 10m, Active = true };
            Blank(item);
            item.Modifiers = new List<InvoiceItemModifier> { new InvoiceItemModifier { Name = name, Quantity = "1", Price = 0m } };
            var card = new frmCreditcardNew2 { Total = "10.00", invoice = inv, invoiceItemList = new List<InvoiceItem> { item }, payDetailsList = new List<PaymentDetails>() };
            string withItems = Store.PrintingCreditcardWItems, merge = Store.AllowMergeModifierPrice;
            long printed = ReceiptLength;
            List<string> boxes;
            try
            {
                Store.PrintingCreditcardWItems = Store.AllowMergeModifierPrice = "1";
                boxes = ClosingModals(() =>
                {
                    card.Show();
                    Field<Control>(card, "txtPay").Text = "10.00";
                    Call(card, "btnCharge_Click", card, EventArgs.Empty);
                    // The terminal answers on a worker thread; the approval sets OK after the receipt.
                    WaitUntil(() => card.DialogResult != DialogResult.None, 15000);
                });
            }
            finally
            {
                Store.PrintingCreditcardWItems = withItems;
                Store.AllowMergeModifierPrice = merge;
            }
            card.Close();
            Assert.True(card.DialogResult == DialogResult.OK, string.Join("\n", boxes));
            Assert.Contains("    1 " + name.Substring(0, 27), ReceiptSince(printed));
        }

        /// <summary>A card sale of the whole 10.00 through the payment screen.</summary>
        internal static Invoice PaidByCard()
        {
            Invoice inv;
            var frm = NewPaymentScreen(out inv);
            // "Creditcard" opens frmCreditcardNew2 as a dialog; it sends the SALE to the terminal by itself
            // when shown. Only the boxes around it (receipt question, change) are answered by the closer.
            var boxes = Tender(frm, "btnCreditcard", "0.00");
            Assert.True(frm.DialogResult == DialogResult.OK, string.Join("\n", boxes));
            return inv;
        }

        // A card sale on the terminal pays the whole order.
        [Fact]
        public void CardSaleOnTheTerminalPaysTheOrder()
        {
            Assert.True(StationSetting.CreditCardIntegration);
            Assert.Equal("127.0.0.1", StationSetting.CreditCardIPAddress);
            Invoice inv = PaidByCard();
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Amount From CCTransactions Where OrderID = @p0", inv.OrderID)));
            Assert.Equal("1111", Convert.ToString(Scalar("Select BogusNum From CCTransactions Where OrderID = @p0", inv.OrderID)));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0 And PayType = 2", inv.OrderID)));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", inv.OrderID)));

            // With the terminal's signature capture and both card copies, the merchant copy follows the signed customer copy.
            bool sign = StationSetting.CreditCardSign;
            string copies = Store.NoOfCreditReceipt;
            long printed = ReceiptLength;
            try
            {
                StationSetting.CreditCardSign = true;
                Store.NoOfCreditReceipt = "3";
                PaidByCard();
            }
            finally
            {
                StationSetting.CreditCardSign = sign;
                Store.NoOfCreditReceipt = copies;
            }
            string slip = ReceiptSince(printed), agree = "ACCORDING TO CARD ISSUER AGREEMENT";
            Assert.True((slip.Length - slip.Replace(agree, "").Length) / agree.Length == 2, slip);
        }

        // TIP ADJUST in the card history sends the tip to the terminal and saves it.
        [Fact]
        public void TipAdjustFromTheCardHistorySetsTheTip()
        {
            Invoice inv = PaidByCard();
            string ccid = Convert.ToString(Scalar("Select CCID From CCTransactions Where OrderID = @p0", inv.OrderID));
            using (var history = new View.Report.frmCreditcardHistory())
            {
                history.Show();
                var grid = Field<DataGridView>(history, "gridCC");
                var list = Field<List<CCTransaction>>(history, "ccList");
                int row = list.FindIndex(x => x.CCIDS.Equals(ccid, StringComparison.OrdinalIgnoreCase));
                Assert.True(row >= 0, "sale not in the card history");
                grid.CurrentCell = grid.Rows[row].Cells[0];
                var boxes = Driving(() => Field<SimpleButton>(history, "btnTipAdjust").PerformClick(), f =>
                {
                    if (!(f is frmCreditcardNew2)) return false;
                    foreach (string key in new[] { "2", "0", "0" }) Field<SimpleButton>(f, "b" + key).PerformClick();
                    Field<SimpleButton>(f, "btnCharge").PerformClick();
                    return true;
                });
                Assert.True(Convert.ToDecimal(Scalar("Select Tip From CCTransactions Where OrderID = @p0", inv.OrderID)) == 2m, string.Join("\n", boxes));
            }
            Assert.Equal(2m, Convert.ToDecimal(Scalar("Select PaidCardTip From Orders Where OrderID = @p0", inv.OrderID)));
        }

        /// <summary>The void the order history's VOID PAYMENT runs for each card transaction of the order (frmSales.voidPayment).</summary>
        internal static frmCreditVoidNew2 VoidScreen(Invoice inv, CCTransaction cc) => new frmCreditVoidNew2
        {
            Total = (cc.Amount + cc.Tip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), CustomerName = "", InvoiceNos = cc.OrderNoS,
            CCTransaction_Original = Util.DeepClone(cc), RefNum = cc.RefNum, StationNo = StationSetting.StationNo, Type = 1, invoice = inv, AutoPerform = "Auto"
        };

        internal static CCTransaction CardOf(Invoice inv)
        {
            var list = new List<CCTransaction>();
            var boxes = Driving(() => new CCTransaction().getCCTransactionsInfo(list, "", "", "", "", inv.OrderID.ToString()), f => false);
            Assert.True(list.Count == 1, string.Join("\n", boxes));
            return list[0];
        }

        // A paid card order is voided on the terminal.
        [Fact]
        public void VoidOfAPaidCardOrderReversesItOnTheTerminal()
        {
            Invoice inv = PaidByCard();
            CCTransaction cc = CardOf(inv);
            DialogResult result = DialogResult.None;
            var boxes = Driving(() => result = VoidScreen(inv, cc).ShowDialog(), CardAndYes);
            Assert.True(result == DialogResult.OK, string.Join("\n", boxes));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From CCTransactions Where OrderID = @p0 And RefNum = @p1 And Upper(Comment) Like '%VOID%'", inv.OrderID, cc.RefNum)));
        }

        // A void of a reference the terminal never approved is refused and saves no void.
        [Fact]
        public void VoidOfAReferenceTheTerminalNeverApprovedIsRefused()
        {
            Invoice inv = PaidByCard();
            CCTransaction cc = CardOf(inv);
            cc.RefNum = "99999";
            DialogResult result = DialogResult.None;
            Driving(() => result = VoidScreen(inv, cc).ShowDialog(), CardAndYes);
            Assert.NotEqual(DialogResult.OK, result);
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From CCTransactions Where OrderID = @p0 And Upper(Comment) Like '%VOID%'", inv.OrderID)));
        }

        // A refund of part of a card sale goes to the terminal and is recorded for that amount.
        [Fact]
        public void PartialRefundOfACardSaleIsRecorded()
        {
            Invoice inv = PaidByCard();
            CCTransaction cc = CardOf(inv);
            var refund = new frmCreditVoidNew2 { Total = "10.00", CustomerName = "", InvoiceNos = cc.OrderNoS, RefNum = cc.RefNum, StationNo = StationSetting.StationNo, Type = 2, invoice = inv };
            DialogResult result = DialogResult.None;
            List<string> boxes = ClosingModals(() =>
            {
                refund.Show();
                WaitUntil(() => Field<Control>(refund, "txtPay").Text == "10.00", 5000);
                Field<Control>(refund, "txtPay").Text = "4.00";
                Call(refund, "btnCharge_Click", refund, EventArgs.Empty);
                // The terminal answers on a worker thread; the approval sets OK after the receipt.
                WaitUntil(() => (result = refund.DialogResult) != DialogResult.None, 15000);
            });
            refund.Close();
            Assert.True(result == DialogResult.OK, string.Join("\n", boxes));
            Assert.Equal(4m, Convert.ToDecimal(Scalar("Select Amount From CCTransactions Where OrderID = @p0 And ProcessStatus = 6", inv.OrderID)));
        }
    
        // Batch Close settles the terminal's open batch and records it.
        [Fact]
        public void BatchCloseSettlesTheTerminalAndRecordsTheBatch()
        {
            Func<Form, bool> yes = f =>
            {
                if (!(f is frmMessageYesNoSmall)) return false;
                f.DialogResult = DialogResult.Yes;
                return true;
            };
            // Opened as the report screen's "Credit Card Batch Summary" opens it.
            using (var batch = new View.BackOffice.frmCreditcardBatch())
            {
                batch.Show();
                // What earlier sales left in the terminal's open batch is settled first.
                Driving(() => Field<Button>(batch, "btnBatch").PerformClick(), yes);
                Invoice inv = PaidByCard();
                var boxes = Driving(() => Field<Button>(batch, "btnBatch").PerformClick(), yes);
                string batchNo = Convert.ToString(Scalar("Select BatchNum From CCTransactions Where OrderID = @p0", inv.OrderID));
                Assert.True(batchNo != "-1", string.Join("\n", boxes));
                Assert.Equal("1", Convert.ToString(Scalar("Select NoOfTrs From CreditBatch Where BatchNo = @p0", batchNo)));
                Assert.Equal(10m, Convert.ToDecimal(Scalar("Select TotalAmount From CreditBatch Where BatchNo = @p0", batchNo)));
                Assert.Contains(boxes, b => b.Contains("Batch #" + batchNo + " closed"));
                Assert.Contains(batchNo, string.Join(" ", Field<DataGridView>(batch, "grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Batch"].Value)));
            }
        }
    }
}
