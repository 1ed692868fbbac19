/*
 * Lets the user choose an invoice discount, either from preset buttons filled from
 * Global.pos.discountList or by typing a value on the keypad as a percent or an amount. The caller
 * sets HowMuchDiscount, DiscountType, TotalAmount, DiscountName and DiscountButtonIndex before
 * showing the form, and frmDiscount_Load reads them. The keypad and the preset buttons both write
 * to the same state: lHowMuch holds the current value and rgHow holds its type. OK copies that
 * state back into HowMuchDiscount and DiscountType and closes with DialogResult.OK, and Remove
 * Discount zeroes the value before doing the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.Utils;

namespace QuateRio.View
{    public partial class frmDiscount_Invoice : Form
    {
        /// <summary>
        /// True after load, so in percent mode the first keypad press replaces the loaded value
        /// instead of appending to it.
        /// </summary>
        private bool boFisrtClick;

        /// <summary>
        /// Set only in frmDiscount_Load, from DiscountButtonIndex &gt; 0; while it is true,
        /// Button_Click refuses every preset.
        /// </summary>
        private bool bPreviousDiscount;
        public string HowMuchDiscount { get; set; }
        public string DiscountType { get; set; }
        public decimal TotalAmount { get; set; }
        public string DiscountName { get; set; }
        public int DiscountButtonIndex { get; set; }


        private List<DevExpress.XtraEditors.SimpleButton> discountButtons = new List<DevExpress.XtraEditors.SimpleButton>();
        List<Discount> discountList = new List<Discount>();
        public frmDiscount_Invoice()
        {
            InitializeComponent();

        }

 

        private void frmDiscount_Load(object sender, EventArgs e)
        {
            boFisrtClick = true;
            // Any DiscountType other than "$", null included, selects percent.
            if (DiscountType == "$")
                rgHow.SelectedIndex = 1;
            else
                rgHow.SelectedIndex = 0;
            
            lHowMuch.Text = HowMuchDiscount;
            // createButtonList must run before fillButtons, which indexes discountButtons.
            createButtonList();
            discountList = Global.pos.discountList;
            fillButtons();
            if(DiscountName != "")
            {
                lblDiscountName.Text = DiscountName;
                if (rgHow.SelectedIndex == 0)
                    lblValue.Text = lHowMuch.Text + "%";
                else
                    lblValue.Text = "$" + lHowMuch.Text;
            }

            if (DiscountButtonIndex > 0)
                bPreviousDiscount = true;
            else
                bPreviousDiscount = false;
        }
        /// <summary>
        /// List position i must hold btnDiscount(i+1), because fillButtons and the ToolTip marker
        /// map a 1-based ButtonIndex to position ButtonIndex - 1.
        /// </summary>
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
                // Skips disabled and expired discounts. A ButtonIndex outside 1..18 throws, the
                // catch shows the message, and any later discounts stay unfilled. If two discounts
                // share an index, the later one's text wins.
                for (int i = 0; i < discountList.Count; i++)
                {
                    if (discountList[i].Disable == false)
                        if (discountList[i].ExpireDate.Date >= DateTime.Today)
                        {
                            discountButtons[discountList[i].ButtonIndex - 1].Text = discountList[i].Description + "\n";
                            // Basis 0 adds a percent suffix, and any other Basis adds a dollar
                            // prefix; for example, Description "Staff", value 10 and Basis 0 give
                            // "Staff\n10%".
                            if (discountList[i].Basis == 0)
                                discountButtons[discountList[i].ButtonIndex - 1].Text = discountButtons[discountList[i].ButtonIndex - 1].Text + discountList[i].DiscountValue.ToString() + "%";
                            else
                                discountButtons[discountList[i].ButtonIndex - 1].Text = discountButtons[discountList[i].ButtonIndex - 1].Text + "$" + discountList[i].DiscountValue.ToString();
                            // A non-empty ToolTip marks a filled button; Button_Click checks its
                            // length, while unfilled buttons keep the designer's " " text.
                            discountButtons[discountList[i].ButtonIndex - 1].ToolTip = discountList[i].ButtonIndex.ToString();
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.HowMuchDiscount = lHowMuch.Text;
            if (rgHow.SelectedIndex == 0)
                this.DiscountType = "%";
            else
                this.DiscountType = "$";

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Number_Clicked(object sender, EventArgs e) //Click number pad
        {
            DevExpress.XtraEditors.SimpleButton SimpleButtonPressed = (DevExpress.XtraEditors.SimpleButton)sender;

            try
            {
                String number = SimpleButtonPressed.Text;

                // Percent mode appends digits but rejects any press that would exceed 100: "10"
                // then "0" gives 100, which is accepted, while "10" then "00" gives 1000, which is
                // ignored.
                if (rgHow.SelectedIndex == 0)//Percent
                {
                    if (lHowMuch.Text == "0" || boFisrtClick == true)
                    {
                        lHowMuch.Text = number;
                        boFisrtClick = false;
                    }
                    else
                    {
                        if (Convert.ToDecimal(lHowMuch.Text + number) > 100)
                        {
                            return;
                        }

                        lHowMuch.Text = lHowMuch.Text + number;
                    }

                }
                else
                {
                    // Amount mode shifts entry in from the cents side. For "00", 12.34 × 100 =
                    // 1234 formats as "1234.00", and swapping the last two characters for "00"
                    // keeps 1234.00.
                    if (number == "00")
                    {
                        decimal temp = Convert.ToDecimal(lHowMuch.Text.ToString()) * 100;
                        String str = (String.Format("{0:0.00}", temp));
                        str = str.Remove(str.Length - 2, 2).Insert(str.Length - 2, number);

                        // Any amount above TotalAmount is ignored and the display stays unchanged.
                        if (Convert.ToDecimal(str) > TotalAmount)
                        {
                            return;
                        }

                        lHowMuch.Text = str;

                    }
                    else
                    {
                        // For one digit, 12.34 × 10 = 123.4 formats as "123.40", and replacing the
                        // last character with 5 gives "123.45"; starting from "0", pressing 5
                        // gives "0.05".
                        decimal temp = Convert.ToDecimal(lHowMuch.Text.ToString()) * 10;
                        String str = (String.Format("{0:0.00}", temp));
                        str = str.Remove(str.Length - 1, 1).Insert(str.Length - 1, number);
                        if (Convert.ToDecimal(str) > TotalAmount)
                        {
                            return;
                        }
                        lHowMuch.Text = str;
                    }


                }


                // Amount mode never reads the flag, so a loaded amount is shifted rather than
                // replaced.
                boFisrtClick = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Clears the preset selection: -1 in DiscountButtonIndex means no preset.
        /// bPreviousDiscount keeps its value.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)//clear display
        {
            lHowMuch.Text = "0";
            DiscountName = "";
            DiscountButtonIndex = -1;
            lblDiscountName.Text = "";
            lblValue.Text = "";
        }

        private void Button_Click(object sender, EventArgs e)
        {
            try
            {
                if (bPreviousDiscount)
                {
                    frmMessageOKSmall ff = new frmMessageOKSmall();
                    ff.Message = "Please remove previous discount.";
                    ff.ShowDialog();
                    return;
                }
                DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)sender;
                // Substring(11) drops the 11-character "btnDiscount" prefix, so btnDiscount14
                // gives 14; this depends on the designer names.
                int btn = Convert.ToInt16(button.Name.Substring(11)); 

                if (button.ToolTip.Length > 0)
                {
                    // Single requires exactly one enabled, unexpired discount with this ButtonIndex.
                    // Otherwise it throws, and the catch shows the message.
                    var result = discountList.Single(x => x.ButtonIndex == btn && x.Disable == false && x.ExpireDate.Date >= DateTime.Today);
                    if (result != null)
                    {
                        // Basis is used directly as the radio index, so it must be 0 (percent) or
                        // 1 (amount).
                        this.rgHow.SelectedIndex = result.Basis;
                        this.lHowMuch.Text = result.DiscountValue.ToString();
                        DiscountName = result.Description;
                        DiscountButtonIndex = result.ButtonIndex;
                        lblDiscountName.Text = DiscountName;
                        if (rgHow.SelectedIndex == 0)
                            lblValue.Text = lHowMuch.Text + "%";
                        else
                            lblValue.Text = "$" + lHowMuch.Text;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// PerformClick runs btnOK_Click, so HowMuchDiscount becomes "0.00", DiscountType follows
        /// the current radio selection, and the dialog closes with OK.
        /// </summary>
        private void btnRemoveDiscount_Click(object sender, EventArgs e)
        {
            lHowMuch.Text = "0.00";
            DiscountName = "";
            DiscountButtonIndex = -1;
            btnOK.PerformClick();
        }
    }
}
