/*
 * Restores the order history grid to its default column layout and closes the dialog with an OK
 * result. showNormalColumn works in three passes over the same sixteen named columns: it shows
 * them all, assigns each a display position, then hides a subset. It also disables the cboDone
 * selector and clears its selection.
 */
using QuateRio.Model;
using System;
using System.Windows.Forms;
using System.Media;
using System.IO.Ports;

namespace QuateRio.View
{
    public partial class frmSalesOrderHistory : Form
    {
		private void showNormalColumn()
		{
			// First pass: every column in the set is made visible, so the display positions
			// assigned next are applied to all sixteen columns together.
			gvOrderHistory.Columns["OrderTimeOH"].Visible = true;
			gvOrderHistory.Columns["PickupTimeOH"].Visible = true;
			gvOrderHistory.Columns["Platform"].Visible = true;
			gvOrderHistory.Columns["CustomerName"].Visible = true;
			gvOrderHistory.Columns["StationNoOH"].Visible = true;
			gvOrderHistory.Columns["OrderNoWithSplitNo"].Visible = true;
			gvOrderHistory.Columns["InvoiceTotalButTip"].Visible = true;
			gvOrderHistory.Columns["TipTotalH"].Visible = true;
			gvOrderHistory.Columns["PayType"].Visible = true;
			gvOrderHistory.Columns["Finish"].Visible = true;
			gvOrderHistory.Columns["StatusH"].Visible = true;
			gvOrderHistory.Columns["OrderTypeH"].Visible = true;
			gvOrderHistory.Columns["TableNo"].Visible = true;
			gvOrderHistory.Columns["OrderEmployee"].Visible = true;
			gvOrderHistory.Columns["PhoneNo"].Visible = true;
			gvOrderHistory.Columns["ChowlyAddress"].Visible = true;

			// Second pass: fixes the left-to-right order from 0 to 15. OrderTypeH is placed at
			// position 3, directly after Platform, even though it comes twelfth in the list above.
			gvOrderHistory.Columns["OrderTimeOH"].VisibleIndex = 0;
			gvOrderHistory.Columns["PickupTimeOH"].VisibleIndex = 1;
			gvOrderHistory.Columns["Platform"].VisibleIndex = 2;
			gvOrderHistory.Columns["OrderTypeH"].VisibleIndex = 3;
			gvOrderHistory.Columns["CustomerName"].VisibleIndex = 4;
			gvOrderHistory.Columns["StationNoOH"].VisibleIndex = 5;
			gvOrderHistory.Columns["OrderNoWithSplitNo"].VisibleIndex = 6;
			gvOrderHistory.Columns["InvoiceTotalButTip"].VisibleIndex = 7;
			gvOrderHistory.Columns["TipTotalH"].VisibleIndex = 8;
			gvOrderHistory.Columns["PayType"].VisibleIndex = 9;
			gvOrderHistory.Columns["Finish"].VisibleIndex = 10;
			gvOrderHistory.Columns["StatusH"].VisibleIndex = 11;
			gvOrderHistory.Columns["TableNo"].VisibleIndex = 12;
			gvOrderHistory.Columns["OrderEmployee"].VisibleIndex = 13;
			gvOrderHistory.Columns["PhoneNo"].VisibleIndex = 14;
			gvOrderHistory.Columns["ChowlyAddress"].VisibleIndex = 15;

			// Third pass: hides six columns (PickupTimeOH, Platform, CustomerName, Finish,
			// PhoneNo, ChowlyAddress) and leaves the other ten visible.
			gvOrderHistory.Columns["OrderTimeOH"].Visible = true;
			gvOrderHistory.Columns["PickupTimeOH"].Visible = false;
			gvOrderHistory.Columns["Platform"].Visible = false;
			gvOrderHistory.Columns["CustomerName"].Visible = false;
			gvOrderHistory.Columns["StationNoOH"].Visible = true;
			gvOrderHistory.Columns["OrderNoWithSplitNo"].Visible = true;
			gvOrderHistory.Columns["InvoiceTotalButTip"].Visible = true;
			gvOrderHistory.Columns["TipTotalH"].Visible = true;
			gvOrderHistory.Columns["PayType"].Visible = true;
			gvOrderHistory.Columns["Finish"].Visible = false;
			gvOrderHistory.Columns["StatusH"].Visible = true;
			gvOrderHistory.Columns["OrderTypeH"].Visible = true;
			gvOrderHistory.Columns["TableNo"].Visible = true;
			gvOrderHistory.Columns["OrderEmployee"].Visible = true;
			gvOrderHistory.Columns["PhoneNo"].Visible = false;
			gvOrderHistory.Columns["ChowlyAddress"].Visible = false;
			// Setting SelectedIndex to -1 means no item is selected, so the disabled cboDone shows
			// no choice.
			cboDone.Enabled = false;
			cboDone.SelectedIndex = -1; ;
		}

		#region ========== Events ==========

		private void btnOK_Click(object sender, EventArgs e)
		{
			// DialogResult is set before Close, so a caller that opened the form with ShowDialog
			// gets OK as the result.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion

	}
}
