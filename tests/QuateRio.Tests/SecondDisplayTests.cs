using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    /// The customer-facing second monitor (the order on frm2ndDisplayNew, with the pole display)
    /// and the customer's receipt question on it (frm2ndPrintQuestion). The program opens these
    /// only when Screen.AllScreens holds two screens, and Mono reads the screens once per process, so
    /// each case runs in a child process on the two-screen (Xinerama) display QUATERIO_DISPLAY2 that
    /// test.sh starts; the child runs the program's start steps and reports a failure by its exit code.
    /// Xvfb lays its Xinerama screens over each other at (0,0) and Mono centres a CenterScreen form
    /// itself, so where on the screens the forms land is not checked.
    /// </summary>
    public class SecondDisplayTests
    {
        public SecondDisplayTests()
        {
            Ensure();
        }

        /// <summary>Runs the named public static case of this class in a child process on the two-screen display.</summary>
        private static void OnTwoScreens(string name)
        {
            string display = Environment.GetEnvironmentVariable("QUATERIO_DISPLAY2");
            Assert.False(string.IsNullOrEmpty(display), "QUATERIO_DISPLAY2 (the two-screen display test.sh starts) is not set");
            // The program and TestProgram find their folder from the main assembly (the application
            // base, Application.StartupPath); csharp's own is Mono's folder, so the child runs a copy
            // of csharp.exe beside the tests, with the program's configuration.
            string bin = Path.GetDirectoryName(typeof(SecondDisplayTests).Assembly.Location);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "csharp.exe"), Path.Combine(bin, "csharp.exe"), true);
            File.Copy(Path.Combine(bin, "QuateRio.exe.config"), Path.Combine(bin, "csharp.exe.config"), true);
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "csharp.exe") + "\" -r:\"" + Path.Combine(bin, "QuateRio.exe") + "\" -r:\"" + Path.Combine(bin, "QuateRio.Tests.dll") +
                "\" -e \"QuateRio.Tests.SecondDisplayTests.Child(\\\"" + name + "\\\");\"")
            {
                WorkingDirectory = bin, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true
            };
            psi.EnvironmentVariables["DISPLAY"] = display;
            using (Process p = Process.Start(psi))
            {
                var output = p.StandardOutput.ReadToEndAsync();
                var errors = p.StandardError.ReadToEndAsync();
                bool ended = p.WaitForExit(180000);
                if (!ended) p.Kill();
                p.WaitForExit();
                Assert.True(ended && p.ExitCode == 0, name + (ended ? " failed (exit code " + p.ExitCode + "):\n" : " did not end:\n") + errors.Result + "\n" + output.Result);
            }
        }

        /// <summary>The child's entry: the start steps, then the case; its failure goes to stderr and the exit code.</summary>
        public static void Child(string name)
        {
            int rc = 0;
            try
            {
                Ensure();
                Assert.Equal(2, Screen.AllScreens.Length);
                typeof(SecondDisplayTests).GetMethod(name).Invoke(null, null);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine((ex as System.Reflection.TargetInvocationException)?.InnerException ?? ex);
                rc = 1;
            }
            // Mono's own shutdown, with the program's forms, timers and threads about, now and then
            // never ends; the child ends at once with its code.
            Console.Out.Flush(); Console.Error.Flush();
            _exit(rc);
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern void _exit(int status);

        // With the second display on and two screens, the order screen opens the customer display,
        // which then shows the order's items and totals; the pole display shows each item added.
        [Fact]
        public void OrderShowsOnTheCustomerDisplayAndThePoleDisplay() => OnTwoScreens(nameof(CustomerDisplayShowsTheOrder));

        // A cash payment on a station with the second display and two screens asks the customer
        // whether to print a receipt; YES prints it.
        [Fact]
        public void CashPaymentAsksTheCustomerForAReceipt() => OnTwoScreens(nameof(ReceiptQuestionPrintsOnYes));

        public static void CustomerDisplayShowsTheOrder()
        {
            StationSetting.PoleDisplay = "pole";
            string pole = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR"), "pole.pole.txt");
            File.Delete(pole);
            ServiceItem item = null;
            OnOrderScreen((sales, menu) =>
            {
                frm2ndDisplayNew display = Application.OpenForms.OfType<frm2ndDisplayNew>().SingleOrDefault();
                Assert.NotNull(display);
                Assert.True(display.Visible);
                item = menu;
                AddItem(sales, item);
                Label total = Field<Label>(display, "lTotal"), final = Field<Label>(display, "lFinalPrice");
                WaitUntil(() => final.Text == "13.75", 5000);
                var rows = Field<DevExpress.XtraGrid.GridControl>(display, "gcSales").DataSource as IEnumerable<InvoiceItem>;
                Assert.True(rows != null && rows.Any(r => r.Name == item.Name), "the display shows no order rows");
                Assert.Equal("12.50", total.Text);
                Assert.Equal("1.25", Field<Label>(display, "lTax").Text);
                Assert.Equal("13.75", final.Text);
            });
            string shown = File.ReadAllText(pole);
            Assert.Contains(item.Name + "\n" + "$12.50".PadLeft(19) + " \n", shown);
        }

        public static void ReceiptQuestionPrintsOnYes()
        {
            StationSetting.OffReceiptPrompt = "0";
            string receipt = Path.Combine(Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR"), StationSetting.ReceiptPrinter + ".prn");
            OnOrderScreen((sales, item) =>
            {
                AddItem(sales, item);
                long printed = File.Exists(receipt) ? new FileInfo(receipt).Length : 0;
                frmPayment pay = null;
                frm2ndPrintQuestion question = null;
                // PAY opens the payment screen as a dialog: 20.00 in cash; the question that opens
                // on the second screen is answered YES.
                var boxes = ClosingModals(() => Field<SimpleButton>(sales, "bPayment").PerformClick(), f =>
                {
                    if (f is frmPayment && pay == null)
                    {
                        pay = (frmPayment)f;
                        f.BeginInvoke((Action)(() =>
                        {
                            Field<Label>(pay, "lPrice").Text = "20.00";
                            Call(pay, "PayKind_Click", Field<Control>(pay, "btnCash"), EventArgs.Empty);
                        }));
                    }
                    else if (f is frm2ndPrintQuestion && question == null)
                    {
                        question = (frm2ndPrintQuestion)f;
                        f.BeginInvoke((Action)(() => ((Button)f.Controls.Find("btnYes", true)[0]).PerformClick()));
                    }
                    return f == pay || f == question;
                });
                Assert.True(question != null, "no receipt question: " + string.Join("\n", boxes));
                Assert.True(pay.DialogResult == DialogResult.OK, string.Join("\n", boxes));
                Guid orderID = OrderScreenTests.SavedOrderOf(item);
                Assert.Equal(2, Convert.ToInt32(Scalar("Select Status From Orders Where OrderID = @p0", orderID)));
                string text;
                using (var fs = new FileStream(receipt, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    fs.Position = printed;
                    text = new StreamReader(fs, System.Text.Encoding.GetEncoding(28591)).ReadToEnd();
                }
                // YES prints the store's number of receipts, and the payment then prints no other.
                Assert.True(text.Contains(item.Name), "no receipt printed: " + text + "\n" + string.Join("\n", boxes));
                Assert.Equal(Convert.ToInt32(Store.NoOfReceipt), (text.Length - text.Replace(item.Name, "").Length) / item.Name.Length);
            });
        }

        /// <summary>
        /// A station with the customer display, the order screen opened by the main menu's ORDER
        /// button, and a menu item of 12.50 taxed 10%, on a station where the display's folder
        /// Picture\SecondDisplay is there.
        /// </summary>
        private static void OnOrderScreen(Action<frmSales, ServiceItem> steps)
        {
            StationSetting.SecondDisplay = StationSetting.ScreenReceipt = "1";
            new OrderScreenTests();   // the order screen's station and open orders, as its tests set them
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Picture", "SecondDisplay"));
            ServiceItem item = OrderScreenTests.SeedMenu().burger;
            var main = new frmMainNew();
            ClosingModals(() => Call(main, "btnOrder_Click", main, EventArgs.Empty));
            frmSales sales = Application.OpenForms.OfType<frmSales>().LastOrDefault();
            Assert.NotNull(sales);
            try
            {
                steps(sales, item);
            }
            finally
            {
                foreach (var t in sales.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                    .Where(x => x.FieldType == typeof(Timer)))
                    ((Timer)t.GetValue(sales))?.Stop();
                ClosingModals(() => { sales.Hide(); sales.Dispose(); main.Dispose(); });
            }
        }

        /// <summary>TAKEOUT, NEW, the item's category (paging the category bar), the item.</summary>
        private static void AddItem(frmSales sales, ServiceItem item)
        {
            Enumerable.Range(1, 5).Select(i => Field<SimpleButton>(sales, "btnMenu" + i)).First(b => b.Text == "TAKEOUT").PerformClick();
            Field<SimpleButton>(sales, "bTONew").PerformClick();
            var categoryButtons = Field<List<SimpleButton>>(sales, "categoryButtons");
            for (int page = 0; page < 20 && !categoryButtons.Any(b => b.ToolTip == item.CategoryID.ToString()); page++)
                Field<SimpleButton>(sales, "bCatN").PerformClick();
            categoryButtons.First(b => b.ToolTip == item.CategoryID.ToString()).PerformClick();
            Field<List<SimpleButton>>(sales, "itemButtons").First(b => b.ToolTip == item.ID.ToString()).PerformClick();
        }
    }
}
