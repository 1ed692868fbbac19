/*
 * Lets the user choose a discount for one invoice item, either by picking one of the preset
 * discount buttons or by typing a percent or dollar value on the keypad, and hands the result back
 * through the public properties. The caller sets HowMuchDiscount, DiscountType, DiscountName,
 * TotalAmount, Item and InvoiceItemList before showing the form. Load fills the buttons from
 * Global.pos.itemDiscountList. A preset click checks usage limits against InvoiceItemList and the
 * item's price before copying the preset's values in, while keypad input drops the link to any
 * preset. OK writes the shown value and its type back and closes with DialogResult.OK; Remove
 * zeroes the value and then goes through the same OK path.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmDiscount_Item : Form
    {
        /// <summary>
        /// True after load so that, in percent mode, the first digit replaces the value shown
        /// instead of being appended; every accepted digit sets it false.
        /// </summary>
        private bool boFisrtClick;
        /// <summary>
        /// Copied from the chosen preset's usage limit in Button_Click.
        /// </summary>
        private int HowManyTimes;
        /// <summary>
        /// Initial text for the value label on load; btnOK_Click overwrites it with the label's
        /// text, unparsed.
        /// </summary>
        public string HowMuchDiscount { get; set; }
        /// <summary>
        /// On load "$" selects Amount and any other value selects Percent; OK sets it to "%" or "$"
        /// from the radio group.
        /// </summary>
        public string DiscountType { get; set; }
        /// <summary>
        /// Upper limit for values typed on the keypad in amount mode.
        /// </summary>
        public decimal TotalAmount { get; set; }

        public string DiscountName { get; set; }
        /// <summary>
        /// -1 means no preset is chosen; a preset click sets it to that preset's ID.
        /// </summary>
        public int ItemDiscountID { get; set; }

        /// <summary>
        /// 1-based ButtonIndex of the chosen preset, or -1 after Clear.
        /// </summary>
        public int DiscountButtonIndex { get; set; }
        /// <summary>
        /// Set true on load when DiscountName matches a preset description, and by any
        /// discount-button click; cleared by keypad digits, Clear and Remove.
        /// </summary>
        public bool BoReservedItemDiscount { get; set; }

        /// <summary>
        /// Scanned by checkHowManyTimes, so it must be set before a preset button is clicked.
        /// </summary>
        public BindingList<InvoiceItem> InvoiceItemList { get; set; }

        /// <summary>
        /// Its Price and Quantity are checked against the preset in Button_Click.
        /// </summary>
        public InvoiceItem Item { get; set; }

        /// <summary>
        /// Position i holds btnDiscount(i+1), so a preset's ButtonIndex minus one picks its button.
        /// </summary>
        List<SimpleButton> discountButtons = new List<SimpleButton>();
        List<Discount> itemDiscountList = new List<Discount>();

        public frmDiscount_Item()
        {
            InitializeComponent();
        }

        private void frmDiscount_Item_Load(object sender, EventArgs e)
        {
            boFisrtClick = true;
            ItemDiscountID = -1;

            if (DiscountType == "$")
            {
                rgHow.SelectedIndex = 1;
            }
            else
            {
                rgHow.SelectedIndex = 0;
            }

            lHowMuch.Text = HowMuchDiscount;
            createButtonList();
            // The shared global list is used as is; createButtonList must already have run so that
            // fillButtons can index discountButtons.
            itemDiscountList = Global.pos.itemDiscountList;
            fillButtons();

            if (DiscountName != "")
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

            // Matching is by description text only, so a typed value keeps the flag only if
            // DiscountName still equals a preset's Description.
            BoReservedItemDiscount = false;
            foreach (var itemDiscount in itemDiscountList)
            {
                if (itemDiscount.Description == DiscountName)
                {
                    BoReservedItemDiscount = true;
                    break;
                }
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            HowMuchDiscount = lHowMuch.Text;

            if (rgHow.SelectedIndex == 0)
            {
                DiscountType = "%";
            }
            else
            {
                DiscountType = "$";
            }

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sums the Quantity of invoice lines whose Description contains the preset's Description
        /// as a substring; for example, preset "Staff" with lines "Staff Meal" x2 and "Staff" x1
        /// gives 3.
        /// </summary>
        private int checkHowManyTimes(Discount parDiscount)
        {
            int iCount = 0;
            try
            {
                foreach (InvoiceItem item in this.InvoiceItemList)
                {
                    if (item.Description.Contains(parDiscount.Description))
                    {
                        iCount = iCount + item.Quantity;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return iCount;
        }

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

        /// <summary>
        /// Each preset sets its button text to "Description" plus a new line and then "Value%" for
        /// Basis 0, or "$Value" for any other Basis. The ToolTip stores ButtonIndex, and a
        /// non-empty ToolTip is how Button_Click tells filled buttons apart. A ButtonIndex outside
        /// 1 to 18 throws, and the message box then stops the loop, so later presets are not
        /// filled.
        /// </summary>
        private void fillButtons()
        {
            try
            {
                for (int i = 0; i < itemDiscountList.Count; i++)
                {
                    discountButtons[itemDiscountList[i].ButtonIndex - 1].Text = itemDiscountList[i].Description + "\n";
                    if (itemDiscountList[i].Basis == 0)
                    {
                        discountButtons[itemDiscountList[i].ButtonIndex - 1].Text += itemDiscountList[i].DiscountValue.ToString() + "%";
                    }
                    else
                    {
                        discountButtons[itemDiscountList[i].ButtonIndex - 1].Text += "$" + itemDiscountList[i].DiscountValue.ToString();
                    }

                    discountButtons[itemDiscountList[i].ButtonIndex - 1].ToolTip = itemDiscountList[i].ButtonIndex.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// In percent mode, digits are appended and a result over 100 is ignored: "10" then "0"
        /// gives 100, but "10" then "5" is rejected. In amount mode, digits shift in from the cents
        /// end: 1.23 times 10 is "12.30", and replacing its last character with 4 gives "12.34";
        /// "00" multiplies by 100 and replaces the last two characters. Results over TotalAmount
        /// are ignored.
        /// </summary>
        private void Number_Clicked(object sender, EventArgs e)
        {
            // Cleared before any check, so even a rejected digit drops the preset name.
            DiscountName = "";
            SimpleButton b = (SimpleButton)sender;
            try
            {
                string sNumber = b.Text;
                if (rgHow.SelectedIndex == 0)
                {
                    if (lHowMuch.Text == "0" || boFisrtClick)
                    {
                        this.lHowMuch.Text = sNumber;
                        boFisrtClick = false;
                    }
                    else
                    {
                        if (Convert.ToDecimal(lHowMuch.Text + sNumber) > 100)
                        {
                            return;
                        }

                        this.lHowMuch.Text = this.lHowMuch.Text + sNumber;
                    }
                }
                else
                {
                    if (sNumber != "00")
                    {
                        decimal deLocation = Convert.ToDecimal(lHowMuch.Text.ToString()) * 10;
                        string sLocation = String.Format("{0:0.00}", deLocation);
                        sLocation = sLocation.Remove(sLocation.Length - 1, 1).Insert(sLocation.Length - 1, sNumber);
                        if (Convert.ToDecimal(sLocation) > TotalAmount)
                        {
                            return;
                        }
                        lHowMuch.Text = sLocation;
                    }
                    else
                    {
                        decimal deLocation = Convert.ToDecimal(lHowMuch.Text.ToString()) * 100;
                        string sLocation = String.Format("{0:0.00}", deLocation);
                        sLocation = sLocation.Remove(sLocation.Length - 2, 2).Insert(sLocation.Length - 2, sNumber);
                        if (Convert.ToDecimal(sLocation) > TotalAmount)
                        {
                            return;
                        }
                        lHowMuch.Text = sLocation;
                    }
                }

                // Any accepted digit turns the value into a custom one that is no longer tied to a
                // preset.
                boFisrtClick = false;
                BoReservedItemDiscount = false;
                ItemDiscountID = -1;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lHowMuch.Text = "0";
            DiscountName = "";
            DiscountButtonIndex = -1;
            lblDiscountName.Text = "";
            lblValue.Text = "";
            BoReservedItemDiscount = false;
        }

        /// <summary>
        /// The index comes from the button name after its 11-character prefix, for example
        /// "btnDiscount12" gives 12. Single throws if no preset or several presets have that index,
        /// and the catch shows the message. Three checks run in order: usage already over the
        /// limit, a fixed amount above the item price, and existing usage plus this item's quantity
        /// over the limit; for example, limit 5, 3 used and quantity 3 gives 6 and is rejected.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton selectedBtn = (SimpleButton)sender;

                int buttonIndex = Convert.ToInt16(selectedBtn.Name.Substring(11, selectedBtn.Name.Length - 11));
                if (selectedBtn.ToolTip.Length > 0)
                {
                    Discount result = itemDiscountList.Single(x => x.ButtonIndex == buttonIndex);
                    if (result != null)
                    {
                        int iExisting = checkHowManyTimes(result);
                        if (iExisting > result.HowManyTimes)
                        {
                            new frmMessageOKSmall() { Message = "Discount exceeds maximum usage." }.ShowDialog();
                            return;
                        }

                        if (result.Basis == 1 && (double)Item.Price < result.DiscountValue)
                        {
                            new frmMessageOKSmall() { Message = "Discount amount cannot be greater than item price." }.ShowDialog();
                            return;
                        }

                        if (iExisting + Convert.ToInt32(Item.Quantity) > result.HowManyTimes)
                        {
                            new frmMessageOKSmall() { Message = "Discount exceeds maximum usage." }.ShowDialog();
                            return;
                        }

                        // Basis is used directly as the radio index: 0 selects Percent and 1
                        // selects Amount.
                        rgHow.SelectedIndex = result.Basis;
                        lHowMuch.Text = result.DiscountValue.ToString();
                        DiscountName = result.Description;
                        DiscountButtonIndex = result.ButtonIndex;
                        ItemDiscountID = result.ID;
                        HowManyTimes = result.HowManyTimes;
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
                BoReservedItemDiscount = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Zeroes the value and detaches any preset, then runs the OK handler, so the caller
        /// receives "0.00" with DialogResult.OK.
        /// </summary>
        private void btnRemoveDiscount_Click(object sender, EventArgs e)
        {
            lHowMuch.Text = "0.00";
            this.DiscountName = "";
            this.DiscountType = "0";
            ItemDiscountID = -1;
            BoReservedItemDiscount = false;
            btnOK.PerformClick();
        }
    }
}
