using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.BackOffice;
using Xunit;

namespace QuateRio.Tests
{
    /// <summary>The back-office hub and its screens: discounts, tax exemptions, timecards, ID-card members, gift cards.</summary>
    public class BackOfficeTests
    {
        public BackOfficeTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
        }

        private static int Count(string sql)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void HubOpensScreensOnlyForAnEmployeeAllowedInTheBackOffice()
        {
            Global.pos.employeeList.RemoveAll(x => x.ID == 901 || x.ID == 902);
            Global.pos.employeeList.Add(new Employee { ID = 901, FirstName = "Ana", Level_AbleToGetInBackoffice = true });
            Global.pos.employeeList.Add(new Employee { ID = 902, FirstName = "Bo", Level_AbleToGetInBackoffice = false });
            foreach (var id in new[] { 901, 902 })
            {
                Global.EmployeeBackOfficeLogged = id;
                using (var hub = new frmBackOffice())
                {
                    hub.Show();
                    Assert.Equal(id == 901, ((Button)hub.Controls.Find("btnMenu", true)[0]).Enabled);
                    Assert.True(((Button)hub.Controls.Find("btnReturn", true)[0]).Enabled);
                    hub.Close();
                }
            }
            Global.pos.employeeList.RemoveAll(x => x.ID == 901 || x.ID == 902);
        }

        [Fact]
        public void QuickPriceChangeRoundsToCentsAndNeverGoesBelowZero()
        {
            Assert.Equal(11.00m, frmMenuPriceChange.ChangePrice(10.00m, 10m, true));
            Assert.Equal(3.71m, frmMenuPriceChange.ChangePrice(3.375m, 10m, true));
            Assert.Equal(0m, frmMenuPriceChange.ChangePrice(1.00m, -5m, false));
        }

        [Fact]
        public void TimerDialogWritesTheKaraokePricingToTheItem()
        {
            var item = new ServiceItem { ID = 5, ItemStatus = 0 };
            using (var dlg = new frmTimerKaraoke { serviceItem = item })
            {
                dlg.Show();
                Control Find(string name) => dlg.Controls.Find(name, true)[0];
                ((ComboBox)Find("cbUnit")).SelectedIndex = 4;
                Find("txtUnitPrice").Text = "7.50";
                Find("txtWarmMinute").Text = "10";
                Find("txtRound").Text = "5";
                Find("txtPrepaidMinutes").Text = "60";
                ((CheckBox)Find("chkProrate")).Checked = true;
                ((Button)Find("btnOK")).PerformClick();
            }
            Assert.Equal(4, item.K_Option2);
            Assert.Equal(7.50m, item.K_UnitPrice);
            Assert.Equal(10, item.K_WarmMinute);
            Assert.Equal(60, item.K_Option1);
            Assert.Equal(1, item.K_Prorate);
            Assert.Equal((int)ServiceItem.enumMenuItemStatus.IS_UPDATED, item.ItemStatus);
        }

        [Fact]
        public void TemporaryModifierGroupsOfUnsavedItemsAreDeleted()
        {
            var mg = new ModifierGroup { MenuID = 1000007, Name = "Temp sauces", ButtonColor = "0", CreateDate = DateTime.Now, CreateEmp = 1, Active = true };
            Assert.NotEqual(-1, mg.saveModifierGroupToDB(0));
            Assert.True(Count("Select Count(*) From Menu_Modifier_Group Where MenuID = 1000007") > 0);
            Assert.True(Util.deleteTemporaryMenuDataFromDB());
            Assert.Equal(0, Count("Select Count(*) From Menu_Modifier_Group Where MenuID = 1000007"));
        }

        [Fact]
        public void OutOfStockEndsAfterItsUntilDate()
        {
            var si = new ServiceItem { Name = "Oysters", OutOfStock = true, SuspendUntil = DateTime.Today.AddDays(-1).ToShortDateString(), CreateDate = DateTime.Now };
            si.ID = si.saveMenuToDB(0);
            Assert.NotEqual(-1, si.ID);
            var later = new ServiceItem { Name = "Clams", OutOfStock = true, SuspendUntil = DateTime.Today.AddDays(3).ToShortDateString() };
            Global.pos.serviceItemList.Add(si);
            Global.pos.serviceItemList.Add(later);
            Util.checkOutOfStock();
            Assert.False(si.OutOfStock);
            Assert.True(later.OutOfStock);
            Assert.Equal(0, Count("Select Count(*) From Menu Where ID = " + si.ID + " And OutOfStock = 'true'"));
            Global.pos.serviceItemList.Remove(si);
            Global.pos.serviceItemList.Remove(later);
        }

