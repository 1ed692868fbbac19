using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateRio.Common;
using Xunit;

namespace QuateRio.Tests
{
    public class StartTests
    {
        private static object Call(object target, string method)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, null);
        }

        /// <summary>
        /// Runs steps that report failures in message boxes: each box that opens is closed and its
        /// text returned, so a failure shows in the assertion instead of blocking the run.
        /// </summary>
        private static List<string> RunClosingMessages(Action steps)
        {
            List<string> shown = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer watchdog = new Timer { Interval = 300 })
            {
                watchdog.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal).ToList())
                    {
                        shown.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                watchdog.Start();
                steps();
            }
            return shown;
        }

        private static object Scalar(string sql)
        {
            using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void LicenceCheckRefusesNoKeyAndWrongKey()
        {
            string keyFile = Path.Combine(Util.GetCurrentProgramDirectoryPath(), "key.lic");
            File.Delete(keyFile);
            using (frmSplashNew splash = new frmSplashNew())
            {
                Assert.Equal(0, (int)Call(splash, "checkLicense"));
                File.WriteAllText(keyFile, "ABCDE 12345 FGHIJ 67890 KLMNO");
                try
                {
                    Assert.Equal(0, (int)Call(splash, "checkLicense"));
                }
                finally
                {
                    File.Delete(keyFile);
                }
            }

            // With no valid key the start shows the licence dialog with hidden key boxes: OK and
            // Cancel both end in Cancel, which ends the program.
            using (frmSplashLicense dialog = new frmSplashLicense { SerialNo = "", checkYearlyLicense = false, RemainDays = -5000 })
            {
                dialog.Show();
                ((Button)dialog.Controls["btnOK"]).PerformClick();
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                ((Button)dialog.Controls["btnCancel"]).PerformClick();
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }
        }

        [Fact]
        public void StartStepsAfterTheLicenceCheckPrepareTheDatabaseAndLoadTheSettings()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "src", "QuateRio")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            File.Copy(Path.Combine(dir, "src", "QuateRio", "localConfig.xml"), Path.Combine(Util.GetCurrentProgramDirectoryPath(), "localConfig.xml"), true);

            Assert.True(Util.ReadLocalConfigXml());
            Assert.True(Util.checkServerConnection(Global.DB_REMOTE_CONNECT_INFO), Util.ErrorMessage);
            Assert.Equal("1", StationSetting.StationNo);
            Assert.Equal("receipt", StationSetting.ReceiptPrinter);

            bool started = false;
            List<string> messages;
            using (frmSplashNew splash = new frmSplashNew())
            {
                // frmSplashNew_Shown's steps after the licence, version and log-file steps, in order.
                messages = RunClosingMessages(() =>
                {
                    Call(splash, "checkDatabase_Modify");
                    Call(splash, "deleteOldDataFromDB");
                    Call(splash, "deleteTemporaryMenuDataFromDB");
                    Call(splash, "checkStationID");
                    started = splash.StartPOS();
                    Call(splash, "createDefaultData");
                    Call(splash, "registerStationID");
                    Call(splash, "readStationIDs");
                });
            }
            Assert.Empty(messages);
            Assert.True(started);
            Assert.NotNull(Global.pos);

            foreach (string table in new[] { "zSetting", "TaxExemption", "Dictionary", "StationInfo", "Customers", "CompanyMembers", "Memo_Special", "Inventory", "CompanyInfo", "Coupon", "CouponMembers" })
                Assert.True(Scalar("select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='" + table + "'") != null, table);
            foreach (string proc in new[] { "StationInfoAddOrEdit", "StationInfoViewOrSearch", "MemoSpecialAddOrEdit", "CustomerAddOrEdit", "V_Orders_KDS_View", "V_Orders_KDS" })
                Assert.True(Scalar("select OBJECT_ID('" + proc + "')") is int, proc);
            Assert.Equal("127.0.0.1", Scalar("select CreditcardIP from StationInfo where StationID = 1 and Active = 1"));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from stations where stat_id = 1")));
        }
    }
}
