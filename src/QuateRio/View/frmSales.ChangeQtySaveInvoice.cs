/*
 * Edits an order line's quantity, works out gratuity, totals and order type, saves the invoice
 * with its lines, and checks an order before payment, all as part of the sales form.
 * bOption3_Click checks the selected grid line and calls changeQty. changeQty opens dlgChangeQty,
 * recomputes the line's upcharge, subtotal and taxes, then redraws the on-screen invoice and
 * recalculates totals. saveInvoiceToDB stores a new order and updateInvoiceToDB an existing one;
 * both call updateItemToFalse for the order first and then save every line in invoiceItemList.
 * These methods share the form's invoice, invoiceItemList and page fields, and resetEveryValuables
 * puts that state back to its starting values.
 */
using System.Windows.Forms;
using System;
using System.Linq;
using QuateRio.Model;
using QuateRio.Common;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns the gratuity for a given base. Card payments (VISA, MASTER, DISCOVER) return the
        /// stored PaidTip unchanged. Otherwise a charge applies only when gratuity is enabled, the
        /// party reaches the store's customer threshold and the tip type is 0 or 10. For example, a
        /// base of 200 at a charge of 18 gives 200 * 0.18 = 36. Any other case returns 0 and leaves
        /// PaidTip as it was.
        /// </summary>
        private decimal getGratuity(decimal parDecGratuityBase)
        {
            decimal dclReturn = 0;
            int intTmpNoOfCustomers = Convert.ToInt16(Store.GratuityNoOfCustomers);
            decimal decTmpGratuityCharge = Convert.ToDecimal(Store.GratuityCharge);

            // A CHARGE-type gratuity with a positive GratuityAdd on this invoice replaces the
            // store-wide percentage.
            if (invoice.GratuityAddType == (int)QuateRio.Common.Constant.GratuityType.CHARGE && invoice.GratuityAdd > 0)
            {
                decTmpGratuityCharge = invoice.GratuityAdd;
            }

            try
            {
                //PaidWay 20=VISA,30=Master,40=Discover
                if ((invoice.PaidWay == (int)PaymentType.VISA) || (invoice.PaidWay == (int)PaymentType.MASTER) || (invoice.PaidWay == (int)PaymentType.DISCOVER))
                {
                    return invoice.PaidTip;
                }

                if (Store.EnableGratuity == "1")
                {
                    // Either the invoice's seat count or the dining customer count entered on the
                    // page can meet the threshold. Both go through Convert.ToInt16, so values
                    // outside its range throw into the catch below.
                    if (Convert.ToInt16(invoice.Seats) >= intTmpNoOfCustomers || Convert.ToInt16(PageNoOfCustomersDining) >= intTmpNoOfCustomers)
                    {
                        // Type 0 or 10 is the automatic gratuity; any other tip type keeps its own
                        // tip, and this method returns 0.
                        if (invoice.PaidTipType == 0 || invoice.PaidTipType == 10)
                        {
                            dclReturn = parDecGratuityBase * (decTmpGratuityCharge / 100);
                            // Marking the tip as type 10 keeps it eligible on the next call, so a
                            // changed base recomputes the tip.
                            invoice.PaidTipType = 10;
                            invoice.PaidTip = dclReturn;
                            // A non-zero page count overwrites Seats, so the invoice records the
                            // party size used for the check.
                            if (Convert.ToInt16(PageNoOfCustomersDining) != 0) { invoice.Seats = Convert.ToInt16(PageNoOfCustomersDining); }
                            lblComment.Text = "Service(Gratuity) : " + dclReturn.ToString("C");
                            // If row 2 of the left grid layout is collapsed to zero height, it is
                            // set to 5 percent so it takes space again; an open row is left
                            // unchanged.
                            if (tlSalesLeftGrid.RowStyles[2].Height == 0)
                            {
                                tlSalesLeftGrid.RowStyles[2].SizeType = SizeType.Percent;
                                tlSalesLeftGrid.RowStyles[2].Height = 5;
                            }
                        }
                    }
                }
                else
                {
                    dclReturn = 0;
                }
            }
            catch (Exception x)
            {
                // The error is shown, and whatever dclReturn holds at that point is returned: 0
                // unless the charge was already computed.
                MessageBox.Show(x.Message);
            }

            return dclReturn;
        }

        /// <summary>
        /// NumberPad events
        /// </summary>
        private void Numbers_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a DevExpress SimpleButton whose name has at least three
                // characters; otherwise the cast or Substring throws and the catch reports it.
                string strSenderName = (sender as DevExpress.XtraEditors.SimpleButton).Name.ToString().Substring(3);
                if (!Page_keyPadClickStarted)
                {
                    // The flag records that the keypad has been used since the last reset;
                    // resetEveryValuables sets it back to false.
                    Page_keyPadClickStarted = true;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Sale Screen - NumberPad_Clicked : " + x.Message.ToString());
            }
        }
        /// <summary>
        /// Handles the change-quantity button. It needs a selected row, and it refuses the change
        /// while any line has MenuID 999999999. It also refuses a line already sent to a printer,
        /// unless the store allows quantity changes after sending.
        /// </summary>
        private void bOption3_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = gridView1.GetSelectedRows();
            // With no selected row, nothing happens.
            if (selectedRowHandles.Count() == 0) { return; }
            if (invoiceItemList.Count > 0)
            {
                if (invoiceItemList.Any(x => x.MenuID == 999999999))
                {
                    return;
                }
            }

            // Only the first selected row is checked. Product lines are looked up in
            // inventoryItemList and other kinds in serviceItemList, and Single needs exactly one
            // entry with the line's MenuID.
            InvoiceItem selectedInvoiceItem = (InvoiceItem)gridView1.GetRow(selectedRowHandles[0]);
            ServiceItem item;
            if (selectedInvoiceItem.Kind == (int)QuateRio.Common.Constant.span_ItemKind.PRODUCT)
            {
                item = inventoryItemList.Single(x => x.ID == selectedInvoiceItem.MenuID);
            }
            else
            {
                item = serviceItemList.Single(x => x.ID == selectedInvoiceItem.MenuID);
            }

            // The printed-line rule applies only to items routed to at least one of the ten
            // printers; items with no printer skip this check.
            if (item.PrinterNo1 || item.PrinterNo2 || item.PrinterNo3 || item.PrinterNo4 || item.PrinterNo5 || item.PrinterNo6 || item.PrinterNo7 || item.PrinterNo8 || item.PrinterNo9 || item.PrinterNo10)
            {
                // Printed == 1 marks a line already sent; Store.EnableChangeQty == "1" lets such
                // lines change anyway.
                if (selectedInvoiceItem.Printed == 1 && Store.EnableChangeQty != "1")
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                    {
                        Caption = "Information",
                        Text = "*                Can't change Quantity. Order already sent to kitchen.                    *",
                        Buttons = new DialogResult[] { DialogResult.OK }
                    };
                    args.Showing += QuateRio.Common.Util.Args_Showing_OK;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    return;
                }
            }
            // The focused row is saved before changeQty so that, after the invoice view is
            // redrawn, selection and focus return to the same row.
            PageCurrentSaleGridIndex = gridView1.FocusedRowHandle;
            changeQty();
            gridView1.ClearSelection();
            gridView1.SelectRow(PageCurrentSaleGridIndex);
            gridView1.FocusedRowHandle = PageCurrentSaleGridIndex;
            gridView1.SelectRow(PageCurrentSaleGridIndex);
        }
        /// <summary>
        /// Opens the quantity dialog for one invoice line and applies the result. The line is the
        /// last one when newItemOrEditItem is 0 and the grid's focused row otherwise. The matching
        /// catalog item, kept in currentItem, supplies the tax rates. Nothing changes unless the
        /// dialog returns OK.
        /// </summary>
        private void changeQty()
        {
            try
            {
                // intCurrentMenuID is -1 when no menu item is selected, the same value
                // resetEveryValuables sets.
                if (intCurrentMenuID == -1)
                {
                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
                    {
                        Caption = "Information",
                        Text = "*                    Please select an item.                    *",
                        Buttons = new DialogResult[] { DialogResult.OK }
                    };
                    args.Showing += QuateRio.Common.Util.Args_Showing_OK;
                    DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    return;
                }

                InvoiceItem ii;
                int intIndex = 0;

                if (newItemOrEditItem == 0)
                {
                    // In new-item mode the line being built is the last one appended, so its index
                    // is Count - 1.
                    ii = invoiceItemList.Last();

                    if (ii.Kind == (int)QuateRio.Common.Constant.span_ItemKind.PRODUCT)
                    {
                        currentItem = inventoryItemList.FindLast(delegate (ServiceItem x) { return x.ID == ii.MenuID; });
                        // Product lines carry no modifiers, so the current modifier list is set to
                        // null.
                        currentInvoiceItemModifierList = null;
                    }
                    else
                    {
                        currentItem = serviceItemList.FindLast(delegate (ServiceItem x) { return x.ID == ii.MenuID; });

                        // For a service line, the current modifier list is kept in
                        // escapedCurrentInvoiceItemModifierList before the dialog opens.
                        escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList; // for precheck;
                    }
                    intIndex = invoiceItemList.Count - 1;
                }
                else
                {
                    // In edit mode the focused row handle is used directly as the list index, so
                    // grid row order must match invoiceItemList order.
                    int i = (gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
                    ii = invoiceItemList[i];
                    if (ii.Kind == (int)QuateRio.Common.Constant.span_ItemKind.PRODUCT)
                    {
                        currentItem = inventoryItemList.FindLast(delegate (ServiceItem x) { return x.ID == ii.MenuID; });
                        currentInvoiceItemModifierList = null;
                    }
                    else
                    {
                        currentItem = serviceItemList.FindLast(delegate (ServiceItem x) { return x.ID == ii.MenuID; });
                        // for modifier
                        currentInvoiceItemModifierList = ii.Modifiers == null ? null : ii.Modifiers;

                    }
                    intIndex = i;
                }

                dlgChangeQty frm = new dlgChangeQty();
                frm.Quantity = ii.Quantity;
                frm.Title = "Change Quantity";
                // The dialog receives the whole list and the line's index along with its current
                // quantity.
                frm.InvoiceItemList = invoiceItemList;
                frm.Index = intIndex;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // A printed line whose quantity actually changed is marked unsent and noted in
                    // KitchenInstruction. Keeping the same quantity leaves Printed alone.
                    if (ii.Printed == 1 && ii.Quantity != frm.Quantity)
                    {
                        ii.Printed = 0;
                        ii.KitchenInstruction += " change qty ";
                    }

                    ii.Quantity = frm.Quantity;
                    ii.Quantity2 = frm.Quantity;

                    // Upcharge is the sum of new quantity times price over all modifiers; when
                    // Modifiers is null, the line keeps its previous Upcharge.
                    decimal decTotalUpcharge = 0;
                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            iim.Quantity = frm.Quantity.ToString();
                            decTotalUpcharge += (frm.Quantity * iim.Price);
                        }
                        ii.Upcharge = decTotalUpcharge;
                    }
                    // Example: quantity 3, price 4, discount 1 and one modifier priced 0.5 give an
                    // upcharge of 1.5 and a subtotal of 3 * (4 - 1) + 1.5 = 10.5. A Tax1 rate of 8
                    // then gives 10.5 * 0.08 = 0.84.
                    ii.Subtotal = (ii.Quantity * (ii.Price - ii.Discount)) + ii.Upcharge;
                    // Tax rates on the catalog item are percentages, hence the 0.01 factor. Each
                    // of the three rates is applied to the full subtotal, including the upcharge.
                    ii.Tax1 = ii.Subtotal * (currentItem.Tax1 * (decimal)0.01);
                    ii.Tax2 = ii.Subtotal * (currentItem.Tax2 * (decimal)0.01);
                    ii.Tax3 = ii.Subtotal * (currentItem.Tax3 * (decimal)0.01);
                    ii.Tax = ii.Tax1 + ii.Tax2 + ii.Tax3;
                    ii.SubtotalS = ii.SubtotalS;

                    // Adjust Quantity For Modifier
                    if (ii.Modifiers != null && ii.Modifiers.Count > 0)
                    {
                        // Every modifier's Quantity2 takes the new quantity. Quantity is written
                        // again for each modifier except those whose name contains COOK TIME,
                        // compared case-insensitively.
                        for (int i1 = 0; i1 < ii.Modifiers.Count; i1++)
                        {
                            if (!ii.Modifiers[i1].Name.ToUpper().Contains("COOK TIME"))
                            {
                                ii.Modifiers[i1].Quantity = frm.Quantity.ToString();
                            }
                            ii.Modifiers[i1].Quantity2 = frm.Quantity;
                        }
                    }
                    // The pole display shows the line name and new subtotal unless the station's
                    // setting is None.
                    if (StationSetting.PoleDisplay != "None")
                    {
                        Util.showPoleDisplay(1, ii.Subtotal.ToString("C"), ii.Name);
                    }
                    // The invoice view is redrawn first, then totals and refund are recalculated
                    // from the updated list, all for the Sales screen.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    calculateRefund("Sales");
                    return;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Returns the sale screen to its start state: no category or menu item selected, first
        /// page of categories and menus, and new-item mode. It also empties the order list and
        /// clears the modifier and discount state.
        /// </summary>
        private void resetEveryValuables()
        {
            try
            {
                PageCurrentCategoryID = -1;
                intCurrentMenuID = -1;
                PageCurrentCatePageNo = 1;
                PageCurrentMenuPageNo = 1;
                newItemOrEditItem = 0;

                invoiceItemList.Clear();
                currentItemModifierList.Clear();
                // currentInvoiceItemModifierList can be null after changeQty on a product line, so
                // it is checked before Clear.
                if (currentInvoiceItemModifierList != null) { currentInvoiceItemModifierList.Clear(); }
                Page_keyPadClickStarted = false;
                resetDiscountVariables();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
            }
        }
        /// <summary>
        /// Returns the order total as the sum of line subtotals plus line taxes. For example, lines
        /// with subtotals 10 and 5 and taxes 0.8 and 0.4 return 16.2. An empty list returns 0, and
        /// -999999 is returned if summing throws.
        /// </summary>
        private decimal getInvoiceAmount()
        {
            decimal dclReturnAmount = 0;
            decimal dclDiscAmt = 0;
            decimal dclTax = 0;
            decimal dclInvoiceSubtotal = 0;
            decimal dclOrderBalance = 0;

            try
            {
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    dclDiscAmt += ii.Discount;
                    dclTax += ii.Tax;
                    dclInvoiceSubtotal += ii.Subtotal;
                    dclOrderBalance += ii.Balance;
                }
                // Line subtotals already include their discounts, so only tax is added to their sum.
                // Balance is summed but does not affect the result.
                dclReturnAmount = dclInvoiceSubtotal + dclTax;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
                dclReturnAmount = -999999;
            }
            return dclReturnAmount;
        }
        /// <summary>
        /// Maps the page's order option name to its OrderType value. Matching is exact and
        /// case-sensitive, and any other name, including null, gives -1.
        /// </summary>
        private int getOrderType()
        {
            int oType = -1;

            switch (PageCurrentOrderOptions)
            {
                case "Dining":
                    oType = (int)QuateRio.Common.Constant.OrderType.DINING;
                    break;
                case "Takeout":
                    oType = (int)QuateRio.Common.Constant.OrderType.TAKEOUT;
                    break;
                case "Delivery":
                    oType = (int)QuateRio.Common.Constant.OrderType.DELIVERY;
                    break;
                case "Bar":
                    oType = (int)QuateRio.Common.Constant.OrderType.BAR;
                    break;
                case "Quick":
                    oType = (int)QuateRio.Common.Constant.OrderType.QUICK;
                    break;
                default:
                    oType = -1;
                    break;
            }
            return oType;
        }
        /// <summary>
        /// Stores the current invoice as a new order, then each of its lines. It returns false only
        /// when a line fails to save or an exception occurs. A failed invoice save is instead
        /// written to a log file, and the invoice and its lines are dumped to JSON.
        /// </summary>
        private bool saveInvoiceToDB()
        {
            try
            {
                invoice.ID = 0;
                invoice.CustomerID = PageCustomerID;
                // The invoice call returns "0" on success; any other string is treated as an error
                // message.
                string strResultMessage = invoice.saveInvoiceToDB(0, false, false, -1, false);

                ZLog z = new ZLog();
                z.updateOrderID(invoice, invoice.tempOrderID);

                if (PageHereOrToGo == 1) { invoice.BOption1 = true; } else { invoice.BOption1 = false; }
                // SavedInvoice is set to 1 whether or not the invoice save returned "0".
                SavedInvoice = 1;
                if (strResultMessage == "0")
                {
                    InvoiceItem ii = new InvoiceItem();
                    ii.OrderID = invoice.OrderID;
                    // updateItemToFalse runs for the order before the lines are written; a failure
                    // is only shown, and saving continues.
                    string str = ii.updateItemToFalse();
                    if (str != "0") { MessageBox.Show(str); }

                    string itemResult;
                    foreach (InvoiceItem i in invoiceItemList)
                    {
                        // Each line gets a fresh DetailsID and the invoice's order ID, creation
                        // date and creating employee.
                        i.DetailsID = Guid.NewGuid();
                        i.OrderID = invoice.OrderID;
                        i.CreateDate = invoice.CreateDate;
                        i.CreateEmp = invoice.CreateEmp;
                        i.Active = true;
                        // A tax-free invoice forces all four tax fields of every line to 0.
                        if (invoice.Tax == 0)
                        {
                            i.Tax = i.Tax1 = i.Tax2 = i.Tax3 = 0;
                        }

                        // if at least one of labes is printed.
                        if (i.PrintedLabel1 == 1 || i.PrintedLabel2 == 1 || i.PrintedLabel3 == 1)
                        {
                            i.PrintedLabel = 1;
                        }

                        itemResult = i.saveInvoiceItemsToDB(0);
                        // NewOrEdit = 1 makes updateInvoiceToDB save this line with mode 1 later,
                        // instead of giving it a new DetailsID.
                        i.NewOrEdit = 1;

                        // The first line that fails stops the loop and returns false; lines after
                        // it are not saved.
                        if (itemResult != "0")
                        {
                            MessageBox.Show(itemResult);
                            return false;
                        }
                    }
                    getTodayOrderAndItemsList();

                    // Only an invoice with a positive DiscRateAmt writes a DISCOUNT log entry,
                    // recording the amount before and after DiscAmount.
                    if (invoice.DiscRateAmt > 0)
                    {
                        ZLog zL = new ZLog();
                        zL.ID = 0;
                        zL.Type = (int)QuateRio.Common.Constant.LogType.ORDER;
                        zL.LogDate = DateTime.Now;
                        zL.EmployeeID = PageCurrentEmployee.ID;
                        zL.LogContent = "Invoice Discount";
                        zL.StationID = Convert.ToInt32(StationSetting.StationNo);
                        zL.OrderNo = invoice.OrderNo.ToString();
                        zL.Amount = invoice.Amount;
                        zL.Extra1 = invoice.Amount.ToString("C");
                        zL.Extra2 = (invoice.Amount - invoice.DiscAmount).ToString("C");
                        zL.ExtraInt1 = (int)QuateRio.Common.Constant.LogActionName.DISCOUNT;
                        zL.ExtraInt2 = -1;
                        // Without an order ID, the entry uses temporaryOrderID, which is created
                        // once and reused by later entries.
                        if (invoice.OrderID == Guid.Empty)
                        {
                            if (temporaryOrderID == Guid.Empty)
                            {
                                temporaryOrderID = Guid.NewGuid();
                            }
                            zL.OrderID = temporaryOrderID;
                        }
                        else
                        {
                            zL.OrderID = invoice.OrderID;
                        }

                        if (!zL.saveZLogToDB(0))
                        {
                        }
                    }
                }
                else
                {
                    // The log file name is the month, day and year joined without separators, plus
                    // -CardLog.txt. The JSON dumps add the hour, minute and second to that stamp.
                    string strFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    Util.writeLogToFile(" :@@@@@@@@@@ [saveInvoiceToDB Error]     : " + strResultMessage, strFileName);

                    string strNow = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "." + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second;
                    Util.saveObjectToJson(invoice, "invoice", strNow);
                    Util.saveObjectToJson(invoiceItemList, "invoiceItemList", strNow);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the current invoice as an existing order with mode 1, then writes each line,
        /// updating lines saved before and inserting new ones. It returns false on a failed invoice
        /// save, a failed line save or an exception.
        /// </summary>
        private bool updateInvoiceToDB()
        {
            try
            {
                invoice.ID = 1;
                string strResultMessage = invoice.saveInvoiceToDB(1, false, false, -1, false);
                if (strResultMessage == "0")
                {
                    InvoiceItem ii = new InvoiceItem();
                    ii.OrderID = invoice.OrderID;
                    string strResultStatus = ii.updateItemToFalse();
                    if (strResultStatus != "0") { MessageBox.Show(strResultStatus); }

                    foreach (InvoiceItem i in invoiceItemList)
                    {
                        i.OrderID = invoice.OrderID;
                        i.CreateDate = invoice.CreateDate;
                        i.CreateEmp = invoice.CreateEmp;

                        // Each label flag still at 0 takes its Temp value, and PrintedLabel ends
                        // with the last value copied. For example, label 1 = 0 with Temp 1, label
                        // 2 = 1, and label 3 = 0 with Temp 0 leave PrintedLabel at 0.
                        if (i.PrintedLabel1 == 0)
                        {
                            i.PrintedLabel = i.PrintedLabel1 = i.PrintedLabel1Temp;
                        }
                        if (i.PrintedLabel2 == 0)
                        {
                            i.PrintedLabel = i.PrintedLabel2 = i.PrintedLabel2Temp;
                        }
                        if (i.PrintedLabel3 == 0)
                        {
                            i.PrintedLabel = i.PrintedLabel3 = i.PrintedLabel3Temp;
                        }

                        i.Active = true;
                        if (invoice.Tax == 0)
                        {
                            i.Tax = i.Tax1 = i.Tax2 = i.Tax3 = 0;
                        }
                        // On a split invoice, a line whose IOption2 is still -1 is given the
                        // invoice's PaidWay.
                        if (i.IOption2 == -1 && invoice.SplitNo > 0) { i.IOption2 = invoice.PaidWay; }

                        string itemResult = "";
                        // NewOrEdit
                        // 1 = already exist,                    saveInvoiceItemsToDB(1)
                        // otherwise,                            saveInvoiceItemsToDB(0) with a new DetailsID
                        if (i.NewOrEdit == 1)
                        {
                            itemResult = i.saveInvoiceItemsToDB(1);
                        }
                        else
                        {
                            i.DetailsID = Guid.NewGuid();
                            itemResult = i.saveInvoiceItemsToDB(0);
                        }

                        if (itemResult != "0")
                        {
                            MessageBox.Show(itemResult);
                            return false;
                        }
                    }
                    // Today's order and item lists are reloaded only after every line has saved.
                    getTodayOrderAndItemsList();
                }
                else
                {
                    // A failed invoice update is shown and the method returns false.
                    MessageBox.Show(strResultMessage);
                    return false;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString());
                return false;
            }
            return true;
        }
        private void writePayInfoToLog()
        {
        }
        /// <summary>
        /// Checks the stored status of the selected order and, for dining orders, the table before
        /// calling Payment_Click. Any status other than empty or Open blocks payment unless the
        /// invoice is NEW_INVOICE. A NEW_INVOICE order whose stored status is Paid is blocked by
        /// the second branch.
        /// </summary>
        private void bPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Invoice iEmpty = new Invoice();
                string checkOrderResult = iEmpty.checkOrderStatus(PageSelectedOrderID);
                if (checkOrderResult != "" && checkOrderResult != "Open" && invoice.Status != (int)QuateRio.Common.Constant.OrderStatus.NEW_INVOICE)
                {
                    // A status of Void is shown as Voided in the message.
                    if (checkOrderResult == "Void") { checkOrderResult = "Voided"; }
                    Util.popupMessage("\n*                         Already " + checkOrderResult + "                         **\n\n");
                    return;
                }
                else if (checkOrderResult == "Paid")
                {
                    Util.popupMessage("*                         Already Paid.                         *\n\n");
                    return;
                }

                // For a dining order while plSales is hidden, the clicked table button's ToolTip
                // holds the table ID. An empty ToolTip means no table was chosen, and a table open
                // on another station also blocks payment.
                if (PageCurrentOrderOptions == "Dining" && plSales.Visible == false)
                {
                    if (tableButtonClicked.ToolTip == "")
                    {
                        Util.popupMessage("*                    Please select a table.                    *\n\n");
                        return;
                    }

                    Table t = new Table();
                    // The ToolTip must parse as an Int32; otherwise the exception is shown and
                    // payment does not start.
                    PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
                    if (t.isTableOpened(PageTableID))
                    {
                        Util.popupMessage("*                    This Table is being used in another station.                    *\n\n");
                        return;
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Payment - " + x.ToString());
                return;
            }
            // Payment_Click runs only when the checks above completed without returning.
            Payment_Click();
        }

    }
}
