/*
 * Back-office screen for viewing and editing giftcards. ViewAll loads three years of giftcard data
 * and binds the most-recent-transaction list to the grid. Clicking a row copies it into the
 * Information fields and records its ID, status and balance. Save compares the edited status and
 * amount against that record, then either marks the card inactive, reactivates it and posts a
 * transaction, or posts an adjustment; each path reloads the data through ViewAll. A row must be
 * clicked before Save does anything. Search filters the loaded list in memory, and Print sends the
 * shown fields to the receipt printer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.BackOffice;

namespace QuateRio.View
{
    public partial class frmGiftcard : Form
    {
        /// <summary>
        /// Filled by ViewAll along with giftcardTrList; the grid and the search use only
        /// giftcardMostRecentTrList.
        /// </summary>
        List<QuateRio.Model.Giftcard> giftcardList = new List<Model.Giftcard>();
        List<QuateRio.Model.GiftcardTransaction> giftcardTrList = new List<Model.GiftcardTransaction>();
        /// <summary>
        /// The list the grid is bound to and that searchGiftCard and btnSave_Click look rows up in.
        /// </summary>
        List<QuateRio.Model.GiftcardTransactionHistory> giftcardMostRecentTrList = new List<Model.GiftcardTransactionHistory>();
        /// <summary>
        /// The row last clicked. ViewAll sets it to null, so btnSave_Click finds it again by
        /// iSelectedGiftcardID before using it.
        /// </summary>
        QuateRio.Model.GiftcardTransactionHistory selectedGiftcardTrHistory = new Model.GiftcardTransactionHistory();
        /// <summary>
        /// Stays -1 until a row is clicked, and btnSave_Click returns at once while it is -1.
        /// ViewAll does not reset it.
        /// </summary>
        int iSelectedGiftcardID = -1;
        /// <summary>
        /// oldStatus and oldBalance are the values shown when the row was clicked; Save does
        /// nothing when the edited fields still equal them.
        /// </summary>
        string oldStatus = "";
        /// <summary>
        /// The clicked row's status. Save matches it against "Available" and "Inactive" to pick
        /// which update to run.
        /// </summary>
        string originalStatus;
        decimal oldBalance;
        /// <summary>
        /// Set by the update helpers during one Save; true suppresses the "Updated" popup.
        /// </summary>
        bool bSaveFailed;
        public frmGiftcard()
        {
            InitializeComponent();
        }

        private void frmGiftcard_Load(object sender, EventArgs e)
        {
            try
            {
                // Only employees whose level allows it may edit the amount. If no employee matches
                // the logged ID, Find returns null and the catch reports the exception, so
                // InactiveOn and ViewAll are skipped.
                if (!Common.Global.pos.employeeList.Find(x => x.ID.Equals(Common.Global.EmployeeBackOfficeLogged)).Level_AbleToChangeGiftAmount)
                {
                    txtAmount.Enabled = false;
                }
                // The inactive-date row stays hidden until an inactive card is clicked.
                InactiveOn(false);
                ViewAll();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            frmBackOffice form = new frmBackOffice();
            // Closing the back-office form also closes this hidden form.
            form.Closed += (s, args) => this.Close();
            form.Show();
            this.Hide();
        }
        /// <summary>
        /// Shows or hides the inactive-date label and its text box together.
        /// </summary>
        private void InactiveOn(Boolean parVisible)
        {
            linactive.Visible = parVisible;
            txtInactive.Visible = parVisible;
        }
        private void ViewAll()
        {
            try
            {
                // The grid is unbound before the lists are reloaded and bound again afterwards.
                gcGiftcard.DataSource = null;
                selectedGiftcardTrHistory = null;
                Model.Giftcard giftcard = new Model.Giftcard();
                // Each load covers the window from three years ago to now, so older cards never
                // appear in the grid or in search results.
                giftcard.GetGiftcardInfo(giftcardList, "", "", DateTime.Now.AddYears(-3), DateTime.Now);
                Model.GiftcardTransaction giftcardTr = new Model.GiftcardTransaction();
                giftcardTr.GetGiftcardTrInfo(giftcardTrList, "", DateTime.Now.AddYears(-3), DateTime.Now);
                Model.GiftcardTransactionHistory giftcardMostRecentTrHistory = new Model.GiftcardTransactionHistory();
                giftcardMostRecentTrHistory.GetGiftcardMostRecentTransactionHistoryInfo(giftcardMostRecentTrList, DateTime.Now.AddYears(-3), DateTime.Now);
                gcGiftcard.DataSource = giftcardMostRecentTrList;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void gvGiftcard_Click(object sender, EventArgs e)
        {
            giftcardClicked();
        }

        private void giftcardClicked()
        {
            try
            {
                // GetRow returns null when no data row is focused, for example on an empty grid,
                // and the method then leaves the fields as they were.
                QuateRio.Model.GiftcardTransactionHistory giftcardTrHistory = (QuateRio.Model.GiftcardTransactionHistory)gvGiftcard.GetRow(gvGiftcard.FocusedRowHandle);
                if (giftcardTrHistory == null)
                    return;
                selectedGiftcardTrHistory = giftcardTrHistory;
                iSelectedGiftcardID = giftcardTrHistory.ID;
                txtCardNo.Text = giftcardTrHistory.GiftcardNo;
                // Formatted as currency, e.g. "$25.50". Save, AdjustAmount and ActiveAgainAmount
                // strip the "$" before parsing.
                txtAmount.Text = giftcardTrHistory.RemainAmount.ToString("C");
                txtIssuddate.Text = giftcardTrHistory.IssueDate.ToShortDateString();
                // The date of the most recent transaction is shown as the Used Date.
                txtUsedDate.Text = giftcardTrHistory.TrDate.ToShortDateString();
                cboStatus.Text = giftcardTrHistory.StatusH;
                originalStatus = giftcardTrHistory.StatusH;
                // Holds GiftcardID, not the row's ID. It is what btnHistory_Click passes to the
                // details form.
                lGiftcardID.Text = giftcardTrHistory.GiftcardID.ToString();
                oldStatus = cboStatus.Text;
                oldBalance = giftcardTrHistory.RemainAmount;
                // Only the "Inactive" status shows the inactive-date row and fills it.
                if(cboStatus.Text == "Inactive")
                {
                    InactiveOn(true);
                    txtInactive.Text = giftcardTrHistory.InactiveDate.ToShortDateString();
                }
                else
                {
                    InactiveOn(false);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnViewAll_Click(object sender, EventArgs e)
        {
            ViewAll();
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Passes the clicked card's number and ID to the details form and waits for it to
            // close.
            frmGiftcardDetails formHistory = new frmGiftcardDetails();
            formHistory.GiftcardNo = txtCardNo.Text;
            formHistory.GiftcardID2 = lGiftcardID.Text;
            formHistory.ShowDialog();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (iSelectedGiftcardID == -1)
                return;
            // Nothing is saved when both status and balance are unchanged. The "$" is stripped
            // because giftcardClicked shows the balance with "C", e.g. 25.5 becomes "$25.50" and
            // then "25.50". Text that still isn't a number is reported and nothing is saved.
            decimal newBalance = 0;
            if (txtAmount.Text != "" && !decimal.TryParse(txtAmount.Text.Replace("$",""), out newBalance))
            {
                MessageBox.Show("Invalid amount.");
                return;
            }
            if (oldStatus == cboStatus.Text && oldBalance == newBalance)
                return;
            // ViewAll rebinds the grid, so the saved card is focused again by its ID afterwards,
            // falling back to the saved row handle. giftcardClicked then reloads the fields from
            // that row.
            int iFocusedRow = gvGiftcard.FocusedRowHandle;
            // Reset before the branches. Each helper sets it to true when its database step fails.
            bSaveFailed = false;
            // ViewAll clears the selected row, so it is looked up again by the selected ID.
            if (selectedGiftcardTrHistory == null)
                selectedGiftcardTrHistory = giftcardMostRecentTrList.Find(x => x.ID == iSelectedGiftcardID);
            // "Available" to "Inactive" updates only the Giftcard row and posts no transaction.
            // "Inactive" to "Active" updates the row and then posts a transaction. Every other
            // change posts an adjustment, e.g. a card shown as "Active" and set to "Inactive" goes
            // to AdjustAmount because its original status is not "Available".
            if (originalStatus == "Available" && cboStatus.Text == "Inactive")
            {
                updateInactive();
            }
            else if (originalStatus == "Inactive" && cboStatus.Text == "Active")
            {
                Model.GiftcardTransactionHistory savinggiftcardTrHistory = new Model.GiftcardTransactionHistory();
                // On success updateActiveAgain calls ViewAll, which nulls
                // selectedGiftcardTrHistory. The reference is kept here and restored so
                // ActiveAgainAmount can still read the card's customer, employee and order.
                savinggiftcardTrHistory = selectedGiftcardTrHistory;
                updateActiveAgain();
                selectedGiftcardTrHistory = savinggiftcardTrHistory;
                ActiveAgainAmount();
            }
            else
            {
                AdjustAmount();
            }
            // A successful save shows a popup; a failed one has already shown its own error box.
            if (!bSaveFailed)
                Util.popupMessage("**                         Updated                         **\n\n");
            List<QuateRio.Model.GiftcardTransactionHistory> shownList = gcGiftcard.DataSource as List<QuateRio.Model.GiftcardTransactionHistory>;
            gvGiftcard.FocusedRowHandle = shownList != null ? gvGiftcard.GetRowHandle(shownList.FindIndex(x => x.ID == iSelectedGiftcardID)) : iFocusedRow;
            // Reloads the fields and the old status and balance from the refocused row, so a
            // second Save compares against the values just saved.
            giftcardClicked();
        }
        private void updateInactive()
        {
            SqlServerDB db = new SqlServerDB();
            // Active is written as the text 'False', and InactiveDate as DateTime.Now in the
            // sortable ("s") format.
            string sql = "Update Giftcard Set Active = " + "'" + "False" + "', InactiveDate = " + "'" + DateTime.Now.ToString("s") + "' Where ID = " + iSelectedGiftcardID;
            // Starts as failed and is cleared only when the command succeeds. If DbConnect returns
            // false, Save reports no error and shows no popup.
            bSaveFailed = true;
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (db.DbCommand(sql))
                    {
                        bSaveFailed = false;
                        // Reloads the lists so the grid shows the card's new status.
                        ViewAll();
                    }
                    else
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs on every path, including when DbConnect returned false.
                db.DbClose();
            }
        }

        private void updateActiveAgain()
        {
            SqlServerDB db = new SqlServerDB();
            // Sets Active back to 'True' and InactiveDate to a fixed 2000-01-01. That date is
            // written with the default culture format, unlike the "s" format updateInactive uses.
            string sql = "Update Giftcard Set Active = " + "'" + "True" + "', InactiveDate = " + "'" + new DateTime(2000,1,1) + "' Where ID = " + iSelectedGiftcardID;
            bSaveFailed = true;
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();
                    if (db.DbCommand(sql))
                    {
                        bSaveFailed = false;
                        ViewAll();
                    }
                    else
                    {
                        MessageBox.Show(db.ErrorMessage);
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

        private void AdjustAmount()
        {
            // An empty box becomes "0.00" so that Convert.ToDecimal does not throw, and the
            // adjustment then sets the balance to zero.
            if (txtAmount.Text == "")
                txtAmount.Text = "0.00";
            try
            {
                Model.GiftcardTransaction tr = new GiftcardTransaction();
                // Action 3 marks an adjustment. The transaction records the new balance as
                // RemainAmount with UsedAmount 0.
                tr.Action = 3;
                tr.Active = true;
                tr.Comment = "Adjust";
                tr.CustomerID = selectedGiftcardTrHistory.CustomerID;
                tr.EmpID = selectedGiftcardTrHistory.EmpID;
                tr.Ext1 = "";
                tr.ExtInt1 = 0;
                // Uses the row's ID, the same value held in iSelectedGiftcardID, not its
                // GiftcardID.
                tr.GiftcardID = selectedGiftcardTrHistory.ID;
                tr.Note = "Adjust";
                tr.OrderID = selectedGiftcardTrHistory.OrderID;
                tr.StoreID = 1;
                tr.TrDate = DateTime.Now;
                tr.UsedAmount = 0.00M;
                tr.RemainAmount = Convert.ToDecimal(txtAmount.Text.Replace("$", ""));
                // A return value of 0 counts as failure. ViewAll still runs either way.
                if (tr.saveGiftcardTransactionToDB(0) == 0)
                {
                    bSaveFailed = true;
                    MessageBox.Show(tr.ErrorMessage);
                }
                ViewAll();
            }
            catch (Exception ex)
            {
                // This also catches a null selectedGiftcardTrHistory when the card could not be
                // found again after a reload.
                bSaveFailed = true;
                MessageBox.Show(ex.ToString());
            }
        }
        private void ActiveAgainAmount()
        {
            if (txtAmount.Text == "")
                txtAmount.Text = "0.00";
            try
            {
                Model.GiftcardTransaction tr = new GiftcardTransaction();
                // The same transaction as AdjustAmount, but with Action 10 and "Active Again"
                // text. The amount in the box becomes the reactivated card's balance.
                tr.Action = 10;
                tr.Active = true;
                tr.Comment = "Active Again";
                tr.CustomerID = selectedGiftcardTrHistory.CustomerID;
                tr.EmpID = selectedGiftcardTrHistory.EmpID;
                tr.Ext1 = "";
                tr.ExtInt1 = 0;
                tr.GiftcardID = selectedGiftcardTrHistory.ID;
                tr.Note = "Active Again";
                tr.OrderID = selectedGiftcardTrHistory.OrderID;
                tr.StoreID = 1;
                tr.TrDate = DateTime.Now;
                tr.UsedAmount = 0.00M;
                tr.RemainAmount = Convert.ToDecimal(txtAmount.Text.Replace("$", ""));
                if (tr.saveGiftcardTransactionToDB(0) == 0)
                {
                    bSaveFailed = true;
                    MessageBox.Show(tr.ErrorMessage);
                }
                ViewAll();
            }
            catch (Exception ex)
            {
                bSaveFailed = true;
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is printed until a card has been clicked.
                if (txtCardNo.Text == "")
                    return;
                string str = "";
                // The value from Util.reorganizedBusinessName is printed as the emphasised first
                // line.
                string phoneno = Util.reorganizedBusinessName();
                string bizPhone = "";
                // A ten-digit number is split 3-3-4, e.g. "1234567890" prints as "123-456-7890".
                // Any other length prints unchanged.
                if (Store.PhoneNo.Length == 10)
                {
                    bizPhone = Store.PhoneNo.Substring(0, 3) + '-' + Store.PhoneNo.Substring(3, 3) + '-' + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    bizPhone = Store.PhoneNo;
                }
                str = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + phoneno + "\n";
                str += ESCph.escBigCharOff + bizPhone + "\n";
                str += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                str += "\n";
                // Right-aligned current date and time, in the culture's short date and long time
                // formats.
                str += ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + "\n\n";
                str += ESCph.escCenter + " ** Giftcard Balance ** \n";
                str += ESCph.escLeft + " Card No.    :  " + txtCardNo.Text + "\n";
                // PadLeft(10) right-aligns the balance in ten characters, e.g. "$25.50" gets four
                // leading spaces.
                str += ESCph.escLeft + " Balance     : " + txtAmount.Text.PadLeft(10) + "\n";
                str += ESCph.escLeft + " Status      :  " + cboStatus.Text + "\n";
                str += ESCph.escLeft + " Issue Date  :  " + txtIssuddate.Text + "\n";
                str += ESCph.escLeft + " Used Date   :  " + txtUsedDate.Text + "\n\n";
                // With ForceCutPrinter the cut command is sent inside the printed text and
                // followed by line feeds. Otherwise the text is printed first and a partial cut is
                // sent as a separate call.
                if (StationSetting.ForceCutPrinter)
                {
                    str += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    str += "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, str);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, str);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Strips ';' and '?' from the box on every change, then filters again.
            txtSearch.Text = txtSearch.Text.ToString().Replace(";", "").Replace("?", "");
            searchGiftCard();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty box leaves the grid unchanged; View All restores the full list.
            if (txtSearch.Text == "")
                return;
            gcGiftcard.DataSource = null;
            searchGiftCard();
        }
        private void searchGiftCard()
        {
            try
            {
                // Exact, case-sensitive match on the card number within the loaded list, with no
                // database call. An empty box matches only cards whose number is empty.
                List<QuateRio.Model.GiftcardTransactionHistory> result = giftcardMostRecentTrList.FindAll(x => x.GiftcardNo == txtSearch.Text);
                gcGiftcard.DataSource = result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            // Selecting all the text lets a newly typed or scanned number replace the old one.
            txtSearch.SelectAll();
            txtSearch.Focus();
        }
    }
}
