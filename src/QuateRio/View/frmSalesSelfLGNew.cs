/*
 * A self-service checkout screen that builds an invoice one line at a time and keeps the grid and
 * totals in step. A scanned code goes through processInventoryItem, and a tap on a menu button
 * goes through bMenu_Click. Either way a one-unit InvoiceItem is added to invoiceItemList, with
 * its taxes priced by getTax_Calculate. showVirtualInvoice then rebinds gcSales to the list, and
 * calculateTotal recomputes every line's taxes and the shared decTax/iTotal/iFinalPrice fields.
 * checkCharging lays out the screen by station type and, on non-charging stations, fills the item
 * buttons, which needs createListforButtons to have filled itemButtons first.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;

#endregion

namespace QuateRio.View
{
    public partial class frmSalesSelfLGNew : Form
    {
        #region METHODS

        private void processInventoryItem(string parScannedText, int parItemID = -1)
        {
            // Every U+0010 control character is stripped from the scanner text before matching, so
            // it cannot make a known code fail to match.
            var finalString = parScannedText.Replace("\x10", string.Empty);
            ServiceItem curProduct;

            // An item ID of -1 means "look up by barcode"; when items share a code, the first
            // one is taken.
            if (parItemID == -1)
                curProduct =
                    inventoryItemList.FirstOrDefault(
                        x => x.UPC == finalString || x.Barcode1 == finalString || x.Barcode2 == finalString);
            else
                curProduct = inventoryItemList.SingleOrDefault(x => x.ID == parItemID);

            // An unknown code or ID only shows a message; nothing is added to the invoice and the
            // totals are left as they were.
            if (curProduct == null)
            {
                var args = new XtraMessageBoxArgs
                {
                    Caption = "Information",
                    Text = "*             Not Existing Barcode.             *\n\n",
                    Buttons = new[] {DialogResult.OK}
                };
                // The Showing handler is attached before Show so it is in place when the box
                // opens.
                args.Showing += Util.Args_Showing_OK;
                XtraMessageBox.Show(args).ToString();
            }
            else
            {
                // Each scan adds a new line of quantity 1 rather than raising the quantity of an
                // existing line, so scanning the same item twice gives two lines.
                var iCurPrice = curProduct.Price;
                var iCurTax = curProduct.Tax1;
                var iCurQty = 1;
                try
                {
                    // Modifiers from the previous item are dropped so they cannot carry over to
                    // this line.
                    currentInvoiceItemModifierList = new List<InvoiceItemModifier>();

                    // currentItem and intCurrentMenuID are form-level state shared with
                    // bMenu_Click; the last added item, by either path, is what they hold.
                    intCurrentMenuID = curProduct.ID;
                    currentItem = curProduct;
                    currentItem.Quantity = "1";
                    if (currentItem != null)
                    {
                        // ExtInt2 records the 1-based position the line will have once added, e.g.
                        // 4 when three lines already exist. Kind InventoryItem makes
                        // getTax_Calculate look the rates up in inventoryItemList rather than
                        // serviceItemList.
                        var curMemo = new InvoiceItem
                        {
                            ID = currentItem.ID.ToString(),
                            Name = currentItem.Name,
                            NameOriginal = currentItem.Name,
                            MenuID = currentItem.ID,
                            IsVoid = false,
                            Refund = false,
                            RefundThisTime = false,
                            Kind = (int)KindOfData.InventoryItem,
                            Ext1 = "",
                            Ext2 = "",
                            ExtInt1 = -1,
                            ExtInt2 = invoiceItemList.Count + 1,
                            Price = iCurPrice,
                            Tax = iCurTax
                        };
                        curMemo.Refund = false;
                        curMemo.RefundThisTime = false;
                        curMemo.Quantity = iCurQty;
                        curMemo.Quantity2 = iCurQty;
                        // With quantity fixed at 1, the subtotal is simply the price, e.g. 4.99.
                        curMemo.Subtotal = curMemo.Price * iCurQty;
                        curMemo.Upcharge = 0;
                        curMemo.Description = curMemo.Description;
                        curMemo.Description2 = curMemo.Description2;
                        curMemo.H = "";
                        curMemo.Modifiers = null;
                        curMemo.Active = true;
                        curMemo.NewOrEdit = 0;
                        // Taxes are computed only after Price, Quantity, Kind and Upcharge are
                        // set, because getTax_Calculate reads them; the summed Tax below replaces
                        // the product's Tax1 value used in the initializer. Example: price 10,
                        // Tax1 rate 8 with a "%" rule gives 0.80.
                        curMemo.Tax1 = getTax_Calculate(curMemo, "1");
                        curMemo.Tax2 = getTax_Calculate(curMemo, "2");
                        curMemo.Tax3 = getTax_Calculate(curMemo, "3");
                        curMemo.Tax = curMemo.Tax1 + curMemo.Tax2 + curMemo.Tax3;
                        // Scanned lines carry GuestNo -1, while button lines from bMenu_Click
                        // carry 1.
                        curMemo.GuestNo = -1;
                        curMemo.IOption1 = currentItem.IOption1;
                        curMemo.IOption2 = currentItem.IOption2;
                        curMemo.IOption3 = currentItem.IOption3;
                        curMemo.IOption4 = currentItem.IOption4;
                        curMemo.IOption5 = currentItem.IOption5;
                        curMemo.BenefitAmount = currentItem.BenefitAmount;

                        // Order matters: the line is added, the grid is rebound (which also resets
                        // invoiceItemList), the totals are recomputed, and then focus moves to the
                        // last row so the new line is in view.
                        invoiceItemList.Add(curMemo);

                        showVirtualInvoice(invoiceItemList, "Sales");
                        calculateTotal("Sales");

                        gridView1.MoveLast();
                    }
                }
                catch (Exception err)
                {
                    // The full exception text, stack included, is shown; the line may already be
                    // in the list if the failure came after the Add.
                    MessageBox.Show(err.ToString());
                }
            }
        }

        /// <summary>
        /// Charging stations keep the payment columns and show a scan prompt. Other stations
        /// collapse bottom columns 2 and 3, button column 1 and button rows 0, 2 and 3, then fill
        /// the item buttons. Row 0 is collapsed in both cases.
        /// </summary>
        private void checkCharging()
        {
            try
            {
                if (!StationSetting.ChargingStation)
                {
                    tlMainBottom.ColumnStyles[2].Width = 0f;
                    tlMainBottom.ColumnStyles[3].Width = 0f;
                    btnPayNoLG.ButtonStyle = BorderStyles.NoBorder;
                    tlSalesButtons.ColumnStyles[1].Width = 0f;
                    tlSalesButtons.RowStyles[0].Height = 0f;
                    tlSalesButtons.RowStyles[2].Height = 0f;
                    tlSalesButtons.RowStyles[3].Height = 0f;
                    lblExit.BackColor = btnDeleteItem.Appearance.BackColor;
                    lblExit2.BackColor = btnDeleteItem.Appearance.BackColor;
                    fillMenuButtons();
                }
                else
                {
                    tlSalesButtons.RowStyles[0].Height = 0f;
                    lblExit.BackColor = btnDeleteItem.Appearance.BackColor;
                    lblExit2.BackColor = btnDeleteItem.Appearance.BackColor;
                    lblNotice.Text = "SCAN ITEMS and CLICK PAY TO PROCEED";
                }
            }
            catch (Exception)
            {
                // The catch rethrows unchanged, so any layout error reaches the caller exactly as
                // without the try.
                throw;
            }
        }

        /// <summary>
        /// The order of adds fixes the index mapping: itemButtons[i] shows
        /// currentStationItemsList[i] in fillMenuButtons.
        /// </summary>
        private void createListforButtons()
        {
            itemButtons.Add(bMenu1);
            itemButtons.Add(bMenu2);
            itemButtons.Add(bMenu3);
            itemButtons.Add(bMenu4);
            itemButtons.Add(bMenu5);
        }

        /// <summary>
        /// A hidden exit: every fifth double-click on the label asks for a level-1 password.
        /// </summary>
        private void lblExit_DoubleClick(object sender, EventArgs e)
        {
            iExitCount++;
            if (iExitCount == 5)
            {
                // The counter is reset before the dialog opens, so after a cancel five more
                // double-clicks are needed.
                iExitCount = 0;
                var fPassword = new frmPassword {WhatLevelCheck = 1};
                fPassword.ShowDialog();
                if (fPassword.DialogResult == DialogResult.Cancel)
                    return;
                // This form is hidden rather than closed, and closes itself once the main form
                // closes.
                var fMain = new frmMainNew {AutoSelfScreen = 9999};
                fMain.Closed += (s, args) => Close();
                fMain.Show();
                Hide();
            }
        }

        /// <summary>
        /// Buttons are filled by position, so the station list should hold no more items than
        /// itemButtons has buttons. A larger index throws, and the catch shows the exception for
        /// the remaining items. Buttons past the list's count keep whatever state they already had.
        /// </summary>
        private void fillMenuButtons()
        {
            try
            {
                var bText = "";

                // With an offset of 0 the wrap limit is exactly the button width.
                var FontSizeOffset = 00;

                for (var i = 0; i < currentStationItemsList.Count; i++)
                {
                    bText = getButtonName(currentStationItemsList[i]).Trim();

                    // Width is an int, so parsing its text gives back the same number.
                    if (int.TryParse(bMenu1.Width.ToString(), out var wrapWidth))
                    {
                        // The predicate is true when the measured line is narrower than the
                        // button; WordWrap receives it to decide where lines break.
                        Predicate<string> isTooWide = s =>
                            TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth - FontSizeOffset;
                        bText = bText.WordWrap(isTooWide, false);
                    }
                    else
                    {
                        bText = string.Empty;
                    }

                    // The tooltip holds the item ID as text, which bMenu_Click reads back with
                    // Convert.ToInt32.
                    itemButtons[i].Text = bText;
                    itemButtons[i].ToolTip = currentStationItemsList[i].ID.ToString();
                    itemButtons[i].Visible = true;
                    // A label that is blank after wrapping hides the button, e.g. when
                    // getButtonName returned "" after an error.
                    if (bText.Trim() == "") itemButtons[i].Visible = false;
                    // BackColor2 is set to the same colour so the button shows one solid colour.
                    itemButtons[i].Appearance.BackColor = Util.ColorConverter(currentStationItemsList[i].ButtonColor);
                    itemButtons[i].Appearance.BackColor2 = Util.ColorConverter(currentStationItemsList[i].ButtonColor);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Per-item ShowNameOnButton picks "1" or "0", and a store option of "2" overrides it for
        /// every item. Example with Name "Cola" and NameButton "Large": "0" gives "Cola", "1" gives
        /// "Large" (or "Cola" if NameButton is blank), and "2" gives "Cola Large". On an exception
        /// the message is shown and "" is returned.
        /// </summary>
        private string getButtonName(ServiceItem parServiceItem)
        {
            var sReturn = "";
            try
            {
                var op = parServiceItem.ShowNameOnButton ? "1" : "0";
                if (Store.ShowButtonNameOption == "2") op = Store.ShowButtonNameOption;

                switch (op)
                {
                    case "0":
                        sReturn = parServiceItem.Name;
                        break;
                    case "1":
                        if (parServiceItem.NameButton.Trim().Length > 0)
                            sReturn = parServiceItem.NameButton;
                        else
                            sReturn = parServiceItem.Name;
                        break;
                    case "2":
                        sReturn = parServiceItem.Name + " " + parServiceItem.NameButton;
                        break;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            return sReturn;
        }

        /// <summary>
        /// The click is ignored when the list is null or holds exactly one line, and when the
        /// button text is empty. Otherwise one unit of the item named by the button's tooltip ID is
        /// appended.
        /// </summary>
        private void bMenu_Click(object sender, EventArgs e)
        {
            try
            {
                var b = (SimpleButton) sender;
                if (invoiceItemList == null)
                    return;
                if (invoiceItemList.Count == 1)
                    return;
                var iCurQty = 1;
                if (string.IsNullOrEmpty(b.Text))
                    return;
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();

                intCurrentMenuID = Convert.ToInt32(b.ToolTip);
                // FindLast takes the last item with this ID, while the barcode path takes the
                // first matching code.
                currentItem = serviceItemList.FindLast(x => x.ID == intCurrentMenuID);
                if (currentItem != null)
                {
                    currentItem.Quantity = "1";
                    // CategoryDisplayOrder reads currentCategory, so a null currentCategory throws
                    // here and the catch shows it without adding a line.
                    var curMemo = new InvoiceItem
                    {
                        ID = currentItem.ID.ToString(),
                        Name = currentItem.Name,
                        CategoryID = currentItem.CategoryID,
                        CategoryDisplayOrder = (int) currentCategory.DispOrder,
                        Name2Option = currentItem.ShowNameOnButton ? 1 : 0,
                        NameOriginal = currentItem.Name,
                        MenuID = currentItem.ID,
                        IsVoid = false,
                        Refund = false,
                        RefundThisTime = false,
                        Kind = (int) KindOfData.ItemSales
                    };
                    // Kind ItemSales makes getTax_Calculate look rates up in serviceItemList.
                    if (currentItem.InventoryItem)
                        curMemo.IOption1 = (int) KindOfData.InventoryItem;
                    curMemo.Ext1 = "";
                    curMemo.Ext2 = "";
                    curMemo.ExtInt1 = -1;
                    curMemo.ExtInt2 = invoiceItemList.Count + 1;
                    curMemo.Karaoke = currentItem.Karaoke;
                    curMemo.K_Option2 = currentItem.K_Option2;
                    curMemo.K_Prorate = currentItem.K_Prorate;
                    curMemo.K_UnitPrice = currentItem.K_UnitPrice;
                    curMemo.K_WarmMinute = currentItem.K_WarmMinute;
                    curMemo.K_Round = currentItem.K_Round;
                    curMemo.K_Prepaid = currentItem.K_Prepaid;
                    // Deposits start at zero for every newly added button line.
                    curMemo.DepositAmount = 0;
                    curMemo.DepositGiftAmount = 0;
                    curMemo.DepositType = 0;
                    curMemo.K_AskReservedHours = currentItem.K_AskReservedHours;
                    curMemo.CompanyItem = currentItem.CompanyItem;
                    curMemo.Price = currentItem.Price;
                    curMemo.BenefitAmount = currentItem.BenefitAmount;
                    curMemo.Refund = false;
                    curMemo.RefundThisTime = false;
                    curMemo.Quantity = iCurQty;
                    curMemo.Quantity2 = iCurQty;
                    curMemo.Subtotal = curMemo.Price * iCurQty;
                    curMemo.Upcharge = 0;
                    curMemo.Description = curMemo.Description;
                    curMemo.Description2 = curMemo.Description2;
                    curMemo.H = "";
                    curMemo.Modifiers = null;
                    curMemo.Active = true;
                    curMemo.NewOrEdit = 0;

                    curMemo.IOption1 = currentItem.IOption1;
                    curMemo.IOption2 = currentItem.IOption2;
                    curMemo.IOption3 = currentItem.IOption3;
                    curMemo.IOption4 = currentItem.IOption4;
                    curMemo.IOption5 = currentItem.IOption5;
                    // Taxes are computed after Price, Quantity, Kind and the IOption values are
                    // set, because getTax_Calculate depends on the line's fields.
                    curMemo.Tax1 = getTax_Calculate(curMemo, "1");
                    curMemo.Tax2 = getTax_Calculate(curMemo, "2");
                    curMemo.Tax3 = getTax_Calculate(curMemo, "3");
                    curMemo.Tax = curMemo.Tax1 + curMemo.Tax2 + curMemo.Tax3;
                    curMemo.GuestNo = 1;

                    invoiceItemList.Add(curMemo);

                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");

                    gridView1.MoveLast();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// A Discount line puts its own Tax entirely into sort "1" and 0 into the others. Any other
        /// line starts from Quantity*(Price-Discount)+Upcharge, applies the optional extra
        /// discount, then turns the item's rate into a tax. Example: qty 2, price 5, discount 1,
        /// upcharge 0.5 gives 8.5; a "%" discount of 10 leaves 7.65; a Tax1 rate of 8 under a "%"
        /// rule gives 0.612.
        /// </summary>
        private decimal getTax_Calculate(InvoiceItem parInvoiceItem, string parSort, string parDiscountType = "",
            decimal parDiscountAmount = 0)
        {
            var cTax = 0m;
            var curTax = 0m;
            if (parInvoiceItem.Kind == (int) KindOfData.Discount && parSort == "1")
            {
                return parInvoiceItem.Tax;
            }

            if (parInvoiceItem.Kind == (int) KindOfData.Discount && parSort != "1")
            {
                return 0;
            }

            try
            {
                // The base uses the line's own Discount and Upcharge, so callers must set them
                // before asking for tax.
                cTax = parInvoiceItem.Quantity * (parInvoiceItem.Price - parInvoiceItem.Discount) +
                       parInvoiceItem.Upcharge;
                ServiceItem curItem;
                // SingleOrDefault throws if two items share the ID; the catch then reports it and
                // the tax becomes 0.
                if (parInvoiceItem.Kind == (int) KindOfData.InventoryItem)
                    curItem = inventoryItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                else
                    curItem = serviceItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);

                if (parDiscountType == "$")
                {
                    // A flat discount larger than the base clamps it to 0 instead of going
                    // negative, e.g. base 3 with discount 5 gives 0.
                    if (cTax - parDiscountAmount >= 0)
                        cTax -= parDiscountAmount;
                    else
                        cTax = 0;
                }
                else if (parDiscountType == "%")
                {
                    cTax -= cTax * parDiscountAmount * 0.01m;
                }

                // An item missing from its list yields no tax, whatever the discount step
                // produced.
                if (curItem == null)
                    return 0;
                switch (parSort)
                {
                    case "1":
                        curTax = curItem.Tax1;
                        // Under a "%" rule the rate is a percentage of the base. Under any other
                        // rule the rate itself is the tax, regardless of quantity, e.g. rate 0.25
                        // on qty 4 gives 0.25.
                        if (Store.Tax1Rule == "%")
                            cTax = cTax * curTax * 0.01m;
                        else
                            cTax = curTax;
                        break;
                    case "2":
                        curTax = curItem.Tax2;
                        if (Store.Tax2Rule == "%")
                            cTax = cTax * curTax * 0.01m;
                        else
                            cTax = curTax;
                        break;
                    case "3":
                        curTax = curItem.Tax3;
                        if (Store.Tax3Rule == "%")
                            cTax = cTax * curTax * 0.01m;
                        else
                            cTax = curTax;
                        break;
                }
            }
            catch (Exception err)
            {
                // A failure shows the error and prices the tax at 0, so the caller still gets a
                // number.
                MessageBox.Show(err.ToString());
                cTax = 0;
            }

            return cTax;
        }

        /// <summary>
        /// Only "Sales" rebinds the grid; "Order History" just clears the selection.
        /// </summary>
        private void showVirtualInvoice(BindingList<InvoiceItem> parInvoiceItem, string parSort)
        {
            try
            {
                var iFocusedRowHandle = (gcSales.MainView as GridView).FocusedRowHandle;
                // The BindingList wraps the given list rather than copying it, so invoiceItemList
                // keeps referring to the same items.
                var curBindingList = new BindingList<InvoiceItem>(parInvoiceItem);

                switch (parSort)
                {
                    case "Sales":
                        invoiceItemList = curBindingList;
                        // Clearing DataSource first makes the grid drop its old binding and reload
                        // from the new list.
                        gcSales.DataSource = null;
                        gcSales.DataSource = curBindingList;
                        break;
                    case "Order History":
                        break;
                }

                gridView1.ClearSelection();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Every line's Subtotal and three taxes are recomputed with no extra discount, and the
        /// results are summed into the form-level decTax fields, which are zeroed first. The totals
        /// are then published as strings for display and payment.
        /// </summary>
        private void calculateTotal(string parSort)
        {
            var tTotal = 0m;
            var tSortPrice = 0m;
            var tSortAmount = 0m;
            var tDeposit = 0m;
            var tDiscount = 0m;
            var tUpcharge = 0m;
            var tayDiscount = 0m;
            var tServiceDiscount = 0m;
            var tFinalPrice = 0m;
            decTax = 0m;
            decTax1 = 0m;
            decTax2 = 0m;
            decTax3 = 0m;
            decTaxExempt = 0m;
            try
            {
                // The title shows the number of lines, void or not.
                btnTitle.Text = "COUNT : " + invoiceItemList.Count;

                foreach (var c in invoiceItemList)
                {
                    tDeposit += 0;
                    tSortAmount += c.Price * c.Quantity;
                    tSortPrice += c.Balance;
                    tUpcharge += c.Upcharge;
                    tayDiscount += 0;
                    tServiceDiscount += 0;
                    c.Subtotal = c.Quantity * (c.Price - c.Discount) + c.Upcharge;
                    c.Tax1 = getTax_Calculate(c, "1");
                    c.Tax2 = getTax_Calculate(c, "2");
                    c.Tax3 = getTax_Calculate(c, "3");
                    c.Tax = c.Tax1 + c.Tax2 + c.Tax3;
                    c.TaxExempt = 0;
                    decTax1 += c.Tax1;
                    decTax2 += c.Tax2;
                    decTax3 += c.Tax3;
                    decTax += c.Tax;
                    decTaxExempt += c.TaxExempt;
                }

                // Total tax is rounded to cents away from zero, e.g. 1.125 becomes 1.13.
                decTax = Math.Round(decTax, 2, MidpointRounding.AwayFromZero);
                // A rounded total under one cent, including a negative total from discount lines,
                // wipes the tax on every line and in all totals so no fractional or negative tax
                // is shown.
                if (decTax < 0.009999999m)
                {
                    foreach (var a in invoiceItemList)
                    {
                        var s = 0m;
                        a.Tax3 = s;
                        a.Tax2 = s;
                        a.Tax1 = s;
                        a.Tax = s;
                    }

                    decTax3 = decTax2 = decTax1 = decTax = 0;
                }

                tDiscount = 0;

                // The pre-tax total is price times quantity plus upcharges; it does not subtract
                // each line's Discount, unlike Subtotal.
                tTotal = tSortAmount + tUpcharge - tayDiscount;
                tFinalPrice = tTotal - tDiscount + decTax;
                var iRoundingOption = Store.RoundUp;
                // RoundUp 1 ceils the final price to the next whole unit, e.g. 12.34 becomes
                // 13.00.
                if (iRoundingOption == 1)
                    tFinalPrice = Math.Ceiling(tFinalPrice);

                // Invariant culture keeps a dot as the decimal separator. iTax1 to iTax3 use the
                // default ToString and are not fixed to two decimals.
                iTotal = tTotal.ToString("0.00", CultureInfo.InvariantCulture);
                iTax = decTax.ToString("0.00", CultureInfo.InvariantCulture);
                iTax1 = decTax1.ToString();
                iTax2 = decTax2.ToString();
                iTax3 = decTax3.ToString();
                iTaxExempt = decTaxExempt.ToString("0.00", CultureInfo.InvariantCulture);
                iFinalPrice = tFinalPrice.ToString("0.00", CultureInfo.InvariantCulture);


                {
                    // The prompt is restored after every recalculation, matching the text
                    // checkCharging sets.
                    if (!StationSetting.ChargingStation)
                        lblNotice.Text = "CLICK PAY TO PROCEED ";
                    else
                        lblNotice.Text = "SCAN ITEMS and CLICK PAY TO PROCEED";
                    switch (parSort)
                    {
                        // For "Sales" the final price is computed again the same way, so
                        // iFinalPrice ends up the same value.
                        case "Sales":
                            tFinalPrice = tTotal - tDiscount + decTax;
                            iRoundingOption = Store.RoundUp;
                            if (iRoundingOption == 1)
                                tFinalPrice = Math.Ceiling(tFinalPrice);
                            iFinalPrice = tFinalPrice.ToString("0.00", CultureInfo.InvariantCulture);

                            break;
                        case "Order History":
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// The form is reactivated in finally, so it regains focus even if resetForNewOrders
        /// throws.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                resetForNewOrders();
                return;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                Activate();
            }
        }

        #endregion
    }
}