        [Fact]
        public void InvoiceDiscountButtonIsSavedAndHandedToTheOrderScreen()
        {
            string name = "Staff " + Guid.NewGuid().ToString("N").Substring(0, 5);
            BackOfficeHub.Dialog<frmDiscountSetup>("btnDiscount", frm =>
            {
                FreeSlot(frm).PerformClick();
                TestProgram.Field<TextBox>(frm, "txtDescription").Text = name;
                TestProgram.Field<TextBox>(frm, "txtDiscount").Text = "15";
                BackOfficeHub.Press(frm, "btnSave");
                BackOfficeHub.Press(frm, "btnOK");
            });
            Assert.Equal(15m, Convert.ToDecimal(TestProgram.Scalar("Select Discount From DiscountTable Where DiscountName = @p0 And Active = 'True'", name)));
            Assert.Contains(Global.pos.discountList, d => d.Description == name && d.DiscountValue == 15 && d.Basis == 0);
        }

        [Fact]
        public void ItemDiscountButtonIsSavedAndHandedToTheOrderScreen()
        {
            string name = "Happy Hour " + Guid.NewGuid().ToString("N").Substring(0, 5);
            BackOfficeHub.Dialog<frmItemDiscountSetup>("btnItemDiscount", frm =>
            {
                FreeSlot(frm).PerformClick();
                TestProgram.Field<TextBox>(frm, "txtDescription").Text = name;
                TestProgram.Field<TextBox>(frm, "txtDiscount").Text = "2";
                TestProgram.Field<DevExpress.XtraEditors.RadioGroup>(frm, "rgBasis").SelectedIndex = 1;
                TestProgram.Field<TextBox>(frm, "txtHowManyTimes").Text = "3";
                BackOfficeHub.Press(frm, "btnSave");
                BackOfficeHub.Press(frm, "btnOK");
            });
            Assert.Equal(3, Convert.ToInt32(TestProgram.Scalar("Select HowManyTimes From ItemDiscount Where DiscountName = @p0 And Basis = 1 And Active = 'True'", name)));
            Assert.Contains(Global.pos.itemDiscountList, d => d.Description == name && d.DiscountValue == 2 && d.Basis == 1);
        }

        [Fact]
        public void TaxExemptionButtonIsSavedAndHandedToTheOrderScreen()
        {
            string name = "Nonprofit " + Guid.NewGuid().ToString("N").Substring(0, 5);
            BackOfficeHub.Dialog<frmTaxExemptionSetup>("btnTaxExemption", frm =>
            {
                FreeSlot(frm).PerformClick();
                TestProgram.Field<TextBox>(frm, "txtDescription").Text = name;
                BackOfficeHub.Press(frm, "btnSave");
                BackOfficeHub.Press(frm, "btnOK");
            });
            Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From TaxExemption Where Name = @p0 And Active = 'True'", name)));
            Assert.Contains(Global.pos.taxExemptionList, t => t.Name == name);
        }

        private static DevExpress.XtraEditors.SimpleButton FreeSlot(Form frm)
        {
            return Enumerable.Range(1, 18).Select(i => (DevExpress.XtraEditors.SimpleButton)frm.Controls.Find("btnDiscount" + i, true).Single()).First(b => b.Text.Trim() == "");
        }

