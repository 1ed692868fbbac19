/*
 * Computes per-line taxes and modifier upcharges for the sales screen, runs the modifier picker
 * for a new or edited invoice line, and saves or updates the invoice when the sale is confirmed.
 * The line being worked on is chosen by newItemOrEditItem: 0 means the last item in
 * invoiceItemList, and any other value means the grid's focused row, which gcSales_Click selects.
 * modifierOptions snapshots the line's modifiers, clears them and opens frmSalesModifier without
 * waiting; formModifier_Closing then reads ResultFromModifierScreen to restore the snapshot,
 * delete the line, or apply the new modifiers and recompute upcharge and tax. btnSaleOk_Click
 * splits on InvoiceStatus: 0 builds and inserts a new invoice, and any other value recalculates
 * the lines and updates the stored invoice. The invoice amounts are parsed from the on-screen
 * labels, so the saved figures are whatever those labels show at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Model;
using QuateRio.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Dapper;
using System.Data.SqlClient;


namespace QuateRio.View
{
    public partial class frmSales : Form
    {
      
        #region Fields
        /// <summary>
        /// Discount mode of the whole invoice. The code here acts on "%" (a percent of the total)
        /// and "$" (a fixed amount), and treats any other value, null included, as no invoice
        /// discount.
        /// </summary>
        string PageInvoiceDiscountType;
        #endregion

        #region main functions

        #region Calculate Total price
     
      

        /// <summary>
        /// Returns one tax amount, not a rate, for a line; parSort "1", "2" or "3" picks Tax1, Tax2
        /// or Tax3 together with the matching Store rule. Case "1" treats an item missing from
        /// currentCategoryItemsList as rate 0, while cases "2" and "3" read the lookup directly, so
        /// a miss there raises and the catch returns 0.
        /// </summary>
        private decimal getTax_OLD(InvoiceItem parIvoiceItem, string parSort)
        {
            decimal _total = 0;
            decimal _taxPercent = 0;
            ServiceItem _item;
            try
            {
                // The base is the line subtotal plus modifier upcharge minus line discount: 20 + 2
                // - 1 = 21, and a "%" rate of 8 then gives 21 x 8 x 0.01 = 1.68.
                _total = parIvoiceItem.Subtotal +parIvoiceItem.Upcharge - parIvoiceItem.Discount;

                switch (parSort)
                {
                    case "1":

                        // FindLast returns the last match, so if IDs repeat in the list, the later
                        // entry's rates are used.
                        _item =
                        currentCategoryItemsList.FindLast(x => x.ID == parIvoiceItem.MenuID);
                        if (_item == null) _taxPercent = 0;
                        else _taxPercent = _item.Tax1;

                        // Under any rule other than "%", the stored value is returned as a flat
                        // tax, whatever the line total.
                        if (Store.Tax1Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;
                    case "2":

                        _taxPercent = currentCategoryItemsList.FindLast(x => x.ID == parIvoiceItem.MenuID).Tax2;
                        if (Store.Tax2Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;
                    case "3":

                        _taxPercent = currentCategoryItemsList.FindLast(x => x.ID == parIvoiceItem.MenuID).Tax3;
                        if (Store.Tax3Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;

                }
            }
            catch (Exception ex)
            {
                // The exception text is shown and the method still returns 0, so callers can't
                // tell a failed lookup from a zero tax.
                MessageBox.Show(ex.ToString());
                _total = 0;
            }


            return _total;
        }

        /// <summary>
        /// Same contract as getTax_OLD, but the item is looked up once in serviceItemList, so lines
        /// from any category resolve. formModifier_Closing uses it, as does recalculateUpcharges
        /// for lines that have a modifier list; the invoice-level discount is not applied.
        /// </summary>
        private decimal getTax(InvoiceItem parIvoiceItem, string parSort)
        {
            decimal _total = 0;
            decimal _taxPercent = 0;
            ServiceItem _item;
            try
            {
                // Uses the stored Subtotal as it stands on the line; Quantity and Price are not
                // read here.
                _total = parIvoiceItem.Subtotal + parIvoiceItem.Upcharge - parIvoiceItem.Discount;

                // Single throws when the MenuID matches no entry, or more than one. The catch then
                // shows the exception, and the method returns 0.
                _item = serviceItemList.Single(x => x.ID == parIvoiceItem.MenuID);

                // A parSort value other than "1", "2" or "3" skips every case and returns the
                // untaxed base amount.
                switch (parSort)
                {
                    case "1":

                        _taxPercent = _item.Tax1;


                        if (Store.Tax1Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;
                    case "2":

                        _taxPercent = _item.Tax2;
                        if (Store.Tax2Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;
                    case "3":

                        _taxPercent = _item.Tax3;
                        if (Store.Tax3Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                _total = 0;
            }


            return _total;
        }

        //calculate the clear tax

        private decimal getTax_Calculate(InvoiceItem parIvoiceItem, string parSort, string parDiscountType, decimal parDiscountAmount)
        {
            // Tax for a line after the invoice-level discount is applied to that line's own
            // amount; recalculateUpcharges uses it for lines whose modifier list is null.
            decimal _total = 0;
            decimal _taxPercent = 0;
            ServiceItem _item;
            try
            {
                // Builds the base from Quantity and unit Price rather than Subtotal, and
                // multiplies Upcharge and Discount by Quantity too: Quantity 2, Price 10, Upcharge
                // 1.5, Discount 0.5 gives 2 x (10 + 1.5 - 0.5) = 22.
                _total = parIvoiceItem.Quantity * (parIvoiceItem.Price + parIvoiceItem.Upcharge - parIvoiceItem.Discount);
                _item = serviceItemList.Single(x => x.ID == parIvoiceItem.MenuID);

                // A "$" discount is taken from this line alone and floored at zero: 22 - 5 = 17,
                // while 22 - 30 would go negative and becomes 0.
                if (parDiscountType == "$")
                {
                    if ((_total - parDiscountAmount) >= 0)
                    {
                        _total -= parDiscountAmount;
                    }
                    else
                    {
                        _total = 0;
                    }
                }
                else if (parDiscountType == "%")
                {
                    // A "%" discount scales the line: 22 - 22 x 10 x 0.01 = 19.8, which is the
                    // base of the 1.584 example below. No floor is applied, so a percentage above
                    // 100 yields a negative base.
                    _total -= _total * parDiscountAmount * 0.01M;
                }


                // Any discount type other than "$" or "%" reaches this switch with the base
                // unchanged.
                switch (parSort)
                {
                    case "1":

                        _taxPercent = _item.Tax1;

                        // With a "%" rule the result is the tax amount itself, for example 19.80 x
                        // 8 x 0.01 = 1.584. With any other rule the tax value is a flat amount per
                        // line.
                        if (Store.Tax1Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;
                    case "2":

                        // Tax2 and Tax3 follow the same split as Tax1, each under its own Store
                        // rule, so one tax can be a percent while another is flat.
                        _taxPercent = _item.Tax2;
                        if (Store.Tax2Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;
                    case "3":

                        _taxPercent = _item.Tax3;
                        if (Store.Tax3Rule == "%")
                            _total = _total * _taxPercent * 0.01M;
                        else
                            _total = _taxPercent;
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                _total = 0;
            }


            return _total;
        }


        /// <summary>
        /// Sums modifier prices, and a null list gives 0. If any Convert.ToDecimal call throws, the
        /// partial sum is dropped and the whole result is 0.
        /// </summary>
        private decimal getModifiersTotal(List<InvoiceItemModifier> parModsList)
        {
            decimal _total = 0;

            if (parModsList == null)
                return _total;

            try
            {
                foreach (InvoiceItemModifier _mod in parModsList)
                {
                    _total += Convert.ToDecimal(_mod.Price);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                _total = 0;
            }

            return _total;
        }
        #endregion
      
      

        private void bOption4_Click(object sender, EventArgs e)
        {
            modifierOptions();
        }

        /// <summary>
        /// Picks the target line, snapshots its modifiers, and opens the picker only when the menu
        /// item has modifier definitions. It returns before touching any state when
        /// intCurrentMenuID is -1.
        /// </summary>
        private void modifierOptions()
        {
            try
            {
                if (intCurrentMenuID == -1)
                    return;
                InvoiceItem _invoiceItem = null;
                if (newItemOrEditItem == 0)
                {
                    // In new-item mode the target is the last line, the menu item comes from
                    // intCurrentMenuID, and currentInvoiceItemModifierList is used as it already
                    // stands.
                    _invoiceItem = invoiceItemList.Last();

                    currentItem =
                    serviceItemList.FindLast(x => x.ID == intCurrentMenuID);

                    #region modified 20160712
                    // A deep copy rather than a reference, so later changes to the live list or
                    // its modifier objects can't alter what formModifier_Closing restores on
                    // Cancel or compares against on OK.
                    escapedCurrentInvoiceItemModifierList = Util.DeepClone(currentInvoiceItemModifierList);
                    #endregion
                }
                else
                {
                    // The focused row handle is used directly as an index into invoiceItemList, so
                    // the grid rows must line up one to one with that list.
                    GridView view = gcSales.MainView as GridView;
                    var focusedRowHandle = view.FocusedRowHandle;
                    _invoiceItem = invoiceItemList[focusedRowHandle];

                    currentItem =
                    serviceItemList.FindLast(x => x.ID == _invoiceItem.MenuID);
                    // The edited line's own list becomes the working list, so the picker starts
                    // from the line's current choices.
                    currentInvoiceItemModifierList = _invoiceItem.Modifiers;

                    #region modified 20160712
                    escapedCurrentInvoiceItemModifierList = Util.DeepClone(currentInvoiceItemModifierList);
                    #endregion
                }

                // Modifier definitions linked to this menu item. With none, nothing is cleared and
                // no screen opens, so the line keeps its modifiers.
                var modifiers =
                    modifierList.FindAll(x => x.MenuID == currentItem.ID);


                if (modifiers.Count > 0)
                {
                    // The line's modifiers are cleared before the picker opens; after this, the
                    // snapshot above is the only way back if the user cancels.
                    _invoiceItem.clearModifiersList();
                    openModifierScreen();
                }

            }
            catch (Exception ex)
            {
                // Only the message is shown, not the stack trace.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens the picker with the current item's ID, name, quantity and price and the refund
        /// flag. Show returns at once, so the rest of the flow continues in formModifier_Closing.
        /// </summary>
        private void openModifierScreen()
        {
            frmSalesModifier _modifierForm = new frmSalesModifier(this);
            _modifierForm.MenuID = currentItem.ID;
            _modifierForm.MenuName = currentItem.Name;
            _modifierForm.MenuQty = currentItem.Quantity;
            _modifierForm.MenuPrice = currentItem.Price;
            _modifierForm.RefundClicked = PageRefundClicked;
            if (currentInvoiceItemModifierList != null)
            {
                // BindingList wraps the given list instead of copying it, so edits made through
                // the picker change that same list object. The field is then set to null, so on OK
                // formModifier_Closing does nothing unless the list has been set again by then.
                _modifierForm.InvoiceItemModifierList =
                    new BindingList<InvoiceItemModifier>(currentInvoiceItemModifierList);

                currentInvoiceItemModifierList = null;
            }
            _modifierForm.Show();
            // The handler is attached after Show, which returns without waiting for the form to
            // close.
            _modifierForm.FormClosing += new FormClosingEventHandler(formModifier_Closing);
        }

        /// <summary>
        /// Runs as the picker closes and settles the target line from ResultFromModifierScreen and
        /// bModifierDefault, which are read here and set outside this method.
        /// </summary>
        private void formModifier_Closing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Show();

                // The item list is restored from the deep copy taken before the modifier screen
                // opened. modifierOptions cleared the item's own list, so the copy goes back on
                // the item too, with its upcharge. The item keeps its earlier options.
                if (ResultFromModifierScreen == "Cancel" && bModifierDefault == false)//revert the modifiers back if cancelled
                {
                    currentInvoiceItemModifierList = escapedCurrentInvoiceItemModifierList;
                    escapedCurrentInvoiceItemModifierList = null;
                    // Picks the same line as modifierOptions did, by the same newItemOrEditItem
                    // rule and the current focused row.
                    InvoiceItem _cancelledItem = newItemOrEditItem == 0 ? invoiceItemList.Last() : invoiceItemList[(gcSales.MainView as GridView).FocusedRowHandle];
                    _cancelledItem.Modifiers = currentInvoiceItemModifierList;
                    _cancelledItem.Upcharge = _cancelledItem.Modifiers.Sum(x => x.Price);
                    return;
                }

                // With bModifierDefault true, Cancel drops the whole line through deleteLastItem
                // and clears the flag for the next round.
                if (ResultFromModifierScreen == "Cancel" && bModifierDefault == true)//delete the item if UNDO were pressed
                {
                    currentInvoiceItemModifierList = escapedCurrentInvoiceItemModifierList;
                    escapedCurrentInvoiceItemModifierList = null;
                    bModifierDefault = false;
                    deleteLastItem();
                    return;
                }

                if (ResultFromModifierScreen == "Modifier_OK")
                {
                    // With no working list the method ends here: the line keeps its cleared
                    // modifiers and no totals are refreshed.
                    if (currentInvoiceItemModifierList == null) return;
                    string _mods = "";
                    InvoiceItem _lastItem = null;

                    // Joins the modifier names with a newline and three spaces, so two modifiers
                    // give "Cheese\n   Bacon".
                    for (var i = 0; i < currentInvoiceItemModifierList.Count; i++)
                    {
                        if (i == 0)
                        {
                            _mods = currentInvoiceItemModifierList[i].Name;
                        }
                        else
                        {
                            _mods = _mods + "\n   " + currentInvoiceItemModifierList[i].Name;
                        }
                    }

                    if (newItemOrEditItem == 0)
                    {
                        _lastItem = invoiceItemList.Last();
                    }
                    else
                    {
                        GridView view = gcSales.MainView as GridView;
                        var focusedRowHandle = view.FocusedRowHandle;
                        _lastItem = invoiceItemList[focusedRowHandle];
                    }

                    #region modified 20160712
                    // if modifier are the same don't record it into DB
                    bool _modifierSameAsBefore = compareSameModifiers(escapedCurrentInvoiceItemModifierList, currentInvoiceItemModifierList);

                    // ModifierModified is only ever set to true here and never reset, so a line
                    // stays flagged after one changed edit even if a later edit restores the
                    // original set.
                    if (_modifierSameAsBefore == false)
                    {
                        _lastItem.ModifierModified = true;
                    }
                    #endregion
                   
                    _lastItem.Modifiers = currentInvoiceItemModifierList;
                    _lastItem.Description = _lastItem.Description;
                    // Upcharge is refreshed before the taxes because getTax reads it; the three
                    // tax parts are then summed into Tax.
                    _lastItem.Upcharge =
                        _lastItem.Modifiers.Sum(x => x.Price) ;
                    _lastItem.Tax1 = getTax(_lastItem, "1");
                    _lastItem.Tax2 = getTax(_lastItem, "2");
                    _lastItem.Tax3 = getTax(_lastItem, "3");
                    _lastItem.Tax = _lastItem.Tax1 + _lastItem.Tax2 + _lastItem.Tax3;

                    #region modified 20160712
                    // Merging happens only when the store allows it, the list has at least two
                    // lines and the line is new. The loop stops one short of the end, so the new
                    // last line is never compared with itself.
                    if (Store.AllowMergeItem == "1")
                    {
                        if (invoiceItemList.Count > 1)
                        {
                            for (int z = 0; z < invoiceItemList.Count - 1; z++)
                            {
                                if (checkSameItem(_lastItem, invoiceItemList[z]) && newItemOrEditItem == 0)
                                {
                                    // The first matching earlier line absorbs the new one, which
                                    // is then removed; break limits this to one merge.
                                    mergeSameItem(_lastItem, invoiceItemList[z]);
                                    invoiceItemList.Remove(_lastItem);
                                    break;
                                }
                            }
                        }
                    }
                    #endregion

                    // The redraw and the total come after any merge, so a removed line is neither
                    // shown nor counted.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    // The refund flag is cleared only on a successful apply; on Cancel it keeps
                    // its value.
                    PageRefundClicked = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #region modified 20160712
        /// <summary>
        /// Two null lists count as equal and one null list as different. Otherwise equal counts
        /// plus identical concatenated names, in order, count as the same; prices are not compared,
        /// and the same names in another order count as a change.
        /// </summary>
        private bool compareSameModifiers(List<InvoiceItemModifier> oldModifiers, List<InvoiceItemModifier> newModifiers)
        {
            bool rtnVal = false;

            string strCheckList = string.Empty;
            string newCheckList = string.Empty;

            try
            {
                if (oldModifiers == null && newModifiers == null)
                {
                    return true;
                }

                if (oldModifiers == null && newModifiers != null)
                {
                    return false;
                }

                if (oldModifiers != null && newModifiers == null)
                {
                    return false;
                }

                if (oldModifiers.Count != newModifiers.Count)
                {
                    return false;
                }

                for (int i = 0; i < oldModifiers.Count; i++)
                {
                    strCheckList += oldModifiers[i].Name;
                }

                for (int j = 0; j < newModifiers.Count; j++)
                {
                    newCheckList += newModifiers[j].Name;
                }

                if (strCheckList == newCheckList)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // On an exception the message is shown and false is returned, so an error reads as
                // a changed list.
                MessageBox.Show(ex.Message);
            }

            return rtnVal;
        }
        #endregion


        /// <summary>
        /// Any click on the grid switches to edit mode, so modifierOptions and formModifier_Closing
        /// then act on the focused row instead of the last line.
        /// </summary>
        private void gcSales_Click(object sender, EventArgs e)
        {

            newItemOrEditItem = 1;
        }


        /// <summary>
        /// Reloads today's orders and their items; processNewQuickPayment calls it after a
        /// confirmed payment so the lists include the new sale.
        /// </summary>
        private void getTodayOrderAndItemsList()
        {
            todayOrdersList = getTodayOrdersList();
            todayOrdersItemsList = getTodayOrdersItemsList();
        }

        /// <summary>
        /// Confirms the order. An empty item list only shows a notice; InvoiceStatus 0 creates a
        /// new invoice, and any other value updates the loaded one.
        /// </summary>
        private void btnSaleOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoiceItemList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*                    No Itmes.                    *" + "\n\n";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);

                    DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    return;
                }

                if (InvoiceStatus == 0)
                {
                    // Delivery and Bar build no invoice object here, so the save below uses
                    // invoice as it already stands.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":

                            initInvoiceObjectForDining();
                            break;

                        case "Takeout":

                            initInvoiceObjectForTakeout();
                            break;

                        case "Delivery":
                            break;

                        case "Bar":
                            break;

                        // Quick orders are saved before the payment dialog. If the dialog does not
                        // return OK, the saved invoice is deleted again and the method ends
                        // without printing or resetting.
                        case "Quick":
                            initInvoiceObjectForQuickOrder();
                            saveInvoiceToDB();

                            if (!processNewQuickPayment())
                            {
                                invoice.deleteInvoiceToDB();
                                return;
                            }

                            break;
                    }
                    // Quick was already saved above, so only the other order types save here; a
                    // failed save stops before printing.
                    if (PageCurrentOrderOptions != "Quick")
                    {
                        if (!saveInvoiceToDB())
                        {
                            MessageBox.Show("ERROR");
                            return;
                        }
                    }

                    // Taken before resetForNewOrders runs.
                    PageSelectedOrderID = invoice.OrderID;

                    // The printed flag is written only when kitchen printing reports success.
                    if (printItemsToKitchenPrinters())
                    {
                        updatePrintedFlag();
                    }

                    resetForNewOrders();
                    panelResetToBuffer();

                    // Returns the operator to the panel for the same order type; for Quick the
                    // quick order category is invoked again.
                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            PageCurrentOrderOptions = "Dining";
                            plDining.Visible = true;
                            showDiningPanel();

                            break;
                        case "Takeout":
                            PageCurrentOrderOptions = "Takeout";
                            plTakeout.Visible = true;
                            showTakeOutPanel();
                            break;
                        case "Delivery":
                            break;
                        case "Bar":
                            break;
                        case "Quick":
                            PageCurrentOrderOptions = "Quick";
                            invokeCategoryButton("Quick Order");
                            break;
                    }
                }
                else
                {
                    // Line upcharges and taxes are rebuilt before the edited invoice fields are
                    // set and saved.
                    recalculateUpcharges();

                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            setDataForDining_Edit();
                            break;
                        case "Takeout":
                            setDataForTakeout_Edit();
                            break;
                        case "Delivery":
                            break;
                        case "Bar":
                            break;
                        case "Quick":
                            // For Quick, saveQuick resets the screen before the printing and the
                            // database update below run.
                            saveQuick();
                            break;
                    }

                    // Printing runs before updateInvoiceToDB; if the update then fails, ERROR is
                    // shown and the screen is not reset.
                    if (printItemsToKitchenPrinters())
                    {
                        updatePrintedFlag();
                    }

                    if (!updateInvoiceToDB())
                    {
                        MessageBox.Show("ERROR");
                        return;
                    }

                    resetForNewOrders();
                    panelResetToBuffer();

                    switch (PageCurrentOrderOptions)
                    {
                        case "Dining":
                            PageCurrentOrderOptions = "Dining";
                            returnTableButtonBorder();
                            plDining.Visible = true;
                            showDiningPanel();

                            break;
                        case "Takeout":
                            PageCurrentOrderOptions = "Takeout";
                            plTakeout.Visible = true;
                            returnTakeoutBorder();
                            showTakeOutPanel();
                            break;
                        case "Delivery":
                            break;
                        case "Bar":
                            break;
                        case "Quick":
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes each line's upcharge and taxes. A line with a null modifier list gets
        /// upcharge 0 and taxes from getTax_Calculate with the invoice discount; a line with a
        /// list, even an empty one, gets the sum of its modifier prices and taxes from getTax,
        /// without the invoice discount.
        /// </summary>
        private void recalculateUpcharges()
        {
            // The invoice discount is read from the page fields once and used for every line.
            string discountType = PageInvoiceDiscountType;
            decimal discountAmount = PageInvoiceDiscountHowMuch;
            decimal _upcharge = 0;
            try
            {
                decimal _totalAmount = 0;
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    _totalAmount = 0;
                    if (ii.Modifiers == null)
                    {
                        ii.Upcharge = 0;
                        ii.Tax1 = getTax_Calculate(ii, "1", discountType, discountAmount);
                        ii.Tax2 = getTax_Calculate(ii, "2", discountType, discountAmount);
                        ii.Tax3 = getTax_Calculate(ii, "3", discountType, discountAmount);
                        ii.Tax = ii.Tax1 + ii.Tax2 + ii.Tax3;
                    }
                    else
                    {
                        // An empty list gives an upcharge of 0, the same as summing nothing.
                        if (ii.Modifiers.Count > 0)
                        {
                            foreach (var m in ii.Modifiers)
                            {
                                _totalAmount += m.Price;
                            }
                        }
                        else
                        {
                            _totalAmount = 0;
                        }
                        ii.Upcharge = _totalAmount;
                        ii.Tax1 = getTax(ii, "1");
                        ii.Tax2 = getTax(ii, "2");
                        ii.Tax3 = getTax(ii, "3");
                        ii.Tax = ii.Tax1 + ii.Tax2 + ii.Tax3;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so lines after the failing one keep their old
                // values.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shows the payment dialog for a quick order and returns true only on DialogResult.OK.
        /// </summary>
        private bool processNewQuickPayment()
        {
            bool rtnVal = false;

            // Converts bCat1's location from its parent's coordinates to the form's client
            // coordinates; the payment form is placed at that point when Util.screenWidth exceeds
            // 1300, and is centered otherwise.
            Point _bCat1Point = bCat1.FindForm().PointToClient(bCat1.Parent.PointToScreen(bCat1.Location));
            intPaymentPointX = _bCat1Point.X;
            intPaymentPointY = _bCat1Point.Y;

            payment = new Payment();
            frmPayment _frm;
            if (Util.screenWidth > 1300)
            {
                _frm = new frmPayment(intPaymentPointX, intPaymentPointY);
            }
            else
            {
                _frm = new frmPayment();

                _frm.StartPosition = FormStartPosition.CenterScreen;
            }

            // The due amount is parsed from the final price label; text that is not a decimal
            // throws, and the exception reaches the caller's catch.
            _frm.DueAmount = Convert.ToDecimal(lFinalPrice.Text);
            // ToList hands the form its own list, so adding or removing lines there leaves
            // invoiceItemList as is, though the item objects are shared.
            _frm.invoiceItemList = invoiceItemList.ToList();
            _frm.payment = payment;
            _frm.invoice = invoice;
            _frm.InvoiceStatus = InvoiceStatus;
            _frm.SavedInvoice = SavedInvoice;

            var _response = _frm.ShowDialog();

            if (_response == DialogResult.OK)
            {
                rtnVal = true;
                getTodayOrderAndItemsList();
            }
            else
            {
                rtnVal = false;
            }

            return rtnVal;
        }

        /// <summary>
        /// Only resets the page for new orders; nothing is written to the database here.
        /// </summary>
        private void saveQuick()
        {
            try
            {
                resetForNewOrders();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        #endregion

        #region invoice management functions

       

        /// <summary>
        /// Fills invoice for a new takeout order from page state and the on-screen totals. A label
        /// that fails Convert.ToDecimal shows the exception and leaves invoice partly filled.
        /// </summary>
        private void initInvoiceObjectForTakeout()
        {
            try
            {
                invoice.ID = 0;
                invoice.StoreID = 1;
                invoice.StationID = 1;
                invoice.Status = 1;
                invoice.Active = true;
                // A new GUID on each call; OldOrderID below is set to the same value.
                invoice.OrderID = Guid.NewGuid();
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.CreateDate = DateTime.Now;
                invoice.CreateEmp = PageCurrentEmployee.ID;
                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);

                // With "%", DiscRate holds the percent, DiscRateAmt the money it took, and
                // DiscAmount the label total minus that: a label of 5.00 with 3.00 from the
                // percent leaves DiscAmount at 2.00.
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    // With "$", DiscRate is 0 and DiscRateAmt holds the entered amount, while
                    // DiscAmount is reduced by PageInvoiceDiscountTotalAmount as in the "%" case.
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else
                {
                    // With no invoice discount type, DiscAmount keeps the full label value set
                    // above.
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }

                #region add discount to invoice
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                #endregion

                #region add tax exempt
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                #endregion

                invoice.GiftCardNo = "";
                invoice.Memos = "";
                invoice.OrderCancel = false;
                invoice.OrderDate = DateTime.Now;
                invoice.OrderEmp = PageCurrentEmployee.ID;
                invoice.OrderHold = false;
                invoice.OrderType = getOrderType();
                invoice.PaidBalance = 0;
                invoice.PaidCard = 0;
                invoice.PaidCardTip = 0;
                invoice.PaidCash = 0;
                invoice.PaidChange = 0;
                invoice.PaidCheck = 0;
                invoice.PaidCheckTip = 0;
                invoice.PaidGiftTip = 0;
                invoice.PaidInhouse = 0;
                invoice.PaidInhouseTip = 0;
                invoice.PaidCoupon = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther3 = 0;
                invoice.PaidCouponTip = 0;
                invoice.PaidOther1Tip = 0;
                invoice.PaidOther2Tip = 0;
                invoice.PaidOther3Tip = 0;
                invoice.PaidMethod = "";
                invoice.PaidTender = 0;
                invoice.PaidTip = 0;
                invoice.PaidTipType = 0;
                invoice.PaidWay = 0;
                invoice.Payment = 0;
                invoice.RoomCharge = 0;
                invoice.SplitCount = 0;
                invoice.SplitNo = 0;
                invoice.SurAmount = 0;
                invoice.SurRate = 0;
                invoice.SurRateAmt = 0;
                invoice.TakeoutCharge = 0;
                invoice.TakeoutRate = 0;
                // The tax fields come from the labels, so they match the totals shown on screen.
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text);
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text);
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text);
                invoice.TaxExemptNo = "";
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.VIPCardNo = "";
                invoice.ModifiedDate = Convert.ToDateTime("2000-01-01");
                invoice.OrderCancelDate = Convert.ToDateTime("2000-01-01");
                invoice.OrderHoldDate = Convert.ToDateTime("2000-01-01");
                invoice.OrderReportDate = Convert.ToDateTime("2000-01-01");
                invoice.PaidDate = Convert.ToDateTime("2000-01-01");
                invoice.VoidReason = -1;
                invoice.ModifiedEmp = -1;

                invoice.OldOrderID = invoice.OrderID;
                invoice.ReservationID = -1;
                invoice.CancelEmpID = -1;
                invoice.CancelOrderReason = -1;
                invoice.CashierID = -1;
                invoice.CashierID2 = -1;
                invoice.CustomerID = -1;
                invoice.CustomerName = strTakeoutCustomerNameOrPhoneNo;
                invoice.Seats = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

       

        /// <summary>
        /// Refreshes an existing takeout invoice's amounts, discount, tax exempt data and
        /// ModifiedDate from the page; the order ID, the other dates and the payment fields keep
        /// their values.
        /// </summary>
        private void setDataForTakeout_Edit()
        {
            try
            {
                // ID is set to 1 on every edit.
                invoice.ID = 1;
                invoice.Active = true;
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }

                #region add discount to invoice
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                #endregion

                #region add tax exempt
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                #endregion

                invoice.Tax = Convert.ToDecimal(lTax.Text);
                // The three tax parts are zeroed while Tax takes the label total.
                invoice.Tax1 = 0;
                invoice.Tax2 = 0;
                invoice.Tax3 = 0;
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.ModifiedDate = DateTime.Now;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        #endregion
       
    }
}
