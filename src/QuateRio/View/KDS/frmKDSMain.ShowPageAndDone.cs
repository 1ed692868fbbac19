/*
 * Fills the eight order panels of the kitchen display with one page of open orders and handles the
 * panel buttons. showPage rebuilds the panel list and keeps today's orders that are not in status
 * 9 and have at least one item routed to this station's display. It marks orders with items in
 * status 1 as status 2, takes one page of eight, binds each order's items to its panel grid, then
 * refreshes the page buttons. Done_Click and a grid double-click write a new KitchenDisplayDone
 * value to the database, reload through getOrdersFromDB and call showPage again. Pages count back
 * from the latest report date, so page 1 holds the newest orders.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain : Form
    {
        /// <summary>
        /// Redraws the current page from todayOrdersList and todayOrdersItemsList, so callers that
        /// change order status reload those lists first. It also leaves openOrdersList filtered for
        /// checkNewItems_OtherPages and disablePages, which read it afterwards.
        /// </summary>
        private void showPage()
        {
            try
            {
                // iCurrentPageNo is 1-based; the paging arithmetic below treats page 1 as the
                // newest slice.
                lblPage.Text = iCurrentPageNo.ToString();
                // Panels are cleared before the early return below, so an empty order list leaves
                // all eight panels blank.
                initializePaneControls();
                resetBorderColor();
                resetOrderNoColor();

                // Orders in status 9 are left out, which is how an order finished through
                // Done_Click disappears after the reload. Ascending OrderReportDate puts the
                // oldest order at index 0.
                openOrdersList = todayOrdersList.FindAll(x => x.KitchenDisplayDone != 9).OrderBy(x => x.OrderReportDate).ToList();
                if (openOrdersList.Count == 0) return;

                // Sets KDS_Invoice to true when any item of the order has the flag for this
                // station's display. If KitchenDisplayName matches none of the five cases, each
                // invoice keeps whatever KDS_Invoice value it already had.
                foreach(Invoice invoice in openOrdersList)
                {
                    switch(StationSetting.KitchenDisplayName)
                    {
                        case "Display1":
                            if (todayOrdersItemsList.Any(x => x.OrderID == invoice.OrderID && x.Display1))
                            {
                                invoice.KDS_Invoice = true;
                            }
                            else invoice.KDS_Invoice = false;
                            break;
                        case "Display2":
                            if (todayOrdersItemsList.Any(x => x.OrderID == invoice.OrderID && x.Display2))
                            {
                                invoice.KDS_Invoice = true;
                            }
                            else invoice.KDS_Invoice = false;
                            break;
                        case "Display3":
                            if (todayOrdersItemsList.Any(x => x.OrderID == invoice.OrderID && x.Display3))
                            {
                                invoice.KDS_Invoice = true;
                            }
                            else invoice.KDS_Invoice = false;
                            break;
                        case "Display4":
                            if (todayOrdersItemsList.Any(x => x.OrderID == invoice.OrderID && x.Display4))
                            {
                                invoice.KDS_Invoice = true;
                            }
                            else invoice.KDS_Invoice = false;
                            break;
                        case "Display5":
                            if (todayOrdersItemsList.Any(x => x.OrderID == invoice.OrderID && x.Display5))
                            {
                                invoice.KDS_Invoice = true;
                            }
                            else invoice.KDS_Invoice = false;
                            break;
                    }
                }

                // Drops orders with nothing for this display, so paging and page buttons count
                // only orders this station shows.
                openOrdersList.RemoveAll(x => x.KDS_Invoice == false);

                // The ToList copy holds the same Invoice objects, so the flag is reset on the
                // orders in openOrdersList itself.
                openOrdersList.ToList().ForEach(x => x.KDS_InvoiceHasAdded = false);
                // Called for its effect on the order statuses (status 2 for orders with items in
                // status 1); the returned list is not used here.
                updateAddedItemToInvoice();

                // Ceiling of count / 8. For 20 orders: (20 - 1) / 8 + 1 = 3 pages. For 0 orders
                // the integer division of -1 by 8 gives 0, so the result is 1 page.
                int totalPageSize = (openOrdersList.Count - 1) / 8 + 1;
                int iFrom = 0;
                int iTo = 0;

                // Pages before the last take exactly eight orders, counted back from the end. For
                // 20 orders, page 1 is indexes 12 to 19 and page 2 is 4 to 11.
                if (iCurrentPageNo < totalPageSize)
                {
                    iFrom = openOrdersList.Count - (8 * iCurrentPageNo);
                    iTo = iFrom + 8;
                }
                else if (iCurrentPageNo == totalPageSize)
                {
                    // The last page takes the oldest remainder from index 0. For 20 orders on page
                    // 3 that is 20 - 16 = 4 orders, indexes 0 to 3. If iCurrentPageNo is above
                    // totalPageSize, neither branch runs, iFrom and iTo stay 0 and no panel is
                    // filled.
                    iFrom = 0;
                    iTo = openOrdersList.Count - (iCurrentPageNo - 1) * 8;
                }

                int j = 0;
                // j is the panel index from 0 and i the order index. Each slice holds at most
                // eight orders, so j stays within the eight panels.
                for (int i = iFrom; i < iTo; j++, i++)
                {
                    orderPanels[j].Order = openOrdersList[i];
                    orderPanels[j].OrderID = openOrdersList[i].OrderID;
                    orderPanels[j].OrderNo.Text = Store.KDS_OrderNoSymbol + openOrdersList[i].OrderNo;
                    orderPanels[j].OrderType.Text = openOrdersList[i].OrderTypeH;
                    orderPanels[j].TableNo.Text = openOrdersList[i].TableNo;
                    orderPanels[j].GuestNo.Text = openOrdersList[i].Seats.ToString();
                    orderPanels[j].Server.Text = openOrdersList[i].OrderEmpFirstName;
                    orderPanels[j].OrderTime.Text = openOrdersList[i].CreateDate.ToShortTimeString();
                    orderPanels[j].PassedTime.Text = getWaitingTime(openOrdersList[i].OrderReportDate);

                    // A seat count of 0 is shown as an empty guest field rather than "0".
                    if (orderPanels[j].GuestNo.Text == "0") orderPanels[j].GuestNo.Text = "";

                    // When priority applies and KDS_PriorityWay is not "2", priorities 1, 2 and 3
                    // colour the panel border White, Red and Blue. Any other priority keeps the
                    // colour set by resetBorderColor. changeBorderColor takes the 1-based panel
                    // number, hence j + 1.
                    if (Store.KDS_PriorityWay != "2" && Store.KDS_ApplyPriority == "1")
                    {
                        switch (orderPanels[j].Order.KitchenDisplayPriority)
                        {
                            case 1:
                                changeBorderColor((j + 1), "White");
                                break;
                            case 2:
                                changeBorderColor((j + 1), "Red");
                                break;
                            case 3:
                                changeBorderColor((j + 1), "Blue");
                                break;
                        }
                    }
                    List<InvoiceItem> invoiceItemList = new List<InvoiceItem>();
                    InvoiceItem invoiceItem = new InvoiceItem();
                    // Item rows are fetched per displayed order into invoiceItemList rather than
                    // taken from todayOrdersItemsList.
                    invoiceItem.GetEditInvoiceItemsInfo(invoiceItemList, openOrdersList[i].OrderID.ToString(), Guid.Empty.ToString());

                    List<InvoiceItem> showingInvoiceItemList = new List<InvoiceItem>();
                    foreach (InvoiceItem item in invoiceItemList)
                    {
                        // Inactive items stay in the list but are flagged IsVoid.
                        if(!item.Active)
                        {
                            item.IsVoid = true;
                        }
                        // Keeps only items routed to this station's display. An unmatched display
                        // name adds nothing, so the grid stays empty.
                        switch (StationSetting.KitchenDisplayName)
                        {
                            case "Display1":
                                if (item.Display1)
                                {
                                    showingInvoiceItemList.Add(item);
                                }
                                break;
                            case "Display2":
                                if (item.Display2)
                                {
                                    showingInvoiceItemList.Add(item);
                                }
                                break;
                            case "Display3":
                                if (item.Display3)
                                {
                                    showingInvoiceItemList.Add(item);
                                }
                                break;
                            case "Display4":
                                if (item.Display4)
                                {
                                    showingInvoiceItemList.Add(item);
                                }
                                break;
                            case "Display5":
                                if (item.Display5)
                                {
                                    showingInvoiceItemList.Add(item);
                                }
                                break;
                        }
                    }      

                    BindingList<InvoiceItem> innerOrderItems = new BindingList<InvoiceItem>(showingInvoiceItemList);

                    // Clears the binding before the grid gets a new list.
                    orderPanels[j].GControl.DataSource = null;
                    if (Store.KDS_SortByCategory == "1")
                    {
                        // Category mode lists items in status 0 first, then items in status 1,
                        // each group ordered by CategoryDisplayOrder and then ExtInt2. Items in
                        // any other status, such as 2 or 9, are not listed in this mode.
                        List<InvoiceItem> lstOrderItem1 = innerOrderItems.Where(x => x.KitchenDisplayDone == 0).OrderBy(x => x.CategoryDisplayOrder).ThenBy(x => x.ExtInt2).ToList();
                        List<InvoiceItem> lstOrderItem2 = innerOrderItems.Where(x => x.KitchenDisplayDone == 1).OrderBy(x => x.CategoryDisplayOrder).ThenBy(x => x.ExtInt2).ToList();

                        BindingList<InvoiceItem> temp = new BindingList<InvoiceItem>(lstOrderItem1.Concat(lstOrderItem2).ToList());

                        orderPanels[j].GControl.DataSource = temp;
                    }
                    else
                    {
                        // Without category sorting, every routed item is listed in ExtInt2 order,
                        // whatever its status.
                        orderPanels[j].GControl.DataSource = innerOrderItems.OrderBy(x => x.ExtInt2).ToList();
                    }

                    // Moves focus off the data rows so no item appears selected after rebinding.
                    orderPanels[j].GView.FocusInvalidRow();

                    // With KDS_PriorityWay "1", the border is set again for orders whose status is
                    // not 0. It uses the same priority-to-colour mapping as above.
                    if (Store.KDS_PriorityWay == "1" && openOrdersList[i].KitchenDisplayDone != 0 && Store.KDS_ApplyPriority == "1")
                    {
                        switch (orderPanels[j].Order.KitchenDisplayPriority)
                        {
                            case 1:
                                changeBorderColor((j + 1), "White");
                                break;
                            case 2:
                                changeBorderColor((j + 1), "Red");
                                break;
                            case 3:
                                changeBorderColor((j + 1), "Blue");
                                break;
                        }
                    }
                }

                // Both calls read the filtered openOrdersList, so they must run after the loop
                // above.
                disablePages();
                checkNewItems_OtherPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Turns the other page buttons to a highlight colour when that page holds an order in
        /// status 2. That status is set by updateAddedItemToInvoice during showPage.
        /// </summary>
        private void checkNewItems_OtherPages()
        {
            try
            {
                // Every button starts white, so a page loses its highlight once it no longer holds
                // an order in status 2.
                btnPage1.Appearance.BackColor = Color.White;
                btnPage2.Appearance.BackColor = Color.White;
                btnPage3.Appearance.BackColor = Color.White;
                btnPage4.Appearance.BackColor = Color.White;
                btnPage5.Appearance.BackColor = Color.White;

                int totalPageSize = (openOrdersList.Count - 1) / 8 + 1;

                int iFrom = 0;
                int iTo = 0;
                for (int i = 0; i < totalPageSize; i++)
                {
                    // The page being shown is skipped; its orders are already visible in the
                    // panels.
                    if (i != (iCurrentPageNo - 1))
                    {
                        int pageNo = i + 1;

                        // Uses the same slice arithmetic as showPage, so each page number covers
                        // the same orders in both places.
                        if (pageNo < totalPageSize)
                        {
                            iFrom = openOrdersList.Count - (8 * pageNo);
                            iTo = iFrom + 8;
                        }
                        else if (pageNo == totalPageSize)
                        {
                            iFrom = 0;
                            iTo = openOrdersList.Count - (pageNo - 1) * 8;
                        }

                        for (int j = iFrom; j < iTo; j++)
                        {
                            if (openOrdersList[j] != null && openOrdersList[j].KitchenDisplayDone == 2)
                            {
                                changePageColor(pageNo);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Loads the item rows of every open order from the database. If any item has
        /// KitchenDisplayDone 1, the order's status is set to 2 in memory only. Nothing is written
        /// back, and the returned list is always empty.
        /// </summary>
        private List<InvoiceItem> updateAddedItemToInvoice()
        {
            List<InvoiceItem> addedItems = new List<InvoiceItem>();
            try
            {
                foreach (var invoice in openOrdersList)
                {
                    List<InvoiceItem> invoiceItemList = new List<InvoiceItem>();
                    InvoiceItem invoiceItem = new InvoiceItem();
                    invoiceItem.GetEditInvoiceItemsInfo(invoiceItemList, invoice.OrderID.ToString(), Guid.Empty.ToString());

                    foreach (var item in invoiceItemList)
                    {
                        if (!item.Active)
                        {
                            item.IsVoid = true;
                        }

                        if (item.KitchenDisplayDone == 1)
                        {
                            invoice.KitchenDisplayDone = 2;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return addedItems;
        }

        /// <summary>
        /// Enables pages 1 to 5 and then turns off those beyond the number of orders. For 17
        /// orders, pages 1 to 3 stay enabled. Above 32 orders all five stay enabled, and page 1 is
        /// never turned off.
        /// </summary>
        private void disablePages()
        {
            btnPage1.Enabled = true;
            btnPage2.Enabled = true;
            btnPage3.Enabled = true;
            btnPage4.Enabled = true;
            btnPage5.Enabled = true;

            if (openOrdersList.Count() <= 8)
            {
                btnPage2.Enabled = false;
                btnPage3.Enabled = false;
                btnPage4.Enabled = false;
                btnPage5.Enabled = false;
                return;
            }

            if (openOrdersList.Count() <= 16)
            {
                btnPage3.Enabled = false;
                btnPage4.Enabled = false;
                btnPage5.Enabled = false;
                return;
            }

            if (openOrdersList.Count() <= 24)
            {
                btnPage4.Enabled = false;
                btnPage5.Enabled = false;
                return;
            }

            if (openOrdersList.Count() <= 32)
            {
                btnPage5.Enabled = false;
                return;
            }
        }

        /// <summary>
        /// Rebuilds orderPanels as eight fresh KDItem objects that tie the designer controls
        /// numbered 1 to 8 to list indexes 0 to 7. Because the objects are new, Order and OrderID
        /// go back to their defaults for panels that showPage does not fill.
        /// </summary>
        private void initializePaneControls()
        {
            try
            {
                orderPanels.Clear();
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo1, OrderType = btnOrderType1, TableNo = lblTableNo1, GuestNo = lblGuestNo1, Server = lblServer1, OrderTime = lblOrderTime1, PassedTime = lblPassedTime1, GControl = gc1, GView = gv1 });
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo2, OrderType = btnOrderType2, TableNo = lblTableNo2, GuestNo = lblGuestNo2, Server = lblServer2, OrderTime = lblOrderTime2, PassedTime = lblPassedTime2, GControl = gc2, GView = gv2 });
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo3, OrderType = btnOrderType3, TableNo = lblTableNo3, GuestNo = lblGuestNo3, Server = lblServer3, OrderTime = lblOrderTime3, PassedTime = lblPassedTime3, GControl = gc3, GView = gv3 });
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo4, OrderType = btnOrderType4, TableNo = lblTableNo4, GuestNo = lblGuestNo4, Server = lblServer4, OrderTime = lblOrderTime4, PassedTime = lblPassedTime4, GControl = gc4, GView = gv4 });
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo5, OrderType = btnOrderType5, TableNo = lblTableNo5, GuestNo = lblGuestNo5, Server = lblServer5, OrderTime = lblOrderTime5, PassedTime = lblPassedTime5, GControl = gc5, GView = gv5 });
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo6, OrderType = btnOrderType6, TableNo = lblTableNo6, GuestNo = lblGuestNo6, Server = lblServer6, OrderTime = lblOrderTime6, PassedTime = lblPassedTime6, GControl = gc6, GView = gv6 });
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo7, OrderType = btnOrderType7, TableNo = lblTableNo7, GuestNo = lblGuestNo7, Server = lblServer7, OrderTime = lblOrderTime7, PassedTime = lblPassedTime7, GControl = gc7, GView = gv7 });
                orderPanels.Add(new KDItem { OrderNo = btnOrderNo8, OrderType = btnOrderType8, TableNo = lblTableNo8, GuestNo = lblGuestNo8, Server = lblServer8, OrderTime = lblOrderTime8, PassedTime = lblPassedTime8, GControl = gc8, GView = gv8 });

                resetPanelItems();
            }catch(Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Clears the text and grid binding of every panel. Border and order-number colours are
        /// reset separately in showPage.
        /// </summary>
        private void resetPanelItems()
        {
            foreach (KDItem orderPanel in orderPanels)
            {
                orderPanel.OrderType.Text = "";
                orderPanel.TableNo.Text = "";
                orderPanel.GuestNo.Text = "";

                orderPanel.Server.Text = "";
                orderPanel.OrderNo.Text = "";
                orderPanel.OrderTime.Text = "";
                orderPanel.PassedTime.Text = "";
                orderPanel.GControl.DataSource = null;
            }
        }

        /// <summary>
        /// Returns the time elapsed since parCreateTime. Days appear only from one full day on. For
        /// 1 day 2 hours 5 minutes the result is "1D 2H 5M", and for 45 minutes it is "0H 45M".
        /// Minutes are not zero-padded, and a time in the future gives negative parts.
        /// </summary>
        private string getWaitingTime(DateTime parCreateTime)
        {
            string VRetMsg = "";
            try
            {
                DateTime now = DateTime.Now;

                TimeSpan ts = now.Subtract(parCreateTime);

                if (ts.Days > 0)
                {
                    VRetMsg = ts.Days.ToString() + "D " + ts.Hours.ToString() + "H " + ts.Minutes.ToString() + "M";
                }
                else
                {
                    VRetMsg = ts.Hours.ToString() + "H " + ts.Minutes.ToString() + "M";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Fallback text shown in the panel when the calculation throws.
                VRetMsg = "0H 00M";
            }
            return VRetMsg;
        }

        #region Buttons Events
        /// <summary>
        /// Asks for confirmation, then stops both timers before leaving so their handlers do not
        /// keep running on the hidden form. It opens frmMainNew and hides this form, and closing
        /// frmMainNew closes this form too.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            // Set a message box caption.
            args.Caption = "Cancel";
            // Set a message to be displayed.
            args.Text = "*                Do you want to exit Kitchen Display ?                *" + "\n" + "\n";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += Util.Args_Showing_YesNo;

            DialogResult result = XtraMessageBox.Show(args);
            if (result != DialogResult.Yes) return;

            schedulerTimer.Stop();
            blinkingTimer.Stop();

            frmMainNew frm = new frmMainNew();
            frm.Closed += (s, args0) => this.Close();
            frm.Show();
            this.Hide();
        }
        #endregion

        private void gv1_Click(object sender, EventArgs e)
        {
        }

        #region Update ticket
        /// <summary>
        /// Writes the item's current KitchenDisplayDone value to its Order_Details row, matched by
        /// DetailsID. DbClose is called whether or not the connection succeeded, and a failed
        /// command shows the database error message.
        /// </summary>
        private void updateInvoiceItem_KD_Done(InvoiceItem parInvoiceItem)
        {
            try
            {
                string sRetKDone = "update Order_Details " +
                                   " Set KitchenDisplayDone =  " + parInvoiceItem.KitchenDisplayDone +
                                   "   Where DetailsID = '" + parInvoiceItem.DetailsID +
                                   "'";

                SqlServerDB db = new SqlServerDB();
                if (db.DbConnect())
                {
                    db.DbOpen();

                    if (!db.DbCommand(sRetKDone))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
                db.DbClose();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Status 9 finishes the whole order: the order and all its items get 9, and
        /// OrderReportDate becomes now in sortable "s" format. Status 1 sets the order to 1 and
        /// moves its items from 1 to 2. Any other status leaves the command text empty, and that
        /// text is still passed to DbCommand.
        /// </summary>
        private void updateInvoiceKD_Confirm_Done(Guid parOrderID, int parDoneStatus)
        {
            try
            {
                string sRetKDone = "";
                if (parDoneStatus == 9)
                {
                    sRetKDone = "Update Orders        " +
                                "Set KitchenDisplayDone = 9, " +
                                "OrderReportDate = '" + DateTime.Now.ToString("s") + "' " +
                                "Where OrderID = '" + parOrderID + "';" 
                                +
                                "Update Order_Details " +
                                "Set KitchenDisplayDone = 9  " +
                                "Where OrderID = '" + parOrderID + "';";
                }
                else if (parDoneStatus == 1)
                {
                    sRetKDone = "Update Orders        " +
                                "Set KitchenDisplayDone = 1 " +
                                "Where OrderID = '" + parOrderID + "';"
                                 +
                                "Update Order_Details  " +
                                "Set KitchenDisplayDone = 2 " +
                                "Where OrderID = '" + parOrderID + "'  " +
                                "And KitchenDisplayDone = 1;";
                }

                SqlServerDB db = new SqlServerDB();
                if (db.DbConnect())
                {
                    db.DbOpen();

                    if (!db.DbCommand(sRetKDone))
                    {
                        MessageBox.Show(db.ErrorMessage);
                    }
                }
                db.DbClose();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Finishes the order in the clicked panel with status 9, reloads the orders and redraws.
        /// The order then drops out because showPage skips status 9.
        /// </summary>
        private void Done_Click(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;

            try
            {
                // The text after the first seven characters of the button name is read as the
                // 1-based panel number. A name ending in "3" there maps to orderPanels[2]. A
                // non-numeric suffix throws and is reported by the catch.
                int curOnePaneOrderID = Convert.ToInt16(button.Name.Substring(7)) - 1;

                if (orderPanels[curOnePaneOrderID].GControl == null) return;

                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                // Set a message box caption.
                args.Caption = "Cancel";
                // Set a message to be displayed.
                args.Text = "*                Order Number " + orderPanels[curOnePaneOrderID].OrderNo.Text + " is Ready ?                *" + "\n" + "\n";
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += Util.Args_Showing_YesNo;

                DialogResult result = XtraMessageBox.Show(args);
                // Only an explicit No stops here; any other dialog result goes on to mark the
                // order done.
                if (result == DialogResult.No) return;

                updateInvoiceKD_Confirm_Done(orderPanels[curOnePaneOrderID].OrderID, 9);

                getOrdersFromDB();

                showPage();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        private void temp()
        {
        }

        /// <summary>
        /// Shared handler for the previous-page buttons. The panel number is parsed from the name
        /// as in Done_Click and moves that panel's grid back one page. Numbers outside 1 to 8 do
        /// nothing.
        /// </summary>
        private void btnPrev1_Click(object sender, EventArgs e)
        {
            SimpleButton btnNo = (SimpleButton)sender;
            try
            {
                int no = Convert.ToInt16(btnNo.Name.Substring(7));

                switch (no)
                {
                    case (1): gv1.MovePrevPage(); break;
                    case (2): gv2.MovePrevPage(); break;
                    case (3): gv3.MovePrevPage(); break;
                    case (4): gv4.MovePrevPage(); break;
                    case (5): gv5.MovePrevPage(); break;
                    case (6): gv6.MovePrevPage(); break;
                    case (7): gv7.MovePrevPage(); break;
                    case (8): gv8.MovePrevPage(); break;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Mirrors btnPrev1_Click but moves the chosen panel's grid forward one page.
        /// </summary>
        private void btnNext1_Click(object sender, EventArgs e)
        {
            SimpleButton btnNo = (SimpleButton)sender;
            try
            {
                int no = Convert.ToInt16(btnNo.Name.Substring(7));

                switch (no)
                {
                    case (1): gv1.MoveNextPage(); break;
                    case (2): gv2.MoveNextPage(); break;
                    case (3): gv3.MoveNextPage(); break;
                    case (4): gv4.MoveNextPage(); break;
                    case (5): gv5.MoveNextPage(); break;
                    case (6): gv6.MoveNextPage(); break;
                    case (7): gv7.MoveNextPage(); break;
                    case (8): gv8.MoveNextPage(); break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shared double-click handler for the panel grids. It toggles the focused item between 9
        /// and 0, writes it to the database, then reloads and redraws.
        /// </summary>
        private void gv1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GridView gView = (GridView)sender;

                // A negative handle means no data row is focused, so there is no item to toggle.
                if (gView.FocusedRowHandle < 0) return;

                InvoiceItem rowItem = (InvoiceItem)gView.GetRow(gView.FocusedRowHandle);
                // Any status other than 9, including 1 and 2, becomes 9.
                if (rowItem.KitchenDisplayDone != 9)         // When void, return to Don't KitchenDisplayDone Status
                {
                    rowItem.KitchenDisplayDone = 9;
                }
                else
                {
                    rowItem.KitchenDisplayDone = 0;
                }
                // The change is stored before the reload; without the write, getOrdersFromDB would
                // bring back the old status.
                updateInvoiceItem_KD_Done(rowItem);

                getOrdersFromDB();

                showPage();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }
    }
}