        [Fact]
        public void TimecardManagerAddsExportsAndRemovesTime()
        {
            const int clerk = 9402;
            Global.pos.employeeList.RemoveAll(x => x.ID == clerk);
            Global.pos.employeeList.Add(new Employee { ID = clerk, FirstName = "Lena", LastName = "Park", Active = true });
            string xlsx = Path.Combine(Path.GetTempPath(), "timecards-" + Guid.NewGuid().ToString("N") + ".xlsx");
            frmTimecardManagerNew frm = null;
            try
            {
                frm = BackOfficeHub.Screen<frmTimecardManagerNew>("btnTimecard");
                Action<frmTimecardChange> addShift = add =>
                {
                    var employees = TestProgram.Field<ComboBox>(add, "cboEmployeeList");
                    employees.SelectedIndex = employees.Items.Cast<TimecardEmployee>().ToList().FindIndex(x => x.EmployeeID == clerk.ToString());
                    TestProgram.Field<RadioButton>(add, "rbWork").Checked = true;
                    TestProgram.Field<TextBox>(add, "txtFromHour").Text = "9";
                    TestProgram.Field<TextBox>(add, "txtFromMin").Text = "00";
                    TestProgram.Field<RadioButton>(add, "rbFromAM").Checked = true;
                    TestProgram.Field<TextBox>(add, "txtToHour").Text = "5";
                    TestProgram.Field<TextBox>(add, "txtToMin").Text = "30";
                    TestProgram.Field<RadioButton>(add, "rbToPM").Checked = true;
                    BackOfficeHub.Press(add, "btnSave");
                };
                BackOfficeHub.Answering(() => BackOfficeHub.Working(() => BackOfficeHub.Press(frm, "btnAdd"), addShift));
                int id = Convert.ToInt32(TestProgram.Scalar("Select ID From Timecard Where EmployeeID = @p0 And ClockType = 1 And Active = 'True'", clerk));
                Assert.Equal(DateTime.Today.AddHours(17.5), Convert.ToDateTime(TestProgram.Scalar("Select ClockOut From Timecard Where ID = @p0", id)));
                // The same shift again overlaps the one just added and is refused.
                BackOfficeHub.Answering(() => BackOfficeHub.Working(() => BackOfficeHub.Press(frm, "btnAdd"), addShift));
                Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From Timecard Where EmployeeID = @p0 And ClockType = 1 And Active = 'True'", clerk)));

                BackOfficeHub.Answering(() => BackOfficeHub.Press(frm, "btnExcel"), xlsx);
                Assert.Equal("PK", File.ReadAllText(xlsx).Substring(0, 2));

                var grid = TestProgram.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvTimecardHistory");
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(i => ((Timecard)grid.GetRow(i)).ID == id);
                TestProgram.Call(frm, "gvTimecardHistory_Click", grid, EventArgs.Empty);
                BackOfficeHub.Answering(() => BackOfficeHub.Press(frm, "btnDelete"));
                Assert.False(Convert.ToBoolean(TestProgram.Scalar("Select Active From Timecard Where ID = @p0", id)));
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
                File.Delete(xlsx);
            }
        }

        [Fact]
        public void TimecardListChangesTheSelectedClock()
        {
            const int clerk = 9403;
            Global.pos.employeeList.RemoveAll(x => x.ID == clerk);
            Global.pos.employeeList.Add(new Employee { ID = clerk, FirstName = "Omar", LastName = "Diaz", Active = true });
            var shift = new Timecard { StoreID = 1, EmployeeID = clerk, ClockIn = DateTime.Today.AddHours(10), ClockOut = DateTime.Today.AddHours(14), ClockType = 1,
                Memo1 = "", Memo2 = "", Memo3 = 1, Memo4 = -1, CreateDate = DateTime.Now, Active = true };
            Assert.Equal("0", shift.saveTimcardTransactionToDB(0));
            frmTimecardManager frm = null;
            try
            {
                frm = BackOfficeHub.Screen<frmTimecardManager>("btnTimecardList");
                var grid = TestProgram.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvTimecardHistory");
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(i => ((Timecard)grid.GetRow(i)).ID == shift.NewID);
                TestProgram.Call(frm, "gvTimecardHistory_Click", grid, EventArgs.Empty);
                BackOfficeHub.Answering(() => BackOfficeHub.Working<frmTimecardChange>(() => BackOfficeHub.Press(frm, "btnChange"), change =>
                {
                    TestProgram.Field<TextBox>(change, "txtToHour").Text = "3";
                    TestProgram.Field<TextBox>(change, "txtToMin").Text = "15";
                    TestProgram.Field<RadioButton>(change, "rbToPM").Checked = true;
                    BackOfficeHub.Press(change, "btnSave");
                }));
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
            }
            Assert.Equal(DateTime.Today.AddHours(15.25), Convert.ToDateTime(TestProgram.Scalar("Select ClockOut From Timecard Where ID = @p0", shift.NewID)));
            Assert.Equal(DateTime.Today.AddHours(10), Convert.ToDateTime(TestProgram.Scalar("Select ClockIn From Timecard Where ID = @p0", shift.NewID)));
            Assert.Equal("1", Convert.ToString(TestProgram.Scalar("Select Memo2 From Timecard Where ID = @p0", shift.NewID)));
        }

