/*
 * Handles a double-click on a dining table button in the sales form, and repaints the category and
 * item menu buttons. tableButton_DoubleClicked reads the clicked button's ToolTip as the table ID,
 * its BackColor as the table's colour state and its Tag as an order Guid or an empty string. It
 * then branches: a pending item transfer opens frmItemTransfer, a pending move rewrites the
 * order's table in the database, a table holding an order loads that order's items into
 * invoiceItemList for editing, a LightPink table goes to payment, and any other table starts a new
 * order. Password prompts can replace PageCurrentEmployee along the way, and the Page* fields set
 * here are shared with the rest of the partial class. The menu helpers page through
 * menuCategoryList and currentCategoryItemsList by page number times buttons per page, and colour
 * each button from its matching record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View {
    public partial class frmSales : Form {
        /// <summary>
        /// Clears the page's customer by setting PageCustomerID to -1; an exception raised while
        /// doing so is shown in a message box instead of propagating.
        /// </summary>
        private void resetCustomer() {
            try {
                PageCustomerID = -1;
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Handles a double-click on tableButtonClicked. Every exception is caught and shown in a
        /// message box, so a failure partway through can leave Page* fields already assigned by
        /// earlier steps.
        /// </summary>
        private void tableButton_DoubleClicked() {
            try {
                // The customer is cleared first, so even a click refused by a later check leaves
                // PageCustomerID at -1.
                resetCustomer();
                var table = new Model.Table();
                // The ToolTip carries the table ID as text; Convert.ToInt32 throws on a
                // non-numeric value, which ends the click in the catch below.
                PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);

                // When isTableOpened reports true for this table, the click stops with a popup
                // before any branch below runs.
                if (table.isTableOpened(PageTableID)) {
                    QuateRio.Common.Util.popupMessage("*                    This Table is being used in another station.                    *\n\n");
                    return;
                }

                // Split is hidden only for a Plum table and shown for every other colour; this
                // runs before any early return below, so the button state holds even for a refused
                // click.
                if (tableButtonClicked.Appearance.BackColor == System.Drawing.Color.Plum)
                    btnSplit_Dining.Visible = false;
                else
                    btnSplit_Dining.Visible = true;

                // A LightPink table is handed to the single-click handler unless a move or item
                // transfer is pending, in which case it falls through to those branches.
                if ((tableButtonClicked.Appearance.BackColor == System.Drawing.Color.LightPink) && PageMoveTable != 1 && PageItemTransfer != 1) {
                    tableButton_SingleClicked();
                    return;
                }

                // PageItemTransfer equal to 1 marks a pending item transfer. With a source order
                // chosen, this click picks the destination table; without one, transfer mode is
                // switched off, the button repainted, and the click continues as an ordinary one.
                if (PageItemTransfer == 1) {
                    if (PageSelectedOrderID != Guid.Empty) {
                        // The dialog gets the source order in leftOrderID and a new dining invoice
                        // for this table as EmptyInvoice, so the destination table does not need
                        // an order of its own.
                        var bill = new frmItemTransfer {
                            leftOrderID = PageSelectedOrderID,
                        };

                        // Transfer Employee ID
                        bill.currentEmployee = PageCurrentEmployee;

                        //Transfer destination
                        invoice = new Model.Invoice();
                        initInvoiceObjectForDining();
                        // The ToolTip is parsed again, here as a 16-bit value; Single on
                        // currentTablesList throws if no table, or more than one, has that ID.
                        invoice.TableID = Convert.ToInt16(tableButtonClicked.ToolTip);
                        invoice.TableNo = currentTablesList.Single(x => x.ID == invoice.TableID).TableName;
                        bill.EmptyInvoice = invoice;

                        bill.RightTableNo = invoice.TableNo;

                        // Orders and the dining panel are reloaded only when the dialog returns
                        // Yes; any other result leaves the lists as they were.
                        if (bill.ShowDialog() == DialogResult.Yes) {
                            getTodayOrderAndItemsList();
                            refreshDiningPanel();
                        }

                        // Whatever the dialog result, transfer mode ends: the temporary invoice
                        // and both selected order IDs are cleared, table borders restored, and the
                        // transfer button painted back to RGB (209, 211, 212).
                        invoice = null;
                        PageItemTransfer = 0;
                        Page2ndSelectedOrderID = PageSelectedOrderID = Guid.Empty;
                        returnTableButtonBorder();
                        btnItemTransfer.Appearance.BackColor = btnItemTransfer.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 211, 212);
                        resetForNewOrders();
                        return;
                    }
                    else {
                        PageItemTransfer = 0;
                        btnItemTransfer.Appearance.BackColor = btnItemTransfer.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 211, 212);
                    }
                }

                //Don't allow clicking new table while joining.
                if (PageJoinTable)
                    return;

                // Month, day and year are joined without separators or zero padding, so month 3
                // and day 7 give a name starting with 37 followed by the four-digit year.
                string path = (DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year) + "-DiningLog.txt";

                Util.writeLogToFile(" : Table D Clicked     : Table ID :" + PageTableID.ToString() ?? "", path);

                // A pending move applies only to a White table with an empty Tag. Whether or not
                // the move is confirmed, the move colours are restored and PageMoveTable is set to
                // 0, so this click ends move mode.
                if (PageMoveTable == 1 && tableButtonClicked.Appearance.BackColor == System.Drawing.Color.White && tableButtonClicked.Tag.ToString() == "") {
                    if (PageSelectedOrderID != Guid.Empty) {
                        var messageDlg = new frmMessageYesNoSmall { Message = "Do you want to move a table?" };
                        if (messageDlg.ShowDialog() == DialogResult.Yes) {
                            // The moved order must appear in todayOrdersList exactly once, or
                            // Single throws.
                            invoice = todayOrdersList.Single(x => x.OrderID == PageSelectedOrderID);
                            invoice.TableID = Convert.ToInt16(tableButtonClicked.ToolTip);
                            invoice.TableNo = currentTablesList.Single(x => x.ID == invoice.TableID).TableName;
                            // Single quotes in the table name are doubled for the SQL literal;
                            // rows are matched on OldOrderID against the order's OrderID, and
                            // TableGroupID is set from PageTableGroupID.
                            string strWhere = "Update Orders Set TableID = " + invoice.TableID + ", TableNo = '" + (invoice.TableNo ?? "").Replace("'", "''") + "', TableGroupID = " + PageTableGroupID + " Where OldOrderID = '" + invoice.OrderID + "'";
                            invoice.updateInvoiceToDBwithQuery(strWhere);
                            // Orders are reloaded before showDiningPanel, so the panel draws the
                            // table at its new place.
                            getTodayOrderAndItemsList();
                            showDiningPanel();
                        }
                    }
                    returnMoveColorToNormal();
                    PageMoveTable = 0;
                    return;
                }

                if (PageItemTransfer == 1 && tableButtonClicked.Appearance.BackColor == System.Drawing.Color.White && tableButtonClicked.Tag.ToString() == "" && tableButtonClicked.Appearance.BackColor != System.Drawing.Color.LightPink && tableButtonClicked.Appearance.BackColor != System.Drawing.Color.LightBlue && tableButtonClicked.Appearance.BackColor != System.Drawing.Color.LimeGreen && tableButtonClicked.Appearance.BackColor != System.Drawing.Color.MediumPurple && tableButtonClicked.Appearance.BackColor != System.Drawing.Color.Red && tableButtonClicked.Appearance.BackColor != System.Drawing.Color.Orange) {
                    returnMoveColorToNormal();
                    PageItemTransfer = 0;
                    return;
                }

                // The gratuity guest threshold is parsed up front for the check below; a
                // non-numeric setting throws into the catch.
                var noOfCustomers = Convert.ToInt16(Store.GratuityNoOfCustomers);

                // These prompts apply to a White table with an empty Tag. RequirePasswordOrdering
                // prompts on every such click; KeepPasswordTillLogout prompts only while
                // PageCurrentEmployee is null, so an employee entered once is reused. Cancel stops
                // the click, otherwise the entered employee replaces PageCurrentEmployee.
                if (Store.RequirePasswordOrdering == "1" && tableButtonClicked.Appearance.BackColor == System.Drawing.Color.White && tableButtonClicked.Tag.ToString() == "") {
                    frmPassword frm = new frmPassword();
                    frm.WhatLevelCheck = 500;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Cancel) 
                        return;
                    PageCurrentEmployee = frm.CurrentEmployee;
                }

                else if (Store.KeepPasswordTillLogout == "1" &&  tableButtonClicked.Appearance.BackColor == System.Drawing.Color.White && tableButtonClicked.Tag.ToString() == "" && PageCurrentEmployee==null) {
                    frmPassword frm = new frmPassword();
                    frm.WhatLevelCheck = 500;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Cancel) 
                        return;
                    PageCurrentEmployee = frm.CurrentEmployee;
                }

                // When OH_InvoiceStatus is 2 this guest prompt is skipped. Otherwise, with
                // AskNoOfCustomers on and a White table, the count is asked starting at 0; OK
                // stores it as text in PageNoOfCustomersDining and Cancel stops the click.
                if (OH_InvoiceStatus != 2 && Store.AskNoOfCustomers == "1" && tableButtonClicked.Appearance.BackColor == System.Drawing.Color.White && tableButtonClicked.Tag == "") {
                    var frmGuest = new dlgChangeQty {Title="No. of Guest",Quantity=0 };
                    frmGuest.ShowDialog();
                    if (frmGuest.DialogResult == DialogResult.OK) {
                        PageNoOfCustomersDining = frmGuest.Quantity.ToString();
                        // Gratuity applies when the setting is on, either invoice.Seats or the
                        // entered count reaches the threshold, and the tip type is 0 or GRATUITY.
                        // With a threshold of 6, entering 6 guests meets it even if Seats is
                        // lower; when it applies lblComment is emptied, otherwise row 2 of
                        // tlSalesLeftGrid is collapsed to height 0.
                        if (Store.EnableGratuity == "1"
                            && ((Convert.ToInt16(invoice.Seats) >= noOfCustomers) || (Convert.ToInt16(PageNoOfCustomersDining) >= noOfCustomers))
                            && (invoice.PaidTipType == 0 || invoice.PaidTipType == (int)Constants.TipType.GRATUITY)) {
                            lblComment.Text = "";
                        }
                        else {
                            tlSalesLeftGrid.RowStyles[2].Height = 0;
                        }
                    }
                    else if (frmGuest.DialogResult == DialogResult.Cancel)
                        return;
                }

                // Outside order-history mode, a button with an empty Name is refused with an
                // OK-only message.
                if (OH_InvoiceStatus != 2 && tableButtonClicked.Name == "") {
                    var dialogBox = new DevExpress.XtraEditors.XtraMessageBoxArgs {
                        Caption = "Information",
                        Text = "*          Please select a table first.          *\n\n",
                        Buttons = new System.Windows.Forms.DialogResult[] {
                            System.Windows.Forms.DialogResult.OK
                        },
                    };
                    dialogBox.Showing += QuateRio.Common.Util.Args_Showing_OK;
                    string result1 = DevExpress.XtraEditors.XtraMessageBox.Show(dialogBox).ToString();
                    return;
                }

                // From here the click goes ahead: the Order button is disabled, the form reset for
                // a new order, and the mode set to Dining before the table's own state is loaded.
                btnOrder.Enabled = false;

                resetForNewOrders();

                PageCurrentOrderOptions = "Dining";
                returnTableButtonBorder();

                List<QuateRio.Model.InvoiceItem> tempInvoiceItem = new List<QuateRio.Model.InvoiceItem>();


                // The table index is the number after the first two characters of the button Name,
                // minus one to make it zero-based; a name ending in 3 gives index 2, which later
                // indexes currentTablesList.
                if (OH_InvoiceStatus != 2) {
                    // Set Page Global Variables
                    PageCurrentTableIndex = Convert.ToInt16(tableButtonClicked.Name.Substring(2));//AutoGeneratedTable
                    PageCurrentTableIndex--;
                    PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
                }
                else {
                    // With OH_InvoiceStatus 2, the order chosen in order history is loaded
                    // instead. Its items are fetched, the form reset, invoice taken as the last
                    // match in gridOrderHistoryinvoiceList, and the button painted LightBlue so
                    // the editing branch below takes it.
                    List<QuateRio.Model.InvoiceItem> historyInvoiceItem = new List<QuateRio.Model.InvoiceItem>();
                    QuateRio.Model.InvoiceItem item = new QuateRio.Model.InvoiceItem();
                    item.GetEditInvoiceItemsInfo(historyInvoiceItem, PageSelectedOrderID.ToString(), null);
                    resetForNewOrders();
                    invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    invoiceItemList = new System.ComponentModel.BindingList<QuateRio.Model.InvoiceItem>(historyInvoiceItem);

                    PageTableID = invoice.TableID;
                    tlSalesLeftGrid.RowStyles[2].Height = 5;
                    tableButtonClicked.Appearance.BackColor = System.Drawing.Color.LightBlue;
                }

                // Any of these colours, a non-empty Tag, or bOrderFromOrderHistory opens the
                // table's existing order for editing; LightPink goes to payment; anything else
                // starts a new order.
                if (tableButtonClicked.Appearance.BackColor == System.Drawing.Color.LightBlue || tableButtonClicked.Appearance.BackColor == System.Drawing.Color.LimeGreen || tableButtonClicked.Appearance.BackColor == System.Drawing.Color.Plum || tableButtonClicked.Appearance.BackColor == System.Drawing.Color.MediumPurple || tableButtonClicked.Appearance.BackColor == System.Drawing.Color.Red || tableButtonClicked.Appearance.BackColor == System.Drawing.Color.Orange || tableButtonClicked.Tag.ToString() != "" || bOrderFromOrderHistory) {
                    boEditingInvoice = true;
                    // Outside order history, the password prompts here also need isDoubleClick and
                    // follow the same two settings as the prompts for a White table above.
                    if (OH_InvoiceStatus != 2) {
                        if (Store.RequirePasswordOrdering == "1" && isDoubleClick) {
                            frmPassword frm = new frmPassword();
                            frm.WhatLevelCheck = 500;
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.Cancel)
                                return;
                            PageCurrentEmployee = frm.CurrentEmployee;
                        }

                        else if (Store.KeepPasswordTillLogout == "1" && isDoubleClick && PageCurrentEmployee == null) {
                            frmPassword frm = new frmPassword();
                            frm.WhatLevelCheck = 500;
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.Cancel)
                                return;
                            PageCurrentEmployee = frm.CurrentEmployee;
                        }

                        // The cast requires Tag to hold the order's Guid; any other value throws
                        // into the catch.
                        PageSelectedOrderID = (Guid)tableButtonClicked.Tag;

                        // With TableLockByServer on, only the employee stored as OrderEmp may open
                        // the order. Under RequirePasswordOrdering a mismatch is refused at once;
                        // under KeepPasswordTillLogout the remembered employee gets one more
                        // password prompt and is refused only if the new employee also differs.
                        if ((Store.TableLockByServer == "1" && Store.RequirePasswordOrdering == "1") && (todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID)).OrderEmp != PageCurrentEmployee.ID) {
                            var dialogBox = new DevExpress.XtraEditors.XtraMessageBoxArgs {
                                Caption = "Information",
                                Text = "*               Please enter correct employee password.                *\n\n",
                                Buttons = new System.Windows.Forms.DialogResult[] {
                                    System.Windows.Forms.DialogResult.OK
                                },
                            };
                            dialogBox.Showing += QuateRio.Common.Util.Args_Showing_OK;
                            string result1 = DevExpress.XtraEditors.XtraMessageBox.Show(dialogBox).ToString();
                            return;
                        }
                        else if ((Store.TableLockByServer == "1" && Store.KeepPasswordTillLogout == "1") && (todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID)).OrderEmp != PageCurrentEmployee.ID) {
                            var dialogBox = new DevExpress.XtraEditors.XtraMessageBoxArgs {
                                Caption = "Information",
                                Text = "*               Please enter correct employee password.                *\n\n",
                                Buttons = new System.Windows.Forms.DialogResult[] {
                                    System.Windows.Forms.DialogResult.OK
                                },
                            };
                            dialogBox.Showing += QuateRio.Common.Util.Args_Showing_OK;
                            string result1 = DevExpress.XtraEditors.XtraMessageBox.Show(dialogBox).ToString();
                            frmPassword frm = new frmPassword();
                            frm.WhatLevelCheck = 500;
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.Cancel)
                                return;
                            PageCurrentEmployee = frm.CurrentEmployee;
                            if ((todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID)).OrderEmp != PageCurrentEmployee.ID) {
                                var dialogBox1 = new DevExpress.XtraEditors.XtraMessageBoxArgs {
                                    Caption = "Information",
                                    Text = "*               Please enter correct employee password.                *\n\n",
                                    Buttons = new System.Windows.Forms.DialogResult[] {
                                        System.Windows.Forms.DialogResult.OK
                                    },
                                };
                                dialogBox1.Showing += QuateRio.Common.Util.Args_Showing_OK;
                                string result2 = DevExpress.XtraEditors.XtraMessageBox.Show(dialogBox1).ToString();
                                return;
                            }
                        }
                    }

                    // The order's items are fetched into tempInvoiceItem and sorted by ExtInt2
                    // before they are bound to the grid.
                    QuateRio.Model.InvoiceItem item = new QuateRio.Model.InvoiceItem();
                    item.GetEditInvoiceItemsInfo(tempInvoiceItem, PageSelectedOrderID.ToString(), null);

                    //Sort back again
                    if (tempInvoiceItem != null && tempInvoiceItem.Count > 0) {
                        tempInvoiceItem = tempInvoiceItem.OrderBy(x => x.ExtInt2).ToList();
                    }

                    // invoice is looked up in today's orders first and then in order history; if
                    // neither holds the order, the click ends with the panel already reset.
                    panelResetToBuffer();
                    invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    if (invoice == null) {
                        invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == PageSelectedOrderID);
                        if (invoice == null)
                            return;
                    }
                    PageNoOfCustomersDining = invoice.Seats.ToString();

                    plSales.Visible = true;
                    // A percentage discount takes precedence: DiscRate above 0 sets type % even
                    // when DiscRateAmt is also set, and when both are 0 neither branch assigns the
                    // discount fields.
                    if (invoice.DiscRate > 0) {
                        PageInvoiceDiscountType = "%";
                        PageInvoiceDiscountHowMuch = invoice.DiscRate;
                    }
                    else if (invoice.DiscRateAmt > 0) {
                        PageInvoiceDiscountType = "$";
                        PageInvoiceDiscountHowMuch = invoice.DiscRateAmt;
                    }

                    PageInvoiceReservedDiscountButtonIndex = invoice.DiscountButtonIndex;
                    PageInvoiceReservedDiscountName = invoice.DiscountName;
                    PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;
                    PageInvoiceTaxExemptName = invoice.TaxExemptName;
                    PageInvoiceTaxExemptIDNumber = invoice.TaxExemptCode;

                    PageInvoiceCookTime = invoice.CookTime;

                    invoiceItemList = new System.ComponentModel.BindingList<QuateRio.Model.InvoiceItem>(tempInvoiceItem);

                    // Each loaded item gets PrintedLabel copied into PrintedLabel1, 2 and 3 before
                    // the invoice is drawn and its totals and refunds are computed.
                    foreach (var item1 in invoiceItemList) {
                        item1.PrintedLabel2 = item1.PrintedLabel3 = item1.PrintedLabel;
                        item1.PrintedLabel1 = item1.PrintedLabel;
                    }

                    showVirtualInvoice(invoiceItemList,"Sales");
                    calculateTotal("Sales");
                    calculateRefund("Sales");
                    InvoiceStatus = 1;
                }
                else if (tableButtonClicked.Appearance.BackColor == System.Drawing.Color.LightPink) {
                    // A LightPink table reaches this branch only when a move or transfer was
                    // pending at the LightPink check above; the order's items are loaded, payment
                    // is enabled, and PerformClick runs bPayment's click handler to go straight to
                    // payment.
                    PageSelectedOrderID = (Guid)tableButtonClicked.Tag;

                    QuateRio.Model.InvoiceItem item = new QuateRio.Model.InvoiceItem();
                    item.GetEditInvoiceItemsInfo(tempInvoiceItem, PageSelectedOrderID.ToString(), null);

                    invoiceItemList = new System.ComponentModel.BindingList<QuateRio.Model.InvoiceItem>(tempInvoiceItem);

                    // Set Page Global Variables
                    PageCurrentTableIndex = Convert.ToInt16(tableButtonClicked.Name.Substring(2));//AutoGeneratedTable
                    PageCurrentTableIndex--;
                    PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);

                    bPayment.Enabled = true;
                    bPayment.Visible = true;
                    InvoiceStatus = 1;

                    bPayment.PerformClick();
                }
                else {
                    // For a table with no order, the panel is reset and shown, and the table name
                    // at PageCurrentTableIndex is logged to the same daily file.
                    panelResetToBuffer();
                    plSales.Visible = true;
                    string path1 = (DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year) + "-DiningLog.txt";

                    Util.writeLogToFile(" : Table Double Clicked     : Table No: " + currentTablesList[PageCurrentTableIndex].TableName ?? "", path1);
                }
            } catch (Exception  ex) {
                MessageBox.Show(ex.ToString());
            }
        }
        private void Table_DoubleClick(object sender, EventArgs e) {

        }
        /// <summary>
        /// Fills the category buttons for page PageCurrentCatePageNo from menuCategoryList,
        /// starting at (page - 1) * PageCategoryNos and naming, colouring and tooltipping one
        /// button per category.
        /// </summary>
        private void resetCategloryANDassign() {
            try {
                int btnCount = PageCategoryNos;

                if (menuCategoryList.Count() < btnCount) {
                    btnCount = menuCategoryList.Count();
                }

                int index = (PageCurrentCatePageNo - 1) * PageCategoryNos;

                if (menuCategoryList.Count >= (PageCurrentCatePageNo) * PageCategoryNos) {
                    btnCount = PageCategoryNos;
                }
                else {
                    // A full page is used when the list reaches the end of this page, otherwise
                    // only the remainder: with 10 per page, 23 categories and page 3, index is 20
                    // and 3 buttons are filled, and the others keep their previous text.
                    btnCount = menuCategoryList.Count - ((PageCurrentCatePageNo-1) * PageCategoryNos);
                }

                for (int i = 0; i < btnCount; i++) {
                    categoryButtons[i].Text = menuCategoryList[i + index].Name;
                    categoryButtons[i].ToolTip = menuCategoryList[i + index].ID.ToString();
                    var btnColor = Util.ColorConverter(menuCategoryList[i + index].ButtonColor);

                    // Text is black on a colour whose PerceivedBrightness exceeds 130 and white
                    // otherwise.
                    System.Drawing.Color buttonForeColor = (Util.PerceivedBrightness(btnColor) > 130 ? System.Drawing.Color.Black : System.Drawing.Color.White);

                    categoryButtons[i].Appearance.BackColor = btnColor;
                    categoryButtons[i].Appearance.BackColor2 = btnColor;
                    categoryButtons[i].Appearance.ForeColor = buttonForeColor;
                }

                // The current category becomes whatever the first button's ToolTip holds after
                // filling; an empty ToolTip makes Convert.ToInt32 throw into the catch.
                PageCurrentCategoryID = Convert.ToInt32(categoryButtons[0].ToolTip);
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Repaints the item buttons on page PageCurrentMenuPageNo with black text and their items'
        /// stored colours, stopping at the first slot past the end of currentCategoryItemsList.
        /// </summary>
        private void resetMenuButtonColor() {
            int index = (PageCurrentMenuPageNo - 1) * PageButtonNos;

            for (int i = 0; i < PageButtonNos; i++) {
                if (currentCategoryItemsList.Count() == 0)
                    return;
                if (currentCategoryItemsList.Count() <= (index + i))
                    return;

                itemButtons[i].Appearance.ForeColor = System.Drawing.Color.Black;

                // Buttons are matched to items by ToolTip against the item ID, not by position; a
                // button with no match keeps its back colour but still gets black text.
                var currentItem = currentCategoryItemsList.FindLast(x => x.ID.ToString() == itemButtons[i].ToolTip);

                if (currentItem != null) {
                    itemButtons[i].Appearance.BackColor = itemButtons[i].Appearance.BackColor2= Util.ColorConverter(currentItem.ButtonColor);
                }
            }
        }
        /// <summary>
        /// Blanks every category button with a white back colour and an empty Name and ToolTip, so
        /// lookups by ToolTip match nothing until the buttons are filled again.
        /// </summary>
        private void initializeCategoryButtonColor() {
            for (int i = 0; i < PageCategoryNos; i++) {
                categoryButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                categoryButtons[i].Appearance.BackColor2 = System.Drawing.Color.White;
                categoryButtons[i].Name = "";
                categoryButtons[i].ToolTip = "";
            }
        }
        /// <summary>
        /// Repaints the current page's category buttons, first to PageDefaultCategoryColor with
        /// white text, stopping at the end of menuCategoryList so later buttons keep their colours.
        /// </summary>
        private void resetCategoryButtonColor() {
            int index = (PageCurrentCatePageNo - 1) * PageCategoryNos;// for Page No. setting

            for (int i = 0; i < PageCategoryNos; i++) {
                if (menuCategoryList.Count == 0)
                    return;
                if (menuCategoryList.Count() <= (index + i))
                    return;

                categoryButtons[i].Appearance.BackColor = PageDefaultCategoryColor;
                categoryButtons[i].Appearance.BackColor2 = PageDefaultCategoryColor;
                categoryButtons[i].Appearance.ForeColor = System.Drawing.Color.White;

                // A button whose ToolTip matches a category ID then takes that category's colour,
                // with text chosen by the same 130 brightness cut; unmatched buttons stay at the
                // default colour.
                var currentCategory = menuCategoryList.FindLast(x => x.ID.ToString() == categoryButtons[i].ToolTip);
                if (currentCategory != null) {
                    System.Drawing.Color buttonColor = Util.ColorConverter(currentCategory.ButtonColor);
                    System.Drawing.Color buttonForeColor = (Util.PerceivedBrightness(buttonColor) > 130 ? System.Drawing.Color.Black : System.Drawing.Color.White);

                    categoryButtons[i].Appearance.BackColor = categoryButtons[i].Appearance.BackColor2 = buttonColor;
                    categoryButtons[i].Appearance.ForeColor = buttonForeColor;
                }
            }

        }
    }
}
