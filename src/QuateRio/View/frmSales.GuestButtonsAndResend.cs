/*
 * Handles actions on the currently loaded order in the sales form: resending it to kitchen,
 * order-sheet and label outputs; changing its takeout customer; entering a cash tip; paging and
 * picking guest-number buttons; mirroring totals to a second screen; and starting a table join.
 * Most handlers read and write the shared `invoice`, `invoiceItemList` and `Page...` fields, so
 * the order chosen elsewhere on the form is the one affected. Stations at or above 9999981 print
 * from `Util.DeepClone` results kept in the `_OnlineOrder` fields, while other stations print
 * directly or through a background resend worker. The one-minute timer drives the backup window
 * check, auto sync and the break-message worker. Each worker is started only when it is not
 * already busy.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using QuateRio.Common;
using QuateRio.Model;
using HidGlobal.OK;
using MySql.Data.MySqlClient;
using POSLink;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Opens the reprint dialog for the current invoice and dispatches on its answer. Nothing
        /// happens unless the dialog returns Yes. `oForm.Result` then picks one of four outputs
        /// ("Kitchen", "Ordersheet", "Label", "Both"). Any other value matches no case and does
        /// nothing.
        /// </summary>
        private void btnResendOH_Click(object sender, EventArgs e)
        {
            dlgReprintKitchen oForm = new dlgReprintKitchen();
            // The dialog receives the current invoice before it is shown, so it can present this
            // order's details.
            oForm.invoice = invoice;
            DialogResult resultDlg = oForm.ShowDialog();
            try
            {
                if (resultDlg == DialogResult.Yes)
                {
                    switch (oForm.Result)
                    {
                        case "Kitchen":
                                // Station IDs at or above 9999981 take the online path. The
                                // invoice and item list are passed through `Util.DeepClone`, kept
                                // in the `_OnlineOrder` fields, and those are what get printed.
                                // Lower IDs use the kitchen display and background resend path
                                // instead.
                                if (invoice.StationID >= 9999981)
                                {
                                    //E-Bot
                                    boResendKitchenOnline = true;
                                    // The cloned invoice and cloned items are stored in form
                                    // fields before printing, so the print method and the resend
                                    // flag set just above refer to the same pair.
                                    invoice_OnlineOrder = Util.DeepClone<Invoice>(invoice);
                                    invoiceItemList_OnlineOrder = Util.DeepClone<BindingList<InvoiceItem>>(invoiceItemList);
                                    printItemsToKitchenPrinters_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                                }
                                else
                                {
                                    // When the store uses a kitchen display ("1"), the order is
                                    // recalled onto it first. A failed recall only shows
                                    // `Util.ErrorMessage`; the printer resend below still runs.
                                    if (Store.KitchenDisplay == "1")
                                    {
                                        //AddOrderListTo KitchenDisplay
                                        if (!Util.updateInvoiceKD_Recall(PageSelectedOrderID))
                                        {
                                            MessageBox.Show(Util.ErrorMessage);
                                        }
                                    }
                                    // The resend mode is assigned before the worker is started, so
                                    // its value is in place by the time `RunWorkerAsync` is
                                    // called.
                                    PageResendAllorItem = 2;
                                    // No new resend starts while the worker is still busy from an
                                    // earlier resend.
                                    if (!_bgWorkerResendKitchenPtr.IsBusy)
                                        _bgWorkerResendKitchenPtr.RunWorkerAsync();
                                   
                                }
                            break;
                        // Order sheet only. Online stations use the cloned data; all other
                        // stations call `printOrderSheet` on the live invoice.
                        case "Ordersheet":
                            // Stations 9999991 to 9999993 use the "Orders.DalmeRia" order-sheet
                            // layout. Other online stations use the default layout. This check
                            // must stay ahead of the ">= 9999981" check, because that range also
                            // covers these three stations.
                            if (invoice.StationID == 9999991 || invoice.StationID == 9999992 || invoice.StationID == 9999993)
                            {
                                //e-bot ordersheet
                                invoice_OnlineOrder = Util.DeepClone<Invoice>(invoice);
                                invoiceItemList_OnlineOrder = Util.DeepClone<BindingList<InvoiceItem>>(invoiceItemList);

                                printOrderSheet_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder, "Orders.DalmeRia");
                            }
                            else if (invoice.StationID >= 9999981)
                            {
                                invoice_OnlineOrder = Util.DeepClone<Invoice>(invoice);
                                invoiceItemList_OnlineOrder = Util.DeepClone<BindingList<InvoiceItem>>(invoiceItemList);

                                printOrderSheet_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                            }
                            else
                                printOrderSheet();
                            break;
                        // Label printers only. Online stations print labels from clones; other
                        // stations use `resendItemsToLabelPrinters`.
                        case "Label":
                            if (invoice.StationID >= 9999981)
                            {
                                // E-Bot
                                invoice_OnlineOrder = Util.DeepClone<Invoice>(invoice);
                                invoiceItemList_OnlineOrder = Util.DeepClone<BindingList<InvoiceItem>>(invoiceItemList);

                                printItemsToLabelPrinters_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                            }
                            else
                            {
                                resendItemsToLabelPrinters();
                            }
                            break;
                        // Combines the kitchen and order-sheet paths. On online stations the
                        // kitchen print and the order sheet both use the same clones, with the
                        // three special stations getting the "Orders.DalmeRia" layout. On other
                        // stations the order sheet prints at once on this thread, while the
                        // kitchen resend is left to the background worker.
                        case "Both":
                            if (invoice.StationID == 9999991 || invoice.StationID == 9999992 || invoice.StationID == 9999993)
                            {
                                //e-bot ETO
                                boResendKitchenOnline = true;
                                invoice_OnlineOrder = Util.DeepClone<Invoice>(invoice);
                                invoiceItemList_OnlineOrder = Util.DeepClone<BindingList<InvoiceItem>>(invoiceItemList);
                                printItemsToKitchenPrinters_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                                printOrderSheet_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder, "Orders.DalmeRia");
                            }
                            else if (invoice.StationID >= 9999981)
                            {
                                //E-Bot
                                boResendKitchenOnline = true;
                                invoice_OnlineOrder = Util.DeepClone<Invoice>(invoice);
                                invoiceItemList_OnlineOrder = Util.DeepClone<BindingList<InvoiceItem>>(invoiceItemList);
                                printItemsToKitchenPrinters_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                                printOrderSheet_OnlineOrder(invoice_OnlineOrder, invoiceItemList_OnlineOrder);
                            }
                            else
                            {
                                printOrderSheet();
                                // Same kitchen display recall as in the "Kitchen" case. A failure
                                // is reported but does not stop the background resend.
                                if (Store.KitchenDisplay == "1")
                                {
                                    //add This Invoice For KD
                                    //AddOrderListTo KitchenDisplay
                                    if (!Util.updateInvoiceKD_Recall(PageSelectedOrderID))
                                    {
                                        MessageBox.Show(Util.ErrorMessage);
                                    }
                                }
                                PageResendAllorItem = 2;
                                if (!_bgWorkerResendKitchenPtr.IsBusy)
                                    _bgWorkerResendKitchenPtr.RunWorkerAsync();
                            }
                            break;
                    }

                }
            }
            catch(Exception) { throw; }
        }
        /// <summary>
        /// Lets the user pick a customer for the open order and saves the new name and phone.
        /// Behaviour depends on `Store.CustomerRegistration`. Mode "0" saves and then reloads
        /// today's orders from `getTodayOrdersList`. Mode "1" saves and then patches the cached
        /// entry in `todayOrdersList`. Any other value does nothing.
        /// </summary>
        private void btnChangeNameTO_Click(object sender, EventArgs e)
        {
            int popupXB = Screen.PrimaryScreen.Bounds.Width;
            int popupYB = Screen.PrimaryScreen.Bounds.Height;
            int popupButtonX = (popupXB - 800) / 2;
            int popupButtonY = popupYB / 2;
            try
            {
                // Without a loaded order (null invoice or empty OrderID) there is nothing to
                // rename, so the handler exits before any dialog opens.
                if(invoice == null || invoice.OrderID == Guid.Empty)
                {
                    return;
                }
                if(Store.CustomerRegistration == "0")
                {
                    if (invoice != null)
                    {
                        // The current name and phone are copied into the takeout fields before the
                        // search dialog opens. A cancel therefore leaves those fields holding the
                        // order's existing values.
                        strTakeoutGuestName = invoice.CustomerName;
                        strTakeoutGuestPhoneNo = invoice.SOption2;
                    }
                    frmCustomerSearch oForm = new frmCustomerSearch();
                    
                    if (oForm.ShowDialog() == DialogResult.Cancel)
                        return;

                    // In this mode the dialog can also report a cancel through `sReturn`, even
                    // when `ShowDialog` did not return Cancel.
                    if (oForm.sReturn == "Cancel")
                        return;
                    strTakeoutCustomerNameOrPhoneNo = oForm.CustomerInfo;
                    strTakeoutGuestName = oForm.CustomerName;
                    strTakeoutGuestPhoneNo = oForm.PhoneNo;
                    PageCustomerID = oForm.CustomerID;
                    invoice.CustomerName = strTakeoutGuestName;
                    invoice.SOption2 = strTakeoutGuestPhoneNo;

                    // The row is keyed by `PageSelectedOrderID`, not `invoice.OrderID`. A null
                    // name or phone is written as an empty string, and each single quote in them
                    // is doubled. For example, O'Neil is stored through 'O''Neil'.
                    String strQuery = "Update Orders Set CustomerID = " + PageCustomerID + ", CustomerName = '" + (strTakeoutGuestName ?? "").Replace("'", "''") + "', SOption2 = '" + (strTakeoutGuestPhoneNo ?? "").Replace("'", "''") + "' Where OrderID = '" + PageSelectedOrderID + "'";
                    // A failed update only shows the invoice's error message. The in-memory
                    // invoice has already been changed, and the list reload and panel refresh
                    // still run.
                    if (!invoice.updateInvoiceToDBwithQuery(strQuery))
                    {
                        MessageBox.Show(invoice.ErrorMessage);
                    }

                    todayOrdersList = getTodayOrdersList();
                    refreshTakeOutPanel();
                }
                else if(Store.CustomerRegistration == "1")
                {
                    frmCustomerSearch oForm = new frmCustomerSearch();
                    if (oForm.ShowDialog() == DialogResult.Cancel)
                        return;
                    strTakeoutCustomerNameOrPhoneNo = oForm.CustomerInfo;
                    strTakeoutGuestName = oForm.CustomerName;
                    strTakeoutGuestPhoneNo = oForm.PhoneNo;
                    PageCustomerID = oForm.CustomerID;
                    invoice.CustomerName = strTakeoutGuestName;
                    invoice.SOption2 = strTakeoutGuestPhoneNo;

                    String strQuery = "Update Orders Set CustomerID = " + PageCustomerID + ", CustomerName = '" + (strTakeoutGuestName ?? "").Replace("'", "''") + "', SOption2 = '" + (strTakeoutGuestPhoneNo ?? "").Replace("'", "''") + "' Where OrderID = '" + PageSelectedOrderID + "'";
                    if (!invoice.updateInvoiceToDBwithQuery(strQuery))
                    {
                        MessageBox.Show(invoice.ErrorMessage);
                    }
                    

                    // `Find` returns null when the order is not in today's cached list. In that
                    // case only the panel refresh runs, and the cache keeps its old values.
                    Invoice oInvoice = todayOrdersList.Find(x => x.OrderID == PageSelectedOrderID);
                    if(oInvoice != null)
                    {
                        oInvoice.CustomerName = strTakeoutCustomerNameOrPhoneNo;
                        oInvoice.CustomerName = strTakeoutGuestName;
                        oInvoice.SOption2 = strTakeoutGuestPhoneNo;
                    }
                    refreshTakeOutPanel();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Starts the backup worker once a day, on the server station only, during a 30-minute
        /// window after `Store.BackupTime`. An empty backup time turns the feature off. A backup
        /// date equal to today's short date string skips the check entirely.
        /// </summary>
        private void checkBackup()
        {
            try
            {
                if (Store.BackupTime == "")
                    return;

                if (!StationSetting.ServerFlag)       //server station만 실행
                    return;

                if (Store.BackupDate != DateTime.Today.ToShortDateString())
                {
                    // `BackupTime` is expected as "h:mm AM" or "h:mm PM". If the colon, the space
                    // or the numbers are missing, an exception is thrown and shown by the catch
                    // below.
                    string[] split = Store.BackupTime.Split(new Char[] { ':' });
                    Int16 hour = Convert.ToInt16(split[0]);
                    string[] split2 = split[1].Split(new Char[] { ' ' });
                    Int16 min = Convert.ToInt16(split2[0]);

                    // Converts 12-hour time to 24-hour time. "1:30 PM" becomes 13:30, "12:15 AM"
                    // becomes 0:15, and "12:05 PM" stays 12:05.
                    if (split2[1] == "PM" && hour < 12)
                        hour += 12;
                    else if (split2[1] == "AM" && hour == 12)
                        hour = 0;

                    //백업시간 30분간
                    DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, min, 0);

                    // With a backup time of 13:30, every call from 13:30 through 14:00 inclusive
                    // qualifies. Repeated calls inside the window are stopped by the `IsBusy`
                    // check while a backup is still running.
                    if (dt <= DateTime.Now && DateTime.Now <= dt.AddMinutes(30))
                    {
                        if (_bgWorkerBackup.IsBusy)
                            return;
                        _bgWorkerBackup.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Periodic housekeeping. Nothing runs while a table join is in progress. The backup check
        /// runs only while the sales panel is visible. Auto sync runs on every tick.
        /// </summary>
        private void timer_1Min_Tick(object sender, EventArgs e)
        {
            if (PageJoinTable)
                return;
            if(plSales.Visible)
                checkBackup();
            checkAutoSync();

            // The break-message worker is started only on the server station, and only if its
            // previous run has finished.
            if (StationSetting.ServerFlag)
            {
                if (breakMessageWorker.IsBusy)
                    return;
                breakMessageWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Opens payment details only for a paid invoice. The form is shown modeless, so the sales
        /// screen stays usable while it is open.
        /// </summary>
        private void btnPaidDetailOH_Click(object sender, EventArgs e)
        {
            if (invoice == null || invoice.Status != (short)QuateRio.View.Status.Paid)
                return;
            frmPaymentDetailsOH oForm = new frmPaymentDetailsOH();
            oForm.invoice = invoice;
            oForm.Show();
        }
        //cash tip 
        private void btnTipCash_Click(object sender, EventArgs e)
        {
            // A negative focused row handle means no order row is selected in the history grid.
            if (gvOrderHistory.FocusedRowHandle < 0)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                    Please select an order first.                    *" + "\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();
                
                return;
            }
            // The shared `invoice` field is replaced by the selected history row. This happens
            // even when the status check below then rejects the order.
            invoice = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);
            if (invoice.Status != (short)QuateRio.View.Status.Paid)
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = "Information";
                args.Text = "*                    You can adjust a tip for only paid orders.                    *" + "\n\n";
                args.Buttons = new DialogResult[] { DialogResult.OK };
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();
                return;
            }
            try
            {
                // The price dialog opens prefilled with the order's current cash tip.
                dlgChangePrice oForm = new dlgChangePrice();
                oForm.Price = invoice.PaidCashTip;
                oForm.Title = "Please enter a cash tip.";
                oForm.ShowDialog();

                if (oForm.DialogResult == DialogResult.OK)
                {
                    // An entered amount of 0 is ignored, so the stored tip stays as it was.
                    if (oForm.Price == 0)
                        return;

                    string strQuery = "";
                    // The local Orders row is updated first. The cloud copy is updated only if
                    // this local update succeeds.
                    strQuery = "Update Orders Set PaidCashTip = " + oForm.Price + "  Where OrderID = '" + invoice.OrderID + "'";
                    if (!invoice.updateInvoiceToDBwithQuery(strQuery))
                    {
                        MessageBox.Show(invoice.ErrorMessage);
                    }
                    else
                    {
                        // The cloud copy is updated only when a cloud server string longer than
                        // five characters is set and the cloud store code is not "-1". That table
                        // is keyed by `StoreCode` and `Order_ID`.
                        if (Store.CloudServer.Length > 5 && Store.CloudStoreCode != "-1")
                        {
                            string strSubquery = "UPDATE Orders Set PaidCashTip = " + oForm.Price + " Where StoreCode = " + Store.StoreID + " And Order_ID = '" + invoice.OrderID + "'";
                            MySqlDB mySqlDB = new MySqlDB();
                            if (!mySqlDB.DbCommand(strSubquery))
                            {
                                MessageBox.Show(mySqlDB.ErrorMessage);
                            }
                        }
                        
                        // The in-memory tip changes after the local update succeeds, even if the
                        // cloud update failed.
                        invoice.PaidCashTip = oForm.Price;
                    }
                    // The history grid is refiltered after any confirmed entry other than 0,
                    // whether or not the update succeeded.
                    filterOrderHistory();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void gPrev_Click(object sender, EventArgs e)
        {
            // Highlights are cleared first, because after paging the green button would show a
            // different guest number.
            GuestNoReset();
            // "G 1" on the first button marks the first page. Each page moves all ten buttons by
            // 10, so buttons 11 to 20 go back to 1 to 10.
            if(G1.Text != "G 1")
            {
                // `Substring(2)` strips the "G " prefix. "G 13" becomes 13, and 13 - 10 gives "G
                // 3".
                G1.Text = "G " + (Convert.ToInt16(G1.Text.Substring(2)) - 10).ToString();
                G2.Text = "G " + (Convert.ToInt16(G2.Text.Substring(2)) - 10).ToString();
                G3.Text = "G " + (Convert.ToInt16(G3.Text.Substring(2)) - 10).ToString();
                G4.Text = "G " + (Convert.ToInt16(G4.Text.Substring(2)) - 10).ToString();
                G5.Text = "G " + (Convert.ToInt16(G5.Text.Substring(2)) - 10).ToString();
                G6.Text = "G " + (Convert.ToInt16(G6.Text.Substring(2)) - 10).ToString();
                G7.Text = "G " + (Convert.ToInt16(G7.Text.Substring(2)) - 10).ToString();
                G8.Text = "G " + (Convert.ToInt16(G8.Text.Substring(2)) - 10).ToString();
                G9.Text = "G " + (Convert.ToInt16(G9.Text.Substring(2)) - 10).ToString();
                G10.Text = "G " + (Convert.ToInt16(G10.Text.Substring(2)) - 10).ToString();

            }

        }

        private void gNext_Click(object sender, EventArgs e)
        {
            // Same as paging back: the highlight is cleared before the numbers change.
            GuestNoReset();
            // "G 91" on the first button marks the last page, 91 to 100. Guest numbers therefore
            // stay between 1 and 100.
            if (G1.Text != "G 91")
            {
                G1.Text = "G " + (Convert.ToInt16(G1.Text.Substring(2)) + 10).ToString();
                G2.Text = "G " + (Convert.ToInt16(G2.Text.Substring(2)) + 10).ToString();
                G3.Text = "G " + (Convert.ToInt16(G3.Text.Substring(2)) + 10).ToString();
                G4.Text = "G " + (Convert.ToInt16(G4.Text.Substring(2)) + 10).ToString();
                G5.Text = "G " + (Convert.ToInt16(G5.Text.Substring(2)) + 10).ToString();
                G6.Text = "G " + (Convert.ToInt16(G6.Text.Substring(2)) + 10).ToString();
                G7.Text = "G " + (Convert.ToInt16(G7.Text.Substring(2)) + 10).ToString();
                G8.Text = "G " + (Convert.ToInt16(G8.Text.Substring(2)) + 10).ToString();
                G9.Text = "G " + (Convert.ToInt16(G9.Text.Substring(2)) + 10).ToString();
                G10.Text = "G " + (Convert.ToInt16(G10.Text.Substring(2)) + 10).ToString();
            }
        }

        /// <summary>
        /// Pushes the current order's items and totals to the customer-facing form on the second
        /// screen. This runs only when the station enables a second display and more than one
        /// screen is connected.
        /// </summary>
        private void updateScreenReceipt()
        {

            Screen[] DisplayCount;
            DisplayCount = Screen.AllScreens;
            if (StationSetting.SecondDisplay == "1" && DisplayCount.Count() > 1)
            {
                //RECEIPT Display Control
                if (StationSetting.ScreenReceipt == "1")
                {
                    if (Util.checkIfFormIsOpen("frm2ndDisplayNew"))
                    {
                        // The open display form is found by its `Name`. `FirstOrDefault` returns
                        // null if none matches, and that case is skipped.
                        frm2ndDisplayNew oForm = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault();

                        if (oForm != null)
                        {
                            if (invoiceItemList != null && invoiceItemList.Count >= 0)
                            {
                                if (invoiceItemList != null || invoiceItemList.Count > 0)
                                {
                                    oForm.resetTimer();
                                }

                                // The item list is passed as the same `BindingList` reference the
                                // sales form uses, not as a separate list.
                                oForm.Order = 11;
                                oForm.invoiceItemList = this.invoiceItemList;
                                oForm.Discount = this.lDiscount.Text;
                                oForm.Tax = this.lTax.Text;
                                // The tip label is turned into a decimal after removing "$". Text
                                // that does not parse throws, and this method has no catch.
                                oForm.Tip = Convert.ToDecimal(this.lTip.Text.ToString().Replace("$", ""));
                                oForm.Total = this.lTotal.Text;
                                oForm.FinalPrice = this.lFinalPrice.Text;
                                oForm.FinalCreditcard = this.lblZeropayAmt.Text;
                                oForm.FinalCash = this.lFinalPrice.Text;
                            }
                        }
                    }
                }
                // If the display form is not open, a new one is created, placed on the second
                // screen (`AllScreens[1]`) and maximized. On that call no order data is passed to
                // it.
                if ((frm2ndDisplayNew)Application.OpenForms["frm2ndDisplayNew"] == null)
                {
                    frm2ndDisplayNew oForm = new frm2ndDisplayNew();
                    oForm.Location = Screen.AllScreens[1].WorkingArea.Location;
                    oForm.WindowState = FormWindowState.Maximized;
                    oForm.Show();
                }
            }
        }
        private void G1_Click(object sender, EventArgs e)
        {

        }

        private void tlGuest_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Selects a guest number from the clicked G button. All buttons are reset first, so only
        /// the clicked one is shown green. `Substring(1)` of "G 7" is " 7", and `Convert.ToInt32`
        /// accepts the leading space and gives 7. If parsing fails, a message is shown and
        /// `PageGuestNo` keeps its old value.
        /// </summary>
        private void GuestNo_Clicked(object sender, EventArgs e)
        {
            GuestNoReset();
            SimpleButton oButton = (SimpleButton)sender;

            try
            {
                string strButton = oButton.Text.Substring(1);
                PageGuestNo = Convert.ToInt32(strButton);
                oButton.Appearance.BackColor = Color.Green;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets all ten guest buttons back to white, which marks none of them as selected.
        /// </summary>
        private void GuestNoReset()
        {
            G1.Appearance.BackColor = Color.White;
            G2.Appearance.BackColor = Color.White;
            G3.Appearance.BackColor = Color.White;
            G4.Appearance.BackColor = Color.White;
            G5.Appearance.BackColor = Color.White;
            G6.Appearance.BackColor = Color.White;
            G7.Appearance.BackColor = Color.White;
            G8.Appearance.BackColor = Color.White;
            G9.Appearance.BackColor = Color.White;
            G10.Appearance.BackColor = Color.White;
        }

        #region JoinTable
        /// <summary>
        /// Starts joining tables from the clicked table button. Its ToolTip holds the table ID and
        /// its Tag holds the order's Guid. An empty ToolTip means no table has been picked.
        /// </summary>
        private void btnJoinTable_Click(object sender, EventArgs e)
        {
            try
            {
                if (tableButtonClicked.ToolTip == "")
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                    Please select a table first.                    *" + "\n\n";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }
                String sPath = Directory.GetCurrentDirectory() + "\\logs";
                // The log file name is month, day and year run together without padding or
                // separators, followed by "-DiningLog.txt".
                string sDate = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-DiningLog.txt";
                Util.writeLogToFile(" : Join Table Button Clicked       : ", sDate);

                Table oTable = new Table();
                PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
                // A table already opened by another station cannot be joined from here.
                if (oTable.isTableOpened(PageTableID))
                {
                    Util.popupMessage("*                    This Table is being used in another station.                    *" + "\n\n");
                    return;
                }
                // Three sign-in modes. The first always asks for a password. The second asks only
                // when no employee is remembered from earlier. The last uses the owner's details
                // without asking. A cancelled password dialog ends the join.
                if (Store.RequirePasswordOrdering == "1")
                {
                    frmPassword oForm = new frmPassword();
                    oForm.WhatLevelCheck = 500;     //500 means only owner and manager 
                    oForm.ShowDialog();

                    if (oForm.DialogResult == DialogResult.Cancel)
                        return;

                    PageCurrentEmployee = oForm.CurrentEmployee;
                }
                else if (Store.KeepPasswordTillLogout == "1")
                {
                    if (PageCurrentEmployee == null)
                    {
                        frmPassword oForm = new frmPassword();
                        oForm.WhatLevelCheck = 500;     //500 means only owner and manager 
                        oForm.ShowDialog();

                        if (oForm.DialogResult == DialogResult.Cancel)
                            return;

                        PageCurrentEmployee = oForm.CurrentEmployee;
                    }
                }
                else
                {
                    //Store Owner information
                    getOwnerEmployeeInfo();
                }

                // The Tag must hold a Guid; anything else makes the cast throw, and the error is
                // shown by the catch.
                this.PageSelectedOrderID = (Guid)tableButtonClicked.Tag;
                // `SingleOrDefault` gives null when the order is not in today's list and throws
                // when it appears more than once. Either way, the resulting exception is shown by
                // the catch below.
                Invoice oInvoice = this.todayOrdersList.Where(x => x.OrderID == this.PageSelectedOrderID).SingleOrDefault();
                // Each click flips the order's `JoinTable` flag rather than always setting it.
                if(!oInvoice.JoinTable)
                    oInvoice.JoinTable = true;
                else
                    oInvoice.JoinTable = false;

                // While `PageJoinTable` is true, the one-minute timer skips all of its work. The
                // dining panel is then shown in join mode, with other buttons disabled.
                PageJoinTable = true;
                disableButtonsForJoin();
                showDiningPanelforJoin();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
    }
}
