/*
 * Shows today's invoices that are flagged for joining, sorted by table number, so the user can
 * choose one as the join target. On load, showGrid filters TodayOrdersList into the grid. Accept
 * stores the first selected row's invoice in TargetInvoice and closes with OK, while Cancel closes
 * with Cancel. TodayOrdersList must be set before the form loads.
 */
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace QuateRio.View
{
    public partial class frmJoinTableConfirm : Form
    {
        /// <summary>
        /// Set only by Accept, so callers should read it only after an OK result.
        /// </summary>
        public Invoice TargetInvoice { get; set; }
        public List<Invoice> TodayOrdersList { get; set; }
        private List<Invoice> gridOrderHistoryinvoiceList = new List<Invoice>();
        public frmJoinTableConfirm()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (gvOrderHistory.GetSelectedRows().Count() < 1)
            {
                frmMessageOKSmall msg = new frmMessageOKSmall();
                msg.Message = "Please select a target table to join tables.";
                msg.ShowDialog();
                return;
            }
            else
            {
                // Multi-select is on, so the target is taken from the selected rows rather than the
                // focused row.
                TargetInvoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.GetSelectedRows()[0]);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void joinTables()
        {
        }

        private void frmJoinTableConfirm_Load(object sender, EventArgs e)
        {
            showGrid();

        }

        private void showGrid()
        {
            gridOrderHistoryinvoiceList = new List<Invoice>();

            try
            {
                // If TodayOrdersList is null, Where throws, the error text is shown, and the grid
                // keeps no data source.
                gridOrderHistoryinvoiceList = TodayOrdersList.Where(x => x.JoinTable == true).OrderBy(x => x.TableNo).ToList().ToList();

                gcOrderHistory.DataSource = gridOrderHistoryinvoiceList;
                // Starting with nothing selected makes the user pick a row before Accept can
                // succeed.
                gvOrderHistory.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
