/*
 * Shows a grid of extra sales actions and reports the chosen one to the caller through public
 * properties and the dialog result. The caller fills the invoice, the item lists and InvoiceStatus
 * before showing the form. MoreButton_Click matches the clicked button's caption to a helper, and
 * most helpers open a child dialog. When that dialog returns OK, the helper records a Result code,
 * updates the invoice for a tip or TargetOrderNo for a combine, and closes this form with OK
 * through ReturnSplit. Return closes with Cancel instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Model;
namespace QuateRio.View
{
    public partial class frmSalesMore : Form
    {
        /// <summary>
        /// The split dialogs get a new list built by ToList, so adding or removing entries there
        /// leaves this list alone. The InvoiceItem objects themselves are still shared.
        /// </summary>
        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }
        /// <summary>
        /// Read only in the Load handler, so it must be set before ShowDialog.
        /// </summary>
        public int InvoiceStatus { get; set; }
        public List<Invoice> todayOrdersList { get; set; }
        public List<InvoiceItem> todayOrdersItemsList { get; set; }
        /// <summary>
        /// On an OK close this is "SplitCheck", "SplitEven", "CombineOrders" or "AddTip". It is not
        /// set on Cancel or by the tax exemption path.
        /// </summary>
        public string Result { get; set; }
        /// <summary>
        /// Set only by the tax exemption path, to 4.
        /// </summary>
        public int FormKinds { get; set; }
        /// <summary>
        /// Filled from the combine dialog only when that dialog returns OK.
        /// </summary>
        public string TargetOrderNo = "";

        public frmSalesMore()
        {
            MaximizeBox = false;
            InitializeComponent();
        }

        private void MoreButton_Click(object sender, EventArgs e)
        {
            try
            {
                var clickedButton = (SimpleButton)sender;
                // Dispatch goes by caption, so changing a button's Text in the designer makes its
                // click match no case and do nothing.
                switch (clickedButton.Text)
                {
                    case "Split Check":
                        splitCheck();
                        break;
                    case "Split Evenly":
                        splitEvenly();
                        break;
                    case "Split Unevenly":
                        splitUnevenly();
                        break;
                    case "Combine Orders":
                        mergeOrders();
                        break;
                    case "Tax Exemption":
                        taxExemption();
                        break;
                    case "Add Tip":
                        addTip();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void taxExemption()
        {
            FormKinds = 4;
            // When the form is shown with ShowDialog, setting DialogResult ends the dialog, so
            // this path needs no Close call.
            this.DialogResult = DialogResult.OK;
        }

        private void splitCheck()
        {
            try
            {
                frmSalesSplitCheck splitCheckForm = new frmSalesSplitCheck();
                splitCheckForm.invoiceItemList = invoiceItemList.ToList();
                splitCheckForm.invoice = invoice;
                if (splitCheckForm.ShowDialog() == DialogResult.OK)
                {
                    Result = "SplitCheck";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
        private void splitEvenly()
        {
            try
            {
                frmSalesSplitEvenly splitEvenlyForm = new frmSalesSplitEvenly();
                splitEvenlyForm.invoiceItemList = invoiceItemList.ToList();
                splitEvenlyForm.invoice = invoice;
                if (splitEvenlyForm.ShowDialog() == DialogResult.OK)
                {
                    Result = "SplitEven";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void splitUnevenly()
        {

        }

        private void mergeOrders()
        {
            try
            {
                frmCombineOrders mergeOrdersForm = new frmCombineOrders();
                // Unlike the split paths, these lists are passed as they are, so any change the
                // combine dialog makes to them is seen by the caller.
                mergeOrdersForm.todayOrdersList = todayOrdersList;
                mergeOrdersForm.todayOrdersItemsList = todayOrdersItemsList;
                if (mergeOrdersForm.ShowDialog() == DialogResult.OK)
                {
                    TargetOrderNo = mergeOrdersForm.TargetOrderNo;
                    Result = "CombineOrders";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void addTip()
        {
            try
            {
                frmSalesMoreTip salesMoreTip = new frmSalesMoreTip();
                // Starts the tip dialog with the current tip. The invoice changes only on OK, so
                // Cancel leaves PaidTip and PaidTipType as they were.
                salesMoreTip.TotalTipAmount = invoice.PaidTip;
                if (salesMoreTip.ShowDialog() == DialogResult.OK)
                {
                    // Writes into the caller's Invoice object, so the new tip is already in place
                    // when the caller reads Result.
                    invoice.PaidTip = salesMoreTip.TotalTipAmount;
                    invoice.PaidTipType = salesMoreTip.TipType;
                    Result = "AddTip";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void template()
        {

        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void ReturnSplit()
        {
            // Common success exit for the child-dialog paths. Result has been set before this
            // runs.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void frmSalesMore_Load(object sender, EventArgs e)
        {
            // A status of zero turns off Split Check and Split Evenly. Any other status leaves
            // both enabled.
            if(InvoiceStatus == 0)
            {
                bMore1.Enabled = false;
                bMore2.Enabled = false;
            }
        }

        private void btnCompanyMember_Click(object sender, EventArgs e)
        {

        }
    }
}
