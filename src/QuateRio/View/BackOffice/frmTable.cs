/*
 * Back-office editor for dining table groups and their tables. It copies the group and table lists
 * from Global.pos and lets the user pick a group from up to eight group buttons. The chosen
 * group's tables are shown on up to seventy table buttons. Each button's ToolTip holds the ID of
 * the group or table it shows, which is how a click maps back to a list entry. New groups and
 * tables carry temporary IDs and status Add until saving. btnOK_Click saves groups first, so
 * database IDs can replace temporary group IDs in the tables before the tables are saved; Cancel
 * puts the table backup back into Global.pos.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmTable : Form
    {
        /// <summary>
        /// Working copy of the table groups; entries are removed from here on delete and written to
        /// Global.pos on OK.
        /// </summary>
        private List<TableGroup> tableGroupList = new List<TableGroup>();
        private List<TableGroup> tableGroupListBackup = new List<TableGroup>();
        /// <summary>
        /// Working copy of all tables across all groups; fillTableButtons filters it by
        /// PageTableGroupID.
        /// </summary>
        private List<Table> tableList = new List<Table>();
        /// <summary>
        /// Snapshot of the tables taken at construction, which btnCancel_Click assigns back to
        /// Global.pos.tableList.
        /// </summary>
        private List<Table> tableListBackup = new List<Table>();
        /// <summary>
        /// Active TimerList dictionary entries behind cboTimer; fillTimerList rebuilds it.
        /// </summary>
        private List<CDictionary> timerList = new List<CDictionary>();
        /// <summary>
        /// The eight group buttons in numeric order, so list index n is button btnDineM(n+1).
        /// </summary>
        private List<SimpleButton> tableGroupButtons = new List<SimpleButton>();
        /// <summary>
        /// The seventy table buttons bT1..bT70 at indexes 0..69; the loops over 0..69 depend on
        /// this count.
        /// </summary>
        private List<SimpleButton> tableButtons = new List<SimpleButton>();

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlTable;
        private TableLayoutPanel tlTop;
        private SimpleButton btnDineM1;
        private SimpleButton btnDineM2;
        private SimpleButton btnDineM3;
        private SimpleButton btnDineM4;
        private SimpleButton btnDineM6;
        private SimpleButton btnDineM5;
        private SimpleButton btnDineM7;
        private SimpleButton btnDineM8;
        private TableLayoutPanel tlTopMenu;
        private SimpleButton btnGroupDelete;
        private SimpleButton btnGroupEdit;
        private SimpleButton btnGroupAdd;
        private Label lblGroupName;
        private TextBox txtGroupName;
        private TableLayoutPanel tlTableMain;
        private SimpleButton bT1;
        private SimpleButton bT2;
        private SimpleButton bT3;
        private SimpleButton bT4;
        private SimpleButton bT5;
        private SimpleButton bT6;
        private SimpleButton bT7;
        private SimpleButton bT8;
        private SimpleButton bT9;
        private SimpleButton bT10;
        private SimpleButton bT11;
        private SimpleButton bT12;
        private SimpleButton bT13;
        private SimpleButton bT14;
        private SimpleButton bT15;
        private SimpleButton bT16;
        private SimpleButton bT17;
        private SimpleButton bT18;
        private SimpleButton bT19;
        private SimpleButton bT20;
        private SimpleButton bT21;
        private SimpleButton bT22;
        private SimpleButton bT23;
        private SimpleButton bT24;
        private SimpleButton bT25;
        private SimpleButton bT26;
        private SimpleButton bT27;
        private SimpleButton bT28;
        private SimpleButton bT29;
        private SimpleButton bT30;
        private SimpleButton bT31;
        private SimpleButton bT32;
        private SimpleButton bT33;
        private SimpleButton bT34;
        private SimpleButton bT35;
        private SimpleButton bT36;
        private SimpleButton bT37;
        private SimpleButton bT38;
        private SimpleButton bT39;
        private SimpleButton bT40;
        private SimpleButton bT41;
        private SimpleButton bT42;
        private SimpleButton bT43;
        private SimpleButton bT44;
        private SimpleButton bT45;
        private SimpleButton bT46;
        private SimpleButton bT47;
        private SimpleButton bT48;
        private SimpleButton bT49;
        private SimpleButton bT50;
        private SimpleButton bT51;
        private SimpleButton bT52;
        private SimpleButton bT53;
        private SimpleButton bT54;
        private SimpleButton bT55;
        private SimpleButton bT56;
        private SimpleButton bT57;
        private SimpleButton bT58;
        private SimpleButton bT59;
        private SimpleButton bT60;
        private SimpleButton bT61;
        private SimpleButton bT62;
        private SimpleButton bT63;
        private SimpleButton bT64;
        private SimpleButton bT65;
        private SimpleButton bT66;
        private SimpleButton bT67;
        private SimpleButton bT68;
        private SimpleButton bT69;
        private SimpleButton bT70;
        private TableLayoutPanel tlTableEdit;
        private Panel plTableBottom;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tlMenuLeftBottom;
        private SimpleButton btnCancel;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton btnOK;
        private Label label1;
        private TextBox txtTableName;
        private Label label2;
        private ComboBox cboSeats;
        private CheckBox chkTableEnable2;
        private SimpleButton btnCreate;
        private ComboBox cboTimer;
        private Label label3;
        private CheckEdit chkTableEnable;
        private ComboBox cboGroupOrder;
        private Label lblOrder;
        private TableLayoutPanel tableLayoutPanel3;
        private CheckEdit chkBarTap;

        /// <summary>
        /// Zero-based slot of the selected group button, or -1 when no group is selected;
        /// btnGroupDelete_Click requires it to be at least 0.
        /// </summary>
        private int PageTableGroupIndex = -1;
        /// <summary>
        /// ID of the selected group, read from the button ToolTip; -1 means none.
        /// </summary>
        private int PageTableGroupID = -1;
        private int PageTempGroupID = 800000;
        /// <summary>
        /// Next temporary table ID handed out by createTablesUnderTableGroup; each table takes one
        /// and the counter moves on, so temporary IDs don't repeat while the form is open.
        /// </summary>
        private int PageTempTableID = 900000;
        /// <summary>
        /// 1 after btnGroupAdd_Click, -1 after a group button is clicked.
        /// </summary>
        private int GroupAddorEdit = -1;
        private int PageSelectedTableIndex = -1;
        private int PageSelectedTableID = -1;

        public frmTable()
        {
            InitializeComponent();

            // Both group fields are assigned the same new list, while tableList gets its own copy
            // and tableListBackup is built from it by Util.DeepClone.
            tableGroupListBackup = tableGroupList = new List<TableGroup>(Global.pos.tableGroupList);
            tableList = new List<Table>(Global.pos.tableList);
            tableListBackup = Util.DeepClone(tableList);
        }

        private void frmTable_Load(object sender, EventArgs e)
        {
            // The button lists must be built first, because the disable and fill methods below
            // index straight into them.
            createListforTableGroupButtons();
            createListforTableButtons();

            tableButtonsDisable();
            fillTableGroupButtons();
            fillTimerList();
        }

        private void fillTimerList()
        {
            try
            {
                // Only active TimerList entries are kept, in DisplayOrder, before a fixed one-hour
                // entry is appended.
                timerList = Global.pos.dictionaryList.Where(x => (x.GroupName == "TimerList") && (x.Active == true)).OrderBy(x => x.DisplayOrder).ToList();
                var dt = new CDictionary { GroupName = "TimerList", Name = "01H 00M", DisplayOrder = 1, Active = true };
                timerList.Add(dt);
                if (timerList.Count == 0)
                {
                    cboTimer.Enabled = false;
                    return;
                }

                // Names become the keys, so a duplicate name or one equal to "None" makes Add
                // throw, which the catch reports, and the combo is then left unbound.
                var sources = new System.Collections.Generic.Dictionary<string, int>();
                // "None" with value -1 is always item 0, which resetTableOptions selects to mean
                // no timer.
                sources.Add("None", -1);

                for (int i = 0; i < timerList.Count; i++)
                {
                    sources.Add(timerList[i].Name, timerList[i].ID);
                }

                // The BindingSource over the dictionary yields KeyValuePair items, hence "Key" for
                // the text and "Value" for the ID.
                cboTimer.DataSource = new BindingSource(sources, null);
                cboTimer.DisplayMember = "Key";
                cboTimer.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // btnCancel
        private void btnCancel_Click(object sender, EventArgs e)
        {
            var X = new XtraMessageBoxArgs();
            X.Caption = "Cancel";
            X.Text = "*          Do you want to cancel without saving?          *\n\n";
            X.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            X.Showing += Util.Args_Showing_YesNo;

            // The backup is put back before the question is asked, so this runs whether the answer
            // is Yes or No.
            Global.pos.tableList = tableListBackup;

            if (XtraMessageBox.Show(X) == DialogResult.Yes)
            {
                // On Yes this form hides and closes only when the new frmBackOffice closes.
                Hide();
                var f = new frmBackOffice();
                f.Closed += (s, args) => Close();
                f.Show();
            }
        }

        // btnOK
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Groups are saved first because a new group's database ID must be copied into its
                // tables' GroupID before saveTables inserts them.
                saveTableGroups();
            }
            catch (Exception)
            {
                // saveTableGroups has already shown the error and rethrown, so returning here
                // keeps the form open and leaves Global.pos untouched.
                return;
            }
            // saveTables reports its own errors and does not throw, so the lists below are
            // published even if a table failed to save.
            saveTables();

            Global.pos.tableGroupList = tableGroupList;
            Global.pos.tableList = tableList;
            var f = new frmBackOffice();
            f.Closed += (s, args) => Close();
            f.Show();
            Hide();
        }

        private void saveTableGroups()
        {
            try
            {
                foreach (var item in tableGroupList)
                {
                    // Groups flagged Deleted are skipped, so nothing is written for them.
                    if (item.Deleted == true) continue;

                    if (item.TableGroupStatus == StatusMng.Add)
                    {
                        // Passing 0 asks for an insert, and the return value is the new database
                        // ID.
                        int ID = item.saveTableGroupToDB(0);
                        item.TableGroupStatus = StatusMng.NONE;
                        // Replaces the temporary ID everywhere: with temporary ID 800000 and
                        // returned ID 12, every table with GroupID 800000 and the group itself get
                        // 12. Only properties change, so the foreach over tableGroupList is not
                        // disturbed.
                        updateTableGroupID(item.ID, ID);
                    }
                    else if (item.TableGroupStatus == StatusMng.Modify)
                    {
                        item.saveTableGroupToDB(item.ID);
                        item.TableGroupStatus = StatusMng.NONE;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // Rethrowing lets btnOK_Click stop before saving tables against unresolved group
                // IDs.
                throw;
            }
        }

        private void updateTableGroupID(int oldGroupID, int newGroupID)
        {
            try
            {
                // Select is lazy, so the ToList calls are what force the assignments inside the
                // lambdas to run; without them no ID would change.
                tableList.Where(x => x.GroupID == oldGroupID).Select(x => { x.GroupID = newGroupID; return x; }).ToList();
                tableGroupList.Where(x => x.ID == oldGroupID).Select(x => { x.ID = newGroupID; return x; }).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void updateTableID(int oldTableID, int newTableID)
        {
            try
            {
                // Rewrites the matching table's ID in place; tableList keeps its order and length.
                tableList.Where(x => x.ID == oldTableID).Select(x => { x.ID = newTableID; return x; }).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void saveTables()
        {
            try
            {
                foreach (var item in tableList)
                {
                    if (item.TableStatus == StatusMng.Add)
                    {
                        // New tables get one fixed value for all three time fields before the
                        // insert.
                        item.TimeIn = new DateTime(2000, 1, 1);
                        item.TimeOut = new DateTime(2000, 1, 1);
                        item.ReservedTime = new DateTime(2000, 1, 1);
                        // Passing 0 inserts; -1 signals failure, with the reason in ErrorMessage.
                        int newID = item.saveTableToDB(0);

                        item.TableStatus = StatusMng.NONE;
                        if (newID == -1) MessageBox.Show(item.ErrorMessage);
                        updateTableID(item.ID, newID);
                    }
                    else if (item.TableStatus == StatusMng.Modify)
                    {
                        if (item.saveTableToDB(item.ID) == -1) MessageBox.Show(item.ErrorMessage); ;
                        item.TableStatus = StatusMng.NONE;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Owner-draw handler for cboSeats that centres each item both ways within its bounds.
        /// </summary>
        private void cboSeats_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            if (cbo != null)
            {
                e.DrawBackground();
                // Index is -1 when there is no item to draw, and then only the background is
                // painted.
                if (e.Index >= 0)
                {
                    var sf = new System.Drawing.StringFormat();
                    sf.LineAlignment = System.Drawing.StringAlignment.Center;
                    sf.Alignment = System.Drawing.StringAlignment.Center;

                    System.Drawing.Brush _brush = new System.Drawing.SolidBrush(cbo.ForeColor);

                    // A selected item is drawn with the system highlight text colour over the
                    // highlighted background drawn by DrawBackground.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        _brush = System.Drawing.SystemBrushes.HighlightText;
                    }
                    e.Graphics.DrawString(cbo.Items[e.Index].ToString(), cbo.Font, _brush, e.Bounds, sf);
                }
            }
        }

        private void tableButtonsDisable()
        {
            // Resets all seventy buttons; tableButtons must already hold seventy entries, or
            // indexing throws.
            for (int i = 0; i <= 69; i++)
            {
                tableButtons[i].Text = "";
                tableButtons[i].ToolTip = "";
                tableButtons[i].BackColor = System.Drawing.Color.Silver;
            }
        }

        #region Initialize Table and TableGroup Buttons

        /// <summary>
        /// List order sets each button's index; TableGroup_Click derives the same index from the
        /// button name, so the two must agree.
        /// </summary>
        private void createListforTableGroupButtons()
        {
            tableGroupButtons.Add(btnDineM1);
            tableGroupButtons.Add(btnDineM2);
            tableGroupButtons.Add(btnDineM3);
            tableGroupButtons.Add(btnDineM4);
            tableGroupButtons.Add(btnDineM5);
            tableGroupButtons.Add(btnDineM6);
            tableGroupButtons.Add(btnDineM7); tableGroupButtons.Add(btnDineM8);
        }

        private void createListforTableButtons()
        {
            tableButtons.Add(bT1); tableButtons.Add(bT2); tableButtons.Add(bT3); tableButtons.Add(bT4); tableButtons.Add(bT5);
            tableButtons.Add(bT6); tableButtons.Add(bT7); tableButtons.Add(bT8); tableButtons.Add(bT9); tableButtons.Add(bT10);

            tableButtons.Add(bT11); tableButtons.Add(bT12); tableButtons.Add(bT13); tableButtons.Add(bT14); tableButtons.Add(bT15);
            tableButtons.Add(bT16); tableButtons.Add(bT17); tableButtons.Add(bT18); tableButtons.Add(bT19); tableButtons.Add(bT20);

            tableButtons.Add(bT21); tableButtons.Add(bT22); tableButtons.Add(bT23); tableButtons.Add(bT24); tableButtons.Add(bT25);
            tableButtons.Add(bT26); tableButtons.Add(bT27); tableButtons.Add(bT28); tableButtons.Add(bT29); tableButtons.Add(bT30);

            tableButtons.Add(bT31); tableButtons.Add(bT32); tableButtons.Add(bT33); tableButtons.Add(bT34); tableButtons.Add(bT35);
            tableButtons.Add(bT36); tableButtons.Add(bT37); tableButtons.Add(bT38); tableButtons.Add(bT39); tableButtons.Add(bT40);

            tableButtons.Add(bT41); tableButtons.Add(bT42); tableButtons.Add(bT43); tableButtons.Add(bT44); tableButtons.Add(bT45);
            tableButtons.Add(bT46); tableButtons.Add(bT47); tableButtons.Add(bT48); tableButtons.Add(bT49); tableButtons.Add(bT50);

            tableButtons.Add(bT51); tableButtons.Add(bT52); tableButtons.Add(bT53); tableButtons.Add(bT54); tableButtons.Add(bT55);
            tableButtons.Add(bT56); tableButtons.Add(bT57); tableButtons.Add(bT58); tableButtons.Add(bT59); tableButtons.Add(bT60);

            tableButtons.Add(bT61); tableButtons.Add(bT62); tableButtons.Add(bT63); tableButtons.Add(bT64); tableButtons.Add(bT65);
            tableButtons.Add(bT66); tableButtons.Add(bT67); tableButtons.Add(bT68); tableButtons.Add(bT69); tableButtons.Add(bT70);
        }

        #endregion

        #region Table Groups

        private void hideTableGroupButtons()
        {
            // Indexes 0..7 cover the eight group buttons.
            for (int i = 0; i <= 7; i++)
            {
                tableGroupButtons[i].Visible = false;
            }
        }

        private void hideTableButtons()
        {
            for (int i = 0; i <= 69; i++)
            {
                tableButtons[i].Visible = false;
                tableButtons[i].Text = "";
                tableButtons[i].ToolTip = "";
            }
        }

        private void showTableButtons()
        {
            for (int i = 0; i <= 69; i++)
            {
                tableButtons[i].Visible = true;
                tableButtons[i].Text = "";
                tableButtons[i].ToolTip = "";
            }
        }

        private void fillTableGroupButtons()
        {
            // With no groups the buttons keep whatever state they already have.
            if (tableGroupList.Count < 1) return;
            // Buttons are filled in DispOrder, not in list order.
            List<TableGroup> SortedTableGroup = tableGroupList.OrderBy(x => x.DispOrder).ToList();

            hideTableGroupButtons();
            int i = 0;
            foreach (var item in SortedTableGroup)
            {
                // Only the first eight visible groups get a button.
                if (i >= 8) break;
                // Groups with status Del2 are skipped without using a slot, so the shown buttons
                // stay contiguous: for DispOrder 1, 2, 3 with the second one Del2, buttons 0 and 1
                // show orders 1 and 3.
                if (item.TableGroupStatus != StatusMng.Del2)
                {
                    tableGroupButtons[i].Text = item.GroupName;
                    // The ToolTip carries the group ID that TableGroup_Click reads back.
                    tableGroupButtons[i].ToolTip = item.ID.ToString();
                    tableGroupButtons[i].Visible = true;
                    i++;
                }
            }
        }

        private void fillTableButtons()
        {
            try
            {
                // With an empty tableList this returns before hiding, so the buttons stay as they
                // were.
                if (tableList.Count < 1) return;
                hideTableButtons();

                int i = 0;
                foreach (var item in tableList.Where(X => (X.GroupID == PageTableGroupID)).ToList())
                {
                    // Tables beyond the seventieth in a group are counted but get no button.
                    if (i > tableButtons.Count - 1)
                    {
                        i++;
                        continue;
                    }
                    tableButtons[i].Text = item.TableName;
                    // The ToolTip carries the table ID that identifies the table behind the
                    // button.
                    tableButtons[i].ToolTip = item.ID.ToString();
                    tableButtons[i].Visible = true;
                    // Tables with OnOff true are drawn white, and the rest dark grey.
                    if (item.OnOff == true)
                        tableButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                    else
                        tableButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
                    i++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void resetTableOptions()
        {
            txtTableName.Text = "";
            // A new table defaults to four seats, matching createTablesUnderTableGroup.
            cboSeats.Text = "4";
            chkTableEnable.Checked = false;
            chkBarTap.Checked = false;
            // Item 0 is the "None" entry added first in fillTimerList; if cboTimer has no items
            // this throws, and the callers' catch blocks report it.
            cboTimer.SelectedIndex = 0;
        }

        private void btnGroupAdd_Click(object sender, EventArgs e)
        {
            try
            {
                txtGroupName.Text = "";
                txtGroupName.Visible = true;
                lblOrder.Visible = true;
                cboGroupOrder.Visible = true;
                // Proposes a display order one past the current group count: with 3 groups it
                // shows "4".
                cboGroupOrder.Text = (tableGroupList.Count + 1).ToString();
                GroupAddorEdit = 1; // Add
                resetTableOptions();
                txtGroupName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Creates seventy empty tables for the group, one per table button, each marked Add with a
        /// fresh temporary ID. If the group's own ID is temporary, saveTableGroups later rewrites
        /// GroupID for these tables.
        /// </summary>
        private void createTablesUnderTableGroup(TableGroup parTableGroup)
        {
            for (int i = 0; i <= 69; i++)
            {
                var tbl = new Table();
                // The first call gives 900000..900069, and a second call continues at 900070.
                tbl.ID = PageTempTableID++;
                tbl.GroupID = parTableGroup.ID;
                tbl.GroupName = parTableGroup.GroupName;
                tbl.TableName = "";
                tbl.Seats = 4;
                tbl.TableStatus = StatusMng.Add;

                tableButtons[i].Text = "";
                tableButtons[i].ToolTip = tbl.ID.ToString();
                tableButtons[i].Visible = true;
                tableList.Add(tbl);
            }
        }

        private void TableGroup_Click(object sender, EventArgs e)
        {
            var btn = (SimpleButton)sender;
            // Clears the previous selection's highlight before this button gets the dark blue
            // border that TableGroup_Paint draws.
            returnGroupButtonBorder();

            try
            {
                btn.ButtonStyle = BorderStyles.NoBorder;
                btn.Appearance.BorderColor = System.Drawing.Color.DarkBlue;
                // Skips the 8 characters of "btnDineM", so "btnDineM3" becomes 3 and then index 2
                // after the decrement.
                PageTableGroupIndex = Convert.ToInt16(btn.Name.Substring(8));
                PageTableGroupIndex--;
                // The group ID comes from the ToolTip set in fillTableGroupButtons.
                PageTableGroupID = Convert.ToInt32(btn.ToolTip);

                btnGroupEdit.Enabled = true;
                GroupAddorEdit = -1;
                txtGroupName.Text = btn.Text;
                btnCreate.Enabled = false;
                PageSelectedTableID = -1;

                // SingleOrDefault throws if two groups share this ID; the catch below reports
                // that.
                var tableGroup = tableGroupList.SingleOrDefault(x => x.ID == PageTableGroupID);
                if (tableGroup != null)
                {
                    // A DispOrder of 0 is shown as "1".
                    if (tableGroup.DispOrder == 0)
                        cboGroupOrder.Text = "1";
                    else
                        cboGroupOrder.Text = tableGroup.DispOrder.ToString();
                }

                // Table buttons are refilled from tableList for the newly selected
                // PageTableGroupID.
                hideTableButtons();
                fillTableButtons();
                resetTableOptions();
                GroupEditClicked();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Draws a one-pixel rectangle in the button's Appearance.BorderColor, inset by one pixel:
        /// a 100x40 clip gives a rectangle at (1,1) sized 97x37.
        /// </summary>
        private void TableGroup_Paint(object sender, PaintEventArgs e)
        {
            var btn = (SimpleButton)sender;
            System.Drawing.Graphics graphics = e.Graphics;
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(new System.Drawing.Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1),
                new System.Drawing.Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));
            graphics.DrawRectangle(new System.Drawing.Pen(btn.Appearance.BorderColor), rectangle);
        }

        private void btnGroupDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion only proceeds while the group editor is shown and a group slot is
                // selected.
                if (txtGroupName.Visible == false)
                    return;

                if ((tableGroupList.Count > 0) && (PageTableGroupIndex >= 0))
                {
                    var X = new XtraMessageBoxArgs();
                    X.Caption = "  Information";
                    X.Text = "*          Do you want to delete selected group ?         *";
                    X.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    X.Showing += Util.Args_Showing_YesNo;

                    if (XtraMessageBox.Show(X) == DialogResult.Yes)
                    {
                        // The group is found by the ID read from the selected button, since the
                        // button position does not follow the order of tableGroupList.
                        int iGroupID = PageTableGroupID;
                        // The group and all its tables leave the working lists, so OK no longer
                        // saves them.
                        tableGroupList.RemoveAll(x => x.ID == iGroupID);
                        tableList.RemoveAll(x => x.GroupID == iGroupID);

                        // PageTableGroupID still holds the removed ID, so the refill finds no
                        // tables and the table buttons stay hidden.
                        fillTableGroupButtons();
                        fillTableButtons();

                        btnGroupEdit.Enabled = false;
                        btnGroupDelete.Enabled = false;
                        txtGroupName.Text = "";
                        deleteTableGroup(iGroupID);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
    }
}
