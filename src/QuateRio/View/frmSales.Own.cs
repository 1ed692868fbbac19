using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSales
    {
        /// <summary>A logo or image as printer dots: one bit per dot, row by row.</summary>
        public class BitmapData
        {
            public BitArray Dots { get; set; }
            public int Height { get; set; }
            public int Width { get; set; }
        }

        /// <summary>
        /// Voids the items selected in the order-history item grid (gridView3), or every item when
        /// none is selected, as voidOrder does for a whole order: IsVoid, the voiding employee in
        /// Ext2 and the time in Memo3. An order left with no live item becomes Void (99).
        /// </summary>
        private void voidItems()
        {
            try
            {
                int[] rows = gridView3.GetSelectedRows();
                if (rows.Length == 0) rows = Enumerable.Range(0, gridView3.RowCount).ToArray();
                List<InvoiceItem> items = rows.Select(r => gridView3.GetRow(r) as InvoiceItem).Where(x => x != null && !x.IsVoid).ToList();
                if (items.Count == 0) return;

                using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                {
                    conn.Open();
                    foreach (InvoiceItem ii in items)
                    {
                        using (var cmd = new SqlCommand("Update Order_Details Set IsVoid = 'True', Ext2 = @Emp, Memo3 = @Time Where DetailsID = @DetailsID", conn))
                        {
                            cmd.Parameters.AddWithValue("@Emp", PageCurrentEmployee.ID.ToString());
                            cmd.Parameters.AddWithValue("@Time", DateTime.Now.ToString());
                            cmd.Parameters.AddWithValue("@DetailsID", ii.DetailsID);
                            cmd.ExecuteNonQuery();
                        }
                        ii.IsVoid = true;
                    }
                    using (var cmd = new SqlCommand("Update Orders Set Status = 99 Where OrderID = @OrderID And Not Exists (Select 1 From Order_Details Where OrderID = @OrderID And IsVoid = 'False')", conn))
                    {
                        cmd.Parameters.AddWithValue("@OrderID", invoice.OrderID);
                        cmd.ExecuteNonQuery();
                    }
                }
                gridView3.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
