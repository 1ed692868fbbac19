/*
 * Handles the sales form's take-out, caller-ID, void, payout, item-transfer, combine-orders and
 * kitchen-priority buttons. Most handlers follow the same path: require a selected order or table,
 * check the employee through a password dialog when store settings ask for one, then change the
 * shared invoice fields and write them to the database. After a write they reload today's orders
 * and refresh the panels, so the on-screen lists match the stored status. The fields
 * PageSelectedOrderID, invoice, invoiceItemList and PageCurrentEmployee are shared by these
 * handlers and other parts of the form, so the order in which they are set matters.
 */
#region

using DevExpress.XtraEditors;
using DPUruNet;
using QuateRio.Common;
using QuateRio.Model;
using MailKit.Security;
using MimeKit;
using MimeKit.Text;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;

#endregion

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Form Events

        private void frmSales_VisibleChanged(object sender, EventArgs e)
        {
            // The caller-ID serial port is closed whenever the form is hidden, unless the
            // station's CallerID setting is "NONE"; ToUpper makes that check ignore case, so
            // "none" also skips the close.
            if (!Visible && StationSetting.CallerID.ToUpper() != "NONE")
            {
                SerialPort_CallerID.Close();
            }
        }

        private void btnDetailsDownOH_Click(object sender, EventArgs e)
        {
            // The two details buttons page the details grid one page at a time.
            gridView3.MoveNextPage();
        }

        private void btnDetailsUpOH_Click(object sender, EventArgs e)
        {
            gridView3.MovePrevPage();
        }

        private void btnCallID_Click(object sender, EventArgs e)
        {
            // The button acts only while its text contains "Calling"; clearing and hiding it first
            // means a second press cannot reopen the call window for the same call.
            if (!btnCallID.Text.Contains("Calling")) return;

            btnCallID.Text = "";
            btnCallID.Visible = false;

            // If the take-out panel is not showing, the top-category button labelled "TAKEOUT" is
            // clicked so the panel opens before the call is handled.
            if (!plTakeout.Visible)
            {
                foreach (var top in topCategoryButtons)
                    if (top.Text == "TAKEOUT")
                        top.PerformClick();
            }

            // Three sign-in modes: RequirePasswordOrdering "1" always asks at level 500;
            // KeepPasswordTillLogout "1" asks only when no employee is signed in yet; otherwise
            // the owner employee is loaded. Cancelling either dialog ends the handler before the
            // call window opens.
            if (Store.RequirePasswordOrdering == "1")
            {
                var fp = new frmPassword {WhatLevelCheck = 500};
                fp.ShowDialog();
                if (fp.DialogResult == DialogResult.Cancel) return;

                PageCurrentEmployee = fp.CurrentEmployee;
            }
            else if (Store.KeepPasswordTillLogout == "1")
            {
                if (PageCurrentEmployee == null)
                {
                    var fp = new frmPassword {WhatLevelCheck = 500};
                    fp.ShowDialog();
                    if (fp.DialogResult == DialogResult.Cancel) return;

                    PageCurrentEmployee = fp.CurrentEmployee;
                }
            }
            else
            {
                getOwnerEmployeeInfo();
            }

            var fc = new frmCallWindow();

            // Every "[V]" marker is removed from the caller-ID input before it is shown in the
            // call window.
            fc.CallerIDText = CallerIDInput.Replace("[V]", "").Trim();
            fc.ShowDialog();

            if (fc.DialogResult == DialogResult.OK)
            {
                // Each of the three results ends by starting a fresh take-out order with btnOrder
                // disabled; any other result, or a dialog not closed with OK, changes nothing.
                switch (fc.SReturn)
                {
                    case "Takeout":

                        // Name and phone are joined with a space and trimmed, so a caller named
                        // "Ann" with an empty phone gives "Ann", not "Ann ".
                        strTakeoutCustomerNameOrPhoneNo = fc.CallName.Replace("[V]", "") + " " + fc.CallPhoneNo.Replace("[V]", "");
                        strTakeoutCustomerNameOrPhoneNo = strTakeoutCustomerNameOrPhoneNo.Trim();
                        strTakeoutGuestName = fc.CallName.Replace("[V]", "");
                        strTakeoutGuestPhoneNo = fc.CallPhoneNo.Replace("[V]", "");
                        PageCustomerID = fc.CallCustomerID;
                        resetForNewOrders();
                        btnOrder.Enabled = false;
                        panelResetToBuffer();
                        PageCurrentOrderOptions = "Takeout";
                        plSales.Visible = true;
                        break;

                    case "AddCustomer":
                        var fr = new frmCustomerSearch("Add Customer");
                        fr.PhoneNo = fc.CallPhoneNo;
                        fr.CustomerName = fc.CallName;
                        fr.CallerID = true;

                        // Cancelling the customer dialog returns before any order state is reset,
                        // so the current sale is left as it was.
                        if (fr.ShowDialog() == DialogResult.Cancel) return;

                        strTakeoutCustomerNameOrPhoneNo = fr.CustomerInfo;
                        strTakeoutGuestName = fr.CustomerName;
                        strTakeoutGuestPhoneNo = fr.PhoneNo;
                        PageCustomerID = fr.CustomerID;
                        resetForNewOrders();
                        btnOrder.Enabled = false;
                        panelResetToBuffer();
                        PageCurrentOrderOptions = "Takeout";
                        plSales.Visible = true;
                        break;

                    case "EditCustomer":
                        var fe = new frmCustomerSearch("Edit Customer");
                        fe.PhoneNo = fc.CallPhoneNo;
                        fe.CustomerName = fc.CallName;
                        fe.CallerID = true;

                        if (fe.ShowDialog() == DialogResult.Cancel) return;

                        strTakeoutCustomerNameOrPhoneNo = fe.CustomerInfo;
                        strTakeoutGuestName = fe.CustomerName;
                        strTakeoutGuestPhoneNo = fe.PhoneNo;
                        PageCustomerID = fe.CustomerID;
                        resetForNewOrders();
                        btnOrder.Enabled = false;
                        panelResetToBuffer();
                        PageCurrentOrderOptions = "Takeout";
                        plSales.Visible = true;
                        break;
                }
            }
        }

        private void btnPayout_Click(object sender, EventArgs e)
        {
            try
            {
                // With no employee signed in, a level-1000 password check runs first and
                // cancelling skips the payout dialog; otherwise the signed-in employee opens the
                // same dialog directly.
                if (PageCurrentEmployee == null)
                {
                    var fp = new frmPassword();
                    fp.WhatLevelCheck = 1000;
                    fp.ShowDialog();
                    if (fp.DialogResult == DialogResult.Cancel) return;

                    PageCurrentEmployee = fp.CurrentEmployee;

                    var frm = new frmPayout()
                    {
                        Title = "Edit Payout",
                        EmployeeID = PageCurrentEmployee.ID,
                        bHideCancel = true,
                        DictionaryGroup = "PayoutReason"
                    };
                    frm.ShowDialog();
                }
                else
                {
                    var frm = new frmPayout()
                    {
                        Title = "Edit Payout",
                        EmployeeID = PageCurrentEmployee.ID,
                        bHideCancel = true,
                        DictionaryGroup = "PayoutReason"
                    };
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnItemTransfer_Click(object sender, EventArgs e)
        {
            // Item transfer is a two-click toggle kept in PageItemTransfer: 0 means idle, 1 means
            // a source order has been picked and the button is highlighted.
            var btn = (SimpleButton)sender;

            // Without a selected source order the toggle is forced back to idle so the next click
            // starts over.
            if (PageSelectedOrderID == Guid.Empty)
            {
                QuateRio.Common.Util
                    .popupMessage("\n" + "*     Please select source table first with menu items." + "     *\n\n");

                PageItemTransfer = 0;
                return;
            }

            var table = new Table();

            // The clicked table button's ToolTip holds the table ID as a number; a table marked as
            // opened by another station blocks the transfer.
            PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);

            if (table.isTableOpened(PageTableID))
            {
                QuateRio.Common.Util.popupMessage("*" + "                    This Table is being used in another station." +
                                                          "                    *\n\n");
                return;
            }

            try
            {
                if (PageItemTransfer == 0)
                {
                    PageItemTransfer = 1;

                    btn.Appearance.BackColor = PageSelectColor;
                    btn.Appearance.BackColor2 = PageSelectColor;
                }
                else if (PageItemTransfer == 1)
                {
                    PageItemTransfer = 0;

                    // Cancelling the toggle restores the button's gray colour and the table
                    // borders and clears the selected order, so the next transfer must pick a
                    // source again.
                    btnItemTransfer.Appearance.BackColor = btnItemTransfer.Appearance.BackColor2 = Color.FromArgb(209, 211, 212);

                    returnTableButtonBorder();

                    PageSelectedOrderID = Guid.Empty; //reset for next transfer button click
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCombineOrders_OH_Click(object sender, EventArgs e)
        {
            try
            {
                // The combine dialog gets today's orders and items and, on OK, returns the merged
                // target invoice and its items.
                var frm = new frmCombineOrders {todayOrdersList = todayOrdersList, todayOrdersItemsList = todayOrdersItemsList};

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    invoice = frm.targetInvoice;
                    invoiceItemList = frm.TargetInvoiceItemList;

                    // The merged invoice is shown and totalled before it is written, and today's
                    // lists are reloaded after the write so later lookups see the combined order.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    setDataForMerge();
                    updateInvoiceToDB();
                    getTodayOrderAndItemsList();

                    var invoicelist = new List<Invoice>();
                    var invoicemodel = new Invoice();
                    // The order-history grid is reloaded for the range shown on the From and To
                    // buttons; the To date is moved forward one day and formatted as MM/dd/yy
                    // before being passed.
                    invoicemodel.GetCurrentInvoicesInfo(invoicelist, btnFromOH.Text, Convert.ToDateTime(btnToOH.Text).AddDays(1).ToString("MM/dd/yy"), "1");

                    gcOrderHistory.DataSource = invoicelist.OrderByDescending(x => x.OrderDate).ToList();
                    gridOrderHistoryinvoiceList = invoicelist;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Turns the history paging buttons into Cancel and Combine and hides the void, combine and
        /// date-range controls; enableButtonsForCombineOrders undoes each of these changes.
        /// </summary>
        private void disableButtonsForCombineOrders()
        {
            btnUpOH.Text = "Cancel";
            btnUpOH.ImageOptions.Image = null;

            btnDownOH.Text = "Combine";
            btnDownOH.ImageOptions.Image = null;

            btnCombineOrders_OH.Visible = false;
            btnVoid.Visible = false;
            btnVoidPayment.Visible = false;

            lblFromOH.Visible = false;
            lblToOH.Visible = false;
            btnFromOH.Visible = false;
            btnToOH.Visible = false;
        }

        private void enableButtonsForCombineOrders()
        {
            btnUpOH.Text = "";
            // The arrow images are copied back from the details paging buttons, since the
            // disabling step cleared them.
            btnUpOH.ImageOptions.Image = btnDetailsUpOH.ImageOptions.Image;

            btnDownOH.Text = "";
            btnDownOH.ImageOptions.Image = btnDetailsDownOH.ImageOptions.Image;

            btnCombineOrders_OH.Visible = true;
            btnVoid.Visible = true;
            btnVoidPayment.Visible = true;

            lblFromOH.Visible = true;
            lblToOH.Visible = true;
            btnFromOH.Visible = true;
            btnToOH.Visible = true;
        }

        private void frmSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A dining order marks its table as opened while in use; clearing that flag on close
            // lets other stations, which check isTableOpened, use the table again.
            if (PageCurrentOrderOptions == "Dining")
            {
                var table = new Table();
                table.updateTableOpenedStatus(PageTableID, false);
            }
        }

        #endregion 

        #region Event
        private void ChangePriority()
        {
            try
            {
                // A selected order ID whose text starts with "00000", such as Guid.Empty, counts
                // as no selection and returns quietly.
                if (PageSelectedOrderID.ToString().Substring(0, 5) == "00000")
                {
                    return;
                }

                // The lookup also sets the shared invoice field, which the rest of the method
                // reads and writes.
                if ((invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID)) == null)
                {
                    QuateRio.Common.Util.popupMessage("*             Please select a table first.             *" + "\n\n");
                    return;
                }

                // The priority dialog appears only when the kitchen display and priority settings
                // are both "1" and the order has kitchen-display items; choosing anything other
                // than Yes returns without a database write.
                if (Store.KitchenDisplay == "1" && Store.KDS_ApplyPriority == "1" &&
                    QuateRio.Common.Util.HaveKDSItems(invoiceItemList.ToList()))
                {
                    var frm = new frmMessagePriority();
                    frm.Message = "Please select cooking priority";
                    frm.Title = "Cooking Priority";
                    frm.CurrentPriority = invoice.KitchenDisplayPriority;
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        invoice.KitchenDisplayPriority = frm.Priority;
                    }
                    else
                    {
                        return;
                    }
                }

                //Update DB
                string query = "Update Orders Set KitchenDisplayPriority = " + invoice.KitchenDisplayPriority + " Where OrderID = '" +
                               PageSelectedOrderID + "'; ";
                if (!invoice.updateInvoiceToDBwithQuery(query))
                {
                    MessageBox.Show(invoice.ErrorMessage);
                }

            }
            catch (Exception ex)
            {
                // The error is shown and then rethrown to the caller.
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        #endregion

        private void btnDineColor_Click(object sender, EventArgs e)
        {
            var fc = new frmSalesDineColorExplain();
            fc.ShowDialog();
        }
        private void btnMenu6_Click(object sender, EventArgs e)
        {
            OnlineCount_Click();
        }

        private void OnlineCount_Click(object sender, EventArgs e)
        {
            // Besides the shared online-count steps, the click stops the one-second timer, calls
            // OnlineCountBlue and, when OffOnlineSound is "0", stops the player; btnMenu6 runs
            // only the shared steps.
            OnlineCount_Click();
            timer_1Second.Enabled = false;
            OnlineCountBlue();

            if (Store.OffOnlineSound == "0")
            {
                player.Stop();
            }
        }

        private void OnlineCount_Click()
        {
            // bOnlineCount is true only for the duration of the order-history click, so that
            // handler can tell the click came from the online count.
            cboOrderTypeFilter.SelectedIndex = indexOnlineAll;
            bOnlineCount = true;
            bOrderHistory.PerformClick();
            bOnlineCount = false;
            showOnlineColumn();
        }

        private void plOrderHistory_VisibleChanged(object sender, EventArgs e)
        {
            var dataPanel = (Panel)sender;

            try
            {
                _ = dataPanel.Visible;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnOpenDrawerTO_Click(object sender, EventArgs e)
        {
            // The dining panel's drawer button is hidden while the take-out panel shows, and a
            // hidden button ignores PerformClick, so its handler is run directly.
            btnOpenDrawer_Click(btnOpenDrawer, e);
        }

        private void btnVoidTakeout_Click(object sender, EventArgs e)
        {
            voidTakeout();
        }

        private void voidTakeout()
        {
            try
            {
                // Same no-selection check as ChangePriority: an ID whose text starts with "00000"
                // returns quietly.
                if (PageSelectedOrderID.ToString().Substring(0, 5) == "00000")
                {
                    return;
                }

                if ((invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID)) == null)
                {
                    QuateRio.Common.Util.popupMessage("*             Please select an order first.             *" + "\n\n");
                    return;
                }

                var itemlist = new List<InvoiceItem>();
                var itemmodel = new InvoiceItem();
                // The order's items are reloaded from the database into invoiceItemList, so the
                // void works on every stored item and not only those on screen.
                itemmodel.GetEditInvoiceItemsInfo(itemlist, PageSelectedOrderID.ToString(), null);
                invoiceItemList = new BindingList<InvoiceItem>(itemlist);

                if (Store.RequirePasswordOrdering == "1")
                {
                    var fp = new frmPassword();
                    fp.WhatLevelCheck = 3;
                    fp.ShowDialog();
                    // Cancelling the level-3 check returns silently when the dialog's X was
                    // clicked; any other cancel shows the not-authorized message and stops the
                    // void.
                    if (fp.DialogResult == DialogResult.Cancel)
                    {
                        if (fp.buttonXClicked) return;

                        XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                        args.Caption = "Information";
                        args.Text = "*               You're not authorized to void..               *" + "\n\n";
                        args.Buttons = new DialogResult[] { DialogResult.OK };
                        args.Showing += QuateRio.Common.Util.Args_Showing_OK;
                        XtraMessageBox.Show(args).ToString();
                        return;
                    }
                    else
                    {
                        PageCurrentEmployee = fp.CurrentEmployee;
                    }

                }
                else if (Store.KeepPasswordTillLogout == "1")
                {
                    // With KeepPasswordTillLogout, the signed-in employee is reused only if it may
                    // void invoices; otherwise the level-3 check runs.
                    if (PageCurrentEmployee == null || !PageCurrentEmployee.Level_AbleToVoidInvoice)
                    {
                        var fp = new frmPassword();
                        fp.WhatLevelCheck = 3;
                        fp.ShowDialog();
                        if (fp.DialogResult == DialogResult.Cancel)
                        {
                            if (fp.buttonXClicked) return;

                            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*               You're not authorized to void..               *" + "\n\n";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += QuateRio.Common.Util.Args_Showing_OK;
                            XtraMessageBox.Show(args).ToString();
                            return;
                        }
                        else
                        {
                            PageCurrentEmployee = fp.CurrentEmployee;
                        }
                    }
                }
                else if (PageCurrentEmployee == null)
                {
                    getOwnerEmployeeInfo();
                }


                // These fields are set on the in-memory invoice before the reason dialog, so a
                // declined reason leaves them changed without writing them.
                invoice.Status = 99;
                // When neither password setting is "1" and no one has signed in, the owner
                // employee is used.
                invoice.CancelEmpID = PageCurrentEmployee.ID;
                invoice.OrderCancelDate = DateTime.Now;

                if (Store.AskVoidReason == "1")
                {
                    var fr = new frmChooseDictionary();
                    fr.Title = "Void Reason";
                    fr.bHideCancel = true;
                    fr.DictionaryGroup = "VoidReason";
                    // Only Yes accepts a reason and saves its dictionary ID; any other result ends
                    // the void before items are changed. With AskVoidReason not "1", reason 9 is
                    // stored.
                    if (fr.ShowDialog() == DialogResult.Yes)
                    {
                        cDictionaryChosen = fr.chosenDictionary;
                        invoice.CancelOrderReason = cDictionaryChosen.ID;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    invoice.CancelOrderReason = 9;
                }


                try
                {
                    voidInvoiceItemList = new List<InvoiceItem>();

                    // Items are flagged and copied in one loop and removed in a second, because
                    // removing from invoiceItemList while enumerating it would throw.
                    foreach (InvoiceItem ii in invoiceItemList)
                    {
                        ii.IsVoid = true;
                        voidInvoiceItemList.Add(ii);
                    }

                    foreach (InvoiceItem item in voidInvoiceItemList)
                    {
                        // Single throws if no item, or more than one item, has the DetailsID, so
                        // duplicate DetailsIDs end the void in the inner catch.
                        var iii = invoiceItemList.Single(x => x.DetailsID == item.DetailsID);
                        invoiceItemList.Remove(iii);
                    }


                    // A void ticket goes to the kitchen only when NoVoidKitchenTicket is "0", the
                    // order's memos do not contain "SelfOrder" and at least one item was voided;
                    // AskSendingVoidKitchenTicket "1" adds a Yes/No prompt first.
                    if (Store.NoVoidKitchenTicket == "0" && !invoice.Memos.Contains("SelfOrder"))
                    {
                        if (Store.NoVoidKitchenTicket == "0" && voidInvoiceItemList.Count > 0)
                        {
                            if (Store.AskSendingVoidKitchenTicket == "1")
                            {
                                var fs = new frmMessageYesNoSmall();
                                fs.Message = "Do you want to send void ticket to kitchen ?";
                                fs.Title = "Confirm Sending a Ticket";
                                if (fs.ShowDialog() == DialogResult.Yes)
                                {
                                    printItemsToKitchenPrinters();
                                }
                            }
                            else
                            {
                                printItemsToKitchenPrinters();
                            }
                        }
                        else if (Store.AskSendingVoidKitchenTicket == "1" && voidInvoiceItemList.Count > 0)
                        {
                            var fs = new frmMessageYesNoSmall();
                            fs.Message = "Do you want to send void ticket to kitchen ?";
                            fs.Title = "Confirm Sending a Ticket";
                            if (fs.ShowDialog() == DialogResult.Yes)
                            {
                                printItemsToKitchenPrinters();
                            }
                        }
                    }

                    //Update DB
                    string query = "";
                    // DeletePermanently "0" keeps the rows and marks the order cancelled, its
                    // details void and its modifiers inactive; any other value deletes the order,
                    // details, modifiers and payment history rows.
                    if (Store.DeletePermanently == "0")
                    {
                        query = "Update Orders Set Status = 99, OrderCancel = 'True', CancelEmpID = " +
                                PageCurrentEmployee.ID + ", OrderCancelDate = '" +
                                DateTime.Now + "', CancelOrderReason = " + invoice.CancelOrderReason + "  Where OrderID = '" +
                                PageSelectedOrderID + "';";
                        query = query + "Update Order_Details Set IsVoid = 'True'   Where OrderID = '" + PageSelectedOrderID + "';";
                        query = query + "Update Order_Details_Modifiers Set IsActive = 'False'  Where OrderID = '" + PageSelectedOrderID +
                                "';";
                    }
                    else
                    {
                        query = "Delete From Orders Where OrderID = '" + PageSelectedOrderID + "';";
                        query = query + "Delete From Order_Details Where OrderID = '" + PageSelectedOrderID + "';";
                        query = query + "Delete From Order_Details_Modifiers Where OrderID = '" + PageSelectedOrderID + "';";
                        query = query + "Delete From PayHistory Where OrderID = '" + PageSelectedOrderID + "';";
                    }

                    // A failed write shows the invoice's error message but the refresh below still
                    // runs.
                    if (!invoice.updateInvoiceToDBwithQuery(query))
                    {
                        MessageBox.Show(invoice.ErrorMessage);
                    }


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


                cDictionaryChosen = null;
                // cDictionaryChosen is cleared so a later void does not reuse this reason; the
                // take-out panel and border are then redrawn from the reloaded orders.
                getTodayOrderAndItemsList(); //We needed get today's order again to find currently order status after orders updated to DB
                refreshTakeOutPanel();
                returnTakeoutBorder();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
        }

        private void btnSendAll_Takeout_Click(object sender, EventArgs e)
        {
            // An empty item list or an order missing from today's list stops the send before any
            // flags change.
            if (invoiceItemList.Count == 0) return;


            if ((invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID)) == null)
            {
                QuateRio.Common.Util.popupMessage("*             Please select an order first.             *" + "\n\n");
                return;
            }

            // Counts the quantity of items whose Kind is not 11 and whose BOption1 is false; for
            // example, an unsent item of quantity 2 plus a Kind 11 item of quantity 1 gives 2,
            // while all-sent items give 0 and nothing is done.
            int notSentItemCount = invoiceItemList.Sum(x => (x.Kind != 11 && !x.BOption1) ? x.Quantity : 0);
            if (notSentItemCount == 0) return;


            // Every item, sent or not, gets BOption1 and BOption2 set to true before saleOK_Click
            // processes the order.
            foreach (var i in invoiceItemList)
            {
                i.BOption1 = true;
                i.BOption2 = true;
            }

            saleOK_Click();
        }

        private void btnChangePriority_Click(object sender, EventArgs e)
        {
            try
            {
                // Three checks run before ChangePriority: an order must be selected, it must not
                // already be paid, and a dining table shown without the sales panel must not be
                // opened at another station.
                if (PageSelectedOrderID == Guid.Empty)
                {
                    QuateRio.Common.Util.popupMessage(
                        "*                         Please select a table first." +
                        "                         *\n\n");

                    return;
                }

                {
                    var invoicemodel = new Invoice();
                    if (invoicemodel.checkOrderStatus(PageSelectedOrderID) == "Paid")
                    {
                        QuateRio.Common.Util.popupMessage("*" + "                         Already Paid." +
                                                                  "                         *\n\n");
                        return;
                    }
                }

                // The table check runs only for dining orders viewed from the table layout; when
                // the sales panel is showing, the table is not checked here.
                if (PageCurrentOrderOptions == "Dining" && !plSales.Visible)
                {
                    var table = new Table();
                    PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
                    if (table.isTableOpened(PageTableID))
                    {
                        QuateRio.Common.Util.popupMessage("*" + "                    This Table is being used in another station." + "                    *\n\n");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Payment - " + ex.ToString());
            }

            ChangePriority();
        }
    }
}
