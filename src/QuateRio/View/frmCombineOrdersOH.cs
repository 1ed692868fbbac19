/*
 * Lets the user pick two of today's open, unsplit orders from a grid so that one can be combined
 * into the other. The caller must set todayOrdersList before the form loads, because Load filters
 * and binds it. MouseDown replaces the grid's own selection, so clicks toggle rows and never
 * select more than two. Click then reads the selection count to set the source and target
 * invoices, the message label and the Combine button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace QuateRio.View
{
    public partial class frmCombineOrdersOH : Form
    {
        #region Variables
        /// <summary>
        /// Must be set before the form loads; if it is null, FindAll in Load throws and the
        /// exception text is shown in a message box.
        /// </summary>
        public List<Invoice> todayOrdersList { get; set; }
        public List<InvoiceItem> todayOrdersItemsList { get; set; }

        public string TargetOrderNo { get; set; }
        List<Invoice> gridOrderHistoryinvoiceList = new List<Invoice>();
        List<ServiceItem> serviceItemList = new List<ServiceItem>();

        /// <summary>
        /// Cleared by assigning a new empty Invoice rather than null, so later reads of OrderNo do
        /// not throw.
        /// </summary>
        Invoice sourceInvoice;
        Invoice targetInvoice;
        /// <summary>
        /// Empty string means that side has not been picked yet.
        /// </summary>
        string sSourceOrderID = "";
        string sTargetOrderID = "";
        #endregion
        #region Constructors
        public frmCombineOrdersOH()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        private void gcOrderHistory_Click(object sender, EventArgs e)
        {
            int fIndex = gvOrderHistory.FocusedRowHandle;
        }
        private void frmCombineOrdersOH_Load(object sender, EventArgs e)
        {
            sourceInvoice = new Invoice();
            targetInvoice = new Invoice();

            serviceItemList = Global.pos.serviceItemList;
            gridOrderHistoryinvoiceList = new List<Invoice>();

            try
            {
                // Keeps only orders dated today with Status 1 that are neither split parts nor
                // split parents (SplitNo and SplitCount both 0).
                gridOrderHistoryinvoiceList = this.todayOrdersList.FindAll(x =>
                        x.OrderDate.Date == DateTime.Today
                        && x.Status == 1
                        && x.SplitNo == 0 && x.SplitCount == 0)
                        .OrderBy(p => p.OrderDate)
                        .ThenBy(p => p.OrderNo)
                        .ThenBy(x => x.SplitNo)
                        .ToList();

                gcOrderHistory.DataSource = gridOrderHistoryinvoiceList;
                // Starts with no row focused, so FocusedRowHandle stays negative until the first
                // click.
                gvOrderHistory.FocusInvalidRow();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void gvOrderHistory_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvOrderHistory.FocusedRowHandle < 0)
                    return;

                var _gridOrderHistoryInvoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);

                int[] selections = gvOrderHistory.GetSelectedRows();

                // The focused row is the one just clicked, so the first pick becomes the source
                // and the second becomes the target; for example, picking order 12 and then order
                // 15 shows "Combine Order #( 12 ) into Order #( 15 )." and enables Combine.
                if (selections.Count() == 1)
                {
                    sourceInvoice = _gridOrderHistoryInvoice;
                    sSourceOrderID = _gridOrderHistoryInvoice.OrderID.ToString();
                    targetInvoice = new Invoice();
                    sTargetOrderID = "";

                    lblMessage.Text = "Combine Order #( " + _gridOrderHistoryInvoice.OrderNo + " ) into Order #(     ).";
                    btnCombine.Enabled = false;
                }
                else if (selections.Count() == 2)
                {
                    targetInvoice = _gridOrderHistoryInvoice;
                    sTargetOrderID = _gridOrderHistoryInvoice.OrderID.ToString();

                    lblMessage.Text = "Combine Order #( " + sourceInvoice.OrderNo + " ) into Order #( " + targetInvoice.OrderNo + " ).";

                    sSourceOrderID = sourceInvoice.OrderID.ToString();
                    sTargetOrderID = targetInvoice.OrderID.ToString();
                    btnCombine.Enabled = true;
                }
                else if (selections.Count() == 0)
                {
                    sourceInvoice = new Invoice();
                    targetInvoice = new Invoice();
                    sSourceOrderID = "";
                    sTargetOrderID = "";

                    lblMessage.Text = "Combine Order #(  ) into Order #(  ).";
                    btnCombine.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void gvOrderHistory_MouseDown(object sender, MouseEventArgs e)
        {
            // While no row is focused, the event is left unhandled, so the grid's default handling
            // focuses and selects the clicked row.
            if (gvOrderHistory.FocusedRowHandle < 0)
                return;

            GridView View = sender as GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo Info = View.CalcHitInfo(e.Location);
            // Inside a row, the event is marked handled, so the toggle logic below replaces the
            // grid's own multi-select behaviour.
            if (!Info.InRow) return;
            ((DXMouseEventArgs)e).Handled = true;

            int RowHandle = Info.RowHandle;

            // Clicking a row that is already selected only deselects it and does not move the
            // focus.
            if (View.IsRowSelected(RowHandle))
            {
                View.UnselectRow(RowHandle);
                return;
            }

            // A click on a third row is ignored while two rows are selected.
            if (gvOrderHistory.SelectedRowsCount == 2)
                return;

            View.FocusedRowHandle = RowHandle;
            View.SelectRow(RowHandle);
        }
        #endregion

    }
}
