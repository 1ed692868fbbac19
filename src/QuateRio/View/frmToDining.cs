/*
 * Lets the user move an existing invoice onto a free dine-in table. On load it takes the table
 * groups and tables from Global.pos, gathers the designer's 8 group buttons and 70 table buttons
 * into lists, labels the group buttons and clicks the first one. A group click stores that group's
 * ID, lays its tables onto the table buttons and greys out tables that already hold an open dining
 * order from DiningOpenOrders. A table click records the chosen button. Accept then updates the
 * invoice and its Orders row to dine-in at that table and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    public partial class frmToDining : Form
    {
        /// <summary>
        /// The caller must set this before Accept is pressed, because Accept writes the table,
        /// order type and table number into it. The caller also supplies DiningOpenOrders, which is
        /// used to mark occupied tables.
        /// </summary>
        public Invoice TakeOutInvoice;
        public List<Invoice> DiningOpenOrders = new List<Invoice>();
        /// <summary>
        /// Output for the caller: the zero-based position of the group button that was active when
        /// Accept succeeded.
        /// </summary>
        public int TableGroupIndexSelected;

        private IContainer components;
        private TableLayoutPanel tlMain;
        private Label lTitle;
        private TableLayoutPanel tlBottom;
        private SimpleButton btnCancel;
        private SimpleButton btnAccept;
        private TableLayoutPanel tpTables;
        private Label label1;
        private SimpleButton btnDineM1, btnDineM2, btnDineM3, btnDineM4, btnDineM5, btnDineM6, btnDineM7, btnDineM8;
        private SimpleButton bT1, bT2, bT3, bT4, bT5, bT6, bT7, bT8, bT9, bT10;
        private SimpleButton bT11, bT12, bT13, bT14, bT15, bT16, bT17, bT18, bT19, bT20;
        private SimpleButton bT21, bT22, bT23, bT24, bT25, bT26, bT27, bT28, bT29, bT30;
        private SimpleButton bT31, bT32, bT33, bT34, bT35, bT36, bT37, bT38, bT39, bT40;
        private SimpleButton bT41, bT42, bT43, bT44, bT45, bT46, bT47, bT48, bT49, bT50;
        private SimpleButton bT51, bT52, bT53, bT54, bT55, bT56, bT57, bT58, bT59, bT60;
        private SimpleButton bT61, bT62, bT63, bT64, bT65, bT66, bT67, bT68, bT69, bT70;

        List<TableGroup> tableGroupList = new List<TableGroup>();
        List<Table> tableList = new List<Table>();
        List<Table> currentTablesList = new List<Table>();
        List<DevExpress.XtraEditors.SimpleButton> tableGroupButtons = new List<DevExpress.XtraEditors.SimpleButton>();
        List<DevExpress.XtraEditors.SimpleButton> tableButtons = new List<DevExpress.XtraEditors.SimpleButton>();

        /// <summary>
        /// Zero-based index of the active group button, taken from its name in TableGroup_Click.
        /// </summary>
        int PageTableGroupIndex = -1;
        /// <summary>
        /// ID of the active table group, read from the group button's ToolTip, or -1 when that
        /// ToolTip is empty. Tables are chosen by this value, and so are open orders and the
        /// TableGroupID written on Accept.
        /// </summary>
        int PageTableGroupID = -1;
        int PageDefalutTableGroupID = -1;
        int PageTableID = -1;
        /// <summary>
        /// Starts as an empty button whose ToolTip is unset, so Accept does nothing until a real
        /// table button is clicked.
        /// </summary>
        DevExpress.XtraEditors.SimpleButton tableButtonClicked = new DevExpress.XtraEditors.SimpleButton();

        public frmToDining()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button lists are built before any method that indexes into them. The final
        /// PerformClick runs TableGroup_Click for the first group, so its tables are visible as
        /// soon as the form opens.
        /// </summary>
        private void frmToDining_Load(object sender, EventArgs e)
        {
            tableGroupList = Global.pos.tableGroupList;
            tableList = Global.pos.tableList;

            createListforTableGroupButtons();
            createListforTableButtons();
            tableButtonsDisable();
            fillTableGroupButtons();
            btnDineM1.PerformClick();
        }
        private void createListforTableGroupButtons()
        {
            tableGroupButtons.Add(btnDineM1);
            tableGroupButtons.Add(btnDineM2);
            tableGroupButtons.Add(btnDineM3);
            tableGroupButtons.Add(btnDineM4);
            tableGroupButtons.Add(btnDineM5);
            tableGroupButtons.Add(btnDineM6);
            tableGroupButtons.Add(btnDineM7);
            tableGroupButtons.Add(btnDineM8);
        }

        /// <summary>
        /// The position of each button in this list decides which table it shows: fillTableButtons
        /// puts the n-th table of the group on tableButtons[n]. The loop below assumes exactly 70
        /// entries.
        /// </summary>
        private void createListforTableButtons()
        {
            tableButtons.Add(bT1);
            tableButtons.Add(bT2);
            tableButtons.Add(bT3);
            tableButtons.Add(bT4);
            tableButtons.Add(bT5);
            tableButtons.Add(bT6);
            tableButtons.Add(bT7);
            tableButtons.Add(bT8);
            tableButtons.Add(bT9);
            tableButtons.Add(bT10);

            tableButtons.Add(bT11);
            tableButtons.Add(bT12);
            tableButtons.Add(bT13);
            tableButtons.Add(bT14);
            tableButtons.Add(bT15);
            tableButtons.Add(bT16);
            tableButtons.Add(bT17);
            tableButtons.Add(bT18);
            tableButtons.Add(bT19);
            tableButtons.Add(bT20);

            tableButtons.Add(bT21);
            tableButtons.Add(bT22);
            tableButtons.Add(bT23);
            tableButtons.Add(bT24);
            tableButtons.Add(bT25);
            tableButtons.Add(bT26);
            tableButtons.Add(bT27);
            tableButtons.Add(bT28);
            tableButtons.Add(bT29);
            tableButtons.Add(bT30);

            tableButtons.Add(bT31);
            tableButtons.Add(bT32);
            tableButtons.Add(bT33);
            tableButtons.Add(bT34);
            tableButtons.Add(bT35);
            tableButtons.Add(bT36);
            tableButtons.Add(bT37);
            tableButtons.Add(bT38);
            tableButtons.Add(bT39);
            tableButtons.Add(bT40);

            tableButtons.Add(bT41);
            tableButtons.Add(bT42);
            tableButtons.Add(bT43);
            tableButtons.Add(bT44);
            tableButtons.Add(bT45);
            tableButtons.Add(bT46);
            tableButtons.Add(bT47);
            tableButtons.Add(bT48);
            tableButtons.Add(bT49);
            tableButtons.Add(bT50);

            tableButtons.Add(bT51);
            tableButtons.Add(bT52);
            tableButtons.Add(bT53);
            tableButtons.Add(bT54);
            tableButtons.Add(bT55);
            tableButtons.Add(bT56);
            tableButtons.Add(bT57);
            tableButtons.Add(bT58);
            tableButtons.Add(bT59);
            tableButtons.Add(bT60);

            tableButtons.Add(bT61);
            tableButtons.Add(bT62);
            tableButtons.Add(bT63);
            tableButtons.Add(bT64);
            tableButtons.Add(bT65);
            tableButtons.Add(bT66);
            tableButtons.Add(bT67);
            tableButtons.Add(bT68);
            tableButtons.Add(bT69);
            tableButtons.Add(bT70);

            for (int i = 0; i < 70; i++)
            {
                tableButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }

        }
        /// <summary>
        /// Clears every table button's label, ID (ToolTip) and Tag. The Silver set here is the
        /// control's BackColor, while later code colours Appearance.BackColor.
        /// </summary>
        private void tableButtonsDisable()
        {
            for (int i = 0; i < 70; i++)
            {
                tableButtons[i].Text = "";
                tableButtons[i].ToolTip = "";
                tableButtons[i].BackColor = Color.Silver;
                tableButtons[i].Tag = "";
            }
        }
        private void fillTableGroupButtons()
        {
            //Clear all buttons
            if (tableGroupList.Count < 1) return;
            hideTableGroupButtons();
            int i = 0;
            foreach (TableGroup tableGroup in tableGroupList)
            {
                // Groups with status 3 are skipped and take no slot, because i only advances for
                // groups that get a button. Once eight buttons are filled, the remaining groups
                // get none.
                if (i < 8 && tableGroup.TableGroupStatus != 3)
                {
                    tableGroupButtons[i].Text = tableGroup.GroupName;
                    // The ToolTip carries the group ID, which TableGroup_Click parses into
                    // PageTableGroupID.
                    tableGroupButtons[i].ToolTip = tableGroup.ID.ToString();
                    tableGroupButtons[i].Visible = true;
                    i++;
                }
            }
        }
        private void hideTableGroupButtons()
        {
            for (int i = 0; i < 8; i++)
            {
                tableGroupButtons[i].Visible = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns without closing when no table has been picked since the last group click.
        /// TableGroup_Click replaces tableButtonClicked with a fresh button whose ToolTip is empty.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tableButtonClicked.ToolTip)) return;

            TableGroupIndexSelected = PageTableGroupIndex;

            // The table button's ToolTip holds the table ID, written there by fillTableButtons.
            TakeOutInvoice.TableID = Convert.ToInt16(tableButtonClicked.ToolTip);

            // Single throws unless exactly one table in the current group has this ID.
            // currentTablesList is rebuilt for PageTableGroupID on every group and table click.
            TakeOutInvoice.TableNo = currentTablesList.Single(x => x.ID == TakeOutInvoice.TableID).TableName;
            TakeOutInvoice.OrderType = (short)GlobalOrderType.DiningIn;
            // Text values pass through sqlText so that any quote inside them stays within the SQL
            // literal. For example, a table named Bar 'A' is written as 'Bar ''A'''. The numeric
            // fields are concatenated as they are.
            string quaryString = "Update Orders Set OrderType = " + this.TakeOutInvoice.OrderType + ",  TableID = " + TakeOutInvoice.TableID + ", TableNo = '" + sqlText(TakeOutInvoice.TableNo) + "', TableGroupID = " + PageTableGroupID + " Where OrderID = '" + sqlText(TakeOutInvoice.OrderID) + "'";
            TakeOutInvoice.updateInvoiceToDBwithQuery(quaryString);

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Null converts to an empty string, and each single quote is doubled.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Resetting the selection here forces the user to pick a table again after changing
        /// groups. The border set below is drawn by TableGroup_Paint.
        /// </summary>
        private void TableGroup_Click(object sender, EventArgs e)
        {
            SimpleButton groupButtonClicked = (SimpleButton)sender;
            returnGroupButtonBorder();
            tableButtonClicked = new DevExpress.XtraEditors.SimpleButton();

            try
            {
                groupButtonClicked.Appearance.BorderColor = Color.DarkBlue;
                // The eight characters of "btnDineM" are dropped, and the suffix gives the
                // button's number. For example, btnDineM3 gives 3, and the decrement below turns
                // it into index 2.
                PageTableGroupIndex = Convert.ToInt16(groupButtonClicked.Name.Substring(8));
                PageTableGroupIndex--;
                if (groupButtonClicked.ToolTip == "")
                    PageTableGroupID = -1;
                else
                    PageTableGroupID = Convert.ToInt32(groupButtonClicked.ToolTip);

                PageDefalutTableGroupID = PageTableGroupID;
                //Fill the table grid with the selected group
                showDiningPanel();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }


        }

        /// <summary>
        /// Also resets every table button's border, so a group click clears both rows of
        /// highlights.
        /// </summary>
        private void returnGroupButtonBorder()
        {
            try
            {
                returnTableButtonBorder();
                for (int i = 0; i < 8; i++)
                {
                    tableGroupButtons[i].Appearance.BorderColor = Color.White;
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        private void returnTableButtonBorder()
        {
            try
            {
                for (int i = 0; i < 70; i++)
                {
                    tableButtons[i].Appearance.BorderColor = Color.White;
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Draws the group button's outline in its Appearance.BorderColor, which is DarkBlue for
        /// the selected group and White for the others. The rectangle is moved in by 1 pixel and
        /// shrunk by 3, so its right and bottom edges stay inside the clip area. For example, a
        /// 100×40 clip gives a rectangle at (1,1) sized 97×37.
        /// </summary>
        private void TableGroup_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton groupButton = (SimpleButton)sender;
            Graphics g = e.Graphics;
            try
            {
                Rectangle rect = new Rectangle(new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1), new Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));
                g.DrawRectangle(new Pen(groupButton.Appearance.BorderColor), rect);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }


        }

        /// <summary>
        /// Requires PageTableGroupID to be set first. fillTableButtons runs before the
        /// occupied-table pass, because its hideTableButtons call re-enables every button. This
        /// undoes the disabling left over from the previous group.
        /// </summary>
        private void showDiningPanel()
        {

            List<Invoice> diningOrderList = new List<Invoice>();
            if (tableButtons.Count == 0) return;
            try
            {
                // Keeps only open, unsplit dine-in orders in the active group whose Memo3 does not
                // mention VoidPayment. They are sorted by creation time and then by order number.
                diningOrderList = DiningOpenOrders.FindAll(x => x.OrderType == (short)GlobalOrderType.DiningIn && x.Status == (short)GlobalOpenOrderStatus.Open && x.TableGroupID == PageTableGroupID && x.SplitNo == 0 && (x.Memo3 == null || !(x.Memo3.Contains("VoidPayment")))).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                // Also drops any order whose VoidPaidDate is later than the parsed cutoff date.
                diningOrderList.RemoveAll(x => x.VoidPaidDate > DateTime.Parse("1/1/2010"));
                this.returnTableButtonBorder();
                //load Groups then get the tables from cache for the selected group
                this.fillTableButtons();


                int i = 0;
                int buttonIndex = 0;
                // Every open dining order of this group whose TableID matches a table button's
                // ToolTip greys that button and disables it. Occupied tables then cannot be
                // clicked, so they can never become tableButtonClicked.
                foreach (Invoice openOrder in diningOrderList)
                {
                    if (buttonIndex > tableButtons.Count - 1)
                    {
                        i++;
                    }
                    else
                    {
                        // The match compares the button's ToolTip string with the order's TableID
                        // as text. A table that has no button in this group gives -1 and is left
                        // alone.
                        buttonIndex = tableButtons.FindIndex(x => x.ToolTip == openOrder.TableID.ToString());
                        if (buttonIndex != -1)
                        {
                            // The DimGray shade is set on Appearance.BackColor, not on the White
                            // or LightSeaGreen that Table_Click checks for.
                            tableButtons[buttonIndex].Appearance.BackColor = System.Drawing.Color.DimGray;
                            tableButtons[buttonIndex].Enabled = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }
        /// <summary>
        /// Fills buttons in the order of tableList, filtered to the active group. Tables with OnOff
        /// false still use up a button slot, but that button is hidden.
        /// </summary>
        private void fillTableButtons()
        {
            // is no tables => noting to fill
            if (tableList.Count < 1) return;
            try
            {
                //Clear all buttons
                this.hideTableButtons();

                int i = 0;
                // Cached for Accept, which looks up the chosen table's name in this list.
                currentTablesList = tableList.Where(X => X.GroupID == PageTableGroupID).ToList();
                foreach (Table currentTable in currentTablesList)
                {

                    if (i > tableButtons.Count - 1)
                    {
                        i++;
                    }
                    else
                    {
                        string tableName = currentTable.TableName;
                        // Tables with BarTap set are shown with a leading ">".
                        if (currentTable.BarTap)
                            tableName = ">" + tableName;
                        // The size tags make the table name large and the seat count small. For
                        // example, table 5 with 4 seats on a screen taller than 850 shows
                        // "<size=22>5</size> <size=12>(4)</size>". Shorter screens use size 18 for
                        // the name.
                        if (Util.screenHeight > 850)
                        {
                            tableButtons[i].Text = "<size=22>" + tableName + "</size>" + " <size=12>" + "(" + currentTable.Seats.ToString() + ")</size>";
                        }
                        else
                        {
                            tableButtons[i].Text = "<size=18>" + tableName + "</size>" + " <size=12>" + "(" + currentTable.Seats.ToString() + ")</size>";
                        }
                        // The table ID is stored in ToolTip. It is how Accept, showDiningPanel and
                        // Table_Click identify the table.
                        tableButtons[i].ToolTip = currentTable.ID.ToString();
                        tableButtons[i].Tag = "";


                        if (currentTable.OnOff == true)
                        {
                            tableButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                            tableButtons[i].Visible = true;
                        }
                        else
                        {
                            tableButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
                            tableButtons[i].Visible = false;
                        }

                        i++;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

        }
        /// <summary>
        /// Besides hiding and clearing each button, this re-enables it. A button disabled as
        /// occupied in one group is then usable when another group reuses it.
        /// </summary>
        private void hideTableButtons()
        {
            try
            {
                for (int i = 0; i < 70; i++)
                {
                    tableButtons[i].Visible = false;
                    tableButtons[i].Enabled = true;
                    tableButtons[i].Text = "";
                    tableButtons[i].ToolTip = "";
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Only one table is highlighted at a time. First, any LightSeaGreen highlight is cleared
        /// from the buttons that hold the current group's tables. Then the clicked button is
        /// coloured and kept as the selection that Accept will use.
        /// </summary>
        private void Table_Click(object sender, EventArgs e)
        {
            SimpleButton tableButton = (SimpleButton)sender;
            tableButtonClicked = (SimpleButton)sender;

            List<Invoice> diningOrderList = new List<Invoice>();
            try
            {
                int i = 0;

                // The loop below checks only the first N buttons, where N is the number of tables
                // in the group. These are the only buttons fillTableButtons filled.
                currentTablesList = tableList.Where(X => X.GroupID == PageTableGroupID).ToList();
                foreach (Table currentTable in currentTablesList)
                {
                    if (i > tableButtons.Count - 1)
                    {
                        i++;
                    }
                    else
                    {
                        if (tableButtons[i].Appearance.BackColor == System.Drawing.Color.LightSeaGreen)
                            tableButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                        i++;
                    }
                }

                tableButton.Appearance.BackColor = System.Drawing.Color.LightSeaGreen;

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }


        private void Table_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Frees the designer's component container as well as the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
