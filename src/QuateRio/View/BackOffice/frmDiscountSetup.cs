/*
 * Lets an operator set up as many as eighteen discount slots, each shown as a button in a grid and
 * stored as a row of DiscountTable keyed by its button index. On load the form takes the shared
 * discount list from Global.pos and writes each entry's description, amount and expiry date onto
 * the button at its slot. Clicking a slot records its number in PageButtonIndex and sets status to
 * insert for an empty button or update for a filled one. Save, Delete and the expiry picker then
 * act on that slot, changing the database, the button and the list together. Return writes the
 * list back to Global.pos.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    public partial class frmDiscountSetup : Form
    {
        /// <summary>
        /// Button number (1 to 18) of the slot being edited; -1 until a discount button has been
        /// clicked, and btnSave_Click does nothing while it is still -1.
        /// </summary>
        int PageButtonIndex = -1;
        /// <summary>
        /// Edit mode set by Button_Clicked: 1 means the slot was empty and Save inserts, 2 means it
        /// held a discount and Save updates.
        /// </summary>
        int status = -1;

        /// <summary>
        /// Buttons in slot order, so position i holds the button for ButtonIndex i + 1; every
        /// lookup uses ButtonIndex - 1.
        /// </summary>
        List<SimpleButton> discountButtons = new List<SimpleButton>();
        /// <summary>
        /// Discounts currently shown, one per occupied slot; replaced on load by the list held in
        /// Global.pos.
        /// </summary>
        List<Discount> discountList = new List<Discount>();

        public frmDiscountSetup()
        {
            InitializeComponent();
        }
        private void frmDiscount_Load(object sender, EventArgs e)
        {
            // Must run before fillButtons, which indexes into discountButtons. clearFields also
            // leaves Save and Delete disabled until a slot is clicked.
            createButtonList();
            clearFields();
            // List is a reference type, so this shares the list object in Global.pos, and the
            // inserts, edits and removals below change it directly.
            discountList = Global.pos.discountList;
            fillButtons();
        }
        private void createButtonList()
        {
            // Order matters: slot n must sit at index n - 1, whatever order the designer declares
            // or lays out the buttons in.
            discountButtons.Add(btnDiscount1);
            discountButtons.Add(btnDiscount2);
            discountButtons.Add(btnDiscount3);
            discountButtons.Add(btnDiscount4);
            discountButtons.Add(btnDiscount5);
            discountButtons.Add(btnDiscount6);
            discountButtons.Add(btnDiscount7);
            discountButtons.Add(btnDiscount8);
            discountButtons.Add(btnDiscount9);
            discountButtons.Add(btnDiscount10);
            discountButtons.Add(btnDiscount11);
            discountButtons.Add(btnDiscount12);
            discountButtons.Add(btnDiscount13);
            discountButtons.Add(btnDiscount14);
            discountButtons.Add(btnDiscount15);
            discountButtons.Add(btnDiscount16);
            discountButtons.Add(btnDiscount17);
            discountButtons.Add(btnDiscount18);
        }
        private void getDiscountFromDB()
        {
            var context = new SqlServerDB();
            // Only rows still marked Active are read; btnDelete_Click deactivates a row rather
            // than removing it, so deleted slots are left out here.
            string strSql = @"Select * From DiscountTable Where Active = 'True'  Order By ButtonIndex";
            try
            {
                if (context.DbConnect())
                {
                    context.DbOpen();

                    if (context.DbCommand(strSql))
                    {
                        var reader = context.DbExecuteReader();

                        // Each row becomes a Discount appended to discountList, in ButtonIndex
                        // order because of the query's Order By.
                        while (reader.Read())
                        {
                            Discount discount = new Discount();
                            discount.ID = Convert.ToInt32(reader["ID"]);
                            discount.Description = reader["DiscountName"].ToString();
                            discount.DiscountValue = Convert.ToDouble(reader["Discount"]);
                            discount.ButtonIndex = Convert.ToInt32(reader["ButtonIndex"]);
                            discount.Disable = Convert.ToBoolean(reader["Disable"]);
                            discount.Basis = Convert.ToInt16(reader["Basis"]);
                            discount.ExpireDate = Convert.ToDateTime(reader["ExpireDate"]);

                            discountList.Add(discount);
                        }
                    }
                    else
                    {
                        MessageBox.Show(context.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs whether the read succeeded, failed or threw.
                context.DbClose();
            }
        }
        private void fillButtons()
        {
            try
            {
                for (int i = 0; i < discountList.Count; i++)
                {
                    // Button text has three lines: description, amount and expiry date. For
                    // example, Basis 0, value 10 and description "Staff" give "Staff", "10%" and
                    // the short date.
                    discountButtons[discountList[i].ButtonIndex - 1].Text = discountList[i].Description + "\n";

                    // Basis 0 shows the value as a percentage; any other basis shows it as a
                    // dollar amount.
                    if (discountList[i].Basis == 0)
                        discountButtons[discountList[i].ButtonIndex - 1].Text += discountList[i].DiscountValue.ToString() + "%" + "\n";
                    else
                        discountButtons[discountList[i].ButtonIndex - 1].Text += "$" + discountList[i].DiscountValue.ToString() + "\n";

                    discountButtons[discountList[i].ButtonIndex - 1].Text += discountList[i].ExpireDate.ToShortDateString();
                    // The slot number is also kept in the button's tooltip.
                    discountButtons[discountList[i].ButtonIndex - 1].ToolTip = discountList[i].ButtonIndex.ToString();

                    // Disabled discounts stay on their button but are greyed out.
                    if (discountList[i].Disable) discountButtons[discountList[i].ButtonIndex - 1].Appearance.BackColor = System.Drawing.Color.LightGray;
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so slots after the failing entry stay unfilled.
                MessageBox.Show(ex.Message);
            }
        }
        private void Button_Clicked(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            // Takes the digits after the 11-character prefix "btnDiscount", so "btnDiscount12"
            // gives slot 12. The slot therefore depends on the control name and not on its place
            // in the grid.
            PageButtonIndex = Convert.ToInt16((button).Name.Substring(11));

            // Trim makes the designer's single-space text count as empty, as does the empty text
            // left by a delete.
            if (button.Text.Trim() == "")
            {
                status = 1;
                // Clears any values left from the last slot; this also disables Save and Delete,
                // and Save is enabled again below.
                clearFields();

                txtDescription.Focus();
            }
            else
            {
                status = 2;
                clearFields();
                // Must follow clearFields, which would otherwise wipe the loaded values.
                fillFields();

                btnDelete.Enabled = true;
            }
            btnSave.Enabled = true;
        }
        private void clearFields()
        {
            txtDescription.Text = "";
            txtDiscount.Text = "";

            // Index 0 is the "%" item of rgBasis and index 1 is "$", matching the Basis values
            // stored in the database.
            rgBasis.SelectedIndex = 0;
            chkDisable.Checked = false;
            // A new discount defaults to expiring ten years from today; btnExpire's text holds the
            // date that is saved.
            btnExpire.Text = DateTime.Today.AddYears(10).ToShortDateString();

            // Disabling Save here is how btnSave_Click tells that an insert or update completed,
            // since both call clearFields only on success.
            btnSave.Enabled = false;
            btnDelete.Enabled = false;
        }
        private void fillFields()
        {
            try
            {
                // Finds the discount whose ButtonIndex is the clicked slot, then copies its values
                // into the editing fields.
                var discount = discountList.Single(x => x.ButtonIndex == PageButtonIndex);
                if (discount == null)
                    return;

                txtDescription.Text = discount.Description;
                txtDiscount.Text = discount.DiscountValue.ToString();
                rgBasis.SelectedIndex = discount.Basis;
                chkDisable.Checked = discount.Disable;
                btnExpire.Text = discount.ExpireDate.ToShortDateString();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // No slot has been chosen yet.
            if (PageButtonIndex == -1) return;

            if (status == 1)
            {
                insertDiscount();
                // insertDiscount calls clearFields, and so disables Save, only after a successful
                // insert. Save still being enabled means validation stopped it or the database
                // failed, so no confirmation is shown.
                if (btnSave.Enabled) return;

                var args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                         Saved.                         *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Common.Util.Args_Showing_OK;
                args.Owner = this;

                DevExpress.XtraEditors.XtraMessageBox.Show(args);
            }
            else
            {
                updateDiscount();
                // Same test as for insert: Save stays enabled unless updateDiscount reached
                // clearFields.
                if (btnSave.Enabled) return;

                var args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                         Updated.                         *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Common.Util.Args_Showing_OK;
                args.Owner = this;

                DevExpress.XtraEditors.XtraMessageBox.Show(args);
            }
        }
        private void updateDiscount()
        {
            // Checks run in this order: description present, amount parses as a number, then the
            // amount is within the cap for its basis. The first failure shows a message and
            // returns, leaving the fields and Save as they were.
            if (txtDescription.Text == "")
            {
                var args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*          Please enter a description.          *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Common.Util.Args_Showing_OK;
                args.Owner = this;
                DevExpress.XtraEditors.XtraMessageBox.Show(args);

                txtDescription.Focus();
                return;
            }
            double discount;
            if (!double.TryParse(txtDiscount.Text, out discount))
            {
                var args2 = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args2.Caption = "Information";
                args2.Text = "*          Please enter a discount.          *\n\n";
                args2.Buttons = new DialogResult[] { DialogResult.OK };
                args2.Showing += Common.Util.Args_Showing_OK;
                args2.Owner = this;
                DevExpress.XtraEditors.XtraMessageBox.Show(args2);

                txtDiscount.Focus();
                return;
            }

            // Single quotes are doubled so the description can sit inside a quoted SQL literal.
            // The list and the button get the text without this change.
            string description = txtDescription.Text.Replace("'", "''");
            string discStr = txtDiscount.Text;
            int basis = rgBasis.SelectedIndex;
            bool disable = false; if (chkDisable.Checked) disable = true; else disable = false;

            // A percentage may not exceed 100 and a dollar amount may not exceed 1000. For
            // example, 150 is rejected with "%" but accepted with "$".
            if (basis == 0 && discount > 100)
            {
                var args2 = new XtraMessageBoxArgs();
                args2.Caption = "Information";
                args2.Text = "*          Basis cannot be over 100%.          *\n\n";
                args2.Buttons = new DialogResult[] { DialogResult.OK };
                args2.Owner = this;
                args2.Showing += Common.Util.Args_Showing_OK;
                DevExpress.XtraEditors.XtraMessageBox.Show(args2);
                return;
            }
            if (basis == 1 && discount > 1000)
            {
                var args2 = new XtraMessageBoxArgs();
                args2.Caption = "Information";
                args2.Text = "*          Basis cannot be over $1000.          *\n\n";
                args2.Buttons = new DialogResult[] { DialogResult.OK };
                args2.Owner = this;
                args2.Showing += Common.Util.Args_Showing_OK;
                DevExpress.XtraEditors.XtraMessageBox.Show(args2);
                return;
            }

            var context = new SqlServerDB();
            // Rewrites the row whose ButtonIndex is the current slot; the button index written is
            // the same slot, so the row stays on it.
            string strSql = @"Update DiscountTable Set DiscountName = '" + description + "',  Discount = '" + discStr + "',  ButtonIndex = " +
                PageButtonIndex + ",  Disable = '" + disable.ToString() + "',  Basis = " + basis + ",  ExpireDate = '" + btnExpire.Text + "' Where BUttonIndex = " + PageButtonIndex;
            try
            {
                if (context.DbConnect())
                {
                    context.DbOpen();

                    if (context.DbCommand(strSql))
                    {
                        // Builds the same three-line text that fillButtons produces, taking the
                        // amount from the text box as typed.
                        discountButtons[PageButtonIndex - 1].Text = txtDescription.Text + "\n";

                        if (basis == 0) discountButtons[PageButtonIndex - 1].Text += txtDiscount.Text + "%" + "\n";
                        else discountButtons[PageButtonIndex - 1].Text += "$" + txtDiscount.Text + "\n";

                        discountButtons[PageButtonIndex - 1].Text += btnExpire.Text;

                        // An enabled discount gets a white background here, while a disabled one
                        // is greyed as in fillButtons.
                        if (!disable)
                            discountButtons[PageButtonIndex - 1].Appearance.BackColor = System.Drawing.Color.White;
                        else
                            discountButtons[PageButtonIndex - 1].Appearance.BackColor = System.Drawing.Color.LightGray;

                        // Updates the in-memory entry for this slot so the list matches the
                        // database row.
                        var temp = discountList.Single(x => x.ButtonIndex == PageButtonIndex);
                        if (temp == null)
                            return;

                        temp.Description = txtDescription.Text;
                        temp.DiscountValue = discount;
                        temp.Basis = basis;
                        temp.Disable = disable;
                        temp.ButtonIndex = PageButtonIndex;
                        // The button's short date text is parsed back into a DateTime for the list
                        // entry.
                        temp.ExpireDate = Convert.ToDateTime(btnExpire.Text);

                        // Clears the form and disables Save, which tells btnSave_Click that the
                        // update succeeded.
                        clearFields();
                    }
                    else
                    {
                        MessageBox.Show(context.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                context.DbClose();
            }
        }
        private void insertDiscount()
        {
            // Validation is the same as in updateDiscount, in the same order and with the same
            // caps.
            if (txtDescription.Text == "")
            {
                var args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*          Please enter a description.          *\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Common.Util.Args_Showing_OK;
                args.Owner = this;
                DevExpress.XtraEditors.XtraMessageBox.Show(args);

                txtDescription.Focus();
                return;
            }
            double discount;
            if (!double.TryParse(txtDiscount.Text, out discount))
            {
                var args2 = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args2.Caption = "Information";
                args2.Text = "*          Please enter a discount.          *\n\n";
                args2.Buttons = new DialogResult[] { DialogResult.OK };
                args2.Showing += Common.Util.Args_Showing_OK;
                args2.Owner = this;
                DevExpress.XtraEditors.XtraMessageBox.Show(args2);

                txtDiscount.Focus();
                return;
            }

            Discount newDiscount = new Discount();
            string description = txtDescription.Text.Replace("'", "''");
            string discStr = txtDiscount.Text;
            int basis = rgBasis.SelectedIndex;
            bool disable = false; if (chkDisable.Checked) disable = true; else disable = false;
            string expireDate = btnExpire.Text;

            if (basis == 0 && discount > 100)
            {
                var args2 = new XtraMessageBoxArgs();
                args2.Caption = "Information";
                args2.Text = "*          Basis cannot be over 100%.          *\n\n";
                args2.Buttons = new DialogResult[] { DialogResult.OK };
                args2.Owner = this;
                args2.Showing += Common.Util.Args_Showing_OK;
                DevExpress.XtraEditors.XtraMessageBox.Show(args2);
                return;
            }
            if (basis == 1 && discount > 1000)
            {
                var args2 = new XtraMessageBoxArgs();
                args2.Caption = "Information";
                args2.Text = "*          Basis cannot be over $1000.          *\n\n";
                args2.Buttons = new DialogResult[] { DialogResult.OK };
                args2.Owner = this;
                args2.Showing += Common.Util.Args_Showing_OK;
                DevExpress.XtraEditors.XtraMessageBox.Show(args2);
                return;
            }

            var context = new SqlServerDB();
            // Adds a new row for the current slot and marks it Active, so the query in
            // getDiscountFromDB includes it.
            string strSql = @"Insert Into DiscountTable ( DiscountName, Discount, ButtonIndex, Disable, Basis,  ExpireDate, Active ) Values ('" + description +
                "', '" + discStr + "', " + PageButtonIndex + ", '" + disable.ToString() + "', " + basis + ", '" + expireDate + "', 'True' )";
            try
            {
                if (context.DbConnect())
                {
                    context.DbOpen();

                    if (context.DbCommand(strSql))
                    {
                        // The button text is written in the same format as fillButtons uses.
                        discountButtons[PageButtonIndex - 1].Text = txtDescription.Text + "\n";

                        if (basis == 0) discountButtons[PageButtonIndex - 1].Text += txtDiscount.Text + "%" + "\n";
                        else discountButtons[PageButtonIndex - 1].Text += "$" + txtDiscount.Text + "\n";

                        discountButtons[PageButtonIndex - 1].Text += btnExpire.Text;

                        if(!disable)
                            discountButtons[PageButtonIndex - 1].Appearance.BackColor = System.Drawing.Color.White;
                        else
                            discountButtons[PageButtonIndex - 1].Appearance.BackColor = System.Drawing.Color.LightGray;

                        newDiscount.Description = txtDescription.Text;
                        newDiscount.DiscountValue = discount;
                        newDiscount.Basis = basis;
                        newDiscount.Disable = disable;
                        newDiscount.ButtonIndex = PageButtonIndex;
                        newDiscount.ExpireDate = Convert.ToDateTime(expireDate);

                        // The new entry joins discountList so a later click on this slot takes the
                        // update path and finds it in the list.
                        discountList.Add(newDiscount);

                        // Clearing the form disables Save, which tells btnSave_Click that the
                        // insert succeeded.
                        clearFields();
                    }
                    else
                    {
                        MessageBox.Show(context.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                context.DbClose();
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Hands the edited list back to Global.pos before the form closes.
            Common.Global.pos.discountList = discountList;
            Close();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var context = new SqlServerDB();
            // Marks every row on the current slot inactive instead of removing it;
            // getDiscountFromDB reads only active rows.
            string strSql = @"Update DiscountTable Set Active = 'False'  Where BUttonIndex = " + PageButtonIndex;
            try
            {
                if (context.DbConnect())
                {
                    context.DbOpen();

                    if (context.DbCommand(strSql))
                    {
                        var itemToRemove= discountList.Single(x => x.ButtonIndex == PageButtonIndex); 
                        if (itemToRemove != null)
                            discountList.Remove(itemToRemove);

                        // Empty text makes Button_Clicked treat this slot as free, so the next
                        // save on it inserts a new row.
                        discountButtons[PageButtonIndex - 1].Text = "";
                        discountButtons[PageButtonIndex - 1].ToolTip = "";

                        clearFields();
                    }
                    else
                    {
                        MessageBox.Show(context.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                context.DbClose();
            }
        }
        private void btnExpire_Click(object sender, EventArgs e)
        {
            frmCalendar frmCalendar = new frmCalendar();
            frmCalendar.StartPosition = FormStartPosition.CenterScreen;
            // The calendar opens on the date already on the button, which clearFields or
            // fillFields always sets as a short date string.
            frmCalendar.SelectedDateTime = Convert.ToDateTime(btnExpire.Text);
            frmCalendar.ShowDialog();
            // The text is set after ShowDialog returns, using whatever date the calendar holds
            // when it closes; Save later reads this text as the expiry date.
            btnExpire.Text = frmCalendar.SelectedDateTime.ToShortDateString();
        }
    }
}
