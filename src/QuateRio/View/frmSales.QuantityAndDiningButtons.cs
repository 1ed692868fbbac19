/*
 * Handles a group of sales-screen actions: the memo window that edits an invoice line's modifiers,
 * the plus and minus quantity buttons, barcode search, customer history, and the send, save,
 * resend, partial-send and split buttons for dining orders. The handlers share form state.
 * newItemOrEditItem picks either the last line of invoiceItemList or the grid's focused row.
 * currentItem and the two modifier-list fields carry data from openSpecialMemoScreen to
 * formSpecialMemo_Closing. invoice and PageSelectedOrderID tie the dining buttons to one order in
 * todayOrdersList. After a line changes, the code calls showVirtualInvoice and calculateTotal so
 * the grid and totals match the edited list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using QuateRio.View.BackOffice;
using Newtonsoft.Json.Linq;

namespace QuateRio.View {
    public partial class frmSales : Form {
        /// <summary>
        /// Opens the memo window without blocking, seeded with currentItem's ID, name, quantity and
        /// price and the current refund flag. The modifier list field is handed over inside a
        /// BindingList and then cleared. formSpecialMemo_Closing returns without applying anything
        /// if that field is still null when the window closes.
        /// </summary>
        private void openSpecialMemoScreen() {
            var ms = new frmMemoSpecialEntry(this) {
                MenuID = currentItem.ID,
                MenuName = currentItem.Name,
                MenuQty = currentItem.Quantity,
                MenuPrice = currentItem.Price,
                RefundClicked = PageRefundClicked
            };
            // BindingList<T> built from an IList<T> wraps that list rather than copying it, so
            // edits made in the memo window land in the list object itself. When there is no
            // current list, an empty one is created so the window always gets a list.
            if (currentInvoiceItemModifierList != null) {
                ms.InvoiceItemModifierList = new BindingList<InvoiceItemModifier>(currentInvoiceItemModifierList);
                currentInvoiceItemModifierList = null;
            } else {
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                ms.InvoiceItemModifierList = new BindingList<InvoiceItemModifier>(currentInvoiceItemModifierList);
                currentInvoiceItemModifierList = null;
            }

            // Show does not block, so this method returns at once. All result handling happens in
            // formSpecialMemo_Closing, which is attached here before the user can close the
            // window.
            ms.Show();
            ms.FormClosing += formSpecialMemo_Closing;
        }

        /// <summary>
        /// Shows the sales form again and acts on ResultFromModifierScreen. "Cancel" puts back the
        /// backed-up modifier list. "Modifier_OK" applies the current list to the target line and
        /// recomputes upcharge and taxes. Any other value only re-shows the form, and any exception
        /// is reported in a message box.
        /// </summary>
        private void formSpecialMemo_Closing(object sender, FormClosingEventArgs e) {
            try {
                Show();

                if (ResultFromModifierScreen == "Cancel") {
                    // Restores the modifier list saved before editing in
                    // escapedCurrentInvoiceItemModifierList, then clears the backup.
                    currentInvoiceItemModifierList = escapedCurrentInvoiceItemModifierList;
                    escapedCurrentInvoiceItemModifierList = null;

                    return;
                }

                if (ResultFromModifierScreen == "Modifier_OK") {
                    if (currentInvoiceItemModifierList == null) {
                        return;
                    }
                    reOrderingModifiers();
                    InvoiceItem invoiceItem;
                    // A value of 0 targets the last line, which is the item just added. Any other
                    // value uses the focused row handle as an index into invoiceItemList, which
                    // relies on grid rows matching list positions.
                    if (newItemOrEditItem == 0) {
                        invoiceItem = invoiceItemList.Last();
                    } else {
                        var selectedRowHandle = (gcSales.MainView as GridView).FocusedRowHandle;
                        invoiceItem = invoiceItemList[selectedRowHandle];
                    }

                    // The line is flagged as modified when the new modifier list differs from the
                    // list backed up before editing.
                    if (!compareSameModifiers(escapedCurrentInvoiceItemModifierList, currentInvoiceItemModifierList))
                        invoiceItem.ModifierModified = true;

                    // Works on a deep clone so the backup itself is not changed. If the backup had
                    // a modifier whose upper-cased name contains "HOLD", only the first such entry
                    // is removed. If the rest then equals the new list, the flag is reset to
                    // false, so a change that only drops a hold modifier is not counted as a
                    // modification.
                    var escapedCurrentInvoiceItemModifierClone = escapedCurrentInvoiceItemModifierList.DeepClone();
                    var holdItem = escapedCurrentInvoiceItemModifierClone.FirstOrDefault(x => x.Name.ToUpper().Contains("HOLD"));
                    if (holdItem != null) {
                        var holdIndex = escapedCurrentInvoiceItemModifierClone.IndexOf(holdItem);
                        escapedCurrentInvoiceItemModifierClone.RemoveAt(holdIndex);
                        if (compareSameModifiers(escapedCurrentInvoiceItemModifierClone,
                                currentInvoiceItemModifierList))
                            invoiceItem.ModifierModified = false;
                    }

                    invoiceItem.Modifiers = currentInvoiceItemModifierList;
                    invoiceItem.Description = invoiceItem.Description;
                    invoiceItem.Description2 = invoiceItem.Description2;
                    // Upcharge is the sum of price times quantity over all modifiers, where the
                    // string Quantity is converted with Convert.ToInt16. For example, modifiers
                    // (0.50, "2") and (1.25, "1") give 0.50×2 + 1.25×1 = 2.25. A non-integer
                    // string such as "1.5" throws and ends up in the catch below.
                    invoiceItem.Upcharge =
                        invoiceItem.Modifiers.Sum(x => x.Price * Convert.ToInt16(x.Quantity));
                    // Each of the three tax slots is computed by getTax_Calculate with the slot
                    // number as a string. The quantity buttons instead compute the taxes inline
                    // from currentItem's rates.
                    invoiceItem.Tax1 = getTax_Calculate(invoiceItem, "1");
                    invoiceItem.Tax2 = getTax_Calculate(invoiceItem, "2");
                    invoiceItem.Tax3 = getTax_Calculate(invoiceItem, "3");

                    invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;

                    // Redraws the invoice and totals, then moves both the selection and the focus
                    // back to PageCurrentSaleGridIndex so the edited row stays highlighted.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    gridView1.ClearSelection();
                    gridView1.SelectRow(PageCurrentSaleGridIndex);
                    gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;

                    gridView1.SelectRow(PageCurrentSaleGridIndex);

                    // Clears the refund flag once the memo result has been applied, so the next
                    // memo window opens with it at 0.
                    PageRefundClicked = 0;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs only while the sales panel is visible. It opens the search dialog modally and, if
        /// an item was chosen, passes its ID to processInventoryItem with an empty first argument.
        /// Numeric and non-numeric UPCs both take the same call.
        /// </summary>
        private void btnBarcodeSearch_Click(object sender, EventArgs e) {
            if (plSales.Visible == false)
                return;

            var frmBarcodeSearch = new frmBarcodeSearch();
            frmBarcodeSearch.ShowDialog();
            if (frmBarcodeSearch.SearchedItem == null)
                return;

            if (Util.checkDouble(frmBarcodeSearch.SearchedItem.UPC)) {
                processInventoryItem("", frmBarcodeSearch.SearchedItem.ID);
            } else {
                processInventoryItem("", frmBarcodeSearch.SearchedItem.ID);
            }
        }

        private void btnPlus_Click(object sender, EventArgs e) {
            plusQty();
        }

        /// <summary>
        /// Adds one to the target line's quantity. Nothing happens until an item is selected, which
        /// is shown by intCurrentMenuID not being -1. Kind 11 lines look up currentItem in
        /// inventoryItemList and clear the current modifier list. Other kinds use serviceItemList,
        /// because currentItem's tax rates feed the tax lines below.
        /// </summary>
        private void plusQty() {
            try {
                if (intCurrentMenuID == -1) {
                    var xtraMessageBoxArgs = new XtraMessageBoxArgs {
                        Caption = "Information",
                        Text = "*                    Please select an item.                    *\n\n",
                        Buttons = new[] {
                            DialogResult.OK
                        }
                    };
                    xtraMessageBoxArgs.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(xtraMessageBoxArgs).ToString();
                    return;
                }

                InvoiceItem invoiceItem;
                if (newItemOrEditItem == 0) {
                    invoiceItem = invoiceItemList.Last();
                    if (invoiceItem.Kind == 11) {
                        currentItem = inventoryItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        currentInvoiceItemModifierList = null;
                    } else {
                        currentItem = serviceItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        // For a newly added service line, the current modifier list is kept as the
                        // backup. For an edited line, the current list becomes that line's own
                        // modifiers.
                        escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList;
                    }
                } else {
                    var selectedRowHandle = (gcSales.MainView as GridView).FocusedRowHandle;
                    invoiceItem = invoiceItemList[selectedRowHandle];
                    if (invoiceItem.Kind == 11) {
                        currentItem = inventoryItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        currentInvoiceItemModifierList = null;
                    } else {
                        currentItem = serviceItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        currentInvoiceItemModifierList = invoiceItem.Modifiers;
                    }
                }

                // Subtotal = Quantity × (Price + Upcharge − Discount), and each tax is the
                // subtotal times its rate percent × 0.01. For example, quantity 2→3, price 10,
                // upcharge 2.25 and discount 0 give 36.75. With Tax1 at 8 this gives 36.75 × 0.08
                // = 2.94.
                invoiceItem.Quantity += 1;
                invoiceItem.Quantity2 += 1;
                invoiceItem.Subtotal = invoiceItem.Quantity *
                                       (invoiceItem.Price + invoiceItem.Upcharge - invoiceItem.Discount);
                invoiceItem.Tax1 = invoiceItem.Subtotal * (currentItem.Tax1 * 0.01m);
                invoiceItem.Tax2 = invoiceItem.Subtotal * (currentItem.Tax2 * 0.01m);
                invoiceItem.Tax3 = invoiceItem.Subtotal * (currentItem.Tax3 * 0.01m);
                invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;
                invoiceItem.SubtotalS = invoiceItem.SubtotalS;

                // Each modifier's quantity is kept as a string, so it is parsed as a double,
                // raised by one and written back ("2" becomes "3"). Modifier quantities therefore
                // move in step with the line quantity.
                if (invoiceItem.Modifiers != null && invoiceItem.Modifiers.Count > 0)
                    for (var i = 0; i < invoiceItem.Modifiers.Count; i++) {
                        invoiceItem.Modifiers[i].Quantity =
                            (Convert.ToDouble(invoiceItem.Modifiers[i].Quantity) + 1).ToString();
                        invoiceItem.Modifiers[i].Quantity2 += 1;
                    }

                // calculateRefund is also rerun after the totals, because a quantity change can
                // alter the refund amounts.
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
                calculateRefund("Sales");
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnMinus_Click(object sender, EventArgs e) {
            minusQty();
        }

        /// <summary>
        /// Mirror of plusQty that subtracts one. The same selection check and the same line and
        /// currentItem lookup apply before the quantity, subtotal, taxes and modifier quantities
        /// are lowered.
        /// </summary>
        private void minusQty() {
            try {
                if (intCurrentMenuID == -1) {
                    var xtraMessageBoxArgs = new XtraMessageBoxArgs {
                        Caption = "Information",
                        Text = "*                    Please select an item.                    *",
                        Buttons = new[] {
                            DialogResult.OK
                        }
                    };
                    xtraMessageBoxArgs.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(xtraMessageBoxArgs).ToString();
                    return;
                }

                InvoiceItem invoiceItem;
                if (newItemOrEditItem == 0) {
                    invoiceItem = invoiceItemList.Last();
                    // A line at quantity 1 is left alone, and the method returns before any state
                    // is touched, so this button never takes a quantity below 1.
                    if (invoiceItem.Quantity == 1)
                        return;
                    if (invoiceItem.Kind == 11) {
                        currentItem = inventoryItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        currentInvoiceItemModifierList = null;
                    } else {
                        currentItem = serviceItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList;
                    }
                } else {
                    var selectedRowHandle = (gcSales.MainView as GridView).FocusedRowHandle;
                    invoiceItem = invoiceItemList[selectedRowHandle];
                    if (invoiceItem.Quantity == 1)
                        return;
                    if (invoiceItem.Kind == 11) {
                        currentItem = inventoryItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        currentInvoiceItemModifierList = null;
                    } else {
                        currentItem = serviceItemList.FindLast(x => x.ID == invoiceItem.MenuID);
                        currentInvoiceItemModifierList = invoiceItem.Modifiers;
                    }
                }

                invoiceItem.Quantity -= 1;
                invoiceItem.Quantity2 -= 1;
                invoiceItem.Subtotal = invoiceItem.Quantity *
                                       (invoiceItem.Price + invoiceItem.Upcharge - invoiceItem.Discount);
                invoiceItem.Tax1 = invoiceItem.Subtotal * (currentItem.Tax1 * 0.01m);
                invoiceItem.Tax2 = invoiceItem.Subtotal * (currentItem.Tax2 * 0.01m);
                invoiceItem.Tax3 = invoiceItem.Subtotal * (currentItem.Tax3 * 0.01m);
                invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;
                invoiceItem.SubtotalS = invoiceItem.SubtotalS;

                if (invoiceItem.Modifiers != null && invoiceItem.Modifiers.Count > 0)
                    for (var i = 0; i < invoiceItem.Modifiers.Count; i++) {
                        // Lowers each modifier's string quantity by one through a double, so it
                        // follows the line quantity down.
                        invoiceItem.Modifiers[i].Quantity =
                            (Convert.ToDouble(invoiceItem.Modifiers[i].Quantity) - 1).ToString();
                        invoiceItem.Modifiers[i].Quantity2 -= 1;
                    }

                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
                calculateRefund("Sales");
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Merges the view's selected-row paint appearance into any cell in the focused state, so
        /// the focused row looks selected even when it is not part of the selection.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            var view = (GridView) sender;
            if ((((GridCellInfo) e.Cell).State & GridRowCellState.Focused) != 0)
                e.Appearance.Combine(view.PaintAppearance.SelectedRow);
        }

        /// <summary>
        /// Returns when there are no lines. It clears the save-only flag that btnSave_Click sets
        /// around its own saleOK_Click call, then lets the user choose lines in a modal dialog. On
        /// OK it copies each line's BOption1 back by position and calls saleOK_Click.
        /// </summary>
        private void btnSendSome_Click(object sender, EventArgs e) {
            if (invoiceItemList == null || invoiceItemList.Count == 0)
                return;

            PageSaveOnlyClicked = false;
            var frmSalesSendSome = new frmSalesSendSome {
                InvoiceItemList = invoiceItemList
            };
            frmSalesSendSome.ShowDialog();
            if (frmSalesSendSome.DialogResult == DialogResult.OK) {
                // The copy goes by index, so it relies on the dialog's list having the same order
                // and at least as many lines as invoiceItemList.
                for (var i = 0; i < invoiceItemList.Count; i++)
                    invoiceItemList[i].BOption1 = frmSalesSendSome.InvoiceItemList[i].BOption1;

                saleOK_Click();
            }
        }

        private void btnHistory_Click(object sender, EventArgs e) {
            // History needs a loaded invoice with a non-empty OrderID and a CreateDate that has
            // been set. Year 1 is DateTime's default value.
            if (invoice == null || invoice.OrderID == Guid.Empty || invoice.CreateDate.Year == 1) return;
            showSelectCustomerHistory();
        }

        /// <summary>
        /// Opens the customer form modally and shows the full exception text if that fails.
        /// </summary>
        private void showAllCustomerHistory() {
            try {
                var frmCustomerEdit = new frmCustomer();
                frmCustomerEdit.ShowDialog();

            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }

        private void showSelectCustomerHistory() {
            if (invoice == null) return;
            try {
                // && binds tighter than ||, so this returns when CustomerName is null, or when
                // both CustomerName and SOption2 are empty. A name of "" with a phone in SOption2
                // still continues.
                if (invoice.CustomerName == null || invoice.CustomerName == "" && invoice.SOption2 == "") return;
                // A stored customer ID other than -1 or 0 opens the customer form by ID. Otherwise
                // a Customer is built from the invoice, with the name as LastName and SOption2 as
                // PhoneNo1, and passed in together with the ID.
                if (invoice.CustomerID != -1 && invoice.CustomerID != 0) {
                    var frmReservationBook = new frmCustomerAdd {CustomerID = invoice.CustomerID, Kind = 1};
                    frmReservationBook.ShowDialog();
                } else {
                    var c = new Customer();
                    c.LastName = invoice.CustomerName;
                    c.PhoneNo1 = invoice.SOption2;
                    var frmReservationBook = new frmCustomerAdd
                        {CustomerID = invoice.CustomerID, CustomerInfo = c, Kind = 1};
                    frmReservationBook.ShowDialog();
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // For dining orders, the table is marked as no longer opened before saving, so other
            // stations can use it again.
            if (PageCurrentOrderOptions == "Dining") {
                var _table = new Table();

                _table.updateTableOpenedStatus(PageTableID, false);
            }

            // The save-only flag is set only for the length of this saleOK_Click call and is reset
            // right after.
            PageSaveOnlyClicked = true;
            saleOK_Click();
            PageSaveOnlyClicked = false;
        }

        private void tlSalesMenuMain_Paint(object sender, PaintEventArgs e) {
        }

        private void btnAddCustomer_Click(object sender, EventArgs e) {
            var frmReservationBook = new frmCustomer2();
            frmReservationBook.ShowDialog();
        }

        private void simpleButton3_Click(object sender, EventArgs e) {
            // Turns on multi-row selection by row and then focuses and selects row handle 1, which
            // is the second data row.
            gvOrderHistory.OptionsSelection.MultiSelect = true;
            gvOrderHistory.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            gvOrderHistory.ClearSelection();
            gvOrderHistory.FocusedRowHandle = 1;
            gvOrderHistory.SelectRow(1);
        }

        private void btnResendDining_Click(object sender, EventArgs e) {
        }

        private void btnResend_Dining_Click(object sender, EventArgs e) {
            // Resend needs a selected order that exists in todayOrdersList. SingleOrDefault throws
            // if two orders share that ID.
            if (PageSelectedOrderID == Guid.Empty) {
                Util.popupMessage("*                         Please select a table first.                         *\n\n");
                return;
            }
            invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID);
            if (invoice == null) {
                Util.popupMessage("*             Please select a table first.             *\n\n");
                return;
            }
            // PageResendAllorItem is set to 2 before the kitchen-printer worker starts. If the
            // worker is already busy, no new print run is started by this press.
            PageResendAllorItem = 2;
            if (!_bgWorkerResendKitchenPtr.IsBusy)
                _bgWorkerResendKitchenPtr.RunWorkerAsync();
            // When the kitchen display setting is "1", the order is also recalled there, and
            // Util.ErrorMessage is shown if the update reports failure.
            if (Store.KitchenDisplay == "1" && !Common.Util.updateInvoiceKD_Recall(PageSelectedOrderID))
                MessageBox.Show(Common.Util.ErrorMessage);
        }

        /// <summary>
        /// Loads the selected table's order through tableButton_DoubleClicked, then runs the same
        /// send-some flow as btnSendSome_Click. It always finishes by pressing cancel with
        /// bAskCancel cleared, whether the dialog returned OK or not, so the screen resets without
        /// a prompt.
        /// </summary>
        private void btnPartial_Dining_Click(object sender, EventArgs e) {
            if (PageSelectedOrderID == Guid.Empty) {
                Util.popupMessage("*                         Please select a table first.                         *\n\n");
                return;
            }
            invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID);
            if (invoice == null) {
                Util.popupMessage("*             Please select a table first.             *\n\n");
                return;
            }
            tableButton_DoubleClicked();
            PageSaveOnlyClicked = false;
            var frmSalesSendSome = new frmSalesSendSome {
                InvoiceItemList = invoiceItemList
            };
            frmSalesSendSome.ShowDialog();
            if (frmSalesSendSome.DialogResult == DialogResult.OK) {
                for (var i = 0; i < invoiceItemList.Count; i++)
                    invoiceItemList[i].BOption1 = frmSalesSendSome.InvoiceItemList[i].BOption1;

                saleOK_Click();
            }

            bAskCancel = false;
            btnSalesCancel.PerformClick();
            bAskCancel = true;
        }

        private void btnSendAll_Dining_Click(object sender, EventArgs e) {
            if (invoiceItemList.Count == 0)
                return;
            if (PageSelectedOrderID == Guid.Empty) {
                Util.popupMessage("*                         Please select a table first.                         *\n\n");
                return;
            }
            invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID);
            if (invoice == null) {
                Util.popupMessage("*             Please select a table first.             *\n\n");
                return;
            }
            // Adds up the quantities of non-Kind-11 lines whose BOption1 is false. For example, a
            // sent line of 2 and an unsent line of 1 give 1, so sending goes ahead. A result of 0
            // means there is nothing left to send.
            var iRemain = invoiceItemList.Sum(x => x.Kind != 11 && x.BOption1 == false ? x.Quantity : 0);
            if (iRemain == 0)
                return;
            // Every line, including Kind 11 lines, is marked with both BOption1 and BOption2
            // before saleOK_Click runs.
            foreach (var i in invoiceItemList) {
                i.BOption1 = true;
                i.BOption2 = true;
            }

            saleOK_Click();
        }

        private void btnSplit_Dining_Click(object sender, EventArgs e) {
            if (PageSelectedOrderID == Guid.Empty) {
                Util.popupMessage("*                         Please select a table first.                         *\n\n");
                return;
            }
            invoice = todayOrdersList.SingleOrDefault(x => x.OrderID == PageSelectedOrderID);
            if (invoice == null) {
                Util.popupMessage("*             Please select a table first.             *\n\n");
                return;
            }
            var _table = new Table();

            // The table number is read from the clicked table button's ToolTip text. A table that
            // is open at another station blocks the split.
            PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
            if (_table.isTableOpened(PageTableID)) {
                Util.popupMessage("*                    This Table is being used in another station.                    *\n\n");
                return;
            }
            // With table locking and password-per-order both set to "1", a level-500 password
            // prompt is always shown. The order's OrderEmp must then equal the employee who
            // entered it, or the split is refused.
            if (Store.TableLockByServer == "1" && Store.RequirePasswordOrdering == "1") {
                // OrderID에 저장된 Employee의 Password입력 체크
                if (Store.RequirePasswordOrdering == "1") {
                    var frm = new frmPassword {WhatLevelCheck = 500};
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Cancel) return;
                    PageCurrentEmployee = frm.CurrentEmployee;
                }

                if (todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID).OrderEmp !=
                    PageCurrentEmployee.ID) {
                    var xtraMessageBoxArgs = new XtraMessageBoxArgs {
                        Caption = "Information",
                        Text = "*               Please enter correct employee password.               *\n\n",
                        Buttons = new[] {
                            DialogResult.OK
                        }
                    };
                    xtraMessageBoxArgs.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(xtraMessageBoxArgs).ToString();
                    return;
                }
            } else if (Store.TableLockByServer == "1" && Store.KeepPasswordTillLogout == "1") {
                if (PageCurrentEmployee == null) {
                    var frm = new frmPassword {WhatLevelCheck = 500};
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Cancel) return;
                    PageCurrentEmployee = frm.CurrentEmployee;
                }

                if (todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID).OrderEmp !=
                    PageCurrentEmployee.ID) {
                    var xtraMessageBoxArgs = new XtraMessageBoxArgs {
                        Caption = "Information",
                        Text = "*               Please enter correct employee password.               *\n\n",
                        Buttons = new[] {
                            DialogResult.OK
                        }
                    };
                    xtraMessageBoxArgs.Showing += Util.Args_Showing_OK;
                    XtraMessageBox.Show(xtraMessageBoxArgs).ToString();
                    // After a mismatch the user gets one more password prompt. A second mismatch,
                    // or a cancel, ends the split.
                    var frm = new frmPassword {WhatLevelCheck = 500};
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.Cancel) return;
                    PageCurrentEmployee = frm.CurrentEmployee;
                    if (todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID).OrderEmp !=
                        PageCurrentEmployee.ID) {
                        var xtraMessageBoxArgA = new XtraMessageBoxArgs {
                            Caption = "Information",
                            Text = "*               Please enter correct employee password.                *\n\n",
                            Buttons = new[] {
                                DialogResult.OK
                            }
                        };
                        xtraMessageBoxArgA.Showing += Util.Args_Showing_OK;
                        XtraMessageBox.Show(xtraMessageBoxArgA).ToString();
                        return;
                    }
                }
            }

            // Loads the table's order, opens the split view and then resets the sales screen
            // without the cancel prompt.
            tableButton_DoubleClicked();
            showSplit();
            bAskCancel = false;
            btnSalesCancel.PerformClick();
            bAskCancel = true;
        }
    }
}
