/*
 * Event handlers for the sales form's order history panel and several toolbar buttons. A From/To
 * date range held as MM/dd/yy text on two buttons drives refreshOrderHistoryForDate, which reloads
 * invoices and the derived item lists into shared form fields and then refilters the grid. The
 * selected order (PageSelectedOrderID, invoice) and the acting employee (PageCurrentEmployee) are
 * shared state read by the refund, split and resend actions. Other handlers toggle form flags such
 * as PageMoveTable and bSeperate, recolouring their buttons to show the state, or flip refund
 * marks on invoiceItemList and then redraw and recalculate totals.
 */
using DevExpress.XtraEditors;
using System.Net.Mail;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Repository;
using System.Net.NetworkInformation;
using System.Management;
using QuateRio.Properties;

using System.Drawing.Imaging;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        private void findAnInvoice_OLD()
        {
            try
            {
                // The grid's main view is used as a ColumnView so rows can be selected and cells
                // read by field name; every row is unselected first so only the match stays
                // selected.
                DevExpress.XtraGrid.Views.Base.ColumnView gridView = gcOrderHistory.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;

                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    gridView.UnselectRow(i);
                }

                Invoice invoice = new Invoice();

                // Rows are scanned in order and the first row whose OrderNo text equals the text
                // box wins; if none matches, the freshly constructed Invoice's OrderID becomes the
                // selected order.
                for (int i = 0; i < gvOrderHistory.RowCount; i++)
                {
                    if (gridView.GetRowCellValue(i, "OrderNo").ToString() == txtOrderNo.Text)
                    {
                        invoice = (Invoice)gvOrderHistory.GetRow(i);
                        gridView.SelectRow(i);
                        gridView.Focus();
                        break;
                    }
                }

                PageSelectedOrderID = invoice.OrderID;
                showSelectedInvoiceToHistoryGrid();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void FocusRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            // Setting FocusedRowHandle moves the view's focus to the given handle.
            view.FocusedRowHandle = rowHandle;
        }

        private void txtOrderNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void tlOrderHistory_Paint(object sender, PaintEventArgs e)
        {

        }
        private void btnUpOH_Click(object sender, EventArgs e)
        {
            // The same button serves two roles, and its caption decides which: "Cancel" leaves
            // combine-orders mode, otherwise the history grid pages up.
            SimpleButton button = (SimpleButton)sender;

            if (button.Text == "Cancel")
            {
                enableButtonsForCombineOrders();
                return;
            }
            else
            {
                gvOrderHistory.MovePrevPage();
            }
        }

        private void btnDownOH_Click(object sender, EventArgs e)
        {
            // Mirrors btnUpOH_Click: the caption "Combine" enters combine-orders mode, any other
            // caption pages the history grid down.
            SimpleButton button = (SimpleButton)sender;

            if (button.Text == "Combine")
            {
                enableButtonsForCombineOrders();
                return;
            }
            else
            {
                gvOrderHistory.MoveNextPage();
            }
        }

        private void tlTopMenu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Three authorization paths: with RequirePasswordOrdering on, a password is always
            // asked; with KeepPasswordTillLogout on, it is asked only when no employee is held or
            // the held one lacks refund rights; otherwise the refund form opens with whatever
            // PageCurrentEmployee already holds.
            if (Store.RequirePasswordOrdering == "1")
            {
                frmPassword frm = new frmPassword();
                frm.WhatLevelCheck = 4; // 4 : refund

                frm.ShowDialog();

                // Any result other than Cancel counts as success and the employee who entered the
                // password becomes the page's current employee for later actions.
                if (frm.DialogResult != DialogResult.Cancel)
                {
                    PageCurrentEmployee = frm.CurrentEmployee;
                }
                else
                {
                    // The message is skipped when the dialog was closed with its X button, so
                    // closing the window aborts quietly while a failed check is explained.
                    if (frm.buttonXClicked == false)
                    {
                        XtraMessageBoxArgs args = new XtraMessageBoxArgs(null, null, null, null, null, null, 0);
                        args.Caption = "Information";
                        args.Text = "*               You're not authorized to refund..               *\n\n";
                        args.Buttons = new DialogResult[] { DialogResult.OK };
                        args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                        XtraMessageBox.Show(args).ToString();
                    }
                    return;
                }
            }
            else
            {
                if (Store.KeepPasswordTillLogout == "1")
                {
                    if (PageCurrentEmployee == null || PageCurrentEmployee.Level_AbleToRefund == false)
                    {
                        frmPassword frm = new frmPassword();
                        frm.WhatLevelCheck = 4; // 4 : refund

                        frm.ShowDialog();

                        if (frm.DialogResult != DialogResult.Cancel)
                        {
                            PageCurrentEmployee = frm.CurrentEmployee;
                        }
                        else
                        {
                            if (frm.buttonXClicked == false)
                            {
                                XtraMessageBoxArgs args = new XtraMessageBoxArgs(null, null, null, null, null, null, 0);
                                args.Caption = "Information";
                                args.Text = "*               You're not authorized to refund..               *\n\n";
                                args.Buttons = new DialogResult[] { DialogResult.OK };
                                args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                                XtraMessageBox.Show(args).ToString();
                            }
                            return;
                        }
                    }
                }
            }
            // The refund form works on the form-level invoice field, so the order to refund must
            // already be selected before this button is used.
            frmSalesRefundNew frmSales = new frmSalesRefundNew();
            frmSales.Invoice_R = invoice;
            frmSales.CurrentEmployee = PageCurrentEmployee;
            // Only an OK result reloads the history, so the grid shows the refund just made; other
            // results leave the list untouched.
            if (frmSales.ShowDialog() == DialogResult.OK)  // OK when refund
            {
                refreshOrderHistoryForDate();
            }
        }

        private void gvOrderHistory_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            int rowHandle = e.RowHandle;
            int focusedRowHandle = View.FocusedRowHandle;
        }

        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            int rowHandle = e.RowHandle;
            int focusedRowHandle = View.FocusedRowHandle;
        }

        private void tlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gcSales_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void btnSplitCheckMaink(object sender, EventArgs e)
        {
            // FindLast returns the last order in todayOrdersList with the selected OrderID, or the
            // default value of Invoice when none matches, and the result replaces the shared
            // invoice field that showSplit works on.
            invoice = todayOrdersList.FindLast(
                delegate (Invoice bk) { return bk.OrderID == PageSelectedOrderID; }
            );

            showSplit();
        }

        private void lFinalPrice_Click(object sender, EventArgs e)
        {

        }

        

        private void btnFromOH_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date currently shown on the button, so the button text
                // must parse with Convert.ToDateTime; a parse failure lands in the catch and is
                // shown in full.
                Report.frmCalendar frmCalendar = new Report.frmCalendar();
                frmCalendar.StartPosition = FormStartPosition.CenterScreen;

                frmCalendar.SelectedDateTime = Convert.ToDateTime(btnFromOH.Text);

                frmCalendar.ShowDialog();



                // The calendar's SelectedDateTime is written back after the dialog closes whatever
                // its result, in two-digit month/day/year form, and that text is what
                // refreshOrderHistoryForDate later parses.
                btnFromOH.Text = frmCalendar.SelectedDateTime.ToString("MM/dd/yy");

                refreshOrderHistoryForDate();

                filterOrderHistory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnToOH_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as btnFromOH_Click, but for the end of the date range.
                Report.frmCalendar frmCalendar = new Report.frmCalendar();
                frmCalendar.StartPosition = FormStartPosition.CenterScreen;

                frmCalendar.SelectedDateTime = Convert.ToDateTime(btnToOH.Text);

                frmCalendar.ShowDialog();



                btnToOH.Text = frmCalendar.SelectedDateTime.ToString("MM/dd/yy");

                refreshOrderHistoryForDate();

                filterOrderHistory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the order history for the From/To button dates, replacing the order list and the
        /// item lists built from it, then reapplies the grid filter.
        /// </summary>
        private void refreshOrderHistoryForDate()
        {
            try
            {
                List<Invoice> newInvoiceList = new List<Invoice>();

                Invoice invoice = new Invoice();

                // Nothing is reloaded while the order history panel is hidden, so date changes
                // made then take effect only on a later refresh.
                if (plOrderHistory.Visible == false) return;

                // The To date is passed one day later than the button shows, in the same MM/dd/yy
                // form, while the From date is passed as the raw button text.
                DateTime toDate = Convert.ToDateTime(btnToOH.Text);
                toDate = toDate.AddDays(1);
                invoice.GetCurrentInvoicesInfo(newInvoiceList, btnFromOH.Text, toDate.ToString("MM/dd/yy"), "1");

                // Both fields are set to the same List instance, so the grid's source and the
                // day's order list are one list until one is reassigned.
                todayOrdersList = newInvoiceList;

                gridOrderHistoryinvoiceList = newInvoiceList;

                // The item and voided-item lists are rebuilt after the new order list is in place,
                // so they follow the date range just loaded.
                todayOrdersItemsList = getTodayOrdersItemsList();

                todayOrdersItemsVoidedList = getTodayOrdersVoidedItemsList();

                filterOrderHistory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnMoveTable_Click(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;


            try
            {
                String directory = Directory.GetCurrentDirectory() + "\\logs";
                // The log file name joins month, day and year without zero padding, followed by
                // "-DiningLog.txt".
                string filename_w_date = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-DiningLog.txt";

                Util.writeLogToFile(" : Move Button Clicked       : ", filename_w_date);

                // PageMoveTable works as a 0/1 switch shown by the button colour; a value other
                // than 0 or 1 is left unchanged and the colour is not touched.
                if (PageMoveTable == 0)
                {
                    PageMoveTable = 1;
                    button.Appearance.BackColor = PageSelectColor;
                    button.Appearance.BackColor2 = PageSelectColor;
                }
                else if (PageMoveTable == 1)
                {
                    PageMoveTable = 0;
                    button.Appearance.BackColor = PageDefaultColor;
                    button.Appearance.BackColor2 = PageDefaultColor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            button.Appearance.BackColor = Color.LightCyan;
            button.Appearance.BackColor2 = Color.LightCyan;
        }

        private void simpleButton1_Click_2(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;


            try
            {
                // Same 0/1 PageMoveTable toggle and colouring as btnMoveTable_Click, without
                // writing the log line.
                if (PageMoveTable == 0)
                {
                    PageMoveTable = 1;
                    button.Appearance.BackColor = PageSelectColor;
                    button.Appearance.BackColor2 = PageSelectColor;
                }
                else if (PageMoveTable == 1)
                {
                    PageMoveTable = 0;
                    button.Appearance.BackColor = PageDefaultColor;
                    button.Appearance.BackColor2 = PageDefaultColor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnOpenDrawer_Click(object sender, EventArgs e)
        {
            openCashDrawer();
        }

        private void plSales_SizeChanged(object sender, EventArgs e)
        {
            // Clicking the first category button again on resize reruns its handler so the sales
            // panel is rebuilt at the new size.
            bCat1.PerformClick();
        }

        private void btnSelectAll_Click_OLD(object sender, EventArgs e)
        {
            for (int i = 0; i < invoiceItemList.Count; i++)
            {
                if (invoiceItemList[i].RefundThisTime == false && invoiceItemList[i].Refund == false)
                {
                    invoiceItemList[i].Refund = true;
                    invoiceItemList[i].RefundThisTime = true;
                }
                else if (invoiceItemList[i].RefundThisTime == true)
                {
                    invoiceItemList[i].Refund = false;
                    invoiceItemList[i].RefundThisTime = false;
                }
            }
            showVirtualInvoice(invoiceItemList, "Sales");

            calculateTotal("Sales");

            calculateRefund("Sales");
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Each item is toggled on its own: an item not refunded at all is marked for refund
            // now, an item marked in this session is unmarked, and an item refunded earlier
            // (Refund true, RefundThisTime false) is left alone.
            for (int i = 0; i < invoiceItemList.Count; i++)
            {
                // For example, items in the states (none), (marked now), (refunded earlier) become
                // (marked now), (none), (refunded earlier), so a second click restores the first
                // two.
                if (invoiceItemList[i].RefundThisTime == false && invoiceItemList[i].Refund == false)
                {
                    invoiceItemList[i].Refund = true;
                    invoiceItemList[i].RefundThisTime = true;
                }
                else if (invoiceItemList[i].RefundThisTime == true)
                {
                    invoiceItemList[i].Refund = false;
                    invoiceItemList[i].RefundThisTime = false;
                }
            }
            // The invoice is redrawn before totals and refund amounts are recalculated, so all
            // three steps see the same updated flags.
            showVirtualInvoice(invoiceItemList, "Sales");

            calculateTotal("Sales");

            calculateRefund("Sales");
        }

        private void btnSeperate_Click(object sender, EventArgs e)
        {
            // bSeperate is a two-state switch: on paints a fixed blue with white text, off copies
            // bOption1's current back colour and the page's default text colour, so the button
            // matches its neighbours.
            if (bSeperate == false)
            {
                bSeperate = true;
                btnSeperate.Appearance.BackColor = Color.FromArgb(100, 135, 0xaf);
                btnSeperate.Appearance.BackColor2 = Color.FromArgb(100, 135, 0xaf);
                btnSeperate.Appearance.ForeColor = Color.White;
            }
            else
            {
                bSeperate = false;
                btnSeperate.Appearance.BackColor = bOption1.Appearance.BackColor;
                btnSeperate.Appearance.BackColor2 = bOption1.Appearance.BackColor;
                btnSeperate.Appearance.ForeColor = PageDefaultForgroudColor;

            }
        }

        private void lblCommentOH_Click(object sender, EventArgs e)
        {
        }

        private void plDining_VisibleChanged(object sender, EventArgs e)
        {
            // Only the panel becoming visible does anything; the scheduler timer is started if it
            // is not running and is left running when the panel hides.
            if (plDining.Visible == true)
            {
                checkTimer();

                checkKaraoke();

                if (schedulerTimer.Enabled == false)
                    schedulerTimer.Start();
            }
        }

        private void plTakeout_VisibleChanged(object sender, EventArgs e)
        {
            if (plTakeout.Visible == true)
            {
                if (schedulerTimer.Enabled == false)
                    schedulerTimer.Start();
            }
        }

        private void btnResend_Click(object sender, EventArgs e)
        {
            try
            {
                // PageSaveOnlyClicked is cleared before resending, and PageResendAllorItem (2 for
                // all items, 1 for the selected item) is set before resendItemsToKitchenPrinters
                // runs, which decides what is sent.
                PageSaveOnlyClicked = false;
                frmResend frmResend = new frmResend();

                if (frmResend.ShowDialog() == DialogResult.OK)
                {

                    if (frmResend.SelectedOption == "ResendAllItems")
                    {
                        PageResendAllorItem = 2;

                        resendItemsToKitchenPrinters();


                        // After a full resend the selected order's KD recall state is updated; a
                        // false return shows the message left in Util.ErrorMessage.
                        if (Util.updateInvoiceKD_Recall(PageSelectedOrderID) == false)
                        {
                            MessageBox.Show(Util.ErrorMessage);
                        }
                    }
                    else if (frmResend.SelectedOption == "ResendAItem")
                    {
                        // With no row selected in the sales grid the handler returns silently; the
                        // gridView1 check below shows a prompt instead.
                        if (((DevExpress.XtraGrid.Views.Base.ColumnView)(gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView)).SelectedRowsCount == 0) return;

                        if (gridView1.SelectedRowsCount == 0)
                        {
                            XtraMessageBoxArgs args = new XtraMessageBoxArgs(null, null, null, null, null, null, 0);
                            args.Caption = "Information";
                            args.Text = "*               Please select an item first.               *\n\n";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);
                            XtraMessageBox.Show(args).ToString();
                            return;
                        }

                        PageResendAllorItem = 1;

                        resendItemsToKitchenPrinters();
                    }




                    // The ordersheet prompt comes after either resend path, and also when the
                    // dialog returns OK with neither option, but only for orders of type 2 and
                    // when AskResendOrdersheet is "1".
                    if (invoice.OrderType == 2)
                    {
                        if (Store.AskResendOrdersheet == "1")
                        {
                            frmMessageYesNoSmall frmMessage = new frmMessageYesNoSmall();
                            frmMessage.Message = "Do you want to reprint an ordersheet ?";
                            frmMessage.Title = "Confirm Reprinting an ordersheet";

                            if (frmMessage.ShowDialog() == DialogResult.Yes)
                            {
                                printOrderSheet();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
