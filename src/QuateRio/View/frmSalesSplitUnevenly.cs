/*
 * Lets the user divide one order into up to 20 checks of freely chosen amounts and writes each
 * check back as a new order. Load shows the total. btnHowMany_Click asks for a count and reveals
 * that many slots. Check_Clicked, bEnter_Click and the keypad handlers then edit the selected
 * slot, while recalculateBalance keeps the remaining balance. btnApply_Click checks that the
 * amounts add up to the total, saves one cloned invoice with cloned items per check, then marks
 * the original order as split. State passes through label text: btnHowMany holds the count,
 * lblTotalPrice the total, lblBalance the balance and the Chk labels the amounts, while
 * iCurrentInput picks the slot the keypad writes to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraEditors;
using Dapper;

namespace QuateRio.View
{
    public partial class frmSalesSplitUnevenly : Form
    {
        /// <summary>
        /// Items of the order being split. Every Apply method takes a Util.DeepClone of this list
        /// once per check and then re-stamps the copies with that check's OrderID before saving
        /// them.
        /// </summary>
        public List<InvoiceItem> invoiceItemList { get; set; }
        /// <summary>
        /// Must be set before the form loads, since Load reads its TotalH3. It is the source of
        /// every split clone and the order updated at the end of Apply.
        /// </summary>
        public Invoice invoice { get; set; } //To send Next Screen

        public decimal FinalTotal { get; set; }
        /// <summary>
        /// Tip to spread across the checks in btnApply_Click. The checks before the last get a
        /// rounded share and the last check takes whatever is left.
        /// </summary>
        public decimal TipTotal { get; set; }
        /// <summary>
        /// One-based number of the selected check; list index is iCurrentInput - 1. Keypad, Clear
        /// and Enter act on this slot, and it starts at 1 on Load and after a new count.
        /// </summary>
        int iCurrentInput = 1;
        
        /// <summary>
        /// Position i holds Chk(i+1). Filled once by initCheckLabelList, so every loop over the
        /// count relies on these 20 entries and the count can be no more than 20.
        /// </summary>
        List<Label> checkLabelList = new List<Label>();
        /// <summary>
        /// Parallel to checkLabelList: position i holds the title lC(i+1), used for highlighting,
        /// visibility and enabling.
        /// </summary>
        List<Label> checkTitleList = new List<Label>();
        /// <summary>
        /// Receives each cloned split invoice as the Apply loop creates it.
        /// </summary>
        List<Invoice> splitInvoiceList = new List<Invoice>();
        /// <summary>
        /// Cleared at the start of each check's iteration, so when it is saved it holds only that
        /// check's re-stamped items.
        /// </summary>
        List<InvoiceItem> splitInvoiceItemList = new List<InvoiceItem>();
        /// <summary>
        /// Cleared alongside the item list on every check iteration.
        /// </summary>
        List<InvoiceItemModifier> splitInvoiceItemModifierList = new List<InvoiceItemModifier>();

        public frmSalesSplitUnevenly()
        {
            InitializeComponent();
            

        }

        private void lblTotalPrice_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets up the first screen. The total and balance labels are filled, the slot lists are
        /// built and every slot is hidden until a count is chosen.
        /// </summary>
        private void frmSalesSplitUnevenly_Load(object sender, EventArgs e)
        {
            lC1.BackColor = Color.Blue;
            lC1.ForeColor = Color.White;
            lblTotalPrice.Text = (FinalTotal - TipTotal).ToString("C");
            // This assignment replaces the one above, so the total shown is invoice.TotalH3. Every
            // balance and Apply check reads that text back as the reference total.
            lblTotalPrice.Text = invoice.TotalH3;
            // No check holds an amount yet, so the whole total is still owed.
            lblBalance.Text = lblTotalPrice.Text;
            iCurrentInput = 1;

            // Must run before hideChecks, which indexes all 20 entries of both lists and would
            // fail on empty lists.
            initCheckLabelList();

            // The count is still "0" here, so resetCheckColor inside does nothing and all 20 slots
            // plus the keypad end up hidden.
            hideChecks();

            // Shows the panel the designer left hidden; its slots stay invisible until
            // btnHowMany_Click runs showLabels.
            tlCheckMain.Visible = true;
        }

        /// <summary>
        /// The order of the Add calls defines the index mapping: entry i is check i+1 in both
        /// lists, which Check_Clicked and the loops over the count depend on.
        /// </summary>
        void initCheckLabelList() //12262016
        {
            checkLabelList.Add(Chk1);
            checkLabelList.Add(Chk2);
            checkLabelList.Add(Chk3);
            checkLabelList.Add(Chk4);
            checkLabelList.Add(Chk5);
            checkLabelList.Add(Chk6);
            checkLabelList.Add(Chk7);
            checkLabelList.Add(Chk8);
            checkLabelList.Add(Chk9);
            checkLabelList.Add(Chk10);
            checkLabelList.Add(Chk11);
            checkLabelList.Add(Chk12);
            checkLabelList.Add(Chk13);
            checkLabelList.Add(Chk14);
            checkLabelList.Add(Chk15);
            checkLabelList.Add(Chk16);
            checkLabelList.Add(Chk17);
            checkLabelList.Add(Chk18);
            checkLabelList.Add(Chk19);
            checkLabelList.Add(Chk20);

            checkTitleList.Add(lC1);
            checkTitleList.Add(lC2);
            checkTitleList.Add(lC3);
            checkTitleList.Add(lC4);
            checkTitleList.Add(lC5);
            checkTitleList.Add(lC6);
            checkTitleList.Add(lC7);
            checkTitleList.Add(lC8);
            checkTitleList.Add(lC9);
            checkTitleList.Add(lC10);
            checkTitleList.Add(lC11);
            checkTitleList.Add(lC12);
            checkTitleList.Add(lC13);
            checkTitleList.Add(lC14);
            checkTitleList.Add(lC15);
            checkTitleList.Add(lC16);
            checkTitleList.Add(lC17);
            checkTitleList.Add(lC18);
            checkTitleList.Add(lC19);
            checkTitleList.Add(lC20);
        }

        /// <summary>
        /// Leaves without writing anything; the caller sees DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnRemoveSplit_Click(object sender, EventArgs e)
        {
            cancelSplitOrder();
        }

        /// <summary>
        /// Returns the form to its no-split state. Every slot is reset to "0.00" and hidden, and
        /// the count goes back to "0", which makes btnApply_Click return at once.
        /// </summary>
        void cancelSplitOrder()
        {
            hideChecks();
            this.btnHowMany.Text = "0";
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the selected check, then refreshes the balance so the freed amount is
            // owed again.
            checkLabelList[iCurrentInput - 1].Text = "0.00";
            recalculateBalance();
        }
        /// <summary>
        /// Appends the pressed key to the selected check's amount as if typed into a till. Each
        /// digit shifts the amount left one place and drops the digit into the last cent. "00"
        /// shifts two places.
        /// </summary>
        private void Number_Clicked(object sender, EventArgs e)
        {
            SimpleButton sb = (SimpleButton)sender;
            try
            {
                // Ignores further keys once the text is seven characters long, for example
                // "1234.56".
                if (checkLabelList[iCurrentInput - 1].Text.ToString().Length >= 7)
                {
                    return;
                }
                string sCurrentAmt;
                string sInputNo = sb.Text;
                if (sInputNo != "00")
                {
                    decimal cCurrentAmt;
                    // Shifting works on the numeric value: "0.52" times 10 formats back as "5.20"
                    // before the new digit replaces the last character.
                    cCurrentAmt = Convert.ToDecimal(checkLabelList[iCurrentInput - 1].Text.ToString()) * 10;
                    sCurrentAmt = string.Format("{0:0.00}", cCurrentAmt);
                    // Both positions are taken from the shifted string before Remove runs. For
                    // "5.20" and key "7", Remove(3,1) gives "5.2" and Insert(3,"7") gives "5.27".
                    // Starting from "0.00", keys 5, 2, 7 give 0.05, 0.52 and 5.27.
                    sCurrentAmt = sCurrentAmt.Remove((sCurrentAmt.Length - 1), 1).Insert((sCurrentAmt.Length - 1), sInputNo);

                    // The new amount may not exceed the balance shown plus this check's current
                    // amount, because that balance already has this check's amount subtracted.
                    if (Convert.ToDecimal(sCurrentAmt) > Convert.ToDecimal(this.lblBalance.Text.Replace("$", "")) + Convert.ToDecimal(checkLabelList[iCurrentInput - 1].Text))
                    {
                        return;
                    }
                    checkLabelList[iCurrentInput - 1].Text = sCurrentAmt;
                    // Black is set here because hideChecks leaves amounts in white.
                    checkLabelList[iCurrentInput - 1].ForeColor = Color.Black;
                }
                else
                {
                    decimal cCurrentAmt;
                    // "00" shifts by 100 and rewrites the last two characters. For "5.27", 527
                    // formats as "527.00", Remove(4,2) gives "527." and inserting "00" gives
                    // "527.00".
                    cCurrentAmt = Convert.ToDecimal(checkLabelList[iCurrentInput - 1].Text.ToString()) * 100;
                    sCurrentAmt = string.Format("{0:0.00}", cCurrentAmt);
                    sCurrentAmt = sCurrentAmt.Remove((sCurrentAmt.Length - 2), 2).Insert((sCurrentAmt.Length - 2), sInputNo);
                    if (Convert.ToDecimal(sCurrentAmt) > Convert.ToDecimal(this.lblBalance.Text.Replace("$", "")) + Convert.ToDecimal(checkLabelList[iCurrentInput - 1].Text))
                    {
                        return;
                    }
                    checkLabelList[iCurrentInput - 1].Text = sCurrentAmt;
                    checkLabelList[iCurrentInput - 1].ForeColor = Color.Black;
                }

                // Only runs when an amount was stored; the early returns above leave the balance
                // untouched.
                recalculateBalance();

            }
            catch (Exception ex)
            {
                // Covers amount text that Convert.ToDecimal cannot parse, among other errors.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Balance is the total minus the amounts of the first count checks. For a total of 50.00
        /// with checks at 20.00 and 10.00, the label shows 20.00 in the current culture's currency
        /// format.
        /// </summary>
        void recalculateBalance()
        {
            try
            {
                // Only a "$" is stripped before parsing, so the total's currency text must carry
                // no other symbol.
                decimal dBalance = Convert.ToDecimal(this.lblTotalPrice.Text.Replace("$", ""));

                int iBalanceCount = 0;
                // Slots beyond the chosen count are ignored even if they still hold text.
                for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
                {
                    dBalance = dBalance - Convert.ToDecimal(checkLabelList[i].Text.Replace("$", ""));
                    if (checkLabelList[i].Text != "0.00")
                    {
                        iBalanceCount++;
                    }
                }
                this.lblBalance.Text = dBalance.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the one unpaid check with whatever balance is left, once every other active check
        /// has an amount. A check counts as unpaid only while its text is exactly "0.00".
        /// </summary>
        void checkLastOne()
        {
            try
            {
                decimal dBalance = Convert.ToDecimal(this.lblTotalPrice.Text.Replace("$", ""));
                int iBalanceCount = 0;
                int iHowManyCheck = Convert.ToInt16(this.btnHowMany.Text);
                int iRemainingCheckIndex = 0;
                for (int i = 0; i < iHowManyCheck; i++)
                {
                    dBalance = dBalance - Convert.ToDecimal(checkLabelList[i].Text.Replace("$", ""));
                    if (checkLabelList[i].Text != "0.00")
                    {
                        iBalanceCount++;
                    }
                    else
                    {
                        // Remembers the index of the last check that still reads "0.00"; it is
                        // used only when exactly one such check exists.
                        iRemainingCheckIndex = i;
                    }
                }
                // Example: three checks on a total of 60.00 with 20.00 and 25.00 entered leaves
                // one unpaid, so it becomes 15.00. With a count of 1 and an empty check, the
                // single check gets the whole total.
                if (iBalanceCount == (iHowManyCheck - 1))  //last one unpaid
                {
                    // Formatted with the invariant culture so the text keeps the plain "0.00" form
                    // that the other amount code parses.
                    checkLabelList[iRemainingCheckIndex].Text = dBalance.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Selecting a title makes its check the keypad target, moves the highlight there and, if
        /// only one active check is unpaid, fills it with the remaining balance.
        /// </summary>
        private void Check_Clicked(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            resetCheckColor();

            // "Check 12".Substring(6) is "12", so iCurrentInput becomes 12 and list index 11.
            iCurrentInput = Convert.ToInt16(lb.Text.Substring(6));
            checkTitleList[iCurrentInput - 1].BackColor = Color.Blue;
            checkTitleList[iCurrentInput - 1].ForeColor = Color.White;

            checkLastOne();
        }

        /// <summary>
        /// Clears the highlight on the active titles only; hideChecks covers all 20.
        /// </summary>
        void resetCheckColor()
        {
            for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
            {
                checkTitleList[i].BackColor = SystemColors.Control;
                checkTitleList[i].ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Moves the selection to the next check and stops at the last one, without wrapping round
        /// or changing any amount.
        /// </summary>
        private void bEnter_Click(object sender, EventArgs e)
        {
            int iHowmanyCheck = Convert.ToInt16(this.btnHowMany.Text);
            if (iCurrentInput < iHowmanyCheck)
            {
                resetCheckColor();

                iCurrentInput++;
                checkTitleList[iCurrentInput - 1].BackColor = Color.Blue;
                checkTitleList[iCurrentInput - 1].ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Resets and hides every one of the 20 slots and the keypad, whatever the current count.
        /// Amounts go back to "0.00" so later sums and parses start clean.
        /// </summary>
        void hideChecks()
        {
            resetCheckColor();  //june2016

            for (int i = 0; i < 20; i++)  //Max 20 checks
            {
                checkTitleList[i].BackColor = SystemColors.Control;
                checkTitleList[i].ForeColor = Color.Black;
                checkTitleList[i].ForeColor = SystemColors.Control;
                // Unused slots must still hold parseable text, since showLabels and the sum loops
                // read them back.
                checkLabelList[i].Text = "0.00";
                checkLabelList[i].ForeColor = Color.White;

                checkTitleList[i].Visible = false;
                checkLabelList[i].Visible = false;

                // Sits inside the loop, so it is set 20 times; the keypad reappears only through
                // showLabels.
                tlKeyPad.Visible = false;
            }
        }

        /// <summary>
        /// Writes the split. After checking that the amounts add up to the total, it saves one
        /// cloned invoice per check with proportional shares of discounts, tax and tip. It then
        /// updates the original order with the split count.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (this.btnHowMany.Text == "0")
            {
                return;
            }
            //Check Amount first
            decimal dTotal = 0;
            // Running remainders: each check before the last subtracts its rounded share, and the
            // last check takes what is left so the parts add back to the original.
            decimal tempTipTotal = TipTotal;
            decimal tempTaxTotal = invoice.Tax;
            decimal tempTax1Total = invoice.Tax1;
            decimal tempTax2Total = invoice.Tax2;
            decimal tempTax3Total = invoice.Tax3;
            decimal tempDiscAmount = 0;
            decimal remainDiscAmount = 0;

            // Adds the amounts of the active checks only.
            for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
            {

                dTotal = dTotal + Convert.ToDecimal(checkLabelList[i].Text);
            }
            // The sum must match exactly. For a total of 100.00, checks of 60.00 and 40.00 pass,
            // while 60.00 and 39.99 show the popup and return.
            if (dTotal != Convert.ToDecimal(lblTotalPrice.Text.Replace("$", "")))
            {
                Util.popupMessage("\n" +
                    "*                    Amount is not correct                     *" + "\n" +
                    "                    Please enter the amount                     " + "\n" +
                    "\n\n");
                return;
            }

            Invoice localInvoice = new Invoice();
            List<InvoiceItem> localInvoiceItemDetails = new List<InvoiceItem>();
            if (Convert.ToDecimal(this.btnHowMany.Text) == 0 || this.btnHowMany.Text == "")
            {
                return;
            }
            try
            {
                for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
                {
                    // Each check starts from a fresh Util.DeepClone of the original, so the
                    // scaling below works on the full original values every time.
                    localInvoice = Util.DeepClone(invoice);
                    localInvoice.SplitNo = i + 1;
                    localInvoice.ModifiedDate = DateTime.Now;
                    localInvoice.OldOrderID = invoice.OrderID;
                    // A new OrderID makes each check its own order; OldOrderID links it back to
                    // the order being split.
                    localInvoice.OrderID = System.Guid.NewGuid();
                    localInvoice.PaidWay = 20;  //Split
                    splitInvoiceList.Add(localInvoice);
                    localInvoiceItemDetails = Util.DeepClone(invoiceItemList);
                    // Emptied before the item loop so only this check's items are saved in this
                    // iteration.
                    splitInvoiceItemList.Clear();
                    splitInvoiceItemModifierList.Clear();
                    decimal amount = Convert.ToDecimal(checkLabelList[i].Text);
                    decimal total = Convert.ToDecimal(lblTotalPrice.Text.Replace("$", ""));
                    // The check's share of the total. A 60.00 check on 100.00 gives 0.6. A total
                    // of 0.00 throws DivideByZeroException, which the catch below shows.
                    decimal percent = (amount) / (total);

					decimal oldDiscount = 0;
					decimal remainDiscount = 0;
                    for (int j = 0; j < localInvoiceItemDetails.Count; j++)
                    {
                        localInvoiceItemDetails[j].OrderID = localInvoice.OrderID;
                        localInvoiceItemDetails[j].DetailsID = System.Guid.NewGuid();
                        localInvoiceItemDetails[j].Kind = 20; //split
                        localInvoiceItemDetails[j].IOption2 = 20; //split
						oldDiscount = localInvoiceItemDetails[j].Discount;
						// Every item except the last gets its own discount scaled by percent and
						// rounded to cents, with the sum of those scaled values kept in
						// remainDiscount. The last item gets its own unscaled discount minus that
						// sum.
						if (j == localInvoiceItemDetails.Count - 1)
						{
							localInvoiceItemDetails[j].Discount = oldDiscount - remainDiscount;
						}
						else
						{
							localInvoiceItemDetails[j].Discount = oldDiscount * percent;
							localInvoiceItemDetails[j].Discount = System.Math.Round(localInvoiceItemDetails[j].Discount, 2);
							remainDiscount = remainDiscount + localInvoiceItemDetails[j].Discount;
						}

                        splitInvoiceItemList.Add(localInvoiceItemDetails[j]);
                    }
                    // A rate-based discount amount is scaled to this check and rounded, with no
                    // remainder carried between checks.
                    if (localInvoice.DiscRateAmt > 0)
                    {
                        localInvoice.DiscRateAmt = localInvoice.DiscRateAmt * percent;
                        localInvoice.DiscRateAmt = System.Math.Round(localInvoice.DiscRateAmt, 2);
                    }
                    // remainDiscAmount is declared outside the loop, so it accumulates across
                    // checks. Example: 10.00 split 60/40 gives 6.00 to the first check and 10.00 -
                    // 6.00 = 4.00 to the last.
                    if (localInvoice.DiscAmount > 0)
                    {
                        tempDiscAmount = localInvoice.DiscAmount;
                        if (i == Convert.ToInt16(this.btnHowMany.Text) - 1)
                        {
                            localInvoice.DiscAmount = tempDiscAmount - remainDiscAmount;
                        }
                        else
                        {
                            localInvoice.DiscAmount = tempDiscAmount * percent;
                            localInvoice.DiscAmount = System.Math.Round(localInvoice.DiscAmount, 2);
                            remainDiscAmount = remainDiscAmount + localInvoice.DiscAmount;
                        }

                    }

                    // Last check gets the tax still unassigned, so rounding never loses a cent.
                    // Example: Tax 10.00 over checks of 33.33, 33.33 and 33.34 on 100.00 gives
                    // 3.33, 3.33, then 10.00 - 6.66 = 3.34. Tax1 to Tax3 follow the same pattern.
                    if (i == Convert.ToInt16(this.btnHowMany.Text) - 1)
                    {
                        localInvoice.Tax = tempTaxTotal;
                        localInvoice.Tax1 = tempTax1Total;
                        localInvoice.Tax2 = tempTax2Total;
                        localInvoice.Tax3 = tempTax3Total;
                    }
                    else
                    {
                        localInvoice.Tax = localInvoice.Tax * percent;
                        localInvoice.Tax1 = localInvoice.Tax1 * percent;
                        localInvoice.Tax2 = localInvoice.Tax2 * percent;
                        localInvoice.Tax3 = localInvoice.Tax3 * percent;

                        localInvoice.Tax = System.Math.Round(localInvoice.Tax, 2);
                        localInvoice.Tax1 = System.Math.Round(localInvoice.Tax1, 2);
                        localInvoice.Tax2 = System.Math.Round(localInvoice.Tax2, 2);
                        localInvoice.Tax3 = System.Math.Round(localInvoice.Tax3, 2);
                        tempTaxTotal = tempTaxTotal - localInvoice.Tax;
                        tempTax1Total = tempTax1Total - localInvoice.Tax1;
                        tempTax2Total = tempTax2Total - localInvoice.Tax2;
                        tempTax3Total = tempTax3Total - localInvoice.Tax3;
                    }
                    // With no second or third tax, Tax1 is kept equal to Tax after the scaling.
                    if (localInvoice.Tax2 == 0 && localInvoice.Tax3 == 0) //18/07/2016 many tax but only one
                    {
                        localInvoice.Tax1 = localInvoice.Tax;
                    }
                    // The tip is shared by percent and recorded as PaidTipType 9. Example: a tip
                    // of 5.00 over 33.33, 33.33 and 33.34 on 100.00 gives 1.67, 1.67, then 1.66 to
                    // the last check.
                    if (invoice.PaidTip > 0) //12262016
                    {
                        decimal tipAmount = TipTotal;
                        localInvoice.PaidTip = System.Math.Round((tipAmount * percent), 2);
                        localInvoice.PaidTipType = 9;
                        if (i == Convert.ToInt16(this.btnHowMany.Text) - 1) //Last Check put remaining tip
                        {
                            localInvoice.PaidTip = tempTipTotal;
                        }
                        else
                        {
                            tempTipTotal = tempTipTotal - localInvoice.PaidTip;
                            // The remaining tip is floored at zero, so the last check never
                            // receives a negative tip.
                            if (tempTipTotal < 0)
                            {
                                tempTipTotal = 0;
                            }
                        }
						
                    }
                    else
                    {
                        localInvoice.PaidTip = 0;
                    }

                    // The entered amount is taken to include tip and tax, with discounts added
                    // back. Example: a 60.00 check with tip 3.00, tax 4.95 and no discounts gives
                    // Amount 52.05, while Total stays 60.00.
                    localInvoice.Amount = amount - localInvoice.PaidTip + localInvoice.DiscRateAmt - localInvoice.Tax + localInvoice.DiscAmount;
                    localInvoice.Total = amount;

                    localInvoice.SplitAmountPrincipal = localInvoice.Amount;
                    localInvoice.SplitTaxPrincipal = localInvoice.Tax;
                    // The code treats "0" as success and shows any other result text before
                    // returning.
                    string result = localInvoice.saveInvoiceToDB(0, true, false, -1, false);
                    if (result == "0")
                    {
                        foreach (InvoiceItem item in splitInvoiceItemList)
                        {
                            item.IOption2 = 20;
                            // Items are saved only after their invoice succeeds. Checks written in
                            // earlier iterations remain written if a later save returns here.
                            string result2 = item.saveInvoiceItemsToDB(0);
                            if (result2 != "0")
                            {
                                MessageBox.Show(result2);
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(result);
                        return;
                    }
                }
                // Marks the original order as split. The order's current Amount and Tax are copied
                // into the principal columns and the check count is recorded.
                string tempStr = " Update Orders Set SplitAmountPrincipal = Amount, SplitTaxPrincipal = Tax," +
                    " PaidWay = 20, " +
                    " SplitCount = " + this.btnHowMany.Text +
                    " Where OrderID = '" + invoice.OrderID + "'";
                // A failed update shows invoice.ErrorMessage, then still carries on to the Done
                // message and the OK result.
                if (!invoice.updateInvoiceToDBwithQuery(tempStr))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
            // Not reached after an exception caught above. The early returns also skip this
            // message and the OK result.
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Information";
            args.Text = "*" + "\n" +
                   "                            Done                            *" + "\n" +
                   "\n";
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Showing += Util.Args_Showing_OK;
            DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

            // The OK result tells the caller the split was written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Same save loop as btnApply_Click with a different sharing scheme. Tax is scaled per
        /// check with no remainder. The tip is worked out from PaidTipType and shared by each
        /// check's Amount over the invoice Amount, and the tip is added on top of the entered
        /// amount.
        /// </summary>
        private void btnApply_1210_2024_Click(object sender, EventArgs e)  //12102016, 03142016
        {
            if (this.btnHowMany.Text == "0")
            {
                return;
            }
            //Check Amount first
            decimal dTotal = 0;
            decimal tempTipTotal = TipTotal;
            decimal tempDiscAmount = 0;
            decimal remainDiscAmount = 0;
            for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
            {
                dTotal = dTotal + Convert.ToDecimal(checkLabelList[i].Text);
            }

            if (dTotal != Convert.ToDecimal(lblTotalPrice.Text.Replace("$", "")))
            {
                Util.popupMessage("\n" +
                    "*                    Amount is not correct                     *" + "\n" +
                    "                    Please enter the amount                     " + "\n" +
                    "\n\n");
                return;
            }

            Invoice localInvoice = new Invoice();
            List<InvoiceItem> localInvoiceItemDetails = new List<InvoiceItem>();
            
            if (Convert.ToDecimal(this.btnHowMany.Text) == 0 || this.btnHowMany.Text == "")
            {
                return;
            }
            try
            {
                for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
                {
                    localInvoice = Util.DeepClone(invoice);
                    localInvoice.SplitNo = i + 1;
                    localInvoice.ModifiedDate = DateTime.Now;
                    localInvoice.OldOrderID = invoice.OrderID;
                    localInvoice.OrderID = System.Guid.NewGuid();
                    localInvoice.PaidWay = 20;  //Split
                    splitInvoiceList.Add(localInvoice);
                    localInvoiceItemDetails = Util.DeepClone(invoiceItemList);
                    splitInvoiceItemList.Clear();
                    splitInvoiceItemModifierList.Clear();
                    decimal amount = Convert.ToDecimal(checkLabelList[i].Text);
                    decimal total = Convert.ToDecimal(lblTotalPrice.Text.Replace("$", ""));
                    decimal percent = (amount) / (total);

					decimal tempItemDiscount = 0;
					decimal remainDiscount = 0;
					for (int j = 0; j < localInvoiceItemDetails.Count; j++)
                    {
                        localInvoiceItemDetails[j].OrderID = localInvoice.OrderID;
                        localInvoiceItemDetails[j].DetailsID = System.Guid.NewGuid();
                        localInvoiceItemDetails[j].Kind = 20; //split
                        localInvoiceItemDetails[j].IOption2 = 20; //split
						// The original discount is read before the scaled value overwrites it
						// below.
						tempItemDiscount = localInvoiceItemDetails[j].Discount;
						if (j == localInvoiceItemDetails.Count)
						{
							localInvoiceItemDetails[j].Discount = tempItemDiscount - remainDiscount;
						}
						else
						{
							localInvoiceItemDetails[j].Discount = tempItemDiscount * percent;
							localInvoiceItemDetails[j].Discount = System.Math.Round(localInvoiceItemDetails[j].Discount, 2);
							remainDiscount = remainDiscount + localInvoiceItemDetails[j].Discount;
						}

                        splitInvoiceItemList.Add(localInvoiceItemDetails[j]);
                    }
                    if (localInvoice.DiscRateAmt > 0)
                    {
                        localInvoice.DiscRateAmt = localInvoice.DiscRateAmt * percent;
                        localInvoice.DiscRateAmt = System.Math.Round(localInvoice.DiscRateAmt, 2);
                    }
                    if (localInvoice.DiscAmount > 0)
                    {
                        tempDiscAmount = localInvoice.DiscAmount;
                        if (i == Convert.ToInt16(this.btnHowMany.Text))
                        {
                            invoice.DiscAmount = tempDiscAmount - remainDiscAmount;
                        }
                        else
                        {
                            localInvoice.DiscAmount = tempDiscAmount * percent;
                            localInvoice.DiscAmount = System.Math.Round(localInvoice.DiscAmount, 2);
                            remainDiscAmount = remainDiscAmount + localInvoice.DiscAmount;
                        }

                    }
                    // There is no remainder step here, so rounded shares need not add back to the
                    // original. Tax 10.00 over checks of 33.33, 33.33 and 33.34 gives 3.33 each,
                    // 9.99 in all.
                    localInvoice.Tax = localInvoice.Tax * percent;
                    localInvoice.Tax1 = localInvoice.Tax1 * percent;
                    localInvoice.Tax2 = localInvoice.Tax2 * percent;
                    localInvoice.Tax3 = localInvoice.Tax3 * percent;

                    localInvoice.Tax = System.Math.Round(localInvoice.Tax, 2);
                    localInvoice.Tax1 = System.Math.Round(localInvoice.Tax1, 2);
                    localInvoice.Tax2 = System.Math.Round(localInvoice.Tax2, 2);
                    localInvoice.Tax3 = System.Math.Round(localInvoice.Tax3, 2);

                    if (localInvoice.Tax2 == 0 && localInvoice.Tax3 == 0) //18/07/2016 many tax but only one
                    {
                        localInvoice.Tax1 = localInvoice.Tax;
                    }
                    // Unlike btnApply_Click, the tip is not subtracted, because in this method the
                    // tip is added on top in Total.
                    localInvoice.Amount = amount + localInvoice.DiscRateAmt - localInvoice.Tax+ localInvoice.DiscAmount;

                    if (invoice.PaidTip > 0) //12262016
                    {
                        decimal tipAmount = 0;
                        // Type 8 reads PaidTip as a percentage of the invoice Amount: 15 on 80.00
                        // gives 12.00. Types 9 and 10 use PaidTip as money.
                        if (invoice.PaidTipType == 8) // Percentage
                        {
                            tipAmount = invoice.Amount * invoice.PaidTip / 100;
                            tipAmount = System.Math.Round(tipAmount, 2);
                        }
                        else if (invoice.PaidTipType == 9) // HardCodeMoney
                        {
                            tipAmount = invoice.PaidTip;
                        }
                        else if (invoice.PaidTipType == 10)
                        {
                            tipAmount = invoice.PaidTip;
                        }
                        // A check whose Amount is 0 uses a ratio of 1, so it gets the whole tip
                        // before the remainder rule applies. Otherwise, for example, 52.05 of
                        // 100.00 gives 0.5205.
                        decimal dPercent = (localInvoice.Amount == 0 ? invoice.Amount : localInvoice.Amount) / (invoice.Amount);
                        localInvoice.PaidTip = System.Math.Round((tipAmount * dPercent), 2);
                        localInvoice.PaidTipType = 9;
                        if (i == Convert.ToInt16(this.btnHowMany.Text) - 1) //Last Check put remaining tip
                        {
                            localInvoice.PaidTip = tempTipTotal;
                        }
                        else
                        {
                            tempTipTotal = tempTipTotal - localInvoice.PaidTip;
                            if (tempTipTotal < 0)
                            {
                                tempTipTotal = 0;
                            }
                        }

                    }
                    else
                    {
                        localInvoice.PaidTip = 0;
                    }

                    // Here the entered amount excludes the tip, so the check's Total is the amount
                    // plus its tip.
                    localInvoice.Total = amount + localInvoice.PaidTip;
                    localInvoice.SplitAmountPrincipal = localInvoice.Amount;
                    localInvoice.SplitTaxPrincipal = localInvoice.Tax;

                    string result = localInvoice.saveInvoiceToDB(0, true, false, -1, false);
                    if (result == "0")
                    {
                        foreach (InvoiceItem item in splitInvoiceItemList)
                        {
                            item.IOption2 = 20;
                            string result2 = item.saveInvoiceItemsToDB(0);
                            if (result2 != "0")
                            {
                                MessageBox.Show(result2);
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(result);
                        return;
                    }
                }
                string tempStr = " Update Orders Set SplitAmountPrincipal = Amount, SplitTaxPrincipal = Tax," +
                    " PaidWay = 20, " +
                    " SplitCount = " + this.btnHowMany.Text +
                    " Where OrderID = '" + invoice.OrderID + "'";
                if (!invoice.updateInvoiceToDBwithQuery(tempStr))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // After a caught exception this method still shows Done and closes with OK.
                MessageBox.Show(ex.ToString());
            }
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Information";
            args.Text = "*" + "\n" +
                   "                            Done                            *" + "\n" +
                   "\n";
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Showing += Util.Args_Showing_OK;
            DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Save loop with only the rate-based discount and tax scaled per check, each rounded with
        /// no remainder. The tip is shared by Amount ratio for types 8 and 9, and Total is the
        /// entered amount plus the tip.
        /// </summary>
        private void btnApply_Click_0115_2024(object sender, EventArgs e)
        {
            if (this.btnHowMany.Text == "0")
            {
                return;
            }
            //Check Amount first
            decimal dTotal = 0;
            decimal tempTipTotal = TipTotal;

            for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
            {
                dTotal = dTotal + Convert.ToDecimal(checkLabelList[i].Text);
            }
            if (dTotal != Convert.ToDecimal(lblTotalPrice.Text.Replace("$", "")))
            {
                Util.popupMessage("\n" +
                    "*                    Amount is not correct                     *" + "\n" +
                    "                    Please enter the amount                     " + "\n" +
                    "\n\n");
                return;
            }

            Invoice localInvoice = new Invoice();
            List<InvoiceItem> localInvoiceItemDetails = new List<InvoiceItem>();
            
            if (Convert.ToDecimal(this.btnHowMany.Text) == 0 || this.btnHowMany.Text == "")
            {
                return;
            }
            try
            {
                for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
                {
                    localInvoice = Util.DeepClone(invoice);
                    localInvoice.SplitNo = i + 1;
                    localInvoice.ModifiedDate = DateTime.Now;
                    localInvoice.OldOrderID = invoice.OrderID;
                    localInvoice.OrderID = System.Guid.NewGuid();
                    localInvoice.PaidWay = 20;  //Split
                    splitInvoiceList.Add(localInvoice);
                    localInvoiceItemDetails = Util.DeepClone(invoiceItemList);
                    splitInvoiceItemList.Clear();
                    splitInvoiceItemModifierList.Clear();

                    for (int j = 0; j < localInvoiceItemDetails.Count; j++)
                    {
                        localInvoiceItemDetails[j].OrderID = localInvoice.OrderID;
                        localInvoiceItemDetails[j].DetailsID = System.Guid.NewGuid();
                        localInvoiceItemDetails[j].Kind = 20; //split
                        localInvoiceItemDetails[j].IOption2 = 20; //split

                        splitInvoiceItemList.Add(localInvoiceItemDetails[j]);
                    }
                    decimal amount = Convert.ToDecimal(checkLabelList[i].Text);
                    decimal total = Convert.ToDecimal(lblTotalPrice.Text.Replace("$", ""));
                    decimal percent = (amount) / (total);
                    if (localInvoice.DiscRateAmt > 0)
                    {
                        localInvoice.DiscRateAmt = localInvoice.DiscRateAmt * percent;
                        localInvoice.DiscRateAmt = System.Math.Round(localInvoice.DiscRateAmt, 2);
                    }

                    localInvoice.Tax = localInvoice.Tax * percent;
                    localInvoice.Tax1 = localInvoice.Tax1 * percent;
                    localInvoice.Tax2 = localInvoice.Tax2 * percent;
                    localInvoice.Tax3 = localInvoice.Tax3 * percent;

                    localInvoice.Tax = System.Math.Round(localInvoice.Tax, 2);
                    localInvoice.Tax1 = System.Math.Round(localInvoice.Tax1, 2);
                    localInvoice.Tax2 = System.Math.Round(localInvoice.Tax2, 2);
                    localInvoice.Tax3 = System.Math.Round(localInvoice.Tax3, 2);

                    // The entered amount counts as including tax, so tax is taken out and the rate
                    // discount added back.
                    localInvoice.Amount = amount + localInvoice.DiscRateAmt - localInvoice.Tax;

                    if (invoice.PaidTip > 0) //12262016
                    {
                        decimal tipAmount = 0;
                        if (invoice.PaidTipType == 8) // Percentage
                        {
                            tipAmount = invoice.Amount * invoice.PaidTip / 100;
                            tipAmount = System.Math.Round(tipAmount, 2);
                        }
                        else if (invoice.PaidTipType == 9) // HardCodeMoney
                        {
                            tipAmount = invoice.PaidTip;
                        }
                        decimal dPercent = (localInvoice.Amount == 0 ? invoice.Amount : localInvoice.Amount) / (invoice.Amount);
                        localInvoice.PaidTip = System.Math.Round((tipAmount * dPercent), 2);
                        localInvoice.PaidTipType = 9;
                        if (i == Convert.ToInt16(this.btnHowMany.Text) - 1) //Last Check put remaining tip
                        {
                            localInvoice.PaidTip = tempTipTotal;
                        }
                        else
                        {
                            tempTipTotal = tempTipTotal - localInvoice.PaidTip;
                            if (tempTipTotal < 0)
                            {
                                tempTipTotal = 0;
                            }
                        }

                    }
                    else
                    {
                        localInvoice.PaidTip = 0;
                    }

                    // A check's Total is its entered amount plus its tip share.
                    localInvoice.Total = amount + localInvoice.PaidTip;
                    localInvoice.SplitAmountPrincipal = localInvoice.Amount;
                    localInvoice.SplitTaxPrincipal = localInvoice.Tax;

                    string result = localInvoice.saveInvoiceToDB(0, true, false, -1, false);
                    if (result == "0")
                    {
                        foreach (InvoiceItem item in splitInvoiceItemList)
                        {
                            item.IOption2 = 20;
                            string result2 = item.saveInvoiceItemsToDB(0);
                            if (result2 != "0")
                            {
                                MessageBox.Show(result2);
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(result);
                        return;
                    }
                }
                string tempStr = " Update Orders Set SplitAmountPrincipal = Amount, SplitTaxPrincipal = Tax," +
                    " PaidWay = 20, " +
                    " SplitCount = " + this.btnHowMany.Text +
                    " Where OrderID = '" + invoice.OrderID + "'";
                if (!invoice.updateInvoiceToDBwithQuery(tempStr))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Information";
            args.Text = "*" + "\n" +
                   "                            Done                            *" + "\n" +
                   "\n";
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Showing += Util.Args_Showing_OK;
            DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Save loop that splits tax through getUnevenTax, with the remainder on the last check.
        /// Tax1 always equals Tax. DiscAmount is zeroed and any rate discount is recomputed through
        /// getUnevenDiscount.
        /// </summary>
        private void btnApply_Click_1023_2023(object sender, EventArgs e)
        {
            if (this.btnHowMany.Text == "0")
            {
                return;
            }
            //Check Amount first
            decimal dTotal = 0;
            decimal tempTipTotal = TipTotal;
            decimal tempTaxTotal = invoice.Tax;
            for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
            {
                dTotal = dTotal + Convert.ToDecimal(checkLabelList[i].Text);
            }
            if (dTotal != Convert.ToDecimal(lblTotalPrice.Text.Replace("$", "")))
            {
                Util.popupMessage("\n" +
                    "*                    Amount is not correct                     *" + "\n" +
                    "                    Please enter the amount                     " + "\n" +
                    "\n\n");
                return;
            }

            Invoice localInvoice = new Invoice();
            List<InvoiceItem> localInvoiceItemDetails = new List<InvoiceItem>();
            if (Convert.ToDecimal(this.btnHowMany.Text) == 0 || this.btnHowMany.Text == "")
            {
                return;
            }
            try
            {

                for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
                {
                    localInvoice = Util.DeepClone(invoice);
                    localInvoice.SplitNo = i + 1;
                    localInvoice.ModifiedDate = DateTime.Now;
                    localInvoice.OldOrderID = invoice.OrderID;
                    localInvoice.OrderID = System.Guid.NewGuid();
                    localInvoice.PaidWay = 20;  //Split
                    splitInvoiceList.Add(localInvoice);
                    localInvoiceItemDetails = Util.DeepClone(invoiceItemList);
                    splitInvoiceItemList.Clear();
                    splitInvoiceItemModifierList.Clear();
                    for (int j = 0; j < localInvoiceItemDetails.Count; j++)
                    {
                        localInvoiceItemDetails[j].OrderID = localInvoice.OrderID;
                        localInvoiceItemDetails[j].DetailsID = System.Guid.NewGuid();
                        localInvoiceItemDetails[j].Kind = 20; //split
                        localInvoiceItemDetails[j].IOption2 = 20; //split

                        splitInvoiceItemList.Add(localInvoiceItemDetails[j]);
                    }


                    // Set to the entered amount first, because getUnevenTax and the tip ratio
                    // below read Amount.
                    localInvoice.Amount = Convert.ToDecimal(checkLabelList[i].Text);
                    localInvoice.DiscAmount = 0;
                    // Last check gets tempTaxTotal, the tax not yet given to earlier checks, so
                    // the tax shares add back to the original.
                    if (i + 1 == Convert.ToInt16(this.btnHowMany.Text))  //072015 check tax
                    {
                        localInvoice.Tax = localInvoice.Tax1 = tempTaxTotal;
                    }
                    else
                    {
                        // The clone still carries the full original Tax, so getUnevenTax gives
                        // this check's Amount share of it.
                        localInvoice.Tax = localInvoice.Tax1 = getUnevenTax(tempTaxTotal, localInvoice);
                    }
                    // Runs for every check, the last included, after that check's tax is fixed.
                    tempTaxTotal = tempTaxTotal - localInvoice.Tax;

                    if (invoice.PaidTip > 0)
                    {
                        decimal tipAmount = 0;
                        if (invoice.PaidTipType == 8) // Percentage
                        {
                            tipAmount = invoice.Amount * invoice.PaidTip / 100;
                            tipAmount = System.Math.Round(tipAmount, 2);
                        }
                        else if (invoice.PaidTipType == 9) // HardCodeMoney
                        {
                            tipAmount = invoice.PaidTip;
                        }
                        decimal dPercent = (localInvoice.Amount == 0 ? invoice.Amount : localInvoice.Amount) / (invoice.Amount);
                        localInvoice.PaidTip = System.Math.Round((tipAmount * dPercent), 2);
                        localInvoice.PaidTipType = 9;
                        if (i == Convert.ToInt16(this.btnHowMany.Text) - 1) //Last Check put remaining tip
                        {
                            localInvoice.PaidTip = tempTipTotal;
                        }
                        else
                        {
                            tempTipTotal = tempTipTotal - localInvoice.PaidTip;
                            if (tempTipTotal < 0)
                            {
                                tempTipTotal = 0;
                            }
                        }

                    }
                    else
                    {
                        localInvoice.PaidTip = 0;
                    }
                    // Tax is taken out of the entered amount here, and Total puts it back with the
                    // tip: a 30.00 check with tax 2.40 and tip 1.50 gives Amount 27.60 and Total
                    // 31.50.
                    localInvoice.Amount = Convert.ToDecimal(checkLabelList[i].Text) - localInvoice.Tax;
                    localInvoice.Total = localInvoice.Amount + localInvoice.Tax + localInvoice.PaidTip;
                    if (localInvoice.DiscRateAmt > 0)
                    {
                        // Must follow the Total assignment above, since getUnevenDiscount scales
                        // by the check's Total.
                        localInvoice.DiscRateAmt = getUnevenDiscount(localInvoice);
                    }

                    localInvoice.SplitAmountPrincipal = localInvoice.Amount;
                    localInvoice.SplitTaxPrincipal = localInvoice.Tax;
                    string result = localInvoice.saveInvoiceToDB(0, true, false, -1, false);
                    if (result == "0")
                    {
                        foreach (InvoiceItem item in splitInvoiceItemList)
                        {
                            item.IOption2 = 20;
                            string result2 = item.saveInvoiceItemsToDB(0);
                            if (result2 != "0")
                            {
                                MessageBox.Show(result2);
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(result);
                        return;
                    }
                }
                string tempStr = " Update Orders Set SplitAmountPrincipal = Amount, SplitTaxPrincipal = Tax," +
                    " PaidWay = 20, " +
                    " SplitCount = " + this.btnHowMany.Text +
                    " Where OrderID = '" + invoice.OrderID + "'";
                if (!invoice.updateInvoiceToDBwithQuery(tempStr))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Information";
            args.Text = "*" + "\n" +
                   "                            Done                            *" + "\n" +
                   "\n";
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Showing += Util.Args_Showing_OK;
            DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Gives the check the share of the invoice's full tax that its Amount bears to the
        /// displayed total, rounded to cents. Any exception is shown and 0 is returned.
        /// </summary>
        decimal getUnevenTax(decimal parCurrentTaxTotal, Invoice parInvoice) //06/26/2015
        {
            decimal tax = 0;
            try
            {                
                decimal totalAmount = Convert.ToDecimal(lblTotalPrice.Text.ToString().Replace("$", ""));
                // Example: tax 8.00, check Amount 25.00 and total 100.00 give 8.00 * 25.00 /
                // 100.00 = 2.00.
                tax = (parInvoice.Tax * parInvoice.Amount) / totalAmount;
                tax = System.Math.Round(tax, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return tax;
        }

        /// <summary>
        /// Works out a check's rate-based discount. With a percentage rate it applies the rate to
        /// the check's Total; otherwise it scales the existing discount amount by the check's Total
        /// over the original invoice Total.
        /// </summary>
        decimal getUnevenDiscount(Invoice parInvoice) //06/26/2015
        {
            decimal discount = 0;
            try
            {
                if (parInvoice.DiscRate > 0)
                {
                    // Example: DiscRate 10 on a check Total of 30.00 gives 3.00, not rounded here.
                    discount = parInvoice.DiscRate / 100 * parInvoice.Total; //090715 discRateAmt, sum and discount is different || 090814 discount is minus
                }
                else
                {
                    // Example: DiscRateAmt 5.00 with a check Total of 30.00 against an invoice
                    // Total of 100.00 gives 1.50. An invoice Total of 0 throws, and the catch
                    // returns 0.
                    discount = parInvoice.DiscRateAmt * (parInvoice.Total / invoice.Total);
                    discount = System.Math.Round(discount, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return discount;
        }

        /// <summary>
        /// Simplest save loop: each check's entered amount becomes both Amount and Total, all tax
        /// fields are zeroed and the tip share is added to Total. Items are not given IOption2, and
        /// the final update sets only PaidWay and SplitCount.
        /// </summary>
        private void btnApply_Click_0613(object sender, EventArgs e)
        {
            if (this.btnHowMany.Text == "0")
            {
                return;
            }
            //Check Amount first
            decimal dTotal = 0;
            decimal tempTipTotal = TipTotal;

            Invoice localInvoice = new Invoice();
            List<InvoiceItem> localInvoiceItemDetails = new List<InvoiceItem>();

            for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
            {
                dTotal = dTotal + Convert.ToDecimal(checkLabelList[i].Text);
            }
            if (dTotal != Convert.ToDecimal(lblTotalPrice.Text.Replace("$", "")))
            {
                Util.popupMessage("\n" +
                    "*                    Amount is not correct                     *" + "\n" +
                    "                    Please enter the amount                     " + "\n" +
                    "\n\n");
                return;
            }

            try
            {
                if (Convert.ToDecimal(this.btnHowMany.Text) == 0)
                {
                    return;
                }

                for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
                {
                    localInvoice = Util.DeepClone(invoice);
                    localInvoice.SplitNo = i + 1;
                    localInvoice.ModifiedDate = DateTime.Now;
                    localInvoice.OldOrderID = invoice.OrderID;
                    localInvoice.OrderID = System.Guid.NewGuid();
                    localInvoice.PaidWay = 20;  //Split
                    splitInvoiceList.Add(localInvoice);
                    localInvoiceItemDetails = Util.DeepClone(invoiceItemList);
                    splitInvoiceItemList.Clear();
                    splitInvoiceItemModifierList.Clear();
                    for (int j = 0; j < localInvoiceItemDetails.Count; j++)
                    {
                        localInvoiceItemDetails[j].OrderID = localInvoice.OrderID;
                        localInvoiceItemDetails[j].DetailsID = System.Guid.NewGuid();
                        localInvoiceItemDetails[j].Kind = 20; //split
                        splitInvoiceItemList.Add(localInvoiceItemDetails[j]);
                    }
                    localInvoice.Amount = Convert.ToDecimal(checkLabelList[i].Text);
                    localInvoice.DiscAmount = 0;
                    localInvoice.Tax = 0;
                    localInvoice.Total = localInvoice.Amount;
                    localInvoice.Tax1 = 0;
                    localInvoice.Tax2 = 0;
                    localInvoice.Tax3 = 0;
                    if (invoice.PaidTip > 0)
                    {
                        decimal tipAmount = 0;
                        if (invoice.PaidTipType == 8) // Percentage
                        {
                            tipAmount = invoice.Amount * invoice.PaidTip / 100;
                            tipAmount = System.Math.Round(tipAmount, 2);
                        }
                        else if (invoice.PaidTipType == 9) // HardCodeMoney
                        {
                            tipAmount = invoice.PaidTip;
                        }
                        decimal dPercent = (localInvoice.Amount == 0 ? invoice.Amount : localInvoice.Amount) / (invoice.Amount);
                        localInvoice.PaidTip = System.Math.Round((tipAmount * dPercent), 2);
                        localInvoice.PaidTipType = 9;
                        if (i == Convert.ToInt16(this.btnHowMany.Text) - 1) //Last Check put remaining tip
                        {
                            localInvoice.PaidTip = tempTipTotal;
                        }
                        else
                        {
                            tempTipTotal = tempTipTotal - localInvoice.PaidTip;
                            if (tempTipTotal < 0)
                            {
                                tempTipTotal = 0;
                            }
                        }

                        // The tip is added after Total was set to the amount, so Total here is the
                        // amount plus the tip.
                        localInvoice.Total = localInvoice.Total + localInvoice.PaidTip;
                    }



                    string result = localInvoice.saveInvoiceToDB(0, true, false, -1, false);
                    if (result == "0")
                    {
                        foreach (InvoiceItem item in splitInvoiceItemList)
                        {
                            string result2 = item.saveInvoiceItemsToDB(0);
                            if (result2 != "0")
                            {
                                MessageBox.Show(result2);
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(result);
                        return;
                    }
                }
                string tempStr = "Update Orders Set PaidWay = 20, " +
                    " SplitCount = " + this.btnHowMany.Text +
                    " Where OrderID = '" + invoice.OrderID + "'";
                if (!invoice.updateInvoiceToDBwithQuery(tempStr))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.Caption = "Information";
            args.Text = "*" + "\n" +
                   "                            Done                            *" + "\n" +
                   "\n";
            args.Buttons = new DialogResult[] { DialogResult.OK };
            args.Showing += Util.Args_Showing_OK;
            DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Starts a new split. Once the count is confirmed, the balance resets to the full total,
        /// the first count slots are shown empty, the rest are disabled and check 1 is selected.
        /// </summary>
        private void btnHowMany_Click(object sender, EventArgs e)
        {
            if (getHowMany() == false)
            {
                return;
            }
            // Amounts are about to reset to "0.00", so the whole total is owed again.
            lblBalance.Text = lblTotalPrice.Text;
            showLabels();

            // Runs after showLabels so only titles past the new count end up disabled.
            disableNotUsedLabels();

            // Selection always restarts at check 1, since the previous slot may lie past the new
            // count.
            iCurrentInput = 1;
            checkTitleList[iCurrentInput - 1].BackColor = Color.Blue;
            checkTitleList[iCurrentInput - 1].ForeColor = Color.White;
        }

        /// <summary>
        /// Asks for the check count in a quantity dialog. It stores the count in btnHowMany's text
        /// only on OK and returns whether that happened.
        /// </summary>
        Boolean getHowMany()
        {
            dlgChangeQty qty = new dlgChangeQty();
            qty.Title = "How Many Checks?";
            // Offered as 1 so the dialog starts from the smallest useful split.
            qty.Quantity = 1;
            qty.ShowDialog();
            if (qty.DialogResult == DialogResult.OK)
            {
                // This text becomes the count every loop parses with Convert.ToInt16.
                this.btnHowMany.Text = qty.Quantity.ToString();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hides and resets all 20 slots, then shows and enables the first count of them with empty
        /// amounts, and brings the keypad back.
        /// </summary>
        void showLabels()
        {
            hideChecks();
            if (this.btnHowMany.Text == "0 ")
            {
                return;
            }
            // The lists hold 20 slots, so the count must be no more than 20 for this loop and the
            // others like it.
            for (int i = 0; i < Convert.ToInt16(this.btnHowMany.Text); i++)
            {
                checkTitleList[i].ForeColor = Color.Black;
                checkLabelList[i].Text = "0.00";
                checkLabelList[i].ForeColor = Color.Black;

                checkLabelList[i].Enabled = true;
                checkTitleList[i].Enabled = true;

                checkLabelList[i].Visible = true;
                checkTitleList[i].Visible = true;
            }
            // The keypad stays visible even when no slot is shown.
            tlKeyPad.Visible = true;
        }

        /// <summary>
        /// Turns off clicks on titles past the current count, so Check_Clicked cannot select a
        /// hidden slot.
        /// </summary>
        void disableNotUsedLabels()
        {
            for (int i = Convert.ToInt16(this.btnHowMany.Text); i < 20; i++)
            {
                checkTitleList[i].Enabled = false;  //Title only disabled, value will be deactivated when select other
            }
        }

        private void tlCheckMain_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
