/*
 * Lets the user pick or key in an invoice discount as a percentage or a dollar amount and hands
 * the result back through public properties. The caller sets HowMuchDiscount, DiscountType,
 * TotalAmount and DiscountName before showing the form. The load handler turns them into the radio
 * choice, the display and the labels, and places the shared Global.pos.discountList on up to 18
 * preset buttons. Keypad presses edit the displayed value, capped at 100 for percent or at
 * TotalAmount for dollars, and preset buttons overwrite it. OK then copies the display and the
 * radio choice back into HowMuchDiscount and DiscountType.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmDiscount : Form
    {
        public frmDiscount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True from load until the first accepted keypad press; in percent mode it makes that
        /// first digit replace the preloaded value instead of appending to it.
        /// </summary>
        bool boFisrtClick;

        /// <summary>
        /// Text of the discount value; read on load, written back by OK.
        /// </summary>
        public string HowMuchDiscount { get; set; }
        /// <summary>
        /// "$" selects the amount option and any other value selects percent; OK writes back "%" or
        /// "$".
        /// </summary>
        public string DiscountType { get; set; }
        /// <summary>
        /// Upper bound for amount-mode entries; a press that would exceed it is ignored.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public string DiscountName { get; set; }
        /// <summary>
        /// Set by a preset button click and reset to -1 by Clear.
        /// </summary>
        public int DiscountButtonIndex { get; set; }

        private void frmDiscount_Load(object sender, EventArgs e)
        {
            boFisrtClick = true;

            if (DiscountType == "$")
            {
                rgHow.SelectedIndex = 1;
            }
            else
            {
                rgHow.SelectedIndex = 0;
            }

            lHowMuch.Text = HowMuchDiscount;

            // Must run before fillButtons, which indexes discountButtons by ButtonIndex - 1.
            createButtonList();

            discountList = Global.pos.discountList;

            fillButtons();

            // Only a non-empty name shows the summary labels; the value gets a % suffix or a $
            // prefix from the radio choice made above.
            if(DiscountName != "")
            {
                lblDiscountName.Text = DiscountName;

                if (rgHow.SelectedIndex == 0)
                {
                    lblValue.Text = lHowMuch.Text + "%";
                }
                else
                {
                    lblValue.Text = "$" + lHowMuch.Text;
                }
            }
        }

        /// <summary>
        /// List position is the button number minus one, so ButtonIndex 1 maps to btnDiscount1
        /// wherever that button sits in the grid.
        /// </summary>
        List<SimpleButton> discountButtons = new List<SimpleButton>();

        List<Discount> discountList = new List<Discount>();
        
        private void createButtonList()
        {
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
        private void fillButtons()
        {
            try
            {
                // Each discount's ButtonIndex (1 to 18) picks its button: description, newline,
                // then "$5" when Basis is non-zero or "5%" when it is zero. An index outside 1..18
                // throws, the message is shown, and the remaining discounts are not placed.
                for (int i = 0; i < discountList.Count; i++)
                {
                    discountButtons[discountList[i].ButtonIndex - 1].Text = discountList[i].Description + "\n";
                   
                    if (discountList[i].Basis != 0)
                    {
                        discountButtons[discountList[i].ButtonIndex - 1].Text = discountButtons[discountList[i].ButtonIndex - 1].Text +
                           "$" + discountList[i].DiscountValue.ToString();
                    }
                    else
                    {
                        discountButtons[discountList[i].ButtonIndex - 1].Text = discountButtons[discountList[i].ButtonIndex - 1].Text +
                          discountList[i].DiscountValue.ToString() + "%";
                    }

                    // A non-empty ToolTip is what Button_Click treats as "this button has a
                    // discount".
                    discountButtons[discountList[i].ButtonIndex - 1].ToolTip = discountList[i].ButtonIndex.ToString();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            HowMuchDiscount = lHowMuch.Text;

            if (rgHow.SelectedIndex == 0)
                DiscountType = "%";
            else
                DiscountType = "$";

            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.OK;

            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Number_Clicked(object sender, EventArgs e)
        {
            var pButton = (DevExpress.XtraEditors.SimpleButton)sender;
            var value = pButton.Text;

            if (rgHow.SelectedIndex == 0)
            {
                if (lHowMuch.Text == "0" || boFisrtClick)
                {
                    lHowMuch.Text = value;
                    boFisrtClick = false;
                }
                else
                {
                    // Appending is rejected above 100: "10" then "5" gives 105 and is ignored,
                    // while "10" then "0" gives 100 and is kept.
                    if (Convert.ToDecimal(lHowMuch.Text + value) > 100)
                    {
                        return;
                    }

                    lHowMuch.Text = lHowMuch.Text + value;
                }
            }
            else
            {
                if (value != "00")
                {
                    // Digits shift in from the right as cents: "1.23" then "4" becomes 12.30,
                    // formatted "12.30", and its last character is replaced to give "12.34".
                    // Remove and Insert both use the length of the unedited string.
                    decimal x = Convert.ToDecimal(lHowMuch.Text.ToString()) * 10;
                    string y = string.Format("{0:0.00}", x);

                    y = y.Remove(y.Length - 1, 1).Insert(y.Length - 1, value);

                    if (Convert.ToDecimal(y) > TotalAmount)
                    {
                        return;
                    }

                    lHowMuch.Text = y;

                }
                else
                {
                    // Shifts two places: "1.23" becomes "123.00", and its last two characters are
                    // replaced by "00".
                    decimal x = Convert.ToDecimal(lHowMuch.Text.ToString()) * 100;
                    string y = string.Format("{0:0.00}", x);

                    y = y.Remove(y.Length - 2, 2).Insert(y.Length - 2, value);

                    if (Convert.ToDecimal(y) > TotalAmount)
                    {
                        return;
                    }

                    lHowMuch.Text = y;
                }
            }

            // Reached only when the press was accepted.
            boFisrtClick = false;
        }

        /// <summary>
        /// Drops any selected preset but leaves the radio choice and the first-click flag
        /// unchanged.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lHowMuch.Text = "0";
            DiscountName = "";
            DiscountButtonIndex = -1;
            lblDiscountName.Text = "";
            lblValue.Text = "";
        }
        private void Button_Click(object sender, EventArgs e)
        {
            var pButton = (DevExpress.XtraEditors.SimpleButton)sender;

            // The number comes from the control name suffix: "btnDiscount12" gives 12.
            int buttonIndex = Convert.ToInt16(pButton.Name.Substring("btnDiscount".Length));

            if (pButton.ToolTip.Length > 0)
            {
                // Single throws unless exactly one discount has this ButtonIndex.
                var discount = discountList.Single(x => x.ButtonIndex == buttonIndex);

                if (discount != null)
                {
                    // Basis is used directly as the radio index, 0 for percent and 1 for amount,
                    // matching fillButtons.
                    rgHow.SelectedIndex = discount.Basis;

                    lHowMuch.Text = discount.DiscountValue.ToString();

                    DiscountName = discount.Description;
                    DiscountButtonIndex = discount.ButtonIndex;
                    lblDiscountName.Text = DiscountName;

                    if (rgHow.SelectedIndex == 0)
                    {
                        lblValue.Text = lHowMuch.Text + "%";
                    }
                    else
                    {
                        lblValue.Text = "$" + lHowMuch.Text;
                    }
                }

            }
        }
    }
}
