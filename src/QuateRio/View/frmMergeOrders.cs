/*
 * Shows today's orders other than the current one and lets the user pick one. The caller sets
 * TodayOrdersList and invoice before the form loads; Load filters and sorts them into the grid.
 * Accept stores the focused row in AcceptedInvoice and ends a modal showing with OK, and Cancel
 * ends it with Cancel.
 */
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmMergeOrders : Form
    {
        #region properties

        public List<Invoice> TodayOrdersList { get; set; }
        public Invoice invoice { get; set; }

        public System.Drawing.Point LeftTopLocation { get; set; }
        public Invoice AcceptedInvoice { get; set; }

        #endregion properties

        #region fields

        List<Invoice> gridOrderHistoryinvoiceList = new List<Invoice>();

        #endregion fields

        #region public methods

        public frmMergeOrders()
        {
            InitializeComponent();
        }

        #endregion public methods

        #region event handlers

        private void frmMergeOrders_Load(object sender, EventArgs e)
        {
            showGrid();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        private void btnAccept_Click(object sender, EventArgs e)
        {
            if(gvOrderHistory.GetSelectedRows().Count() < 1)
            {
                frmMessageOKSmall fm1 = new frmMessageOKSmall();
                fm1.Message = "Please select a order.";
                fm1.ShowDialog();
                return;
            }

            // Only the focused row becomes AcceptedInvoice; any other selected rows are ignored.
            AcceptedInvoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
            this.DialogResult = DialogResult.OK;
        }
        #endregion events

        private void showGrid()
        {
            gridOrderHistoryinvoiceList = new List<Invoice>();
            try
            {
                // Keeps orders created today with Status 1, except the current invoice's OrderID,
                // sorted by OrderDate, then OrderNo, then SplitNo. A null TodayOrdersList throws
                // here, lands in the catch and leaves the grid unbound.
                gridOrderHistoryinvoiceList = TodayOrdersList.FindAll(x => x.CreateDate.Date == DateTime.Today && x.Status==1 && x.OrderID != this.invoice.OrderID).OrderBy(p => p.OrderDate).ThenBy(p => p.OrderNo).ThenBy(x => x.SplitNo).ToList();
                gcOrderHistory.DataSource = gridOrderHistoryinvoiceList;
                // Clears the selection so Accept's check fails until the user picks a row.
                gvOrderHistory.ClearSelection();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString()); }
        }
    }
}
