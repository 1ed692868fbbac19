/*
 * Lets the user build the member list of a group item: the items of the chosen menu category
 * appear on a grid of 34 buttons, and clicking one appends that item to a second 34-button grid of
 * members until it holds 34. Loading copies the global service item and category lists, gathers
 * the button controls into ordered lists, hides both grids and binds the category combo box, whose
 * selection change fills the first grid. bMenuM pages through larger categories. Clicking a member
 * button selects it for deletion and can record it as the first click of a move. OK rewrites the
 * stored group for ItemID from the member list in order; Cancel closes after confirmation without
 * saving.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using QuateRio.Common;
using QuateRio.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmGroupItem : Form
    {
        #region Constant
        /// <summary>
        /// Size of each button grid. It is the page size for paging, the bound of every loop over
        /// itemButtons and item_GI_Buttons, and the cap on group members. Those loops index
        /// positions 0 to 33, so both lists must already hold 34 buttons before any of them runs.
        /// </summary>
        private const int PageButtonNos = 34;
        #endregion Constant

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlRightTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.TableLayoutPanel tlSalesMenuMain;
        private SimpleButton bMenu25;
        private SimpleButton bMenu24;
        private SimpleButton bMenu23;
        private SimpleButton bMenu22;
        private SimpleButton bMenu21;
        private SimpleButton bMenu20;
        private SimpleButton bMenu19;
        private SimpleButton bMenu18;
        private SimpleButton bMenu17;
        private SimpleButton bMenu16;
        private SimpleButton bMenu15;
        private SimpleButton bMenu14;
        private SimpleButton bMenu13;
        private SimpleButton bMenu12;
        private SimpleButton bMenu11;
        private SimpleButton bMenu10;
        private SimpleButton bMenu9;
        private SimpleButton bMenu8;
        private SimpleButton bMenu7;
        private SimpleButton bMenu6;
        private SimpleButton bMenu5;
        private SimpleButton bMenu4;
        private SimpleButton bMenu3;
        private SimpleButton bMenu2;
        private SimpleButton bMenu1;
        private SimpleButton bMenu26;
        private SimpleButton bMenu27;
        private SimpleButton bMenu28;
        private SimpleButton bMenu29;
        private SimpleButton bMenu30;
        private SimpleButton bMenu31;
        private SimpleButton bMenu32;
        private SimpleButton bMenu33;
        private SimpleButton bMenu34;
        /// <summary>
        /// Paging button; its text shows "current page/total pages" for the selected category.
        /// </summary>
        private SimpleButton bMenuM;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private SimpleButton bGIMenu25;
        private SimpleButton bGIMenu24;
        private SimpleButton bGIMenu23;
        private SimpleButton bGIMenu22;
        private SimpleButton bGIMenu21;
        private SimpleButton bGIMenu20;
        private SimpleButton bGIMenu19;
        private SimpleButton bGIMenu18;
        private SimpleButton bGIMenu17;
        private SimpleButton bGIMenu16;
        private SimpleButton bGIMenu15;
        private SimpleButton bGIMenu14;
        private SimpleButton bGIMenu13;
        private SimpleButton bGIMenu12;
        private SimpleButton bGIMenu11;
        private SimpleButton bGIMenu10;
        private SimpleButton bGIMenu9;
        private SimpleButton bGIMenu8;
        private SimpleButton bGIMenu7;
        private SimpleButton bGIMenu6;
        private SimpleButton bGIMenu5;
        private SimpleButton bGIMenu4;
        private SimpleButton bGIMenu3;
        private SimpleButton bGIMenu2;
        private SimpleButton bGIMenu1;
        private SimpleButton bGIMenu26;
        private SimpleButton bGIMenu27;
        private SimpleButton bGIMenu28;
        private SimpleButton bGIMenu29;
        private SimpleButton bGIMenu30;
        private SimpleButton bGIMenu31;
        private SimpleButton bGIMenu32;
        private SimpleButton bGIMenu33;
        private SimpleButton bGIMenu34;
        private SimpleButton simpleButton35;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private SimpleButton btnMove;
        private SimpleButton btnDelete;
        private System.Windows.Forms.Label lblName;
        #endregion Controls

        #region Variables
        /// <summary>
        /// Name of the parent group item, set before the form is shown; it is displayed in lblName
        /// and stored as ParentMenuName on each saved member record.
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// ID of the parent group item; saving passes it to deactivateMenuGroupromDB and writes it
        /// as ParentMenuID on each new member record.
        /// </summary>
        public int ItemID { get; set; }

        /// <summary>
        /// ID of the category selected in the combo box; fillMenuButtons filters items by this
        /// field.
        /// </summary>
        private int intCategoryID = -1;
        private int intMenuID = -1;
        /// <summary>
        /// One-based number of the category page on screen. bMenuM_Click briefly turns it into a
        /// zero-based index of the page to draw and then adds one back.
        /// </summary>
        private int intCurrentPageNo = 1;
        /// <summary>
        /// One-based grid position of the selected category button, taken from the button's name;
        /// -1 means nothing is selected.
        /// </summary>
        private int intCurrentButtonIndex = -1;

        /// <summary>
        /// Category item last clicked. bMenuM_Click uses it to redraw the red border when that
        /// item's page is shown again; it is null after a category change.
        /// </summary>
        private ServiceItem selectedItemLocal = new ServiceItem();

        private List<QuateRio.Model.CCategory> gcCategoryList = new List<QuateRio.Model.CCategory>();
        /// <summary>
        /// Holds bMenu1 to bMenu34 in order, so index a is the button named bMenu(a+1).
        /// </summary>
        private List<SimpleButton> itemButtons = new List<SimpleButton>();
        private List<QuateRio.Model.CmenuButton> buttonMenuList = new List<CmenuButton>();
        /// <summary>
        /// Items of the selected category, sorted by DispOrder and then Name; each page of the grid
        /// is a 34-item slice of this list.
        /// </summary>
        private List<ServiceItem> currentCategoryItemsList = new List<ServiceItem>();
        /// <summary>
        /// Built in the constructor as a new list over the global service items, so filtering here
        /// does not change the global list itself.
        /// </summary>
        private List<ServiceItem> serviceItemList;
        private MenuCategory currentCategory = new MenuCategory();
        private List<MenuCategory> menuCategoryList;

        /// <summary>
        /// Move mode; bGIMenu_Click completes a move only while this is true.
        /// </summary>
        private bool boMoveFlag = false;

        #region Working Variables
        /// <summary>
        /// Holds bGIMenu1 to bGIMenu34 in order; button a shows groupItemList[a].
        /// </summary>
        private List<SimpleButton> item_GI_Buttons = new List<SimpleButton>();
        private List<QuateRio.Model.CmenuButton> button_GI_MenuList = new List<CmenuButton>();
        /// <summary>
        /// Members of the group in display order. Saving uses this order for DispOrder. The same
        /// item can appear more than once, because addGroupItem does not check for it.
        /// </summary>
        private List<ServiceItem> groupItemList = new List<ServiceItem>();

        /// <summary>
        /// Member chosen for deletion; btnDelete_Click does nothing while it is null or has ID 0.
        /// </summary>
        private ServiceItem selected_GI_ItemLocal = new ServiceItem();
        /// <summary>
        /// One-based position of the selected member button, taken from its name; -1 means nothing
        /// is selected.
        /// </summary>
        private int intCurrent_GI_ButtonIndex = -1;
        private int int_GI_MenuID = -1;

        /// <summary>
        /// IDs of the member buttons picked as the source and the target of a move; -1 means not
        /// yet picked.
        /// </summary>
        private int FirstClick_GI_MenuID = -1;
        private int SecondClick_GI_MenuID = -1;
        #endregion Working Variables
        #endregion Variables
        public frmGroupItem()
        {
            InitializeComponent();
            // The new list holds the same item objects as the global list but can be filtered
            // without touching it.
            this.serviceItemList = new List<ServiceItem>(QuateRio.Common.Global.pos.serviceItemList);
        }

        /// <summary>
        /// The order of these steps matters. The button lists must be filled before the hide
        /// methods index into them, and before the combo box is bound, because binding can raise
        /// SelectedIndexChanged and that handler fills itemButtons.
        /// </summary>
        private void frmGroupItem_Load(object sender, EventArgs e)
        {
            this.lblName.Text = this.ItemName;

            this.createListforButtons();
            hideButtons();

            this.createListfor_GI_Buttons();
            hide_GI_Buttons();

            this.initCategoryList();
        }

        private void createListforButtons()
        {
            this.itemButtons.Add(this.bMenu1);
            this.itemButtons.Add(this.bMenu2);
            this.itemButtons.Add(this.bMenu3);
            this.itemButtons.Add(this.bMenu4);
            this.itemButtons.Add(this.bMenu5);
            this.itemButtons.Add(this.bMenu6);
            this.itemButtons.Add(this.bMenu7);
            this.itemButtons.Add(this.bMenu8);
            this.itemButtons.Add(this.bMenu9);
            this.itemButtons.Add(this.bMenu10);
            this.itemButtons.Add(this.bMenu11);
            this.itemButtons.Add(this.bMenu12);
            this.itemButtons.Add(this.bMenu13);
            this.itemButtons.Add(this.bMenu14);
            this.itemButtons.Add(this.bMenu15);
            this.itemButtons.Add(this.bMenu16);
            this.itemButtons.Add(this.bMenu17);
            this.itemButtons.Add(this.bMenu18);
            this.itemButtons.Add(this.bMenu19);
            this.itemButtons.Add(this.bMenu20);
            this.itemButtons.Add(this.bMenu21);
            this.itemButtons.Add(this.bMenu22);
            this.itemButtons.Add(this.bMenu23);
            this.itemButtons.Add(this.bMenu24);
            this.itemButtons.Add(this.bMenu25);
            this.itemButtons.Add(this.bMenu26);
            this.itemButtons.Add(this.bMenu27);
            this.itemButtons.Add(this.bMenu28);
            this.itemButtons.Add(this.bMenu29);
            this.itemButtons.Add(this.bMenu30);
            this.itemButtons.Add(this.bMenu31);
            this.itemButtons.Add(this.bMenu32);
            this.itemButtons.Add(this.bMenu33);
            this.itemButtons.Add(this.bMenu34);
        }

        /// <summary>
        /// Only hides the buttons; their text and tooltips stay until fillMenuButtons or
        /// bMenuM_Click overwrites them.
        /// </summary>
        private void hideButtons()
        {
            for (int a = 0; a < PageButtonNos; a++)
            {
                this.itemButtons[a].Visible = false;
            }
        }

        private void createListfor_GI_Buttons()
        {
            this.item_GI_Buttons.Add(this.bGIMenu1);
            this.item_GI_Buttons.Add(this.bGIMenu2);
            this.item_GI_Buttons.Add(this.bGIMenu3);
            this.item_GI_Buttons.Add(this.bGIMenu4);
            this.item_GI_Buttons.Add(this.bGIMenu5);
            this.item_GI_Buttons.Add(this.bGIMenu6);
            this.item_GI_Buttons.Add(this.bGIMenu7);
            this.item_GI_Buttons.Add(this.bGIMenu8);
            this.item_GI_Buttons.Add(this.bGIMenu9);
            this.item_GI_Buttons.Add(this.bGIMenu10);
            this.item_GI_Buttons.Add(this.bGIMenu11);
            this.item_GI_Buttons.Add(this.bGIMenu12);
            this.item_GI_Buttons.Add(this.bGIMenu13);
            this.item_GI_Buttons.Add(this.bGIMenu14);
            this.item_GI_Buttons.Add(this.bGIMenu15);
            this.item_GI_Buttons.Add(this.bGIMenu16);
            this.item_GI_Buttons.Add(this.bGIMenu17);
            this.item_GI_Buttons.Add(this.bGIMenu18);
            this.item_GI_Buttons.Add(this.bGIMenu19);
            this.item_GI_Buttons.Add(this.bGIMenu20);
            this.item_GI_Buttons.Add(this.bGIMenu21);
            this.item_GI_Buttons.Add(this.bGIMenu22);
            this.item_GI_Buttons.Add(this.bGIMenu23);
            this.item_GI_Buttons.Add(this.bGIMenu24);
            this.item_GI_Buttons.Add(this.bGIMenu25);
            this.item_GI_Buttons.Add(this.bGIMenu26);
            this.item_GI_Buttons.Add(this.bGIMenu27);
            this.item_GI_Buttons.Add(this.bGIMenu28);
            this.item_GI_Buttons.Add(this.bGIMenu29);
            this.item_GI_Buttons.Add(this.bGIMenu30);
            this.item_GI_Buttons.Add(this.bGIMenu31);
            this.item_GI_Buttons.Add(this.bGIMenu32);
            this.item_GI_Buttons.Add(this.bGIMenu33);
            this.item_GI_Buttons.Add(this.bGIMenu34);
        }

        private void hide_GI_Buttons()
        {
            for (int a = 0; a < PageButtonNos; a++)
            {
                this.item_GI_Buttons[a].Visible = false;
            }
        }

        private void initCategoryList()
        {
            // Takes a copy of the global category list, so later changes to the global list do not
            // reach the combo box.
            this.menuCategoryList = new List<MenuCategory>(QuateRio.Common.Global.pos.menuCategoryList);
            this.fillCategoryListToComboBox();
        }

        /// <summary>
        /// Binds categories as ID/name pairs. With no categories, the DataSource is cleared and
        /// nothing else runs. A duplicate category ID would make Dictionary.Add throw.
        /// </summary>
        private void fillCategoryListToComboBox()
        {
            if (this.menuCategoryList.Count == 0)
            {
                this.cbCategory.DataSource = null;
                return;
            }
            this.gcCategoryList.Clear();
            Dictionary<Int32, String> ItemList = new Dictionary<int, string>();

            foreach (MenuCategory eachGCategory in this.menuCategoryList)
            {
                // Each name gets three leading spaces, which only affect how it is displayed.
                ItemList.Add(eachGCategory.ID, "   " + eachGCategory.Name);
            }
            // Binding a dictionary makes each combo item a KeyValuePair<int, string>;
            // cbCategory_changed casts SelectedItem back to that type to read the ID from Key.
            this.cbCategory.DataSource = new System.Windows.Forms.BindingSource(ItemList, null);
            this.cbCategory.DisplayMember = "Value";
            this.cbCategory.ValueMember = "Key";
            this.cbCategory.Refresh();
        }

        /// <summary>
        /// Closes on Yes without calling saveGroupItemMembers, so member edits are discarded and
        /// nothing is written.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *\n\n";
            args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No };
            args.Showing += QuateRio.Common.Util.Args_Showing_YesNo;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(args);
            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// saveGroupItemMembers catches and shows its own exceptions, so the form closes even when
        /// the save fails.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.saveGroupItemMembers();
            this.Close();
        }

        /// <summary>
        /// First calls deactivateMenuGroupromDB for ItemID, then writes one active record per
        /// member, numbering DispOrder from 1 in list order, with Price 0. For example, members [A,
        /// B, C] get DispOrder 1, 2 and 3. With an empty list, only the deactivation call runs. An
        /// exception partway through stops at that member, leaves the records already written in
        /// place and shows the exception text.
        /// </summary>
        public void saveGroupItemMembers()
        {
            try
            {
                ServiceItem_Group parMenuGroup = new ServiceItem_Group();

                parMenuGroup.deactivateMenuGroupromDB(ItemID);

                int DispOrder = 1;
                foreach (ServiceItem eachItem in groupItemList)
                {
                    ServiceItem_Group newMenuGroup = new ServiceItem_Group();
                    newMenuGroup.Active = true;
                    newMenuGroup.ParentMenuID = this.ItemID;
                    newMenuGroup.ParentMenuName = this.ItemName;
                    newMenuGroup.MemberMenuID = eachItem.ID;
                    newMenuGroup.DispOrder = DispOrder++;
                    newMenuGroup.Price = 0;

                    newMenuGroup.saveMenuGroupToDB(0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        public void deactivateGroupMembers()
        {

        }
        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbCategory_changed();
        }

        /// <summary>
        /// Handles a category change. With no categories it returns at once. If nothing is
        /// selected, setting SelectedIndex to 0 raises the event again, and that second call does
        /// the work.
        /// </summary>
        private void cbCategory_changed()
        {
            if (this.menuCategoryList.Count == 0)
            {
                return;
            }
            if (this.cbCategory.SelectedItem == null)
            {
                this.cbCategory.SelectedIndex = 0;
                return;
            }
            try
            {
                this.intCategoryID = ((KeyValuePair<int, string>)this.cbCategory.SelectedItem).Key;
                // Looks the category up in the global list; Find returns null if no category has
                // that ID.
                this.currentCategory = QuateRio.Common.Global.pos.menuCategoryList.Find(x => x.ID == intCategoryID);
                // Clearing the selection stops bMenuM_Click from marking a button from the
                // previous category.
                this.selectedItemLocal = null;
                this.returnButtonBoxColorAll();
                this.intCurrentPageNo = 1;
                this.fillMenuButtons(this.intCategoryID);
                // Total pages is Count / 34 + 1 in integer division: 35 items gives "1/2" and an
                // empty category gives "1/1".
                this.bMenuM.Text = this.intCurrentPageNo.ToString() + "/" + ((currentCategoryItemsList.Count / PageButtonNos) + 1).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void returnButtonBoxColorAll()
        {
            for (int a = 0; a < PageButtonNos; a++)
            {
                this.itemButtons[a].Appearance.BorderColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Draws the first page of the selected category. It filters the service items by
        /// intCategoryID, sorts them, and fills up to 34 buttons in order, each with its wrapped
        /// name, price, item ID and colour.
        /// </summary>
        private void fillMenuButtons(int parCategoryID)
        {
            int wrapWidth;
            string itemName;
            string itemPrice;
            int NoOfLine;
            this.intCurrentPageNo = 1;
            this.hideButtons();
            this.currentCategoryItemsList = serviceItemList.FindAll(x => x.CategoryID == this.intCategoryID).ToList();
            this.currentCategoryItemsList = this.currentCategoryItemsList.OrderBy(x => x.DispOrder).ThenBy(x => x.Name).ToList();

            Int32 itemCount = PageButtonNos;
            // With fewer than 34 items, only that many buttons are filled, and the rest lose their
            // old text.
            if (this.currentCategoryItemsList.Count() < itemCount)
            {
                itemCount = this.currentCategoryItemsList.Count();
                for (int a = itemCount; a < PageButtonNos; a++)
                {
                    this.itemButtons[a].Text = "";
                }
            }
            itemName = "";
            itemPrice = "";
            for (int a = 0; a < itemCount; a++)
            {
                itemName = getButtonName(this.currentCategoryItemsList[a]);
                itemPrice = this.currentCategoryItemsList[a].Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                // Wraps the name so that each line, measured in bMenu1's font, stays narrower than
                // bMenu1's width. If the width cannot be parsed, the button shows only the price.
                if (int.TryParse(this.bMenu1.Width.ToString(), out wrapWidth))
                {
                    Predicate<string> lineWidthTest = delegate (string str)
                    {
                        return TextRenderer.MeasureText(str, this.bMenu1.Font).Width < wrapWidth;
                    };

                    itemName = WordWrapperExtension.WordWrap(itemName, lineWidthTest, true);
                }
                else
                {
                    itemName = string.Empty;
                }
                // Pads the name with line breaks so the price starts on the fourth line. A 1-line
                // name gets 3 breaks (b = 1 to 3) and a 3-line name gets 1. A name of 4 or more
                // lines gets none, so the price joins its last line.
                NoOfLine = itemName.Split('\n').Length;
                if (NoOfLine < 5)
                {
                    for (int b = 1; b < (5 - NoOfLine); b++)
                    {
                        itemName = itemName + "\r\n";
                    }
                }
                this.itemButtons[a].Text = itemName + itemPrice;
                // The tooltip stores the item ID as text; bMenu_Click parses it back to find the
                // item.
                this.itemButtons[a].ToolTip = this.currentCategoryItemsList[a].ID.ToString();
                this.itemButtons[a].Appearance.BackColor = Util.ColorConverter(this.currentCategoryItemsList[a].ButtonColor);
                this.itemButtons[a].Appearance.BackColor2 = Color.White;
                this.itemButtons[a].Visible = true;
            }
        }

        /// <summary>
        /// Picks the button caption according to Store.ShowButtonNameOption. "0" gives Name; "1"
        /// gives NameButton when it is not blank and Name otherwise; "2" gives Name, a space and
        /// NameButton. Any other value gives an empty string. If NameButton is null under option
        /// "1", Trim throws, the message is shown and an empty string is returned.
        /// </summary>
        private string getButtonName(ServiceItem parServiceItem)
        {
            string result = "";
            try
            {
                switch (Store.ShowButtonNameOption)
                {
                    case "0":
                        result = parServiceItem.Name;
                        break;
                    case "1":
                        if (parServiceItem.NameButton.Trim().Length > 0)
                        {
                            result = parServiceItem.NameButton;
                        }
                        else
                        {
                            result = parServiceItem.Name;
                        }
                        break;
                    case "2":
                        result = parServiceItem.Name + " " + parServiceItem.NameButton;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Shared click handler for the category buttons. It marks the pressed button red and
        /// appends its item to the group.
        /// </summary>
        private void bMenu_Click(object sender, EventArgs e)
        {
            SimpleButton pressedButton = (SimpleButton)sender;
            this.returnMenuButtonBorder();
            pressedButton.Appearance.BorderColor = System.Drawing.Color.Red;
            // The index is read from the name after "bMenu" (5 characters), so bMenu12 gives 12.
            // This requires every button using this handler to be named "bMenu" followed by
            // digits.
            this.intCurrentButtonIndex = System.Convert.ToInt16(pressedButton.Name.Substring(5));
            this.intMenuID = System.Convert.ToInt32(pressedButton.ToolTip);
            // FindLast returns the last item with that ID. If no item matches, nothing is added.
            this.selectedItemLocal = currentCategoryItemsList.FindLast(x => x.ID == intMenuID);
            if (this.selectedItemLocal != null)
            {
                this.addGroupItem(this.selectedItemLocal);
            }
        }

        /// <summary>
        /// Resets the border of all 34 category buttons to white before the newly pressed button is
        /// marked.
        /// </summary>
        private void returnMenuButtonBorder()
        {
            for (int a = 0; a < PageButtonNos; a++)
            {
                this.itemButtons[a].Appearance.BorderColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Resets the borders of as many member buttons as there are entries in groupItemList.
        /// </summary>
        private void return_GI_MenuButtonBorder()
        {
            for (int a = 0; a < groupItemList.Count; a++)
            {
                this.item_GI_Buttons[a].Appearance.BorderColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// At 34 members, further additions are ignored without any message.
        /// </summary>
        private void addGroupItem(ServiceItem parServiceItem)
        {
            if (groupItemList.Count >= PageButtonNos)
            {
                return;
            }
            groupItemList.Add(parServiceItem);
            this.show_GI_Buttons();
        }

        /// <summary>
        /// Rebuilds the member grid from scratch. It hides all 34 buttons, then shows button a for
        /// each groupItemList[a], with the item's name as text and its ID in the tooltip. Unlike
        /// the category grid, it shows no price and does no wrapping.
        /// </summary>
        private void show_GI_Buttons()
        {
            this.hide_GI_Buttons();
            for (int a = 0; a < groupItemList.Count(); a++)
            {
                this.item_GI_Buttons[a].Text = groupItemList[a].Name;
                this.item_GI_Buttons[a].ToolTip = groupItemList[a].ID.ToString();

                this.item_GI_Buttons[a].Visible = true;
            }
        }

        /// <summary>
        /// Shows the next page of the category and wraps back to the first page after the last. For
        /// example, with 80 items and page 1 showing, the method draws items 34 to 67 and shows
        /// "2/3". The next click draws 68 to 79 and shows "3/3". The click after that finds 80 &lt;
        /// 102 and draws items 0 to 33, showing "1/3". With fewer than 34 items it returns at once.
        /// </summary>
        private void bMenuM_Click(object sender, EventArgs e)
        {
            int wrapWidth;
            string itemName = "";
            string itemPrice = "";

            // The variable is turned into the zero-based index of the page to draw: it keeps its
            // value to step forward, or is set to 0 to wrap back to the first page.
            if (this.currentCategoryItemsList.Count() == (PageButtonNos * this.intCurrentPageNo))
            {
                this.intCurrentPageNo--;
            }
            else if (this.currentCategoryItemsList.Count() < (PageButtonNos * this.intCurrentPageNo))
            {
                if (this.intCurrentPageNo == 1)
                {
                    return;
                }
                else
                {
                    this.intCurrentPageNo = 0;
                }
            }

            this.hideButtons();
            int NoOfLine;
            Int32 EndNO = PageButtonNos;
            // EndNO is the exclusive end of the slice: either the list count or the end of the
            // full 34-item page.
            if (this.currentCategoryItemsList.Count() <= PageButtonNos * (this.intCurrentPageNo + 1))
            {
                EndNO = this.currentCategoryItemsList.Count();
            }
            else
            {
                EndNO = PageButtonNos * (this.intCurrentPageNo + 1);
            }
            int ButtonIndex = 0;
            // Clears the red border at the previously selected grid position before the grid is
            // redrawn with other items.
            this.returnButtonBoxColor();
            for (int a = this.intCurrentPageNo * PageButtonNos; a < EndNO; a++)
            {
                itemName = getButtonName(this.currentCategoryItemsList[a]);
                itemPrice = this.currentCategoryItemsList[a].Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                if (int.TryParse(this.bMenu1.Width.ToString(), out wrapWidth))
                {
                    Predicate<string> lineWidthTest = delegate (string str)
                    {
                        return TextRenderer.MeasureText(str, this.bMenu1.Font).Width < wrapWidth;
                    };

                    itemName = WordWrapperExtension.WordWrap(itemName, lineWidthTest, true);
                }
                else
                {
                    itemName = string.Empty;
                }
                NoOfLine = itemName.Split('\n').Length;
                if (NoOfLine < 5)
                {
                    for (int b = 1; b < (5 - NoOfLine); b++)
                    {
                        itemName = itemName + "\r\n";
                    }
                }

                this.itemButtons[ButtonIndex].Text = itemName + itemPrice;
                this.itemButtons[ButtonIndex].ToolTip = this.currentCategoryItemsList[a].ID.ToString();
                this.itemButtons[ButtonIndex].Appearance.BackColor = Util.ColorConverter(this.currentCategoryItemsList[a].ButtonColor);
                this.itemButtons[ButtonIndex].Appearance.BackColor2 = Util.ColorConverter(this.currentCategoryItemsList[a].ButtonColor);
                this.itemButtons[ButtonIndex].Visible = true;

                // If the selected item falls on this page, its button is marked red again and its
                // one-based position is stored.
                if (this.selectedItemLocal != null && this.currentCategoryItemsList[a].ID == this.selectedItemLocal.ID)
                {
                    this.itemButtons[ButtonIndex].Appearance.BorderColor = System.Drawing.Color.Red;
                    this.intCurrentButtonIndex = ButtonIndex + 1;
                }
                ButtonIndex++;
            }
            // Buttons left over on a short last page lose their old text.
            if (ButtonIndex < PageButtonNos)
            {
                for (int a = ButtonIndex; a < PageButtonNos; a++)
                {
                    this.itemButtons[a].Text = "";
                }
            }

            // Turns the zero-based index back into the one-based page number that is now on
            // screen.
            this.intCurrentPageNo++;
            this.bMenuM.Text = this.intCurrentPageNo.ToString() + "/" + ((currentCategoryItemsList.Count / PageButtonNos) + 1).ToString();
        }

        /// <summary>
        /// The stored index is one-based, so one is subtracted to reach the list position. An
        /// out-of-range position throws, and the exception is shown.
        /// </summary>
        private void returnButtonBoxColor()
        {
            if (this.intCurrentButtonIndex < 0)
            {
                return;
            }
            try
            {
                this.itemButtons[this.intCurrentButtonIndex - 1].Appearance.BorderColor = Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Removes the selected member after a Yes answer, redraws the member grid and clears the
        /// selection. List.Remove removes the first entry equal to the selected item.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.selected_GI_ItemLocal == null || this.selected_GI_ItemLocal.ID == 0)
            {
                return;
            }

            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "Delete a item";
            args.Text = "*     Do you want to delete " + "[" + this.selected_GI_ItemLocal.Name + "]" + " ?     *";
            args.Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No };
            args.Showing += QuateRio.Common.Util.Args_Showing_YesNo;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(args);
            if (result == DialogResult.Yes)
            {
                groupItemList.Remove(this.selected_GI_ItemLocal);
                this.selected_GI_ItemLocal = null;
                this.show_GI_Buttons();
                this.intCurrent_GI_ButtonIndex = -1;
                this.return_GI_MenuButtonBorder();
            }
        }

        /// <summary>
        /// Shared click handler for the member buttons. It marks the pressed button blue and makes
        /// its item the one Delete will remove. The index is read from the name after "bGIMenu" (7
        /// characters).
        /// </summary>
        private void bGIMenu_Click(object sender, EventArgs e)
        {
            SimpleButton pressedButton = (SimpleButton)sender;
            this.return_GI_MenuButtonBorder();
            pressedButton.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.intCurrent_GI_ButtonIndex = System.Convert.ToInt16(pressedButton.Name.Substring(7));
            this.int_GI_MenuID = System.Convert.ToInt32(pressedButton.ToolTip);
            // FindLast returns the last member with that ID, so if an item appears more than once,
            // the later entry is the one selected.
            this.selected_GI_ItemLocal = groupItemList.FindLast(x => x.ID == int_GI_MenuID);

            //Move process for this button.
            if (this.boMoveFlag == false && this.FirstClick_GI_MenuID == -1)
            {
                // The first click outside move mode records the source ID once. Later clicks with
                // the flag still false only change the selection, because the source is no longer
                // -1.
                this.FirstClick_GI_MenuID = this.int_GI_MenuID;
                return;
            }
            if (this.boMoveFlag == true && this.FirstClick_GI_MenuID != -1)
            {
                // With move mode on and a source already recorded, this click supplies the target,
                // and then moveButtons and releaseMoveButton run in that order.
                this.SecondClick_GI_MenuID = this.int_GI_MenuID;
                this.moveButtons();
                this.releaseMoveButton();
            }
        }
    }
}
