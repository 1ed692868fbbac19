/*
 * Shows a modal menu of extra sales actions and hands the choice back to the caller through
 * properties and the dialog result. The caller fills the invoice, item and today's-order
 * properties before showing the form, and each button click is routed by its caption to a handler
 * that opens a child dialog with those values. When the child returns OK, the handler records a
 * Result tag, plus the target order number when combining, and closes this form with OK. Return
 * closes it with Cancel, and tax exemption opens no child and signals itself through FormKinds
 * instead of Result.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace QuateRio.View
{
    public partial class frmSalesMore : Form
    {
        /// <summary>
        /// Each split dialog gets a fresh list from ToList, so a child can add or remove entries
        /// without touching this one, though the items are still shared. If this is null, ToList
        /// throws and the error is shown in a message box.
        /// </summary>
        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }
        public int InvoiceStatus { get; set; }
        public List<Invoice> todayOrdersList { get; set; }
        public List<InvoiceItem> todayOrdersItemsList { get; set; }

        /// <summary>
        /// Set to SplitCheck, SplitEven or CombineOrders only when the matching child dialog
        /// returns OK; otherwise it keeps its previous value.
        /// </summary>
        public string Result { get; set; }
        /// <summary>
        /// Filled from the combine dialog only after that dialog returns OK.
        /// </summary>
        public string TargetOrderNo = "";
        /// <summary>
        /// 4: tax free
        /// </summary>
        public int FormKinds { get; set; }

        public frmSalesMore()
        {
            InitializeComponent();
        }

        private void MoreButton_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton btn = (SimpleButton)sender;

                // The switch matches the button caption, so changing a button's Text in the
                // designer sends its click to the default case, which does nothing.
                switch (btn.Text)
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
                    default:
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
            // Setting DialogResult on a modal form closes it, so no Close call is needed; the
            // caller reads FormKinds rather than Result for this choice.
            FormKinds = 4;
            this.DialogResult = DialogResult.OK;
        }

        private void splitCheck()
        {
            try
            {
                frmSalesSplitCheck frm = new frmSalesSplitCheck();
                frm.invoiceItemList = invoiceItemList.ToList();
                frm.invoice = invoice;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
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
                frmSalesSplitEvenly frm = new frmSalesSplitEvenly();
                frm.invoiceItemList = invoiceItemList.ToList();
                frm.invoice = invoice;

                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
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
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void mergeOrders()
        {
            try
            {
                frmCombineOrders frm = new frmCombineOrders();
                // These lists are passed as they are, not copied, so any change the combine dialog
                // makes to them is seen by the caller.
                frm.todayOrdersList = todayOrdersList;
                frm.todayOrdersItemsList = todayOrdersItemsList;
                frm.invoice = invoice;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    TargetOrderNo = frm.TargetOrderNo;
                    Result = "CombineOrders";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shared exit for every handler whose child dialog returned OK; it is called after Result
        /// is set so the caller sees it.
        /// </summary>
        private void ReturnSplit()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmSalesMore_Load(object sender, EventArgs e)
        {
            // A status of 0 disables both split buttons, while Combine Orders and Tax Exemption
            // stay enabled.
            if (this.InvoiceStatus == 0)
            {
                bMore1.Enabled = false;
                bMore2.Enabled = false;
            }
        }

    }
}
