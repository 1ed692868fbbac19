using System;
using System.Data.SqlClient;
using System.IO;
using QuateRio.Common;
using Xunit;

namespace QuateRio.Tests
{
    public class StoreTests
    {
        public StoreTests()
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

        [Fact]
        public void SaveStoreInfoThenReadStoreInfoRoundTripsSettings()
        {
            // The settings are put back afterwards (card fee on would change later screens).
            System.Data.DataTable before = new System.Data.DataTable();
            using (var adapter = new SqlDataAdapter("Select Description, Value From zSetting", Global.DB_REMOTE_CONNECT_INFO))
                adapter.Fill(before);
            try { SaveAndRead(); }
            finally
            {
                foreach (System.Data.DataRow row in before.Rows)
                    TestProgram.Scalar("Update zSetting Set Value = @p0 Where Description = @p1", row[1], row[0]);
                Store.readStoreInfo();
            }
        }

        private static void SaveAndRead()
        {
            Assert.True(Store.readStoreInfo());
            Store.Name = "Harbor Noodle"; Store.Tax1Rate = 8.875m; Store.Tax1Table = true; Store.Tax1Bar = true;
            Store.CloudPassword = "cl0ud pw"; Store.NoOfKitchen03 = 2; Store.RoundUp = 2; Store.MondayCloseApp = true;
            Store.LogOptions = "10"; Store.EnableZeropay = true; Store.FridayBeginBuz = "09:30"; Store.TipD2 = 5m;
            Store.SMS_SendTextNotifyMessage = "Order # is ready";
            Assert.True(Store.saveStoreInfo());

            Assert.Equal("Harbor Noodle", SettingValue("BizName"));
            Assert.Equal("10010", SettingValue("Tax1Option"));
            Assert.Equal("Order # is ready", SettingValue("Ready Notification Message"));

            Store.Name = ""; Store.Tax1Rate = 0; Store.Tax1Table = false; Store.Tax1Bar = true; Store.CloudPassword = "";
            Store.NoOfKitchen03 = 0; Store.RoundUp = 0; Store.MondayCloseApp = false; Store.LogOptions = "";
            Store.EnableZeropay = false; Store.FridayBeginBuz = ""; Store.TipD2 = 0; Store.SMS_SendTextNotifyMessage = "";
            Assert.True(Store.readStoreInfo());

            Assert.Equal("Harbor Noodle", Store.Name);
            Assert.Equal(8.875m, Store.Tax1Rate);
            Assert.True(Store.Tax1Table && Store.Tax1Bar && !Store.Tax1Takeout);
            Assert.Equal("cl0ud pw", Store.CloudPassword);
            Assert.Equal(2, Store.NoOfKitchen03);
            Assert.Equal(2, Store.RoundUp);
            Assert.True(Store.MondayCloseApp);
            Assert.Equal("10", Store.LogOptions);
            Assert.True(Store.EnableZeropay);
            Assert.Equal("09:30", Store.FridayBeginBuz);
            Assert.Equal(5m, Store.TipD2);
            Assert.Equal("Order # is ready", Store.SMS_SendTextNotifyMessage);
        }

        [Fact]
        public void KitchenDisplaySettingsRoundTrip()
        {
            Assert.True(Store.readKitchenDisplayInfo());
            Store.KDS_OrderNoSymbol = "K-"; Store.KDS_HowDoneItem = 2; Store.KDS_SoundTimes = "3";
            Assert.True(Store.saveKitchenDisplayInfo());

            Store.KDS_OrderNoSymbol = ""; Store.KDS_HowDoneItem = 0; Store.KDS_SoundTimes = "";
            Assert.True(Store.readKitchenDisplayInfo());
            Assert.Equal("K-", Store.KDS_OrderNoSymbol);
            Assert.Equal(2, Store.KDS_HowDoneItem);
            Assert.Equal("3", Store.KDS_SoundTimes);
        }
    }
}
