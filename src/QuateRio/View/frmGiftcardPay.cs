/*
 * Lets a cashier look up a gift card by number and choose how much of it to apply to a sale, or,
 * when iOption is 9999, how much to refund onto it. A search fills two parallel lists: card
 * history records kept for lookups, and display rows bound to the grid. Clicking or selecting a
 * grid row matches the row back to its history record by upper-cased card number. It then fills
 * the information labels, builds GiftCardThisTime and enables OK. The caller sets AmountDue,
 * iOption and SalesInvoice before showing the form and reads GiftCardThisTime after it closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using QuateRio.Model;
using QuateRio.Common;
using QuateRio.Properties;

namespace QuateRio.View
{
    public partial class frmGiftcardPay : Form
    {
        /// <summary>
        /// Amount to charge or refund; shown on load and used as the pay amount whenever the card
        /// can cover it.
        /// </summary>
        public decimal AmountDue { get; set; }
        /// <summary>
        /// 9999 switches the form to refund mode: the titles change and the amount is added to the
        /// card balance instead of taken from it.
        /// </summary>
        public int iOption { get; set; }
        public Invoice SalesInvoice { get; set; }
        /// <summary>
        /// Result handed back to the caller; replaced by a new instance each time a grid row with a
        /// matching record is picked.
        /// </summary>
        public UsedGiftCard GiftCardThisTime { get;set; }
        /// <summary>
        /// History records of the cards found by the last search; grid rows are matched against
        /// these by card number to get the ID and remaining amount.
        /// </summary>
        List<GiftcardTransactionHistory> validGCList = new List<GiftcardTransactionHistory>();
        /// <summary>
        /// Display rows bound to the grid, with balance and date already formatted as text.
        /// </summary>
        List<CGCTransaction> gcTransactionList = new List<CGCTransaction>();
        public frmGiftcardPay()
        {           
            this.MaximizeBox = false;
            InitializeComponent();
        }
        private void frmGiftcardPay_Load(object sender, EventArgs e)
        {
            // Starts from an empty instance, so the caller gets a non-null object even if the form
            // closes before any card is chosen.
            GiftCardThisTime = new UsedGiftCard();
            lblAmountDue.Text = AmountDue.ToString("C");
            if (iOption == 9999)
            {                
                lblTitle.Text = "REFUND GIFTCARD";                
                lblPay.Text = "Refund";
            }
            txtSearch.Focus();
        }

        private void frmGiftcardPay_Shown(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gvGiftcard_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty grid, so
            // nothing is updated.
            if (gvGiftcard.FocusedRowHandle < 0)
            {
                return;
            }
            CGCTransaction gcTransaction = (CGCTransaction)gvGiftcard.GetRow(gvGiftcard.FocusedRowHandle);
            // Matched case-insensitively; a row with no matching history record clears the
            // information labels and leaves GiftCardThisTime and OK as they were.
            GiftcardTransactionHistory gth = validGCList.FirstOrDefault(x => x.GiftcardNo.ToUpper() == gcTransaction.GiftcardNo.ToUpper());
            if (gth == null)
            {
                lCardNo.Text = "";
                lBalance.Text = "";
                lNewBalance.Text = "";
                lPaid.Text = "";
                return;
            }
            lCardNo.Text = gth.GiftcardNo;
            lBalance.Text = gth.RemainAmount.ToString("C");
            if (iOption == 9999)
            {
                lPaid.Text = AmountDue.ToString("C");
                lNewBalance.Text = (gth.RemainAmount + AmountDue).ToString("C");
                UsedGiftCard ugc = new UsedGiftCard();
                ugc.GiftcardID = gth.GiftcardID;
                ugc.GiftcardNo = gth.GiftcardNo;
                ugc.ThistimeUsedAmount = (AmountDue);
                // The new balance is read back from the currency text by removing the dollar sign,
                // so "$70.00" becomes 70.00; only the refund branch fills RemainBalance.
                ugc.RemainBalance = Convert.ToDecimal(lNewBalance.Text.Replace("$", ""));
                GiftCardThisTime = ugc;
                btnOK.Enabled = true;
            }
            else
            {
                // Payment: the card pays the whole amount when it can. Example: balance 80.00 and
                // AmountDue 50.00 give Pay $50.00 and New Balance $30.00.
                if (gth.RemainAmount >= AmountDue)
                {
                    lPaid.Text = AmountDue.ToString("C");
                    lNewBalance.Text = (gth.RemainAmount - AmountDue).ToString("C");
                    UsedGiftCard ugc = new UsedGiftCard();
                    ugc.GiftcardID = gth.GiftcardID;
                    ugc.GiftcardNo = gth.GiftcardNo;
                    ugc.ThistimeUsedAmount = (AmountDue);
                    GiftCardThisTime = ugc;
                    btnOK.Enabled = true;
                }
                else
                {
                    // The card covers only part, so its whole balance is used. Example: balance
                    // 30.00 and AmountDue 50.00 give Pay $30.00, New Balance $0.00 and
                    // ThistimeUsedAmount 30.00.
                    lPaid.Text = gth.RemainAmount.ToString("C");
                    lNewBalance.Text = "$0.00";
                    UsedGiftCard ugc = new UsedGiftCard();
                    ugc.GiftcardID = gth.GiftcardID;
                    ugc.GiftcardNo = gth.GiftcardNo;
                    ugc.ThistimeUsedAmount = (gth.RemainAmount);
                    GiftCardThisTime = ugc;
                    btnOK.Enabled = true;
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box does nothing and keeps the previous results on screen.
                if (txtSearch.Text == "")
                {
                    return;
                }
                // Each search replaces the previous results, so the grid shows at most one card at
                // a time.
                gcTransactionList.Clear();
                validGCList.Clear();
                gcGiftcard.DataSource = null;
                List<GiftcardTransactionHistory> gthList = new List<GiftcardTransactionHistory>();
                GiftcardTransactionHistory gth = new GiftcardTransactionHistory();
                // The number is looked up upper-cased with the empty Guid as the last argument;
                // the helper fills gthList in place.
                gth.GetGiftcardTransactionHistoryInfo(gthList, txtSearch.Text.ToUpper(), Guid.Empty);
                if (gthList.Count > 0)
                {
                    if (iOption == 9999)
                    {
                        // Only the first history record is used, and the grid row's number comes
                        // from the typed text rather than from the record.
                        CGCTransaction gcT = new CGCTransaction();
                        gcT.Balance = (gthList[0].RemainAmount).ToString("C");
                        gcT.GiftcardNo = txtSearch.Text.ToUpper();
                        gcT.ID = gthList[0].ID;
                        gcT.Since = gthList[0].IssueDate.ToShortDateString();
                        gcTransactionList.Add(gcT);                        
                        // validGCList was cleared above, so no entry can differ from this number;
                        // the record is stored and the list is bound to the grid.
                        if (validGCList.FindAll(x=>x.GiftcardNo != gcT.GiftcardNo).ToList().Count == 0)
                        {
                            validGCList.Add(gthList[0]);
                            gcGiftcard.DataSource = gcTransactionList;
                        }
                    }
                    else
                    {
                        // Builds the row the same way as the refund case; the two modes differ
                        // only once a row is picked.
                        CGCTransaction gcT = new CGCTransaction();
                        gcT.Balance = (gthList[0].RemainAmount).ToString("C");
                        gcT.GiftcardNo = txtSearch.Text.ToUpper();
                        gcT.ID = gthList[0].ID;
                        gcT.Since = gthList[0].IssueDate.ToShortDateString();
                        gcTransactionList.Add(gcT);                        
                        if (validGCList.FindAll(x => x.GiftcardNo != gcT.GiftcardNo).ToList().Count == 0)
                        {
                            validGCList.Add(gthList[0]);
                            gcGiftcard.DataSource = gcTransactionList;
                        }
                    }
                }
                else
                {
                    // Shown when the lookup returns no record for the number.
                    Util.popupMessage("*" + "                    " + "Not Registered Giftcard Number." + "                    " + "*" + "\n" + "\n");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs the same search as the button.
            if (e.KeyChar == (char)13)
            {
                btnSearch.PerformClick();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is printed until a card has been chosen and lCardNo filled.
                if (lCardNo.Text == "")
                {
                    return;
                }
                string printString = "";
                string businessName = Util.reorganizedBusinessName();
                string phone = "";
                // A ten-digit number is split 3-3-4, so "5551234567" prints as "555-123-4567"; any
                // other length prints as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    phone = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phone = Store.PhoneNo;
                }
                // Builds the slip as one string of printer control codes and text. The store
                // header is centred and the time right-aligned. The four amounts are taken from
                // the labels and padded left to ten characters so the values line up.
                printString = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + businessName + "\n";
                printString += ESCph.escBigCharOff + phone + "\n";
                printString += ESCph.escBigCharOff + Store.Address + "\n" +
                                              Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                printString += "\n";
                printString += ESCph.escClear + ESCph.escRight + string.Format("{0:d}", System.DateTime.Now) + " " + string.Format("{0:T}", System.DateTime.Now) + "\n\n";
                printString += ESCph.escCenter + " ** " + "Giftcard Balance" + " ** " + "\n";
                printString += ESCph.escLeft + " " + "Card No" + ". : " + lCardNo.Text + "\n";
                printString += ESCph.escLeft + " " + "Balance" + "  : " + (lBalance.Text).PadLeft(10) + "\n";
                printString += ESCph.escLeft + " " + "Pay" + "      : " + (lPaid.Text).PadLeft(10) + "\n";
                printString += ESCph.escLeft + " " + "New Bal" + ". : " + (lNewBalance.Text).PadLeft(10) + "\n\n";
                // With a forced cut, the cut command and feed lines go inside the same print job;
                // otherwise the text is sent first and a separate partial-cut command follows.
                if (StationSetting.ForceCutPrinter)
                {
                    printString += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    printString += "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printString);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printString);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 0x32);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            // Selecting all lets a new number replace the old one on the first keystroke.
            txtSearch.SelectAll();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Removes every ';' and '?' as the text changes; the reassignment can raise the event
            // again, but by then there is nothing left to strip.
            txtSearch.Text = txtSearch.Text.ToString().Replace(";", "").Replace("?", "");
        }

        /// <summary>
        /// Same steps as gvGiftcard_Click, so changing the selection gives the same labels,
        /// GiftCardThisTime and OK state as clicking a row.
        /// </summary>
        private void gvGiftcard_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gvGiftcard.FocusedRowHandle < 0)
            {
                return;
            }
            CGCTransaction gcTransaction = (CGCTransaction)gvGiftcard.GetRow(gvGiftcard.FocusedRowHandle);
            GiftcardTransactionHistory gth = validGCList.FirstOrDefault(x => x.GiftcardNo.ToUpper() == gcTransaction.GiftcardNo.ToUpper());
            if (gth == null)
            {
                lCardNo.Text = "";
                lBalance.Text = "";
                lNewBalance.Text = "";                    
                lPaid.Text = "";
                return;
            }
            lCardNo.Text = gth.GiftcardNo;
            lBalance.Text = gth.RemainAmount.ToString("C");
            if (iOption == 9999)
            {
                lPaid.Text = AmountDue.ToString("C");
                lNewBalance.Text = (gth.RemainAmount + AmountDue).ToString("C");
                UsedGiftCard ugc = new UsedGiftCard();
                ugc.GiftcardID = gth.GiftcardID;
                ugc.GiftcardNo = gth.GiftcardNo;
                ugc.ThistimeUsedAmount = (AmountDue);
                ugc.RemainBalance = Convert.ToDecimal(lNewBalance.Text.Replace("$", ""));
                GiftCardThisTime = ugc;
                btnOK.Enabled = true;
            }
            else
            {
                if (gth.RemainAmount >= AmountDue)
                {
                    lPaid.Text = AmountDue.ToString("C");
                    lNewBalance.Text = (gth.RemainAmount - AmountDue).ToString("C");
                    UsedGiftCard ugc = new UsedGiftCard();
                    ugc.GiftcardID = gth.GiftcardID;
                    ugc.GiftcardNo = gth.GiftcardNo;
                    ugc.ThistimeUsedAmount = (AmountDue);
                    GiftCardThisTime = ugc;
                    btnOK.Enabled = true;
                }
                else
                {
                    lPaid.Text = gth.RemainAmount.ToString("C");
                    lNewBalance.Text = "$0.00";
                    UsedGiftCard ugc = new UsedGiftCard();
                    ugc.GiftcardID = gth.GiftcardID;
                    ugc.GiftcardNo = gth.GiftcardNo;
                    ugc.ThistimeUsedAmount = (gth.RemainAmount);
                    GiftCardThisTime = ugc;
                    btnOK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Saves a refund transaction for the given card. Customer, order and refund employee come
        /// from SalesInvoice, and the used amount is AmountDue. The remaining amount is read back
        /// from the New Balance label, so that label must already hold the refund result.
        /// </summary>
        private void updateGiftcard(UsedGiftCard parUGC)
        {
            try
            {
                GiftcardTransaction gcTransaction = new GiftcardTransaction();
                gcTransaction.Action = 89;
                gcTransaction.Active = true;
                gcTransaction.Comment = "Refund";
                gcTransaction.CustomerID = SalesInvoice.CustomerID;
                gcTransaction.EmpID = SalesInvoice.RefundEmp;
                gcTransaction.Ext1 = "";
                gcTransaction.ExtInt1 = 0;
                gcTransaction.GiftcardID = parUGC.GiftcardID;
                gcTransaction.Note = "Refund";
                gcTransaction.OrderID = SalesInvoice.OrderID;
                gcTransaction.StoreID = Convert.ToInt32(Store.StoreID);
                gcTransaction.TrDate = System.DateTime.Now;
                gcTransaction.UsedAmount = AmountDue;
                gcTransaction.RemainAmount = Convert.ToDecimal(lNewBalance.Text.Replace("$", ""));
                // A result of 0 is treated as failure and the model's ErrorMessage is shown;
                // exceptions are shown in full through ToString.
                int _result = gcTransaction.saveGiftcardTransactionToDB(0);
                if (_result == 0)
                {
                    MessageBox.Show(gcTransaction.ErrorMessage);
                    return;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }            
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the grid and labels and disables OK; the search lists and GiftCardThisTime
            // keep their last values until the next search or row pick.
            txtSearch.Text = "";
            gcGiftcard.DataSource = null;
            lCardNo.Text = "";
            lBalance.Text = "";
            lNewBalance.Text = "";
            lPaid.Text = "";
            btnOK.Enabled = false;
            txtSearch.Focus();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            string tempStr = showKeyboard(txtSearch.Text);
            // This sentinel string from showKeyboard means the keyboard was cancelled, and that
            // also cancels and closes this form.
            if (tempStr != "-9999999999")
            {
                txtSearch.Text = tempStr;
                // Puts the caret at the end before the search runs on the entered number.
                txtSearch.Select(txtSearch.Text.Length, 0);
                btnSearch.PerformClick();
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private string showKeyboard(string strString)
        {
            string rValue = "";

            // Centres a 1024-pixel-wide keyboard horizontally on the primary screen and places it
            // 50 pixels below the top of the layout panel. Example: on a 1920-wide screen, x is
            // (1920 - 1024) / 2 = 448.
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;

            int screeWidthKB = 1024;
            int x = (screenWidth - screeWidthKB) / 2;
            int y = this.Top + tlMain.Top + 50;

            QuateRio.Common.frmKeyboard kb = new frmKeyboard();
            kb.StartPosition = FormStartPosition.Manual;
            kb.Left = x;
            kb.Top = y;
            kb.TopMost = true;
            // Owned by this form and shown modally, so this method waits until the keyboard
            // closes.
            kb.Owner = this;
            kb.InputString = strString;
            if (kb.ShowDialog() == DialogResult.OK)
            {
                rValue = kb.InputString;
            }
            else
            {
                // Any result other than OK returns this fixed string, which btnKeyboard_Click
                // checks for.
                rValue = "-9999999999";
            }
            return rValue;
        }
    }
}
