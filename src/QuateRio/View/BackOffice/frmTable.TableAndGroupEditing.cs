/*
 * Edits restaurant table groups and tables in memory, and deletes a group with its tables from the
 * database. Group and table buttons hold their record ID in the ToolTip, which links each button
 * to its entry in tableGroupList or tableList; an empty ToolTip marks an inactive table button.
 * Click handlers set the shared selection state (PageSelectedTableID, PageSelectedTableIndex,
 * PageTableGroupIndex) that the field handlers then read to find the table or group to change.
 * Edits are recorded on the model objects with a StatusMng flag: Add for new records and Modify
 * for others. GroupAddorEdit tracks the group panel mode: 1 for add, 2 for edit and -1 once a
 * change is committed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View.BackOffice
{
    public partial class frmTable : Form
    {
        //GroupName Block Button Click Event functions
        #region Functions For Group Name Block Button Click Events
        private void deleteTableGroup(int parTableGroupID)
        {
            // Any failure is caught and its full exception text is shown in a message box.
            try
            {
                Model.TableGroup tg = new Model.TableGroup();
                // The tables in the group are deleted only when deleting the group itself returns
                // true, so a failed group delete leaves its tables in place.
                bool br = tg.deleteTableGroupFromDB(parTableGroupID);
                if (br)
                {
                    Model.Table t = new Model.Table();
                    t.deleteTablesFromDB(parTableGroupID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region Event Handler Functions Register

        //Group Block Button Click Event functions
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name ends the click with no change.
                if (txtGroupName.Text == "") return;
                Model.TableGroup tbg = new Model.TableGroup();
                if (GroupAddorEdit == 1)
                {
                    tbg.TableGroupStatus = StatusMng.Add;
                    // A new group gets the next temporary ID from PageTempGroupID, which is
                    // incremented afterwards so each group added on this page gets its own ID. The
                    // new group also becomes the current group.
                    tbg.ID = PageTempGroupID;
                    PageTableGroupID = PageTempGroupID;
                    tbg.GroupName = txtGroupName.Text;
                    // The new group goes to the end of the order: with 3 groups listed, it gets
                    // DispOrder 4.
                    tbg.DispOrder = tableGroupList.Count + 1; 

                    tableGroupList.Add(tbg);
                    PageTempGroupID++;
                    createTablesUnderTableGroup(tbg);
                }
                else
                {
                    tbg.TableGroupStatus = StatusMng.Modify;
                    // Edit mode finds the group whose ID, as a string, equals the selected group
                    // button's ToolTip. ToList forces the Select lambda to run, and that lambda
                    // updates the matching entries in place.
                    tableGroupButtons[PageTableGroupIndex].Text = txtGroupName.Text;
                    tableGroupList.Where(x=>x.ID.ToString()== tableGroupButtons[PageTableGroupIndex].ToolTip).Select(x =>
                    {
                        x.TableGroupStatus = StatusMng.Modify;
                        x.GroupName = txtGroupName.Text;
                        // Convert.ToInt16 throws on non-numeric order text, and the catch below
                        // then shows the error.
                        x.DispOrder = Convert.ToInt16(cboGroupOrder.Text);
                        return x;
                    }).ToList();
                }
                // Both button panels are redrawn from the lists. The mode is reset afterwards so
                // that later group-name edits are not applied.
                fillTableGroupButtons();
                fillTableButtons();
                GroupAddorEdit = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnGroupEdit_Click(object sender, EventArgs e)
        {
            GroupEditClicked();
        }

        private void GroupEditClicked()
        {
            // Mode 2 makes btnCreate_Click and txtGroupName_Leave update the selected group rather
            // than add a new one.
            GroupAddorEdit = 2; //Mean Group Edit Mide
            if (txtGroupName.Visible != true)
            {
                txtGroupName.Visible = true;
                lblOrder.Visible = true;
                cboGroupOrder.Visible = true;
            }
            btnCreate.Enabled = true;
            btnGroupDelete.Enabled = true;
        }
        
        private void txtGroupName_TextChanged(object sender, EventArgs e)
        {
            // The Create button is enabled as soon as a name is typed, but only in add mode. In
            // edit mode, GroupEditClicked enables it.
            if (GroupAddorEdit == 1) //new tableGroup Mode
                if (txtGroupName.Text.Length > 0) btnCreate.Enabled = true;
        }
        #endregion
        //Table Name Block Button Click Event functions
        //-----------------------------------------------------------------------------------------------
        #region New Methods for Table Event Handler
        private void Table_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton tab = (DevExpress.XtraEditors.SimpleButton)sender;

            try
            {
                // Every table border is cleared first, so only the clicked button is highlighted
                // afterwards.
                returnTableButtonBorder();
                if (tab.ToolTip == "") return; //Table Button is not activated, therefore just border updated and return
                tab.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                tab.Appearance.BorderColor = Color.DarkBlue;

                // The table's position comes from the button name after its first two characters.
                // A button named "xx12" gives 12, which becomes index 11.
                PageSelectedTableIndex = Convert.ToInt16( tab.Name.Substring(2));
                PageSelectedTableIndex--; //index based on 0
                // The selected ID is set before the controls are filled, because the field
                // handlers find the table through PageSelectedTableID.
                PageSelectedTableID = Convert.ToInt32(tab.ToolTip);

                Model.Table t = tableList.Find(x => x.ID == PageSelectedTableID);
                if (t==null)
                {
                    return;
                }
                txtTableName.Text = t.TableName;
                cboSeats.Text = t.Seats.ToString();
                cboTimer.SelectedValue = t.TimerID;
                this.chkBarTap.Checked = t.BarTap;
                this.chkTableEnable.Checked = t.OnOff; 
                this.txtTableName.Focus();
                this.txtTableName.SelectionStart = this.txtTableName.Text.Length;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        bool isSameName(string parTableName)
        {
            // The match is case-insensitive and skips the button of the selected table, so a table
            // keeping its own name is not a duplicate. An empty name never counts as a duplicate.
            bool br = false;
            if (parTableName == "") return br;
            foreach (var bt in tableButtons)
            {
                if (parTableName.ToUpper() == bt.Text.ToUpper())
                {
                    if (bt.ToolTip != PageSelectedTableID.ToString())
                    {
                        br = true;
                        return br;
                    }
                }
            }
            return br;
        }

        private void txtTableName_Leave(object sender, EventArgs e)
        {
            try
            {
                TextBox mtb = (TextBox)sender;
                mtb.BackColor = System.Drawing.Color.White;
                string tName = mtb.Text;
                Model.Table t = new Model.Table();
                t = tableList.FindLast(x => x.ID == PageSelectedTableID);
                if (t == null)
                {
                    return; 
                }
                // The name is stored on the table before the duplicate check runs. When the check
                // fails, only the text box is cleared.
                t.TableName = tName;
                if (isSameName(tName))
                {
                    MyMessageBox.ShowMessage("Already exists. Check the name.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                    mtb.Text = "";
                    mtb.Focus();
                    return;
                }
                // A table still marked Add stays Add, and any other status becomes Modify.
                if (t.TableStatus == StatusMng.Add)
                    t.TableStatus = StatusMng.Add;
                else
                    t.TableStatus = StatusMng.Modify;
                // Disabled table buttons keep empty text, so the name is shown on the button only
                // when the table is enabled.
                if (t.OnOff == true)
                    tableButtons[PageSelectedTableIndex].Text = txtTableName.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void setTableValues(Model.Table ta)
        {
            ta.TableName = this.txtTableName.Text;
            // Throws if the seats text is not a number.
            ta.Seats = Convert.ToInt16(this.cboSeats.Text);
            ta.TimerName = this.cboTimer.Text;
            ta.TimerID = Convert.ToInt32(this.cboTimer.SelectedValue);
            ta.OnOff = this.chkTableEnable.Checked;
            ta.BarTap = this.chkBarTap.Checked;
            if (ta.TableStatus == StatusMng.Add)
                ta.TableStatus = StatusMng.Add;
            else
                ta.TableStatus = StatusMng.Modify;
        }
        private void resetTableValues(Model.Table ta)
        {
            ta.TableName = "";
            // Clearing a table keeps the current seat count from the combo box, and blanks the
            // name and both flags.
            ta.Seats = Convert.ToInt16(this.cboSeats.Text);
            ta.OnOff = false;
            ta.BarTap = false;
            if (ta.TableStatus == StatusMng.Add)
                ta.TableStatus = StatusMng.Add;
            else
                ta.TableStatus = StatusMng.Modify;
        }

        /// <summary>
        /// Handles the DevExpress check box. Enabling shows the name on a white button and copies
        /// every field from the controls; disabling blanks a grey button and resets the table.
        /// </summary>
        private void chkTableEnable_CheckedChanged_1(object sender, EventArgs e)
        {
            var c = (DevExpress.XtraEditors.CheckEdit)sender;
            bool br = c.Checked;
            Model.Table t = new Model.Table();
            t = tableList.FindLast(x => x.ID == PageSelectedTableID);
            if (t == null)
            {
                return; 
            }
            if (br == true)
            {
                tableButtons[PageSelectedTableIndex].Text = txtTableName.Text;
                tableButtons[PageSelectedTableIndex].Appearance.BackColor = System.Drawing.Color.White;
                setTableValues(t);
            }
            else
            {
                tableButtons[PageSelectedTableIndex].Text = "";
                tableButtons[PageSelectedTableIndex].Appearance.BackColor = System.Drawing.Color.DarkGray;
                resetTableValues(t);
            }
        }

        /// <summary>
        /// Same toggle as chkTableEnable_CheckedChanged_1, for a standard WinForms CheckBox sender.
        /// </summary>
        private void chkTableEnable_CheckedChanged(object sender, EventArgs e)
        {
            bool br = ((CheckBox)sender).Checked;
            Model.Table t = new Model.Table();
            t = tableList.FindLast(x => x.ID == PageSelectedTableID);
            if (br == true)
            {
                tableButtons[PageSelectedTableIndex].Text = txtTableName.Text;
                tableButtons[PageSelectedTableIndex].Appearance.BackColor = System.Drawing.Color.White;
                setTableValues(t);
            }
            else
            {
                tableButtons[PageSelectedTableIndex].Text = "";
                tableButtons[PageSelectedTableIndex].Appearance.BackColor = System.Drawing.Color.DarkGray;
                resetTableValues(t);
            }
        }

        private void Table_Paint(object sender, PaintEventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton ta = (DevExpress.XtraEditors.SimpleButton)sender;
            Graphics gg = e.Graphics;
            // The border sits 1 pixel inside the clip rectangle, and Width and Height shrink by 3
            // so the pen stays inside it: a 100x40 clip at (0,0) gives a 97x37 rectangle at (1,1).
            // The rectangle follows the area being repainted, not the button's full bounds.
            Rectangle rc = new Rectangle(new Point(e.ClipRectangle.Location.X + 1, e.ClipRectangle.Location.Y + 1), new Size(e.ClipRectangle.Width - 3, e.ClipRectangle.Height - 3));

            // The border color comes from the button's Appearance, so the DarkBlue set in
            // Table_Click is what marks the selection.
            gg.DrawRectangle(new Pen(ta.Appearance.BorderColor), rc);
        }

        private void returnTableButtonBorder()
        {
            // The loop runs over exactly 70 table buttons, so tableButtons must hold at least 70
            // entries.
            for (int bt = 0; bt < 70; bt++)
            {
                tableButtons[bt].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                tableButtons[bt].Appearance.BorderColor = System.Drawing.Color.White;
            }
        }
        private void returnGroupButtonBorder()
        {
            returnTableButtonBorder();
            // Table borders are cleared too, then all 8 group buttons are reset to a white border.
            for (int bt = 0; bt < 8; bt++)
            {
                tableGroupButtons[bt].ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                tableGroupButtons[bt].Appearance.BorderColor = System.Drawing.Color.White;
            }
        }
        #endregion
        private void cboSeats_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox mtb = (ComboBox)sender;
                mtb.BackColor = System.Drawing.Color.White;
                string tSeat = mtb.Text;
                Model.Table t = new Model.Table();
                t = tableList.FindLast(x => x.ID == PageSelectedTableID);
                if (t == null)
                {
                    return;
                }
                // The value is read from cboSeats, not from the sender. Non-numeric text throws,
                // and the catch shows the error.
                t.Seats = Convert.ToInt16(cboSeats.Text);
                // A new table stays Add, and any other table is marked Modify.
                if (t.TableStatus == StatusMng.Add)
                    t.TableStatus = StatusMng.Add;
                else
                    t.TableStatus = StatusMng.Modify;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void txtGroupName_Leave(object sender, EventArgs e)
        {
            // Only in edit mode does the typed name go straight to the selected group button and
            // its list entry. The entry is matched by the button's ToolTip ID, and ToList makes
            // the update run.
            if (GroupAddorEdit == 2)
            {
                tableGroupButtons[PageTableGroupIndex].Text = txtGroupName.Text;
                tableGroupList.Where(x => x.ID.ToString() == tableGroupButtons[PageTableGroupIndex].ToolTip).Select(x =>
                {
                    x.GroupName = txtGroupName.Text;
                    return x;
                }).ToList();
            }
        }

        private void cboTimer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox mtb = (ComboBox)sender;
                mtb.BackColor = System.Drawing.Color.White;
                string tName = mtb.Text;
                Model.Table t = new Model.Table();
                t = tableList.FindLast(x => x.ID == PageSelectedTableID);
                if (t == null)
                {
                    return;
                }
                // The ID is taken from SelectedValue rather than the displayed text. An
                // unconvertible value throws and is reported by the catch.
                t.TimerID = Convert.ToInt32(cboTimer.SelectedValue);
                if (t.TableStatus == StatusMng.Add)
                    t.TableStatus = StatusMng.Add;
                else
                    t.TableStatus = StatusMng.Modify;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void chkBarTap_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit c = (DevExpress.XtraEditors.CheckEdit)sender;
            Model.Table t = new Model.Table();
            t = tableList.FindLast(x => x.ID == PageSelectedTableID);
            if (t == null)
            {
                return;
            }
            // Only the bar tap flag changes here. Unlike the other field handlers, this one leaves
            // TableStatus as it is.
            t.BarTap = c.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the form's designer-created components and is disposed only on an
            // explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
