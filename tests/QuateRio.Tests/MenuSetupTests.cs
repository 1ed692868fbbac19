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
    /// <summary>J124 menu items and J127 tables, through frmMenu and frmTable.</summary>
    public class MenuSetupTests
    {
        public MenuSetupTests()
        {
            TestProgram.Ensure();
            string path = Path.Combine(Path.GetTempPath(), "localConfig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ROOT><Database><Type>MSSQL</Type><Server>127.0.0.1</Server><Port>18033</Port><Name>ElriNor</Name></Database></ROOT>");
            Assert.True(Util.ReadXmlDatabase(path));
        }

        private static object Scalar(string sql, string value)
        {
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@v", value);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>Types into a box as the on-screen keyboard would, then leaves it.</summary>
        private static void TypeInto(Form form, TextBox box, string text, string leaveHandler)
        {
            box.Text = text;
            form.GetType().GetMethod(leaveHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { box, EventArgs.Empty });
        }

        /// <summary>Answers any on-screen keyboard or message that pops up with Cancel / OK.</summary>
        private static Timer DismissPopups(params Type[] keep)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && !keep.Contains(f.GetType())) f.DialogResult = f is frmKeyboard ? DialogResult.Cancel : DialogResult.OK;
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void NewMenuItemIsSavedAndHandedToTheOrderScreen()
        {
            var category = new MenuCategory { Name = "Noodles " + Guid.NewGuid().ToString("N").Substring(0, 6), ButtonName = "", Code = "", Name2 = "", ButtonColor = "#F1F2F2", Active = true, DispOrder = 1 };
            Assert.True(category.saveCategoryToDB(0));
            Global.pos.menuCategoryList = new List<MenuCategory>();
            Assert.True(new MenuCategory().GetMenuCategoryInfo(Global.pos.menuCategoryList));
            int categoryID = Global.pos.menuCategoryList.Single(x => x.Name == category.Name).ID;
            Global.pos.serviceItemList = new List<ServiceItem>();
            string itemName = "Harbor Pho " + Guid.NewGuid().ToString("N").Substring(0, 6);

            var timer = DismissPopups();
            var frm = new frmMenu();
            try
            {
                frm.Show();
                var cbCategory = Field<ComboBox>(frm, "cbCategory");
                cbCategory.SelectedIndex = cbCategory.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(x => x.Key == categoryID);
                Field<SimpleButton>(frm, "btnAdd").PerformClick();
                TypeInto(frm, Field<TextBox>(frm, "txtName"), itemName, "Textbox_Leave");
                TypeInto(frm, Field<TextBox>(frm, "txtPrice"), "9.50", "Textbox_Leave");
                Assert.StartsWith(itemName, Field<SimpleButton>(frm, "bMenu1").Text.Replace("\r\n", " ").Replace("\n", " ").Trim());
                Field<SimpleButton>(frm, "btnOK").PerformClick();
            }
            finally
            {
                // Closing the hub closes the screen too; frmMenu's closing message is answered by the timer.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmBackOffice).ToList()) f.Close();
                frm.Dispose();
                timer.Stop();
            }

            Assert.Equal(9.50m, Convert.ToDecimal(Scalar("Select Price From Menu Where Name = @v", itemName)));
            Assert.Equal(category.Name, Convert.ToString(Scalar("Select Category_Name From Menu Where Name = @v", itemName)));
            ServiceItem saved = Global.pos.serviceItemList.Single(x => x.Name == itemName);
            Assert.True(saved.ID < 1000000);
            Assert.Equal(categoryID, saved.CategoryID);
        }

        [Fact]
        public void NewTableGroupWithANamedTableIsSaved()
        {
            Global.pos.tableGroupList = new List<TableGroup>();
            Global.pos.tableList = new List<Table>();
            string groupName = "Patio" + Guid.NewGuid().ToString("N").Substring(0, 4);
            string tableName = "P" + Guid.NewGuid().ToString("N").Substring(0, 4);

            var timer = DismissPopups();
            var frm = new frmTable();
            try
            {
                frm.Show();
                Field<SimpleButton>(frm, "btnGroupAdd").PerformClick();
                Field<TextBox>(frm, "txtGroupName").Text = groupName;
                Field<SimpleButton>(frm, "btnCreate").PerformClick();
                Field<SimpleButton>(frm, "btnDineM1").PerformClick();
                Field<SimpleButton>(frm, "bT1").PerformClick();
                TypeInto(frm, Field<TextBox>(frm, "txtTableName"), tableName, "txtTableName_Leave");
                Field<CheckEdit>(frm, "chkTableEnable").Checked = true;
                Field<SimpleButton>(frm, "btnOK").PerformClick();
            }
            finally
            {
                // Closing the hub closes the screen too; frmMenu's closing message is answered by the timer.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmBackOffice).ToList()) f.Close();
                frm.Dispose();
                timer.Stop();
            }

            Assert.Equal(groupName, Convert.ToString(Scalar("Select GroupName From Tables Where TableName = @v", tableName)));
            Assert.Equal(1, Global.pos.tableList.Count(x => x.TableName == tableName && x.OnOff));
        }
    }
}
