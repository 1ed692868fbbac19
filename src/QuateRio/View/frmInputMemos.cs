/*
 * Lets the user build a comma-separated memo string by tapping buttons. The constructor splits the
 * active memos from Global.pos into groups and members. Load shows up to nine groups on the top
 * row and selects the first, and a group click fills the 20-button grid with that group's members
 * in DispOrder. Tapping a memo appends its name to txtInput, or, while the Remove toggle is red,
 * deletes one matching entry; OK returns the text in StringOutput, while Cancel closes any open
 * KeyboardNetApplicationForm and returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmInputMemos : Form
    {
        /// <summary>
        /// Seeds txtInput in Load, so a caller must set it before the form is shown.
        /// </summary>
        public string InputString { get; set; }
        /// <summary>
        /// Set only by btnOK_Click; a cancelled dialog leaves it unchanged.
        /// </summary>
        public string StringOutput { get; set; }

        /// <summary>
        /// Active member memos (GroupOrMember == 1); each one's RootID names the ID of the group it
        /// is listed under.
        /// </summary>
        List<Model.Memo> memoList = new List<Model.Memo>();
        List<Model.Memo> memoListBackup;
        /// <summary>
        /// Active group memos (GroupOrMember == 0), shown on the group buttons in list order.
        /// </summary>
        List<Model.Memo> memoGroupList = new List<Model.Memo>();
        /// <summary>
        /// The nine group buttons in number order, so index j is btnGroup(j+1); MemoGroup_Clicked
        /// relies on this when it parses the button name.
        /// </summary>
        List<SimpleButton> memoGroupButtons = new List<SimpleButton>();
        /// <summary>
        /// The 20 memo buttons in number order, which matches the grid's left-to-right,
        /// top-to-bottom layout.
        /// </summary>
        List<SimpleButton> memoButtons = new List<SimpleButton>();
        /// <summary>
        /// ID of the selected group, read back from the clicked group button's ToolTip;
        /// fillMemoButtons filters on it.
        /// </summary>
        int PageMemoGroupID = -1;
        int PageMemoGroupIndex = -1;

        bool boRemoveOn = false;

        public frmInputMemos()
        {
            InitializeComponent();

            // Make a copy of memos in a static model
            memoList = new List<Memo>(Global.pos.memoList);

            // Memos backup, already duplicated from MemosList
            memoListBackup = Util.DeepClone(memoList);

            // Clear memoList
            memoList = new List<Memo>();

            // Preparing two lists
            memoList = memoListBackup.FindAll(x => x.GroupOrMember == 1 && x.Active == true).ToList();
            memoGroupList = new List<Memo>();
            memoGroupList = memoListBackup.FindAll(x => x.GroupOrMember == 0 && x.Active == true).ToList();
        }

        private void frmInputMemos_Load(object sender, EventArgs e)
        {
            txtInput.Text = InputString;

            // The button lists must be built first, because every later step indexes memoButtons
            // and memoGroupButtons.
            createListformemoGroupButtons();
            createListformemoButtons();
            memoButtonsDisable();
            fillMemoGroupButtons();

            // memoButtons are now filled up with Buttons
            btnGroup1.PerformClick();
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

        private void memoButtonsDisable()
        {
            // Fixed at 20, the number of buttons in memoButtons.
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
                hideMemoGroupButtons(); // set all buttons to visible = false

                if (memoGroupList.Count < 1)
                    return;

                int j = 0;
                foreach (Memo _memo in memoGroupList)
                {
                    // Only the first nine groups get a button; the rest are skipped.
                    if (j < 9)
                    {
                        memoGroupButtons[j].Text = _memo.Name;
                        // The group ID is kept as text in the ToolTip and parsed back in
                        // MemoGroup_Clicked.
                        memoGroupButtons[j].ToolTip = _memo.ID.ToString();
                        memoGroupButtons[j].Visible = true;
                        j++;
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
            for (int j = 0; j < 9; j++)
            {
                memoGroupButtons[j].Visible = false;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtInput.Text = "";
        }

        private void MemoButtons_Clicked(object sender, EventArgs e)
        {
            // Remove mode is read from btnRemove's back colour, which btnRemove_Click toggles
            // between White and Red.
            if (btnRemove.Appearance.BackColor == Color.White) // Remove Button is OFF
            {
                // Builds "A" then "A, B": entries are joined with ", ", the same separator the
                // remove branch splits on.
                if (txtInput.Text.Length > 0)
                    txtInput.Text += ", " + ((SimpleButton)sender).Text;
                else
                    txtInput.Text = ((SimpleButton)sender).Text;
            }
            else // Remove Button is ON
            {
                if (txtInput.Text.Contains(", "))
                {
                    string[] strSplit = Regex.Split(txtInput.Text, ", ");

                    // When the first entry matches there is no leading ", " to remove, so the rest
                    // is rejoined and its leading ", " cut: "A, B, C" minus A gives ", B, C", then
                    // "B, C". The Contains check guarantees at least two parts, so Substring(2)
                    // has text to cut.
                    if (strSplit[0] == ((SimpleButton)sender).Text)
                    {
                        txtInput.Text = "";
                        for (int k = 1; k < strSplit.Count(); k++)
                        {
                            txtInput.Text += ", " + strSplit[k];
                        }
                        txtInput.Text = txtInput.Text.Substring(2);
                    }
                    else
                    {
                        // The lookahead requires a following ", " or the end, so removing "B" from
                        // "A, BC" matches nothing; only the first match is replaced, giving "A, C"
                        // from "A, B, C" minus B.
                        Regex regex = new Regex(Regex.Escape(", " + ((SimpleButton)sender).Text) + "(?=, |$)");
                        txtInput.Text = regex.Replace(txtInput.Text, "", 1);
                    }
                }
                else if (txtInput.Text == ((SimpleButton)sender).Text)
                {
                    txtInput.Text = "";
                }
                // Remove mode lasts for one tap only, whether or not anything matched.
                btnRemove.Appearance.BackColor = Color.White;
            }
        }

        private void btnManual_Click(object sender, EventArgs e)
        {
            frmKeyboard frm = new frmKeyboard();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.TopMost = true;
            frm.Owner = this;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Appends the keyboard text with no ", " separator.
                txtInput.Text += frm.InputString;
            }
        }

        private void MemoGroup_Clicked(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;

            // Clears every group border to White before marking the clicked one, so only one group
            // shows the DarkBlue frame.
            returnGroupButtonBorder();

            try
            {
                btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                btn.Appearance.BorderColor = Color.DarkBlue;

                // "btnGroup" is eight characters, so "btnGroup3" yields 3, which becomes index 2.
                PageMemoGroupIndex = Convert.ToInt16(btn.Name.Substring(8)); // btnGroupX: X is 1 ~ 9 
                PageMemoGroupIndex--;
                // A button with no group ID text in its ToolTip makes this conversion throw; the
                // catch below shows it.
                PageMemoGroupID = Convert.ToInt32(btn.ToolTip);

                resetMemoButtons();
                fillMemoButtons();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void MemoGroup_Paint(object sender, PaintEventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            Graphics g = e.Graphics;
            // Insets the frame by one pixel and shrinks it by three: a 103x75 clip at (0,0) gives
            // a 100x72 rectangle at (1,1).
            Rectangle borderRectangle = new Rectangle(
                new Point(
                    e.ClipRectangle.Location.X + 1,
                    e.ClipRectangle.Location.Y + 1),
                    new Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));
            // Uses the BorderColor set by MemoGroup_Clicked and returnGroupButtonBorder, so the
            // selected group is framed DarkBlue and the others White.
            g.DrawRectangle(new Pen(btn.Appearance.BorderColor), borderRectangle);
        }

        private void fillMemoButtons()
        {
            // With no member memos at all, the grid is left as the caller reset it.
            if (memoList.Count < 1)
                return;

            resetMemoButtons();

            var memoListFiltered = memoList.Where(X => X.RootID == PageMemoGroupID).OrderBy(x => x.DispOrder).ToList();
            int i = 0;
            foreach (Memo _memo in memoListFiltered)
            {
                memoButtons[i].Text = _memo.Name;
                memoButtons[i].ToolTip = _memo.ID.ToString();
                memoButtons[i].Visible = true;
                // A memo with an empty name keeps the dark grey look of an unused slot.
                if (_memo.Name != "")
                    memoButtons[i].Appearance.BackColor = Color.White;
                else
                    memoButtons[i].Appearance.BackColor = Color.DarkGray;
                i++;
            }
        }

        private void resetMemoButtons()
        {
            // Every button is made visible again and blanked, clearing the previous group's memos.
            for (int i = 0; i < 20; i++)
            {
                memoButtons[i].Visible = true;
                memoButtons[i].Text = "";
                memoButtons[i].ToolTip = "";
                memoButtons[i].Appearance.BackColor = Color.DarkGray;
            }
        }

        private void returnGroupButtonBorder()
        {
            for (int i = 0; i < 9; i++)
            {
                memoGroupButtons[i].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                memoGroupButtons[i].Appearance.BorderColor = Color.White;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            StringOutput = txtInput.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Looks up an open form by its name and closes it before this dialog returns Cancel.
            KeyboardNetApplicationForm frmKeyboardNet =
                (KeyboardNetApplicationForm)Application.OpenForms["KeyboardNetApplicationForm"];
            if (frmKeyboardNet != null)
                frmKeyboardNet.Close();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtInput_Click(object sender, EventArgs e)
        {
            frmKeyboard frm = new frmKeyboard();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.TopMost = true;
            frm.Owner = this;
            // The keyboard starts with the current text, and on OK its result replaces the text
            // instead of being appended.
            frm.InputString = txtInput.Text;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtInput.Text = frm.InputString;
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (btnRemove.Appearance.BackColor == Color.White)
            {
                boRemoveOn = true;
                btnRemove.Appearance.BackColor = Color.Red;
            }
            else
            {
                boRemoveOn = false;
                btnRemove.Appearance.BackColor = Color.White;
            }
        }
    }//end clas
}//end namespace
