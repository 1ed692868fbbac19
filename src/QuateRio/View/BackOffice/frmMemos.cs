/*
 * Edits POS memo groups and their memos, each a Memo record split by GroupOrMember into up to nine
 * group buttons and twenty memo buttons. The constructor deep-clones Global.pos.memoList so that
 * edits touch only copies, and the backup can be restored on Cancel. Each button's ToolTip holds
 * the ID of the record it shows, and handlers find records by matching that string. Records carry
 * a Status code: 0 unchanged, 1 new, 2 renamed, 3 group marked for deactivation. Nothing is
 * written until Save && Return, which saves groups first, then memos, then publishes both lists
 * back to Global.pos.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmMemos : Form
    {
        /*  Group Button Name : btnGroup(n)
         *  Memo Button Name : btnMemo(n)
         */
        private List<Memo> memoList = new List<Memo>();
        /// <summary>
        /// Active group records (GroupOrMember 0), in the order their buttons are filled.
        /// </summary>
        private List<Memo> memoGroupList = new List<Memo>();
        /// <summary>
        /// The nine group buttons in screen order; index n holds btnGroup(n+1), which
        /// GroupButton_Clicked relies on when it derives PageMemoGroupIndex from the button name.
        /// </summary>
        private List<SimpleButton> memoGroupButtons = new List<SimpleButton>();
        /// <summary>
        /// The twenty memo buttons in reading order; index i is the slot for the memo whose
        /// DispOrder is i+1.
        /// </summary>
        private List<SimpleButton> memoButtons = new List<SimpleButton>();
        private int GroupAddorEdit = -1; //0 : Unchecked , 1 : Add , 2 : Edit
        /// <summary>
        /// Zero-based index of the selected group button, or -1 when no group is selected.
        /// </summary>
        private int PageMemoGroupIndex = -1;
        /// <summary>
        /// ID of the selected group; fillMemoButtons shows the memos whose RootID equals it.
        /// </summary>
        private int PageMemoGroupID = -1;
        /// <summary>
        /// Next temporary ID for a new group; saveMemoGroups swaps it for the ID saveMemoToDB
        /// returns. New groups count up from 800000 and new memos from 900000, so the two kinds of
        /// temporary ID stay apart.
        /// </summary>
        private int PageTempGroupID = 800000;
        private int PageTempMemoID = 900000;
        /// <summary>
        /// Deep copy of the full list as loaded, including inactive records; Cancel puts it back
        /// into Global.pos.
        /// </summary>
        private List<Memo> memoListBackup;

        public frmMemos()
        {
            InitializeComponent();

            memoList = new List<Memo>(Global.pos.memoList);
            // The backup is taken before any filtering, so Cancel restores inactive records as
            // well.
            memoListBackup = Util.DeepClone(memoList);

            memoList = new List<Memo>();
            // Only active member records are kept for editing, so the list that OK writes back
            // holds no records that were inactive when the form opened.
            memoList = Util.DeepClone(memoListBackup).FindAll(x => x.GroupOrMember == 1 && x.Active == true).ToList();

            memoGroupList = new List<Memo>();
            memoGroupList = Util.DeepClone(memoListBackup).FindAll(x => x.GroupOrMember == 0 && x.Active == true).ToList();
        }

        private void frmMemos_Load(object sender, EventArgs e)
        {
            // The button lists must be built first, because every later step indexes into them.
            createListformemoGroupButtons();
            createListformemoButtons();
            memoButtonsDisable();
            fillMemoGroupButtons();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Groups are saved before memos because saving a new group rewrites the RootID of its
            // memos to the new ID. Reversing the order would save those memos under the group's
            // temporary ID.
            saveMemoGroups();
            saveMemos();
            Global.pos.memoList = memoList.Concat(memoGroupList).ToList();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "Cancel";
            args.Text = "*     Do you want to cancel without saving?     *\n\n";
            args.Buttons = new[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;

            DialogResult result = XtraMessageBox.Show(args);

            if (result == DialogResult.Yes)
            {
                // The clones were the only things edited, so putting the backup back discards
                // every change made in this session.
                Global.pos.memoList = memoListBackup;
                this.Close();
            }
        }

        private void btnGroupDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete acts only after Edit has shown the name box, so clicking a group and then
                // Delete does nothing.
                if (!txtGroupName.Visible) { return; }

                if (memoGroupList.Count > 0 && PageMemoGroupIndex >= 0)
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "  Information";
                    args.Text = "*          Do you want to delete selected group ?         *";
                    args.Buttons = new[] { DialogResult.Yes, DialogResult.No };
                    args.Showing += Util.Args_Showing_YesNo;

                    DialogResult result = XtraMessageBox.Show(args);

                    if (result == DialogResult.Yes)
                    {
                        // SingleOrDefault throws if two groups share the ID in the tooltip; the
                        // catch below shows the exception.
                        var query = memoGroupList.SingleOrDefault(x => x.ID.ToString() == memoGroupButtons[PageMemoGroupIndex].ToolTip);
                        // A group never saved (Status 1) is dropped with its memos, since there is
                        // nothing to deactivate. A saved group is only marked 3, and
                        // saveMemoGroups later sets Active to false.
                        if (query != null && query.Status == 1)
                        {
                            memoGroupList.Remove(query);
                            memoList.RemoveAll(x => x.RootID == query.ID);
                        }
                        else if (query != null) { query.Status = 3; }
                        // Clears the selection so no handler acts on the removed group.
                        GroupAddorEdit = -1;
                        PageMemoGroupIndex = -1;
                        fillMemoGroupButtons();
                        btnGroupEdit.Enabled = false;
                        btnGroupDelete.Enabled = false;
                        txtGroupName.Text = "";
                        returnGroupButtonBorder();
                        resetMemoButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnGroupEdit_Click(object sender, EventArgs e)
        {
            // Edit mode enables Save at once, because TextChanged enables it only in Add mode.
            GroupAddorEdit = 2;
            txtGroupName.Visible = true;
            btnCreate.Enabled = true;
            btnGroupDelete.Enabled = true;
        }

        private void btnGroupAdd_Click(object sender, EventArgs e)
        {
            try
            {
                txtGroupName.Text = "";
                txtGroupName.Visible = true;
                // Add mode stays set until Save, so TextChanged can enable Save once text is
                // typed.
                GroupAddorEdit = 1;
                txtGroupName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name saves nothing and leaves the current mode in place.
                if (txtGroupName.Text == "") { return; }
                Memo memo = new Memo();

                if (GroupAddorEdit == 1)
                {
                    memo.Status = 1;
                    // The new group becomes the selected one, so fillMemoButtons below shows its
                    // freshly created memos.
                    memo.ID = PageMemoGroupID = PageTempGroupID;
                    memo.GroupOrMember = 0;
                    memo.RootID = -1;
                    memo.Name = txtGroupName.Text;
                    memo.MenuID = -1;
                    // Appends after the groups already in the list; for example, with three
                    // groups, the new one gets DispOrder 4.
                    memo.DispOrder = memoGroupList.Count + 1;
                    memo.ExtValue1 = "";
                    memo.ExtValue2 = "";
                    memo.ExtValue3 = -1;
                    memo.ExtValue4 = -1;
                    memo.Active = true;

                    memoGroupList.Add(memo);
                    PageTempGroupID += 1;

                    createMemosUnderMemoGroup(memo);
                }
                else if (GroupAddorEdit != -1)
                {
                    memo.Status = 2;
                    memoGroupButtons[PageMemoGroupIndex].Text = txtGroupName.Text;
                    // ToList forces the deferred Select to run, and the lambda mutates the
                    // matching records in place; without ToList nothing would change. A new group
                    // keeps Status 1 so that it is still inserted, and only a saved group (0)
                    // becomes 2.
                    memoGroupList.Where(x => x.ID.ToString() == memoGroupButtons[PageMemoGroupIndex].ToolTip)
                        .Select(x => { x.Name = txtGroupName.Text; if (x.Status == 0) { x.Status = 2; } return x; })
                        .ToList();
                }

                fillMemoGroupButtons();
                fillMemoButtons();

                GroupAddorEdit = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void fillMemoButtons()
        {
            // With no memos at all, the buttons keep whatever they showed before.
            if (memoList.Count < 1) { return; }
            resetMemoButtons();

            int i = 0;

            // Memos fill slots in DispOrder order starting at slot 0, so the memo with DispOrder 1
            // lands on btnMemo1.
            foreach (var memo in memoList.Where(X => X.RootID == PageMemoGroupID).OrderBy(x => x.DispOrder).ToList())
            {
                memoButtons[i].Text = memo.Name;
                memoButtons[i].ToolTip = memo.ID.ToString();
                memoButtons[i].Visible = true;

                // White marks a slot with text and dark gray an empty one; MemoButton_Clicked uses
                // the same colours.
                if (memo.Name != "")
                {
                    memoButtons[i].Appearance.BackColor = Color.White;
                }
                else
                {
                    memoButtons[i].Appearance.BackColor = Color.DarkGray;
                }

                i++;
            }
        }

        /// <summary>
        /// Unlike memoButtonsDisable, this also makes every slot visible. Clearing the ToolTip
        /// makes MemoButton_Clicked ignore the slot until it is filled.
        /// </summary>
        private void resetMemoButtons()
        {
            for (int i = 0; i < 20; i++)
            {
                memoButtons[i].Visible = true;
                memoButtons[i].Text = "";
                memoButtons[i].ToolTip = "";
                memoButtons[i].Appearance.BackColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Every new group gets exactly twenty empty memos with DispOrder 1 to 20, one per button.
        /// Each memo's ID goes into its button's ToolTip so the slot can be edited before any save.
        /// </summary>
        private void createMemosUnderMemoGroup(Memo parMemoGroup)
        {
            for (int i = 0; i < 20; i++)
            {
                Memo memo = new Memo();
                memo.Status = 1;
                memo.ID = PageTempMemoID++;
                memo.GroupOrMember = 1;
                memo.RootID = parMemoGroup.ID;
                memo.Name = "";
                // Copies the group's MenuID, which btnCreate_Click sets to -1.
                memo.MenuID = parMemoGroup.MenuID;
                memo.DispOrder = i + 1;
                memo.ExtValue1 = "";
                memo.ExtValue2 = "";
                memo.ExtValue3 = -1;
                memo.ExtValue4 = -1;
                memo.Active = true;

                memoList.Add(memo);

                memoButtons[i].Text = "";
                memoButtons[i].ToolTip = memo.ID.ToString();
                memoButtons[i].Visible = true;
            }
        }

        private void createListformemoGroupButtons()
        {
            memoGroupButtons.Add(btnGroup1);
            memoGroupButtons.Add(btnGroup2);
            memoGroupButtons.Add(btnGroup3);
            memoGroupButtons.Add(btnGroup4);
            memoGroupButtons.Add(btnGroup5);
            memoGroupButtons.Add(btnGroup6);
            memoGroupButtons.Add(btnGroup7);
            memoGroupButtons.Add(btnGroup8);
            memoGroupButtons.Add(btnGroup9);
        }

        private void createListformemoButtons()
        {
            memoButtons.Add(btnMemo1);
            memoButtons.Add(btnMemo2);
            memoButtons.Add(btnMemo3);
            memoButtons.Add(btnMemo4);
            memoButtons.Add(btnMemo5);
            memoButtons.Add(btnMemo6);
            memoButtons.Add(btnMemo7);
            memoButtons.Add(btnMemo8);
            memoButtons.Add(btnMemo9);
            memoButtons.Add(btnMemo10);
            memoButtons.Add(btnMemo11);
            memoButtons.Add(btnMemo12);
            memoButtons.Add(btnMemo13);
            memoButtons.Add(btnMemo14);
            memoButtons.Add(btnMemo15);
            memoButtons.Add(btnMemo16);
            memoButtons.Add(btnMemo17);
            memoButtons.Add(btnMemo18);
            memoButtons.Add(btnMemo19);
            memoButtons.Add(btnMemo20);
        }

        /// <summary>
        /// Runs once on load, so before a group is chosen every memo slot is blank and its clicks
        /// are ignored.
        /// </summary>
        private void memoButtonsDisable()
        {
            for (int i = 0; i < 20; i++)
            {
                memoButtons[i].Text = "";
                memoButtons[i].ToolTip = "";
                memoButtons[i].Appearance.BackColor = Color.DarkGray;
            }
        }

        private void fillMemoGroupButtons()
        {
            try
            {
                // All nine buttons are hidden first, so groups that are removed or marked deleted
                // disappear from view.
                hideMemoGroupButtons();

                if (memoGroupList.Count < 1) { return; }

                int i = 0;

                foreach (var memoGroup in memoGroupList)
                {
                    // i advances only for shown groups, so a deleted group leaves no gap. Groups
                    // past the ninth shown one get no button.
                    if (i < 9 && memoGroup.Status != 3)
                    {
                        memoGroupButtons[i].Text = memoGroup.Name;
                        memoGroupButtons[i].ToolTip = memoGroup.ID.ToString();
                        memoGroupButtons[i].Visible = true;
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void hideMemoGroupButtons()
        {
            for (int i = 0; i < 9; i++) { memoGroupButtons[i].Visible = false; }
        }

        private void txtGroupName_TextChanged(object sender, EventArgs e)
        {
            // Only Add mode is handled; Edit mode enabled Save when Edit was clicked.
            if (GroupAddorEdit == 1 && txtGroupName.Text.Length > 0) { btnCreate.Enabled = true; }
        }

        private void txtGroupName_Leave(object sender, EventArgs e)
        {
            // In Edit mode the new name is applied as soon as focus leaves the box, but Status is
            // not changed here. The change is marked as an update only when Save is clicked.
            if (GroupAddorEdit == 2)
            {
                memoGroupButtons[PageMemoGroupIndex].Text = txtGroupName.Text;
                memoGroupList.Where(x => x.ID.ToString() == memoGroupButtons[PageMemoGroupIndex].ToolTip)
                    .Select(x => { x.Name = txtGroupName.Text; return x; })
                    .ToList();
            }
        }

        private void saveMemoGroups()
        {
            try
            {
                int result;

                foreach (var memoGroup in memoGroupList)
                {
                    if (memoGroup.Status == 1)
                    {
                        // Passing 0 asks for a new record. A result of -1 means failure; its
                        // ErrorMessage is shown and the record keeps its status. Any other result
                        // is taken as the new ID.
                        result = memoGroup.saveMemoToDB(0);
                        if (result == -1)
                        {
                            MessageBox.Show(memoGroup.ErrorMessage);
                        }
                        else
                        {
                            memoGroup.Status = 0;
                            // Changes the group's ID and the RootID of its memos from the
                            // temporary value to the saved one, before saveMemos runs.
                            updateMemoGroupID(memoGroup.ID, result);
                        }
                    }
                    else if (memoGroup.Status == 2)
                    {
                        result = memoGroup.saveMemoToDB(memoGroup.ID);
                        if (result == -1)
                        {
                            MessageBox.Show(memoGroup.ErrorMessage);
                        }
                        else
                        {
                            memoGroup.Status = 0;
                        }
                    }
                    else if (memoGroup.Status == 3)
                    {
                        // Deactivation is saved as an update with Active set to false; the record
                        // stays in memoGroupList and so is published with the rest.
                        memoGroup.Active = false;
                        result = memoGroup.saveMemoToDB(memoGroup.ID);
                        if (result == -1)
                        {
                            MessageBox.Show(memoGroup.ErrorMessage);
                        }
                        else
                        {
                            memoGroup.Status = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The ToList calls run the mutating lambdas. For example, a group saved with temporary ID
        /// 800000 and returned ID 57 changes to ID 57, and its twenty memos change to RootID 57.
        /// </summary>
        private void updateMemoGroupID(int oldGroupID, int newGroupID)
        {
            try
            {
                memoGroupList.Where(x => x.ID == oldGroupID)
                    .Select(x => { x.ID = newGroupID; return x; })
                    .ToList();

                memoList.Where(x => x.RootID == oldGroupID)
                    .Select(x => { x.RootID = newGroupID; return x; })
                    .ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void saveMemos()
        {
            try
            {
                int result;

                foreach (var memo in memoList)
                {
                    if (memo.Status == 1)
                    {
                        // Same result handling as saveMemoGroups: 0 inserts, -1 shows the error,
                        // any other value replaces the temporary ID.
                        result = memo.saveMemoToDB(0);
                        if (result == -1)
                        {
                            MessageBox.Show(memo.ErrorMessage);
                        }
                        else
                        {
                            memo.Status = 0;
                            updateMemoID(memo.ID, result);
                        }
                    }
                    else if (memo.Status == 2)
                    {
                        result = memo.saveMemoToDB(memo.ID);
                        if (result == -1)
                        {
                            MessageBox.Show(memo.ErrorMessage);
                        }
                        else
                        {
                            memo.Status = 0;
                        }
                    }
                    else if (memo.Status == 3)
                    {
                        result = memo.saveMemoToDB(memo.ID);
                        if (result == -1)
                        {
                            MessageBox.Show(memo.ErrorMessage);
                        }
                        else
                        {
                            memo.Status = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Despite the parameter names, this maps a memo's ID, not a group's.
        /// </summary>
        private void updateMemoID(int oldGroupID, int newGroupID)
        {
            try
            {
                memoList.Where(x => x.ID == oldGroupID)
                    .Select(x => { x.ID = newGroupID; return x; })
                    .ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void MemoButton_Clicked(object sender, EventArgs e)
        {
            SimpleButton memoButton = (SimpleButton)sender;
            // An empty ToolTip marks a slot with no memo behind it, so there is nothing to edit.
            if (memoButton.ToolTip == "") { return; }

            try
            {
                frmKeyboard form = new frmKeyboard();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.TopMost = true;
                form.Owner = this;
                form.InputString = memoButton.Text;

                // The keyboard form opens with the current text and returns the edited text in
                // InputString; any result other than OK discards the edit.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    memoButton.Text = form.InputString;

                    memoList.Where(x => x.ID.ToString() == memoButton.ToolTip)
                        .Select(x => { x.Name = form.InputString; return x; })
                        .ToList();

                    // Single throws unless exactly one memo has this ID; the catch shows the
                    // message. Only an unchanged memo becomes 2, so a new memo keeps Status 1 and
                    // is still inserted.
                    var q = memoList.Single(x => x.ID.ToString() == memoButton.ToolTip);
                    if (q.Status == 0)
                    {
                        memoList.Where(x => x.ID.ToString() == memoButton.ToolTip)
                        .Select(x => { x.Status = 2; return x; })
                        .ToList();
                    }

                    if (form.InputString == "")
                    {
                        memoButton.Appearance.BackColor = Color.DarkGray;
                    }
                    else
                    {
                        memoButton.Appearance.BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void GroupButton_Clicked(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            // All borders are reset to white first, so only the clicked button keeps the dark blue
            // border.
            returnGroupButtonBorder();

            try
            {
                button.ButtonStyle = BorderStyles.Simple;
                button.Appearance.BorderColor = Color.DarkBlue;

                // "btnGroup" is eight characters, so for "btnGroup3" the substring is "3", and
                // after the decrement the index is 2, matching memoGroupButtons[2].
                PageMemoGroupIndex = Convert.ToInt16(button.Name.Substring(8));
                PageMemoGroupIndex--;
                PageMemoGroupID = Convert.ToInt32(button.ToolTip);

                btnGroupEdit.Enabled = true;
                // Selecting a group leaves any Add or Edit mode and hides the name box, so Delete
                // stays inert until Edit is clicked again.
                GroupAddorEdit = -1;

                txtGroupName.Text = button.Text;
                txtGroupName.Visible = false;
                btnCreate.Enabled = false;

                resetMemoButtons();
                fillMemoButtons();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Draws each group button's border in its Appearance.BorderColor, set by the click and
        /// reset handlers. For example, a 104×73 clip at (0,0) gives a rectangle at (1,1) of
        /// 101×70.
        /// </summary>
        private void MemoGroup_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;

            Graphics g = e.Graphics;
            var rect = new Rectangle(
                new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1),
                new Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));
            g.DrawRectangle(new Pen(button.Appearance.BorderColor), rect);
        }

        /// <summary>
        /// Resets the border colour of all nine group buttons, hidden ones included, so the list
        /// must hold all nine.
        /// </summary>
        private void returnGroupButtonBorder()
        {
            for (int i = 0; i < 9; i++)
            {
                memoGroupButtons[i].ButtonStyle = BorderStyles.Simple;
                memoGroupButtons[i].Appearance.BorderColor = Color.White;
            }
        }
    }
}
