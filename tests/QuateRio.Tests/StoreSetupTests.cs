using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.BackOffice;
using Xunit;

namespace QuateRio.Tests
{
    /// <summary>Store, station, card terminal and utility settings.</summary>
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

        [Fact]
        public void StationScreenSavesLocalConfigWhichTheProgramReadsBack()
        {
            string config = Path.Combine(Util.GetCurrentProgramDirectoryPath(), Global.localXmlFile);
            string before = File.ReadAllText(config);
            var settings = typeof(StationSetting).GetProperties().ToDictionary(p => p, p => p.GetValue(null));
            frmStation frm = null;
            try
            {
                frm = BackOfficeHub.Screen<frmStation>("btnStation");
                BackOfficeHub.Answering(() =>
                {
                    TestProgram.Field<TextBox>(frm, "txtStationName").Text = "Patio Register";
                    TestProgram.Field<TextBox>(frm, "txtTimeOut").Text = "90";
                    TestProgram.Field<CheckEdit>(frm, "chk2ndDisp").Checked = true;
                    TestProgram.Field<CheckEdit>(frm, "chkScreenTip").Checked = true;
                    TestProgram.Field<TextBox>(frm, "txtInterval").Text = "7";
                    TestProgram.Call(frm, "btnOK_Click", null, EventArgs.Empty);
                });
                Assert.Contains(Application.OpenForms.OfType<frmBackOffice>(), f => f.Visible);

                // A restart begins with empty settings and reads localConfig.xml.
                foreach (var p in settings.Keys) p.SetValue(null, p.PropertyType == typeof(bool) ? (object)false : "");
                Assert.True(Util.ReadLocalConfigXml());
                Assert.Equal("Patio Register", StationSetting.StationName);
                Assert.Equal("90", StationSetting.CreditCardTimeOut);
                Assert.Equal("1", StationSetting.SecondDisplay);
                Assert.Equal("1", StationSetting.ScreenTipPrompt);
                Assert.Equal("7", StationSetting.Interval);
                Assert.Equal(settings.Single(kv => kv.Key.Name == "StationNo").Value, StationSetting.StationNo);
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
                File.WriteAllText(config, before);
                foreach (var kv in settings) kv.Key.SetValue(null, kv.Value);
                Assert.True(Util.ReadXmlDatabase(config));
            }
        }

        // A station number that another station already uses is warned about and not taken: no
        // second row gets that number and the station keeps its own.
        [Fact]
        public void StationScreenKeepsItsNumberWhenTheTypedOneIsTaken()
        {
            string own = StationSetting.StationNo;
            new StationInfo { StationID = 83, CreditcardIP = "10.0.0.83", RegisterDate = DateTime.Now, DatExt1 = new DateTime(2000, 1, 1), DatExt2 = new DateTime(2000, 1, 1), DatExt3 = new DateTime(2000, 1, 1),
                StrExt1 = "", StrExt2 = "", StrExt3 = "", StrExt4 = "", StrExt5 = "", StrExt6 = "", Active = true }.SaveStationInfoToDB(0);
            Assert.True(new StationInfo().GetStationInfo(Global.pos.stationInfoList, 0));
            frmStation frm = null;
            try
            {
                frm = BackOfficeHub.Screen<frmStation>("btnStation");
                var box = TestProgram.Field<TextBox>(frm, "txtStationNo");
                List<string> shown = BackOfficeHub.Answering(() =>
                {
                    box.Text = "83";
                    TestProgram.Call(frm, "txtStationNo_Leave", box, EventArgs.Empty);
                });
                Assert.Contains(shown, t => t.Contains("Duplicated Station No"));
                Assert.Equal(own, StationSetting.StationNo);
                Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From StationInfo Where StationID = 83 And Active = 'True'")));
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
                StationSetting.StationNo = own;
                TestProgram.Scalar("Update StationInfo Set Active = 'false' Where StationID = 83 And CreditcardIP = '10.0.0.83'");
            }
        }

