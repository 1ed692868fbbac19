/*
 * Lets a back-office user edit up to eighteen item discounts, each tied to one numbered button in
 * a grid. On load the form takes the discount list from Global.pos and labels each button from it.
 * Clicking a button records its number in PageButtonIndex and switches the editor into insert mode
 * (blank button) or update mode (labelled button). Save and Delete run SQL against the
 * ItemDiscount table and, only when the command succeeds, update the button caption and the
 * in-memory list. Return hands the list back to Global.pos before closing.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice {

    public partial class frmItemDiscountSetup : Form {

        /// <summary>
        /// Number of the grid button last clicked, from 1 to 18, and the ButtonIndex value used in
        /// every SQL statement and list lookup; -1 means no button has been chosen, and
        /// btnSave_Click exits early in that case.
        /// </summary>
        private int PageButtonIndex = -1;
        /// <summary>
        /// Editor mode set by Button_Clicked: 1 means insert a new row, 2 means update the existing
        /// one. The initial -1 is never acted on, because Save stays disabled until a button click
        /// sets the mode.
        /// </summary>
        private int status = -1;

        /// <summary>
        /// Set by insertDiscount and updateDiscount once the database command has succeeded.
        /// </summary>
        private bool saveSucceeded = false;

        /// <summary>
        /// Position i holds btnDiscount(i+1), so ButtonIndex - 1 indexes this list. The order comes
        /// from createButtonList, not from where the designer places the buttons in the grid.
        /// </summary>
        private List<DevExpress.XtraEditors.SimpleButton> discountButtons = new List<DevExpress.XtraEditors.SimpleButton>();

        /// <summary>
        /// Working copy of the discounts, keyed by ButtonIndex. Lookups use Single, so each
        /// ButtonIndex is expected to appear at most once.
        /// </summary>
        private List<Discount> itemDiscountList = new List<Discount>();

        public frmItemDiscountSetup() {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the button list must exist before fillButtons indexes into it, and
        /// clearFields leaves Save and Delete disabled until a button is clicked.
        /// </summary>
        private void frmItemDiscountSetup_Load(object sender, EventArgs e) {

            createButtonList();
            clearFields();

            itemDiscountList = Global.pos.itemDiscountList;

            fillButtons();
        }

        /// <summary>
        /// Writes the edited list back to Global.pos so later code sees inserts, updates and
        /// deletions made here, then closes the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            Global.pos.itemDiscountList = itemDiscountList;
            this.Close();
        }

        /// <summary>
        /// Adds the buttons in numeric order so that discountButtons[n - 1] is btnDiscount{n}. This
        /// order must match the numbers Button_Clicked parses from button names, or edits would
        /// land on the wrong caption.
        /// </summary>
        private void createButtonList() {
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

        /// <summary>
        /// Reads active rows ordered by ButtonIndex and appends one Discount per row to
        /// itemDiscountList. Rows that btnDelete_Click marked Active = 'False' are skipped.
        /// Connection or command failures are shown in a message box, and the connection is closed
        /// in every case.
        /// </summary>
        private void getDiscountFromDB() {
            SqlServerDB db = new SqlServerDB();
            string sql = "Select * From itemDiscount Where Active = 'True' Order By ButtonIndex";

            try {
                if (db.DbConnect()) {
                    db.DbOpen();
                    if (db.DbCommand(sql)) {
                        System.Data.SqlClient.SqlDataReader rd = db.DbExecuteReader();

                        while (rd.Read()) {
                            Discount discount = new Discount();

                            discount.ID = Convert.ToInt32(rd["ID"]);
                            discount.Description = rd["DiscountName"].ToString();
                            discount.DiscountValue = Convert.ToDouble(rd["Discount"]);
                            discount.ButtonIndex = Convert.ToInt32(rd["ButtonIndex"]);
                            discount.Disable = Convert.ToBoolean(rd["Disable"]);
                            // Basis 0 is a percentage and 1 is a dollar amount, matching the order
                            // of the "%" and "$" items in rgBasis.
                            discount.Basis = Convert.ToInt16(rd["Basis"]);

                            itemDiscountList.Add(discount);
                        }

                    } else {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            } finally {
                db.DbClose();
            }
        }

        /// <summary>
        /// Captions each button from its discount as "description", a line break, then the value.
        /// For ButtonIndex 3, Basis 0, value 10 and description "Staff", btnDiscount3 shows
        /// "Staff\n10%"; with Basis 1 it would show "Staff\n$10". A ButtonIndex outside 1..18
        /// throws, and the catch below stops labelling the remaining entries.
        /// </summary>
        private void fillButtons() {
            try {
                for (int i = 0; i < itemDiscountList.Count; i++) {
                    discountButtons[itemDiscountList[i].ButtonIndex - 1].Text = itemDiscountList[i].Description + "\n";
                    if (itemDiscountList[i].Basis == 0) {
                        discountButtons[itemDiscountList[i].ButtonIndex - 1].Text += itemDiscountList[i].DiscountValue.ToString() + "%";
                    } else {
                        discountButtons[itemDiscountList[i].ButtonIndex - 1].Text += "$" + itemDiscountList[i].DiscountValue.ToString();
                    }
                    // The tooltip shows the button's own number.
                    discountButtons[itemDiscountList[i].ButtonIndex - 1].ToolTip = itemDiscountList[i].ButtonIndex.ToString();
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets the editor and disables Save and Delete. Callers then re-enable them, so after a
        /// successful save or delete no action is possible until another button is clicked.
        /// </summary>
        private void clearFields() {
            txtDescription.Text = "";
            txtDiscount.Text = "";
            rgBasis.SelectedIndex = 0;
            txtHowManyTimes.Text = "";
            chkDisable.Checked = false;

            btnSave.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Loads the selected discount into the editor. Single throws when no entry or more than
        /// one entry has this ButtonIndex. The catch turns that into a message box and leaves the
        /// fields cleared.
        /// </summary>
        private void fillFields() {
            try {
                Discount discount = itemDiscountList.Single(x => x.ButtonIndex == PageButtonIndex);
                if (discount == null) {
                    return;
                }

                txtDescription.Text = discount.Description;
                txtDiscount.Text = discount.DiscountValue.ToString();
                rgBasis.SelectedIndex = discount.Basis;
                chkDisable.Checked = discount.Disable;
                txtHowManyTimes.Text = discount.HowManyTimes.ToString();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates the editor and rewrites the row whose ButtonIndex is PageButtonIndex. Only
        /// when the command succeeds does it refresh the caption and the list entry and set
        /// saveSucceeded. Any early return leaves saveSucceeded false, so btnSave_Click shows no
        /// "Updated" message.
        /// </summary>
        private void updateDiscount() {
            string description = txtDescription.Text;
            double discount = 0;
            // An empty discount passes this parse check on purpose; the emptiness check further
            // down reports it with its own message. Non-numeric text such as "1O" stops here.
            if (txtDiscount.Text != "" && !double.TryParse(txtDiscount.Text, out discount)) {
                showInvalidNumber(txtDiscount);
                return;
            }
            string discountRate = txtDiscount.Text;
            int basis = rgBasis.SelectedIndex;
            bool disable = false;
            int howManyTimes = 1;

            // A blank uses count defaults to 1. Non-integer text is rejected before the
            // description and discount checks run.
            if (txtHowManyTimes.Text == "") {
                howManyTimes = 1;
            } else if (!int.TryParse(txtHowManyTimes.Text, out howManyTimes)) {
                showInvalidNumber(txtHowManyTimes);
                return;
            }

            try {

                if (txtDescription.Text == "") {

                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Please enter a description.          *\n\n";
                    args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                    args.Showing += Common.Util.Args_Showing_OK;
                    args.Owner = this;

                    string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    txtDescription.Focus();

                    return;
                }

                if (txtDiscount.Text == "") {

                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Please enter a discount.          *\n\n";
                    args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                    args.Showing += Common.Util.Args_Showing_OK;
                    args.Owner = this;

                    string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    txtDiscount.Focus();

                    return;
                }
            

            if (chkDisable.Checked) {
                disable = true;
            } else {
                disable = false;
            }

            // The limit depends on the basis. With basis 0, a value of 150 is rejected as more
            // than 100%. With basis 1, the same 150 passes, and only values over 1000 are refused.
            if (basis == 0 && discount > 100) {

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*          Basis cannot be over 100%.          *\n\n";
                args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                args.Owner = this;
                args.Showing += Common.Util.Args_Showing_OK;

                string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                return;
            }

            if (basis == 1 && discount > 1000) {

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*          Basis cannot be over $1000.          *\n\n";
                args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                args.Owner = this;
                args.Showing += Common.Util.Args_Showing_OK;

                string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                return;
            }


            } catch (Exception) {
                throw;
            }


            SqlServerDB db = new SqlServerDB();
            // Single quotes in the description are doubled so the text stays inside its SQL
            // literal. The discount goes in as the raw textbox text, which has already parsed as a
            // double above.
            string sql = "Update ItemDiscount Set DiscountName = '" + description.Replace("'", "''") +
                         "',  Discount = '" + discountRate +
                         "',  ButtonIndex = " + PageButtonIndex +
                         ",  Disable = '" + disable.ToString() +
                         "',  Basis = " + basis + 
                         ",  HowManyTimes = " + howManyTimes + 
                         " Where BUttonIndex = " + PageButtonIndex;

            try {
                if (db.DbConnect()) {
                    db.DbOpen();
                    if (db.DbCommand(sql)) {
                        saveSucceeded = true;

                        // The caption is rebuilt from the textbox text rather than the parsed
                        // number, so "10.50" shows as "10.50%" and not as "10.5%".
                        discountButtons[PageButtonIndex - 1].Text = txtDescription.Text + "\n";

                        if (basis == 0) {
                            discountButtons[PageButtonIndex - 1].Text += txtDiscount.Text + "%";
                        } else {
                            discountButtons[PageButtonIndex - 1].Text += "$" + txtDiscount.Text;
                        }

                        // Edits the existing list entry in place, so the list holds the new values
                        // without being reloaded. Single throws if no entry matches, and that
                        // exception is reported by the outer catch after the database row has
                        // already changed.
                        Discount itemDiscount = itemDiscountList.Single(x => x.ButtonIndex == PageButtonIndex);
                        if (itemDiscount == null) {
                            return;
                        }

                        itemDiscount.Description = txtDescription.Text;
                        itemDiscount.DiscountValue = discount;
                        itemDiscount.Basis = basis;
                        itemDiscount.Disable = disable;
                        itemDiscount.HowManyTimes = howManyTimes;
                        itemDiscount.ButtonIndex = PageButtonIndex;

                        clearFields();

                    } else {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            } finally {
                db.DbClose();
            }

        }

        /// <summary>
        /// Validates the editor, inserts a new active row for PageButtonIndex and, on success,
        /// captions the button, appends a matching Discount to the list and sets saveSucceeded.
        /// Unlike updateDiscount, it checks the uses-per-order field only after the description and
        /// discount.
        /// </summary>
        private void insertDiscount() {
            string description = txtDescription.Text;
            double discount = 0;
            if (txtDiscount.Text != "" && !double.TryParse(txtDiscount.Text, out discount)) {
                showInvalidNumber(txtDiscount);
                return;
            }
            string discountRate = txtDiscount.Text;
            int basis = rgBasis.SelectedIndex;
            bool disable = false;
            int howManyTimes = 1;

            Discount discountN = new Discount();

            try {

                if (txtDescription.Text == "") {

                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Please enter a description.          *\n\n";
                    args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                    args.Showing += Common.Util.Args_Showing_OK;
                    args.Owner = this;

                    string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    txtDescription.Focus();
                    return;
                }

                if (txtDiscount.Text == "") {

                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Please enter a discount.          *\n\n";
                    args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                    args.Showing += Common.Util.Args_Showing_OK;
                    args.Owner = this;

                    string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    txtDiscount.Focus();
                    return;
                }

                // A blank field defaults to 1; text that is not an integer shows the
                // invalid-number prompt and aborts the insert.
                if (txtHowManyTimes.Text == "") {
                    howManyTimes = 1;
                } else if (!int.TryParse(txtHowManyTimes.Text, out howManyTimes)) {
                    showInvalidNumber(txtHowManyTimes);
                    return;
                }

                if (chkDisable.Checked) {
                    disable = true;
                } else {
                    disable = false;
                }

                if (basis == 0 && discount > 100) {

                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Basis cannot be over 100%.          *\n\n";
                    args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                    args.Owner = this;
                    args.Showing += Common.Util.Args_Showing_OK;

                    string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                    return;
                }

                if (basis == 1 && discount > 1000) {

                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Basis cannot be over $1000.          *\n\n";
                    args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                    args.Owner = this;
                    args.Showing += Common.Util.Args_Showing_OK;

                    string returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

                    return;
                }


            } catch (Exception) {
                throw;
            }


            SqlServerDB db = new SqlServerDB();
            // The row is created as active, with Ext1 and Ext2 set to -1. Description quotes are
            // doubled as in updateDiscount.
            string sql = "Insert Into ItemDiscount ( DiscountName, Discount, ButtonIndex, Disable, Basis, Active, Ext1, Ext2, HowManyTimes ) " +
                         "Values ('" + description.Replace("'", "''") + "', '" + discountRate + "', " + PageButtonIndex + ", '" + disable.ToString() + "', " + basis + ", 'True' , -1,-1, " + howManyTimes + " )";

            try {
                if (db.DbConnect()) {
                    db.DbOpen();
                    if (db.DbCommand(sql)) {
                        saveSucceeded = true;

                        discountButtons[PageButtonIndex - 1].Text = txtDescription.Text + "\n";

                        if (basis == 0) {
                            discountButtons[PageButtonIndex - 1].Text += txtDiscount.Text + "%";
                        } else {
                            discountButtons[PageButtonIndex - 1].Text += "$" + txtDiscount.Text;
                        }

                        // The new list entry is filled only after the insert has succeeded, so a
                        // failed command leaves both the list and the caption unchanged.
                        discountN.Description = txtDescription.Text;
                        discountN.DiscountValue = discount;
                        discountN.Basis = basis;
                        discountN.Disable = disable;
                        discountN.HowManyTimes = howManyTimes;
                        discountN.ButtonIndex = PageButtonIndex;

                        itemDiscountList.Add(discountN);

                        clearFields();

                    } else {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            } finally {
                db.DbClose();
            }

        }

        

        /// <summary>
        /// Shows a single-button prompt owned by this form, then puts focus back on the offending
        /// box so the user can correct it.
        /// </summary>
        private void showInvalidNumber(Control box) {
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Information";
            args.Text = "*          Please enter a valid number.          *\n\n";
            args.Buttons = new DialogResult[] {
                               DialogResult.OK
                           };
            args.Showing += Common.Util.Args_Showing_OK;
            args.Owner = this;

            DevExpress.XtraEditors.XtraMessageBox.Show(args);
            box.Focus();
        }

        /// <summary>
        /// Dispatches on the mode set by Button_Clicked and shows a confirmation only when the
        /// insert or update actually reached the database.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if (PageButtonIndex == -1) {
                return;
            }

            // Reset before each attempt; otherwise a true left over from an earlier save would
            // show a success message after a failed one.
            saveSucceeded = false;

            if (status == 1) { // 저장
                insertDiscount();
                if (!saveSucceeded) {
                    return;
                }

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                         Saved.                         *\n\n";
                args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                args.Showing += Common.Util.Args_Showing_OK;
                args.Owner = this;

                DialogResult returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args);
                returnResult.ToString();

            } else { // 업데이트
                updateDiscount();
                if (!saveSucceeded) {
                    return;
                }

                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                         Updated.                         *\n\n";
                args.Buttons = new DialogResult[] {
                                       DialogResult.OK
                               };
                args.Showing += Common.Util.Args_Showing_OK;
                args.Owner = this;

                DialogResult returnResult = DevExpress.XtraEditors.XtraMessageBox.Show(args);
                returnResult.ToString();

            }

        }

        /// <summary>
        /// Performs a soft delete: the row stays in the table with Active = 'False', which
        /// getDiscountFromDB's query filters out. After that succeeds, it removes the list entry
        /// and blanks the caption and tooltip. The next click on that button then opens insert
        /// mode. If Single finds no entry, the exception is shown after the row has already been
        /// deactivated.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            SqlServerDB db = new SqlServerDB();
            string sql = "Update ItemDiscount Set Active = 'False'  Where BUttonIndex = " + PageButtonIndex;

            try {
                if (db.DbConnect()) {
                    db.DbOpen();
                    if (db.DbCommand(sql)) {

                        Discount itemdiscount = new Discount();
                        itemdiscount = itemDiscountList.Single(x => x.ButtonIndex == PageButtonIndex);

                        itemDiscountList.Remove(itemdiscount);

                        discountButtons[PageButtonIndex - 1].Text = "";
                        discountButtons[PageButtonIndex - 1].ToolTip = "";

                        clearFields();

                    } else {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            } finally {
                db.DbClose();
            }
        }

        /// <summary>
        /// Every grid button shares this handler. It takes the number from the button's Name, after
        /// the 11-character "btnDiscount" prefix, so "btnDiscount12" gives 12. Renaming a button
        /// would break this mapping.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e) {
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
            PageButtonIndex = Convert.ToInt16(btn.Name.Substring(11));

            // Trim makes the empty text of btnDiscount1 and the single space on the other designer
            // buttons both count as an unused slot.
            if (btn.Text.Trim() == "") { // 저장
                status = 1;
                clearFields();
                txtDescription.Focus();
            } else {    // 업데이트
                status = 2;
                // The fields are cleared before filling so nothing from the previous selection
                // remains if fillFields fails. Delete is enabled only in update mode, because only
                // an existing discount can be deactivated.
                clearFields();
                fillFields();
                btnDelete.Enabled = true;
            }

            btnSave.Enabled = true;
        }
    }
}
