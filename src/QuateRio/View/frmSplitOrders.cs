/*
 * Presents the splits of one order as selectable buttons and lets the user pay, edit, void, print
 * or merge a split, or void the whole table, reporting the choice through SplitOptions,
 * SplitOrderID, MergeAgain and DialogResult. On Load, createSplitOrders fills splitInvoiceList for
 * invoice.OrderID and adds one HTML-drawn button per split to flMainTop. Button_Click stores the
 * chosen split in SplitOrderID and selectedInvoice, which the pay, edit, void and print handlers
 * check first. Printing reloads a split's items, recomputes its Total with calculateTotal, then
 * builds fixed-width text for the receipt printer. Merge and table void send SQL straight to the
 * database and close the form, so invoice must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions; 
using DevExpress.XtraEditors;
using QuateRio.Model;
using QuateRio.Common;

namespace QuateRio.View
{
    public partial class frmSplitOrders : Form
    {
        /// <summary>
        /// Holds the BackColor of the most recently built split button; createSplitOrders
        /// overwrites it on every iteration.
        /// </summary>
        Color buttonDefaultColor;
        /// <summary>
        /// The split matching the clicked button, found by OrderID in splitInvoiceList; it stays
        /// null until a button is clicked, and the pay, edit and void status checks are skipped
        /// while it is null.
        /// </summary>
        Invoice selectedInvoice;
        /// <summary>
        /// calculateTotal resets this field and the other dec fields below, then sums them again on
        /// every call, so their values only describe the split most recently passed to it; of
        /// these, only decFinalPrice is written back to an invoice.
        /// </summary>
        decimal decTotal;
        decimal decDiscount;
        decimal decTax;
        decimal decTax1;
        decimal decTax2;
        decimal decTax3;
        decimal decSubtotal;
        decimal decBalance;
        decimal decUpcharge;
        decimal decFinalPrice;
    
        /// <summary>
        /// Filled from the split's PaidOther3Tip and added to decFinalPrice whatever the tip type;
        /// the gratuity tip-type branch also copies it into decTip.
        /// </summary>
        decimal decGratuity;
        decimal decTip;
        decimal decPrice;
        decimal decDeposit;
        decimal decDepositTax;

        /// <summary>
        /// Employee recorded as CancelEmpID when the whole table is voided: either the one who
        /// passed the password dialog, or SplitEmployee when no password is required.
        /// </summary>
        Employee VoidEmployee = new Employee();
        /// <summary>
        /// Last split button the user clicked; btnVoid_Click appends the voided marker to its text.
        /// Until a click happens it is a new button that is not placed on the form.
        /// </summary>
        SimpleButton ClickedButton = new SimpleButton();
        /// <summary>
        /// Cancel reason ID written by a table void; stays -1 until voidDinging_Splited picks a
        /// reason from the dialog or CANCEL_BY_USER.
        /// </summary>
        int VoidReason = -1;
        /// <summary>
        /// Reason picked in the table-void dialog and set back to null when voidDinging_Splited
        /// closes the form on failure; btnVoid_Click declares a local of the same name that hides
        /// this field.
        /// </summary>
        CDictionary cDictionaryChosen;
       

        /// <summary>
        /// Command is reset to an empty string, so Load's print-only path runs only if the caller
        /// sets Command after construction and before the form is shown.
        /// </summary>
        public frmSplitOrders()
        {
            InitializeComponent();
            this.Command = "";
        }

        /// <summary>
        /// Splits loaded for invoice.OrderID, in the order GetSplitInvoicesInfo returns them;
        /// button order follows this list, and printCheck reads totals at index SplitNo - 1, so it
        /// relies on split numbers 1, 2, 3 sitting at positions 0, 1, 2.
        /// </summary>
        private List<Invoice> splitInvoiceList = new List<Invoice>(); //List for get OrderNo, OrderID
        /// <summary>
        /// btnMergeAgain_Click passes this list to GetEditInvoiceItemsInfo for every split and then
        /// walks it for DetailsID values; it is public, so code outside the form can read it after
        /// the form closes.
        /// </summary>
        public List<InvoiceItem> splitInvoiceItemList = new List<InvoiceItem>(); // List of invoice for print or spilt
        /// <summary>
        /// Every split button created in createSplitOrders; resetButtonsBorder walks it to clear
        /// the selection highlight.
        /// </summary>
        private List<SimpleButton> splitButtonsList = new List<SimpleButton>(); // List for create buttons 

        /// <summary>
        /// When it equals "Print Check", Load prints every open split and closes the form with OK
        /// without the user seeing it.
        /// </summary>
        public string Command { get; set; }
        /// <summary>
        /// The order whose splits are shown: its OrderID selects the splits, its OrderType,
        /// TableNo, OrderNoH and Seats feed the printed check, and its updateInvoiceToDBwithQuery
        /// runs the table-void queries.
        /// </summary>
        public Invoice invoice { get; set; }
        /// <summary>
        /// OrderID text of the selected split; an empty string means nothing is selected, which the
        /// pay, edit, void and print handlers reject.
        /// </summary>
        public string SplitOrderID { get; set; }
        /// <summary>
        /// Set to true only after the merge loop in btnMergeAgain_Click finishes without an
        /// exception; the form then closes with Cancel, so this flag is how a caller can tell a
        /// merge happened.
        /// </summary>
        public bool MergeAgain { get; set; }
        /// <summary>
        /// Name of the action taken: "CANCEL", "PRINT CHECKS", "MERGE", "PAY", "EDIT", "VOID" or
        /// "VOID TABLE"; Load starts it as an empty string.
        /// </summary>
        public string SplitOptions { get; set; }
        /// <summary>
        /// Must be set before a single split is voided, because btnVoid_Click reads
        /// SplitEmployee.ID outside its try block; a table void also uses it when
        /// Store.RequirePasswordOrdering is not "1".
        /// </summary>
        public Employee SplitEmployee { get; set; }

        #region Events

        /// <summary>
        /// The outputs are cleared before createSplitOrders builds the buttons, and MergeAgain is
        /// reset last; createSplitOrders may already have hidden btnMergeAgain when any split is
        /// voided or paid.
        /// </summary>
        private void frmSplitOrders_Load(object sender, EventArgs e)
        {
            SplitOptions = "";
            SplitOrderID = "";
            createSplitOrders();
            MergeAgain = false;
         
            // With Command "Print Check", the form hides itself, prints the checks of all open
            // splits, and closes with OK inside Load.
            if (this.Command == "Print Check")
            {
                this.Visible = false;
                // The print-all handler is called directly; it ignores its sender and arguments,
                // and its SplitOptions value of "PRINT CHECKS" is what the caller receives here.
                btnPrintAllChecks_Click(btnPrintAllChecks, EventArgs.Empty);
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
        }

        #endregion

        #region Create Active Orders

        /// <summary>
        /// Builds one button per entry of splitInvoiceList. The outer for has no increment: i
        /// advances in the inner loop, and the 5 by 5 nested loops make up to 25 buttons per pass
        /// before the outer test runs again. With 7 splits, a = 0 makes five buttons, a = 1 makes
        /// two, i reaches 7, both breaks fire and the outer test ends the loop. With no splits no
        /// button is made. Layout comes from the flow panel, not from a or j.
        /// </summary>
        void createSplitOrders()
        {
            // This instance serves only to call GetSplitInvoicesInfo.
            Invoice inv = new Invoice();

            // Only the button list is reset here; the buttons themselves are added to flMainTop
            // further down.
            splitButtonsList.Clear();
            try
            {
                // Loads the splits of the parent order into splitInvoiceList; everything below
                // reads from that list.
                inv.GetSplitInvoicesInfo(splitInvoiceList, invoice.OrderID, 0);
                int btnID = 1;

                for (int i = 0; i < splitInvoiceList.Count;)
                {
                    for (int a = 0; a < 5; a++)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            Invoice splitedInvoice = new Invoice();
                            // Refers to the list element itself rather than a copy, so changes
                            // later made to the split, such as calculateTotal setting Total, are
                            // seen through splitInvoiceList.
                            splitedInvoice = splitInvoiceList[i];

                            SimpleButton btn = new SimpleButton();
                            btn.Click += new EventHandler(Button_Click);
                            btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            // HTML drawing is what makes the "<br>" fragments added to Text below
                            // render as line breaks.
                            btn.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
                            btn.Appearance.Font = new Font("Tahoma", 11, FontStyle.Bold);
                            btn.Appearance.BorderColor = Color.White;
                            btn.Appearance.Options.UseBorderColor = true;
                            btn.Appearance.Options.UseFont = true;
                            btn.Appearance.Options.UseTextOptions = true;
                            btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                            // Button names run bMenu1, bMenu2 and so on, since btnID is
                            // incremented after it is used.
                            btn.Name = "bMenu" + btnID++;
                            btn.Size = new System.Drawing.Size(179, 100);
                            btn.TabIndex = 0;
                            // The split's OrderID as text; Button_Click copies it to SplitOrderID,
                            // and every later lookup compares it with OrderID.ToString().
                            btn.Tag = splitedInvoice.OrderID.ToString();

                            // The first line reads OrderNo-SplitNo, for example "15-2" for split 2
                            // of order 15.
                            btn.Text = splitedInvoice.OrderNo.ToString() + "-" + splitedInvoice.SplitNo.ToString();

                            // A split carrying a tip shows an amount line plus a tip line; which
                            // amount is shown depends on status and PaidWay.
                            if (splitedInvoice.PaidTip > 0)
                            {
                                // Status 2 is the status these buttons label as paid, so TotalH is
                                // shown as it is.
                                if (splitedInvoice.Status == 2)
                                {
                                    btn.Text += "<br>" + splitedInvoice.TotalH;
                                }
                                else if (splitedInvoice.PaidWay == 30)
                                {
                                    btn.Text += "<br>" + (splitedInvoice.TotalH);
                                }
                                else
                                {
                                    // Total minus PaidOther3Tip minus the tip from getTipAmount,
                                    // with "$" stripped before parsing. Example: Total 50.00,
                                    // PaidOther3Tip 0 and a tip string "$7.50" give 42.50. If
                                    // getTipAmount returns an empty string after an error,
                                    // Convert.ToDecimal throws and the catch below stops the
                                    // remaining buttons from being built.
                                    btn.Text += "<br>" + (splitedInvoice.Total - splitedInvoice.PaidOther3Tip - Convert.ToDecimal(getTipAmount(splitedInvoice).Replace("$", ""))).ToString("C", Util.minusFormat);
                                }
                                // The tip line uses the split's own CalculateTipAmount, formatted
                                // as currency in the current culture.
                                btn.Text += "<br>Tip:" + splitedInvoice.CalculateTipAmount().ToString("C");
                            }
                            else
                            {
                                // Without a tip, the display total TotalH is shown as it is.
                                btn.Text += "<br>" + splitedInvoice.TotalH;
                            }

                            // A voided or paid split also hides Merge for the whole form, and
                            // nothing here shows the button again, so one such split is enough.
                            if (splitedInvoice.Status == (int)Constants.OrderStatus.VOID_STATUS)
                            {
                                btn.Text += "<br><br>**Voided";
                                btnMergeAgain.Visible = false;
                            }
                            // Status 2 is treated here as paid, the same literal value that
                            // btnPay_Click, btnEdit_Click and btnVoid_Click reject.
                            if (splitedInvoice.Status == 2) // 결제완료
                            {
                                btn.Text += "<br><br>**Paid";
                                btnMergeAgain.Visible = false;
                            }

                            // The button goes on the visible panel and into splitButtonsList,
                            // which resetButtonsBorder walks later.
                            flMainTop.Controls.Add(btn);
                            splitButtonsList.Add(btn);
                            buttonDefaultColor = btn.BackColor;

                            // i is advanced once per button, and both breaks test it, so every
                            // split gets exactly one button and the loops stop as soon as the last
                            // one is made.
                            i++;
                            if (i >= splitInvoiceList.Count)
                                break;
                        }
                        if (i >= splitInvoiceList.Count)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Buttons created before the exception stay on the panel; the remaining splits get
                // none.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the split's tip as a currency string. For the percent type the rate applies to
        /// Amount minus DiscAmount: PaidTip 15 with Amount 40.00 and DiscAmount 0 gives 6.00.
        /// Amount, gratuity and any other type use PaidTip itself. When PaidTip is zero and the
        /// type is percent, the six per-tender tip fields are summed instead, and any other type
        /// yields 0.
        /// </summary>
        private string getTipAmount(Invoice parSplitedInvoice)
        {
            // An empty string is returned if an exception is caught, since rValue is set only
            // after the tip is computed.
            string rValue = "";
            decimal tempTip = 0;
            try
            {
                if (parSplitedInvoice.PaidTip > 0)
                {
                    if (parSplitedInvoice.PaidTipType == 8) // Percent
                    {
                        tempTip = parSplitedInvoice.PaidTip;
                        tempTip = 0.01M * tempTip * (parSplitedInvoice.Amount - parSplitedInvoice.DiscAmount);
                    }
                    else if (parSplitedInvoice.PaidTipType == 9) // Amount
                    {
                        tempTip = parSplitedInvoice.PaidTip;
                    }
                    else if (parSplitedInvoice.PaidTipType == 10) // GRATUITY
                    {
                        tempTip = parSplitedInvoice.PaidTip;
                    }
                    else
                    {
                        tempTip = parSplitedInvoice.PaidTip;
                    }
                }
                else // FOR OLD DATA BUG 2021_06_24
                {
                    if (parSplitedInvoice.PaidTipType == 8) // Percent
                    {
                        tempTip = parSplitedInvoice.PaidCardTip + parSplitedInvoice.PaidCashTip + parSplitedInvoice.PaidCheckTip + parSplitedInvoice.PaidOther1Tip + parSplitedInvoice.PaidOther2Tip + parSplitedInvoice.PaidOther3Tip; 
                    }
                }

                // The "C" format follows the current culture's currency symbol, and the caller in
                // createSplitOrders strips only "$" before parsing it back.
                rValue = tempTip.ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return rValue;
        }

        /// <summary>
        /// Selects the clicked split and closes the form at once with OK, without highlighting it
        /// or setting SplitOptions.
        /// </summary>
        private void Button_Click_OLD(object sender, EventArgs e)
        {
            SimpleButton tempBtn = (SimpleButton)sender;
            SplitOrderID = tempBtn.Tag.ToString();

            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Selects a split without closing the form: every button is reset first, then only the
        /// clicked one turns pink, so at most one appears selected. SplitOrderID, selectedInvoice
        /// and ClickedButton are then what the action buttons work on.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            try
            {
                resetButtonsBorder();
                //Button Click
                SimpleButton tempBtn = (SimpleButton)sender;
                SplitOrderID = tempBtn.Tag.ToString();
                //get Invoice

                selectedInvoice = new Invoice();
                // Find returns the first split whose OrderID text matches, or null when none does;
                // the new Invoice created just above is replaced either way.
                selectedInvoice = splitInvoiceList.Find(x => x.OrderID.ToString() == SplitOrderID);

                // Kept so btnVoid_Click can append the voided marker to the text of this exact
                // button.
                ClickedButton = tempBtn;
                tempBtn.Appearance.BackColor = Color.LightPink;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets every split button's background back to SystemColors.Control, undoing the pink
        /// selection; borders are not changed.
        /// </summary>
        private void resetButtonsBorder()
        {
            foreach (SimpleButton btn in splitButtonsList)
            {
                btn.Appearance.BackColor = SystemColors.Control;
            }
        }

        private void highlightButtonBorder()
        {

        }


        /// <summary>
        /// Closes with Cancel and "CANCEL"; SplitOrderID keeps any selection made before.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            SplitOptions = "CANCEL";
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            return;
        }

        /// <summary>
        /// Prints only the selected split: rejects an empty selection, reloads that split's items
        /// from the database, recomputes its Total and prints it. The form stays open afterwards.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //check ordered item list
                if (SplitOrderID == "")
                {
                    Util.popupMessage("*                    Please select an order.                     *\n\n");
                    return;
                }
                // SplitOptions is set before printing and stays "PRINT CHECKS" even if the print
                // fails.
                SplitOptions = "PRINT CHECKS";

                InvoiceItem invItem = new InvoiceItem();
                if (SplitOrderID != "")
                {
                    Invoice splitedInvoice = splitInvoiceList.Find(x => x.OrderID.ToString() == SplitOrderID);

                    if (splitedInvoice != null)
                    {
                        List<InvoiceItem> invoiceItemList = new List<InvoiceItem>();
                        // Items are read fresh by the split's OrderID, so the check reflects the
                        // database rather than anything held in the form.
                        invItem.GetEditInvoiceItemsInfo(invoiceItemList, splitedInvoice.OrderID.ToString(), null);
                        // calculateTotal has to run before printCheck: it writes the split's
                        // Total, which the suggested-tip sums on the check read.
                        this.calculateTotal(invoiceItemList, splitedInvoice);
                        // Only SplitNo is passed; printCheck finds the split's totals again at
                        // splitInvoiceList[SplitNo - 1], not through splitedInvoice.
                        this.printCheck(invoiceItemList, splitedInvoice.SplitNo);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes one split's totals from its items and stores decFinalPrice in the split's
        /// Total. Example: items priced 10.00 x 2 and 5.00 x 1, with no upcharge or deposit,
        /// discount 2.00, tax 1.84 and PaidOther3Tip 3.00, give decTotal 25.00 and decFinalPrice
        /// 25.00 - 2.00 + 1.84 + 3.00 = 27.84. decTip is computed too, but only decGratuity enters
        /// decFinalPrice.
        /// </summary>
        private void calculateTotal(List<InvoiceItem> parInvoiceItemList, Invoice parSplitedInvoice)
        {
            try
            {
                // All totals are zeroed first, because the fields are shared and still hold the
                // previous split's values.
                decPrice = 0;
                decTip = 0;
                decTotal = 0;
                decDiscount = 0;
                decTax = 0;
                decTax1 = 0;
                decTax2 = 0;
                decTax3 = 0;
                decSubtotal = 0;
                decBalance = 0;
                decUpcharge = 0;
                decFinalPrice = 0;
                decDeposit = 0;
                decDepositTax = 0;
                // The gratuity always comes from PaidOther3Tip, whatever PaidTipType is.
                decGratuity = parSplitedInvoice.PaidOther3Tip;

                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    // Price is multiplied by Quantity, while discount, tax, subtotal, balance and
                    // upcharge are added as each item stores them.
                    decPrice += item.Price * item.Quantity;
                    decDiscount += item.Discount;
                    decTax += item.Tax;
                    decTax1 += item.Tax1;
                    decTax2 += item.Tax2;
                    decTax3 += item.Tax3;
                    decSubtotal += item.Subtotal;
                    decBalance += item.Balance;
                    decUpcharge += item.Upcharge;
                    // The deposit is counted without its tax, which goes to decDepositTax
                    // separately. Example: DepositAmount 20.00, DepositGiftAmount 0 and DepositTax
                    // 1.60 add 18.40 to decDeposit.
                    decDeposit += item.DepositAmount + item.DepositGiftAmount - item.DepositTax;
                    decDepositTax += item.DepositTax;
                }

                // decTotal is the item prices plus upcharge, less the net deposit; discount and
                // tax are applied only in decFinalPrice.
                decTotal = decPrice + decUpcharge - decDeposit;

                decTip = 0;
                // A positive PaidTip is read by type: a percent of decTotal minus decDiscount, or
                // a fixed amount. Example: PaidTip 18 on decTotal 50.00 with no discount gives
                // 9.00. Other types leave decTip at 0.
                if (parSplitedInvoice.PaidTip > 0)
                {
                    if (parSplitedInvoice.PaidTipType == 8) // Percent
                    {
                        decTip = parSplitedInvoice.PaidTip;
                        decTip = 0.01M * decTip * (decTotal - decDiscount);
                    }
                    else if (parSplitedInvoice.PaidTipType == 9) // Amount
                    {
                        decTip = parSplitedInvoice.PaidTip;
                    }
                }
                else if (parSplitedInvoice.PaidTipType == 8) // Percent
                {
                    decTip = parSplitedInvoice.PaidCardTip + parSplitedInvoice.PaidCashTip + parSplitedInvoice.PaidCheckTip + parSplitedInvoice.PaidOther1Tip + parSplitedInvoice.PaidOther2Tip + parSplitedInvoice.PaidOther3Tip;
                    decTip = 0.01M * decTip * (decTotal - decDiscount);
                }
                else if (parSplitedInvoice.PaidTipType == 9) // Amount
                {
                    decTip = parSplitedInvoice.PaidCardTip + parSplitedInvoice.PaidCashTip + parSplitedInvoice.PaidCheckTip + parSplitedInvoice.PaidOther1Tip + parSplitedInvoice.PaidOther2Tip + parSplitedInvoice.PaidOther3Tip;
                }
                else if (parSplitedInvoice.PaidTipType == 10) // GRATUITY
                {
                    // The gratuity type reuses decGratuity, the PaidOther3Tip value read at the
                    // top.
                    decTip = decGratuity;
                }
                else
                {
                    decTip = parSplitedInvoice.PaidCardTip + parSplitedInvoice.PaidCashTip + parSplitedInvoice.PaidCheckTip + parSplitedInvoice.PaidOther1Tip + parSplitedInvoice.PaidOther2Tip + parSplitedInvoice.PaidOther3Tip;
                }

                decFinalPrice = decTotal - decDiscount + decTax + decGratuity;
                // The split passed in is the element held in splitInvoiceList, so the new Total is
                // visible to printCheck and to anything else reading the list.
                parSplitedInvoice.Total = decFinalPrice;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #region Previous Check Layout
        /// <summary>
        /// Builds and prints a check for one split in the same layout as printCheck, but it pads
        /// item and modifier names by character count only, prints no store check message, prints
        /// gratuity without the seat-count test and cuts modifier names in fixed 24-character
        /// steps.
        /// </summary>
        private void printCheck_0118_2024(List<InvoiceItem> parInvoiceItemList, int parSplitNo)
        {
            try
            {
                string strPrint = "";
                string strBusiName = reorganizedBusinessName();
                string phone = "";
                decimal prepaid = 0;

                // A 10-digit phone number is printed with dashes, for example 1234567890 as
                // 123-456-7890; any other length is printed as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    phone = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phone = Store.PhoneNo;
                }

                //Receipt Print
                strPrint = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + strBusiName + "\n";

                strPrint += ESCph.escBigCharOff + phone + "\n";

                strPrint += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                strPrint += "\n";

                strPrint += ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + "\n\n";

                //For Dine In orders
                if (invoice.OrderType == (int)Constants.OrderType.DINING)
                {
                    // Table
                    strPrint += ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n";
                }

                strPrint += ESCph.escDoubleWidth + ESCph.escEmpOn + getOrderTypeForPrint();
                strPrint += "(#" + invoice.OrderNoH + "-" + parSplitNo.ToString() + ")";
                strPrint += ESCph.escBigCharOff + ESCph.escCenter + "\n\n-----------------------------------------\n";

                //Receipt items
                string strItems = "";
                string strInvItemName = "";
                string strMods = "";
                string strInvItemMod = "";
                string strPrice = "";
                string strMemo = "";
                bool blnSpaceEnd = false;
                bool blnFirstLine;

                foreach (InvoiceItem iii in parInvoiceItemList)
                {
                    strInvItemName = iii.Name;
                    strPrice = "";
                    strMemo = "";

                    // A memo written as "# ...) #" inside the name is moved to its own line.
                    // Example: "Steak # (medium) #" gives the memo "# (medium) #" and the name
                    // "Steak".
                    MatchCollection memoMatches = Regex.Matches(strInvItemName, @"# ([^#]+)\) #");
                    if (memoMatches.Count > 0)
                    {
                        strMemo = memoMatches[0].Value;
                        strInvItemName = Regex.Replace(strInvItemName, @"# ([^#]+)\) #", "").TrimEnd().TrimEnd('\n');
                    }
                    else if (strInvItemName.Contains("** "))
                    {
                        string strNameOnly = "";
                        string[] nameParts = Regex.Split(strInvItemName, @"\*\* ");
                        strMemo = "** " + nameParts[1];
                        strNameOnly = nameParts[0].TrimEnd();

                        if (strNameOnly.Length > 34)
                        {
                            string[] priceParts = Regex.Split(strNameOnly, @"\(\$");
                            if (priceParts.Length > 1)
                            {
                                strPrice = "($" + priceParts[1];
                            }
                            strInvItemName = priceParts[0];
                            strPrice = strPrice.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            strInvItemName = strNameOnly.TrimEnd().TrimEnd('\n');
                            strPrice = "";
                        }
                    }

                    strInvItemName = strInvItemName.Replace('\n', ' ');
                    blnFirstLine = true;

                    // Names wrap in 27-character pieces. The first line is the quantity padded to
                    // 3 and a space, the piece padded to 28, then the subtotal right-aligned in
                    // 10, or the guest number in 2 and the subtotal in 8, which makes 42 columns.
                    // A 40-character name gives one 27-character piece and then a 13-character
                    // continuation line.
                    while (strInvItemName.Length > 0)
                    {
                        if (blnFirstLine)
                        {
                            strItems += iii.Quantity.ToString().PadLeft(3) + " ";
                        }
                        else
                        {
                            strItems += "     ";
                        }

                        if (strInvItemName.Length > 27)
                        {
                            if (blnFirstLine)
                            {
                                strItems += strInvItemName.Substring(0, 27).PadRight(28);

                                if (strInvItemName.Substring(0, 27).Last() == ' ')
                                    blnSpaceEnd = true;
                                else
                                    blnSpaceEnd = false;

                                if (Store.OrderByGuest == "1")
                                {
                                    strItems += iii.GuestNoS.PadLeft(2) + iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8) + "\n";
                                }
                                else
                                {
                                    strItems += iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10) + "\n";
                                }
                            }
                            else
                            {
                                // A continuation piece gets a leading "-" when the cut fell inside
                                // a word, that is, when the previous piece did not end with a
                                // space and this one does not start with one.
                                if (strInvItemName.Substring(0, 1) != " " && !blnSpaceEnd)
                                {
                                    strItems += ("-" + strInvItemName.Substring(0, 27)).PadRight(27) + "         \n";
                                }
                                else
                                {
                                    strItems += strInvItemName.Substring(0, 27).PadRight(28) + "         \n";
                                }

                                if (Util.UnicodeSubstring(strInvItemName, 27).Last() == ' ')
                                    blnSpaceEnd = true;
                                else
                                    blnSpaceEnd = false;
                            }

                            strInvItemName = strInvItemName.Substring(27);
                        }
                        else
                        {
                            if (blnFirstLine)
                            {
                                strItems += strInvItemName.PadRight(28);

                                if (Store.OrderByGuest == "1")
                                {
                                    strItems += iii.GuestNoS.PadLeft(2) + iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8) + "\n";
                                }
                                else
                                {
                                    strItems += iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10) + "\n";
                                }
                            }
                            else
                            {
                                if (strInvItemName.Substring(0, 1) != " ")
                                {
                                    strItems += ("-" + strInvItemName).PadRight(27);
                                }
                                else
                                {
                                    strItems += strInvItemName.PadRight(28);
                                }
                                strItems += "          \n";
                                strInvItemName = "";
                            }

                            // The memo, and any price split off above, is printed once, after the
                            // last piece of the name.
                            if (strMemo.Length > 0)
                            {
                                if (strPrice == "")
                                {
                                    strItems += "    " + strMemo + "\n";
                                }
                                else if (strInvItemName.Length + strPrice.Length > 38)
                                {
                                    strItems += "\n     " + strPrice + "\n";
                                    strItems += "     " + strMemo + "\n";
                                }
                                else
                                {
                                    strItems += "     " + strPrice + "\n";
                                    strItems += "     " + strMemo + "\n";
                                }
                            }
                            strInvItemName = "";
                        }

                        blnFirstLine = false;
                    }

                    // KARAOKE
                    if (iii.Karaoke == true)
                        strItems += "  ---> " + iii.Memo1 + "\n";

                    //Add modifiers
                    if (iii.Modifiers != null)
                    {
                        strMods = "";

                        foreach (InvoiceItemModifier m in iii.Modifiers)
                        {
                            strInvItemMod = m.Name;
                            blnFirstLine = true;

                            // Modifier names wrap in 24-character pieces under a quantity padded
                            // to 5; only the first line carries the price, right-aligned in 10,
                            // and only when it is above zero.
                            while (strInvItemMod.Length > 0)
                            {
                                if (blnFirstLine)
                                {
                                    strMods += m.Quantity.ToString().PadLeft(5) + " ";
                                }
                                else
                                {
                                    strMods += "       ";
                                }

                                if (strInvItemMod.Length > 24)
                                {
                                    if (blnFirstLine)
                                    {
                                        strMods += strInvItemMod.Substring(0, 24).PadRight(26);

                                        if (m.Price > 0)
                                            strMods += m.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10) + "\n";
                                        else
                                            strMods += "          \n";
                                    }
                                    else if (strInvItemMod.Substring(0, 1) != " ")
                                    {
                                        strMods += ("-" + strInvItemMod.Substring(0, 24)).PadRight(25) + "\n";
                                    }
                                    else
                                    {
                                        strMods += strInvItemMod.Substring(0, 24).PadRight(26) + "\n";
                                    }

                                    strInvItemMod = strInvItemMod.Substring(24);
                                }
                                else
                                {
                                    if (blnFirstLine)
                                    {
                                        strMods += strInvItemMod.PadRight(26);
                                        strMods += "          \n";
                                    }
                                    else
                                    {
                                        if (strInvItemMod.Substring(0, 1) != " ")
                                        {
                                            strMods += ("-" + strInvItemMod).PadRight(25);
                                        }
                                        else
                                        {
                                            strMods += strInvItemMod.PadRight(26);
                                        }
                                        strMods += "          \n";
                                    }

                                    strInvItemMod = "";
                                }

                                blnFirstLine = false;
                            }
                        }
                    }

                    strItems += strMods;
                    strPrint += ESCph.escLeft + strItems;
                    strItems = "";
                    strMods = "";
                }

                // Total
                strPrint += "-----------------------------------------\n\n";

                decimal Total1;
                Total1 = 0;

                if (prepaid > 0)
                {
                    strPrint += ESCph.escEmpOn + "                       Prepaid:" + prepaid.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                }
                // The summary figures come from splitInvoiceList[parSplitNo - 1], not from the
                // items printed above, and Total1 adds up exactly the lines that are printed.
                strPrint += ESCph.escEmpOn + "                      Subtotal:" + splitInvoiceList[parSplitNo - 1].Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                Total1 = Total1 + splitInvoiceList[parSplitNo - 1].Amount;

                // The discount line shows DiscAmount plus DiscRateAmt. A name longer than 3
                // characters is used as the label: over 30 characters it is cut to 28 and ends
                // with "..:", otherwise it is right-aligned to 30 before the colon.
                if ((splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt) > 0)
                {
                    string Desc = "";

                    if (splitInvoiceList[parSplitNo - 1].DiscountName.Length > 3)
                    {
                        Desc = splitInvoiceList[parSplitNo - 1].DiscountName.Trim();
                        if (Desc.Length > 30)
                        {
                            Desc = Desc.Substring(0, 28) + "..:";
                            strPrint += Desc + (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                        }
                        else
                        {
                            Desc = Desc.PadLeft(30) + ':';
                            strPrint += Desc + (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                        }
                    }
                    else
                    {
                        strPrint += "                      Discount:" + (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                    }
                    Total1 = Total1 - (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt);
                }

                if (splitInvoiceList[parSplitNo - 1].Tax > 0)
                {
                    strPrint += "                           Tax:" + splitInvoiceList[parSplitNo - 1].Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                    Total1 = Total1 + splitInvoiceList[parSplitNo - 1].Tax;
                }

                // GRTATUITY PRINT
                if (splitInvoiceList[parSplitNo - 1].PaidTipType == (int)Constants.TipType.GRATUITY
                    && splitInvoiceList[parSplitNo - 1].PaidTip > 0)
                {
                    strPrint += "                      Gratuity:" + splitInvoiceList[parSplitNo - 1].PaidTip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                    Total1 += splitInvoiceList[parSplitNo - 1].PaidTip;
                }

                if (splitInvoiceList[parSplitNo - 1].PaidTipType == (int)Constants.TipType.PERCENT
                    || splitInvoiceList[parSplitNo - 1].PaidTipType == (int)Constants.TipType.AMOUNT)
                {
                    if (splitInvoiceList[parSplitNo - 1].PaidTip > 0)
                    {
                        strPrint += "                           Tip:" + splitInvoiceList[parSplitNo - 1].CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                        Total1 += splitInvoiceList[parSplitNo - 1].CalculateTipAmount();
                    }
                }

                strPrint += "                         Total:" + Total1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n\n\n";

                strPrint += ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n\n";

                // Suggested tips use Amount minus DiscAmount and the store's three rates. Example:
                // Amount 40.00, DiscAmount 0 and Tip1 18 give 7.20. They print only when no tip
                // has been paid, either as plain amounts (option 1) or added to the split's Total
                // (option 2).
                decimal tip1 = 0;
                decimal tip2 = 0;
                decimal tip3 = 0;

                tip1 = (splitInvoiceList[parSplitNo - 1].Amount - splitInvoiceList[parSplitNo - 1].DiscAmount) * Store.Tip1 * 0.01M;
                tip2 = (splitInvoiceList[parSplitNo - 1].Amount - splitInvoiceList[parSplitNo - 1].DiscAmount) * Store.Tip2 * 0.01M;
                tip3 = (splitInvoiceList[parSplitNo - 1].Amount - splitInvoiceList[parSplitNo - 1].DiscAmount) * Store.Tip3 * 0.01M;
                if (splitInvoiceList[parSplitNo - 1].PaidTip == 0)
                {
                    if (Store.TipGuideOption == 1)
                    {
                        strPrint += ESCph.escCenter + "Suggested Tip:\n";
                        strPrint += Store.Tip1.ToString() + "%:" + (tip1).ToString("C") + "  ";
                        strPrint += Store.Tip2.ToString() + "%:" + (tip2).ToString("C") + "  ";
                        strPrint += Store.Tip3.ToString() + "%:" + (tip3).ToString("C") + "\n\n";
                    }
                    else if (Store.TipGuideOption == 2)
                    {
                        strPrint += ESCph.escCenter + "Suggested Tip:\n";
                        strPrint += Store.Tip1.ToString() + "% Sum:" + (splitInvoiceList[parSplitNo - 1].Total + tip1).ToString("C") + "\n";
                        strPrint += Store.Tip2.ToString() + "% Sum:" + (splitInvoiceList[parSplitNo - 1].Total + tip2).ToString("C") + "\n";
                        strPrint += Store.Tip3.ToString() + "% Sum:" + (splitInvoiceList[parSplitNo - 1].Total + tip3).ToString("C") + "\n\n\n\n";
                    }
                }

                ESCph.PrintString(StationSetting.ReceiptPrinter, strPrint);
                ESCph.PartialCut(StationSetting.ReceiptPrinter, (byte)50);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        
        /// <summary>
        /// Builds the check text for one split and sends it to StationSetting.ReceiptPrinter with a
        /// partial cut. Item lines come from parInvoiceItemList; subtotal, discount, tax, gratuity,
        /// tip and the tip suggestions come from splitInvoiceList[parSplitNo - 1]; table, order
        /// type, order number and seats come from invoice; header, messages and tip rates come from
        /// Store. Any exception is shown in a message box and nothing is printed.
        /// </summary>
        private void printCheck(List<InvoiceItem> parInvoiceItemList, int parSplitNo)
        {
            try
            {
                string checkPrt = "";
                string strBusiName = reorganizedBusinessName();
                string phone = "";
                decimal prepaid = 0;

                // A 10-digit phone number is printed as three, three and four digits joined by
                // dashes; any other length is printed as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    phone = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phone = Store.PhoneNo;
                }

                //Receipt Print
                checkPrt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + strBusiName + "\n";

                checkPrt += ESCph.escBigCharOff + phone + "\n";

                checkPrt += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                checkPrt += "\n";

                checkPrt += ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + "\n\n";

                //For Dine In orders
                if (invoice.OrderType == (int)Constants.OrderType.DINING)
                {
                    // Table
                    checkPrt += ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n";
                }

                checkPrt += ESCph.escDoubleWidth + ESCph.escEmpOn + getOrderTypeForPrint();
                checkPrt += "(#" + invoice.OrderNoH + "-" + parSplitNo.ToString() + ")";
                checkPrt += ESCph.escBigCharOff + ESCph.escCenter + "\n\n-----------------------------------------\n";

                //Receipt items
                string strItems = "";
                string strInvItemName = "";
                string strMods = "";
                string strInvItemMod = "";
                string strPrice = "";
                string strMemo = "";
                bool blnSpaceEnd = false;
                bool blnFirstLine;

                foreach (InvoiceItem iii in parInvoiceItemList)
                {
                    strInvItemName = iii.Name;
                    strPrice = "";
                    strMemo = "";

                    // A memo written as "# ...) #" inside the name is moved to its own line.
                    // Example: "Steak # (medium) #" yields the memo "# (medium) #" and leaves the
                    // name "Steak".
                    MatchCollection memoMatches = Regex.Matches(strInvItemName, @"# ([^#]+)\) #");
                    if (memoMatches.Count > 0)
                    {
                        strMemo = memoMatches[0].Value;
                        strInvItemName = Regex.Replace(strInvItemName, @"# ([^#]+)\) #", "").TrimEnd().TrimEnd('\n');
                    }
                    else if (strInvItemName.Contains("** "))
                    {
                        string strNameOnly = "";
                        string[] nameParts = Regex.Split(strInvItemName, @"\*\* ");
                        strMemo = "** " + nameParts[1];
                        strNameOnly = nameParts[0].TrimEnd();

                        if (strNameOnly.Length > 34)
                        {
                            string[] priceParts = Regex.Split(strNameOnly, @"\(\$");
                            if (priceParts.Length > 1)
                            {
                                strPrice = "($" + priceParts[1];
                            }
                            strInvItemName = priceParts[0];
                            strPrice = strPrice.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            strInvItemName = strNameOnly.TrimEnd().TrimEnd('\n');
                            strPrice = "";
                        }
                    }

                    blnFirstLine = true;
                    // Newlines inside the name become spaces, so line breaks on the check come
                    // only from the 27-character wrapping below.
                    strInvItemName = strInvItemName.Replace('\n', ' ');

                    // Unlike the fixed-width layout, the loop tests the trimmed length, so a
                    // leftover piece made only of spaces ends the wrapping instead of printing a
                    // blank line.
                    while (strInvItemName.Trim().Length > 0)
                    {
                        if (blnFirstLine)
                        {
                            strItems += iii.Quantity.ToString().PadLeft(3) + " ";
                        }
                        else
                        {
                            strItems += "     ";
                        }

                        // Counts the characters that take more than one UTF-8 byte: (bytes -
                        // chars) / 2. Plain ASCII gives 0, and a name of 4 ASCII characters plus 2
                        // three-byte characters gives (10 - 6) / 2 = 2. The padding targets below
                        // are cut by this count, so each such character uses up one extra column
                        // of the line.
                        int tab_length = (Encoding.UTF8.GetByteCount(strInvItemName) - strInvItemName.Length) / 2;
                        string subStr = "";
                        int tab_sublength = 0;

                        // Longer names are printed in 27-character pieces; the first piece carries
                        // the quantity and the subtotal, and the name then advances by 27
                        // characters.
                        if (strInvItemName.Length > 27)
                        {
                            if (blnFirstLine)
                            {
                                subStr = Util.UnicodeSubstring(strInvItemName, 27);
                                tab_sublength = (Encoding.UTF8.GetByteCount(subStr) - subStr.Length) / 2;
                                strItems += Util.UnicodeSubstring(strInvItemName, 27).PadRight(28 - tab_sublength);

                                if (subStr.Last() == ' ')
                                    blnSpaceEnd = true;
                                else
                                    blnSpaceEnd = false;

                                // With Store.OrderByGuest set to "1", the guest number takes 2
                                // columns and the subtotal 8; otherwise the subtotal is
                                // right-aligned in 10.
                                if (Store.OrderByGuest == "1")
                                {
                                    strItems += iii.GuestNoS.PadLeft(2) + iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8) + "\n";
                                }
                                else
                                {
                                    strItems += iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10) + "\n";
                                }
                            }
                            else
                            {
                                // A continuation piece starts with "-" when the cut fell inside a
                                // word, that is, when the previous piece did not end with a space
                                // and this piece does not begin with one.
                                if (strInvItemName.Substring(0, 1) != " " && !blnSpaceEnd)
                                {
                                    subStr = Util.UnicodeSubstring(strInvItemName, 27);
                                    tab_sublength = (Encoding.UTF8.GetByteCount(subStr) - subStr.Length) / 2;
                                    strItems += ("-" + Util.UnicodeSubstring(strInvItemName, 27)).PadRight(27 - tab_sublength) + "          \n";
                                }
                                else
                                {
                                    subStr = Util.UnicodeSubstring(strInvItemName, 27);
                                    tab_sublength = (Encoding.UTF8.GetByteCount(subStr) - subStr.Length) / 2;
                                    strItems += Util.UnicodeSubstring(strInvItemName, 27).PadRight(28 - tab_sublength) + "          \n";
                                }

                                if (Util.UnicodeSubstring(strInvItemName, 27).Last() == ' ')
                                    blnSpaceEnd = true;
                                else
                                    blnSpaceEnd = false;
                            }

                            strInvItemName = strInvItemName.Substring(27);
                        }
                        else
                        {
                            if (blnFirstLine)
                            {
                                // A short name is padded to 28 less its count of multi-byte
                                // characters, so the subtotal column stays where the wrapped lines
                                // put it.
                                strItems += strInvItemName.PadRight(28 - tab_length);

                                if (Store.OrderByGuest == "1")
                                {
                                    strItems += iii.GuestNoS.PadLeft(2) + iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8) + "\n";
                                }
                                else
                                {
                                    strItems += iii.Subtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10) + "\n";
                                }
                            }
                            else
                            {
                                if (strInvItemName.Substring(0, 1) != " ")
                                {
                                    strItems += ("-" + strInvItemName).PadRight(27);
                                }
                                else
                                {
                                    strItems += strInvItemName.PadRight(28);
                                }
                                strItems += "          \n";
                                strInvItemName = "";
                            }

                            // The memo is printed once, after the name's last piece; when a price
                            // was split off it goes on the line before the memo, with an extra
                            // blank line first if the name and price together exceed 38
                            // characters.
                            if (strMemo.Length > 0)
                            {
                                if (strPrice == "")
                                {
                                    strItems += "    " + strMemo + "\n";
                                }
                                else if (strInvItemName.Length + strPrice.Length > 38)
                                {
                                    strItems += "\n     " + strPrice + "\n";
                                    strItems += "     " + strMemo + "\n";
                                }
                                else
                                {
                                    strItems += "     " + strPrice + "\n";
                                    strItems += "     " + strMemo + "\n";
                                }
                            }
                            strInvItemName = "";
                        }

                        blnFirstLine = false;
                    }

                    // KARAOKE
                    if (iii.Karaoke == true)
                        strItems += "  ---> " + iii.Memo1 + "\n";

                    //Add modifiers
                    if (iii.Modifiers != null)
                    {
                        strMods = "";

                        foreach (InvoiceItemModifier m in iii.Modifiers)
                        {
                            strInvItemMod = m.Name;
                            blnFirstLine = true;

                            while (strInvItemMod.Length > 0)
                            {
                                if (blnFirstLine)
                                {
                                    strMods += m.Quantity.ToString().PadLeft(5) + " ";
                                }
                                else
                                {
                                    strMods += "       ";
                                }

                                // The wrap test uses bytes minus the multi-byte count rather than
                                // the character count. Example: ten characters of 3 bytes each
                                // give 30 bytes, a count of (30 - 10) / 2 = 10 and a width of 20,
                                // so the name fits on one line; "Extra cheese" gives 12.
                                int uniLen = Encoding.UTF8.GetByteCount(strInvItemMod);
                                int mod_tab_length = (uniLen - strInvItemMod.Length) / 2;
                                int subLen = uniLen - mod_tab_length;

                                string modSubStr = "";
                                int mod_tab_sublength = 0;
                                int subStr_len = 0;

                                if (subLen > 24)
                                {
                                    if (blnFirstLine)
                                    {
                                        modSubStr = Util.UnicodeSubstring(strInvItemMod, 24);
                                        uniLen = Encoding.UTF8.GetByteCount(modSubStr);
                                        mod_tab_sublength = (uniLen - modSubStr.Length) / 2;
                                        subStr_len = uniLen - mod_tab_sublength;

                                        // The first modifier line carries the price right-aligned
                                        // in 10 when it is above zero, otherwise blanks; later
                                        // lines carry no price.
                                        strMods += Util.UnicodeSubstring(strInvItemMod, 24).PadRight(26 - mod_tab_sublength);

                                        if (m.Price > 0)
                                            strMods += m.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10) + "\n";
                                        else
                                            strMods += "         \n";
                                    }
                                    else if (strInvItemMod.Substring(0, 1) != " ")
                                    {
                                        modSubStr = Util.UnicodeSubstring(strInvItemMod, 24);
                                        uniLen = Encoding.UTF8.GetByteCount(modSubStr);
                                        mod_tab_sublength = (uniLen - modSubStr.Length) / 2;
                                        subStr_len = uniLen - mod_tab_sublength;

                                        strMods += ("-" + Util.UnicodeSubstring(strInvItemMod, 24)).PadRight(25 - mod_tab_sublength) + "\n";
                                    }
                                    else
                                    {
                                        modSubStr = Util.UnicodeSubstring(strInvItemMod, 24);
                                        uniLen = Encoding.UTF8.GetByteCount(modSubStr);
                                        mod_tab_sublength = (uniLen - modSubStr.Length) / 2;
                                        subStr_len = uniLen - mod_tab_sublength;

                                        strMods += Util.UnicodeSubstring(strInvItemMod, 24).PadRight(26 - mod_tab_sublength) + "\n";
                                    }

                                    // The name advances by the characters just printed.
                                    strInvItemMod = strInvItemMod.Substring(modSubStr.Length);
                                }
                                else
                                {
                                    if (blnFirstLine)
                                    {
                                        strMods += strInvItemMod.PadRight(26);
                                        strMods += "         \n";
                                    }
                                    else
                                    {
                                        if (strInvItemMod.Substring(0, 1) != " ")
                                        {
                                            strMods += ("-" + strInvItemMod).PadRight(25);
                                        }
                                        else
                                        {
                                            strMods += strInvItemMod.PadRight(26);
                                        }
                                        strMods += "         \n";
                                    }

                                    strInvItemMod = "";
                                }

                                blnFirstLine = false;
                            }
                        }
                    }

                    strItems += strMods;
                    checkPrt += ESCph.escLeft + strItems;
                    strItems = "";
                    strMods = "";
                }

                // Total
                checkPrt += "-----------------------------------------\n\n";

                decimal Total1;
                Total1 = 0;


                // prepaid is a local that starts at 0 in this method.
                if (prepaid > 0)
                {
                    checkPrt += ESCph.escEmpOn + "                       Prepaid:" + prepaid.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                }
                // The summary figures come from splitInvoiceList[parSplitNo - 1], not from the
                // item lines above, and Total1 adds up exactly the lines that are printed.
                checkPrt += ESCph.escEmpOn + "                      Subtotal:" + splitInvoiceList[parSplitNo - 1].Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                Total1 = Total1 + splitInvoiceList[parSplitNo - 1].Amount;

                // The discount line shows DiscAmount plus DiscRateAmt. A name longer than 3
                // characters is used as the label: over 30 characters it is cut to 28 and ends
                // with "..:", otherwise it is right-aligned to 30 before the colon.
                if ((splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt) > 0)
                {
                    string Desc = "";

                    if (splitInvoiceList[parSplitNo - 1].DiscountName.Length > 3)
                    {
                        Desc = splitInvoiceList[parSplitNo - 1].DiscountName.Trim();
                        if (Desc.Length > 30)
                        {
                            Desc = Desc.Substring(0, 28) + "..:";
                            checkPrt += Desc + (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                        }
                        else
                        {
                            Desc = Desc.PadLeft(30) + ':';
                            checkPrt += Desc + (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                        }
                    }
                    else
                    {
                        checkPrt += "                      Discount:" + (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                    }
                    Total1 = Total1 - (splitInvoiceList[parSplitNo - 1].DiscAmount + splitInvoiceList[parSplitNo - 1].DiscRateAmt);
                }

                if (splitInvoiceList[parSplitNo - 1].Tax > 0)
                {

                    checkPrt += "                           Tax:" + splitInvoiceList[parSplitNo - 1].Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                    Total1 = Total1 + splitInvoiceList[parSplitNo - 1].Tax;
                }

                // GRTATUITY PRINT
                if (splitInvoiceList[parSplitNo - 1].PaidTipType == (int)Constants.TipType.GRATUITY
                    && splitInvoiceList[parSplitNo - 1].PaidTip > 0
                    && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                {
                    checkPrt += "                      Gratuity:" + splitInvoiceList[parSplitNo - 1].PaidTip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n";
                    Total1 += splitInvoiceList[parSplitNo - 1].PaidTip;
                }

                // Percent and amount tips print the split's CalculateTipAmount only when PaidTip
                // is above zero. Example: subtotal 40.00, discount 4.00, tax 3.24 and a tip of
                // 6.00 give Total1 45.24.
                if (splitInvoiceList[parSplitNo - 1].PaidTipType == (int)Constants.TipType.PERCENT
                    || splitInvoiceList[parSplitNo - 1].PaidTipType == (int)Constants.TipType.AMOUNT)
                {
                    if (splitInvoiceList[parSplitNo - 1].PaidTip > 0)
                    {
                        checkPrt += "                           Tip:" + splitInvoiceList[parSplitNo - 1].CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n"; 
                        Total1 += splitInvoiceList[parSplitNo - 1].CalculateTipAmount();
                    }
                }

                checkPrt += "                         Total:" + Total1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11) + "\n\n\n";

                checkPrt += ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n\n";

                // The store message prints only when CheckMessage is not blank; its three parts
                // are joined without any separator, and a BoldCheckMessage of "0" prints them
                // unemphasised.
                if (Store.CheckMessage.Trim().Length > 0)
                {
                    if (Store.BoldCheckMessage == "0")
                    {
                        checkPrt += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft +
                            Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";
                    }
                    else
                    {
                        checkPrt += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft +
                            Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";
                    }
                }


                decimal tip1 = 0;
                decimal tip2 = 0;
                decimal tip3 = 0;

                // Suggested tips are computed on Amount minus DiscAmount, so tax is left out.
                // Example: Amount 40.00, DiscAmount 0 and Tip1 18 give 7.20.
                tip1 = (splitInvoiceList[parSplitNo - 1].Amount - splitInvoiceList[parSplitNo - 1].DiscAmount) * Store.Tip1 * 0.01M;
                tip2 = (splitInvoiceList[parSplitNo - 1].Amount - splitInvoiceList[parSplitNo - 1].DiscAmount) * Store.Tip2 * 0.01M;
                tip3 = (splitInvoiceList[parSplitNo - 1].Amount - splitInvoiceList[parSplitNo - 1].DiscAmount) * Store.Tip3 * 0.01M;
                // Suggestions print only when no tip has been paid: option 1 lists the three tip
                // amounts, option 2 lists the split's Total plus each tip, where Total is the
                // value calculateTotal wrote just before printing.
                if (splitInvoiceList[parSplitNo - 1].PaidTip == 0)
                {
                    if (Store.TipGuideOption == 1)
                    {
                        checkPrt += ESCph.escCenter + "Suggested Tip:\n";
                        checkPrt += Store.Tip1.ToString() + "%:" + (tip1).ToString("C") + "  ";
                        checkPrt += Store.Tip2.ToString() + "%:" + (tip2).ToString("C") + "  ";
                        checkPrt += Store.Tip3.ToString() + "%:" + (tip3).ToString("C") + "\n\n";
                    }
                    else if (Store.TipGuideOption == 2)
                    {
                        checkPrt += ESCph.escCenter + "Suggested Tip:\n";
                        checkPrt += Store.Tip1.ToString() + "% Sum:" + (splitInvoiceList[parSplitNo - 1].Total + tip1).ToString("C") + "\n";
                        checkPrt += Store.Tip2.ToString() + "% Sum:" + (splitInvoiceList[parSplitNo - 1].Total + tip2).ToString("C") + "\n";
                        checkPrt += Store.Tip3.ToString() + "% Sum:" + (splitInvoiceList[parSplitNo - 1].Total + tip3).ToString("C") + "\n\n\n\n";
                    }
                }
                                
                ESCph.PrintString(StationSetting.ReceiptPrinter, checkPrt);
                ESCph.PartialCut(StationSetting.ReceiptPrinter, (byte)50);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }


        /// <summary>
        /// Names of 40 characters or fewer are returned unchanged. Longer names are split on single
        /// spaces and broken onto two lines by word count: two words give one per line, three put
        /// the first word alone on the first line, four go two and two. Any other count, including
        /// counts changed by double spaces that leave empty words, returns the name unchanged.
        /// </summary>
        private string reorganizedBusinessName()
        {
            string businessName = "";

            try
            {
                if (Store.Name.Length > 40)
                {
                    string[] words = Store.Name.Split(new Char[] { ' ' });
                    if (words.Length == 2)
                    {
                        businessName = words[0].Trim() + "\n" + words[1].Trim();
                    }
                    else if (words.Length == 3)
                    {
                        businessName = words[0].Trim() + "\n" + words[1].Trim() + " " + words[2].Trim();
                    }
                    else if (words.Length == 4)
                    {
                        businessName = words[0].Trim() + " " + words[1].Trim() + "\n" + words[2].Trim() + " " + words[3].Trim();
                        businessName = businessName.Replace("\n\n", "\n");
                    }
                    else
                    {
                        businessName = Store.Name;
                    }
                }
                else
                {
                    businessName = Store.Name;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return businessName;
        }

        /// <summary>
        /// Maps OrderType 1 to 5 onto a printed label, and any other value gives an empty string;
        /// dine-in labels also get the table number appended.
        /// </summary>
        private string getOrderTypeForPrint()
        {
            string rValue = "";

            switch (invoice.OrderType)
            {
                case 1:
                    rValue = "Dining";
                    break;
                case 2:
                    rValue = "Takeout";
                    break;
                case 3:
                    rValue = "Delivery";
                    break;
                case 4:
                    rValue = "Bar";
                    break;
                case 5:
                    rValue = "Quick";
                    break;
            }

            //Add table number
            try
            {
                if (rValue == "Dining")
                {
                    rValue += " " + invoice.TableNo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return rValue;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Collects the items for the splits in splitInvoiceList between today's midnight and
        /// tomorrow's, passing both bounds as current-culture text; returns null instead of a list
        /// when an exception is caught.
        /// </summary>
        private List<InvoiceItem> getTodayOrdersItemsList()
        {
            List<InvoiceItem> rlist = new List<InvoiceItem>();

            try
            {
                InvoiceItem inItem = new InvoiceItem();
                inItem.GetCurrentInvoicesItemsInfo(rlist, splitInvoiceList, DateTime.Today.ToString(), DateTime.Today.AddDays(1).ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                rlist = null;
            }
            return rlist;
        }

        #endregion

        /// <summary>
        /// Merges the splits back into the parent. The parent, found through the first split's
        /// OldOrderID, gets SplitCount and PaidWay reset to 0. Each split's order, details and
        /// modifiers are marked inactive and their dates moved 30 years back with DATEADD. A failed
        /// update shows its error and skips the rest of that split. The form always closes with
        /// Cancel, so callers must read MergeAgain or SplitOptions.
        /// </summary>
        private void btnMergeAgain_Click(object sender, EventArgs e)
        {
            frmMessageYesNoSmall f = new frmMessageYesNoSmall();
            f.Message = "Do you want to merge ?";
            // Only an explicit No stops the merge; any other dialog result goes ahead.
            if (f.ShowDialog() == DialogResult.No)
                return;

            SplitOptions = "MERGE";

            Database db = new Database();
            try
            {
                // The SplitCount > 0 condition means a parent that is already unsplit is not
                // touched.
                string strQuery = "Update Orders Set SplitCount = 0, PaidWay = 0 Where SplitCount > 0 AND OrderID = '" + splitInvoiceList[0].OldOrderID + "'";
                if (!db.updateDatawithQuery(strQuery))
                    MessageBox.Show(db.ErrorMessage);

                for (int i = 0; i < splitInvoiceList.Count; i++)
                {
                    // Each split is deactivated and its OrderDate and CreateDate are moved 30
                    // years earlier, which moves it far outside any date range near the present.
                    strQuery = "Update Orders Set Active = 'false', OrderDate = DATEADD(year, -30, OrderDate ), CreateDate = DATEADD(year, -30, CreateDate ) Where OrderID = '" + splitInvoiceList[i].OrderID + "'";
                    if (!db.updateDatawithQuery(strQuery))
                    {
                        MessageBox.Show(db.ErrorMessage);
                        continue;
                    }
                    InvoiceItem invItem = new InvoiceItem();
                    // Items are loaded into the shared splitInvoiceItemList for this split, and
                    // their DetailsID values select the modifier rows updated below.
                    invItem.GetEditInvoiceItemsInfo(splitInvoiceItemList, splitInvoiceList[i].OrderID.ToString(), null);

                    strQuery = "Update Order_Details Set  CreateDate = DATEADD(year, -30, CreateDate ),  Active = 'false' Where OrderID = '" + splitInvoiceList[i].OrderID + "'";
                    if (!db.updateDatawithQuery(strQuery))
                    {
                        MessageBox.Show(db.ErrorMessage);
                        continue;
                    }

                    for (int j = 0; j < splitInvoiceItemList.Count; j++)
                    {
                        strQuery = "Update Order_Details_Modifiers Set CreateDate = DATEADD(year, -30, CreateDate ), IsActive = 'false' Where OrderDetailsID = '" + splitInvoiceItemList[j].DetailsID + "'";
                        if (!db.updateDatawithQuery(strQuery))
                        {
                            // After a failed modifier update the error is shown and the loop goes
                            // on to the next item.
                            MessageBox.Show(db.ErrorMessage);
                            continue;
                        }
                    }
                }
                // This line is reached even if some updates failed, since those failures only show
                // a message and skip ahead; only an exception leaves MergeAgain false.
                MergeAgain = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            DialogResult = DialogResult.Cancel;
            this.Close();
        }
      
        private void tlMainBottom_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Pay needs a selection and refuses voided or paid splits; when selectedInvoice is null,
        /// both status checks are skipped. The caller receives "PAY" and OK and works out the split
        /// from SplitOrderID.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            //check ordered item list
            if (SplitOrderID == "")
            {
                Util.popupMessage("*                    Please select an order.                     *\n\n");
                return;
            }

            if (selectedInvoice != null && selectedInvoice.Status == (int)Constants.OrderStatus.VOID_STATUS)
            {
                Util.popupMessage("*                    Already Voided.                     *\n\n");
                return;
            }

            if (selectedInvoice != null && selectedInvoice.Status == 2)
            {
                Util.popupMessage("*                    Already Paid.                     *\n\n");
                return;
            }

            SplitOptions = "PAY";
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Edit has the same checks as pay and returns "EDIT" with OK, leaving the editing itself
        /// to the caller, which reads SplitOrderID.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            //check ordered item list
            if (SplitOrderID == "")
            {
                Util.popupMessage("*                    Please select an order.                     *\n\n");
                return;
            }

            if (selectedInvoice != null && selectedInvoice.Status == (int)Constants.OrderStatus.VOID_STATUS)
            {
                Util.popupMessage("*                    Already Voided.                     *\n\n");
                return;
            }

            if (selectedInvoice != null && selectedInvoice.Status == 2)
            {
                Util.popupMessage("*                    Already Paid.                     *\n\n");
                return;
            }

            SplitOptions = "EDIT";
            DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Voids only the selected split after confirmation and, when the store asks for it, a void
        /// reason. The split's order, details and modifiers are updated in one batch through the
        /// split's own Invoice, and on success the clicked button is marked voided. The form stays
        /// open afterwards.
        /// </summary>
        private void btnVoid_Click(object sender, EventArgs e)
        {
            //check ordered item list
            if (SplitOrderID == "")
            {
                Util.popupMessage("*                    Please select an order.                     *\n\n");
                return;
            }

            if (selectedInvoice != null && selectedInvoice.Status == (int)Constants.OrderStatus.VOID_STATUS)
            {
                Util.popupMessage("*                    Already Voided.                     *\n\n");
                return;
            }

            if (selectedInvoice != null && selectedInvoice.Status == 2)
            {
                Util.popupMessage("*                    Already Paid.                     *\n\n");
                return;
            }

            // SplitOptions is set before the confirmation, so it reads "VOID" even when the user
            // backs out.
            SplitOptions = "VOID";

            frmMessageYesNoSmall DeleteOrderClear = new frmMessageYesNoSmall();
            DeleteOrderClear.Message = "Do you want to void this ticket?";
            DeleteOrderClear.Title = "Confirm Void";

            if (DeleteOrderClear.ShowDialog() != DialogResult.Yes)
            {
                return;
            }

            CDictionary cDictionaryChosen = new CDictionary();
            List<InvoiceItem> activeInvoiceItemsList = new List<InvoiceItem>();
            InvoiceItem invItem = new InvoiceItem();
            invItem.GetEditInvoiceItemsInfo(activeInvoiceItemsList, SplitOrderID, null);
            // FindLast returns the last split with this OrderID; when none matches the method
            // returns with nothing changed.
            Invoice invSplited = splitInvoiceList.FindLast(x => x.OrderID.ToString() == SplitOrderID);
            if (invSplited == null)
                return;
            // These fields change in memory before the reason is asked, so if the reason dialog is
            // not answered Yes the method returns with the list entry already marked void and the
            // database unchanged.
            invSplited.Status = (int)Constants.OrderStatus.VOID_STATUS;
            invSplited.CancelEmpID = SplitEmployee.ID;
            invSplited.OrderCancelDate = DateTime.Now;

            if (Common.Store.AskVoidReason == "1")
            {
                frmChooseDictionary f = new frmChooseDictionary();
                f.Title = "Void Reason";
                f.bHideCancel = true;
                f.DictionaryGroup = "VoidReason";
                // The chosen dictionary entry's ID becomes the cancel reason; without a reason
                // prompt CANCEL_BY_USER is used.
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    cDictionaryChosen = f.chosenDictionary;
                    invSplited.CancelOrderReason = cDictionaryChosen.ID;
                }
                else
                {
                    return;
                }
            }
            else
            {
                invSplited.CancelOrderReason = (int)Constants.CancelReason.CANCEL_BY_USER;
            }

            try
            {
                BindingList<InvoiceItem> voidInvenetoryItems = new BindingList<InvoiceItem>();

                // Every loaded item is flagged IsVoid and then removed from activeInvoiceItemsList
                // by DetailsID, so that list ends empty; SingleOrDefault throws if two items share
                // a DetailsID.
                foreach (InvoiceItem temp in activeInvoiceItemsList)
                {
                    temp.IsVoid = true;
                    voidInvenetoryItems.Add(temp);
                }

                foreach (InvoiceItem voidItem in voidInvenetoryItems)
                {
                    InvoiceItem currentInvoiceItem = activeInvoiceItemsList.SingleOrDefault(x => x.DetailsID == voidItem.DetailsID);
                    activeInvoiceItemsList.Remove(currentInvoiceItem);
                }

                string strQuery = "";
                // The three statements run in one batch: the order gets the void status, cancel
                // flag, employee, time in the sortable "s" format and reason, its details are
                // flagged void and its modifiers inactive, all matched on SplitOrderID.
                strQuery = "Update Orders Set Status = " + (int)Constants.OrderStatus.VOID_STATUS + ",    OrderCancel = 'True',    " +
                   "CancelEmpID = " + SplitEmployee.ID + ",    OrderCancelDate = '" + DateTime.Now.ToString("s") + "',    " +
                   "CancelOrderReason = " + invSplited.CancelOrderReason;
                strQuery += "    Where OrderID = '" + SplitOrderID + "';";
                strQuery += "Update Order_Details Set IsVoid = 'True' " + "    Where OrderID = '" + SplitOrderID + "';";
                strQuery += "Update Order_Details_Modifiers Set IsActive = 'False'" + "    Where OrderID = '" + SplitOrderID + "';";

                bool blnUpdated = invSplited.updateInvoiceToDBwithQuery(strQuery);
                if (!blnUpdated)
                {
                    MessageBox.Show(invSplited.ErrorMessage);
                }
                else
                {
                    Util.popupMessage("*                    Done                    *\n\n");
                    // Only the clicked button's text changes; when OrderIDs are unique,
                    // selectedInvoice is the same list element as invSplited, so its new status
                    // makes later pay, edit or void attempts report it as already voided.
                    ClickedButton.Text = ClickedButton.Text + "<br><br>**Voided";
                    resetButtonsBorder();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints a check for each split that is neither voided nor paid, reloading its items and
        /// recomputing its Total before printing; one InvoiceItem instance does the loading for
        /// every split.
        /// </summary>
        private void btnPrintAllChecks_Click(object sender, EventArgs e)
        {
            try
            {
                SplitOptions = "PRINT CHECKS";
                InvoiceItem invItem = new InvoiceItem();
                foreach (Invoice splitedInvoice in splitInvoiceList)
                {
                    if (splitedInvoice.Status != (int)Constants.OrderStatus.VOID_STATUS && splitedInvoice.Status != (int)Constants.OrderStatus.PAID_STATUS)
                    {
                        List<InvoiceItem> invoiceItemList = new List<InvoiceItem>();
                        invItem.GetEditInvoiceItemsInfo(invoiceItemList, splitedInvoice.OrderID.ToString(), null);
                        this.calculateTotal(invoiceItemList, splitedInvoice);
                        this.printCheck(invoiceItemList, splitedInvoice.SplitNo);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Asks for confirmation before the table void; answering anything but Yes leaves
        /// everything unchanged.
        /// </summary>
        private void btnVoidTable_Click(object sender, EventArgs e)
        {
            try
            {
                frmMessageYesNoSmall DeleteOrderClear = new frmMessageYesNoSmall();
                DeleteOrderClear.Message = "Do you want to VOID This Table?";
                DeleteOrderClear.Title = "Void Table";

                if (DeleteOrderClear.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }

                voidDinging_Splited();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Voids or deletes the parent order and then each split. The form closes with OK and "VOID
        /// TABLE" only when every query succeeds; if the parent query fails or an exception occurs
        /// it closes with Cancel. The password and reason dialogs can end the method early, and
        /// then the form stays open.
        /// </summary>
        private void voidDinging_Splited()
        {
            try
            {
                // Returns without doing anything when the first split's OldOrderID text starts
                // with five zeros; with no splits at all, the index throws and the outer catch
                // shows the exception.
                if (splitInvoiceList[0].OldOrderID.ToString().Substring(0, 5) == "00000")
                    return;

                // When the store requires a password, cancelling with the X button returns
                // silently, any other cancel shows the not-authorized message, and a successful
                // entry makes the signed-in employee the one recorded as CancelEmpID.
                if (Store.RequirePasswordOrdering == "1")
                {
                    frmPassword f = new frmPassword();
                    f.TopMost = true;
                    f.WhatLevelCheck = 3; // Delete

                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.Cancel)
                    {
                        if (f.buttonXClicked) // X 
                        {
                            return;
                        }
                        else // ID OR Password is wrong
                        {
                            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*               You're not authorized to void..               *\n\n"; 
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_OK); 

                            XtraMessageBox.Show(args).ToString();  
                            return;
                        }                        
                    }

                    VoidEmployee = f.CurrentEmployee;
                }
                else
                {
                    VoidEmployee = SplitEmployee;
                }

                // The reason comes from the VoidReason dictionary when the store asks for one, and
                // leaving that dialog any way but Yes stops the table void with nothing changed.
                if (Common.Store.AskVoidReason == "1")
                {
                    frmChooseDictionary f = new frmChooseDictionary();
                    f.Title = "Void Reason";
                    f.bHideCancel = true;
                    f.DictionaryGroup = "VoidReason";
                    if (f.ShowDialog() == DialogResult.Yes)
                    {
                        cDictionaryChosen = f.chosenDictionary;
                        VoidReason = cDictionaryChosen.ID;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    VoidReason = (int)Constants.CancelReason.CANCEL_BY_USER;
                }

                try
                {
                    string strQuery = "";

                    // With DeletePermanently set to "0" the rows are kept and marked void or
                    // inactive; any other value deletes the order, details, modifiers and
                    // PayHistory rows outright.
                    if (Store.DeletePermanently == "0")
                    {
                        // DateTime.Now goes into the SQL as text in the sortable ("s") format,
                        // which the database reads the same way in any culture.
                        strQuery = "Update Orders Set Status = " + (int)Constants.OrderStatus.VOID_STATUS + ", OrderCancel = 'True', " +
                             "CancelEmpID = " + VoidEmployee.ID + ", OrderCancelDate = '" + DateTime.Now.ToString("s") + "', " +
                             "CancelOrderReason = " + VoidReason + " " +
                                " Where OrderID = '" + splitInvoiceList[0].OldOrderID + "';";
                        strQuery += "Update Order_Details Set IsVoid = 'True' " +
                            " Where OrderID = '" + splitInvoiceList[0].OldOrderID + "';";
                        strQuery += "Update Order_Details_Modifiers Set IsActive = 'False'" +
                            " Where OrderID = '" + splitInvoiceList[0].OldOrderID + "';";
                    }
                    else
                    {
                        strQuery = " Delete From Orders Where OrderID = '" + splitInvoiceList[0].OldOrderID + "';";
                        strQuery += "Delete From Order_Details Where OrderID = '" + splitInvoiceList[0].OldOrderID + "';";
                        strQuery += "Delete From Order_Details_Modifiers Where OrderID = '" + splitInvoiceList[0].OldOrderID + "';";
                        strQuery += "Delete From PayHistory Where OrderID = '" + splitInvoiceList[0].OldOrderID + "';";
                    }
 
                    // The parent order goes first, and the splits are handled only when that batch
                    // succeeds.
                    bool blnUpdated = invoice.updateInvoiceToDBwithQuery(strQuery);

                    if (blnUpdated)
                    {
                        for (int i = 0; i < splitInvoiceList.Count; i++)
                        {
                            if (Store.DeletePermanently == "0")
                            {
                                // In void mode the Orders row, details and modifiers are all
                                // matched on the split's own OrderID.
                                strQuery = "Update Orders Set Status = " + (int)Constants.OrderStatus.VOID_STATUS + ", OrderCancel = 'True', " +
                                  "CancelEmpID = " + VoidEmployee.ID + ", OrderCancelDate = '" + DateTime.Now.ToString("s") + "', " +
                                  "CancelOrderReason = " + VoidReason + " " +
                                     " Where OrderID = '" + splitInvoiceList[i].OrderID + "';";

                                strQuery += "Update Order_Details Set IsVoid = 'True' " +
                                               " Where OrderID = '" + splitInvoiceList[i].OrderID + "';";
                                strQuery += "Update Order_Details_Modifiers Set IsActive = 'False'" +
                                               " Where OrderID = '" + splitInvoiceList[i].OrderID + "';";
                            }
                            else
                            {
                                strQuery = " Delete From Orders Where OrderID = '" + splitInvoiceList[i].OrderID + "';";
                                strQuery += "Delete From Order_Details Where OrderID = '" + splitInvoiceList[i].OrderID + "';";
                                strQuery += "Delete From Order_Details_Modifiers Where OrderID = '" + splitInvoiceList[i].OrderID + "';";
                                strQuery += "Delete From PayHistory Where OrderID = '" + splitInvoiceList[i].OrderID + "';";
                            }

                            // Splits are updated one at a time; if one fails, its error is shown
                            // and the method returns with the form still open, leaving the parent
                            // and any earlier splits already voided or deleted.
                            blnUpdated = invoice.updateInvoiceToDBwithQuery(strQuery);


                            if (!blnUpdated)
                            {
                                MessageBox.Show(invoice.ErrorMessage);
                                return;
                            }
                        }

                        // Reached only when the parent and every split succeeded.
                        SplitOptions = "VOID TABLE";
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }
                    else
                    {
                        if (!blnUpdated)
                            MessageBox.Show(invoice.ErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Reached when the parent query failed or the inner try caught an exception; the
                // chosen reason is dropped and the form closes with Cancel.
                this.cDictionaryChosen = null;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
