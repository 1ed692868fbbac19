using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.BackOffice;
using QuateRio.View.KDS;
using QuateRio.View.Report;
using Xunit;
using static QuateRio.Tests.TestProgram;

namespace QuateRio.Tests
{
    /// <summary>
    /// The main menu frmMainNew: its buttons pressed through their handlers, the PIN pad
    /// answered with an employee saved in the database, and its timers' jobs run by their ticks.
    /// </summary>
    public class MainMenuTests
    {
        private static readonly string WebState = Environment.GetEnvironmentVariable("QUATERIO_WEB_STATE") ?? "";
        private static readonly Random random = new Random();

        public MainMenuTests()
        {
            Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
            if (Global.pos == null) Global.pos = new Pos();
            if (string.IsNullOrEmpty(StationSetting.StationNo)) StationSetting.StationNo = "1";
        }

        private static Employee AddEmployee(int id, string pin, bool report)
        {
            Global.pos.employeeList.RemoveAll(x => x.ID == id);
            var emp = new Employee { ID = id, FirstName = "Test" + id, LastName = "Clerk", Password = pin, Active = true, Level_AbleTGetInReport = report };
            Global.pos.employeeList.Add(emp);
            return emp;
        }

        /// <summary>An employee with every right, saved through the employee model; its PIN opens the PIN pad.</summary>
        private static Employee SeedEmployee()
        {
            string pin = random.Next(1000000, 9999999).ToString();
            var emp = new Employee
            {
                FirstName = "Menu", LastName = "Manager" + pin, Password = pin, RateCode = "", PassID = "", PhoneNo = "", Address = "", City = "", State = "", Zipcode = "",
                CreateDate = DateTime.Now, Active = true, PayDay = 5, Level_AbleToGetInBackoffice = true, Level_AbleTGetInReport = true, Level_AbleToTip = true,
                Level_AbleToOpenDrawer = true, Level_AbleToReceiveCash = true, Time_in = new DateTime(2000, 1, 1), Time_out = new DateTime(2000, 1, 1)
            };
            emp.ID = emp.addEmployeeToDB();
            Assert.True(emp.ID > 0, "employee not saved");
            return emp;
        }

        private static void Press(Form frm, string button)
        {
            ((Button)frm.Controls.Find(button, true)[0]).PerformClick();
        }

        private static frmPassword EnterPin(string pin)
        {
            var frm = new frmPassword { WhatLevelCheck = 9 };
            frm.Show();
            frm.Controls.Find("txtPassword", true)[0].Text = pin;
            Press(frm, "bEnter");
            return frm;
        }

        /// <summary>
        /// Presses a menu button through its handler. The PIN pad that opens gets the PIN; a box that
        /// `handle` takes is left open for it (it runs after the watchdog's tick); every other box is
        /// closed. Returns the texts of the closed boxes.
        /// </summary>
        private static List<string> PressMenu(frmMainNew menu, string handler, string pin, Func<Form, bool> handle = null)
        {
            var answered = new HashSet<Form>();
            return ClosingModals(() => Call(menu, handler, menu, EventArgs.Empty), f =>
            {
                if (f is frmPassword)
                {
                    if (pin != null && answered.Add(f))
                        f.BeginInvoke((Action)(() => { f.Controls.Find("txtPassword", true)[0].Text = pin; Press(f, "bEnter"); }));
                    return pin != null;
                }
                return handle != null && handle(f);
            });
        }

        private static HashSet<Form> OpenNow() => new HashSet<Form>(Application.OpenForms.Cast<Form>());

        /// <summary>The screen of this type that opened since `before`.</summary>
        private static T Opened<T>(HashSet<Form> before) where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => !before.Contains(f));

        /// <summary>Closes a screen a button opened: its timers stop, boxes its closing raises are closed.</summary>
        private static void Shut(Form frm)
        {
            if (frm.IsDisposed) return;
            foreach (FieldInfo f in frm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(f => f.FieldType == typeof(Timer)))
                ((Timer)f.GetValue(frm))?.Stop();
            ClosingModals(() => { frm.Hide(); frm.Dispose(); });
        }

        /// <summary>
        /// Settings the menu's scheduled jobs read, for one test: this station is the server, every
        /// scheduled job is off but the ones the test turns on, and all is put back afterwards.
        /// </summary>
        private sealed class Schedule : IDisposable
        {
            private readonly Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();
            private readonly bool serverFlag = StationSetting.ServerFlag;

