using System;
using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : Form
    {

        #region Windows Form Designer generated code
        void gv_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                if (gridView.FocusedRowHandle < 0)
                    return;

                Model.InvoiceItem row = (Model.InvoiceItem)gridView.GetRow(gridView.FocusedRowHandle);

                if (row.KitchenDisplayDone != 7)
                    return;

                frmMessageYesNoSmall frm = new frmMessageYesNoSmall();
                frm.Message = " Revert back menu to active? ";

                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    row.KitchenDisplayDone = 0;
                    updateInvoiceItem_KD_Done(row);
                    getOrdersFromDB();
                    showPage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
