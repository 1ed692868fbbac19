/*
 * A menu dialog for splitting an invoice. The caller sets invoice, invoiceItemList and
 * InvoiceStatus before showing it. Each split button opens a child dialog with a copy of the item
 * list. When that child returns OK, this form sets Result to "SplitCheck" or "SplitEven" and
 * closes with OK. Return closes with Cancel and leaves Result unset. When InvoiceStatus is 0, both
 * split buttons are disabled on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSalesSplitMain : Form
    {
        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }
        public int InvoiceStatus { get; set; }
        public List<Invoice> todayOrdersList { get; set; }
        public List<InvoiceItem> todayOrdersItemsList { get; set; }
        public string Result { get; set; }
        public string TargetOrderNo = "";

        public frmSalesSplitMain()
        {
            InitializeComponent();
        }

        private void bMore1_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesSplitCheck ss_split_orderitems = new frmSalesSplitCheck();
                // ToList hands the child its own list, so adding or removing items there leaves
                // this form's list intact, though the InvoiceItem objects stay shared. A null
                // invoiceItemList throws here, and the catch shows it.
                ss_split_orderitems.invoiceItemList = this.invoiceItemList.ToList();
                ss_split_orderitems.invoice = this.invoice;
                DialogResult dr = ss_split_orderitems.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    this.Result = "SplitCheck";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Both split paths close through here, after setting Result, so Result is in place by the
        /// time the dialog closes.
        /// </summary>
        private void ReturnSplit()
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        private void bMore2_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesSplitEvenly ss_split_orderitems = new frmSalesSplitEvenly();
                // The same copy rule applies as for the split-check dialog.
                ss_split_orderitems.invoiceItemList = this.invoiceItemList.ToList();
                ss_split_orderitems.invoice = this.invoice;
                DialogResult dr = ss_split_orderitems.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    this.Result = "SplitEven";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void bMore3_Click(object sender, EventArgs e)
        {
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmSalesSplitMain_Load(object sender, EventArgs e)
        {
            // Status 0 leaves only Combine Orders and Return usable.
            if (InvoiceStatus == 0)
            {
                this.bMore1.Enabled = false;
                this.bMore2.Enabled = false;
            }
        }
    }
}
