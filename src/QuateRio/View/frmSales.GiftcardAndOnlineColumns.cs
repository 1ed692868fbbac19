/*
 * Adds a gift card sale to the open invoice and runs the online order history grid, its three info
 * panels and two column layouts. The gift card handler switches to the category whose button reads
 * "QUICK ORDER" and picks the last active gift card item. It builds an InvoiceItem from that item,
 * takes the card number and amount from a dialog, and appends the line to invoiceItemList before
 * refreshing the invoice view and totals. The grid click handler branches on the focused column,
 * filling one panel and hiding the other two, or offering a ready notification. All of these
 * methods read and change state shared across the partial class, such as currentItem, invoice,
 * invoiceItemList and gvOrderHistory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuateRio.Model;
using QuateRio.Common;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region ONLINE_ORDER_OPTION

        /// <summary>
        /// Checks btnMenu1 to btnMenu5 in order and invokes the first one labelled "QUICK ORDER".
        /// If none matches, no category is invoked, but the quick order options page is still
        /// selected below.
        /// </summary>
        private void btnGiftcard_Click(object sender, EventArgs e)
        {
            try{
                OH_InvoiceStatus = 0;

                if (btnMenu1.Text == "QUICK ORDER")
                {
                    invokeCategoryButton(btnMenu1.Text);
                }
                else if (btnMenu2.Text == "QUICK ORDER")
                {
                    invokeCategoryButton(btnMenu2.Text);
                }
                else if (btnMenu3.Text == "QUICK ORDER")
                {
                    invokeCategoryButton(btnMenu3.Text);
                }
                else if (btnMenu4.Text == "QUICK ORDER")
                {
                    invokeCategoryButton(btnMenu4.Text);
                }
                else if (btnMenu5.Text == "QUICK ORDER")
                {
                    invokeCategoryButton(btnMenu5.Text);
                }

                setPageCurrentOrderOptions("QUICK ORDER");

                // FindLast returns the last match in list order. If several items are active gift
                // cards, the one nearest the end of serviceItemList is sold.
                ServiceItem giftcard = serviceItemList.FindLast(x => x.Giftcard == true && x.Active == true);

                // Returns before currentItem or invoiceItemList is touched, though the category
                // switch above has already happened.
                if (giftcard == null)
                {
                    Util.popupMessage("               No Giftcard Item               <br>\n\n");
                    return;
                }

                int quantity = 1;
                newItemOrEditItem = 0;    //is new Item
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();

                currentItem = giftcard;
                currentItem.Quantity = "1";

                // These counts are used only after the line is added, to decide whether the
                // display refresh waits for modifier selection.
                var mods = modifierList.FindAll(x => x.MenuID == currentItem.ID);
                var groups = modGroupList.FindAll(x => x.MenuID == currentItem.ID);


                if (currentItem != null)
                {
                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.ID = currentItem.ID.ToString();
                    invoiceItem.Name = currentItem.Name;
                    invoiceItem.CategoryID = currentItem.CategoryID;
                    // currentCategory is expected to be set by now; if it is null, this throws and
                    // the outer catch logs the error and shows it.
                    invoiceItem.CategoryDisplayOrder = (int)currentCategory.DispOrder;
                    // Name2Option records which source Name2 came from: 1 means the button label,
                    // 0 means the plain item name.
                    invoiceItem.Name2Option = (currentItem.ShowNameOnButton == true) ? 1 : 0;


                    if (currentItem.ShowNameOnButton)
                    {
                        invoiceItem.Name2 = currentItem.NameButton;
                    }
                    else
                    {
                        invoiceItem.Name2 = invoiceItem.Name;
                    }

                    invoiceItem.NameOriginal = currentItem.Name;

                    invoiceItem.MenuID = currentItem.ID;
                    invoiceItem.IsVoid = false;
                    invoiceItem.Refund = false;
                    invoiceItem.RefundThisTime = false;
                    invoiceItem.Kind = 0;

                    // The 11 marker for inventory items can be overwritten with 99 further down
                    // when the dialog reports the card as already registered.
                    if (currentItem.InventoryItem)
                    {
                        invoiceItem.IOption1 = 11;
                    }


                    invoiceItem.Ext1 = "";
                    invoiceItem.Ext2 = "";
                    invoiceItem.ExtInt1 = -1;
                    // ExtInt2 is the 1-based position this line will have once added. With three
                    // lines already listed, it gets 4.
                    invoiceItem.ExtInt2 = invoiceItemList.Count + 1;

                    invoiceItem.Karaoke = currentItem.Karaoke;
                    invoiceItem.K_Option2 = currentItem.K_Option2;
                    invoiceItem.K_Prorate = currentItem.K_Prorate;
                    invoiceItem.K_UnitPrice = currentItem.K_UnitPrice;
                    invoiceItem.K_WarmMinute = currentItem.K_WarmMinute;
                    invoiceItem.K_Round = currentItem.K_Round;
                    invoiceItem.K_Prepaid = currentItem.K_Prepaid;
                    invoiceItem.DepositAmount = 0;
                    invoiceItem.DepositGiftAmount = 0;
                    invoiceItem.DepositType = 0;
                    invoiceItem.K_AskReservedHours = currentItem.K_AskReservedHours;


                    // When kitchen display is on, Auto priority with InvoiceStatus 1 first marks
                    // the whole invoice done, so the item inherits 1. Otherwise the item copies
                    // the invoice flag: 0 stays 0, and any other value becomes 1.
                    if (Store.KitchenDisplay == "1")
                    {
                        if (Store.KDS_PriorityWay == "Auto" && InvoiceStatus == 1)
                        {
                            invoice.KitchenDisplayDone = 1;
                        }

                        if (invoice.KitchenDisplayDone == 0)
                        {
                            invoiceItem.KitchenDisplayDone = 0;
                        }
                        else
                        {
                            invoiceItem.KitchenDisplayDone = 1;
                        }
                    }


                    invoiceItem.CompanyItem = currentItem.CompanyItem;



                    // In refund mode the group price is negated, so 25.00 becomes -25.00, and the
                    // page flag is cleared so that only this one line is treated as a refund.
                    if (PageRefundClicked == 1)
                    {
                        invoiceItem.Price = getPriceUnderGroup(currentItem, 0) * -1;
                        invoiceItem.Refund = true;
                        invoiceItem.RefundThisTime = true;

                        PageRefundClicked = 0;
                    }
                    else
                    {
                        // AskPrice items keep the default Price here. For a gift card, the dialog
                        // amount below sets the real price either way.
                        if (!currentItem.AskPrice)
                        {
                            invoiceItem.Price = getPriceUnderGroup(currentItem, 0);
                        }

                        invoiceItem.Refund = false;
                        invoiceItem.RefundThisTime = false;


                        // Special discounts are checked only on the sale path, never for refunds.
                        getValidDiscountSpecial();
                    }

                    invoiceItem.Quantity = quantity;
                    invoiceItem.Quantity2 = quantity;

                    invoiceItem.Subtotal = invoiceItem.Price * quantity;

                    invoiceItem.Upcharge = decimal.Zero;
                    invoiceItem.Description = invoiceItem.Description;
                    invoiceItem.Description2 = invoiceItem.Description2;

                    invoiceItem.H = "";
                    invoiceItem.Modifiers = null;
                    invoiceItem.Active = true;
                    invoiceItem.NewOrEdit = 0;

                    // Taxes are computed from the provisional price so the line is complete even
                    // before the dialog. They are computed again once the dialog supplies the
                    // amount.
                    invoiceItem.Tax1 = getTax_Calculate(invoiceItem, "1", "", 0);
                    invoiceItem.Tax2 = getTax_Calculate(invoiceItem, "2", "", 0);
                    invoiceItem.Tax3 = getTax_Calculate(invoiceItem, "3", "", 0);

                    invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;

                    invoiceItem.GuestNo = PageGuestNo;

                    if (currentItem.Giftcard == true)
                    {

                        // ShowDialog blocks until the gift card form closes. Its CardNo, Amount
                        // and AlreadyRegistered values are read only when it returns OK.
                        frmGiftcardSales frm = new frmGiftcardSales();
                        frm.ShowDialog();

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            invoiceItem.Memo1 = frm.CardNo;
                            // The dialog amount replaces the provisional price and drives
                            // everything derived from it. For example, an amount of 50 with
                            // quantity 1 gives a subtotal of 50, and the three taxes are
                            // recomputed on that.
                            invoiceItem.Price = frm.Amount;
                            invoiceItem.Kind = 9;
                            invoiceItem.Subtotal = invoiceItem.Price * quantity;
                            invoiceItem.Tax1 = getTax_Calculate(invoiceItem, "1", "", 0);
                            invoiceItem.Tax2 = getTax_Calculate(invoiceItem, "2", "", 0);
                            invoiceItem.Tax3 = getTax_Calculate(invoiceItem, "3", "", 0);
                            invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;
                            invoiceItem.Description = invoiceItem.Description;
                            invoiceItem.Description2 = invoiceItem.Description2;

                            if (frm.AlreadyRegistered == true)
                            {
                                invoiceItem.IOption1 = 99;
                            }
                        }
                        else
                        {
                            // Cancelling returns before the Add below, so the invoice list stays
                            // unchanged. currentItem and the category switch remain as set above.
                            return;
                        }
                    }

                    invoiceItemList.Add(invoiceItem);

                    // If the item has required modifiers, that is, it is not optional and has both
                    // modifiers and groups, the pole display, invoice refresh and totals are left
                    // to the modifier flow. Otherwise they run immediately.
                    if (!currentItem.ModifierOptional && mods.Count > 0 && groups.Count > 0)
                    {
                        //Wait for Modifiers..
                    }
                    else
                    {
                        if (StationSetting.PoleDisplay != "None")
                        {
                            Util.showPoleDisplay(1, invoiceItem.Subtotal.ToString("C"), invoiceItem.Name);
                        }

                        // The invoice view is redrawn before the totals are computed, and the grid
                        // then moves to the new last row, which is the line just added.
                        showVirtualInvoice(invoiceItemList, "Sales");
                        calculateTotal("Sales");
                        gridView1.MoveLast();
                        PageRefundClicked = 0;
                    }


                    // The memo prompt runs in both branches above, after the line is already in
                    // the list.
                    if (currentItem.AskMemo)
                    {
                        specialMemo();
                    }
                }
            }
            catch (Exception err)
            {
                // The log file name joins month, day and year without separators or padding,
                // followed by the fixed suffix.
                string filePath = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-degug.txt";
                Util.writeLogToFile(DateTime.Now.ToString() + " ====> " + err.ToString(), filePath);

                // Shows the full exception text, including the stack trace, not just the message.
                MessageBox.Show(err.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Does nothing unless KeepPasswordTillLogout is "1". In that case it asks for a password
        /// at level 1000 and, unless the dialog is cancelled, makes the returned employee the
        /// current one.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {

            if (Store.KeepPasswordTillLogout == "1")
            {
                frmPassword frmP = new frmPassword();
                frmP.WhatLevelCheck = 1000;
                frmP.ShowDialog();

                // On cancel, PageCurrentEmployee keeps its previous value.
                if (frmP.DialogResult == DialogResult.Cancel)
                    return;

                PageCurrentEmployee = frmP.CurrentEmployee;
            }
        }

        private void gcOrderHistory_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the grid also hides the done panel, so that panel is not left showing without
            // its grid.
            if (!gcOrderHistory.Visible)
            {
                plOrderHistoryDone.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        private void gcOrderHistory_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void gvOrderHistory_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                int focusedRowHandle = -1;
                // Negative row handles, such as when no data row is focused, have no Invoice
                // behind them, so the click is ignored.
                if (gvOrderHistory.FocusedRowHandle < 0)
                    return;

                var inv = (Invoice)gvOrderHistory.GetRow(gvOrderHistory.FocusedRowHandle);

                // Saved so the same row can be focused and selected again after the list is
                // filtered again in the ORDER TIME branch.
                focusedRowHandle = gvOrderHistory.FocusedRowHandle;

                // Matches the focused column's text against the captions below. Any other column
                // falls to the default branch, which hides all three panels.
                switch (gvOrderHistory.FocusedColumn.ToString())
                {
                    case "DONE":

                        // The done panel opens only for invoices with Status 2. For other statuses
                        // the click leaves the panels as they are.
                        if (inv.Status == 2)
                        {
                            showDonePanel();
                            hideCustomerInfoPanel();
                            hideOrderNoPanel();
                        }

                        break;

                    case "CUSTOMER":

                        chowlyCustomerName.Text = inv.CustomerName;
                        chowlyCustomerPhoneNo.Text = inv.PhoneNo;
                        chowlyCustomerAddress.Text = inv.ChowlyAddress;

                        showCustomerInfoPanel();
                        hideDonePanel();
                        hideOrderNoPanel();

                        break;

                    case "ORDER#":
                        // A non-empty SOption5 is shown as the full order number. Otherwise the
                        // numeric OrderNo is shown as text.
                        if (inv.SOption5 != "")
                        {
                            chowlyFullOrderNo.Text = inv.SOption5;
                        }
                        else
                        {
                            chowlyFullOrderNo.Text = inv.OrderNo.ToString();
                        }

                        showOrderNoPanel();
                        hideCustomerInfoPanel();
                        hideDonePanel();

                        break;

                    case "ORDER TIME":
                        // A setting of "0" turns off the ready notification entirely, so the click
                        // returns without touching any panel.
                        if (Store.SMS_SendTextNotify == "0")
                        {
                            return;
                        }

                        // Requires Status 2 and an SOption2 of at least 10 characters that
                        // contains one of the two marker sequences. If SOption2 is null, Length
                        // throws and the catch shows the message.
                        if (inv.Status == 2 && inv.SOption2.Length >= 10 && (inv.SOption2.Contains("!@#") || inv.SOption2.Contains("@#$")))
                        {
                            frmMessageYesNoSmall frm = new frmMessageYesNoSmall();
                            frm.Message = "ORDER # " + inv.OrderNoH + "\n" + "Do you want to send Ready Notification?";

                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                Util.sendReadyNotification(inv, "");

                                // The remote status update runs only when the store option is on
                                // and StationID is within 9999991 to 9999993 inclusive. For
                                // example, 9999992 qualifies and 9999994 does not.
                                if (Store.UpdateCompleteAtDalmeria == true && (9999991 <= inv.StationID && inv.StationID <= 9999993))
                                {
                                    updateStatusAtOrdersDalmeRia(inv, true);
                                }

                                hideOrderNoPanel();
                                hideCustomerInfoPanel();
                                hideDonePanel();

                                // Filtering again can change the grid rows. The saved handle is
                                // then focused, the click logic is run through
                                // gvOrderHistory_Clicked_Programmatically, and the row is selected
                                // so the same position stays highlighted.
                                filterOrderHistory();

                                gvOrderHistory.FocusedRowHandle = focusedRowHandle;
                                gvOrderHistory_Clicked_Programmatically();

                                gvOrderHistory.SelectRow(focusedRowHandle);
                            }


                        }

                        break;

                    default:
                        hideCustomerInfoPanel();
                        hideDonePanel();
                        hideOrderNoPanel();

                        break;


                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Hides the same three panels as the default branch of the click handler. The catch
        /// rethrows, so any error reaches the caller unchanged.
        /// </summary>
        private void hideAllOnlinePanel()
        {
            try
            {
                hideCustomerInfoPanel();
                hideDonePanel();
                hideOrderNoPanel();
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void myDockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Cancelling StartDocking for plOrderHistoryDone keeps the user from re-docking that
            // panel by dragging. All other panels dock normally.
            if (e.Panel == plOrderHistoryDone)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Works in three passes: all 17 columns are made visible, their order is fixed from 0 to
        /// 16, and then unwanted columns are hidden. Hidden columns drop out of the layout while
        /// the rest keep their relative order.
        /// </summary>
        private void showOnlineColumn()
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



            // After this pass, eleven columns remain, starting with order time, platform, order
            // type and customer, and ending with status, phone and address. Pickup time, both
            // station columns, pay type, table and employee are hidden.
            gvOrderHistory.Columns["OrderTimeOH"].Visible = true;
            gvOrderHistory.Columns["PickupTimeOH"].Visible = false;
            gvOrderHistory.Columns["Platform"].Visible = true;
            gvOrderHistory.Columns["CustomerName"].Visible = true;
            gvOrderHistory.Columns["StationNoOH"].Visible = false;
            gvOrderHistory.Columns["PaidStationNoOH"].Visible = false;
            gvOrderHistory.Columns["OrderNoWithSplitNo"].Visible = true;
            gvOrderHistory.Columns["InvoiceTotalButTip"].Visible = true;
            gvOrderHistory.Columns["TipTotalH"].Visible = true;
            gvOrderHistory.Columns["PayType"].Visible = false;
            gvOrderHistory.Columns["Finish"].Visible = true;
            gvOrderHistory.Columns["StatusH"].Visible = true;
            gvOrderHistory.Columns["OrderTypeH"].Visible = true;
            gvOrderHistory.Columns["TableNo"].Visible = false;
            gvOrderHistory.Columns["OrderEmployee"].Visible = false;
            gvOrderHistory.Columns["PhoneNo"].Visible = true;
            gvOrderHistory.Columns["ChowlyAddress"].Visible = true;

            // The done filter combo is enabled and reset to its first entry every time this layout
            // is applied.
            this.cboDone.Enabled = true;
            this.cboDone.SelectedIndex = 0;
        }

        /// <summary>
        /// Uses the same three-pass approach as showOnlineColumn. The final pass hides order time
        /// and keeps pickup time, so pickup time becomes the first visible column.
        /// </summary>
        private void showOnlineColumnForPickupTime()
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
            // PaidStationNoOH is given index 5 and then 6, and StationNoOH gets no index here.
            // Both are hidden in the last pass, so neither appears in this layout.
            gvOrderHistory.Columns["PaidStationNoOH"].VisibleIndex = 5;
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



            // The remaining eleven columns are the same as in showOnlineColumn, except that pickup
            // time replaces order time.
            gvOrderHistory.Columns["OrderTimeOH"].Visible = false;
            gvOrderHistory.Columns["PickupTimeOH"].Visible = true;
            gvOrderHistory.Columns["Platform"].Visible = true;
            gvOrderHistory.Columns["CustomerName"].Visible = true;
            gvOrderHistory.Columns["StationNoOH"].Visible = false;
            gvOrderHistory.Columns["PaidStationNoOH"].Visible = false;
            gvOrderHistory.Columns["OrderNoWithSplitNo"].Visible = true;
            gvOrderHistory.Columns["InvoiceTotalButTip"].Visible = true;
            gvOrderHistory.Columns["TipTotalH"].Visible = true;
            gvOrderHistory.Columns["PayType"].Visible = false;
            gvOrderHistory.Columns["Finish"].Visible = true;
            gvOrderHistory.Columns["StatusH"].Visible = true;
            gvOrderHistory.Columns["OrderTypeH"].Visible = true;
            gvOrderHistory.Columns["TableNo"].Visible = false;
            gvOrderHistory.Columns["OrderEmployee"].Visible = false;
            gvOrderHistory.Columns["PhoneNo"].Visible = true;
            gvOrderHistory.Columns["ChowlyAddress"].Visible = true;

            // As in showOnlineColumn, the done filter combo is enabled and reset to its first
            // entry.
            this.cboDone.Enabled = true;
            this.cboDone.SelectedIndex = 0;
        }
    }
}