            public Schedule(params string[] nameValues)
            {
                var values = new Dictionary<string, object>
                {
                    ["BackupTime"] = "", ["SyncTime"] = "NONE", ["SyncTime2"] = "NONE", ["EmailReportAuto"] = "0", ["EnableAutoClockout"] = "0",
                    ["NotifyBeforeBreak"] = "0", ["CloudStoreCode"] = "-1", ["AutoMonthlyReport"] = "0",
                    ["CloudServer"] = "127.0.0.1", ["CloudUsername"] = "pos", ["CloudPassword"] = "pos",
                    ["SmtpServer"] = "127.0.0.1", ["SmtpPort"] = "18465", ["SmtpID"] = "report@store.test", ["SmtpPwd"] = "secret",
                    ["EmailReportSender"] = "report@store.test", ["OnlineOrderUrl"] = "http://127.0.0.1:18101", ["EmailReportExportFormat"] = "PDF", ["AutoClockOutStartDate"] = DateTime.MinValue,
                };
                for (int i = 0; i < nameValues.Length; i += 2) values[nameValues[i]] = nameValues[i + 1];
                foreach (var v in values)
                {
                    FieldInfo field = typeof(Store).GetField(v.Key, BindingFlags.Static | BindingFlags.Public);
                    saved[field] = field.GetValue(null);
                    field.SetValue(null, v.Value);
                }
                StationSetting.ServerFlag = true;
            }

            public void Dispose()
            {
                foreach (var s in saved) s.Key.SetValue(null, s.Value);
                StationSetting.ServerFlag = serverFlag;
            }
        }

        /// <summary>The minute now as the store settings hold times ("h:mm AM/PM"), away from a minute's end.</summary>
        private static string ThisMinute(string format)
        {
            if (DateTime.Now.Second >= 57) System.Threading.Thread.Sleep(4000);
            return DateTime.Now.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Runs a timer's tick and waits for every job it started (before the settings go back).</summary>
        private static void RunTick(frmMainNew menu, string tick)
        {
            Call(menu, tick, menu, EventArgs.Empty);
            var workers = menu.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(BackgroundWorker)).Select(f => (BackgroundWorker)f.GetValue(menu)).ToList();
            WaitUntil(() => workers.All(w => !w.IsBusy), 90000);
            Assert.True(workers.All(w => !w.IsBusy), "a job of " + tick + " is still running");
        }

        private static string MailTo(string recipient, string subject = "")
        {
            string dir = Path.Combine(WebState, "mail");
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.eml").Select(File.ReadAllText).SingleOrDefault(m => m.Contains("X-Envelope-To: " + recipient) && m.Contains("Subject: " + subject)) : null;
        }

