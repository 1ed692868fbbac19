using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// The self-service kiosk and its ID cards and the gift-card screen.
    /// The card reader stand-in reads QUATERIO_CARD_UID; the PAX terminal stand-in reads
    /// QUATERIO_PAX_CARD, which every test sets itself (other tests leave their own card there).
    /// </summary>
    public class KioskTests
    {
        // UID 12 34 56 78 is read by frmSalesSelfScanIDCard as "04660" + "22136".
        private const string CardUid = "12345678";
        private const string CardCsn = "0466022136";
        private const string GoodCard = "4111111111111111|KIM LEE";

        public KioskTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
            Environment.SetEnvironmentVariable("QUATERIO_CARD_UID", CardUid);
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", null);
        }

        /// <summary>Answers the dialogs the job opens: each tick hands every visible form to act.</summary>
        private static Timer Answer(Action<Form> act)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList()) act(f); };
            t.Start();
            return t;
        }

        /// <summary>Clicks the button after the timer tick returns, for buttons that open dialogs of their own.</summary>
        private static void ClickLater(Form f, string button)
        {
            var b = Field<SimpleButton>(f, button);
            f.BeginInvoke((Action)(() => b.PerformClick()));
        }

        private static bool IsMessageBox(Form f) => f is frmMessageOKSmall || f is XtraMessageBoxForm || f.GetType().DeclaringType == typeof(MessageBox);

        private static string Text(Form f) => f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));

        private static CompanyMember NewMember(string csn, decimal balance)
        {
            Scalar("Delete From CompanyMembers Where CSN = @p0", csn);
            var m = new CompanyMember { FirstName = "Kim", LastName = "Lee", EmpID = "E" + csn, CSN = csn, Department = "LG", Company = "LG", Active = true };
            Assert.NotEqual(-1, m.saveCompanyMemberToDB(0));
            m.ID = m.NewID;
            var tr = new CompanyMemberMealCardTr { MemberID = m.ID, TrKind = 1, Action = 0, Active = true, Comment = "", SOption1 = csn, SOption3 = balance.ToString(),
                OrderID = Guid.Empty, IOption1 = -1, EmpID = -1, StoreID = 1, TrDate = DateTime.Now.AddSeconds(-5), UsedAmount = 0, RemainAmount = balance };
            Assert.NotEqual(0, tr.saveMealCardTrToDB(0));
            return m;
        }

        private static decimal LastRemain(int memberID) =>
            Convert.ToDecimal(Scalar("Select Top 1 RemainAmount From CompanyMemberTrans Where MemberID = @p0 Order By ID Desc", memberID));

        private static Employee Manager(int id, string pin)
        {
            Global.pos.employeeList.RemoveAll(x => x.ID == id);
            var emp = new Employee { ID = id, FirstName = "Kiosk", LastName = "Manager", Password = pin, Active = true, Level_AbleToGetInBackoffice = true };
            Global.pos.employeeList.Add(emp);
            return emp;
        }

        /// <summary>
        /// A kiosk station: its item buttons show the benefit items of the categories whose
        /// SelfStationNo is the station's name (kiosk stations are named by number). Here one meal
        /// of 8.00 on a station that is not a charging station.
        /// </summary>
        private sealed class KioskStation : IDisposable
        {
            readonly string stationName = StationSetting.StationName;
            readonly bool charging = StationSetting.ChargingStation;
            readonly MenuCategory category = new MenuCategory { ID = 990301, Name = "Kiosk", ButtonColor = "#F1F2F2", Active = true, HideOption = 0, SelfStationNo = 9903 };
            public readonly ServiceItem Meal = new ServiceItem { ID = 990302, CategoryID = 990301, Name = "Bibimbap", NameButton = "", ButtonColor = "#F1F2F2", Price = 8.00m, CompanyBenefitItem = true };

            public KioskStation()
            {
                Global.pos.menuCategoryList.Add(category);
                Global.pos.serviceItemList.Add(Meal);
                StationSetting.StationName = "9903";
                StationSetting.ChargingStation = false;
            }

            /// <summary>Opens the kiosk and waits until it has put the station's meal on the order.</summary>
            public frmSalesSelfLGNew Open()
            {
                var frm = new frmSalesSelfLGNew();
                frm.Show();
                WaitUntil(() => Items(frm).Count == 1, 5000);
                Assert.Single(Items(frm));
                return frm;
            }

            public void Dispose()
            {
                StationSetting.StationName = stationName;
                StationSetting.ChargingStation = charging;
                Global.pos.menuCategoryList.Remove(category);
                Global.pos.serviceItemList.Remove(Meal);
            }
        }

        private static BindingList<InvoiceItem> Items(frmSalesSelfLGNew frm) => Field<BindingList<InvoiceItem>>(frm, "invoiceItemList");

        [Fact]
        public void KioskPutsTheStationMealOnTheOrderAndChangesItsQuantity()
        {
            using (var station = new KioskStation())
            using (var frm = station.Open())
            {
                Assert.Equal("Bibimbap", Field<SimpleButton>(frm, "bMenu1").Text);
                Assert.Equal("8.00", Field<string>(frm, "iFinalPrice"));
                // The kiosk sells one meal per order: a second tap adds nothing.
                Field<SimpleButton>(frm, "bMenu1").PerformClick();
                Assert.Single(Items(frm));

                // A tap on the QTY cell asks for the quantity.
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                grid.FocusedRowHandle = 0;
                grid.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcQty");
                using (Answer(f =>
                {
                    if (f is dlgChangeQty q)
                    {
                        ((Button)q.Controls.Find("b2", true)[0]).PerformClick();
                        ((Button)q.Controls.Find("btnOK", true)[0]).PerformClick();
                    }
                }))
                    Call(frm, "gridView1_RowCellClick", grid, null);
                Assert.Equal(2, Items(frm)[0].Quantity);
                Assert.Equal("16.00", Field<string>(frm, "iFinalPrice"));

                // CANCEL starts a new order with the meal again.
                Field<SimpleButton>(frm, "btnCancel").PerformClick();
                Assert.Single(Items(frm));
                Assert.Equal(1, Items(frm)[0].Quantity);
                Assert.Equal("8.00", Field<string>(frm, "iFinalPrice"));
            }
        }

        [Fact]
        public void KioskOrderFromTheMainMenuIsPaidWithTheIdCardBalance()
        {
            var m = NewMember(CardCsn, 20.00m);
            using (var station = new KioskStation())
            {
                var main = new frmMainNew();
                Call(main, "btnLgOrder_Click", Field<SimpleButton>(main, "btnLgOrder"), EventArgs.Empty);
                frmSalesSelfLGNew frm = Application.OpenForms.OfType<frmSalesSelfLGNew>().Last();
                try
                {
                    WaitUntil(() => Items(frm).Count == 1, 5000);
                    Assert.Single(Items(frm));
                    var boxes = new List<string>();
                    using (Answer(f => { if (IsMessageBox(f)) { boxes.Add(Text(f)); f.DialogResult = DialogResult.OK; } }))
                        Field<SimpleButton>(frm, "btnPay").PerformClick();
                    Assert.Contains("RF Charged", Assert.Single(boxes));

                    Invoice paid = Field<Invoice>(frm, "invoice");
                    Assert.True(paid.Total >= 8.00m);
                    Assert.Equal(m.ID, Convert.ToInt32(Scalar("Select CustomerID From Orders Where OrderID = @p0", paid.OrderID)));
                    Assert.Equal(paid.Total, Convert.ToDecimal(Scalar("Select PaidOther2 From Orders Where OrderID = @p0", paid.OrderID)));
                    // The card's meal transaction takes the order's amount off the balance.
                    Assert.Equal(paid.Total, Convert.ToDecimal(Scalar("Select UsedAmount From CompanyMemberTrans Where OrderID = @p0 And TrKind = 2", paid.OrderID)));
                    Assert.Equal(20.00m - paid.Total, LastRemain(m.ID));
                }
                finally
                {
                    frm.Close();
                    frm.Dispose();
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void KioskOrderOfTwoMealsTheBenefitCannotCoverTakesBothFromTheBalance()
        {
            var m = NewMember(CardCsn, 40.00m);
            // A daily benefit of 5.00 is less than the meal's 6.00, so the meal card pays it all.
            Scalar("Update CompanyMembers Set BenefitAmount = 5 Where ID = @p0", m.ID);
            using (var station = new KioskStation())
            {
                station.Meal.BenefitAmount = 6.00m;
                using (var frm = station.Open())
                {
                    var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "gcQty");
                    using (Answer(f =>
                    {
                        if (f is dlgChangeQty q)
                        {
                            ((Button)q.Controls.Find("b2", true)[0]).PerformClick();
                            ((Button)q.Controls.Find("btnOK", true)[0]).PerformClick();
                        }
                    }))
                        Call(frm, "gridView1_RowCellClick", grid, null);
                    Assert.Equal("16.00", Field<string>(frm, "iFinalPrice"));
                    using (Answer(f => { if (IsMessageBox(f)) f.DialogResult = DialogResult.OK; }))
                        Field<SimpleButton>(frm, "btnPay").PerformClick();
                    Invoice paid = Field<Invoice>(frm, "invoice");
                    Assert.True(paid.Total >= 16.00m);
                    Assert.Equal(paid.Total, Convert.ToDecimal(Scalar("Select PaidOther2 From Orders Where OrderID = @p0", paid.OrderID)));
                    Assert.Equal(40.00m - paid.Total, LastRemain(m.ID));
                }
            }
        }

        [Fact]
        public void KioskOrderWithTooLittleBalanceAsksForACard()
        {
            var m = NewMember(CardCsn, 0.01m);
            bool cardAsked = false, cancelled = false;
            decimal askedAmount = 0;
            using (var station = new KioskStation())
            using (var frm = station.Open())
            using (Answer(f =>
            {
                if (f is frmSalesSelfPayCreditCard p)
                {
                    // No card is presented: the customer presses Cancel once it shows.
                    cardAsked = true;
                    askedAmount = p.Amount;
                    var cancel = Field<SimpleButton>(p, "btnCancel");
                    if (!cancelled && cancel.Visible && cancel.Enabled) { cancelled = true; cancel.PerformClick(); }
                }
                // "Not Enough Balance", then the terminal's answer to the cancel ("ABORTED").
                else if (IsMessageBox(f)) f.DialogResult = DialogResult.OK;
            }))
                Field<SimpleButton>(frm, "btnPay").PerformClick();
            Assert.True(cardAsked, "boxes closed by the watchdog: " + string.Join(" | ", TestProgram.Closed));
            Assert.True(cancelled);
            Assert.Equal(8.00m, askedAmount);
            // Nothing was paid, so the member's balance is untouched.
            Assert.Equal(0.01m, LastRemain(m.ID));
        }

        [Fact]
        public void KioskPayWithoutIdCardChargesTheCardOnTheTerminal()
        {
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", GoodCard);
            using (var station = new KioskStation())
            using (var frm = station.Open())
            {
                var boxes = new List<string>();
                using (Answer(f => { if (IsMessageBox(f)) { boxes.Add(Text(f)); f.DialogResult = DialogResult.OK; } }))
                    Field<SimpleButton>(frm, "btnPayNoLG").PerformClick();
                Assert.Contains("Charged : $8.00", Assert.Single(boxes));
                Invoice paid = Field<Invoice>(frm, "invoice");
                Assert.Equal(8.00m, paid.PaidCard);
                Assert.Equal(8.00m, Convert.ToDecimal(Scalar("Select PaidCard From Orders Where OrderID = @p0", paid.OrderID)));
                Assert.Equal("1111", Convert.ToString(Scalar("Select BogusNum From CCTransactions Where OrderID = @p0", paid.OrderID)));
                Assert.Equal(8.00m, Convert.ToDecimal(Scalar("Select Paid From PayHistory Where OrderID = @p0 And PayType = 2", paid.OrderID)));
            }
        }

        [Fact]
        public void KioskCardRefusedByTheTerminalClosesWithCancelAndSavesNothing()
        {
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", "1234|SHORT CARD");
            var invoice = new Invoice { OrderID = Guid.NewGuid() };
            using (var pay = new frmSalesSelfPayCreditCard { Amount = 8.00m, invoice = invoice })
            {
                var warnings = ClosingModals(() => pay.ShowDialog(), f => f is frmSalesSelfPayCreditCard);
                Assert.Equal(DialogResult.Cancel, pay.DialogResult);
                Assert.Contains(warnings, w => w.Contains("INVALID CARD"));
                Assert.Null(pay.CCTransaction_OK);
            }
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From CCTransactions Where OrderID = @p0", invoice.OrderID)));
        }

        [Fact]
        public void KioskExitAsksForThePinAndOpensTheMainMenu()
        {
            Manager(9304, "93044");
            string autoMove = Store.AutoMoveHomeToSales;
            Store.AutoMoveHomeToSales = "0";
            frmMainNew main = null;
            using (var station = new KioskStation())
            {
                var frm = station.Open();
                var lblExit = Field<Label>(frm, "lblExit");
                try
                {
                    for (int i = 0; i < 4; i++) Call(frm, "lblExit_Click", lblExit, EventArgs.Empty);
                    Assert.True(frm.Visible);
                    using (Answer(f =>
                    {
                        if (f is frmPassword p && p.DialogResult == DialogResult.None)
                        {
                            p.Controls.Find("txtPassword", true)[0].Text = "93044";
                            Field<SimpleButton>(p, "bEnter").PerformClick();
                        }
                    }))
                        Call(frm, "lblExit_Click", lblExit, EventArgs.Empty);
                    main = Application.OpenForms.OfType<frmMainNew>().LastOrDefault(x => x.Visible);
                    Assert.NotNull(main);
                    Assert.Equal(9999, main.AutoSelfScreen);
                    Assert.False(frm.Visible);
                }
                finally
                {
                    Store.AutoMoveHomeToSales = autoMove;
                    if (main != null)
                    {
                        // The main menu's timers start when it shows; they are stopped before it closes.
                        foreach (var t in typeof(frmMainNew).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(x => x.FieldType == typeof(Timer)))
                            ((Timer)t.GetValue(main))?.Stop();
                        main.Close();
                        main.Dispose();
                    }
                    frm.Close();
                    frm.Dispose();
                    Global.pos.employeeList.RemoveAll(x => x.ID == 9304);
                }
            }
        }

        [Fact]
        public void RechargeByCardFromTheMainMenuRaisesTheBalance()
        {
            var m = NewMember(CardCsn, 12.50m);
            Environment.SetEnvironmentVariable("QUATERIO_PAX_CARD", GoodCard);
            bool started = false, picked = false;
            decimal shown = -1;
            var boxes = new List<string>();
            using (var main = new frmMainNew())
            using (Answer(f =>
            {
                if (f is frmSalesSelfChargingMain c)
                {
                    if (!started) { started = true; ClickLater(c, "btnCharge"); }
                    else if (shown >= 0) c.DialogResult = DialogResult.Cancel;
                }
                else if (f is frmSalesSelfCharging r && !picked) { picked = true; ClickLater(r, "btn20"); }
                else if (f is frmSalesSelfCheckBalance b) { shown = b.Balance; b.DialogResult = DialogResult.OK; }
                else if (IsMessageBox(f)) { boxes.Add(Text(f)); f.DialogResult = DialogResult.OK; }
            }))
                Call(main, "btnLgCharging_Click", Field<SimpleButton>(main, "btnLgCharging"), EventArgs.Empty);
            Assert.Empty(boxes);
            Assert.Equal(32.50m, shown);
            Assert.Equal(32.50m, LastRemain(m.ID));
            Assert.Equal(3, Convert.ToInt32(Scalar("Select Top 1 TrKind From CompanyMemberTrans Where MemberID = @p0 Order By ID Desc", m.ID)));
            Assert.Equal(20.00m, Convert.ToDecimal(Scalar("Select Top 1 Amount From CCTransactions Order By ID Desc")));
        }

        [Fact]
        public void RechargeWithCashIsRecordedWithTheEmployeeAndTheCashTaken()
        {
            var m = NewMember(CardCsn, 12.50m);
            Employee emp = Manager(9305, "93055");
            string stationNo = StationSetting.StationNo;
            decimal shown = -1;
            bool typed = false;
            StationSetting.StationNo = "11";   // cash top-ups are taken at station 11 only
            try
            {
                using (var frm = new frmSalesSelfChargingMain())
                using (Answer(f =>
                {
                    if (f is frmPassword p && p.DialogResult == DialogResult.None)
                    {
                        p.Controls.Find("txtPassword", true)[0].Text = "93055";
                        Field<SimpleButton>(p, "bEnter").PerformClick();
                    }
                    else if (f is frmSalesSelfChargingCash c && !typed)
                    {
                        typed = true;
                        Field<TextEdit>(c, "txtAmount").Text = "15.00";
                        Field<SimpleButton>(c, "btnOK").PerformClick();
                    }
                    else if (f is frmSalesSelfCheckBalance b) { shown = b.Balance; b.DialogResult = DialogResult.OK; }
                }))
                {
                    frm.Show();
                    var lbl = Field<Label>(frm, "lblChargeCash");
                    for (int i = 0; i < 3; i++) Call(frm, "lblCash_Click", lbl, EventArgs.Empty);
                }
            }
            finally
            {
                StationSetting.StationNo = stationNo;
                Global.pos.employeeList.RemoveAll(x => x.ID == 9305);
            }
            Assert.Equal(27.50m, shown);
            Assert.Equal(27.50m, LastRemain(m.ID));
            Assert.Equal(emp.ID, Convert.ToInt32(Scalar("Select Top 1 EmpID From CompanyMemberTrans Where MemberID = @p0 Order By ID Desc", m.ID)));
            Assert.Equal(15.00m, Convert.ToDecimal(Scalar("Select Top 1 Paid From PayHistory Where CustomerID = @p0 And PayType = 51 Order By ID Desc", m.ID)));
        }

        [Fact]
        public void CheckBalanceShowsTheLastRemainingAmountOfTheScannedCard()
        {
            NewMember(CardCsn, 12.50m);
            decimal shown = -1;
            using (var frm = new frmSalesSelfChargingMain())
            using (Answer(f => { if (f is frmSalesSelfCheckBalance b) { shown = b.Balance; b.DialogResult = DialogResult.OK; } }))
            {
                frm.Show();
                Field<SimpleButton>(frm, "btnCheck").PerformClick();
            }
            Assert.Equal(12.50m, shown);
        }

        [Fact]
        public void MemberAddReadsTheCardAndSavesTheCardHolder()
        {
            Scalar("Delete From CompanyMembers Where CSN = @p0", CardCsn);
            Global.pos.companyMemberList.RemoveAll(x => x.CSN == CardCsn);
            Global.pos.companyInfoList.RemoveAll(x => x.ID == 9901);
            Global.pos.companyInfoList.Add(new CompanyInfo { ID = 9901, Name = "LG", CompanyID = 0, Active = true });
            try
            {
                using (var frm = new frmCompanyMemberAdd { Kind = 0 })
                {
                    frm.Show();
                    Field<TextEdit>(frm, "txtLastName").Text = "Park";
                    Field<TextEdit>(frm, "txtMemberID").Text = "E-77";
                    // READ CARD fills the member number from the card on the reader.
                    Assert.Empty(ClosingModals(() => Call(frm, "btnReadNFC_Click", frm, EventArgs.Empty)));
                    Assert.Equal(CardCsn, Field<TextEdit>(frm, "txtMemberNo").Text);
                    ClosingModals(() => Field<SimpleButton>(frm, "btnOK").PerformClick());
                }
            }
            finally
            {
                Global.pos.companyInfoList.RemoveAll(x => x.ID == 9901);
            }
            Assert.Equal("Park", Convert.ToString(Scalar("Select LastName From CompanyMembers Where CSN = @p0", CardCsn)));
            Assert.Contains(Global.pos.companyMemberList, x => x.CSN == CardCsn);
        }

        [Fact]
        public void MemberEditSavesTheChangedHolder()
        {
            var m = NewMember("7700112234", 0m);
            new CompanyMember().GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");
            CompanyMember stored = Global.pos.companyMemberList.Single(x => x.ID == m.ID);
            using (var frm = new frmCompanyMemberAdd { Kind = 1, MemberID = m.ID, MemberInformation = stored })
            {
                frm.Show();
                Assert.Equal("7700112234", Field<TextEdit>(frm, "txtMemberNo").Text);
                Field<TextEdit>(frm, "txtLastName").Text = "Choi";
                ClosingModals(() => Field<SimpleButton>(frm, "btnOK").PerformClick());
            }
            Assert.Equal("Choi", Convert.ToString(Scalar("Select LastName From CompanyMembers Where ID = @p0", m.ID)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From CompanyMembers Where CSN = @p0", "7700112234")));
        }

        [Fact]
        public void TerminatingAMemberRefundsTheBalanceInCash()
        {
            var m = NewMember("7700112235", 12.50m);
            // The member's company, department and benefit level, as the back office keeps them.
            Global.pos.companyInfoList.RemoveAll(x => x.ID == 9902);
            Global.pos.companyInfoList.Add(new CompanyInfo { ID = 9902, Name = "LG Refund", CompanyID = 0, Active = true });
            Global.pos.companyDepartmentList.RemoveAll(x => x.ID == 9903);
            Global.pos.companyDepartmentList.Add(new CompanyInfo { ID = 9903, Name = "Cafeteria", CompanyID = 9902, Active = true });
            Global.pos.dictionaryList.RemoveAll(x => x.ID == 9904);
            Global.pos.dictionaryList.Add(new CDictionary { ID = 9904, GroupName = "MemberDiscountLevel", Name = "Staff", DisplayOrder = 1, Active = true });
            new CompanyMember().GetCompanyMembersInfo(Global.pos.companyMemberList, "-1");
            CompanyMember stored = Global.pos.companyMemberList.Single(x => x.ID == m.ID);
            stored.IntExt1 = 9902;
            stored.DepartmentID = 9903;
            stored.IntExt2 = 9904;
            var asked = new List<string>();
            var boxes = new List<string>();
            try
            {
                using (var frm = new frmCompanyMemberAdd02 { Kind = 1, MemberID = m.ID, MemberInformation = stored })
                using (Answer(f =>
                {
                    if (f is frmMessageYesNoSmall y) { asked.Add(y.Message); y.DialogResult = DialogResult.Yes; }
                    else if (f is frmMutipleChoice c) Field<SimpleButton>(c, "btnChoice1").PerformClick();   // Cash
                    else if (IsMessageBox(f)) { boxes.Add(Text(f)); f.DialogResult = DialogResult.OK; }
                }))
                {
                    frm.Show();
                    Field<CheckEdit>(frm, "chkTerminate").Checked = true;
                    Field<SimpleButton>(frm, "btnOK").PerformClick();
                }
            }
            finally
            {
                Global.pos.companyInfoList.RemoveAll(x => x.ID == 9902);
                Global.pos.companyDepartmentList.RemoveAll(x => x.ID == 9903);
                Global.pos.dictionaryList.RemoveAll(x => x.ID == 9904);
            }
            Assert.Contains(asked, a => a.Contains("$12.50"));
            // The refund closes the card's balance and pays it out in cash; the member is terminated.
            Assert.Equal(0m, LastRemain(m.ID));
            Assert.Equal(-12.50m, Convert.ToDecimal(Scalar("Select Top 1 UsedAmount From CompanyMemberTrans Where MemberID = @p0 And TrKind = 999", m.ID)));
            Assert.Equal(12.50m, Convert.ToDecimal(Scalar("Select Top 1 Paid From PayHistory Where CustomerID = @p0 And PayType = 1 And Ext1 = '86' Order By ID Desc", m.ID)));
            Assert.False(Convert.ToBoolean(Scalar("Select BitExt2 From CompanyMembers Where ID = @p0", m.ID)), string.Join(" | ", boxes));
        }

        [Fact]
        public void GiftcardScreenFindsAdjustsShowsTheHistoryAndPrintsTheBalance()
        {
            // An issued card with 25.00 on it.
            string cardNo = "GC" + DateTime.Now.Ticks.ToString().Substring(8);
            var card = new Giftcard { StoreID = 1, GiftcardNo = cardNo, IssueDate = DateTime.Now.AddMinutes(-5), Amount = 25m, Balance = 25m, InactiveDate = new DateTime(2000, 1, 1), Ext1 = "", Active = true };
            int cardID = card.saveGiftcardToDB(0);
            Assert.NotEqual(0, cardID);
            var issue = new GiftcardTransaction { StoreID = 1, GiftcardID = cardID, OrderID = Guid.Empty, TrDate = DateTime.Now.AddMinutes(-5), UsedAmount = 0, RemainAmount = 25m, Action = 1, Comment = "", Note = "", Ext1 = "", Active = true };
            Assert.NotEqual(0, issue.saveGiftcardTransactionToDB(0));
            // Another card used a minute later, so its row sits just above this card's issue.
            int otherID = new Giftcard { StoreID = 1, GiftcardNo = cardNo + "B", IssueDate = DateTime.Now.AddMinutes(-4), Amount = 10m, Balance = 10m, InactiveDate = new DateTime(2000, 1, 1), Ext1 = "", Active = true }.saveGiftcardToDB(0);
            Assert.NotEqual(0, new GiftcardTransaction { StoreID = 1, GiftcardID = otherID, OrderID = Guid.Empty, TrDate = DateTime.Now.AddMinutes(-4), UsedAmount = 0, RemainAmount = 10m, Action = 1, Comment = "", Note = "", Ext1 = "", Active = true }.saveGiftcardTransactionToDB(0));

            // A back-office employee allowed to change gift amounts.
            int logged = Global.EmployeeBackOfficeLogged;
            Global.pos.employeeList.RemoveAll(x => x.ID == 903);
            Global.pos.employeeList.Add(new Employee { ID = 903, FirstName = "Gia", Level_AbleToChangeGiftAmount = true });
            Global.EmployeeBackOfficeLogged = 903;
            string printFile = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print", StationSetting.ReceiptPrinter + ".prn");
            long printedBefore = File.Exists(printFile) ? new FileInfo(printFile).Length : 0;
            int historyRows = -1;
            try
            {
                using (var frm = new frmGiftcard())
                using (Answer(f =>
                {
                    if (f is QuateRio.View.BackOffice.frmGiftcardDetails d)
                    {
                        historyRows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(d, "gvGiftcard").RowCount;
                        d.Close();
                    }
                    else if (f is XtraMessageBoxForm) f.DialogResult = DialogResult.OK;
                }))
                {
                    frm.Show();
                    Application.DoEvents();
                    // Scanning the card finds it; clicking its row shows its balance.
                    Field<TextBox>(frm, "txtSearch").Text = cardNo;
                    var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvGiftcard");
                    Assert.Equal(1, gv.RowCount);
                    gv.FocusedRowHandle = 0;
                    Call(frm, "gvGiftcard_Click", gv, EventArgs.Empty);
                    Assert.Equal(25m, decimal.Parse(Field<TextBox>(frm, "txtAmount").Text, System.Globalization.NumberStyles.Currency));
                    Field<TextBox>(frm, "txtAmount").Text = "40.00";
                    Field<SimpleButton>(frm, "btnSave").PerformClick();
                    Field<SimpleButton>(frm, "btnHistory").PerformClick();
                    Field<SimpleButton>(frm, "btnPrint").PerformClick();
                    // Saving from the card's older row (its issue) keeps that card shown, though the
                    // reloaded list puts the new row on top.
                    gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Last(r => ((GiftcardTransactionHistory)gv.GetRow(r)).ID == cardID);
                    Call(frm, "gvGiftcard_Click", gv, EventArgs.Empty);
                    Field<TextBox>(frm, "txtAmount").Text = "40.00";
                    Field<SimpleButton>(frm, "btnSave").PerformClick();
                    Assert.Equal(cardNo, Field<TextBox>(frm, "txtCardNo").Text);
                }
            }
            finally
            {
                Global.EmployeeBackOfficeLogged = logged;
                Global.pos.employeeList.RemoveAll(x => x.ID == 903);
            }
            Assert.Equal(40m, Convert.ToDecimal(Scalar("Select Top 1 RemainAmount From GiftcardTransactions Where GiftcardID = @p0 Order By ID Desc", cardID)));
            Assert.Equal(3, Convert.ToInt32(Scalar("Select Top 1 Action From GiftcardTransactions Where GiftcardID = @p0 Order By ID Desc", cardID)));
            // The history lists the issue and the adjustment; the slip shows the new balance.
            Assert.Equal(2, historyRows);
            string printed = "";
            WaitUntil(() => (printed = File.Exists(printFile) ? File.ReadAllText(printFile).Substring((int)printedBefore) : "").Contains("$40.00"), 5000);
            Assert.Contains(cardNo, printed);
            Assert.Contains("$40.00", printed);
        }
    }
}