        [Fact]
        public void TerminalListChangesAndRemovesAStationsCardTerminal()
        {
            new StationInfo { StationID = 77, CreditcardIP = "10.0.0.77", RegisterDate = DateTime.Now, DatExt1 = new DateTime(2000, 1, 1), DatExt2 = new DateTime(2000, 1, 1), DatExt3 = new DateTime(2000, 1, 1),
                StrExt1 = "", StrExt2 = "", StrExt3 = "", StrExt4 = "", StrExt5 = "", StrExt6 = "", Active = true }.SaveStationInfoToDB(0);

            BackOfficeHub.Dialog<frmTerminalList>("btnTerminalList", frm =>
            {
                var grid = TestProgram.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvTerminalList");
                Action clickStation77 = () =>
                {
                    int row = Enumerable.Range(0, grid.RowCount).Single(i => ((StationInfo)grid.GetRow(i)).StationID == 77);
                    BackOfficeHub.ClickRow(grid, row, e => TestProgram.Call(frm, "gvTerminalList_MouseDown", grid, e));
                };
                clickStation77();
                Assert.Equal("10.0.0.77", TestProgram.Field<TextBox>(frm, "txtIPAddress").Text);
                TestProgram.Field<TextBox>(frm, "txtIPAddress").Text = "10.0.0.78";
                BackOfficeHub.Press(frm, "btnSave");
                Assert.Equal("10.0.0.78", Convert.ToString(TestProgram.Scalar("Select CreditcardIP From StationInfo Where StationID = 77 And Active = 'True'")));

                // Delete right after Save, which leaves no row focused, removes the saved station.
                BackOfficeHub.Press(frm, "btnDelete");
                Assert.DoesNotContain(Global.pos.stationInfoList, x => x.StationID == 77);

                // New, the station and its terminal's address, Save: the list gains the station.
                Assert.True(TestProgram.Field<SimpleButton>(frm, "btnNew").Visible);
                BackOfficeHub.Press(frm, "btnNew");
                TestProgram.Field<TextBox>(frm, "txtStationNo").Text = "78";
                TestProgram.Field<TextBox>(frm, "txtIPAddress").Text = "192.168.10.52";
                BackOfficeHub.Press(frm, "btnSave");
                Assert.Contains(Enumerable.Range(0, grid.RowCount), i => ((StationInfo)grid.GetRow(i)).StationID == 78);
            });
            Assert.Equal(0, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From StationInfo Where StationID = 77 And Active = 'True'")));
            Assert.Equal("192.168.10.52", Convert.ToString(TestProgram.Scalar("Select CreditcardIP From StationInfo Where StationID = 78 And Active = 'True'")));
            TestProgram.Scalar("Update StationInfo Set Active = 'false' Where StationID = 78");
        }

        // A station's number changed and saved moves its row in the sorted list; a second Save
        // without clicking a row still writes to that station, not to the one now in its old row.
        [Fact]
        public void TerminalListSavesTheSameStationTwiceAfterItsNumberChanged()
        {
            foreach (int no in new[] { 81, 82 })
                new StationInfo { StationID = no, CreditcardIP = "10.0.0." + no, RegisterDate = DateTime.Now, DatExt1 = new DateTime(2000, 1, 1), DatExt2 = new DateTime(2000, 1, 1), DatExt3 = new DateTime(2000, 1, 1),
                    StrExt1 = "", StrExt2 = "", StrExt3 = "", StrExt4 = "", StrExt5 = "", StrExt6 = "", Active = true }.SaveStationInfoToDB(0);
            try
            {
                BackOfficeHub.Dialog<frmTerminalList>("btnTerminalList", frm =>
                {
                    var grid = TestProgram.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvTerminalList");
                    int row = Enumerable.Range(0, grid.RowCount).Single(i => ((StationInfo)grid.GetRow(i)).StationID == 81);
                    BackOfficeHub.ClickRow(grid, row, e => TestProgram.Call(frm, "gvTerminalList_MouseDown", grid, e));
                    TestProgram.Field<TextBox>(frm, "txtStationNo").Text = "89";
                    BackOfficeHub.Press(frm, "btnSave");
                    TestProgram.Field<TextBox>(frm, "txtIPAddress").Text = "10.0.0.89";
                    BackOfficeHub.Press(frm, "btnSave");
                });
                Assert.Equal("10.0.0.82", Convert.ToString(TestProgram.Scalar("Select CreditcardIP From StationInfo Where StationID = 82 And Active = 'True'")));
                Assert.Equal("10.0.0.89", Convert.ToString(TestProgram.Scalar("Select CreditcardIP From StationInfo Where StationID = 89 And Active = 'True'")));
            }
            finally
            {
                TestProgram.Scalar("Update StationInfo Set Active = 'false' Where StationID In (81, 82, 89)");
            }
        }

        [Fact]
        public void UtilityScreenSavesTheSettingsTheHubReadsBack()
        {
            string[] names = { "KeycardManagement", "NoOfEventMessage", "CloudStoreCode", "EnableZeropay" };
            var saved = names.ToDictionary(n => n, SettingValue);
            frmUtility frm = null;
            try
            {
                frm = BackOfficeHub.Screen<frmUtility>("btnUtility");
                List<string> boxes = BackOfficeHub.Answering(() =>
                {
                    // Zero pay on would also ask for its rate and description.
                    TestProgram.Field<CheckEdit>(frm, "chkZeropay").Checked = false;
                    TestProgram.Field<CheckEdit>(frm, "chkKeycardManagement").Checked = true;
                    TestProgram.Field<TextBox>(frm, "txtNoOfEventReceipt").Text = "3";
                    TestProgram.Field<TextBox>(frm, "txtCloudStoreCode").Text = "";
                    TestProgram.Call(frm, "btnOK_Click", null, EventArgs.Empty);
                });
                Assert.True(SettingValue("KeycardManagement") == "1", string.Join(" | ", boxes));
                Assert.Equal("3", SettingValue("NoOfEventMessage"));
                Assert.Equal("-1", SettingValue("CloudStoreCode"));
                // The hub it returns to reads the settings again: ID-card members are now offered.
                frmBackOffice hub = Application.OpenForms.OfType<frmBackOffice>().Single(f => f.Visible);
                Assert.True(hub.Controls.Find("btnCompanyMembers", true).Single().Visible);
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
                foreach (var kv in saved) TestProgram.Scalar("Update zSetting Set Value = @p0 Where Description = @p1", kv.Value, kv.Key);
                Store.readStoreInfo();
            }
        }

        // Import, Yes to "All Menu data will be deleted", then a file that is not a spreadsheet:
        // nothing is imported and the menu stays as it was.
        [Fact]
        public void UtilityImportOfANonSpreadsheetKeepsTheMenu()
        {
            var item = new ServiceItem { Name = "Kept " + Guid.NewGuid().ToString("N").Substring(0, 6), CreateDate = DateTime.Now };
            item.ID = item.saveMenuToDB(0);
            Assert.NotEqual(-1, item.ID);
            frmUtility frm = null;
            try
            {
                frm = BackOfficeHub.Screen<frmUtility>("btnUtility");
                BackOfficeHub.Answering(() => TestProgram.Call(frm, "btnImport_Click", null, EventArgs.Empty), Path.Combine(Path.GetTempPath(), "menu.txt"));
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
            }
            Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From Menu Where ID = @p0 And Active = 'True'", item.ID)));
        }
    }
}
