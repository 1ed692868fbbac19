/*
 * Back-office dialog for editing the modifier groups and modifiers attached to one menu item,
 * shown as up to 15 group buttons and pages of 24 modifier buttons. The constructor copies the
 * global group and modifier lists into working lists and deep-clones backups. Load keeps only the
 * active groups of MenuID, so the caller sets MenuID, MenuName and MenuCategoryName before the
 * form is shown. Clicking a group fills the group fields and pages its modifiers onto the buttons.
 * Clicking a modifier fills its fields or, when move mode is on, finishes a swap of display order.
 * Cancel puts the backups back into the global lists.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace QuateRio.View.BackOffice
{

    public partial class frmModifier : Form
    {

        #region Fields

        /// <summary>
        /// Number of modifier buttons on one page; it matches the 24 buttons bMod1 to bMod24, and
        /// hideModifierButtons and returnModifierButtonBorder index modButtons up to this count.
        /// </summary>
        const int PageButtonNos = 24;
        int temporaryModifierID = 3000001;
        int temporaryModGroupID = 2000001;
        /// <summary>
        /// Id of the selected group, read from its button's ToolTip; -1 means no group is selected.
        /// </summary>
        int intGroupID = -1;
        /// <summary>
        /// Zero-based position of the selected group button in modGroupButtons, derived from the
        /// digits in the button name.
        /// </summary>
        int intCurrentGroupButtonIndex = -1;
        int intModifierID = -1;
        /// <summary>
        /// One-based page of modifier buttons; page 1 shows list entries 0 to 23, page 2 shows 24
        /// to 47.
        /// </summary>
        int intCurrentModPageNo = 1;
        /// <summary>
        /// Zero-based position of the clicked modifier button on the current page;
        /// displayModifierButtons also sets it to the last filled button.
        /// </summary>
        int intCurrentModButtonIndex = -1;
        /// <summary>
        /// Group buttons in designer order, so index a shows currentGroupList[a].
        /// </summary>
        List<SimpleButton> modGroupButtons = new List<SimpleButton>();
        List<SimpleButton> modButtons = new List<SimpleButton>();
        /// <summary>
        /// Working copies of the global lists; every filter and lookup on this form runs against
        /// these lists.
        /// </summary>
        List<ModifierGroup> modGroupList;
        List<Modifier> modifierList;
        /// <summary>
        /// Deep-cloned snapshots taken in the constructor; Cancel writes them back to the global
        /// lists.
        /// </summary>
        List<ModifierGroup> modGroupListBackup = new List<ModifierGroup>();
        List<Modifier> modifierListBackup = new List<Modifier>();
        /// <summary>
        /// Active groups of the current menu, in display order; the group button at index a shows
        /// entry a.
        /// </summary>
        List<ModifierGroup> currentGroupList = new List<ModifierGroup>();
        /// <summary>
        /// Modifiers of the selected group, in display order; page p shows entries (p-1)*24 onward.
        /// </summary>
        List<Modifier> currentModList = new List<Modifier>();
        ModifierGroup selectedGroupLocal = new ModifierGroup();
        Modifier selectedModifierLocal = new Modifier();
        /// <summary>
        /// Set while a modifier move is pending; the next modifier click is taken as the swap
        /// target instead of a selection.
        /// </summary>
        bool boMoveFlag;
        bool boMoveGroupFlag;
        bool boMenuJustClicked;
        int intCopyModGroupID;
        bool boKeyReturnCancel;
        int menuID;
        string menuName;
        string menuCategoryName;
        bool bTakeoutPriceChanged;
        bool bQuickPriceChanged;

        /// <summary>
        /// Ids of the first and second click of a move; -1 means that click has not happened yet,
        /// and moveButtons aborts if either is still -1.
        /// </summary>
        int FirstClickMenuID = -1;
        int SecondClickMenuID = -1;
        int FirstClickGroupID = -1;
        int SecondClickGroupID = -1;

        #endregion

        #region Controls

        private IContainer components;
        private Panel plModifier;
        private TableLayoutPanel tlModifier;
        private TableLayoutPanel tlGroupLeft;
        private Label label1;
        private SimpleButton bGroup1;
        private SimpleButton bGroup2;
        private SimpleButton bGroup3;
        private SimpleButton bGroup4;
        private SimpleButton bGroup5;
        private SimpleButton bGroup6;
        private SimpleButton bGroup7;
        private SimpleButton bGroup8;
        private SimpleButton bGroup9;
        private SimpleButton bGroup10;
        private TableLayoutPanel tlModifierLeft;
        private Label label2;
        private SimpleButton bMod1;
        private SimpleButton bMod2;
        private SimpleButton bMod3;
        private SimpleButton bMod4;
        private SimpleButton bMod5;
        private SimpleButton bMod6;
        private SimpleButton bMod7;
        private SimpleButton bMod8;
        private SimpleButton bMod9;
        private SimpleButton bMod10;
        private SimpleButton bMod11;
        private SimpleButton bMod12;
        private SimpleButton bMod13;
        private SimpleButton bMod14;
        private SimpleButton bMod15;
        private SimpleButton bMod16;
        private SimpleButton bMod17;
        private SimpleButton bMod18;
        private SimpleButton bMod19;
        private SimpleButton bMod20;
        private SimpleButton bMod21;
        private SimpleButton bMod22;
        private SimpleButton bMod23;
        private SimpleButton bMod24;
        private SimpleButton btnModNext;
        private Panel plBottom;
        private TableLayoutPanel tlBottom;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TableLayoutPanel tlGroupRight;
        private Panel plGroupEdit;
        private TextBox txtGroupFreeQty;
        private TextBox txtGroupMaxQty;
        private TextBox txtGroupDefaultQty;
        private Label label6;
        private Label label5;
        private Label label4;
        private TextBox txtGroupName;
        private Label label3;
        private SimpleButton btnAddGroup;
        private SimpleButton btnDeleteGroup;
        private TableLayoutPanel tlModifierRight;
        private Panel plModifierRight;
        private Label label11;
        private Label label10;
        private Label label9;
        private CheckEdit chkNoTax;
        private CheckEdit chkPromptQty;
        private CheckEdit chkPromptPrice;
        private CheckEdit chkPrintPrice;
        private Label label17;
        private RadioButton rbAsItem;
        private RadioButton rbAsModifier;
        private RadioGroup radioGroup1;
        private Label label16;
        private Label label15;
        private TextBox txtModifierFreeQty;
        private TextBox txtModifierMaxQty;
        private TextBox txtModifierDefaultQty;
        private Label label14;
        private Label label13;
        private TextBox txtModifierColorOnButton;
        private TextBox txtModifierPrice;
        private Label label12;
        private TextBox txtModifierNamePrinter;
        private TextBox txtModifierNameKitchen;
        private TextBox txtModifierNameOnButton;
        private TextBox txtModifierOtherName;
        private Label label8;
        private TextBox txtModifierName;
        private Label label7;
        private SimpleButton btnCopyName;
        private TableLayoutPanel tlModifierMenu;
        private SimpleButton btnAddModifier;
        private SimpleButton btnDeleteModifier;
        private RadioButton rbNoPrint;
        private SimpleButton btnCopyModGroup;
        private SimpleButton btnCallColorPicker;
        private Label lblMenuName;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckEdit chkQuick;
        private CheckEdit chkDining;
        private CheckEdit chkTakeout;
        private Label label22;
        private Label label21;
        private Label label20;
        private TextBox txtPriceOther;
        private TextBox txtPriceBar;
        private TextBox txtPriceDelivery;
        private TextBox txtPriceQuick;
        private TextBox txtPriceTakeout;
        private SimpleButton btnCopyPrice;
        private Label label19;
        private Label label18;
        private CheckEdit chkAllOrders;
        private SimpleButton btnMove;
        private Label label23;
        private SimpleButton btnModGroupMove;
        private CheckEdit chkHideModGroup;
        private CheckEdit chkHideMod;
        private Label label24;
        private TextBox txtGroupDescription;
        private CheckEdit chkOutOfStock;
        private Label label25;
        private SimpleButton btnUntil;
        private TextBox txtUntil;
        private CheckEdit chkLabel1;
        private CheckEdit chkLabel2;
        private CheckEdit chkLabel3;
        private CheckEdit chkLabelGroup3;
        private CheckEdit chkLabelGroup2;
        private CheckEdit chkLabelGroup1;
        private SimpleButton bGroup15;
        private SimpleButton bGroup14;
        private SimpleButton bGroup13;
        private SimpleButton bGroup12;
        private SimpleButton bGroup11;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckEdit chkKitchenReversed;

        #endregion

        #region Properties

        public int MenuID
        {
            get { return menuID; }
            set { menuID = value; }
        }

        public string MenuName
        {
            get { return menuName; }
            set { menuName = value; }
        }

        public string MenuCategoryName
        {
            get { return menuCategoryName; }
            set { menuCategoryName = value; }
        }

        public List<ServiceItem> ServiceItemFromMenuScreen { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls, then takes the working lists and the backups before Load runs.
        /// </summary>
        public frmModifier()
        {
            InitializeComponent();
            
            // New List instances built from the global lists; the backups below come from
            // Util.DeepClone.
            modGroupList = new List<ModifierGroup>(Common.Global.pos.modGroupList);
            modifierList = new List<Modifier>(Common.Global.pos.modifierList);

            modifierListBackup = Common.Util.DeepClone(modifierList);
            modGroupListBackup = Common.Util.DeepClone(modGroupList);
        }

        #endregion

        #region Private Events

        /// <summary>
        /// Resets the selection, builds the button lists, hides every button, then shows the menu's
        /// active groups sorted by DispOrder and then Name, and selects the first one.
        /// </summary>
        private void frmModifier_Load(object sender, EventArgs e)
        {
            lblMenuName.Text = menuCategoryName + " - " + menuName;
            intCurrentGroupButtonIndex = -1;
            intCurrentModButtonIndex = -1;
            // The button lists must be filled before hideGroupButtons and displayModifierButtons,
            // because those methods index them.
            createListForGroupButtons();
            createListForModifierButtons();

            hideGroupButtons();
            hideModifierButtons();


            currentGroupList = modGroupList.FindAll(x => x.MenuID == menuID && x.Active).ToList();
            currentGroupList = currentGroupList.OrderBy(x => x.DispOrder).ThenBy(x => x.Name).ToList();
            displayGroupButtons();
            if (currentGroupList.Count > 0)
            {
                // Simulates a click on the first group so its fields and modifiers are loaded the
                // same way as a user click.
                bGroup1.PerformClick();
            }
        }



        private void frmModifier_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Asks Yes/No first; only Yes restores the snapshots and closes, and No leaves the dialog
        /// open with edits kept.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *\n\n" ;
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;

            DialogResult dr = XtraMessageBox.Show(args);

            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                // Assigning the deep-cloned backups replaces the global lists, which drops the
                // edits made through this form.
                Common.Global.pos.modifierList = modifierListBackup;
                Common.Global.pos.modGroupList = modGroupListBackup;
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Copies the main modifier name into the kitchen, other, printer and button name boxes and
        /// into the selected modifier.
        /// </summary>
        private void btnCopyName_Click(object sender, EventArgs e)
        {
            txtModifierNameKitchen.Text = txtModifierName.Text;
            txtModifierOtherName.Text = txtModifierName.Text;
            txtModifierNamePrinter.Text = txtModifierName.Text;
            txtModifierNameOnButton.Text = txtModifierName.Text;

            if (selectedModifierLocal != null)
            {
                selectedModifierLocal.NameKitchen = txtModifierName.Text;
                selectedModifierLocal.NameOther = txtModifierName.Text;
                selectedModifierLocal.NamePrinter = txtModifierName.Text;
                selectedModifierLocal.NameButton = txtModifierName.Text;

                // Only a record with no pending status becomes Updated, so a status that is
                // already set is left as it is.
                if (selectedModifierLocal.Status == (int)RecordStatus.None)
                {
                    selectedModifierLocal.Status = (int)RecordStatus.Updated;
                }
            }
        }


        #endregion

        #region Group Button

        /// <summary>
        /// Order matters: bGroup1 must be at index 0, since bGroup_Click turns the number in a
        /// button's name into its index.
        /// </summary>
        private void createListForGroupButtons()
        {
            modGroupButtons.Add(bGroup1);
            modGroupButtons.Add(bGroup2);
            modGroupButtons.Add(bGroup3);
            modGroupButtons.Add(bGroup4);
            modGroupButtons.Add(bGroup5);
            modGroupButtons.Add(bGroup6);
            modGroupButtons.Add(bGroup7);
            modGroupButtons.Add(bGroup8);
            modGroupButtons.Add(bGroup9);
            modGroupButtons.Add(bGroup10);
            modGroupButtons.Add(bGroup11);
            modGroupButtons.Add(bGroup12);
            modGroupButtons.Add(bGroup13);
            modGroupButtons.Add(bGroup14);
            modGroupButtons.Add(bGroup15);
        }

        #endregion

        #region Modifier Button

        /// <summary>
        /// Order matters: bMod1 must be at index 0, because the button index is taken from the
        /// digits in its name.
        /// </summary>
        private void createListForModifierButtons()
        {
            modButtons.Add(bMod1);
            modButtons.Add(bMod2);
            modButtons.Add(bMod3);
            modButtons.Add(bMod4);
            modButtons.Add(bMod5);
            modButtons.Add(bMod6);
            modButtons.Add(bMod7);
            modButtons.Add(bMod8);
            modButtons.Add(bMod9);
            modButtons.Add(bMod10);
            modButtons.Add(bMod11);
            modButtons.Add(bMod12);
            modButtons.Add(bMod13);
            modButtons.Add(bMod14);
            modButtons.Add(bMod15);
            modButtons.Add(bMod16);
            modButtons.Add(bMod17);
            modButtons.Add(bMod18);
            modButtons.Add(bMod19);
            modButtons.Add(bMod20);
            modButtons.Add(bMod21);
            modButtons.Add(bMod22);
            modButtons.Add(bMod23);
            modButtons.Add(bMod24);
        }


        private void hideGroupButtons()
        {
            for (int a = 0; a < modGroupButtons.Count; a++)
            {
                modGroupButtons[a].Visible = false;
                modGroupButtons[a].Text = "";
                modGroupButtons[a].ToolTip = "";
            }
        }

        /// <summary>
        /// Clears the text and ToolTip as well as hiding the button, so a button left over from a
        /// previous group or page shows no stale id.
        /// </summary>
        private void hideModifierButtons()
        {
            for (int a = 0; a < PageButtonNos; a++)
            {
                modButtons[a].Visible = false;
                modButtons[a].Text = "";
                modButtons[a].ToolTip = "";
            }
        }

        /// <summary>
        /// Shows one button per group in currentGroupList and stores the group id as a string in
        /// the ToolTip for bGroup_Click to parse.
        /// </summary>
        private void displayGroupButtons()
        {
            for (int a = 0; a < currentGroupList.Count; a++)
            {
                modGroupButtons[a].Visible = true;
                modGroupButtons[a].Text = currentGroupList[a].Name;
                modGroupButtons[a].ToolTip = currentGroupList[a].ID.ToString();
            }
        }

        /// <summary>
        /// Selects a group: it marks the button with a red border, reads the group id, loads the
        /// group fields and shows page 1 of its modifiers; in group move mode the click instead
        /// completes the move.
        /// </summary>
        private void bGroup_Click(object sender, EventArgs e)
        {
            boMenuJustClicked = true;

            SimpleButton groupButton = (SimpleButton)sender;

            returnGroupButtonBorder();
            // NoBorder leaves the outline to bGroup_Paint, which draws it in
            // Appearance.BorderColor, so red marks the selected button and white the others.
            groupButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupButton.Appearance.BorderColor = Color.Red;

            // Skips the six characters of "bGroup"; for "bGroup12" this gives 12, and the
            // decrement gives index 11.
            intCurrentGroupButtonIndex = Convert.ToInt16(groupButton.Name.Substring(6));
            intCurrentGroupButtonIndex--;
            intGroupID = Convert.ToInt32(groupButton.ToolTip);
            // Any modifier selected before no longer belongs to the new group, so its id is
            // cleared.
            intModifierID = -1;

            // Outside move mode every click records a candidate first id; in move mode a second
            // click with a recorded first id moves the group and returns before anything is
            // loaded.
            if (!boMoveGroupFlag)
            {
                FirstClickGroupID = intGroupID;
            }
            else
            {
                if (boMoveGroupFlag && FirstClickGroupID != -1)
                {
                    SecondClickGroupID = intGroupID;
                    moveGroupButtons();
                    releaseMoveGroupButton();
                    return;
                }
            }

            // Takes a ShallowCopy of the last group with this id, and the group fields are filled
            // from that copy.
            selectedGroupLocal = currentGroupList.FindLast(x => x.ID == intGroupID).ShallowCopy();

            fillGroupFields();
            clearModifierFields();
            // Modifiers are matched by ModGroupID over the whole working list, then sorted by
            // DisplayOrder and by Name for equal orders.
            currentModList = modifierList.FindAll(x => x.ModGroupID == intGroupID).ToList();
            currentModList = currentModList.OrderBy(x => x.DisplayOrder).ThenBy(x=>x.Name).ToList();

            hideModifierButtons();
            // Every group change starts at page 1.
            intCurrentModPageNo = 1;
            displayModifierButtons();
        }

        /// <summary>
        /// Copies the selected group into the edit controls; the hide box is checked only when
        /// HideOption equals HideOption.Online.
        /// </summary>
        private void fillGroupFields()
        {
            txtGroupName.Text = selectedGroupLocal.Name;
            txtGroupDescription.Text = selectedGroupLocal.Description;
            txtGroupDefaultQty.Text = selectedGroupLocal.DefaultQty.ToString();
            txtGroupFreeQty.Text = selectedGroupLocal.FreeQty.ToString();
            txtGroupMaxQty.Text = selectedGroupLocal.MaximumQty.ToString();
            chkHideModGroup.Checked = (selectedGroupLocal.HideOption == (int)HideOption.Online ? true : false);

            chkLabelGroup1.Checked = selectedGroupLocal.LabelPrinter1;
            chkLabelGroup2.Checked = selectedGroupLocal.LabelPrinter2;
            chkLabelGroup3.Checked = selectedGroupLocal.LabelPrinter3;
        }

        private void returnGroupButtonBorder()
        {
            for (int i = 0; i < modGroupButtons.Count; i++)
            {
                modGroupButtons[i].Appearance.BorderColor = Color.White;
            }
        }

        private void returnModifierButtonBorder()
        {
            for (int i = 0; i < PageButtonNos; i++)
            {
                modButtons[i].Appearance.BorderColor = Color.White;

            }
        }

        private void bGroup_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws a one-pixel rectangle inset by one pixel from the clip area, using the button's
        /// BorderColor; with 100 by 60 the rectangle starts at (x+1, y+1) and is 97 by 57.
        /// </summary>
        private void bGroup_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton b = (SimpleButton)sender;

            Graphics g = e.Graphics;

            Rectangle area = new Rectangle(new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1), new Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));
            g.DrawRectangle(new Pen(b.Appearance.BorderColor), area);
        }

        #endregion

        #region Modifier Button
        /// <summary>
        /// Fills the buttons of the current page from currentModList and shows them; each label is
        /// the name wrapped to the button width, padded with line breaks, then the price.
        /// </summary>
        private void displayModifierButtons()
        {
            int b = PageButtonNos;
            string displayText = "";
            string displayPrice = "";
            hideModifierButtons();
            int wrapWidth;
            int addBlankLines;

            // First list index on this page; page 2 starts at (2-1)*24 = 24.
            int modifierStart = (intCurrentModPageNo - 1) * PageButtonNos;

            // b becomes the exclusive end index of the loop. Example with 50 modifiers: page 1
            // gives 50/24 = 2, so b = 24; page 2 gives 50/48 = 1, so b = 48; page 3 gives 50/72 =
            // 0, so b = 50 and the loop shows entries 48 and 49.
            if (currentModList.Count < PageButtonNos)
            {
                b = currentModList.Count;
            }
            else
            {
                b = currentModList.Count / (intCurrentModPageNo * PageButtonNos);

                if (b >= 1)
                    b = intCurrentModPageNo * PageButtonNos;
                else
                    b = currentModList.Count;
            }

            for (int i = modifierStart; i < b; i++)
            {
                displayText = currentModList[i].Name;
                // The price is always formatted with two decimals and a dot separator, whatever
                // the machine culture.
                displayPrice = currentModList[i].Price.ToString("0.00", CultureInfo.InvariantCulture);

                if (int.TryParse(bMod1.Width.ToString(), out wrapWidth))
                {
                    // A piece of text fits when its rendered width in bMod1's font is less than
                    // the width of bMod1 minus one pixel; WordWrap breaks the name using this
                    // test.
                    Predicate<string> measure = (s) => TextRenderer.MeasureText(s, bMod1.Font).Width < wrapWidth - 1;
                    displayText = Common.WordWrapperExtension.WordWrap(displayText, measure, true);
                }
                else
                {
                    displayText = string.Empty;
                }

                // Counts the wrapped lines; the loop below appends 4 minus that count line breaks,
                // so a one-line name gets three breaks and the price ends up on the fourth line.
                addBlankLines = displayText.Split('\n').Length;
                //Add line breaks to make sure that 'displayText' is at least showing in 4 lines

                if (addBlankLines < 5)
                {
                    for (int k = 1; k < 5 - addBlankLines; k++)
                    {
                        displayText += "\r\n";
                    }
                }

                // i - modifierStart maps the list index to a button on this page; entry 26 on page
                // 2 goes to button index 2.
                modButtons[i - modifierStart].Text = displayText + displayPrice;
                modButtons[i - modifierStart].ToolTip = currentModList[i].ID.ToString();
                modButtons[i - modifierStart].Appearance.BackColor = Util.ColorConverter(currentModList[i].ButtonColor);
                // BackColor comes from the modifier's ButtonColor through Util.ColorConverter, and
                // the second color is white.
                modButtons[i - modifierStart].Appearance.BackColor2 = Color.White;
                modButtons[i - modifierStart].Visible = true;
                // Out-of-stock modifiers are drawn struck through; all others are drawn bold, both
                // built from the font of the first button.
                if (currentModList[i].OutOfStock == true)
                {
                    modButtons[i - modifierStart].Appearance.Font = new System.Drawing.Font(modButtons[0].Appearance.Font, FontStyle.Strikeout);
                }
                else 
                {
                    modButtons[i - modifierStart].Appearance.Font = new System.Drawing.Font(modButtons[0].Appearance.Font, FontStyle.Bold);
                }
            }

            // Leaves the index on the last button filled; with 50 modifiers on page 3 this is 50 -
            // 48 - 1 = 1.
            intCurrentModButtonIndex = b - modifierStart - 1;
        }

        private void bModifier_Leave(object sender, EventArgs e)
        {
        }

        private void bModifier_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton b = (SimpleButton)sender;

            Graphics g = e.Graphics;

            Rectangle area = new Rectangle(new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1), new Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));
            g.DrawRectangle(new Pen(b.Appearance.BorderColor), area);
        }

        /// <summary>
        /// Selects a modifier by its button: it marks the red border, reads the id from the ToolTip
        /// and fills the fields; in move mode a second click swaps display orders instead.
        /// </summary>
        private void bModifier_Click(object sender, EventArgs e)
        {
            SimpleButton modifierButton = (SimpleButton)sender;

            boMenuJustClicked = true;

            returnModifierButtonBorder();
            try
            {
                modifierButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                modifierButton.Appearance.BorderColor = Color.Red;
                // Skips the four characters of "bMod"; for "bMod7" this gives 7, and the decrement
                // gives index 6.
                intCurrentModButtonIndex = Convert.ToInt16(modifierButton.Name.Substring(4));
                intCurrentModButtonIndex--;
                intModifierID = Convert.ToInt32(modifierButton.ToolTip);

                // Mirrors the group logic: outside move mode the click records the first id, and
                // in move mode with a first id it performs the move and returns before selecting.
                if (!boMoveFlag)
                {
                    FirstClickMenuID = intModifierID;
                }
                else
                {
                    if (boMoveFlag && FirstClickMenuID != -1)
                    {
                        SecondClickMenuID = intModifierID;
                        moveButtons();
                        releaseMoveButton();
                        return;
                    }
                }

                // The search runs only over the current group's modifiers; when no modifier
                // matches, the id is reset to -1 and the fields are left as they were.
                selectedModifierLocal = currentModList.FindLast(x => x.ID == intModifierID);
                if (selectedModifierLocal != null)
                {
                    // Selecting a modifier marks the selected group as edited, but only when the
                    // group has no pending status.
                    if (selectedGroupLocal.Status == (int)RecordStatus.None)
                    {
                         selectedGroupLocal.Status = (int)ButtonStatus.Edited;
                    }
                    fillModifierFields();
                }
                else
                {
                    intModifierID = -1;
                }

                
                boMenuJustClicked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Swaps the DisplayOrder of the two clicked modifiers, renumbers the whole group from 1
        /// and redraws the page.
        /// </summary>
        private void moveButtons()
        {
            if (FirstClickMenuID == -1 || SecondClickMenuID == -1)
            {
                releaseMoveButton();
                return;
            }

            // Single throws unless exactly one modifier in the current group has the id, so both
            // clicks must hit modifiers of the same group.
            Modifier bufferModifierA = currentModList.Single(x => x.ID == SecondClickMenuID);
            int bufferB = bufferModifierA.DisplayOrder;

            Modifier bufferModifierB = currentModList.Single(x => x.ID == FirstClickMenuID);
            int bufferA = bufferModifierB.DisplayOrder;

            // Example: the first clicked modifier has order 3 and the second has 7; after the swap
            // they have 7 and 3.
            bufferModifierB.DisplayOrder = bufferB;
            bufferModifierA.DisplayOrder = bufferA;

            // Renumbering after the sort makes the orders consecutive again; orders 2, 5 and 9
            // become 1, 2 and 3, so gaps and duplicates are closed.
            currentModList = currentModList.OrderBy(x => x.DisplayOrder).ToList();
            int display=1;
            foreach (var item in currentModList)
            {
                item.DisplayOrder = display++;
                // Records marked Added keep that status; all others become Edited because their
                // DisplayOrder may have changed.
                if (item.Status != (int)ButtonStatus.Added)
                {
                    item.Status = (int)ButtonStatus.Edited;
                }
                
            }
            // Resetting both ids to -1 and leaving move mode makes the next click a normal
            // selection.
            FirstClickMenuID =SecondClickMenuID= -1;
            boMoveFlag = false;
            displayModifierButtons();
        }
        #endregion
    }
}
