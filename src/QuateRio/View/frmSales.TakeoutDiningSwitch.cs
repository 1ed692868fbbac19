/*
 * Part of the sales form that lays out the order-history grid and picks a per-row editor for its
 * Platform column. It also moves an order between dining and takeout, opens the notify dialog,
 * reloads the order list, shows a surcharged price and edits the guest count that drives gratuity.
 * Most handlers share the form's `invoice` field, `todayOrdersList` and the page-state strings.
 * The usual sequence is to reload `todayOrdersList` through `getTodayOrderAndItemsList`, then call
 * `PerformClick` on a menu or history button so its own handler redraws from the fresh list.
 * `btnToTakeout_Click` assigns `invoice` before `changeDiningToTakeOut` reads it, so that call
 * order must be kept.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the non-online history layout in two passes. The first pass makes every column
        /// visible and fixes one ordering. The second pass hides the online-only columns, and the
        /// columns left visible keep their relative order. The result is OrderTime, OrderType,
        /// StationNo, PaidStationNo, OrderNoWithSplitNo, InvoiceTotalButTip, TipTotalH, PayType,
        /// StatusH, TableNo, OrderEmployee. Finish is placed between PayType and StatusH only when
        /// the text-notify flag is on.
        /// </summary>
        private void showNormalColumn()
        {
            gvOrderHistory.Columns["OrderTimeOH"].Visible = true;
            gvOrderHistory.Columns["PickupTimeOH"].Visible = true;
            gvOrderHistory.Columns["Platform"].Visible = true;
            gvOrderHistory.Columns["CustomerName"].Visible = true;
            gvOrderHistory.Columns["StationNoOH"].Visible = true;
            gvOrderHistory.Columns["PaidStationNoOH"].Visible = true;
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
            gvOrderHistory.Columns["OrderTimeOH"].VisibleIndex = 0;
            gvOrderHistory.Columns["PickupTimeOH"].VisibleIndex = 1;
            gvOrderHistory.Columns["Platform"].VisibleIndex = 2;
            gvOrderHistory.Columns["OrderTypeH"].VisibleIndex = 3;
            gvOrderHistory.Columns["CustomerName"].VisibleIndex = 4;
            gvOrderHistory.Columns["StationNoOH"].VisibleIndex = 5;
            gvOrderHistory.Columns["PaidStationNoOH"].VisibleIndex = 6;
            gvOrderHistory.Columns["OrderNoWithSplitNo"].VisibleIndex = 7;
            gvOrderHistory.Columns["InvoiceTotalButTip"].VisibleIndex = 8;
            gvOrderHistory.Columns["TipTotalH"].VisibleIndex = 9;
            gvOrderHistory.Columns["PayType"].VisibleIndex = 10;
            gvOrderHistory.Columns["Finish"].VisibleIndex = 11;
            gvOrderHistory.Columns["StatusH"].VisibleIndex = 12;
            gvOrderHistory.Columns["TableNo"].VisibleIndex = 13;
            gvOrderHistory.Columns["OrderEmployee"].VisibleIndex = 14;
            gvOrderHistory.Columns["PhoneNo"].VisibleIndex = 15;
            gvOrderHistory.Columns["ChowlyAddress"].VisibleIndex = 16;

            // Second pass: from here on, each column's visibility is set for this layout. Platform
            // is hidden here, so `gvOrderHistory_MouseDown` ignores header clicks while this
            // layout is shown.
            gvOrderHistory.Columns["OrderTimeOH"].Visible = true;
            gvOrderHistory.Columns["PickupTimeOH"].Visible = false;
            gvOrderHistory.Columns["Platform"].Visible = false;
            gvOrderHistory.Columns["CustomerName"].Visible = false;
            gvOrderHistory.Columns["StationNoOH"].Visible = true;
            gvOrderHistory.Columns["PaidStationNoOH"].Visible = true;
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

            // The Done filter starts disabled with no selection (index -1). It is turned back on
            // below only when text notification is enabled.
            cboDone.Enabled = false;
            cboDone.SelectedIndex = -1;

            // This is a string comparison, so only the exact value "1" shows the Finish column and
            // preselects the first Done entry.
            if (Store.SMS_SendTextNotify == "1")
            {
                gvOrderHistory.Columns["Finish"].Visible = true;
                cboDone.Enabled = true;
                cboDone.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Supplies a per-row editor for the Platform cell, keyed on the invoice's StationID. Cells
        /// in other columns are left untouched.
        /// </summary>
        private void gvOrderHistory_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Negative handles, which include group rows and the auto-filter row, have no
            // `Invoice` behind them, so `GetRow` is not called for them.
            if (e.RowHandle < 0) return;

            try
            {
                Invoice invoice = (Invoice)gvOrderHistory.GetRow(e.RowHandle);
                if (e.RowHandle != GridControl.AutoFilterRowHandle && e.Column.FieldName == "Platform")
                {

                    // Each listed StationID gets its own repository item, except 9999992 and
                    // 9999993, which share one. Any unlisted ID sets null, so the grid falls back
                    // to the column's own editor.
                    switch (invoice.StationID)
                    {
                        case 9999981:
                            e.RepositoryItem = repositoryItemPost;
                            break;
                        case 9999982:
                            e.RepositoryItem = repositoryItemSeam;
                            break;
                        case 9999983:
                            e.RepositoryItem = repositoryItemCaviar;
                            break;
                        case 9999988:
                            e.RepositoryItem = repositoryItemKtown;
                            break;
                        case 9999989:
                            e.RepositoryItem = repositoryItemCOthers;
                            break;
                        // For this ID the editor comes from `Memo1` instead. The text is
                        // upper-cased and checked against three keywords in order, and the first
                        // match wins. A null `Memo1`, or one with no keyword, gets the same editor
                        // as 9999992 and 9999993.
                        case 9999991:
                            if (invoice.Memo1 != null && invoice.Memo1.ToUpper().Contains("UBER"))
                            {
                                e.RepositoryItem = repositoryItemKDUber;
                            }
                            else if (invoice.Memo1 != null && invoice.Memo1.ToUpper().Contains("DOOR"))
                            {
                                e.RepositoryItem = repositoryItemKDDoor;
                            }
                            else if (invoice.Memo1 != null && invoice.Memo1.ToUpper().Contains("GRUB"))
                            {
                                e.RepositoryItem = repositoryItemKDGrub;
                            }
                            else
                            {
                                e.RepositoryItem = repositoryItemDalmeRia;
                            }
                            break;
                        case 9999992:
                        case 9999993:
                            e.RepositoryItem = repositoryItemDalmeRia;
                            break;
                        case 9999996:
                            e.RepositoryItem = repositoryItemUber;
                            break;
                        case 9999997:
                            e.RepositoryItem = repositoryItemDoor;
                            break;
                        case 9999998:
                            e.RepositoryItem = repositoryItemGrub;
                            break;
                        case 9999999:
                            e.RepositoryItem = repositoryItemOK;
                            break;
                        default:
                            e.RepositoryItem = null;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Cancelling `StartDocking` for the customer-info panel stops it from being dragged out of
        /// its dock. All other panels dock normally.
        /// </summary>
        private void myDockManager2_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            if (e.Panel == plOrderHistoryCustomerInfo)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Header clicks switch between the two online layouts, but only while the Platform column
        /// is visible, which means an online layout is already showing.
        /// </summary>
        private void gvOrderHistory_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!gvOrderHistory.Columns["Platform"].Visible) return;

                GridHitInfo info = (sender as GridView).CalcHitInfo(e.Location);

                if (info.HitTest == GridHitTest.Column)     //for header only
                {
                    // The match is on the exact, case-sensitive caption text. Clicking the ORDER
                    // TIME header switches to the pickup-time layout, and clicking PICKUP TIME
                    // switches back.
                    if (info.Column.Caption == "ORDER TIME")
                    {
                        showOnlineColumnForPickupTime();
                    }
                    else if (info.Column.Caption == "PICKUP TIME")
                    {
                        showOnlineColumn();
                    }

                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the price plus a percentage surcharge when that payment option is on. For example,
        /// 10.00 at rate 2.45 gives 10.245. AwayFromZero rounds that to 10.25, where the default
        /// banker's rounding would give 10.24. The invariant culture keeps a period as the decimal
        /// separator.
        /// </summary>
        private void lFinalPrice_TextChanged(object sender, EventArgs e)
        {
            if (Store.EnableZeropay)
            {
                decimal amt = Convert.ToDecimal(lFinalPrice.Text) + Convert.ToDecimal(lFinalPrice.Text) * (Convert.ToDecimal(Store.ZeropayRate) / 100);

                lblZeropayAmt.Text = Math.Round(amt, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }

        private void lblCommentOH_TextChanged(object sender, EventArgs e)
        {
            // Strips two marker sequences from the shown comment. Setting Text raises this event
            // again, but the nested call finds no markers and leaves the text as it is.
            lblCommentOH.Text = lblCommentOH.Text.Replace("!@#", "").Replace("@#$", "");
        }

        private void gcOrderHistory_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads today's orders and hands the notify dialog a list from `Util.DeepClone`. The
        /// list is filtered to orders created today or later (`AddDays(0)` is today) and sorted by
        /// order date, then order number, then split number.
        /// </summary>
        private void btnNotify_Click(object sender, System.EventArgs e)
        {
            try
            {
                getTodayOrderAndItemsList();

                frmSalesOrderHistory fpOrderHistory = new frmSalesOrderHistory();
                fpOrderHistory.gridOrderHistoryinvoiceList = Util.DeepClone(todayOrdersList.FindAll(x => x.CreateDate.Date >= DateTime.Today.AddDays(0)).OrderBy(p => p.OrderDate).ThenBy(p => p.OrderNo).ThenBy(x => x.SplitNo).ToList());
                fpOrderHistory.ShowDialog();

                // The dialog is modal, so this runs only after it closes. The history grid is
                // redrawn only if its panel is currently showing.
                if (plOrderHistory.Visible == true)
                {
                    refreshOrderHistoryForDate();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // ORDER REFRESH shows only on the Order History page (MainMenu_Click), so it reloads
            // there; with "!=" it never did anything.
            if (PageCurrentOrderOptions == "Order History")
            {
                getTodayOrderAndItemsList();

                // Re-runs the Order History button's handler so the grid is rebuilt from the list
                // just reloaded.
                bOrderHistory.PerformClick();
            }
        }

        private void plQuick_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Converts the selected dining order to takeout. It checks that an order is selected, that
        /// the order still exists in today's list and that its table is not open on another
        /// station, then asks for confirmation. After confirmation it logs, updates the order,
        /// reloads and redraws.
        /// </summary>
        private void btnToTakeout_Click(object sender, EventArgs e)
        {
            try
            {
                if (PageSelectedOrderID == Guid.Empty)
                {
                    Util.popupMessage("*                         Please select a table first.                         *\n\n");
                    return;
                }

                // Catches an ID that is still set but no longer in the reloaded list.
                // `SingleOrDefault` throws if two entries share the ID, and that error ends in the
                // message box below.
                invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID);
                if (invoice == null)
                {
                    Util.popupMessage("*             Please select a table first.             *\n\n");
                    return;
                }

                Table table = new Table();
                // The table ID is parsed from the clicked table button's tooltip. A non-numeric
                // tooltip throws and is reported by the catch.
                PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
                if (table.isTableOpened(PageTableID))
                {
                    Util.popupMessage("*                    This Table is being used in another station.                    *\n\n");
                    return;
                }

                if (new frmMessageYesNoSmall()
                {
                    Message = "Do you want to change dining to takeout ?",
                    Title = "Confirm changing order"
                }
                .ShowDialog() == DialogResult.Yes)
                {

                    ZLog zLog = new ZLog();
                    zLog.ID = 0;
                    // The log falls back to `tempOrderID` when `OrderID` is the empty Guid.
                    if (invoice.OrderID == new Guid())
                    {
                        zLog.OrderID = invoice.tempOrderID;
                    }
                    else
                    {
                        zLog.OrderID = invoice.OrderID;
                    }

                    zLog.Type = 31;
                    zLog.LogDate = DateTime.Now;
                    zLog.EmployeeID = Global.loginEmployee.ID;
                    zLog.LogContent = "Change Dining to Takeout";

                    zLog.StationID = Convert.ToInt32(StationSetting.StationNo);
                    zLog.OrderNo = invoice.OrderNo.ToString();
                    zLog.Extra1 = Global.loginEmployee.LastName;
                    zLog.Extra2 = "";
                    // A failed log write is only shown to the user. The order is still converted
                    // afterwards.
                    if (!zLog.saveZLogToDB(0))
                    {
                        MessageBox.Show(zLog.ErrorMessage);
                    }

                    // `changeDiningToTakeOut` reads the `invoice` assigned above. The list reload
                    // and panel refresh then pick up the new type and the cleared table.
                    changeDiningToTakeOut();
                    getTodayOrderAndItemsList();
                    refreshDiningPanel();

                    // Opens whichever of the five menu buttons currently reads TAKEOUT, checked in
                    // order, and the first match wins. If none reads TAKEOUT, the current page
                    // stays.
                    if (btnMenu1.Text == "TAKEOUT")
                    {
                        btnMenu1.PerformClick();
                    }
                    else if (btnMenu2.Text == "TAKEOUT")
                    {
                        btnMenu2.PerformClick();
                    }
                    else if (btnMenu3.Text == "TAKEOUT")
                    {
                        btnMenu3.PerformClick();
                    }
                    else if (btnMenu4.Text == "TAKEOUT")
                    {
                        btnMenu4.PerformClick();
                    }
                    else if (btnMenu5.Text == "TAKEOUT")
                    {
                        btnMenu5.PerformClick();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Updates the stored order for the current `invoice`. It sets OrderType to 2, the
        /// counterpart of the 1 that `btnDining_Click` filters on for dining, and clears the table
        /// link. A failed update is shown but not retried.
        /// </summary>
        void changeDiningToTakeOut()
        {
            try
            {
                String sqlQuery = "Update Orders Set OrderType = 2 , TableID = 0, TableNo = NULL  Where OrderID = '" + invoice.OrderID.ToString() + "'";

                if (!invoice.updateInvoiceToDBwithQuery(sqlQuery))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Lets the user attach the current takeout invoice to an open dining table through
        /// `frmToDining`. It needs an invoice with a non-empty OrderID.
        /// </summary>
        private void btnDining_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoice == null) return;
                if (invoice.OrderID == Guid.Empty) return;

                frmToDining fDining = new frmToDining();
                // The candidates are open dining orders: type 1, status 1, unsplit (SplitNo 0),
                // and `Memo3` either null or without the VoidPayment marker. They are ordered by
                // creation time, then order number.
                fDining.DiningOpenOrders = todayOrdersList.FindAll(x => x.OrderType == 1 && x.Status == 1 && x.SplitNo == 0 && (x.Memo3 == null || !x.Memo3.Contains("VoidPayment"))).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                fDining.TakeOutInvoice = invoice;
                fDining.ShowDialog();

                // Only on OK does the form switch to the DINING menu button, found by text in the
                // same order as the takeout switch. It then opens the table group chosen in the
                // dialog. An out-of-range group index throws and is reported by the catch.
                if (fDining.DialogResult == DialogResult.OK)
                {
                    if (btnMenu1.Text == "DINING")
                    {
                        btnMenu1.PerformClick();
                    }
                    else if (btnMenu2.Text == "DINING")
                    {
                        btnMenu2.PerformClick();
                    }
                    else if (btnMenu3.Text == "DINING")
                    {
                        btnMenu3.PerformClick();
                    }
                    else if (btnMenu4.Text == "DINING")
                    {
                        btnMenu4.PerformClick();
                    }
                    else if (btnMenu5.Text == "DINING")
                    {
                        btnMenu5.PerformClick();
                    }

                    tableGroupButtons[fDining.TableGroupIndexSelected].PerformClick();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Asks for the number of guests and re-prices the sale. When the count is below the
        /// store's minimum, gratuity is zeroed.
        /// </summary>
        private void btnTitle_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this reads as (gratuity enabled and invoice is dining)
            // or page is Dining. Nothing happens while no invoice is selected, since nothing in
            // this handler catches an exception.
            if (invoice == null) return;
            if (Store.EnableGratuity == "1" && invoice.OrderTypeH == "Dining" || PageCurrentOrderOptions == "Dining")
            {
                // The quantity dialog starts at 0. On OK the chosen count is stored both in the
                // page state and on the invoice's Seats.
                dlgChangeQty qty = new dlgChangeQty() { Quantity = 0, Title = "No. of Guest" };
                qty.ShowDialog();

                if (qty.DialogResult == DialogResult.OK)
                {
                    PageNoOfCustomersDining = qty.Quantity.ToString();
                    invoice.Seats = qty.Quantity;

                    // Both values go through `Convert.ToInt16`, so the store setting must be
                    // numeric text. For example, with a minimum of "6", entering 4 gives 4 < 6:
                    // the user is told, and every tip and gratuity amount and type is reset to
                    // zero.
                    if (Convert.ToInt16(PageNoOfCustomersDining) < Convert.ToInt16(Store.GratuityNoOfCustomers))
                    {
                        new frmMessageOKSmall()
                        {
                            Message = "The gratuity will be $0 because the number of guests is fewer than " + Store.GratuityNoOfCustomers + "."
                        }
                        .ShowDialog();
                        invoice.PaidTip = decimal.Zero;
                        invoice.PaidTipType = 0;
                        invoice.GratuityAddType = 0;
                        invoice.GratuityAdd = decimal.Zero;
                        lblComment.Text = "";
                    }
                    // The sales panel is hidden while the invoice view is rebuilt and totals are
                    // recalculated, and shown again after both finish, so the rebuild happens out
                    // of view.
                    plSales.Visible = false;
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    plSales.Visible = true;
                }
            }
        }

        /// <summary>
        /// The designer's component container is released only on an explicit dispose, when
        /// `disposing` is true, and only if it was created. Base cleanup runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
