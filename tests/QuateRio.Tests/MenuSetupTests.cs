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
    /// <summary>Menu items, modifiers, group items, tables, special memos and memo groups.</summary>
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
            Assert.True(new ServiceItem().GetMenuInfo(Global.pos.serviceItemList));
            string itemName = "Harbor Pho " + Guid.NewGuid().ToString("N").Substring(0, 6);

            var timer = DismissPopups();
            var frm = new frmMenu();
            try
            {
                frm.Show();
                var cbCategory = Field<ComboBox>(frm, "cbCategory");
                cbCategory.SelectedIndex = cbCategory.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(x => x.Key == categoryID);
                Field<SimpleButton>(frm, "btnAdd").PerformClick();
                Assert.True(Field<TextBox>(frm, "txtName").Enabled && Field<TextBox>(frm, "txtPrice").Enabled);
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

        private static string Unique(string name) => name + " " + Guid.NewGuid().ToString("N").Substring(0, 5);

        /// <summary>A menu category saved as the category screen saves it, in the program's list.</summary>
        private static int NewCategory(string name)
        {
            var category = new MenuCategory { Name = name, ButtonName = "", Code = "", Name2 = "", ButtonColor = "#F1F2F2", Active = true, DispOrder = 1 };
            Assert.True(category.saveCategoryToDB(0));
            Global.pos.menuCategoryList = new List<MenuCategory>();
            Assert.True(new MenuCategory().GetMenuCategoryInfo(Global.pos.menuCategoryList));
            return Global.pos.menuCategoryList.Single(x => x.Name == name).ID;
        }

        /// <summary>A menu item saved as the menu screen saves it, in the program's list.</summary>
        private static ServiceItem NewItem(string name, int categoryID)
        {
            var si = new ServiceItem { Name = name, NameButton = "", NameOther = "", NameOther2 = "", NameKitchen = "", NamePrinter = "", ButtonColor = "#FFFFFF",
                CategoryID = categoryID, Price = 5m, Active = true, CreateDate = DateTime.Now };
            si.ID = si.saveMenuToDB(0);
            Assert.NotEqual(-1, si.ID);
            Global.pos.serviceItemList.Add(si);
            return si;
        }

        /// <summary>Shows the category's items and presses the item's button.</summary>
        private static void PickItem(Form form, int categoryID, int itemID)
        {
            var categories = Field<ComboBox>(form, "cbCategory");
            categories.SelectedIndex = categories.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(x => x.Key == categoryID);
            Enumerable.Range(1, 40).Select(i => form.Controls.Find("bMenu" + i, true).FirstOrDefault()).OfType<SimpleButton>()
                .Single(b => b.Visible && b.ToolTip == itemID.ToString()).PerformClick();
        }

        [Fact]
        public void ModifierGroupWithModifiersIsSavedForTheItemAndHandedToTheOrderScreen()
        {
            int categoryID = NewCategory(Unique("Bowls"));
            ServiceItem bowl = NewItem(Unique("Bibim Bowl"), categoryID);
            frmMenu menu = null;
            try
            {
                menu = BackOfficeHub.Screen<frmMenu>("btnMenu");
                BackOfficeHub.Answering(() =>
                {
                    PickItem(menu, categoryID, bowl.ID);
                    BackOfficeHub.Press(menu, "btnModifiers");
                    frmModifier modifiers = Application.OpenForms.OfType<frmModifier>().Single(f => f.Visible);
                    BackOfficeHub.Press(modifiers, "btnAddGroup");
                    TypeInto(modifiers, Field<TextBox>(modifiers, "txtGroupName"), "Toppings", "GroupTextbox_Leave");
                    TypeInto(modifiers, Field<TextBox>(modifiers, "txtGroupMaxQty"), "2", "GroupTextbox_Leave");
                    foreach (var mod in new[] { ("Fried Egg", "1.50"), ("Kimchi", "0.75") })
                    {
                        BackOfficeHub.Press(modifiers, "btnAddModifier");
                        TypeInto(modifiers, Field<TextBox>(modifiers, "txtModifierName"), mod.Item1, "Textbox_Leave");
                        TypeInto(modifiers, Field<TextBox>(modifiers, "txtModifierPrice"), mod.Item2, "Textbox_Leave");
                    }
                    BackOfficeHub.Press(modifiers, "btnOK");
                });
            }
            finally
            {
                BackOfficeHub.CloseAll(menu);
            }

            int groupID = Convert.ToInt32(TestProgram.Scalar("Select ID From Menu_Modifier_Group Where MenuID = @p0 And Name = 'Toppings' And Active = 'True'", bowl.ID));
            Assert.Equal(2, Convert.ToInt32(TestProgram.Scalar("Select MaximumQty From Menu_Modifier_Group Where ID = @p0", groupID)));
            Assert.Equal(1.50m, Convert.ToDecimal(TestProgram.Scalar("Select Price From Menu_Modifier Where ModGroupID = @p0 And Name = 'Fried Egg'", groupID)));
            Assert.Equal(0.75m, Convert.ToDecimal(TestProgram.Scalar("Select Price From Menu_Modifier Where ModGroupID = @p0 And Name = 'Kimchi'", groupID)));
            // What the order screen offers for the item.
            Assert.Contains(Global.pos.modGroupList, g => g.ID == groupID && g.MenuID == bowl.ID);
            Assert.Equal(new[] { "Fried Egg", "Kimchi" }, Global.pos.modifierList.Where(m => m.ModGroupID == groupID).Select(m => m.Name).OrderBy(n => n));
        }

        // Sync to cloud: SYNC CLOUD replaces the store's menu in the cloud database with the screen's categories and items.
        [Fact]
        public void SyncCloudSendsTheMenuToTheCloudDatabase()
        {
            int categoryID = NewCategory(Unique("Soups"));
            ServiceItem soup = NewItem(Unique("Miso Soup"), categoryID);
            string store = new Random().Next(600000, 699999).ToString();
            var before = (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode);
            frmMenu menu = null;
            try
            {
                // Set after the hub opens: the hub reads the store settings again.
                menu = BackOfficeHub.Screen<frmMenu>("btnMenu");
                (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode) = ("127.0.0.1", "pos", "pos", store);
                List<string> boxes = BackOfficeHub.Answering(() =>
                {
                    TestProgram.Call(menu, "btnSyncCloud_Click", null, EventArgs.Empty);
                    // The upload runs on the screen's background worker, which gives the button its text back.
                    TestProgram.WaitUntil(() => Field<SimpleButton>(menu, "btnSyncCloud").Text == "Sync Cloud", 30000);
                });
                Assert.True(boxes.Count == 0, string.Join("\n", boxes));
            }
            finally
            {
                (Store.CloudServer, Store.CloudUsername, Store.CloudPassword, Store.CloudStoreCode) = before;
                BackOfficeHub.CloseAll(menu);
            }

            Assert.Equal(5m, Convert.ToDecimal(TestProgram.Cloud("Select Price From Services Where StoreCode = @p0 And Service_ID = @p1 And Category_ID = @p2 And ServiceName = @p3", store, soup.ID, categoryID, soup.Name)));
            Assert.Equal(Global.pos.serviceItemList.Count, Convert.ToInt32(TestProgram.Cloud("Select Count(*) From Services Where StoreCode = @p0", store)));
            Assert.Equal(1, Convert.ToInt32(TestProgram.Cloud("Select Count(*) From Categories Where StoreCode = @p0 And Category_ID = @p1", store, categoryID)));
        }

        [Fact]
        public void GroupItemKeepsOnlyTheMembersSavedLast()
        {
            int categoryID = NewCategory(Unique("Combos"));
            ServiceItem combo = NewItem(Unique("Lunch Combo"), categoryID);
            ServiceItem soup = NewItem(Unique("Soup"), categoryID);
            ServiceItem salad = NewItem(Unique("Salad"), categoryID);
            frmMenu menu = null;
            try
            {
                menu = BackOfficeHub.Screen<frmMenu>("btnMenu");
                BackOfficeHub.Answering(() =>
                {
                    PickItem(menu, categoryID, combo.ID);
                    // The menu screen's designer keeps the group-item box and button hidden; their handlers are worked directly.
                    Field<CheckEdit>(menu, "chkGroupItem").Checked = true;
                    foreach (ServiceItem member in new[] { soup, salad })
                    {
                        TestProgram.Call(menu, "btnGroupItem_Click", null, EventArgs.Empty);
                        frmGroupItem group = Application.OpenForms.OfType<frmGroupItem>().Single(f => f.Visible);
                        PickItem(group, categoryID, member.ID);
                        BackOfficeHub.Press(group, "btnOK");
                    }
                });
            }
            finally
            {
                BackOfficeHub.CloseAll(menu);
            }

            // Saving the group again replaces its members.
            Assert.Equal(salad.ID, Convert.ToInt32(TestProgram.Scalar("Select MemberMenuID From Menu_Group Where ParentMenuID = @p0 And Active = 'True'", combo.ID)));
            Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From Menu_Group Where ParentMenuID = @p0 And Active = 'True'", combo.ID)));
        }

        [Fact]
        public void SpecialMemoCategoryAndItemAreSavedAndHandedToTheOrderScreen()
        {
            string category = Unique("Doneness"), item = Unique("Medium Rare");
            frmMemoSpecial frm = null;
            try
            {
                frm = BackOfficeHub.Screen<frmMemoSpecial>("btnMemoSpecial");
                BackOfficeHub.Answering(() =>
                {
                    BackOfficeHub.Press(frm, "btnGroup1");
                    BackOfficeHub.Press(frm, "btnMemo1");
                }, category, item);
                BackOfficeHub.Answering(() =>
                {
                    Field<TextBox>(frm, "txtPrice").Text = "1.50";
                    BackOfficeHub.Press(frm, "btnOK");
                });
                Assert.Contains(Application.OpenForms.OfType<frmBackOffice>(), f => f.Visible);
            }
            finally
            {
                BackOfficeHub.CloseAll(frm);
            }

            int categoryID = Convert.ToInt32(TestProgram.Scalar("Select ID From Memo_Special Where Name = @p0 And GroupOrSubOrMember = 0 And Active = 'True'", category));
            Assert.Equal(1.50m, Convert.ToDecimal(TestProgram.Scalar("Select Price From Memo_Special Where Name = @p0 And RootID = @p1 And Active = 'True'", item, categoryID)));
            Assert.Contains(Global.pos.memoSP_CategoryList, x => x.ID == categoryID && x.Name == category);
            Assert.Contains(Global.pos.memoSP_ItemList, x => x.RootID == categoryID && x.Name == item && x.Price == 1.50m);
        }

        [Fact]
        public void MemoGroupWithAMemoIsSavedAndHandedToTheOrderScreen()
        {
            string group = Unique("Sides"), memo = Unique("No onions");
            BackOfficeHub.Dialog<frmMemos>("btnMemos", frm =>
            {
                BackOfficeHub.Press(frm, "btnGroupAdd");
                Field<TextBox>(frm, "txtGroupName").Text = group;
                BackOfficeHub.Press(frm, "btnCreate");
                BackOfficeHub.Answering(() => BackOfficeHub.Press(frm, "btnMemo1"), memo);
                BackOfficeHub.Press(frm, "btnOK");
            });

            int groupID = Convert.ToInt32(TestProgram.Scalar("Select ID From Memos Where Name = @p0 And GroupOrMember = 0 And Active = 'True'", group));
            Assert.Equal(1, Convert.ToInt32(TestProgram.Scalar("Select Count(*) From Memos Where Name = @p0 And RootID = @p1 And GroupOrMember = 1", memo, groupID)));
            Assert.Contains(Global.pos.memoList, x => x.RootID == groupID && x.Name == memo);

            // A memo renamed and then cancelled keeps its old name for the order screen.
            BackOfficeHub.Dialog<frmMemos>("btnMemos", frm =>
            {
                Enumerable.Range(1, 9).Select(i => Field<SimpleButton>(frm, "btnGroup" + i)).First(b => b.Text == group).PerformClick();
                BackOfficeHub.Answering(() => BackOfficeHub.Press(frm, "btnMemo1"), Unique("Extra onions"));
                BackOfficeHub.Press(frm, "btnCancel");
            });
            Assert.Contains(Global.pos.memoList, x => x.RootID == groupID && x.Name == memo);
        }
    }
}
