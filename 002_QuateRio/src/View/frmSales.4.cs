using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        void tableButton_DoubleClicked()
        {
            // Move-table mode applies only when the double-clicked table is free: pink and light
            // blue tables already hold an order, so they fall through to the normal open path
            // instead.
            if (PageMoveTable == 1 && tableButtonClicked.Appearance.BackColor != Color.LightPink
           && tableButtonClicked.Appearance.BackColor != Color.LightBlue)
            {
                frmMessageYesNoSmall frmMessage = new frmMessageYesNoSmall();
                frmMessage.Message = "Do you want to move a table?";

                DialogResult dlgResult = frmMessage.ShowDialog();
                if (dlgResult == DialogResult.Yes)
                {
                    //move table
                    invoice = todayOrdersList.Single(x => x.OrderID == PageSelectedOrderID);

                    // The table button's ToolTip holds the table ID as text, so a tooltip that is
                    // not a number throws here.
                    invoice.TableID = Convert.ToInt16(tableButtonClicked.ToolTip);
                    // Single throws if the ID is absent from currentTablesList or appears more
                    // than once, so the table list must be loaded and hold unique IDs.
                    invoice.TableNo = currentTablesList.Single(x => x.ID == invoice.TableID).TableName;

                    // Single quotes in the table name are doubled so the name stays inside its SQL
                    // string literal, and a null name is written as an empty string.
                    string updateQuery = "Update Orders Set TableID = " + invoice.TableID + ", TableNo = '" + (invoice.TableNo ?? "").Replace("'", "''") + "' Where OrderID = '" + invoice.OrderID + "'";
                    bool bl = invoice.updateInvoiceToDBwithQuery(updateQuery);
                    // The dining panel is redrawn from the saved order, then move mode is switched
                    // off so the next double click opens a table normally.
                    showDiningPanel();
                    this.btnMoveTable.Appearance.BackColor = PageDefaultColor;
                    this.btnMoveTable.Appearance.BackColor2 = PageDefaultColor;
                    PageMoveTable = 0;
                    return;
                }
            }
            // The password is asked only when opening a white (free) table, and the chosen
            // employee becomes the one who places the order.
            if (Store.RequirePasswordOrdering == "1" && tableButtonClicked.Appearance.BackColor == Color.White)
            {
                frmPassword frmPassword = new frmPassword();
                frmPassword.ShowDialog();
                if (frmPassword.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                PageCurrentEmployee = frmPassword.CurrentEmployee;
            }
            // Status 2 means the order was opened from the order history screen, so the customer
            // count and table checks are skipped for it.
            if (OH_InvoiceStatus != 2)
            {
                // The customer count is asked only for a free table; a table that already has an
                // order keeps its stored seat count.
                if (Store.AskNoOfCustomers == "1" && tableButtonClicked.Appearance.BackColor == Color.White)
                {
                    dlgChangeQty dlgChangeQty = new dlgChangeQty();
                    dlgChangeQty.Quantity = 0;
                    dlgChangeQty.Title = "How Many Customers";
                    dlgChangeQty.ShowDialog();

                    if (dlgChangeQty.DialogResult == DialogResult.OK)
                    {
                        PageNoOfCustomersDining = dlgChangeQty.Quantity.ToString();
                        // Gratuity applies once the party reaches the store threshold. For
                        // example, with a threshold of 6, a party of 6 gets the comment row and a
                        // party of 5 has it hidden.
                        if (Store.EnableGratuity == "1" && 
                            Convert.ToInt16(PageNoOfCustomersDining) >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                        {
                            lblComment.Text = "";
                        }
                        else
                        {
                            // A row height of 0 hides the comment row in the left grid.
                            tlSalesLeftGrid.RowStyles[1].Height = 0;
                        }
                    }
                    else if (dlgChangeQty.DialogResult == DialogResult.Cancel)
                    {
                        // Cancelling the customer count abandons the whole open, so no order state
                        // is reset.
                        return;
                    }

                }
                else
                {
                    tlSalesLeftGrid.RowStyles[1].Height = 0;
                }

                // A button with an empty name means no table has been chosen, and the table index
                // below could not be parsed from it.
                if (tableButtonClicked.Name == "")
                {

                    DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
                    args.Caption = "Information";
                    args.Text = "*          Please select a table first.          *\n\n";
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_OK);

                    // The result of Show is not used; the box only informs the user before
                    // returning.
                    DevExpress.XtraEditors.XtraMessageBox.Show(args).ToString();
                    return;
                }
            }
            else
            {
                tlSalesLeftGrid.RowStyles[1].Height = 0;
            }

            btnOrder.Enabled = false;

            // This clears the previous order's state before the new order's values are loaded, so
            // it must stay ahead of the assignments below.
            resetForNewOrders();          

            PageCurrentOrderOptions = "Dining";

            returnTableButtonBorder();
            List<InvoiceItem> editInvoiceItemList = new List<InvoiceItem>();

            if (OH_InvoiceStatus != 2)
            {
                // Button names follow the form "tb" plus a number (tb1 to tb999). The number is
                // 1-based, so the decrement gives a 0-based index: "tb12" gives 11.
                PageCurrentTableIndex = Convert.ToInt16(tableButtonClicked.Name.Substring(2)); //tb1 ~ tb999
                PageCurrentTableIndex--;
                PageTableID = Convert.ToInt32(tableButtonClicked.ToolTip);
            }
            else
            {
                //order histoty
                List<InvoiceItem> editInvoiceItemList2 = new List<InvoiceItem>();
                InvoiceItem invoiceItem = new InvoiceItem();
                // Items from history are loaded before resetForNewOrders runs, and are put back in
                // invoiceItemList after the reset.
                invoiceItem.GetEditInvoiceItemsInfo(editInvoiceItemList2, PageSelectedOrderID.ToString());

                resetForNewOrders();

                invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == PageSelectedOrderID);
                invoiceItemList = new BindingList<InvoiceItem>(editInvoiceItemList2);

                PageTableID = invoice.TableID;
                tlSalesLeftGrid.RowStyles[1].Height = 5;

                // Colouring the button light blue sends the history order down the edit branch
                // below, just like an occupied table.
                this.tableButtonClicked.Appearance.BackColor = Color.LightBlue;

            }

            try
            {
                // Light blue means the table already has an open order to edit, light pink means
                // the table holds split orders, and any other colour opens an empty bill.
                if (tableButtonClicked.Appearance.BackColor == Color.LightBlue)
                {
                    boEditingInvoice = true;

                    if (OH_InvoiceStatus == 2)
                    {
                        //PageSelectedOrderID is already set in the order history screen.
                        //and nothing related to table on order history btn
                    }
                    else
                    {
                        // For an occupied table, the button's Tag holds the order Guid.
                        PageSelectedOrderID = (Guid)tableButtonClicked.Tag;
                    }

                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.GetEditInvoiceItemsInfo(editInvoiceItemList, PageSelectedOrderID.ToString());

                    panelResetToBuffer();
                    plSales.Visible = true;

                    // The order is looked up in today's orders first, then in history. If it is in
                    // neither, the open stops after the panel is already shown.
                    invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    if (invoice == null)
                    {
                        invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == PageSelectedOrderID);
                        if (invoice == null) return;

                    }

                    PageNoOfCustomersDining = invoice.Seats.ToString();

                    // A percentage discount takes priority. The amount discount is used only when
                    // the rate is 0.
                    if (invoice.DiscRate > 0)
                    {
                        PageInvoiceDiscountType = "%";
                        PageInvoiceDiscountHowMuch = invoice.DiscRate;
                    }
                    else if (invoice.DiscRateAmt > 0)
                    {
                        PageInvoiceDiscountType = "$";
                        PageInvoiceDiscountHowMuch = invoice.DiscRateAmt;
                    }

                    PageInvoiceReservedDiscountButtonIndex = invoice.DiscountButtonIndex;
                    PageInvoiceReservedDiscountName = invoice.DiscountName;
                    PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;
                    PageInvoiceTaxExemptName = invoice.TaxExemptName;
                    PageInvoiceTaxExemptIDNumber = invoice.TaxExemptCode;

                    invoiceItemList = new BindingList<InvoiceItem>(editInvoiceItemList);
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    calculateRefund("Sales");

                    // A status of 1 marks the bill as an existing order being edited rather than a
                    // new one.
                    InvoiceStatus = 1;
                }
                else if (tableButtonClicked.Appearance.BackColor == Color.LightPink)
                {
                    PageSelectedOrderID = (Guid)tableButtonClicked.Tag;

                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.GetEditInvoiceItemsInfo(editInvoiceItemList, PageSelectedOrderID.ToString());

                    invoiceItemList = new BindingList<InvoiceItem>(editInvoiceItemList);
                    invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                    if (invoice == null) return;
                    InvoiceStatus = 1;

                    // The split dialog receives the same order found just above.
                    invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);

                    frmSplitOrders frm = new frmSplitOrders();
                    frm.invoice = invoice;
                    DialogResult dialogResult = frm.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {

                        // The dialog returns the ID of the split order the user picked, and that
                        // order is opened for editing.
                        PageSelectedOrderID = new Guid(frm.SplitOrderID);
                        panelResetToBuffer();
                        plSales.Visible = true;

                        invoice = todayOrdersList.FindLast(x => x.OrderID == PageSelectedOrderID);
                        if (invoice == null) return;
                        // The items shown here are those loaded for the table's original order ID
                        // before the split dialog opened.
                        invoiceItemList = new BindingList<InvoiceItem>(editInvoiceItemList);
                        showVirtualInvoice(invoiceItemList, "Sales");
                        calculateTotal("Sales");

                        InvoiceStatus = 1;
                    }
                    else
                    {
                        //this "getTodayOrderAndItemsList()" is used when a new table is opened directly after a split is processed.
                        if (frm.MergeAgain)
                        {
                            // Orders are reloaded after a merge so that opening another table next
                            // sees the merged state.
                            getTodayOrderAndItemsList();
                            showDiningPanel();
                        }
                        return;
                    }
                }
                else
                {
                    panelResetToBuffer();
                    plSales.Visible = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// This is the older double-click handler: it only opens light blue or empty tables, with
        /// no move, split or password handling.
        /// </summary>
        void Table_DoubleClick_OLD(object sender, EventArgs e)
        {
            SimpleButton tableButton = (SimpleButton)sender;
            List<InvoiceItem> editInvoiceItemList = new List<InvoiceItem>();

            tableButton.Appearance.BorderColor = Color.White;

            PageCurrentTableIndex = Convert.ToInt16(tableButton.Name.Substring(2)); //tb1 ~ tb999
            PageCurrentTableIndex--;
            PageTableID = Convert.ToInt32(tableButton.ToolTip);

            try
            {
                if (tableButton.BackColor == System.Drawing.Color.LightBlue)
                {
                    PageSelectedOrderID = (Guid)tableButton.Tag;
                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.GetEditInvoiceItemsInfo(editInvoiceItemList, PageSelectedOrderID.ToString());

                    resetForNewOrders();
                    panelResetToBuffer();
                    plSales.Visible = true;

                    //VIRTUAL INVOICE Service
                    invoiceItemList = new BindingList<InvoiceItem>(editInvoiceItemList);

                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    InvoiceStatus = 1;
                }
                else
                {
                    resetForNewOrders();
                    panelResetToBuffer();
                    plSales.Visible = true;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        }

        void Table_DoubleClick(object sender, EventArgs e)
        {
           
        }

        #region Services
        private void resetCategloryANDassign()
        {
            try
            {

                int cateNo = PageCategoryNos;

                // The first clamp is overwritten by the if/else below, which sizes the page by its
                // own position.
                if (menuCategoryList.Count() < cateNo)
                {
                    cateNo = menuCategoryList.Count();
                }

                // This is the index of the first category on the current page. For example, with 8
                // buttons, page 3 starts at index 16.
                int index = (PageCurrentCatePageNo - 1) * PageCategoryNos;

                if (menuCategoryList.Count < PageCurrentCatePageNo * PageCategoryNos)
                {
                    // The last page shows only what is left over. For example, 19 categories with
                    // 8 per page leaves 3 buttons on page 3.
                    cateNo = menuCategoryList.Count - ((PageCurrentCatePageNo - 1) * PageCategoryNos);
                }
                else
                {
                    cateNo = PageCategoryNos;
                }

                for (int i = 0; i < cateNo; i++)
                {
                    categoryButtons[i].Text = menuCategoryList[index + i].Name;
                    categoryButtons[i].ToolTip = menuCategoryList[index + i].ID.ToString();
                    categoryButtons[i].Appearance.BackColor = Util.ColorConverter(menuCategoryList[index + i].ButtonColor);
                    categoryButtons[i].Appearance.BackColor2 = System.Drawing.Color.White;
                    categoryButtons[i].Appearance.ForeColor = System.Drawing.Color.Black;
                }

                // The first category on the page becomes the selected one. This throws if the page
                // is empty and its tooltip is blank.
                PageCurrentCategoryID = Convert.ToInt32(categoryButtons[0].ToolTip);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void resetMenuButtonColor()
        {
            int index = (PageCurrentMenuPageNo - 1) * PageButtonNos;
            for (int i = 0; i < PageButtonNos; i++)
            {
                // The loop stops at the end of the item list, so buttons past the last item keep
                // their current colour.
                if (currentCategoryItemsList.Count == 0) return;

                if (currentCategoryItemsList.Count <= index + i) return;

                itemButtons[i].Appearance.BackColor = Util.ColorConverter(currentCategoryItemsList[index + i].ButtonColor);
                itemButtons[i].Appearance.BackColor2 = System.Drawing.Color.White;
                itemButtons[i].Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void initializeCategoryButtonColor()
        {
            for (int i = 0; i < PageCategoryNos; i++)
            {
                categoryButtons[i].Appearance.BackColor = System.Drawing.Color.White;
                categoryButtons[i].Appearance.BackColor2 = System.Drawing.Color.White;
                categoryButtons[i].Appearance.ForeColor = System.Drawing.Color.Black;
                categoryButtons[i].Name = "";
                categoryButtons[i].ToolTip="";
            }
        }
        private void resetCategoryButtonColor()
        {
            int index = (PageCurrentCatePageNo - 1) * PageCategoryNos;
            for (int i = 0; i < PageCategoryNos; i++)
            {
                if (menuCategoryList.Count == 0) return;

                if (menuCategoryList.Count <= index + i) return;

                categoryButtons[i].Appearance.BackColor = Util.ColorConverter(menuCategoryList[index + i].ButtonColor);
                categoryButtons[i].Appearance.BackColor2 = System.Drawing.Color.White;
                categoryButtons[i].Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void fillMenuButtons()
        {
            try
            {
                // fill menu buttons
                int wrapWidth;
                resetMenuButtonColor();

                // resetMenuButtonColor above still uses the previous category's list. The list is
                // replaced only here.
                currentCategoryItemsList = serviceItemList.FindAll(x => x.CategoryID == PageCurrentCategoryID).ToList();

                int itemNo = PageButtonNos;

                // Buttons past the item count are cleared and hidden. The first page shows at most
                // PageButtonNos items.
                if (currentCategoryItemsList.Count() < itemNo)
                {
                    itemNo = currentCategoryItemsList.Count();
                    for (int j = itemNo; j < PageButtonNos; j++)
                    {
                        itemButtons[j].Text = "";
                        itemButtons[j].Visible = false;
                    }
                }

                string strItemName = "";
                string strItemPrice = "";

                for (int i = 0; i < itemNo; i++)
                {
                    strItemName = currentCategoryItemsList[i].Name;
                    strItemPrice = currentCategoryItemsList[i].Price.ToString("0.00", CultureInfo.InvariantCulture);

                    if (int.TryParse(bMenu1.Width.ToString(), out wrapWidth))
                    {
                        // Word wrap keeps each line of the name narrower than the first menu
                        // button.
                        string strAux = strItemName.WordWrap(s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth);
                        strItemName = strAux;
                    }
                    else
                    {
                        strItemName = string.Empty;
                    }

                    // added item name lines and price line which must be qual to 5 lines
                    int count = strItemName.Split('\n').Length;
                    // Padding fills the name out to a fixed number of lines so the price line sits
                    // at the same height on every button. For example, a single-line name gets 3
                    // line breaks added.
                    if (count < 5)
                    {
                        for (int j = 1; j < 5 - count; j++)
                        {
                            strItemName += "\r\n";
                        }
                    }

                    itemButtons[i].Text = strItemName + strItemPrice;
                    itemButtons[i].ToolTip = currentCategoryItemsList[i].ID.ToString();
                    itemButtons[i].Visible = true;

                    itemButtons[i].Appearance.BackColor = Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                    itemButtons[i].Appearance.BackColor2 = System.Drawing.Color.White;
                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        private void bCatN_Click(object sender, EventArgs e)
        {
            initializeCategoryButtonColor();

            // When the current page already reaches the end of the list, paging wraps back to the
            // first page. With only one page, nothing changes.
            if (menuCategoryList.Count() <= PageCategoryNos * (PageCurrentCatePageNo))
            {
                if (PageCurrentCatePageNo == 1)
                {
                    return;
                }
                else
                {
                    // The page is set to 0 here so that the increment at the end lands on page 1.
                    PageCurrentCatePageNo = 0;
                }
            }

            int cateNo = PageCategoryNos;

            // cateNo is the exclusive end index in the full list, not a count. For example, on
            // page 2 with 8 per page and 19 categories, the end index is min(19, 24) = 19.
            if (menuCategoryList.Count() <= PageCategoryNos * (PageCurrentCatePageNo + 1))
            {
                cateNo = menuCategoryList.Count();
            }
            else
            {
                cateNo = PageCategoryNos * (PageCurrentCatePageNo + 1);
            }

            int j = 0;
            for (int i = PageCurrentCatePageNo * PageCategoryNos; i < cateNo; i++)
            {
                categoryButtons[j].Text = menuCategoryList[i].Name;
                categoryButtons[j].ToolTip = menuCategoryList[i].ID.ToString();
                j++;
            }

            if (j < PageCategoryNos)
            {
                for (int i = j; i < PageCategoryNos; i++)
                    categoryButtons[i].Text = "";
            }

            PageCurrentCatePageNo++;
            // The first category of the new page becomes the current one before its items are
            // filled.
            PageCurrentCategoryID = Convert.ToInt32(categoryButtons[0].ToolTip);

            fillMenuButtons();

            resetCategoryButtonColor();

        }

        private void bCate_Click(object sender, EventArgs e)
        {
            SimpleButton simpleButton = (SimpleButton)sender;
            resetCategoryButtonColor();

            // Blank category buttons carry no ID, so a click on one does nothing.
            if (int.TryParse(simpleButton.ToolTip, out int parsedValue))
            {
                PageCurrentCategoryID = parsedValue;
            }
            else
            {
                return;
            }

            simpleButton.Appearance.BackColor = System.Drawing.Color.DarkBlue;
            simpleButton.Appearance.BackColor2 = System.Drawing.Color.DarkBlue;

            simpleButton.Appearance.ForeColor = System.Drawing.Color.White;

            // Choosing a category always starts its items at the first page.
            PageCurrentMenuPageNo = 1;

            fillMenuButtons();
        }

        private void bMenuN_Click(object sender, EventArgs e)
        {
            // fill next menu buttons
            // fill menu buttons
            int wrapWidth;
            string strItemName = "";
            string strItemPrice = "";
            resetMenuButtonColor();

            // This uses the same wrap rule as category paging: at the last page it restarts at
            // page 0, and a single page does not move.
            if (currentCategoryItemsList.Count() <= PageButtonNos * (PageCurrentMenuPageNo))
            {
                if (PageCurrentMenuPageNo == 1)
                {
                    return;
                }
                else
                {
                    PageCurrentMenuPageNo = 0;
                }
            }

            int itemNo = PageButtonNos;
            // itemNo is the exclusive end index in the category list, not a count of buttons.
            if (currentCategoryItemsList.Count() <= PageButtonNos * (PageCurrentMenuPageNo + 1))
            {
                itemNo = currentCategoryItemsList.Count();
            }
            else
            {
                itemNo = PageButtonNos * (PageCurrentMenuPageNo + 1);
            }

            int j = 0;
            for (int i = PageCurrentMenuPageNo * PageButtonNos; i < itemNo; i++)
            {
                strItemName = currentCategoryItemsList[i].Name;
                strItemPrice = currentCategoryItemsList[i].Price.ToString("0.00", CultureInfo.InvariantCulture);

                if (int.TryParse(bMenu1.Width.ToString(), out wrapWidth))
                {
                    string strAux = strItemName.WordWrap(s => TextRenderer.MeasureText(s, bMenu1.Font).Width < wrapWidth);
                    strItemName = strAux;
                }
                else
                {
                    strItemName = string.Empty;
                }

                // added item name lines and price line which must be qual to 5 lines
                int count = strItemName.Split('\n').Count();
                if (count < 5)
                {
                    for (int k = 1; k < 5 - count; k++)
                    {
                        strItemName += "\r\n";
                    }
                }

                itemButtons[j].Appearance.BackColor = Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                itemButtons[j].Appearance.BackColor2 = Util.ColorConverter(currentCategoryItemsList[i].ButtonColor);
                itemButtons[j].ToolTip = currentCategoryItemsList[i].ID.ToString();
                itemButtons[j].Text = strItemName + strItemPrice;

                j++;
            }

            // Buttons left without an item are blanked, and bMenu_Click ignores blank buttons.
            if (j < PageButtonNos)
            {
                for (int i = j; i < PageButtonNos; i++)
                    itemButtons[i].Text = "";
            }

            PageCurrentMenuPageNo++;
        }

        private void bMenu_Click(object sender, EventArgs e)
        {
            resetMenuButtonColor();
            SimpleButton simpleButton = (SimpleButton)sender;
            simpleButton.Appearance.BackColor = System.Drawing.Color.DarkBlue;
            simpleButton.Appearance.BackColor2 = System.Drawing.Color.DarkBlue;
            simpleButton.Appearance.ForeColor = System.Drawing.Color.White;

            try
            {
                int quantity = 1; // newly added, selected from new added quantity panel

                // Blank buttons (unused slots) do not add anything to the bill.
                if (string.IsNullOrEmpty(simpleButton.Text)) return;

                newItemOrEditItem = 0; // selecting new item , not edit item

                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();

                intCurrentMenuID = Convert.ToInt32(simpleButton.ToolTip);

                currentItem = serviceItemList.FindLast(x => x.ID == intCurrentMenuID);
                // FindLast returns null for an unknown ID, so this line throws before the null
                // check below is reached.
                currentItem.Quantity = "1";

                List<Modifier> status = modifierList.FindAll(x => x.MenuID == currentItem.ID);
                List<ModifierGroup> group = modGroupList.FindAll(x => x.MenuID == currentItem.ID);

                if (currentItem != null)
                {
                    InvoiceItem invoiceItem = new InvoiceItem();

                    invoiceItem.ID = currentItem.ID.ToString();
                    invoiceItem.Name = currentItem.Name;
                    invoiceItem.NameOriginal = currentItem.Name;
                    invoiceItem.MenuID = currentItem.ID;
                    invoiceItem.IsVoid = false;

                    invoiceItem.Refund = false; // this item is new added refund item, not refund item
                    invoiceItem.RefundThisTime = false;// this item is refunded right after new order

                    invoiceItem.Kind = 0; // "@Kind=0" is a normal menu item (selected from menu buttons)
                    invoiceItem.Ext1 = ""; // This follows a part of order number like '626262-+' or '626262-U'
                    invoiceItem.Ext2 = ""; // Temporary for clearning
                    invoiceItem.ExtInt1 = -1; // this is used when split and merge
                    invoiceItem.ExtInt2 = -2; // this is used when split and merge

                    // The refund toggle applies to this single item only: the price is negated and
                    // the flag is cleared again.
                    if (PageRefundClicked == 1)
                    {
                        invoiceItem.Price = currentItem.Price * -1;
                        invoiceItem.Refund = true;
                        invoiceItem.RefundThisTime = true;
                        PageRefundClicked = 0;
                    }
                    else
                    {
                        invoiceItem.Price = currentItem.Price;
                        invoiceItem.Refund = false;
                        invoiceItem.RefundThisTime = false;
                    }

                    invoiceItem.Quantity = quantity;
                    invoiceItem.Quantity2 = quantity;
                    invoiceItem.Subtotal = invoiceItem.Price * quantity;
                    invoiceItem.Upcharge = 0;

                    invoiceItem.Description = invoiceItem.Description;

                    invoiceItem.H = "";
                    invoiceItem.Modifiers = null;

                    invoiceItem.IsActive = true;
                    invoiceItem.NewOrEdit = 0;

                    invoiceItem.Tax1 = getTax(invoiceItem, "1");
                    invoiceItem.Tax2 = getTax(invoiceItem, "2");
                    invoiceItem.Tax3 = getTax(invoiceItem, "3");
                    invoiceItem.Tax = invoiceItem.Tax1 + invoiceItem.Tax2 + invoiceItem.Tax3;


                    // For a gift card, the price becomes the amount entered in the dialog.
                    // Cancelling the dialog adds nothing.
                    if (currentItem.Giftcard)
                    {
                        frmGiftcardSales frmGiftcardSales = new frmGiftcardSales();
                        frmGiftcardSales.ShowDialog();

                        if (frmGiftcardSales.DialogResult == DialogResult.OK)
                        {
                            invoiceItem.Memo1 = frmGiftcardSales.CardNo;
                            invoiceItem.Price = frmGiftcardSales.Amount;
                            invoiceItem.Kind = 9; //kind 9 is giftcard
                            invoiceItem.Description = invoiceItem.Description;
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The item is added first so it can be merged into an earlier identical line
                    // and then removed again.
                    invoiceItemList.Add(invoiceItem); ///******************** ADD *******************/////

                    if (!bSeperate && !currentItem.Giftcard)
                    {
                        // Merging happens only for items that have no modifier groups and no
                        // optional modifiers, so lines with different modifiers are never
                        // combined.
                        if (Store.AllowMergeItem == "1" && group.Count == 0 && !currentItem.ModifierOptional)
                        {
                            if (invoiceItemList.Count > 1)
                            {
                                // The loop stops before the last entry because that entry is the
                                // item just added.
                                for (int i = 0; i < invoiceItemList.Count - 1; i++)
                                {
                                    if (checkSameItem(invoiceItem, invoiceItemList[i]))
                                    {
                                        mergeSameItem(invoiceItem, invoiceItemList[i]);
                                        invoiceItemList.Remove(invoiceItem);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The separate option applies to one item only, and is switched off after
                        // use.
                        bSeperate = false;
                        btnSeperate.Appearance.BackColor = System.Drawing.SystemColors.Control;
                    }

                    // Items with required modifiers open the modifier screen, which is expected to
                    // refresh the bill display.
                    if (!currentItem.ModifierOptional && status.Count > 0 && group.Count > 0)
                    {
                        bModifierDefault = true;
                        openModifierScreen();
                    }
                    else
                    {
                        showVirtualInvoice(invoiceItemList, "Sales");
                        calculateTotal("Sales");
                        gridView1.MoveLast();

                        PageRefundClicked = 0;
                    }
                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        }

        #endregion
        
    }
}
