/*
 * Lets a user assign named tax exemption entries to 18 grid buttons, then edit or deactivate them,
 * writing each change to the TaxExemption table and keeping an in-memory list in step. On load,
 * the buttons are collected in index order and labelled from the list held in Global.pos. Clicking
 * a button records its number in PageButtonIndex and picks insert or update mode from whether the
 * button has text. Save and Delete then act on that number through SQL, and they patch the button
 * captions and the list only after the command succeeds. Return hands the list back to Global.pos
 * and closes the form.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmTaxExemptionSetup : Form
    {
        /// <summary>
        /// Number (1 to 18) of the last clicked grid button, parsed from its control name. -1 means
        /// no button has been chosen yet, and Save does nothing in that state.
        /// </summary>
        private int PageButtonIndex = -1;
        /// <summary>
        /// 1 means the clicked button was empty, so Save inserts a row. 2 means it had text, so
        /// Save updates the row. -1 is the value before any click.
        /// </summary>
        private int status = -1;
        /// <summary>
        /// Position i holds btnDiscount(i+1), so a ButtonIndex n is always looked up at [n - 1].
        /// </summary>
        List<SimpleButton> taxExemptButtons = new List<SimpleButton>();
        /// <summary>
        /// Replaced in the Load handler by the list from Global.pos, and handed back there by
        /// btnOK_Click.
        /// </summary>
        List<TaxExemption> taxExemptionList = new List<TaxExemption>();

        public frmTaxExemptionSetup()
        {
            InitializeComponent();
        }

        private void chkDisable_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Guards against Save being reached before any grid button was clicked.
            if (PageButtonIndex == -1)
            {
                return;
            }

            if (status == 1)
            {
                this.insertTaxExempt();
                // clearFields disables Save only after a successful insert.
                if (this.btnSave.Enabled)
                {
                    return;
                }

                var xmargs = new XtraMessageBoxArgs();
                xmargs.Caption = "Information";
                xmargs.Text = "*                         Saved.                         *\n\n";
                xmargs.Buttons = new DialogResult[] { DialogResult.OK };
                xmargs.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                xmargs.Owner = this;
                DialogResult result = XtraMessageBox.Show(xmargs);
                result.ToString();
                return;
            }

            this.updateTaxExempt();
            // clearFields disables Save only after a successful update.
            if (this.btnSave.Enabled)
            {
                return;
            }

            var xmargs1 = new XtraMessageBoxArgs();
            xmargs1.Caption = "Information";
            xmargs1.Text = "*                         Updated.                         *\n\n";
            xmargs1.Buttons = new DialogResult[] { DialogResult.OK };
            xmargs1.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
            xmargs1.Owner = this;
            DialogResult result1 = XtraMessageBox.Show(xmargs1);
            result1.ToString();
        }

        /// <summary>
        /// Rewrites the row whose ButtonIndex equals PageButtonIndex. Name, Disable and the index
        /// itself are set again. If the command succeeds, the button caption and the matching list
        /// entry change to match, and the fields are cleared.
        /// </summary>
        private void updateTaxExempt()
        {
            // Only a truly empty box is rejected, so a description of spaces passes this check. It
            // would later show as an empty button, and Button_Clicked would then treat that button
            // as free.
            if (this.txtDescription.Text == "")
            {
                var xmargs = new XtraMessageBoxArgs();
                xmargs.Caption = "Information";
                xmargs.Text = "*          Please enter a description.          *\n\n";
                xmargs.Buttons = new DialogResult[] { DialogResult.OK };
                xmargs.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                xmargs.Owner = this;
                XtraMessageBox.Show(xmargs).ToString();
                this.txtDescription.Focus();
                return;
            }

            string name = this.txtDescription.Text;
            // Disable is sent as bool.ToString(), which gives the literal text 'True' or 'False'.
            Boolean disable = false;
            if (this.chkDisable.Checked)
            {
                disable = true;
            }
            else
            {
                disable = false;
            }

            SqlServerDB db = new SqlServerDB();
            // Doubling single quotes keeps a name such as O'Neil from ending the SQL string
            // literal early.
            string sql = "Update TaxExemption Set Name = '" + name.Replace("'", "''") + "',  ButtonIndex = " + this.PageButtonIndex + ",  Disable = '" + disable.ToString() + "'  Where BUttonIndex = " + this.PageButtonIndex;
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (db.DbCommand(sql) == true)
                    {
                        taxExemptButtons[this.PageButtonIndex - 1].Text = this.txtDescription.Text + "\n";
                        // Single throws if there is no matching entry or more than one. The throw
                        // is caught below and shown as a message box, so the caption has already
                        // changed while the list has not.
                        TaxExemption taxExemption = taxExemptionList.Single(x => x.ButtonIndex == this.PageButtonIndex);
                        if (taxExemption == null)
                        {
                            return;
                        }
                        taxExemption.Name = this.txtDescription.Text;
                        taxExemption.Disable = disable;
                        taxExemption.ButtonIndex = this.PageButtonIndex;
                        this.clearFields();
                    }
                    else
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }

            finally
            {
                // Runs even when DbConnect returned false or the command threw.
                db.DbClose();
            }
        }

        /// <summary>
        /// Adds a new row for PageButtonIndex with Active 'True'. On success it builds a matching
        /// TaxExemption, appends it to the shared list, and labels the button. If the command
        /// fails, the list and button stay as they were and Save remains enabled.
        /// </summary>
        private void insertTaxExempt()
        {
            if (this.txtDescription.Text == "")
            {
                var xmargs = new XtraMessageBoxArgs();
                xmargs.Caption = "Information";
                xmargs.Text = "*          Please enter a description.          *\n\n";
                xmargs.Buttons = new DialogResult[] { DialogResult.OK };
                xmargs.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK);
                xmargs.Owner = this;
                XtraMessageBox.Show(xmargs).ToString();
                this.txtDescription.Focus();
                return;
            }

            var taxExemption = new TaxExemption();
            string name = this.txtDescription.Text;
            Boolean disable = false;
            if (this.chkDisable.Checked)
            {
                disable = true;
            }
            else
            {
                disable = false;
            }

            SqlServerDB db = new SqlServerDB();
            string sql = "Insert Into TaxExemption ( Name, ButtonIndex, Disable, Active ) Values ('"  + name.Replace("'", "''") + "', " + this.PageButtonIndex + ", '" + disable.ToString() + "', 'True' )";
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (db.DbCommand(sql) == true)
                    {
                        taxExemptButtons[this.PageButtonIndex - 1].Text = this.txtDescription.Text;
                        taxExemption.Name = this.txtDescription.Text;
                        taxExemption.Disable = disable;
                        taxExemption.ButtonIndex = this.PageButtonIndex;
                        this.taxExemptionList.Add(taxExemption);
                        this.clearFields();
                    }
                    else
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }

            finally
            {
                db.DbClose();
            }
        }

        /// <summary>
        /// Deactivates the entry by setting Active to 'False' rather than removing the row. Every
        /// row with this ButtonIndex is affected. The button is cleared to empty text, so the next
        /// click on it will start an insert.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            SqlServerDB db = new SqlServerDB();
            // Delete is enabled only after a click on a labelled button, so PageButtonIndex is a
            // real number from 1 to 18 here.
            string sql = "Update TaxExemption Set Active = 'False'  Where ButtonIndex = " + this.PageButtonIndex;
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (db.DbCommand(sql) == true)
                    {
                        TaxExemption taxEx = taxExemptionList.Single(x => x.ButtonIndex == this.PageButtonIndex);
                        this.taxExemptionList.Remove(taxEx);
                        // An empty caption is what Button_Clicked reads as a free slot.
                        taxExemptButtons[this.PageButtonIndex - 1].Text = "";
                        taxExemptButtons[this.PageButtonIndex - 1].ToolTip = "";
                        this.clearFields();
                    }
                    else
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }

            finally
            {
                db.DbClose();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Publishes the edited list for the rest of the application before the form closes.
            Global.pos.taxExemptionList = this.taxExemptionList;
            this.Close();
        }

        private void frmTaxExemptionSetup_Load(object sender, EventArgs e)
        {
            // The button list must be built before fillButtons, which indexes into it.
            this.createButtonList();
            this.clearFields();
            // The form works on the same list object that Global.pos holds, so inserts and deletes
            // here change that list directly.
            this.taxExemptionList = Global.pos.taxExemptionList;
            this.fillButtons();
        }

        /// <summary>
        /// The order of these calls sets the index-to-button mapping. For example, the 12th call
        /// adds btnDiscount12, so ButtonIndex 12 maps to [11], whatever the layout order of the
        /// grid.
        /// </summary>
        private void createButtonList()
        {
            this.taxExemptButtons.Add(this.btnDiscount1);
            this.taxExemptButtons.Add(this.btnDiscount2);
            this.taxExemptButtons.Add(this.btnDiscount3);
            this.taxExemptButtons.Add(this.btnDiscount4);
            this.taxExemptButtons.Add(this.btnDiscount5);
            this.taxExemptButtons.Add(this.btnDiscount6);
            this.taxExemptButtons.Add(this.btnDiscount7);
            this.taxExemptButtons.Add(this.btnDiscount8);
            this.taxExemptButtons.Add(this.btnDiscount9);
            this.taxExemptButtons.Add(this.btnDiscount10);
            
            this.taxExemptButtons.Add(this.btnDiscount11);
            this.taxExemptButtons.Add(this.btnDiscount12);
            this.taxExemptButtons.Add(this.btnDiscount13);
            this.taxExemptButtons.Add(this.btnDiscount14);
            this.taxExemptButtons.Add(this.btnDiscount15);

            this.taxExemptButtons.Add(this.btnDiscount16);
            this.taxExemptButtons.Add(this.btnDiscount17);
            this.taxExemptButtons.Add(this.btnDiscount18);
        }

        /// <summary>
        /// Resets the edit panel and disables Save and Delete. The save handler relies on a
        /// disabled Save to detect that an insert or update succeeded.
        /// </summary>
        private void clearFields()
        {
            this.txtDescription.Text = "";
            this.chkDisable.Checked = false;
            this.btnSave.Enabled = false;
            this.btnDelete.Enabled = false;
        }

        /// <summary>
        /// Labels each button from its entry, with the ButtonIndex as its tooltip. An index outside
        /// 1 to 18 throws, which the catch turns into a message and which also ends the loop there.
        /// </summary>
        private void fillButtons()
        {
            try
            {
                for (int i = 0; i < this.taxExemptionList.Count; i++)
                {
                    this.taxExemptButtons[this.taxExemptionList[i].ButtonIndex- 1].Text = this.taxExemptionList[i].Name;
                    this.taxExemptButtons[this.taxExemptionList[i].ButtonIndex - 1].ToolTip = this.taxExemptionList[i].ButtonIndex.ToString();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Shared click handler for all 18 grid buttons. It chooses insert or update mode from the
        /// button caption, loads any existing values, and enables Save.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            // "btnDiscount" is 11 characters long, so the rest of the name is the button number.
            // For example, "btnDiscount14" gives "14", which becomes 14.
            PageButtonIndex = Convert.ToInt16(btn.Name.Substring(11));
            // Trim makes the designer's " " captions, and btnDiscount1's unset caption, count as
            // empty.
            if (btn.Text.Trim() == "")
            {
                status = 1;
                this.clearFields();
                this.txtDescription.Focus();
            }
            else
            {
                status = 2;
                // clearFields disables Delete, so Delete is re-enabled just below, and only in the
                // edit branch.
                this.clearFields();
                this.fillFields();
                this.btnDelete.Enabled = true; ;
            }
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// Copies the list entry for PageButtonIndex into the description box and the Disable
        /// checkbox. A missing or duplicate entry makes Single throw, and the message is shown.
        /// </summary>
        private void fillFields()
        {
            try
            {
                TaxExemption taxExemption = taxExemptionList.Single(x => x.ButtonIndex == this.PageButtonIndex);
                if (taxExemption == null)
                {
                    return;
                }
                this.txtDescription.Text = taxExemption.Name;
                this.chkDisable.Checked = taxExemption.Disable;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