        /// <summary>Text of the file a mail carries (the report PDFs hold their text plainly).</summary>
        private static string Attached(string mail)
        {
            var message = MimeKit.MimeMessage.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(mail)));
            var file = new MemoryStream();
            ((MimeKit.MimePart)message.Attachments.Single()).Content.DecodeTo(file);
            return System.Text.Encoding.ASCII.GetString(file.ToArray());
        }

        private static Guid AddPaidOrder(DateTime when, decimal amount)
        {
            Guid id = Guid.NewGuid();
            Scalar("Insert Into Orders (OrderID, OrderNo, Status, Active, Amount, Tax, Total, PaidCash, OrderDate, PaidDate, StationID, OrderEmp) Values (@p0, @p1, 2, 'true', @p2, 0, @p2, @p2, @p3, @p3, 1, 0)",
                id, random.Next(50000, 59999), amount, when);
            return id;
        }

        private static Timecard AddTimecard(Employee emp, DateTime clockIn, DateTime clockOut)
        {
            var t = new Timecard { StoreID = 0, EmployeeID = emp.ID, ClockIn = clockIn, ClockOut = clockOut, ClockType = 1, Memo1 = "", Memo2 = "", CreateDate = clockIn, Active = true };
            Assert.Equal("0", t.saveTimcardTransactionToDB(0));
            return t;
        }

        [Fact]
        public void PasswordRefusesWrongOrEmptyPinAndTooLowLevel()
        {
            AddEmployee(9301, "93011", false);
            Employee boss = AddEmployee(9302, "93022", true);

            Assert.Equal(DialogResult.None, EnterPin("").DialogResult);
            frmPassword wrong = EnterPin("99999");
            Assert.Equal(DialogResult.None, wrong.DialogResult);
            Assert.Null(wrong.CurrentEmployee);

            frmPassword low = EnterPin("93011");
            Assert.Equal(DialogResult.Cancel, low.DialogResult);
            Assert.False(low.buttonXClicked);
            Assert.Null(low.CurrentEmployee);

            frmPassword ok = EnterPin("93022");
            Assert.Equal(DialogResult.OK, ok.DialogResult);
            Assert.Equal(boss.ID, ok.CurrentEmployee.ID);
            foreach (Form f in new Form[] { wrong, low, ok }) f.Dispose();
        }

        // With "force cashier in" on, ORDER asks for a cashier in first; once the drawer is
        // counted in, it opens the order screen, with no box (the shipped station has no caller ID).
        [Fact]
        public void OrderButtonWaitsForTheCashierInWhenItIsForced()
        {
            int station = Convert.ToInt32(StationSetting.StationNo);
            Scalar("Update Cashier Set Active = 'false' Where StationNo = @p0", station);
            Scalar("Update zSetting Set Value = '1' Where Description = 'ForceCashierIn'");
            try
            {
                var before = OpenNow();
                using (var menu = new frmMainNew())
                {
                    var messages = new List<string>();
                    PressMenu(menu, "btnOrder_Click", null, f => { if (f is frmMessageOKSmall m) messages.Add(m.Message); return false; });
                    Assert.Contains("Please cashier in.", messages);
                    Assert.Null(Opened<frmSales>(before));
                }

                Employee emp = SeedEmployee();
                using (var count = new frmCashierIn { EmployeeID = emp.ID, EmployeeName = "Menu Manager", CurrentEmployee = emp })
                    ClosingModals(() => Call(count, "saveInData"));

                var main = new frmMainNew();
                before = OpenNow();
                List<string> none = PressMenu(main, "btnOrder_Click", null);
                frmSales sales = Opened<frmSales>(before);
                Assert.True(sales != null && none.Count == 0, "order screen not opened, or with a box: " + string.Join(" | ", none));
                Shut(sales);
                main.Dispose();
            }
            finally
            {
                Scalar("Update zSetting Set Value = '0' Where Description = 'ForceCashierIn'");
                Store.ForceCashierIn = "0";
            }
        }

        // A back-office PIN opens the back-office hub and records who signed in.
        [Fact]
        public void BackOfficeButtonOpensTheHubForABackOfficePin()
        {
            Employee emp = SeedEmployee();
            var menu = new frmMainNew();
            var before = OpenNow();
            List<string> boxes = PressMenu(menu, "btnBackOffice_Click", emp.Password);
            frmBackOffice hub = Opened<frmBackOffice>(before);
            Assert.True(hub != null, "back office not opened: " + string.Join(" | ", boxes));
            Assert.Equal(emp.ID, Global.EmployeeBackOfficeLogged);
            Assert.False(menu.Visible);
            Shut(hub);
            menu.Dispose();
        }

        // A PIN with the report right opens the reports, on the background image beside the
        // program (the program runs from its own folder, as start.sh starts it).
        [Fact]
        public void ReportButtonOpensTheReports()
        {
            Employee emp = SeedEmployee();
            var menu = new frmMainNew();
            var before = OpenNow();
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Util.GetCurrentProgramDirectoryPath());
            try
            {
                List<string> boxes = PressMenu(menu, "btnReport_Click", emp.Password);
                frmReport report = Opened<frmReport>(before);
                Assert.True(report != null, "reports not opened: " + string.Join(" | ", boxes));
                boxes.AddRange(ClosingModals(() => WaitUntil(() => report.BackgroundImage != null, 3000)));
                Assert.True(report.BackgroundImage != null && boxes.Count == 0, "no background: " + string.Join(" | ", boxes));
                Assert.Equal(emp.ID, Global.EmployeeBackOfficeLogged);
                Shut(report);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
            menu.Dispose();
        }

        // With the tip PIN required, a tip-right PIN opens the day's card transactions.
        [Fact]
        public void CreditCardButtonListsTheDaysCardTransactions()
        {
            Employee emp = SeedEmployee();
            string invoiceNo = "TIP-" + random.Next(100000, 999999);
            // A reference of its own: the run's terminal numbers its sales from 1, and the day's card reports list them beside this one.
            string refNum = random.Next(10000, 90000).ToString();
            var cc = new CCTransaction
            {
                CCID = Guid.NewGuid(), StationID = 1, OrderID = Guid.NewGuid(), TrDate = Util.generateHours(DateTime.Today, Store.BusinessStart).AddMinutes(30),
                Amount = 12.34m, Tip = 2.00m, Name = "", BogusNum = "4242", ExpDate = "", AuthCode = "A1", RefNum = refNum, Message = "APPROVED", Comment = "",
                Kinds = 1, InvoiceNos = invoiceNo, Status = 1, NameOnCard = "", CardType = "VISA", BatchNum = "1", AID = "", TC = "", Type = "Sale"
            };
            Assert.Equal("0", cc.saveCCTransactionToDB(0));
            string saved = Store.CheckValidEmpForCardTip;
            Store.CheckValidEmpForCardTip = "1";
            try
            {
                var menu = new frmMainNew();
                var before = OpenNow();
                List<string> boxes = PressMenu(menu, "btnCreditCard_Click", emp.Password);
                frmCreditcardHistory history = Opened<frmCreditcardHistory>(before);
                Assert.True(history != null, "card history not opened: " + string.Join(" | ", boxes));
                var grid = (DataGridView)history.Controls.Find("gridCC", true)[0];
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Invoice"].Value == invoiceNo);
                Assert.Equal("4242", row.Cells["Number"].Value);
                Assert.Contains("14.34", (string)row.Cells["Total"].Value);
                Shut(history);
                menu.Dispose();
            }
            finally
            {
                Store.CheckValidEmpForCardTip = saved;
            }
        }

        // A drawer PIN kicks the drawer: the receipt printer receives the ESC p pulse.
        [Fact]
        public void OpenDrawerButtonSendsTheKickToTheReceiptPrinter()
        {
            Employee emp = SeedEmployee();
            string file = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR") ?? "print", StationSetting.ReceiptPrinter + ".prn");
            long before = File.Exists(file) ? new FileInfo(file).Length : 0;
            using (var menu = new frmMainNew())
                Assert.Empty(PressMenu(menu, "btnOpenDrawer_Click", emp.Password));
            byte[] printed = File.ReadAllBytes(file);
            Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, printed.Skip((int)before).ToArray());
        }

        // A cashier PIN opens the drawer count; counted and confirmed, it is saved as the
        // station's cashier in and the menu comes back.
        [Fact]
        public void CashierButtonCountsTheDrawerIn()
        {
            Employee emp = SeedEmployee();
            Scalar("Update Cashier Set Active = 'false' Where StationNo = @p0", Convert.ToInt32(StationSetting.StationNo));
            var menu = new frmMainNew();
            var before = OpenNow();
            List<string> boxes = PressMenu(menu, "btnCashier_Click", emp.Password);
            frmCashierIn count = Opened<frmCashierIn>(before);
            Assert.True(count != null, "drawer count not opened: " + string.Join(" | ", boxes));
            Assert.Equal(emp.ID, count.EmployeeID);
            count.Controls.Find("t100", true)[0].Text = "5";   // five $1 bills
            count.Controls.Find("t500", true)[0].Text = "2";   // two $5 bills
            // $2.50 of loose cash keyed on the keypad (2, 5, 0) into Manual, the box left last.
            Control manual = count.Controls.Find("tTotal", true)[0];
            Call(count, "TextBox_Leave", manual, EventArgs.Empty);
            foreach (string key in new[] { "b2", "b5", "simpleButton11" }) Call(count, "Number_Clicked", count.Controls.Find(key, true)[0], EventArgs.Empty);
            Assert.Equal("2.50", manual.Text);
            ClosingModals(() => Call(count, "btnOK_Click", count, EventArgs.Empty),
                f => { if (f is frmMessageYesNoSmall) f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.Yes)); return f is frmMessageYesNoSmall; });
            Assert.Equal(17.50m, Convert.ToDecimal(Scalar("Select Top 1 InAmount From Cashier Where InEmployeeID = @p0 Order By InDate Desc", emp.ID)));
            Assert.Equal(1, Util.alreadyCashierIn());
            frmMainNew back = Opened<frmMainNew>(before);
            Assert.NotNull(back);
            Shut(back);
            Shut(count);
            menu.Dispose();
        }

        // CLOCK IN/OUT asks for the PIN in the time clock; clock in, a rest break and clock out
        // fill the employee's Timecard rows.
        [Fact]
        public void ClockButtonClocksInBreaksAndOut()
        {
            Employee emp = SeedEmployee();
            Scalar("Update zSetting Set Value = '0' Where Description = 'UseTimecardMainScreen'");
            foreach (string button in new[] { "btnClockIn", "btnBreakIn", "btnBreakOut", "btnClockOut" })
            {
                DialogResult result = DialogResult.None;
                var pressed = new HashSet<Form>();
                using (var menu = new frmMainNew())
                {
                    List<string> boxes = PressMenu(menu, "btnClock_Click", emp.Password, f =>
                    {
                        if (!(f is frmTimeInOut clock)) return false;
                        if (clock.EmployeeID == emp.ID.ToString() && pressed.Add(f))
                            f.BeginInvoke((Action)(() => { Press(f, button); result = f.DialogResult; }));
                        return true;
                    });
                    Assert.True(result == DialogResult.OK, button + ": " + string.Join(" | ", boxes));
                }
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Timecard Where EmployeeID = @p0 And ClockType = 1 And ClockOut > ClockIn", emp.ID)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Timecard Where EmployeeID = @p0 And ClockType = 2 And ClockOut >= ClockIn", emp.ID)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Timecard Where EmployeeID = @p0 And ClockOut < @p1", emp.ID, new DateTime(2001, 1, 1))));
        }

        // KITCHEN opens the display the station's matrix names, and none for another matrix.
        [Fact]
        public void KitchenButtonOpensTheDisplayOfTheStationsMatrix()
        {
            string matrix = StationSetting.KDS_Matrix;
            try
            {
                foreach (var expected in new[] { ("8 X 1", typeof(frmKDSMain)), ("8 X 2", typeof(frmKDSMain1New)), ("", null) })
                {
                    StationSetting.KDS_Matrix = expected.Item1;
                    var menu = new frmMainNew();
                    var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                    List<string> boxes = PressMenu(menu, "btnKitchen_Click", null);
                    Form kds = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && (f is frmKDSMain || f is frmKDSMain1New));
                    if (expected.Item2 == null)
                    {
                        Assert.Null(kds);
                        Assert.Equal(before.Count, Application.OpenForms.Count);
                        menu.Dispose();
                        continue;
                    }
                    Assert.True(kds != null && kds.GetType() == expected.Item2, expected.Item1 + ": " + string.Join(" | ", boxes));
                    Shut(kds);
                    menu.Dispose();
                }
            }
            finally
            {
                StationSetting.KDS_Matrix = matrix;
            }
        }

        // SELF ORDER opens the kiosk order screen in place of the menu.
        [Fact]
        public void SelfOrderButtonOpensTheKiosk()
        {
            var menu = new frmMainNew();
            var before = OpenNow();
            List<string> boxes = PressMenu(menu, "btnLgOrder_Click", null);
            frmSalesSelfLGNew kiosk = Opened<frmSalesSelfLGNew>(before);
            Assert.True(kiosk != null, "kiosk not opened: " + string.Join(" | ", boxes));
            Shut(kiosk);
            menu.Dispose();
        }

        // ID CARD CHARGE shows the recharge screen over the menu.
        [Fact]
        public void IdCardChargeButtonShowsTheRechargeScreen()
        {
            var shown = new List<Type>();
            using (var menu = new frmMainNew())
                PressMenu(menu, "btnLgCharging_Click", null, f => { shown.Add(f.GetType()); return false; });
            Assert.Contains(typeof(frmSalesSelfChargingMain), shown);
        }

        // ONLINE ORDER opens the ordering page in the browser (its stand-in notes the address).
        [Fact]
        public void OnlineOrderButtonOpensTheOrderingPage()
        {
            string opened = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR"), "browser.txt");
            File.Delete(opened);
            using (var menu = new frmMainNew())
            {
                List<string> boxes = PressMenu(menu, "btnBBQOrder_Click", null);
                WaitUntil(() => File.Exists(opened), 10000);
                Assert.True(File.Exists(opened), "no page opened: " + string.Join(" | ", boxes));
            }
            Assert.Equal("http://onlineorder.example:5000\n", File.ReadAllText(opened));
        }

        // ORDER STATUS shows the order history as opened from home.
        [Fact]
        public void OrderStatusButtonShowsTheOrderHistoryFromHome()
        {
            var shown = new List<string>();
            using (var menu = new frmMainNew())
                PressMenu(menu, "btnOrderStatus_Click", null, f => { if (f is frmSalesOrderHistory h) shown.Add(h.SFrom); return false; });
            Assert.Contains("HOME", shown);
        }

        /// <summary>
        /// The EXIT button as the exit test's child process presses it (EXIT ends its process): a
        /// server station that has not backed up today, its working folder holding localConfig.xml,
        /// its backups going to the folder "store-backup" there.
        /// </summary>
        public static void ExitOnServerStation()
        {
            string dir = Directory.GetCurrentDirectory();
            Util.ReadXmlDatabase(Path.Combine(dir, "localConfig.xml"));
            Store.BackupFolder = Path.Combine(dir, "store-backup");
            Store.BackupDate = "";
            StationSetting.ServerFlag = true;
            var menu = new frmMainNew();
            Call(menu, "btnExit_Click", menu, EventArgs.Empty);
        }

        // EXIT on the server station copies the config, backs the database up into the
        // weekday folder, records the backup date and ends the program. It ends the process, so
        // it runs in a child process.
        [Fact]
        public void ExitBacksUpTheConfigAndDatabaseAndEndsTheProgram()
        {
            string dir = Path.Combine(Path.GetTempPath(), "qr-exit-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "logs"));
            File.Copy(Path.Combine(Util.GetCurrentProgramDirectoryPath(), "localConfig.xml"), Path.Combine(dir, "localConfig.xml"));
            Scalar("Update zSetting Set Value = '' Where Description = 'BackupDate'");
            string bin = Path.GetDirectoryName(typeof(MainMenuTests).Assembly.Location);
            var psi = new ProcessStartInfo("csharp", "-r:\"" + Path.Combine(bin, "QuateRio.exe") + "\" -r:\"" + Path.Combine(bin, "QuateRio.Tests.dll") + "\" -e \"QuateRio.Tests.MainMenuTests.ExitOnServerStation();\"")
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true
            };
            psi.EnvironmentVariables["MONO_PATH"] = bin;
            using (Process p = Process.Start(psi))
            {
                var output = p.StandardError.ReadToEndAsync();
                bool ended = p.WaitForExit(120000);
                if (!ended) p.Kill();
                Assert.True(ended, "EXIT did not end the program: " + output.Result);
            }
            string day = Path.Combine(dir, "store-backup", "Backup", DateTime.Now.DayOfWeek.ToString());
            Assert.True(File.Exists(Path.Combine(dir, "logs", "localConfig.xml")));
            Assert.True(File.Exists(Path.Combine(dir, "localConfigBackup.xml")));
            Assert.True(File.Exists(Path.Combine(day, "localConfig.xml")));
            Assert.True(File.Exists(Path.Combine(day, Global.DB_NAME + ".bak")));
            Assert.Equal(DateTime.Today.ToShortDateString(), Scalar("Select Value From zSetting Where Description = 'BackupDate'"));
        }

        // At the sync times the one-minute scheduler sends the day's paid orders, shifts
        // and inventory movements to the cloud database under the store's code and marks the orders
        // as sent; after the start's timecard upload and both syncs of the day each is there once.
        [Fact]
        public void SchedulerSyncsTheDaysOrdersToTheCloud()
        {
            string store = random.Next(700000, 799999).ToString();
            Guid order = AddPaidOrder(DateTime.Now.AddMinutes(-5), 23.45m);
            Employee emp = SeedEmployee();
            DateTime clockIn = DateTime.Today.AddDays(-1).AddHours(9);
            AddTimecard(emp, clockIn, clockIn.AddHours(8));
            var stock = new Inventory { MenuID = 1, OrderID = Guid.Empty, OrderDetailsID = Guid.Empty, TrDate = DateTime.Now.AddMinutes(-5), TrType = 1, TrQty = 5, QtyAfter = 5, Active = true };
            Assert.True(stock.saveInventoryToDB(0), stock.ErrorMessage);
            string now = ThisMinute("h:mm tt");
            using (new Schedule("CloudStoreCode", store, "SyncTime", now, "SyncedDate", "", "SyncTime2", now, "SyncedDate2", ""))
            using (var menu = new frmMainNew())
            {
                RunTick(menu, "schedulerTimer10S_Tick");
                RunTick(menu, "schedulerTimer_Tick");
                RunTick(menu, "schedulerTimer_Tick");
                Assert.Equal(DateTime.Today.ToShortDateString(), Store.SyncedDate);
                Assert.Equal(DateTime.Today.ToShortDateString(), Store.SyncedDate2);
            }
            Assert.Equal(23.45m, Convert.ToDecimal(Cloud("Select Amount From Orders Where StoreCode = @p0 And Order_ID = @p1", store, order.ToString())));
            Assert.True(Convert.ToBoolean(Scalar("Select BOption5 From Orders Where OrderID = @p0", order)));
            Assert.Equal(1, Convert.ToInt32(Cloud("Select Count(*) From Orders Where StoreCode = @p0 And Order_ID = @p1", store, order.ToString())));
            Assert.Equal(1, Convert.ToInt32(Cloud("Select Count(*) From Timecard Where StoreCode = @p0 And EmployeeID = @p1", store, emp.ID)));
            Assert.Equal(1, Convert.ToInt32(Cloud("Select Count(*) From Inventory Where StoreCode = @p0 And LocalID = @p1", store, stock.NewID)));
            Scalar("Delete From Orders Where OrderID = @p0", order);
        }

        // With ID cards on, the sync holds back the last half hour: a later card payment of an
        // order sent now is not sent, and stays unmarked for a later sync.
        [Fact]
        public void SchedulerLeavesACardPaymentOfTheHeldBackHalfHourForALaterSync()
        {
            string store = random.Next(600000, 699999).ToString();
            Guid order = AddPaidOrder(DateTime.Now.AddHours(-1), 30m);
            Guid sent = Guid.NewGuid(), later = Guid.NewGuid();
            foreach (var cc in new[] { Tuple.Create(sent, DateTime.Now.AddHours(-1), 17.31m), Tuple.Create(later, DateTime.Now.AddMinutes(-5), 12.69m) })
                Scalar("Insert Into CCTransactions (CCID, StationID, CustomerID, OrderID, TrDate, Amount, BogusNum, ExpDate, AuthCode, RefNum, Message, Comment, Kinds, InvoiceNos, Tip, Status, " +
                    "ProcessStatus, EntryMode, NameOnCard, CardType, BatchNum, Type) Values (@p0, 1, 0, @p1, @p2, @p3, '4242', '1230', 'A1', '1', 'APPROVED', '', 1, '5001', 0, 1, 1, 1, 'KIM/MINA', 'VISA', '-1', 'SALE')",
                    cc.Item1, order, cc.Item2, cc.Item3);
            string now = ThisMinute("h:mm tt");
            int nfc = Store.NFCCardType;
            try
            {
                Store.NFCCardType = 1;
                using (new Schedule("CloudStoreCode", store, "SyncTime", now, "SyncedDate", ""))
                using (var menu = new frmMainNew())
                    RunTick(menu, "schedulerTimer_Tick");
            }
            finally
            {
                Store.NFCCardType = nfc;
            }
            Assert.Equal(1, Convert.ToInt32(Cloud("Select Count(*) From CreditCardTransactions Where StoreCode = @p0 And Amount = 17.31", store)));
            Assert.True(Convert.ToBoolean(Scalar("Select BOption3 From CCTransactions Where CCID = @p0", sent)));
            Assert.Equal(0, Convert.ToInt32(Cloud("Select Count(*) From CreditCardTransactions Where StoreCode = @p0 And Amount = 12.69", store)));
            Assert.False(Convert.ToBoolean(Scalar("Select BOption3 From CCTransactions Where CCID = @p0", later)));
            Scalar("Delete From CCTransactions Where OrderID = @p0", order);
            Scalar("Delete From Orders Where OrderID = @p0", order);
        }

        // Ten seconds after the menu shows, the last two days' timecards go to the cloud; a
        // second run replaces them instead of adding them again.
        [Fact]
        public void StartupJobUploadsRecentTimecardsToTheCloud()
        {
            Employee emp = SeedEmployee();
            DateTime clockIn = DateTime.Today.AddDays(-1).AddHours(9);
            AddTimecard(emp, clockIn, clockIn.AddHours(8));
            string store = random.Next(800000, 899999).ToString();
            using (new Schedule("CloudStoreCode", store))
            {
                for (int run = 0; run < 2; run++)
                    using (var menu = new frmMainNew())
                        RunTick(menu, "schedulerTimer10S_Tick");
            }
            Assert.Equal(1, Convert.ToInt32(Cloud("Select Count(*) From Timecard Where StoreCode = @p0 And EmployeeID = @p1 And ClockIn = @p2", store, emp.ID, clockIn)));
            Assert.Equal(clockIn.AddHours(8), Convert.ToDateTime(Cloud("Select ClockOut From Timecard Where StoreCode = @p0 And EmployeeID = @p1", store, emp.ID)));
        }

        // Once a month, ten seconds after the menu shows, last month's report is mailed
        // and the sending recorded; the report hour's mail of that day still carries the day's
        // summary. The store, as a new one, doesn't use online ordering: no box on the way.
        [Fact]
        public void StartupJobMailsLastMonthsReport()
        {
            string recipient = "owner" + random.Next(100000, 999999) + "@store.test";
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // A summary left from an earlier run today would be mailed again as it is.
            File.Delete(Path.Combine(Directory.GetCurrentDirectory(), "PDF", DateTime.Today.Month + "." + DateTime.Today.Day + "." + DateTime.Today.Year + "Summary.pdf"));
            List<string> boxes;
            string hour = "";
            using (new Schedule("AutoMonthlyReport", "1", "DateSentMonthlyReport", first.AddDays(-20).ToString(), "EmailReportRecipient", recipient, "OnlineOrderUrl", "",
                "EmailReportAuto", "1", "EmailReportHour", "", "EmailReportSalesSummary", "1", "EmailReportSalesDetail", "0"))
            using (var menu = new frmMainNew())
                boxes = ClosingModals(() =>
                {
                    RunTick(menu, "schedulerTimer10S_Tick");
                    Store.EmailReportHour = hour = ThisMinute("hh:mm tt");
                    RunTick(menu, "schedulerTimer_Tick");
                });
            Assert.Empty(boxes);
            // A morning hour mails yesterday's summary, a later one today's.
            DateTime day = hour.EndsWith("AM") ? DateTime.Today.AddDays(-1) : DateTime.Today;
            string monthly = MailTo(recipient, "Monthly Report " + first.AddMonths(-1).ToShortDateString() + " - " + first.AddDays(-1).ToShortDateString());
            Assert.True(monthly != null, "no mail: " + Util.ErrorMessage);
            Assert.Contains("From " + first.AddMonths(-1).ToShortDateString() + "  To " + first.AddDays(-1).ToShortDateString(), Attached(monthly));
            Assert.Contains("From " + day.ToShortDateString() + "  To " + day.AddDays(1).ToShortDateString(), Attached(MailTo(recipient, "Landevio Email Report")));
            Assert.True(Convert.ToDateTime(Scalar("Select Value From zSetting Where Description = 'DateSentMonthlyReport'")) >= first);
        }

        // At the backup time the scheduler backs the database up into the weekday folder,
        // once a day: it records the backup date, and the next minute's tick leaves it.
        [Fact]
        public void SchedulerBacksUpTheDatabaseAtTheBackupTime()
        {
            string folder = Path.Combine(Path.GetTempPath(), "qr-backup-" + Guid.NewGuid().ToString("N"));
            string backup = Path.Combine(folder, "Backup", DateTime.Now.DayOfWeek.ToString(), Global.DB_NAME + ".bak");
            using (new Schedule("BackupTime", ThisMinute("h:mm tt"), "BackupDate", "", "BackupFolder", folder))
            using (var menu = new frmMainNew())
            {
                RunTick(menu, "schedulerTimer_Tick");
                Assert.True(File.Exists(backup), Util.ErrorMessage);
                File.Delete(backup);
                RunTick(menu, "schedulerTimer_Tick");
                Assert.False(File.Exists(backup));
            }
            Assert.Equal(DateTime.Today.ToShortDateString(), Scalar("Select Value From zSetting Where Description = 'BackupDate'"));
        }

        // With auto clock-out on, the scheduler closes a shift left open from yesterday at
        // yesterday's clock-out time.
        [Fact]
        public void SchedulerClocksOutAShiftLeftOpen()
        {
            Employee emp = SeedEmployee();
            DateTime clockIn = DateTime.Today.AddDays(-1).AddHours(8);
            AddTimecard(emp, clockIn, Util.dummyDateTime);
            using (new Schedule("EnableAutoClockout", "1", "AutoClockHour", "12 PM 30"))
            using (var menu = new frmMainNew())
                RunTick(menu, "schedulerTimer_Tick");
            Assert.Equal(clockIn.Date.AddHours(12.5), Convert.ToDateTime(Scalar("Select ClockOut From Timecard Where EmployeeID = @p0", emp.ID)));
            Assert.Equal(98, Convert.ToInt32(Scalar("Select Memo4 From Timecard Where EmployeeID = @p0", emp.ID)));
            // "12 AM" is midnight: yesterday's shift closes at the midnight that follows it.
            Employee late = SeedEmployee();
            AddTimecard(late, clockIn, Util.dummyDateTime);
            using (new Schedule("EnableAutoClockout", "1", "AutoClockHour", "12 AM 00"))
            using (var menu = new frmMainNew())
                RunTick(menu, "schedulerTimer_Tick");
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Scalar("Select ClockOut From Timecard Where EmployeeID = @p0", late.ID)));
        }
    }
}
