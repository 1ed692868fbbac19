using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using QuateRio.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System;
using System.Drawing;

namespace QuateRio.View
{
    partial class frmSales
    {

        private void btnSplitCheckMain_Click(object sender, EventArgs e)
        {
            invoice = todayOrdersList.FindLast(x=> x.OrderID == PageSelectedOrderID);

            showSplit();
        }
    }
}
