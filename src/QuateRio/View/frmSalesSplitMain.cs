/*
 * Serves as a menu that hands the caller's invoice data to one of four child dialogs: split by
 * item, split evenly, split unevenly, or merge orders. The caller sets the public properties
 * before showing this form. When a child dialog returns OK, the handler stores a tag in Result and
 * closes this form with OK. Return closes it with Cancel instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSalesSplitMain : Form
    {
        /// <summary>
        /// Must be set before any of the three split buttons is used. Each child gets its own list
        /// through ToList, but that list still holds the same InvoiceItem objects.
        /// </summary>
        public List<InvoiceItem> invoiceItemList { get; set; }

        public Invoice invoice { get; set; }

        public int InvoiceStatus { get; set; }

        public List<Invoice> todayOrdersList { get; set; }

        public List<InvoiceItem> todayOrdersItemsList { get; set; }

        public Point LeftTopLocation { get; set; }

        public string Result { get; set; }

        public decimal FinalTotal { get; set; }

        public decimal TipTotal { get; set; }


        public string TargetOrderNo = "";

        public frmSalesSplitMain()
        {
            InitializeComponent();
        }



        #region Events

        private void bMore1_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesSplitCheck frm = new frmSalesSplitCheck();
                frm.invoiceItemList = invoiceItemList.ToList();
                frm.invoice = invoice;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The caller reads Result to learn which path finished, so these exact
                    // strings, such as "SplitUnven", must match what it compares against.
                    Result = "SplitCheck";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                // On any exception the full text is shown and this form stays open with Result
                // unchanged.
                MessageBox.Show(ex.ToString());
            }
        }

        private void ReturnSplit()
        {
            // Setting DialogResult makes the caller's ShowDialog return OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bMore2_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesSplitEvenly frm = new frmSalesSplitEvenly();
                frm.invoiceItemList = invoiceItemList.ToList();
                frm.invoice = invoice;

                if (frm.ShowDialog() == DialogResult.OK)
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

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Result is left as it was, so the caller should check for Cancel before reading it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmSalesSplitMain_Load(object sender, EventArgs e)
        {
            // Status 0 disables only split by item and split evenly; split unevenly and merge stay
            // available.
            if (InvoiceStatus == 0)
            {
                bMore1.Enabled = false;
                bMore2.Enabled = false;
            }
        }

        private void bMore3_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesSplitUnevenly frm = new frmSalesSplitUnevenly();
                frm.invoiceItemList = invoiceItemList.ToList();
                frm.invoice = invoice;
                // Only the uneven split receives the totals and tip.
                frm.FinalTotal = FinalTotal;
                frm.TipTotal = TipTotal;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Result = "SplitUnven";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void bMore4_Click(object sender, EventArgs e)
        {
            try
            {
                frmMergeOrders frm = new frmMergeOrders();
                // The merge dialog gets the caller's list itself, not a copy.
                frm.TodayOrdersList = todayOrdersList;
                frm.invoice = invoice;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The invoice is replaced with the merged one, so the caller must read it back
                    // from this property after OK.
                    invoice = frm.AcceptedInvoice;
                    Result = "MergeOrders";
                    ReturnSplit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion
    }
}
