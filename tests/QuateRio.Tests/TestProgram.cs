using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.Tests
{
    /// <summary>
    /// Brings the program to the state after its licence check, once per test run: localConfig.xml
    /// beside the program, the database prepared by frmSplashNew's own start steps and the settings
    /// loaded by StartPOS.
    /// </summary>
    internal static class TestProgram
    {
        private static bool started;
        private static Timer watchdog;

        /// <summary>Text of the boxes the watchdog had to close, for the test that left them open.</summary>
        public static readonly List<string> Closed = new List<string>();

        public static void Ensure()
        {
            if (started) return;
            started = true;
            // A modal box that a test leaves open would block the whole run: after 20 seconds the
            // watchdog closes it, so that test fails instead of hanging. It ticks on the test thread,
            // in the box's own message loop: Application.OpenForms is no list another thread may read
            // while the test opens and closes forms.
            Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
            watchdog = new Timer { Interval = 1000 };
            watchdog.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal) continue;
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                    else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(20))
                    {
                        Closed.Add(f.Text);
                        f.Close();
                        seen.Remove(f);
                    }
                }
            };
            watchdog.Start();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "src", "QuateRio")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            File.Copy(Path.Combine(dir, "src", "QuateRio", "localConfig.xml"), Path.Combine(Util.GetCurrentProgramDirectoryPath(), "localConfig.xml"), true);
            Directory.CreateDirectory(Path.Combine(Util.GetCurrentProgramDirectoryPath(), "logs"));
            Util.ReadLocalConfigXml();
            using (frmSplashNew splash = new frmSplashNew())
            {
                ClosingModals(() =>
                {
                    foreach (string step in new[] { "checkDatabase_Modify", "deleteOldDataFromDB", "deleteTemporaryMenuDataFromDB", "checkStationID" })
                        Call(splash, step);
                    splash.StartPOS();
                    foreach (string step in new[] { "createDefaultData", "registerStationID", "readStationIDs" })
                        Call(splash, step);
                });
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args.Length == 0 ? null : args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static void WaitUntil(Func<bool> done, int milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>First value of a query on the store database; args are the values of @p0, @p1, ...</summary>
        public static object Scalar(string sql, params object[] args)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>First value of a query on the cloud database stand-in (the store settings' account); args are @p0, @p1, ...</summary>
        public static object Cloud(string sql, params object[] args)
        {
            using (MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection("Server=127.0.0.1; database=" + Global.CloudDBName + "; UID=pos; password=pos"))
            using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Runs the steps, closing (and returning the text of) every modal box they open.</summary>
        public static List<string> ClosingModals(Action steps, Func<Form, bool> keep = null)
        {
            List<string> shown = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer watchdog = new Timer { Interval = 300 })
            {
                watchdog.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal && (keep == null || !keep(f))).ToList())
                    {
                        // A Mono MessageBox draws its text instead of holding it in a control.
                        shown.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " +
                            f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                        f.Close();
                    }
                };
                watchdog.Start();
                steps();
            }
            return shown;
        }
    }
}
