using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.View;
using QuateRio.View.BackOffice;
using Xunit;

namespace QuateRio.Tests
{
    public class StoreSetupTests
    {
        public StoreSetupTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
        }

        private static string SettingValue(string description)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand("Select Value From zSetting Where Description = @d", conn))
            {
                cmd.Parameters.AddWithValue("@d", description);
                conn.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void StoreScreenSaveAndReturnWritesTheEditedSettings()
        {
            Assert.True(Store.readStoreInfo());
            using (var form = new frmStore())
            {
                form.Show();
                Field<TextBox>(form, "txtBizName").Text = "Bay Leaf Bistro";
                Field<TextBox>(form, "txtTax2Rate").Text = "7.25";
                Field<DevExpress.XtraEditors.CheckEdit>(form, "chkTax2Takeout").Checked = true;
                Field<TextBox>(form, "txtReceiptThankyouMsg").Text = "Thank you!";
                typeof(frmStore).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Application.OpenForms.OfType<frmBackOffice>().ToList().ForEach(f => f.Close());
            }

            Assert.Equal("Bay Leaf Bistro", SettingValue("BizName"));
            Assert.Equal(7.25m, Convert.ToDecimal(SettingValue("Tax2Rate")));
            Assert.Equal('1', SettingValue("Tax2Option")[1]);
            Assert.Equal("Thank you!", SettingValue("ReceiptThankYouMessage"));
        }
    }
}
