using System;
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
            var si = new ServiceItem { Name = "Oysters", CategoryID = 1, OutOfStock = true, SuspendUntil = DateTime.Today.AddDays(-1).ToShortDateString(), CreateDate = DateTime.Now };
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
    }
}
