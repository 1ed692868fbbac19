using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using Xunit;

namespace QuateRio.Tests
{
    public class MainMenuTests
    {
        public MainMenuTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
            if (Global.pos == null) Global.pos = new Pos();
            if (string.IsNullOrEmpty(StationSetting.StationNo)) StationSetting.StationNo = "1";
        }

        private static object Scalar(string sql, params object[] args)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Closes any modal box that opens while the steps run.</summary>
        private static void ClosingModals(Action steps)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal && !(f is dlgBackup)).ToList()) f.Close(); };
                t.Start();
                steps();
            }
        }

        private static Employee AddEmployee(int id, string pin, bool report)
        {
            Global.pos.employeeList.RemoveAll(x => x.ID == id);
            var emp = new Employee { ID = id, FirstName = "Test" + id, LastName = "Clerk", Password = pin, Active = true, Level_AbleTGetInReport = report };
            Global.pos.employeeList.Add(emp);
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
        }

        [Fact]
        public void ClockInBreakAndClockOutFillTheTimecardRows()
        {
            AddEmployee(9311, "93111", false);
            foreach (string button in new[] { "btnClockIn", "btnBreakIn", "btnBreakOut", "btnClockOut" })
            {
                using (var frm = new frmTimeInOut { EmployeeID = "9311" })
                {
                    frm.Show();
                    Press(frm, button);
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Timecard Where EmployeeID = @p0 And ClockType = 1 And ClockOut > ClockIn", 9311)));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From Timecard Where EmployeeID = @p0 And ClockType = 2 And ClockOut >= ClockIn", 9311)));
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From Timecard Where EmployeeID = @p0 And ClockOut < @p1", 9311, new DateTime(2001, 1, 1))));
        }

        [Fact]
        public void CashierInSavesTheCountedDrawer()
        {
            Employee emp = AddEmployee(9321, "93211", false);
            using (var frm = new frmCashierIn { EmployeeID = emp.ID, EmployeeName = "Test Clerk", CurrentEmployee = emp })
            {
                frm.Controls.Find("t100", true)[0].Text = "5";   // five $1 bills
                frm.Controls.Find("t500", true)[0].Text = "2";   // two $5 bills
                ClosingModals(() => frm.GetType().GetMethod("saveInData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null));
            }
            Assert.Equal(15m, Convert.ToDecimal(Scalar("Select Top 1 InAmount From Cashier Where InEmployeeID = @p0 Order By InDate Desc", 9321)));
            Assert.Equal(1, Util.alreadyCashierIn());
        }

        [Fact]
        public void BackupDialogWritesTheDatabaseIntoTodaysFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "qr-backup-" + Guid.NewGuid().ToString("N"));
            string saved = Store.BackupFolder;
            Store.BackupFolder = folder;
            try
            {
                using (var dlg = new dlgBackup())
                    ClosingModals(() => Assert.Equal(DialogResult.OK, dlg.ShowDialog()));
                Assert.True(File.Exists(Path.Combine(folder, "Backup", DateTime.Now.DayOfWeek.ToString(), Global.DB_NAME + ".bak")), Util.ErrorMessage);
            }
            finally
            {
                Store.BackupFolder = saved;
            }
        }
    }
}
