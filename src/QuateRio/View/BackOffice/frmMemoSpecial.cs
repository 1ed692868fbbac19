/*
 * Edits three levels of special memo records on a touch screen: categories (GroupOrSubOrMember 0),
 * their prefixes (1) and their items (2). Load deep-clones the three lists from Global.pos and
 * paints them onto five category buttons, ten prefix buttons and thirty-five item buttons.
 * Choosing a category repaints the prefix and item grids for it. Choosing a prefix or item slot
 * loads that record into the text boxes on the right, and every change in those boxes is written
 * straight back into the cloned lists. Save sends every record to a stored procedure, reloads the
 * lists from the database and replaces the Global.pos lists; Cancel discards the clones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dapper;
using System.Data;
using System.Linq;
using QuateRio.Common;
using QuateRio.Model;
using System.Globalization;

namespace QuateRio.View.BackOffice
{
    public partial class frmMemoSpecial : Form
    {
        #region Global Definition

        /// <summary>
        /// Working copies that every edit handler writes to. A prefix or item belongs to a category
        /// through RootID == category ID, and to a screen slot through DispOrder == slot index.
        /// </summary>
        List<MemoSpecialItem> memoSP_CategoryList = new List<MemoSpecialItem>();
        List<MemoSpecialItem> memoSP_PrefixList = new List<MemoSpecialItem>();
        List<MemoSpecialItem> memoSP_ItemList = new List<MemoSpecialItem>();

        /// <summary>
        /// Buttons in on-screen order. A button's position here is the same zero-based index that
        /// the click handlers parse from the button's name, so the order of the Add calls in Load
        /// must follow the numbers in the names.
        /// </summary>
        List<SimpleButton> memoCategoryButtons = new List<SimpleButton>();
        List<SimpleButton> memoPrefixButtons = new List<SimpleButton>();
        List<SimpleButton> memoItemButtons = new List<SimpleButton>();

        /// <summary>
        /// A value of -1 means no selection. TextBox_Changed and CheckBox_Changed ignore input
        /// while currentGroupIndex is -1. The prefix and item indices are not reset when another
        /// category is chosen.
        /// </summary>
        int currentGroupIndex = -1;
        int currentPrefixIndex = -1;
        int currentItemIndex = -1;

        /// <summary>
        /// Raised while the reset methods clear the editor boxes, so that TextBox_Changed and
        /// CheckBox_Changed return early instead of writing empty names back into the lists, which
        /// would mark records inactive.
        /// </summary>
        bool boJustButtonClicked = false;

        #endregion

        #region Loading & Resetting

        public frmMemoSpecial()
        {
            InitializeComponent();
        }

        private void frmMemoSpecial_Load(object sender, EventArgs e)
        {
            try
            {
                // The clones keep edits away from Global.pos until a save succeeds, so Cancel
                // needs nothing to undo.
                memoSP_CategoryList = QuateRio.Common.Util.DeepClone(QuateRio.Common.Global.pos.memoSP_CategoryList);
                memoSP_PrefixList = QuateRio.Common.Util.DeepClone(QuateRio.Common.Global.pos.memoSP_PrefixList);
                memoSP_ItemList = QuateRio.Common.Util.DeepClone(QuateRio.Common.Global.pos.memoSP_ItemList);

                // Order matters: btnGroup1 must land at index 0 because GroupButton_Click turns
                // "btnGroup1" into index 0.
                memoCategoryButtons.Add(btnGroup1);
                memoCategoryButtons.Add(btnGroup2);
                memoCategoryButtons.Add(btnGroup3);
                memoCategoryButtons.Add(btnGroup4);
                memoCategoryButtons.Add(btnGroup5);

                memoPrefixButtons.Add(btnSubGroup1);
                memoPrefixButtons.Add(btnSubGroup2);
                memoPrefixButtons.Add(btnSubGroup3);
                memoPrefixButtons.Add(btnSubGroup4);
                memoPrefixButtons.Add(btnSubGroup5);
                memoPrefixButtons.Add(btnSubGroup6);
                memoPrefixButtons.Add(btnSubGroup7);
                memoPrefixButtons.Add(btnSubGroup8);
                memoPrefixButtons.Add(btnSubGroup9);
                memoPrefixButtons.Add(btnSubGroup10);

                memoItemButtons.Add(btnMemo1);
                memoItemButtons.Add(btnMemo2);
                memoItemButtons.Add(btnMemo3);
                memoItemButtons.Add(btnMemo4);
                memoItemButtons.Add(btnMemo5);
                memoItemButtons.Add(btnMemo6);
                memoItemButtons.Add(btnMemo7);
                memoItemButtons.Add(btnMemo8);
                memoItemButtons.Add(btnMemo9);
                memoItemButtons.Add(btnMemo10);
                memoItemButtons.Add(btnMemo11);
                memoItemButtons.Add(btnMemo12);
                memoItemButtons.Add(btnMemo13);
                memoItemButtons.Add(btnMemo14);
                memoItemButtons.Add(btnMemo15);
                memoItemButtons.Add(btnMemo16);
                memoItemButtons.Add(btnMemo17);
                memoItemButtons.Add(btnMemo18);
                memoItemButtons.Add(btnMemo19);
                memoItemButtons.Add(btnMemo20);
                memoItemButtons.Add(btnMemo21);
                memoItemButtons.Add(btnMemo22);
                memoItemButtons.Add(btnMemo23);
                memoItemButtons.Add(btnMemo24);
                memoItemButtons.Add(btnMemo25);
                memoItemButtons.Add(btnMemo26);
                memoItemButtons.Add(btnMemo27);
                memoItemButtons.Add(btnMemo28);
                memoItemButtons.Add(btnMemo29);
                memoItemButtons.Add(btnMemo30);
                memoItemButtons.Add(btnMemo31);
                memoItemButtons.Add(btnMemo32);
                memoItemButtons.Add(btnMemo33);
                memoItemButtons.Add(btnMemo34);
                memoItemButtons.Add(btnMemo35);
                                
                // Only the first five category records are shown. The counter still runs over
                // every record, so a sixth record or later is skipped. An active record shows its
                // name, with its ID as a string in the ToolTip, on white. An inactive record shows
                // a blank gray button with ToolTip "-1". If the list has fewer than five records,
                // the remaining buttons keep their designer state.
                int i = 0;
                foreach (MemoSpecialItem item in memoSP_CategoryList)
                {
                    if (i < 5)
                    {
                        if (item.Active)
                        {
                            memoCategoryButtons[i].Text = item.Name;
                            memoCategoryButtons[i].ToolTip = item.ID.ToString();
                            memoCategoryButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            memoCategoryButtons[i].Text = "";
                            memoCategoryButtons[i].ToolTip = "-1";
                            memoCategoryButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
                        }
                    }
                    i++;
                }
                // The three editor panels stay disabled until a category button is chosen, because
                // every edit handler needs currentGroupIndex.
                resetPrefixButtons();
                resetItemButtons();
                tlCategory.Enabled = false;
                tlSubCategory.Enabled = false;
                tlItems.Enabled = false;

            }
            catch (Exception ex)
            {
                // An exception is shown as text and the form stays open with whatever had been set
                // up before the failure.
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Ten passes, one for each prefix button. Each slot is blanked, painted gray and given
        /// ToolTip "-1".
        /// </summary>
        private void resetPrefixButtons()
        {
            for (int i = 0; i < 10; i++)
            {
                memoPrefixButtons[i].Text = "";
                memoPrefixButtons[i].ToolTip = "-1";
                memoPrefixButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
            }
        }

        /// <summary>
        /// Thirty-five passes, one for each item button, with the same blank, gray and "-1" state.
        /// </summary>
        private void resetItemButtons()
        {
            for (int i = 0; i < 35; i++)
            {
                memoItemButtons[i].Text = "";
                memoItemButtons[i].ToolTip = "-1";
                memoItemButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
            }
        }

        #endregion

        #region OK / Cancel 

        /// <summary>
        /// Saves first, then opens the back office and hides this form. updateMemoSpecial catches
        /// its own errors, so the navigation happens even when the save failed. When the back
        /// office closes, the Closed handler closes this hidden form too.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            updateMemoSpecial();

            frmBackOffice frm = new frmBackOffice();

            frm.Closed += (s, args) => this.Close();
            frm.Show();
            this.Hide();

        }

        private void updateMemoSpecial()
        {
            // When DbConnect returns false, nothing is written and the Global.pos lists keep their
            // old contents. DbClose in the finally block runs in both cases.
            Model.Database db = new Model.Database();

            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    // A single parameter set is shared by all three loops. Dapper's Add with a
                    // name that already exists replaces that value, so each call sees the fourteen
                    // values of the current record only.
                    DynamicParameters param = new DynamicParameters();

                    // One stored procedure call per record: categories first, then prefixes, then
                    // items. Inactive records are sent too, so a slot that was blanked is stored
                    // with Active false rather than being left out.
                    foreach (MemoSpecialItem item in memoSP_CategoryList)
                    {
                        param.Add("@ID", item.ID, dbType: DbType.Int32);
                        param.Add("@GroupOrSubOrMember", item.GroupOrSubOrMember, dbType: DbType.Int32);
                        param.Add("@RootID", item.RootID, dbType: DbType.Int32);
                        param.Add("@Name", item.Name, dbType: DbType.String);
                        param.Add("@Name2", item.Name2, dbType: DbType.String);
                        param.Add("@Price", item.Price, dbType: DbType.Decimal);
                        param.Add("@Price2", item.Price2, dbType: DbType.Decimal);
                        param.Add("@DispOrder", item.DispOrder, dbType: DbType.Int32);
                        param.Add("@StrExt1", item.StrExt1, dbType: DbType.String);
                        param.Add("@StrExt2", item.StrExt2, dbType: DbType.String);
                        param.Add("@IntExt1", item.IntExt1, dbType: DbType.Int32);
                        param.Add("@IntExt2", item.IntExt2, dbType: DbType.Int32);
                        param.Add("@DecExt1", item.DecExt1, dbType: DbType.Decimal);
                        param.Add("@Active", item.Active, dbType: DbType.Boolean);

                        db.conn.Execute("MemoSpecialAddorEdit", param, commandType: CommandType.StoredProcedure);
                    }

                    foreach (MemoSpecialItem item in memoSP_PrefixList)
                    {
                        param.Add("@ID", item.ID, dbType: DbType.Int32);
                        param.Add("@GroupOrSubOrMember", item.GroupOrSubOrMember, dbType: DbType.Int32);
                        param.Add("@RootID", item.RootID, dbType: DbType.Int32);
                        param.Add("@Name", item.Name, dbType: DbType.String);
                        param.Add("@Name2", item.Name2, dbType: DbType.String);
                        param.Add("@Price", item.Price, dbType: DbType.Decimal);
                        param.Add("@Price2", item.Price2, dbType: DbType.Decimal);
                        param.Add("@DispOrder", item.DispOrder, dbType: DbType.Int32);
                        param.Add("@StrExt1", item.StrExt1, dbType: DbType.String);
                        param.Add("@StrExt2", item.StrExt2, dbType: DbType.String);
                        param.Add("@IntExt1", item.IntExt1, dbType: DbType.Int32);
                        param.Add("@IntExt2", item.IntExt2, dbType: DbType.Int32);
                        param.Add("@DecExt1", item.DecExt1, dbType: DbType.Decimal);
                        param.Add("@Active", item.Active, dbType: DbType.Boolean);

                        db.conn.Execute("MemoSpecialAddorEdit", param, commandType: CommandType.StoredProcedure);
                    }

                    foreach (MemoSpecialItem item in memoSP_ItemList)
                    {
                        param.Add("@ID", item.ID, dbType: DbType.Int32);
                        param.Add("@GroupOrSubOrMember", item.GroupOrSubOrMember, dbType: DbType.Int32);
                        param.Add("@RootID", item.RootID, dbType: DbType.Int32);
                        param.Add("@Name", item.Name, dbType: DbType.String);
                        param.Add("@Name2", item.Name2, dbType: DbType.String);
                        param.Add("@Price", item.Price, dbType: DbType.Decimal);
                        param.Add("@Price2", item.Price2, dbType: DbType.Decimal);
                        param.Add("@DispOrder", item.DispOrder, dbType: DbType.Int32);
                        param.Add("@StrExt1", item.StrExt1, dbType: DbType.String);
                        param.Add("@StrExt2", item.StrExt2, dbType: DbType.String);
                        param.Add("@IntExt1", item.IntExt1, dbType: DbType.Int32);
                        param.Add("@IntExt2", item.IntExt2, dbType: DbType.Int32);
                        param.Add("@DecExt1", item.DecExt1, dbType: DbType.Decimal);
                        param.Add("@Active", item.Active, dbType: DbType.Boolean);

                        db.conn.Execute("MemoSpecialAddorEdit", param, commandType: CommandType.StoredProcedure);
                    }

                    // Reloads every record from the database. When GetMemoSpecialInfo succeeds,
                    // the three global lists are rebuilt by GroupOrSubOrMember 0, 1 and 2. When it
                    // returns false, the globals keep their values from before the save even
                    // though the database was already written.
                    List<MemoSpecialItem> memoSP_all_list = new List<MemoSpecialItem>();
                    MemoSpecialItem obMemoSp = new MemoSpecialItem();
                    if (obMemoSp.GetMemoSpecialInfo(memoSP_all_list))
                    {
                        Global.pos.memoSP_CategoryList = memoSP_all_list.FindAll(x => x.GroupOrSubOrMember == 0).ToList();
                        Global.pos.memoSP_PrefixList = memoSP_all_list.FindAll(x => x.GroupOrSubOrMember == 1).ToList();
                        Global.pos.memoSP_ItemList = memoSP_all_list.FindAll(x => x.GroupOrSubOrMember == 2).ToList();
                    }

                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                db.DbClose();
            }
        }

        /// <summary>
        /// Asks Yes/No and leaves only on Yes. The cloned lists are dropped and nothing is written;
        /// on No the form stays as it is.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *" + "\n" + "\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                frmBackOffice frm = new frmBackOffice();

                frm.Closed += (s, args0) => this.Close();
                frm.Show();
                this.Hide();
            }
        }

        #endregion

        #region Button & CheckBox Click events


        /// <summary>
        /// Selects a category. The index comes from the button name: "btnGroup3".Substring(8) is
        /// "3", so currentGroupIndex becomes 2. This runs outside the try block. The method is also
        /// re-run through invokeGroupButtonClicked after a prefix or item click, to redraw the
        /// screen.
        /// </summary>
        private void GroupButton_Click(object sender, EventArgs e)
        {
            
                DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;

                currentGroupIndex = Convert.ToInt16(btn.Name.Substring(8));
                currentGroupIndex--;

            try
            {
                // Clears every editor box with the flag raised, so the clearing is not written
                // back into the lists.
                boJustButtonClicked = true;
                resetAllFields();
                boJustButtonClicked = false;

                // This assignment runs with the flag lowered, so TextBox_Changed copies the same
                // name back into the category record and sets Active according to whether the name
                // is empty.
                txtCategoryName.Text = btn.Text;

                setPrefix_ItemButtons(currentGroupIndex);

                // Repaints all five category buttons from the list to remove the pink highlight of
                // the previous choice. Only after that does the clicked button turn pink.
                int i = 0;
                foreach (MemoSpecialItem item in memoSP_CategoryList)
                {
                    if (i < 5)
                    {
                        if (item.Active)
                        {
                            memoCategoryButtons[i].Text = item.Name;
                            memoCategoryButtons[i].ToolTip = item.ID.ToString();
                            memoCategoryButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            memoCategoryButtons[i].Text = "";
                            memoCategoryButtons[i].ToolTip = "-1";
                            memoCategoryButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
                        }
                    }
                    i++;
                }
                btn.Appearance.BackColor = System.Drawing.Color.LightPink;

                tlCategory.Enabled = true;
                tlSubCategory.Enabled = true;
                tlItems.Enabled = true;

                // An empty category opens the on-screen keyboard. Any result other than the
                // literal compared below becomes the category name, and through TextBox_Changed it
                // is stored and the record becomes active.
                if (btn.Text == "")
                {
                    txtCategoryName.Focus();
                    string memoText = Util.showKeyboard("", this, 100);
                    if (memoText != "-9999999999")
                        txtCategoryName.Text = memoText;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the slots by rank of DispOrder: the i-th sorted record goes to button i, and
        /// records beyond 10 prefixes or 35 items are skipped. The click handlers find a record by
        /// DispOrder == slot index, so the two agree only when DispOrder runs 0, 1, 2, and so on.
        /// Example: with DispOrders 0 and 2, the second record is painted on button 2, but clicking
        /// button 2 (index 1) finds no record.
        /// </summary>
        private void setPrefix_ItemButtons(int parGroupButtonIndex)
        {
            resetPrefixButtons();
            resetItemButtons();

            List<MemoSpecialItem> prefixList = new List<MemoSpecialItem>();

            // Indexing the category list with the button index throws when the list is shorter
            // than that index. For example, index 4 with three categories throws, and
            // GroupButton_Click catches it and shows it.
            prefixList = memoSP_PrefixList.FindAll(x => x.RootID == memoSP_CategoryList[parGroupButtonIndex].ID).OrderBy(x => x.DispOrder).ToList();

            int i = 0;
            foreach (MemoSpecialItem item in prefixList)
            {
                if (i < 10)
                {
                    if (item.Active)
                    {
                        memoPrefixButtons[i].Text = item.Name;
                        memoPrefixButtons[i].ToolTip = item.ID.ToString();
                        memoPrefixButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        memoPrefixButtons[i].Text = "";
                        memoPrefixButtons[i].ToolTip = "-1";
                        memoPrefixButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
                    }
                }
                i++;
            }

            List<MemoSpecialItem> itemList = new List<MemoSpecialItem>();

            itemList = memoSP_ItemList.FindAll(x => x.RootID == memoSP_CategoryList[parGroupButtonIndex].ID).OrderBy(x => x.DispOrder).ToList();

            i = 0;
            foreach (MemoSpecialItem item in itemList)
            {
                if (i < 35)
                {
                    if (item.Active)
                    {
                        memoItemButtons[i].Text = item.Name;
                        memoItemButtons[i].ToolTip = item.ID.ToString();
                        memoItemButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        memoItemButtons[i].Text = "";
                        memoItemButtons[i].ToolTip = "-1";
                        memoItemButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
                    }
                }
                i++;
            }
        }

        private void PrefixButton_Click(object sender, EventArgs e)
        {
            // Two guards: no category chosen, then a category with a blank name. Either one shows
            // a message and leaves the prefix index unchanged.
            if (currentGroupIndex < 0)
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*             Please select a category first.             *" + "\n" + "\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                string btnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                return;
            }

            if (memoCategoryButtons[currentGroupIndex].Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*             Please name a category first.             *" + "\n" + "\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                string btnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                return;
            }

            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;

            // "btnSubGroup10".Substring(11) is "10", so the slot index is 9. That index is also
            // the DispOrder looked up below.
            currentPrefixIndex = Convert.ToInt16(btn.Name.Substring(11));
            currentPrefixIndex--;

            try
            {
                boJustButtonClicked = true;
                resetPrefixFields();
                boJustButtonClicked = false;

                // Re-runs GroupButton_Click for the current category. That clears all the boxes
                // and repaints all the buttons. The category name is known to be non-empty here,
                // so that click does not open the keyboard. It must come before the fields are
                // loaded and before the green highlight, or the repaint would wipe both.
                invokeGroupButtonClicked();

                // FirstOrDefault takes the first record when two share a DispOrder. With no match,
                // the boxes stay blank, and later typing for this slot changes only the button
                // caption because no record matches.
                MemoSpecialItem pItem = memoSP_PrefixList.FirstOrDefault(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentPrefixIndex);
                if (pItem != null)
                {
                    // These assignments run with the flag lowered, so the change handlers write
                    // the same values back. A non-empty name also sets Active true.
                    txtSubName.Text = pItem.Name;
                    txtSubName2.Text = pItem.Name2;
                    // Any non-zero IntExt1 shows as checked.
                    chkSub_withItem.Checked = Convert.ToBoolean(pItem.IntExt1);
                }
                btn.Appearance.BackColor = System.Drawing.Color.LightGreen;

                if (btn.Text == "")
                {
                    txtSubName.Focus();
                    string memoText = Util.showKeyboard("", this, 100);
                    if (memoText != "-9999999999")
                        txtSubName.Text = memoText;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void ItemButton_Click(object sender, EventArgs e)
        {
            // Refuses when no category is chosen or the chosen category has a blank name, and
            // leaves currentItemIndex unchanged.
            if (currentGroupIndex < 0 || memoCategoryButtons[currentGroupIndex].Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*             Please select a category first.             *" + "\n" + "\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                string btnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                return;
            }

            if (memoCategoryButtons[currentGroupIndex].Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*             Please name a category first.             *" + "\n" + "\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                string btnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                return;
            }

            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;

            // "btnMemo35".Substring(7) is "35", so the slot index is 34, which matches the last
            // item button.
            currentItemIndex = Convert.ToInt16(btn.Name.Substring(7));
            currentItemIndex--;

            try
            {
                boJustButtonClicked = true;
                resetItemFields();
                boJustButtonClicked = false;

                invokeGroupButtonClicked();

                // SingleOrDefault throws when two items of this category share the DispOrder. The
                // catch below shows the exception, and the fields stay cleared.
                MemoSpecialItem iitem = memoSP_ItemList.SingleOrDefault(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex);
                if (iitem != null)
                {
                    txtItemName.Text = iitem.Name;
                    txtItemName2.Text = iitem.Name2;
                    // Uses the invariant "0.00" format, so 12.5 is shown as "12.50", which
                    // TextBox_Changed parses back with the same culture.
                    txtPrice.Text = iitem.Price.ToString("0.00", CultureInfo.InvariantCulture);
                    txtPrice1.Text = iitem.Price2.ToString("0.00", CultureInfo.InvariantCulture);
                    chkItem_WithSub.Checked = Convert.ToBoolean(iitem.IntExt1);
                }
                btn.Appearance.BackColor = System.Drawing.Color.LightGreen;

                if (btn.Text == "")
                {
                    txtItemName.Focus();
                    string memoText = Util.showKeyboard("", this, 100);
                    if (memoText != "-9999999999")
                        txtItemName.Text = memoText;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Maps index 0 to 4 onto btnGroup1 to btnGroup5. -1 or any other value does nothing.
        /// PerformClick raises Click at once, so GroupButton_Click has finished before the caller
        /// continues.
        /// </summary>
        private void invokeGroupButtonClicked()
        {
            switch (currentGroupIndex)
            {
                case 0:
                    btnGroup1.PerformClick();
                    break;
                case 1:
                    btnGroup2.PerformClick();
                    break;
                case 2:
                    btnGroup3.PerformClick();
                    break;
                case 3:
                    btnGroup4.PerformClick();
                    break;
                case 4:
                    btnGroup5.PerformClick();
                    break;
            }
        }

        private void resetAllFields()
        {
            txtCategoryName.Text = "";
            resetPrefixFields();
            resetItemFields();
        }

        /// <summary>
        /// Resets the prefix boxes. The toggle defaults to checked, which matches the IntExt1 = 1
        /// written by clearPrefixAndItemInfo.
        /// </summary>
        private void resetPrefixFields()
        {
            txtSubName.Text = "";
            txtSubName2.Text = "";
            chkSub_withItem.Checked = true;
        }

        /// <summary>
        /// Resets the item boxes, including the hidden second price and toggle. The toggle defaults
        /// to checked, as for prefixes.
        /// </summary>
        private void resetItemFields()
        {
            txtItemName.Text = "";
            txtItemName2.Text = "";
            txtPrice.Text = "";
            txtPrice1.Text = "";
            chkItem_WithSub.Checked = true;
        }

        private void recolorCategoryButtons()
        {
            for (int i = 0; i < 5; i++)
            {
                if (memoCategoryButtons[i].Text == "")
                {
                    memoCategoryButtons[i].Appearance.BackColor = System.Drawing.Color.DarkGray;
                }
                else
                {
                    memoCategoryButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                }
            }
        }
        #endregion

        #region Changes on TextBox

        /// <summary>
        /// Writes the changed box into the matching record, chosen by the box's Name. It returns
        /// early while no category is chosen or while a reset has the flag raised. The record is
        /// found by category ID plus the current slot index, and every record that matches is
        /// updated.
        /// </summary>
        private void TextBox_Changed(object sender, EventArgs e)
        {
            if (currentGroupIndex < 0)
            {
                return;
            }

            if (boJustButtonClicked)
            {
                return;
            }

            TextBox txtBox = (TextBox)sender;

            Decimal decValue = 0;

            try
            {
                switch (txtBox.Name)
                {
                    case "txtCategoryName":
                        // The category record is addressed by its list position, the same index
                        // used for its button. An empty name makes the category inactive.
                        memoSP_CategoryList[currentGroupIndex].Name = txtBox.Text;
                        memoCategoryButtons[currentGroupIndex].Text = txtBox.Text;
                        if (txtBox.Text == "")
                            memoSP_CategoryList[currentGroupIndex].Active = false;
                        else
                            memoSP_CategoryList[currentGroupIndex].Active = true;
                        break;
                    case "txtSubName":
                        // Shows a message instead of writing when no prefix slot has been chosen.
                        if (currentPrefixIndex == -1)
                        {
                            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*             Please select a prefix box first.             *" + "\n" + "\n";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += Util.Args_Showing_OK;
                            string btnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                            return;
                        }
                        // Applies to every prefix with this RootID and DispOrder. When none match,
                        // only the button caption changes.
                        memoSP_PrefixList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentPrefixIndex).ToList().ForEach(a => a.Name = txtBox.Text);
                        memoPrefixButtons[currentPrefixIndex].Text = txtBox.Text;
                        // Clearing the prefix name deactivates the record and clears its kitchen
                        // name, so the empty slot is saved as inactive.
                        if (txtBox.Text == "")
                        {
                            memoSP_PrefixList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentPrefixIndex).ToList().ForEach(a => a.Active = false);
                            memoSP_PrefixList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentPrefixIndex).ToList().ForEach(a => a.Name2 = "");
                        }
                        else
                        {
                            memoSP_PrefixList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentPrefixIndex).ToList().ForEach(a => a.Active = true);
                        }
                        break;
                    case "txtSubName2":
                        // Has no -1 check. With no prefix chosen, it matches only a record whose
                        // DispOrder is -1.
                        memoSP_PrefixList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentPrefixIndex).ToList().ForEach(a => a.Name2 = txtBox.Text);
                        break;
                    case "txtItemName":
                        if (currentItemIndex == -1)
                        {
                            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*             Please select a item box first.             *" + "\n" + "\n";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += Util.Args_Showing_OK;
                            string btnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                            return;
                        }
                        memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Name = txtBox.Text);
                        memoItemButtons[currentItemIndex].Text = txtBox.Text;
                        // Clearing the item name deactivates the record, clears its kitchen name
                        // and sets Price to 0. Price2 is left as it was.
                        if (txtBox.Text == "")
                        {
                            memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Active = false);
                            memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Name2 = "");
                            memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Price = 0);
                        }
                        else
                        {
                            memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Active = true);
                        }
                        break;
                    case "txtItemName2":
                        memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Name2 = txtBox.Text);
                        break;
                    case "txtPrice":
                        // An empty box counts as 0. Otherwise the text is parsed with the
                        // invariant culture, so "7.25" becomes 7.25. Text such as "abc" throws
                        // FormatException, which is shown below, and the record keeps its previous
                        // price.
                        if (txtBox.Text == "")
                            decValue = 0;
                        else
                            decValue = Convert.ToDecimal(txtBox.Text, CultureInfo.InvariantCulture);
                        memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Price = decValue);
                        break;
                    case "txtPrice1":
                        if (txtBox.Text == "")
                            decValue = 0;
                        else
                            decValue = Convert.ToDecimal(txtBox.Text, CultureInfo.InvariantCulture);
                        memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.Price2 = decValue);
                        break;
                }

                // Puts focus back on the box that changed.
                txtBox.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the toggle state as 1 or 0 in IntExt1 of the current prefix or item record. It
        /// uses the same early returns as TextBox_Changed.
        /// </summary>
        private void CheckBox_Changed(object sender, EventArgs e)
        {
            if (currentGroupIndex < 0)
            {
                return;
            }

            if (boJustButtonClicked)
            {
                return;
            }

            CheckEdit chk = (CheckEdit)sender;
            int iChecked = 0;
            if (chk.Checked)
            {
                iChecked = 1;
            }
            else
            {
                iChecked = 0;
            }
            try
            {

                switch (chk.Name)
                {
                    case "chkSub_withItem":
                        memoSP_PrefixList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentPrefixIndex).ToList().ForEach(a => a.IntExt1 = iChecked);
                        break;
                    case "chkItem_WithSub":
                        memoSP_ItemList.Where(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID && x.DispOrder == currentItemIndex).ToList().ForEach(a => a.IntExt1 = iChecked);
                        break;
                }




            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Leaves From TextBox

        /// <summary>
        /// Leaving the category box empty, while a category is chosen, also blanks every prefix and
        /// item under it.
        /// </summary>
        private void txtCategoryName_Leave(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            if (txtBox.Text == "" && currentGroupIndex != -1)
            {
                clearPrefixAndItemInfo();
            }
        }

        /// <summary>
        /// Blanks every prefix and item record whose RootID is the current category's ID. Names are
        /// cleared, IntExt1 is set to 1, prices are set to 0 and Active to false. The records stay
        /// in the lists, so Save writes them as inactive. The buttons are not repainted here; the
        /// next category click repaints them from these records.
        /// </summary>
        private void clearPrefixAndItemInfo()
        {
            List<MemoSpecialItem> prefixList = new List<MemoSpecialItem>();

            prefixList = memoSP_PrefixList.FindAll(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID).OrderBy(x => x.DispOrder).ToList();

            int i = 0;
            foreach (MemoSpecialItem item in prefixList)
            {
                item.Name = "";
                item.Name2 = "";
                item.IntExt1 = 1;
                item.Active = false;
                i++;
            }

            List<MemoSpecialItem> itemList = new List<MemoSpecialItem>();

            itemList = memoSP_ItemList.FindAll(x => x.RootID == memoSP_CategoryList[currentGroupIndex].ID).OrderBy(x => x.DispOrder).ToList();

            i = 0;
            foreach (MemoSpecialItem item in itemList)
            {
                item.Name = "";
                item.Name2 = "";
                item.Price = 0;
                item.Price2 = 0;
                item.IntExt1 = 1;
                item.Active = false;
                i++;
            }
        }

        private void txtSubName_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the touch keyboard for the clicked box. x centres the keyboard across the working
        /// area's right edge: with Right 1920 and width 800, x is 560. y puts it 100 pixels above
        /// the bottom: with Bottom 1040 and height 400, y is 540. Only txtPrice sets Kind 2. On OK,
        /// the returned text is assigned, which raises TextBox_Changed.
        /// </summary>
        private void TextBox_Click(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = (TextBox)sender;
                txtBox.BackColor = System.Drawing.Color.PaleGreen;

                Common.frmKeyboard frm = new Common.frmKeyboard();
                int x = (Screen.PrimaryScreen.WorkingArea.Right - frm.Size.Width) / 2;
                int y = Screen.PrimaryScreen.WorkingArea.Bottom - frm.Size.Height - 100;
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new System.Drawing.Point(x, y);
                frm.TopMost = true;
                frm.Owner = this;
                frm.InputString = txtBox.Text;
                if (txtBox.Name == "txtPrice")
                    frm.Kind = 2;

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtBox.Text = frm.InputString;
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
