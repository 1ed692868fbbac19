using DevExpress.XtraGrid.Views.Base;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    /// <summary>
    /// Today's finished (KitchenDisplayDone 9) orders, newest first. Recall puts the chosen order
    /// back on the kitchen display; the caller reloads when Recalled is true.
    /// </summary>
    public partial class frmHistory : Form
    {
        public List<Invoice> todayOrdersList = new List<Invoice>();
        public List<InvoiceItem> todayOrdersItemsList = new List<InvoiceItem>();
        public int SizeHeight;
        public int LocationX;
        public int LocationY;
        public bool Recalled;

        public frmHistory()
        {
            InitializeComponent();
        }

        private void frmHistory_Load(object sender, EventArgs e)
        {
            Location = new Point(LocationX, LocationY);
            if (SizeHeight > 0) Height = SizeHeight;
            gcOrders.DataSource = todayOrdersList.Where(x => x.KitchenDisplayDone == 9).OrderByDescending(x => x.OrderReportDate).ToList();
            showItems();
        }

        private void gvOrders_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            showItems();
        }

        private void showItems()
        {
            Invoice order = gvOrders.GetFocusedRow() as Invoice;
            gcItems.DataSource = order == null || todayOrdersItemsList == null
                ? new List<InvoiceItem>()
                : todayOrdersItemsList.Where(x => x.OrderID == order.OrderID).ToList();
        }

        private void btnRecall_Click(object sender, EventArgs e)
        {
            Invoice order = gvOrders.GetFocusedRow() as Invoice;
            if (order == null) return;
            try
            {
                SqlServerDB db = new SqlServerDB();
                if (db.DbConnect())
                {
                    db.DbOpen();
                    using (var cmd = new System.Data.SqlClient.SqlCommand("Update Orders Set KitchenDisplayDone = 0, KitchenDisplayOptionS1 = 'Recalled' Where OrderID = @OrderID", db.conn))
                    {
                        cmd.Parameters.AddWithValue("@OrderID", order.OrderID);
                        cmd.ExecuteNonQuery();
                    }
                }
                db.DbClose();
                Recalled = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