        [Fact]
        public void CompanyMembersAreAddedFoundEditedAndSentToTheCloud()
        {
            // The store manages ID cards and has a cloud store (the hub reads the settings).
            var settings = new Dictionary<string, string> { { "KeycardManagement", "1" }, { "NFCCardType", "0" }, { "CloudServer", "127.0.0.1" },
                { "CloudUsername", "pos" }, { "CloudPassword", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("pos")) }, { "CloudStoreCode", "7134" } };
            var before = settings.Keys.ToDictionary(k => k, k => Convert.ToString(TestProgram.Scalar("Select Value From zSetting Where Description = @p0", k)));
            foreach (var kv in settings) TestProgram.Scalar("Update zSetting Set Value = @p1 Where Description = @p0", kv.Key, kv.Value);
            string csn = DateTime.Now.ToString("HHmmssfff") + "7";
            List<CompanyInfo> companies = Global.pos.companyInfoList;
            frmCompanyMemberNew frm = null;
            try
            {
                // A store with no company yet: Add New Employee opens with an empty company list, on
                // the member screen of NFC card type 2 as on the other.
                Global.pos.companyInfoList = new List<CompanyInfo>();
                TestProgram.Scalar("Update zSetting Set Value = '2' Where Description = 'NFCCardType'");
                var members02 = BackOfficeHub.Screen<frmCompanyMemberNew02>("btnCompanyMembers");
                OpensWithNoCompany<frmCompanyMemberAdd02>(members02);
                BackOfficeHub.CloseAll(members02);
                TestProgram.Scalar("Update zSetting Set Value = '0' Where Description = 'NFCCardType'");
                frm = BackOfficeHub.Screen<frmCompanyMemberNew>("btnCompanyMembers");
                OpensWithNoCompany<frmCompanyMemberAdd>(frm);
                Global.pos.companyInfoList = companies;
                Global.pos.companyInfoList.RemoveAll(x => x.ID == 9134);
                Global.pos.companyInfoList.Add(new CompanyInfo { ID = 9134, Name = "Harbor Foods", CompanyID = 0, Active = true });
                BackOfficeHub.Answering(() => BackOfficeHub.Working<frmCompanyMemberAdd>(() => BackOfficeHub.Press(frm, "btnAdd"), add =>
                {
                    TestProgram.Field<DevExpress.XtraEditors.TextEdit>(add, "txtLastName").Text = "Reyes";
                    TestProgram.Field<DevExpress.XtraEditors.TextEdit>(add, "txtMemberID").Text = "E" + csn;
                    TestProgram.Field<DevExpress.XtraEditors.TextEdit>(add, "txtMemberNo").Text = csn;
                    TestProgram.Field<ComboBox>(add, "cboCompanyName").Text = "Harbor Foods";
                    BackOfficeHub.Press(add, "btnOK");
                }));
                Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From CompanyMembers Where CSN = @p0 And Active = 'True'", csn)));

                // The card number finds the member.
                var grid = TestProgram.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvCompanyMember");
                BackOfficeHub.Answering(() => TestProgram.Field<TextBox>(frm, "txtSearch").Text = csn);
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("Reyes", ((CompanyMember)grid.GetRow(0)).LastName);

                // A click on the row focuses and selects it; Edit changes the member.
                grid.FocusedRowHandle = 0;
                grid.SelectRow(0);
                BackOfficeHub.Answering(() => BackOfficeHub.Working<frmCompanyMemberAdd>(() => BackOfficeHub.Press(frm, "btnEdit"), edit =>
                {
                    TestProgram.Field<DevExpress.XtraEditors.TextEdit>(edit, "txtLastName").Text = "Reyes-Kim";
                    BackOfficeHub.Press(edit, "btnOK");
                }));
                Assert.Equal("Reyes-Kim", Convert.ToString(TestProgram.Scalar("Select LastName From CompanyMembers Where CSN = @p0", csn)));

                // Sync sends the store's members to the cloud again (its worker ends with "Done.").
                Cloud("Delete From CompanyMembers Where StoreCode = 7134");
                int answered = BackOfficeHub.Answered.Count;
                BackOfficeHub.Answering(() =>
                {
                    BackOfficeHub.Press(frm, "btnSync");
                    TestProgram.WaitUntil(() => BackOfficeHub.Answered.Skip(answered).Any(x => x.Contains("Done.")), 15000);
                });
                Assert.Equal(1, Cloud("Select Count(*) From CompanyMembers Where StoreCode = 7134 And CSN = @p0 And LastName = 'Reyes-Kim'", csn));
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
                foreach (var kv in before) TestProgram.Scalar("Update zSetting Set Value = @p1 Where Description = @p0", kv.Key, kv.Value);
                Store.readStoreInfo();
                Global.pos.companyInfoList = companies;
                Global.pos.companyInfoList.RemoveAll(x => x.ID == 9134);
            }
        }

        /// <summary>Add New Employee on a member screen: the dialog opens (no box) with no company to pick; Cancel.</summary>
        private static void OpensWithNoCompany<T>(Form members) where T : Form
        {
            BackOfficeHub.Answering(() => BackOfficeHub.Working<T>(() => BackOfficeHub.Press(members, "btnAdd"), add =>
            {
                Assert.Empty(TestProgram.Field<ComboBox>(add, "cboCompanyName").Items);
                BackOfficeHub.Press(add, "btnCancel");
            }));
        }

        private static int Cloud(string sql, params object[] args)
        {
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection("Server=127.0.0.1; database=evsarel_restaurant; UID=pos; password=pos"))
            using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void GiftcardScreenOpensFromTheHubAndReturnsToIt()
        {
            frmGiftcard frm = BackOfficeHub.Screen<frmGiftcard>("btnGiftcard");
            try
            {
                BackOfficeHub.Answering(() => TestProgram.Call(frm, "btnReturn_Click", null, EventArgs.Empty));
                Assert.False(frm.Visible);
                Assert.Contains(Application.OpenForms.OfType<frmBackOffice>(), f => f.Visible);
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
            }
        }
    }

    /// <summary>
    /// The back office as frmMainNew.runBackOffice opens it after the PIN (a manager allowed in),
    /// its buttons and the boxes its screens ask.
    /// </summary>
    internal static class BackOfficeHub
    {
        public const int ManagerID = 9401;

        public static frmBackOffice Open()
        {
            Global.pos.employeeList.RemoveAll(x => x.ID == ManagerID);
            Global.pos.employeeList.Add(new Employee { ID = ManagerID, FirstName = "Mara", LastName = "Office", Active = true, Level_AbleToGetInBackoffice = true });
            Global.EmployeeBackOfficeLogged = ManagerID;
            var hub = new frmBackOffice();
            hub.Show();
            return hub;
        }

        public static void Press(Form form, string button)
        {
            Control b = form.Controls.Find(button, true).Single();
            if (b is DevExpress.XtraEditors.SimpleButton sb) sb.PerformClick(); else ((Button)b).PerformClick();
        }

        /// <summary>Presses the hub button of a screen that takes the hub's place; returns the screen.</summary>
        public static T Screen<T>(string button) where T : Form
        {
            frmBackOffice hub = Open();
            Answering(() => Press(hub, button));
            T screen = Application.OpenForms.OfType<T>().Last(f => f.Visible);
            Assert.False(hub.Visible);
            return screen;
        }

        /// <summary>Presses the hub button of a screen shown as a dialog over the hub and works it while it is open.</summary>
        public static void Dialog<T>(string button, Action<T> work) where T : Form
        {
            frmBackOffice hub = Open();
            try { Working(() => Press(hub, button), work); }
            finally { hub.Close(); hub.Dispose(); Leave(); }
        }

        /// <summary>Texts of every box answered so far.</summary>
        public static readonly List<string> Answered = new List<string>();
        private static readonly List<Type> worked = new List<Type>();
        private static readonly List<object> answering = new List<object>();

        /// <summary>Runs the step that opens a dialog of type T and works the dialog while it is open; closes it if the work left it open.</summary>
        public static void Working<T>(Action open, Action<T> work) where T : Form
        {
            Exception error = null;
            bool opened = false;
            worked.Add(typeof(T));
            try
            {
                using (var t = new Timer { Interval = 100 })
                {
                    t.Tick += (s, e) =>
                    {
                        T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                        if (f == null) return;
                        t.Stop();
                        opened = true;
                        worked.Remove(typeof(T));
                        try { Answering(() => work(f)); }
                        catch (Exception ex) { error = ex; }
                        if (!f.IsDisposed && f.Visible) f.Close();
                    };
                    t.Start();
                    open();
                }
            }
            finally { worked.Remove(typeof(T)); }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            Assert.True(opened, typeof(T).Name + " did not open");
        }

        /// <summary>
        /// Runs the steps answering every box they open: an on-screen keyboard takes the next of
        /// the typed texts (or keeps its text) with OK, a question is answered Yes, any other box
        /// is closed. Returns the texts of the boxes.
        /// </summary>
        public static List<string> Answering(Action steps, params string[] typed)
        {
            var shown = new List<string>();
            var queue = new Queue<string>(typed);
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var handled = new HashSet<Form>();
            object context = new object();
            answering.Add(context);
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    // Only the innermost run answers; a dialog being worked on is left open.
                    if (answering.LastOrDefault() != context) return;
                    List<Form> open;
                    try { open = Application.OpenForms.Cast<Form>().ToList(); }
                    catch (InvalidOperationException) { return; }
                    foreach (Form f in open.Where(f => !before.Contains(f) && !handled.Contains(f) && f.Modal && f.Visible && !worked.Any(w => w.IsInstanceOfType(f))))
                    {
                        handled.Add(f);
                        // A plain message box draws its text (Mono keeps it in msgbox_text).
                        object message = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f);
                        string text = f.Text + ": " + message + string.Join(" ", Texts(f));
                        lock (shown) shown.Add(text);
                        lock (Answered) Answered.Add(text);
                        f.BeginInvoke((Action)(() => Answer(f, queue)));
                    }
                };
                t.Start();
                try { steps(); }
                finally { answering.Remove(context); }
            }
            // A box showing an exception is the program failing, not a question.
            string failure = shown.FirstOrDefault(x => System.Text.RegularExpressions.Regex.IsMatch(x, @"\w+Exception( \(0x[0-9A-Fa-f]+\))?:"));
            Assert.True(failure == null, failure);
            return shown;
        }

        private static IEnumerable<string> Texts(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x)));
        }

        private static void Answer(Form f, Queue<string> typed)
        {
            if (f is frmKeyboard keyboard)
            {
                if (typed.Count > 0) keyboard.InputString = typed.Dequeue();
                keyboard.DialogResult = DialogResult.OK;
            }
            else if (f is DevExpress.XtraEditors.XtraMessageBoxForm box && box.MessageButtons[DialogResult.Yes] != null)
                box.MessageButtons[DialogResult.Yes].PerformClick();
            else if (f is frmMessageYesNoSmall)
                f.DialogResult = DialogResult.Yes;
            else if (f.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f) is FileDialog file)
            {
                // A file dialog: the next typed text is the file chosen.
                if (typed.Count > 0) file.FileName = typed.Dequeue();
                f.DialogResult = DialogResult.OK;
            }
            else
                f.Close();
        }

        /// <summary>Closes the hubs and the given screens (a closed hub also closes the hidden screen it replaced).</summary>
        public static void CloseAll(params Form[] screens)
        {
            Answering(() =>
            {
                foreach (Form f in Application.OpenForms.OfType<frmBackOffice>().ToList()) f.Close();
                foreach (Form f in screens.Where(f => f != null && !f.IsDisposed)) f.Close();
            });
            foreach (Form f in screens.Where(f => f != null)) f.Dispose();
            Leave();
        }

        /// <summary>
        /// Logs the manager out: the employees the tests put in the program's list (no rows of
        /// their own) are taken out again, so later screens don't take them for the store's staff.
        /// </summary>
        public static void Leave()
        {
            Global.pos.employeeList.RemoveAll(x => x.ID >= ManagerID && x.ID <= ManagerID + 9);
            Global.EmployeeBackOfficeLogged = -1;
        }

        /// <summary>Clicks a grid row as the mouse does: the row gets the focus, then the view's MouseDown.</summary>
        public static void ClickRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, Action<MouseEventArgs> mouseDown)
        {
            view.FocusedRowHandle = rowHandle;
            var row = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)view.GetViewInfo()).RowsInfo.Single(r => r.RowHandle == rowHandle);
            mouseDown(new MouseEventArgs(MouseButtons.Left, 1, row.Bounds.X + 5, row.Bounds.Y + row.Bounds.Height / 2, 0));
        }
    }
}
