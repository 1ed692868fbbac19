/*
 * Works out per-item taxes and modifier upcharges for the sales form and runs the modifier dialog
 * that edits them. The modifier button or an item edit goes to modifierOptions. It picks the
 * target invoice item, keeps a deep copy of its modifiers, and opens a modifier dialog, either
 * modal (openModifierScreenNew) or modeless (openModifierScreen with formModifier_Closing). After
 * the dialog, the form-level fields ResultFromModifierScreen and bModifierDefault decide whether
 * the copy is restored, the last item is deleted, or the new modifiers are applied. Applying them
 * resets Upcharge, recomputes the three taxes through getTax_Calculate, and refreshes the invoice
 * grid and totals.
 */
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Functions
        /// <summary>
        /// Only the tax 1 branch allows for a missing menu item.
        /// </summary>
        decimal getTax_OLD(InvoiceItem parIvoiceItem, string parSort)
        {
            // dec holds the item's configured rate or flat amount for the requested tax slot, and
            // DecTax starts as the taxable base.
            decimal DecTax = 0, dec = 0;
            try
            {
                // Base is the line subtotal plus modifier upcharge minus discount, for example 20
                // + 3 - 2 = 21.
                DecTax = parIvoiceItem.Subtotal + parIvoiceItem.Upcharge - parIvoiceItem.Discount;

                switch (parSort)
                {
                    case "1":
                        // FindLast searches only the items of the current category, so an item
                        // outside the loaded category counts as missing here.
                        ServiceItem Item = currentCategoryItemsList.FindLast(delegate (ServiceItem x) { return x.ID == parIvoiceItem.MenuID; });
                        if (Item == null)
                        {
                            dec = 0;
                        }
                        else
                            dec = Item.Tax1;

                        // With a "%" rule the rate scales the base (21 at 8 gives 1.68); any other
                        // rule returns the stored amount as a flat tax, whatever the base.
                        if (Common.Store.Tax1Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                    case "2":
                        // With no matching item, reading Tax2 throws, and the catch below turns
                        // that into a message box and a zero tax.
                        dec = currentCategoryItemsList.FindLast(delegate (ServiceItem x) { return x.ID == parIvoiceItem.MenuID; }).Tax2;
                        if (Common.Store.Tax2Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                    case "3":
                        dec = currentCategoryItemsList.FindLast(delegate (ServiceItem x) { return x.ID == parIvoiceItem.MenuID; }).Tax3;
                        if (Common.Store.Tax3Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                }

            }
            catch (Exception ex)
            {
                // Every failure shows the full exception text and yields 0, so callers always get
                // a number back.
                MessageBox.Show(ex.ToString());
                DecTax = 0;
            }
            return DecTax;
        }

        /// <summary>
        /// Returns one tax slot ("1", "2" or "3") for an invoice item, looked up in the full
        /// service item list rather than the category list.
        /// </summary>
        decimal getTax(InvoiceItem parInvoiceItem, string parSort)
        {
            decimal DecTax = 0, dec = 0;
            // Tax 1 of a GlobalCard line is not recalculated; the tax already stored on the
            // invoice item is passed back.
            if (parInvoiceItem.Kind == (int)Common.ItemType.GlobalCard && parSort == "1")
            {
                return parInvoiceItem.Tax;
            }
            try
            {
                // Same base as getTax_OLD: subtotal plus upcharge minus discount.
                DecTax = parInvoiceItem.Subtotal + parInvoiceItem.Upcharge - parInvoiceItem.Discount;

                // Single requires exactly one match, so a missing or duplicated menu ID throws
                // into the catch and the tax becomes 0.
                ServiceItem item = serviceItemList.Single(x => x.ID == parInvoiceItem.MenuID);

                // A parSort other than "1", "2" or "3" matches no case, so the untaxed base amount
                // is returned.
                switch (parSort)
                {
                    case "1":
                        dec = item.Tax1;
                        if (Common.Store.Tax1Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                    case "2":
                        dec = item.Tax2;
                        if (Common.Store.Tax2Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                    case "3":
                        dec = item.Tax3;
                        if (Common.Store.Tax3Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                DecTax = 0;
            }
            return DecTax;
        }

        /// <summary>
        /// Computes one tax slot from price, quantity and upcharge, with an optional extra "$" or
        /// "%" discount applied first. The modifier dialogs call it for all three slots after
        /// resetting Upcharge.
        /// </summary>
        decimal getTax_Calculate(InvoiceItem parInvoiceItem, string parSort, string parDiscountType = "", decimal parDiscountAmount = 0)
        {
            decimal DecTax = 0, dec = 0;
            ServiceItem Item1 = new ServiceItem();
            // The gift card check uses only the service item list; a gift card item returns 0
            // before any other rule applies.
            Item1 = serviceItemList.FirstOrDefault(x => x.ID == parInvoiceItem.MenuID);

            if (Item1 != null)
            {
                if (Item1.Giftcard)
                {
                    return DecTax;
                }
            }


            // GlobalCard lines keep their stored tax in slot 1 and get 0 in slots 2 and 3, so
            // their total tax equals the stored value.
            if (parInvoiceItem.Kind == (int)Common.ItemType.GlobalCard && parSort == "1")
            {
                return parInvoiceItem.Tax;
            }

            if (parInvoiceItem.Kind == (int)Common.ItemType.GlobalCard && parSort != "1")
            {
                return 0;
            }


            try
            {
                // Discount is taken per unit before multiplying by quantity, then the upcharge is
                // added. For example, quantity 2, price 10, discount 1 and upcharge 3 give 2 × 9 +
                // 3 = 21.
                DecTax = (parInvoiceItem.Quantity * (parInvoiceItem.Price - parInvoiceItem.Discount)) + parInvoiceItem.Upcharge;

                ServiceItem item;

                // Inventory lines are looked up in the inventory list and all other kinds in the
                // service list. SingleOrDefault returns null for no match, but a duplicate ID
                // still throws into the catch.
                if (parInvoiceItem.Kind == (int)Common.ItemType.Inventory)
                {
                    item = inventoryItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                }
                else
                {
                    item = serviceItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                }

                // A "$" discount is subtracted but never drives the base below zero; 21 less 5 is
                // 16, and 21 less 30 is 0.
                if (parDiscountType == "$")
                {
                    if ((DecTax - parDiscountAmount) >= 0)
                    {
                        DecTax = DecTax - parDiscountAmount;
                    }
                    else
                        DecTax = 0;
                }
                else if (parDiscountType == "%")
                {
                    // A "%" discount removes that share of the base; 21 less 10% is 18.9.
                    DecTax = DecTax - (DecTax * parDiscountAmount * (decimal)0.01);
                }

                // An unknown item yields 0 only after the discount has been applied; the
                // discounted base itself is not returned.
                if (item == null)
                {
                    return 0;
                }

                // Continuing the example with a "%" Tax1 rule and rate 8: 18.9 × 8 × 0.01 = 1.512.
                // Under a flat rule the result is just item.Tax1.
                switch (parSort)
                {
                    case "1":
                        dec = item.Tax1;
                        if (Common.Store.Tax1Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                    case "2":
                        dec = item.Tax2;
                        if (Common.Store.Tax2Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                    case "3":
                        dec = item.Tax3;
                        if (Common.Store.Tax3Rule == "%")
                            DecTax = DecTax * dec * (decimal)0.01;
                        else
                            DecTax = dec;
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception from a lookup is reported and the slot counts as 0 tax.
                MessageBox.Show(ex.ToString());
                DecTax = 0;
            }
            return DecTax;
        }

        /// <summary>
        /// Adds up modifier prices into one amount. Quantity is ignored here, unlike the Upcharge
        /// sum in the dialog handlers.
        /// </summary>
        decimal getModifiersTotal(List<InvoiceItemModifier> parModsList)
        {
            decimal DecModTotal = 0;

            // A null list and an empty list both give 0.
            if (parModsList == null)
            {
                return DecModTotal;
            }

            try
            {
                // Convert.ToDecimal lets Price be any convertible type. A conversion failure
                // discards the partial sum, and the catch returns 0.
                foreach (InvoiceItemModifier modifier in parModsList)
                {
                    DecModTotal = DecModTotal + Convert.ToDecimal(modifier.Price);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                DecModTotal = 0;
            }
            return DecModTotal;
        }

        /// <summary>
        /// Handler for the modifier button. It wraps modifierOptions with bModiferButtonClicked so
        /// the dialog's cancel path can tell this entry point apart.
        /// </summary>
        private void bOption4_Click(object sender, EventArgs e)
        {
            // The focused row is saved so the Modifier_OK path can select and focus the same row
            // again after the grid is rebuilt.
            PageCurrentSaleGridIndex = gridView1.FocusedRowHandle;
            if (invoiceItemList.Count > 0)
            {
                // Nothing opens while any line carries the MenuID 999999999.
                if (invoiceItemList.Any(x => x.MenuID == 999999999)) return;
            }

            // ShowDialog inside openModifierScreenNew is modal, so the flag stays true for the
            // whole dialog and is cleared only after it closes.
            bModiferButtonClicked = true;
            modifierOptions();
            bModiferButtonClicked = false;
        }

        /// <summary>
        /// Chooses the invoice item whose modifiers are edited, keeps a deep copy of its modifiers
        /// in escapedCurrentInvoiceItemModifierList for a later Cancel, and opens the modal dialog
        /// only when modifiers exist for that menu item.
        /// </summary>
        void modifierOptions()
        {
            try
            {
                InvoiceItem CurrentItem;

                // A menu ID of -1 or an empty invoice means there is nothing to edit.
                if (intCurrentMenuID == -1)
                {
                    return;
                }

                if (invoiceItemList.Count == 0)
                {
                    return;
                }

                // Mode 0 targets the last invoice item and the menu item in intCurrentMenuID. It
                // keeps the modifier list already staged in currentInvoiceItemModifierList instead
                // of reading the item's own list.
                if (newItemOrEditItem == 0)
                {
                    CurrentItem = invoiceItemList.Last();
                    currentItem = serviceItemList.FindLast(delegate (ServiceItem x) { return x.ID == intCurrentMenuID; });

                    if (currentInvoiceItemModifierList != null)
                    {
                        // DeepClone makes a separate snapshot, so edits in the dialog cannot
                        // change what Cancel restores.
                        escapedCurrentInvoiceItemModifierList = Util.DeepClone<InvoiceItemModifier>(currentInvoiceItemModifierList);
                    }
                    else
                    {
                        escapedCurrentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                    }

                }
                else
                {
                    // Edit mode, set by gcSales_Click, uses the focused grid row; a negative
                    // handle, such as a group row or no focus, stops here.
                    int intCurrentRow = ((GridView)gcSales.MainView).FocusedRowHandle;
                    if (intCurrentRow < 0) return;

                    CurrentItem = invoiceItemList[intCurrentRow];
                    currentItem = serviceItemList.FindLast(delegate (ServiceItem x) { return x.ID == CurrentItem.MenuID; });

                    // The item's own list becomes the working list, and the same list object is
                    // passed on to the dialog.
                    currentInvoiceItemModifierList = CurrentItem.Modifiers;

                    if (currentInvoiceItemModifierList != null)
                    {
                        escapedCurrentInvoiceItemModifierList = Util.DeepClone<InvoiceItemModifier>(currentInvoiceItemModifierList);
                    }
                    else
                    {
                        escapedCurrentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                    }
                }


                // When currentItem is null because no service item matched, this line throws, and
                // the catch shows the message instead of opening the dialog.
                if (modifierList.FindAll(delegate (Modifier x) { return x.MenuID == currentItem.ID; }).Count > 0)
                {
                    openModifierScreenNew();


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the modifier dialog modally and applies its result once it closes, using the
        /// fields that modifierOptions prepared.
        /// </summary>
        private void openModifierScreenNew()
        {
            frmSalesModifierNew formModifier = new frmSalesModifierNew(this);
            formModifier.PageCurrentOrderOptions = PageCurrentOrderOptions;
            formModifier.MenuID = currentItem.ID;
            formModifier.MenuName = currentItem.Name;
            formModifier.MenuQty = currentItem.Quantity;
            formModifier.MenuPrice = currentItem.Price;

            formModifier.RefundClicked = PageRefundClicked;
            formModifier.CurrentItem = currentItem;

            if (currentInvoiceItemModifierList != null)
            {
                // BindingList wraps the given list without copying it, so the dialog edits the
                // same List object. The field is then cleared, and the Modifier_OK branch needs a
                // list assigned back to currentInvoiceItemModifierList while the dialog is open.
                formModifier.InvoiceItemModifierList = new BindingList<InvoiceItemModifier>(currentInvoiceItemModifierList);
                currentInvoiceItemModifierList = null;
            }

            // Execution waits here until the dialog closes; the result fields are read only after
            // that.
            formModifier.ShowDialog();

            try
            {
                // A plain Cancel puts back the snapshot taken before the dialog opened.
                if (ResultFromModifierScreen == "Cancel" && bModifierDefault == false)
                {
                    currentInvoiceItemModifierList = escapedCurrentInvoiceItemModifierList;
                    escapedCurrentInvoiceItemModifierList = null;
                }
                else if (ResultFromModifierScreen == "Cancel" && bModifierDefault == true)
                {
                    // A Cancel with bModifierDefault set also restores the snapshot and clears the
                    // flag. When the dialog was not opened from the modifier button and no
                    // modifiers remain, the last invoice item is removed too.
                    currentInvoiceItemModifierList = escapedCurrentInvoiceItemModifierList;
                    escapedCurrentInvoiceItemModifierList = null;
                    bModifierDefault = false;
                    if (bModiferButtonClicked == false)
                        if (currentInvoiceItemModifierList == null || currentInvoiceItemModifierList.Count == 0)
                        {
                            deleteLastItem();
                        }
                }
                else if (ResultFromModifierScreen == "Modifier_OK")
                {
                    // Without a list assigned back from the dialog there is nothing to apply, and
                    // the invoice is left unchanged.
                    if (currentInvoiceItemModifierList == null) return;

                    // Moves any cook-time modifier to the front before the list is stored on the
                    // item.
                    reOrderingModifiers();

                    string modifierText = "";
                    for (int i = 0; i < currentInvoiceItemModifierList.Count; i++)
                    {
                        if (i == 0)
                        {
                            modifierText = currentInvoiceItemModifierList[i].Name;
                        }
                        else
                        {
                            modifierText = modifierText + "\n   " + currentInvoiceItemModifierList[i].Name;
                        }
                    }

                    InvoiceItem CurrentItem;
                    // The target row is chosen the same way as in modifierOptions, so
                    // newItemOrEditItem must not change while the dialog is open.
                    if (newItemOrEditItem == 0)
                    {
                        CurrentItem = invoiceItemList.Last();
                    }
                    else
                    {
                        int intCurrentRow = ((GridView)gcSales.MainView).FocusedRowHandle;
                        CurrentItem = invoiceItemList[intCurrentRow];

                    }


                    // The comparison is against the pre-dialog snapshot, and it can only set
                    // ModifierModified, never clear it.
                    if (!compareSameModifiers(escapedCurrentInvoiceItemModifierList, currentInvoiceItemModifierList))
                    {
                        CurrentItem.ModifierModified = true;
                    }


                    CurrentItem.Modifiers = currentInvoiceItemModifierList;
                    CurrentItem.Description = CurrentItem.Description;
                    CurrentItem.Description2 = CurrentItem.Description2;
                    // Upcharge must be set before the tax calls, because getTax_Calculate adds it
                    // to the base. For example, modifiers priced 1.50 × 2 and 0.75 × 1 give 3.75.
                    CurrentItem.Upcharge = CurrentItem.Modifiers.Sum(x => x.Price * Convert.ToInt16(x.Quantity));
                    // The taxes are recomputed with no extra discount, and Tax is their sum.
                    CurrentItem.Tax1 = getTax_Calculate(CurrentItem, "1");
                    CurrentItem.Tax2 = getTax_Calculate(CurrentItem, "2");
                    CurrentItem.Tax3 = getTax_Calculate(CurrentItem, "3");
                    CurrentItem.Tax = CurrentItem.Tax1 + CurrentItem.Tax2 + CurrentItem.Tax3;

                    if (Common.StationSetting.PoleDisplay != "None")
                    {
                        // The pole display shows the line amount as currency alongside the item
                        // name.
                        Util.showPoleDisplay(1, (CurrentItem.Subtotal + CurrentItem.Upcharge - CurrentItem.Discount).ToString("C"), CurrentItem.Name);
                    }

                    // The grid is rebuilt before totals are calculated, and the saved row index is
                    // then selected and focused again.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");

                    gridView1.ClearSelection();
                    gridView1.SelectRow(PageCurrentSaleGridIndex);
                    gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;
                    gridView1.SelectRow(PageCurrentSaleGridIndex);
                    // The refund flag, passed to the dialog earlier, is reset once modifiers have
                    // been applied.
                    PageRefundClicked = 0;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Modeless version of openModifierScreenNew. It returns right after Show, and all result
        /// handling runs in formModifier_Closing.
        /// </summary>
        private void openModifierScreen()
        {
            frmSalesModifier formModifier = new frmSalesModifier(this);
            formModifier.PageCurrentOrderOptions = PageCurrentOrderOptions;
            formModifier.MenuID = currentItem.ID;
            formModifier.MenuName = currentItem.Name;
            formModifier.MenuQty = currentItem.Quantity;
            formModifier.MenuPrice = currentItem.Price;

            formModifier.RefundClicked = PageRefundClicked;

            if (currentInvoiceItemModifierList != null)
            {
                formModifier.InvoiceItemModifierList = new BindingList<InvoiceItemModifier>(currentInvoiceItemModifierList);
                currentInvoiceItemModifierList = null;
            }

            // The closing handler is attached after Show; because Show does not block, it is in
            // place before the user can close the dialog.
            formModifier.Show();
            formModifier.FormClosing += new FormClosingEventHandler(formModifier_Closing);
        }

        /// <summary>
        /// Runs while the modeless dialog is closing and applies its result like
        /// openModifierScreenNew, except in the default-cancel case.
        /// </summary>
        private void formModifier_Closing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Shows the sales form again when the modifier form closes.
                this.Show();

                if (ResultFromModifierScreen == "Cancel" && bModifierDefault == false)
                {
                    currentInvoiceItemModifierList = escapedCurrentInvoiceItemModifierList;
                    escapedCurrentInvoiceItemModifierList = null;

                }
                else if (ResultFromModifierScreen == "Cancel" && bModifierDefault == true)
                {
                    // Unlike the modal version, a default cancel here always deletes the last
                    // item, whatever bModiferButtonClicked is and whether or not modifiers remain.
                    currentInvoiceItemModifierList = escapedCurrentInvoiceItemModifierList;
                    escapedCurrentInvoiceItemModifierList = null;
                    bModifierDefault = false;

                    deleteLastItem();
                }
                else if (ResultFromModifierScreen == "Modifier_OK")
                {
                    // The remaining steps repeat the modal Modifier_OK branch: reorder, pick the
                    // target row, flag changes, reset Upcharge and taxes, then refresh.
                    if (currentInvoiceItemModifierList == null) return;

                    reOrderingModifiers();

                    string modifierText = "";
                    for (int i = 0; i < currentInvoiceItemModifierList.Count; i++)
                    {
                        if (i == 0)
                        {
                            modifierText = currentInvoiceItemModifierList[i].Name;
                        }
                        else
                        {
                            modifierText = modifierText + "\n   " + currentInvoiceItemModifierList[i].Name;
                        }
                    }

                    InvoiceItem CurrentItem;
                    if (newItemOrEditItem == 0)
                    {
                        CurrentItem = invoiceItemList.Last();
                    }
                    else
                    {
                        int intCurrentRow = ((GridView)gcSales.MainView).FocusedRowHandle;
                        CurrentItem = invoiceItemList[intCurrentRow];

                    }


                    if (!compareSameModifiers(escapedCurrentInvoiceItemModifierList, currentInvoiceItemModifierList))
                    {
                        CurrentItem.ModifierModified = true;
                    }


                    CurrentItem.Modifiers = currentInvoiceItemModifierList;
                    CurrentItem.Description = CurrentItem.Description;
                    CurrentItem.Description2 = CurrentItem.Description2;
                    CurrentItem.Upcharge = CurrentItem.Modifiers.Sum(x => x.Price * Convert.ToInt16(x.Quantity));
                    CurrentItem.Tax1 = getTax_Calculate(CurrentItem, "1");
                    CurrentItem.Tax2 = getTax_Calculate(CurrentItem, "2");
                    CurrentItem.Tax3 = getTax_Calculate(CurrentItem, "3");
                    CurrentItem.Tax = CurrentItem.Tax1 + CurrentItem.Tax2 + CurrentItem.Tax3;

                    if (Common.StationSetting.PoleDisplay != "None")
                    {
                        Util.showPoleDisplay(1, (CurrentItem.Subtotal + CurrentItem.Upcharge - CurrentItem.Discount).ToString("C"), CurrentItem.Name);
                    }

                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");

                    gridView1.ClearSelection();
                    gridView1.SelectRow(PageCurrentSaleGridIndex);
                    gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;
                    gridView1.SelectRow(PageCurrentSaleGridIndex);
                    PageRefundClicked = 0;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Two lists count as equal when both are null, or when they have the same count and their
        /// names joined in order give the same string. Prices and quantities are not compared.
        /// </summary>
        private bool compareSameModifiers(List<InvoiceItemModifier> oldModifiers, List<InvoiceItemModifier> newModifiers)
        {
            bool bEqual = false;

            string oldModNames = "";
            string newModNames = "";

            try
            {
                // The null and count checks run first, so the name loops only see two non-null
                // lists of equal length.
                if (oldModifiers == null && newModifiers == null)
                    return true;
                else if (oldModifiers == null && newModifiers != null)
                    return false;
                else if (oldModifiers != null && newModifiers == null)
                    return false;
                else if (oldModifiers.Count != newModifiers.Count)
                    return false;

                // Names are joined with no separator, and order matters; [A, B] and [B, A] are
                // different.
                for (int i = 0; i < oldModifiers.Count; i++)
                {
                    oldModNames = oldModNames + oldModifiers[i].Name;
                }

                for (int i = 0; i < newModifiers.Count; i++)
                {
                    newModNames = newModNames + newModifiers[i].Name;
                }

                if (oldModNames == newModNames)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Reached only after an exception, which makes the result false.
            return bEqual;
        }

        /// <summary>
        /// Moves the first modifier whose upper-cased name contains "COOK TIME=&gt;" to index 0;
        /// the others keep their relative order.
        /// </summary>
        private void reOrderingModifiers()
        {
            // For example, [Extra, Cook Time=>10, Sauce] becomes [Cook Time=>10, Extra, Sauce].
            // Only the first match is moved, and a null Name throws into the caller's catch.
            InvoiceItemModifier cookModifier = currentInvoiceItemModifierList.FirstOrDefault(x => x.Name.ToUpper().Contains("COOK TIME=>"));
            if (cookModifier != null)
            {
                int index = currentInvoiceItemModifierList.IndexOf(cookModifier);
                if (index != 0)
                {
                    currentInvoiceItemModifierList.RemoveAt(index);
                    currentInvoiceItemModifierList.Insert(0, cookModifier);
                }
            }
        }

        /// <summary>
        /// Any click on the sales grid switches the modifier flow to edit mode, so it targets the
        /// focused row instead of the last item.
        /// </summary>
        private void gcSales_Click(object sender, EventArgs e)
        {
            newItemOrEditItem = 1;
        }

        /// <summary>
        /// Loads today's orders, their items and their voided items into the form-level lists.
        /// </summary>
        private void getTodayOrderAndItemsList()
        {
            todayOrdersList = getTodayOrdersList();
            todayOrdersItemsList = getTodayOrdersItemsList();
            todayOrdersItemsVoidedList = getTodayOrdersVoidedItemsList();
        }

        /// <summary>
        /// Same as getTodayOrderAndItemsList, but orders and items come from the
        /// today-and-yesterday loaders. Voided items use the same call as the today-only version.
        /// </summary>
        private void getTodayYesterdayOrderAndItemsList()
        {
            todayOrdersList = getTodayYesterdayOrdersList();
            todayOrdersItemsList = getTodayYesterdayOrdersItemsList();
            todayOrdersItemsVoidedList = getTodayOrdersVoidedItemsList();
        }
        #endregion

        /// <summary>
        /// Finishes the current sale. A single refund line goes straight to payment; otherwise the
        /// table is released, every item is flagged, and saleOK_Click runs.
        /// </summary>
        private void btnSaleOk_Click(object sender, EventArgs e)
        {
            // When the only line is a refund with ID "999999999", the payment button is clicked
            // and the rest of the method is skipped.
            if (invoiceItemList.Count == 1)
            {
                if (invoiceItemList.Any(x => x.Refund == true && x.ID == "999999999"))
                {
                    bPayment.PerformClick();
                    PageSelectedOrderID = Guid.Empty;
                    return;
                }
            }

            // A dining order marks its table as no longer open before the sale is saved.
            if (PageCurrentOrderOptions == "Dining")
            {
                {
                    QuateRio.Model.Table model = new QuateRio.Model.Table();
                    model.updateTableOpenedStatus(PageTableID, false);
                }
            }

            PageSaveOnlyClicked = false;

            // BOption1 and BOption2 are set on every line before saleOK_Click, which runs with
            // PageSaveOnlyClicked false.
            foreach (var item in invoiceItemList)
            {
                item.BOption1 = true;
                item.BOption2 = true;
            }

            saleOK_Click();

            // After the sale, the customer count goes back to "1" and the selected order is
            // cleared for the next sale.
            PageNoOfCustomersDining = "1";
            PageSelectedOrderID = Guid.Empty;
        }

    }
}
