/*
 * Drives paging and done-status handling for a kitchen display that shows open orders sixteen to a
 * page across numbered order panels. The page handlers reset each order's top row index and call
 * showPage, and the page button colours show the current page and which other pages hold orders
 * with status 2. Grid double-clicks and the order-type and table-number handlers write new
 * KitchenDisplayDone values through two SQL update helpers, and each then calls getOrdersFromDB or
 * changes in-memory state before showPage redraws. Row colours come from each order's
 * KitchenDisplayPriority, and the settings in Store decide whether and when they apply.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : Form
    {
        /// <summary>
        /// Marks the current page button LightGray and gives the other two page buttons btnExit's
        /// background colour. For a page number outside 1–3 no button changes.
        /// </summary>
        private void changePageButtonColor()
        {
            try
            {
                switch (iCurrentPageNo)
                {
                    case 1:
                        btnPage1.Appearance.BackColor = Color.LightGray;
                        btnPage2.Appearance.BackColor = btnPage3.Appearance.BackColor = btnExit.Appearance.BackColor;
                        break;
                    case 2:
                        btnPage2.Appearance.BackColor = Color.LightGray;
                        btnPage1.Appearance.BackColor = btnPage3.Appearance.BackColor = btnExit.Appearance.BackColor;
                        break;
                    case 3:
                        btnPage3.Appearance.BackColor = Color.LightGray;
                        btnPage1.Appearance.BackColor = btnPage2.Appearance.BackColor = btnExit.Appearance.BackColor;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns how many 16-order pages are needed, with at least one page even when there are
        /// no orders.
        /// </summary>
        private int getLastPageNo(int parTotalOrderCount)
        {
            int iLastPageNo = 1;
            if (parTotalOrderCount == 0)
                return 1;
            try
            {
                // Rounds up by integer division, for example 16 orders give 15/16+1 = 1 page, 17
                // give 16/16+1 = 2 and 33 give 32/16+1 = 3.
                iLastPageNo = (parTotalOrderCount - 1) / 16 + 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return iLastPageNo;
        }

        /// <summary>
        /// Formats the time elapsed since parCreateTime as days, hours and minutes. The day part
        /// appears only once a full day has passed.
        /// </summary>
        private string getWaitingTime(DateTime parCreateTime)
        {
            string sResult = "";
            try
            {
                TimeSpan iTimeDifference = DateTime.Now.Subtract(parCreateTime);

                // For example 1 day 2 hours 5 minutes gives "1D 2H 5M", and 45 minutes gives "0H
                // 45M". Minutes are not zero-padded here, unlike the fallback text below.
                if (iTimeDifference.Days > 0)
                    sResult = iTimeDifference.Days.ToString() + "D "
                             + iTimeDifference.Hours.ToString() + "H "
                             + iTimeDifference.Minutes.ToString() + "M";
                else
                    sResult = iTimeDifference.Hours.ToString() + "H "
                             + iTimeDifference.Minutes.ToString() + "M";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                sResult = "0H 00M";
            }
            return sResult;
        }

        /// <summary>
        /// Paints one of the sixteen panel containers in the colour that matches a priority name.
        /// It does nothing when the priority way is "None" or the index is outside 1–16.
        /// </summary>
        private void changeBorderColor(int parIndex, string parColor)
        {
            try
            {
                if (Store.KDS_PriorityWay == "None") return;
                // Any colour name other than Red, Blue or White keeps this default-constructed
                // Color.
                Color c = new Color();

                if (parColor == "Red")
                    c = Color.Pink;
                else if (parColor == "Blue")
                    c = Color.LightSkyBlue;
                else if (parColor == "White")
                    c = Color.White;

                switch (parIndex)
                {
                    case 1:
                        tlGridContent1.BackColor = c;
                        break;
                    case 2:
                        tlGridContent2.BackColor = c;
                        break;
                    case 3:
                        tlGridContent3.BackColor = c;
                        break;
                    case 4:
                        tlGridContent4.BackColor = c;
                        break;
                    case 5:
                        tlGridContent5.BackColor = c;
                        break;
                    case 6:
                        tlGridContent6.BackColor = c;
                        break;
                    case 7:
                        tlGridContent7.BackColor = c;
                        break;
                    case 8:
                        tlGridContent8.BackColor = c;
                        break;
                    case 9:
                        tlGridContent9.BackColor = c;
                        break;
                    case 10:
                        tlGridContent10.BackColor = c;
                        break;
                    case 11:
                        tlGridContent11.BackColor = c;
                        break;
                    case 12:
                        tlGridContent12.BackColor = c;
                        break;
                    case 13:
                        tlGridContent13.BackColor = c;
                        break;
                    case 14:
                        tlGridContent14.BackColor = c;
                        break;
                    case 15:
                        tlGridContent15.BackColor = c;
                        break;
                    case 16:
                        tlGridContent16.BackColor = c;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Paints a page button LightGreen. checkNewItems_OtherPages uses this to flag pages that
        /// hold orders with status 2. Page numbers beyond 3 have no button and are ignored.
        /// </summary>
        private void changePageColor(int parIndex)
        {
            try
            {
                switch (parIndex)
                {
                    case 1:
                        btnPage1.Appearance.BackColor = Color.LightGreen;
                        break;
                    case 2:
                        btnPage2.Appearance.BackColor = Color.LightGreen;
                        break;
                    case 3:
                        btnPage3.Appearance.BackColor = Color.LightGreen;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Enables only as many page buttons as the open orders need. Up to 16 orders leave only
        /// page 1 enabled, 17–32 enable pages 1–2, and more than 32 enable all three.
        /// </summary>
        private void disablePages()
        {
            btnPage1.Enabled = btnPage2.Enabled = btnPage3.Enabled = true;
            if (openOrdersList.Count() <= 16)
            {
                btnPage2.Enabled = btnPage3.Enabled = false;
                return;
            }
            if (openOrdersList.Count() <= 32)
            {
                btnPage3.Enabled = false;
                return;
            }
        }

        /// <summary>
        /// Scans every page except the one on screen and turns that page's button green if any
        /// order on it has KitchenDisplayDone 2.
        /// </summary>
        private void checkNewItems_OtherPages()
        {
            try
            {
                // With an empty list this is (0-1)/16+1 = 1, because integer division truncates
                // toward zero. The loop then looks at page 1 only, and that page is either skipped
                // or has an empty range.
                int iLastPageNo = (openOrdersList.Count - 1) / 16 + 1;
                int iStartIndex = 0;
                int iEndIndex = 0;
                for (int i = 0; i < iLastPageNo; i++)
                {
                    // The page on screen is skipped, so only hidden pages are flagged.
                    if (i == iCurrentPageNo - 1) continue;
                    int iCurrentPageIndex = i + 1;
                    if (iCurrentPageIndex < iLastPageNo)        // 全页的索引位置
                    {
                        iStartIndex = 16 * (iCurrentPageIndex - 1);
                        iEndIndex = iStartIndex + 16;
                    }
                    else if (iCurrentPageIndex == iLastPageNo)  // 不满页的索引位置
                    {
                        // For example, 20 orders put page 2's range at indexes 16 up to 20, so the
                        // last four orders are checked.
                        iStartIndex = 16 * (iCurrentPageIndex - 1);
                        iEndIndex = openOrdersList.Count;
                    }
                    for (int j = iStartIndex; j < iEndIndex; j++)
                    {
                        if (openOrdersList[j] != null)
                        {
                            if (openOrdersList[j].KitchenDisplayDone == 2)    // 有新菜单
                            {
                                // Once this has run for a page, other matches on the same page
                                // only repeat the same colour.
                                changePageColor(iCurrentPageIndex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the items of every open order and merges their IDs into kdsInvoiceItemList.
        /// Along the way it changes the in-memory item and order statuses.
        /// </summary>
        private List<InvoiceItem> updateAddedItemToInvoice()
        {
            List<InvoiceItem> iltResult = new List<InvoiceItem>();
            try
            {
                foreach (Invoice i in openOrdersList)
                {
                    List<InvoiceItem> ilt = new List<InvoiceItem>();
                    InvoiceItem invItem = new InvoiceItem();
                    // The loop below reads ilt after this call, so the order's items come back
                    // through that list.
                    invItem.GetEditInvoiceItems_KDS_Info(ilt, i.OrderID.ToString(), System.Guid.Empty.ToString());
                    foreach (InvoiceItem ii in ilt)
                    {
                        // An inactive item is shown as void.
                        if (!ii.Active) ii.IsVoid = true;
                        // A single item at status 1 is enough to raise its whole order to status
                        // 2.
                        if (ii.KitchenDisplayDone == 1) i.KitchenDisplayDone = 2;
                        // Each detail ID is added only once, and the Ringed flag of an entry
                        // already in the list is left unchanged.
                        if (!kdsInvoiceItemList.Any(x => x.OrderDetailsID == ii.DetailsID))
                        {
                            KDSInvoiceItem kii = new KDSInvoiceItem();
                            kii.OrderID = ii.OrderID;
                            kii.OrderDetailsID = ii.DetailsID;
                            kii.Ringed = false;
                            kdsInvoiceItemList.Add(kii);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return iltResult;
        }

        /// <summary>
        /// Clears each order panel's order, header labels and grid binding, so that no panel keeps
        /// data from an earlier page.
        /// </summary>
        private void resetPanelItems()
        {
            foreach (KDItem i in orderPanels)
            {
                i.Order = null;
                i.OrderType.Text = "";
                i.TableNo.Text = "";
                i.OrderNo.Text = "";
                i.OrderTime.Text = "";
                i.GuestNo.Text = "";
                i.PassedTime.Text = "";
                i.GControl.DataSource = null;
            }
        }

        /// <summary>
        /// Opens the settings dialog twice the height of the first content cell and places it below
        /// the top bar. ShowDialog blocks, so orders are reloaded, the page redrawn and the
        /// settings applied only after the dialog closes.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            frmKDSSettings f = new frmKDSSettings();
            f.SizeHeight = tlContent1.Height * 2;
            f.LocationX = tlContent1.Left;
            f.LocationY = tlContent1.Top + tlTop.Height;
            f.ShowDialog();
            getOrdersFromDB();
            showPage();
            adjustSettingValues();
        }

        /// <summary>
        /// Jumps to page 1 if its button is enabled. Every displayed order and every open order
        /// gets its top row index set back to 0, so grids start scrolled to the top, and the
        /// iHowManyTime counter is set to zero.
        /// </summary>
        private void btnPage1_Click(object sender, EventArgs e)
        {
            if (!btnPage1.Enabled) return;
            iCurrentPageNo = 1;

            orderPanels
                .Where(x => x.Order != null)
                .ToList()
                .ForEach(x =>
                {
                    x.Order.iTopRowIndex = 0;
                }
                        );
            openOrdersList.ForEach(y => y.iTopRowIndex = 0);
            iHowManyTime = 0;

            showPage();
        }

        /// <summary>
        /// Same as the page 1 handler but for page 2, and it does nothing while page 2 is disabled.
        /// </summary>
        private void btnPage2_Click(object sender, EventArgs e)
        {
            if (!btnPage2.Enabled) return;
            iCurrentPageNo = 2;

            orderPanels
                .Where(x => x.Order != null)
                .ToList()
                .ForEach(x =>
                {
                    x.Order.iTopRowIndex = 0;
                }
                        );

            openOrdersList.ForEach(y => y.iTopRowIndex = 0);
            iHowManyTime = 0;

            showPage();
        }

        /// <summary>
        /// Same as the page 1 handler but for page 3, and it does nothing while page 3 is disabled.
        /// </summary>
        private void btnPage3_Click(object sender, EventArgs e)
        {
            if (!btnPage3.Enabled) return;
            iCurrentPageNo = 3;

            orderPanels
                .Where(x => x.Order != null)
                .ToList()
                .ForEach(x =>
                {
                    x.Order.iTopRowIndex = 0;
                }
                        );
            openOrdersList.ForEach(y => y.iTopRowIndex = 0);
            iHowManyTime = 0;

            showPage();
        }

        /// <summary>
        /// Steps back one page unless the first page is on screen, and resets top row indexes as
        /// the page buttons do. Unlike the page buttons it leaves iHowManyTime unchanged.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {

            if (iCurrentPageNo == 1) return;
            iCurrentPageNo--;

            orderPanels
                .Where(x => x.Order != null)
                .ToList()
                .ForEach(x =>
                {
                    x.Order.iTopRowIndex = 0;
                }
                        );
            openOrdersList.ForEach(y => y.iTopRowIndex = 0);

            showPage();
        }

        /// <summary>
        /// Steps forward only while orders remain past the current page. With 20 orders, page 1
        /// moves on because 20 &gt; 16, but page 2 stops because 20 &lt;= 32. The step is not
        /// capped at three pages.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (openOrdersList.Count() <= iCurrentPageNo * 16) return;
            iCurrentPageNo++;

            orderPanels
                .Where(x => x.Order != null)
                .ToList()
                .ForEach(x =>
                {
                    x.Order.iTopRowIndex = 0;
                }
                        );
            openOrdersList.ForEach(y => y.iTopRowIndex = 0);

            showPage();
        }

        /// <summary>
        /// Shows today's orders and items in the history dialog, placed near the seventh content
        /// cell. If an order was recalled there, orders are reloaded and the view goes back to the
        /// default page before redrawing.
        /// </summary>
        private void btnQueue_Click(object sender, EventArgs e)
        {
            frmHistory f = new frmHistory();
            f.todayOrdersList = todayOrdersList;
            f.todayOrdersItemsList = todayOrdersItemsList;
            f.SizeHeight = tlContent8.Height * 2;
            f.LocationX = tlContent7.Left - 30;
            f.LocationY = tlContent7.Top + tlTop.Height;
            f.ShowDialog();
            f.SizeHeight = tlContent1.Height * 2;
            f.LocationX = tlContent1.Left;
            f.LocationY = tlContent1.Top + tlTop.Height;

            if (f.Recalled)
            {
                getOrdersFromDB();
                initDefaultPage();
                showPage();
            }
        }

        /// <summary>
        /// Colours every grid row of a panel by its order's priority. This runs only when priority
        /// display is on and loading has finished.
        /// </summary>
        private void gv_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (Store.KDS_ApplyPriority != "1") return;
            if (!bLoadingDone) return;
            GridView gv = (GridView)sender;
            try
            {
                // The grid's name carries the panel number after its first two characters, for
                // example "gv5" gives 5 and the panel at index 4. A non-numeric suffix throws, and
                // the catch below shows the error.
                int iPanelIndex = Convert.ToInt16(gv.Name.Substring(2));
                if (orderPanels[iPanelIndex - 1].Order == null)
                {
                    if (gv.IsValidRowHandle(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.White;
                        return;
                    }
                }
                else
                {
                    // In Auto mode rows are always coloured. In Tap mode they are coloured only
                    // once the order's status is 1 or 2, which the order-type and table-number
                    // handlers set.
                    if (Store.KDS_PriorityWay == "Auto" ||
                          (Store.KDS_PriorityWay == "Tap" && (orderPanels[iPanelIndex - 1].Order.KitchenDisplayDone == 1 || orderPanels[iPanelIndex - 1].Order.KitchenDisplayDone == 2)))
                    {
                        // Priority 1 is white, 2 is MistyRose and 3 is LightSkyBlue. Any other
                        // priority keeps the grid's own row style.
                        switch (orderPanels[iPanelIndex - 1].Order.KitchenDisplayPriority)
                        {
                            case 1:
                                if (gv.IsValidRowHandle(e.RowHandle))
                                {
                                    e.Appearance.BackColor = Color.White;
                                    return;
                                }
                                break;
                            case 2:
                                if (gv.IsValidRowHandle(e.RowHandle))
                                {
                                    e.Appearance.BackColor = Color.MistyRose;
                                    return;
                                }
                                break;
                            case 3:
                                if (gv.IsValidRowHandle(e.RowHandle))
                                {
                                    e.Appearance.BackColor = Color.LightSkyBlue;
                                    return;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Resolves the panel's order from the grid name in the same way as gv_RowStyle, under the
        /// same two early-return conditions.
        /// </summary>
        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (Store.KDS_ApplyPriority != "1") return;
            if (!bLoadingDone) return;
            GridView gv = (GridView)sender;
            try
            {
                int iPanelIndex = Convert.ToInt16(gv.Name.Substring(2));
                var panelOrder = orderPanels[iPanelIndex - 1].Order;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Advances the done status of the double-clicked item, saves it, then reloads orders and
        /// redraws the page.
        /// </summary>
        private void gv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GridView gv = (GridView)sender;
                // A negative handle means no data row is focused, so nothing is changed.
                if (gv.FocusedRowHandle < 0) return;
                InvoiceItem ii = (InvoiceItem)gv.GetRow(gv.FocusedRowHandle);

                // In mode 2 finishing takes two double-clicks, for example 0 goes to 7 and then 7
                // goes to 9. An item already at 9 is saved unchanged.
                if (Store.KDS_HowDoneItem == 2)
                {
                    if (ii.KitchenDisplayDone < 7)
                    {
                        ii.KitchenDisplayDone = 7;
                    }
                    else if (ii.KitchenDisplayDone == 7)
                    {
                        ii.KitchenDisplayDone = 9;
                        // When the grid shows only this one row, the whole order is marked 9 in
                        // the database and in memory as well.
                        if (gv.RowCount == 1)
                        {
                            Invoice i = openOrdersList.FindLast(x => x.OrderID == ii.OrderID);
                            updateInvoiceKD_Confirm_Done(i.OrderID, 9);
                            i.KitchenDisplayDone = 9;
                        }
                    }
                }
                else
                {
                    // In the other modes a double-click toggles the item between 9 and 0.
                    if (ii.KitchenDisplayDone != 9)
                    {
                        ii.KitchenDisplayDone = 9;
                        if (gv.RowCount == 1)
                        {
                            Invoice i = openOrdersList.FindLast(x => x.OrderID == ii.OrderID);
                            i.KitchenDisplayDone = 9;
                            updateInvoiceKD_Confirm_Done(i.OrderID, 9);
                        }
                    }
                    else
                    {
                        ii.KitchenDisplayDone = 0;
                    }
                }

                updateInvoiceItem_KD_Done(ii);
                getOrdersFromDB();
                showPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the item's KitchenDisplayDone to its Order_Details row, keyed by DetailsID,
        /// through SqlServerDB.
        /// </summary>
        private void updateInvoiceItem_KD_Done(InvoiceItem parInvoiceItem)
        {
            try
            {
                string sql = "update Order_Details  Set KitchenDisplayDone =  " + parInvoiceItem.KitchenDisplayDone
                           + "   Where DetailsID = '" + parInvoiceItem.DetailsID + "'";

                SqlServerDB sdb = new SqlServerDB();
                if (sdb.DbConnect())
                {
                    sdb.DbOpen();
                    if (!sdb.DbCommand(sql))
                    {
                        // A failed command shows the database error message but is not rethrown.
                        MessageBox.Show(sdb.ErrorMessage);
                    }
                }
                // DbClose is called whether or not DbConnect succeeded.
                sdb.DbClose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes an order-level done status and then drops cached entries matching the order ID
        /// from the two KDS lists.
        /// </summary>
        private void updateInvoiceKD_Confirm_Done(Guid parOrderID, int parDoneStatus)
        {
            try
            {
                string sql = "";
                if (parDoneStatus == 9)
                {
                    // Status 9 also stamps OrderReportDate in the sortable "s" format, such as
                    // yyyy-MM-ddTHH:mm:ss.
                    sql = "Update Orders        Set KitchenDisplayDone = 9, OrderReportDate = '" + DateTime.Now.ToString("s") + "' Where OrderID = '" + parOrderID + "';";
                }
                else if (parDoneStatus == 1)
                {
                    // Status 1 runs two statements in one batch: the order goes to 1, and the
                    // order's details at 1 move to 2.
                    sql = "Update Orders        Set KitchenDisplayDone = 1 Where OrderID = '" + parOrderID + "';" +
                          "Update Order_Details Set KitchenDisplayDone = 2 Where OrderID = '" + parOrderID + "' And KitchenDisplayDone = 1;";
                }

                SqlServerDB sdb = new SqlServerDB();
                if (sdb.DbConnect())
                {
                    sdb.DbOpen();
                    if (!sdb.DbCommand(sql))
                    {
                        MessageBox.Show(sdb.ErrorMessage);
                    }
                }
                sdb.DbClose();

                kdsInvoiceList.RemoveAll(new Predicate<KDSInvoice>(x => x.OrderID == parOrderID));
                kdsInvoiceItemList.RemoveAll(new Predicate<KDSInvoiceItem>(x => x.OrderDetailsID == parOrderID));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void lblTableNo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Confirms a panel's order when its table label is clicked. The label name carries the
        /// panel number after ten characters, for example "lblTableNo3" gives 3.
        /// </summary>
        private void lblTableNo_Click_Original(object sender, EventArgs e)
        {
            LabelControl lb = (LabelControl)sender;
            try
            {
                int iPanelIndex = Convert.ToInt16(lb.Name.Substring(10));
                if (orderPanels[iPanelIndex - 1].Order == null)
                    return;

                // With priority display on, the panel background is repainted to match the order's
                // priority.
                if (Store.KDS_ApplyPriority == "1")
                {
                    switch (orderPanels[iPanelIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1:
                            changeBorderColor(iPanelIndex, "White");
                            break;
                        case 2:
                            changeBorderColor(iPanelIndex, "Red");
                            break;
                        case 3:
                            changeBorderColor(iPanelIndex, "Blue");
                            break;
                        default:
                            break;
                    }
                }

                updateInvoiceKD_Confirm_Done(orderPanels[iPanelIndex - 1].OrderID, 1);
                // The in-memory order is set to 1 as well, because no getOrdersFromDB call follows
                // in this handler.
                orderPanels[iPanelIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iPanelIndex - 1]);
                iHowManyTime = 0;
                showPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void lblTableNo_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes a panel's order after a Yes/No prompt by setting its status to 9. The index here
        /// is zero-based, so the border call below adds 1 back.
        /// </summary>
        private void lblTableNo_DoubleClick_Original(object sender, EventArgs e)
        {
            LabelControl lb = (LabelControl)sender;
            try
            {
                int iPanelIndex = Convert.ToInt16(lb.Name.Substring(10)) - 1;

                if (orderPanels[iPanelIndex].Order == null) return;
                if (orderPanels[iPanelIndex].GControl == null) return;

                // Table orders, OrderType 1, cannot be removed while KDS_DisableCloseTable is "1".
                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iPanelIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }

                string the_msg = "";
                // Status 99 changes the prompt wording to mark the order as voided.
                if (orderPanels[iPanelIndex].Order.Status == 99)
                    the_msg = "*                    Remove voided order " + orderPanels[iPanelIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    the_msg = "*                          Remove " + orderPanels[iPanelIndex].OrderNo.Text + " ?                               *\n\n";


                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";
                args.Text = the_msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);

                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                // The border is reset to white before reloading, so the panel does not keep the
                // removed order's priority colour.
                changeBorderColor(iPanelIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iPanelIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();

                // Moves focus back to the page label after the removal.
                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Confirms a panel's order when its order-type button is clicked, in the same steps as
        /// lblTableNo_Click_Original. The button name carries the panel number after twelve
        /// characters, for example "btnOrderType7" gives 7.
        /// </summary>
        private void btnOrderType_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            try
            {
                int iPanelIndex = Convert.ToInt16(btn.Name.Substring(12));
                if (orderPanels[iPanelIndex - 1].Order == null) return;
                if (Store.KDS_ApplyPriority == "1")
                {
                    switch (orderPanels[iPanelIndex - 1].Order.KitchenDisplayPriority)
                    {
                        case 1:
                            changeBorderColor(iPanelIndex, "White");
                            break;
                        case 2:
                            changeBorderColor(iPanelIndex, "Red");
                            break;
                        case 3:
                            changeBorderColor(iPanelIndex, "Blue");
                            break;
                        default:
                            break;
                    }
                }

                updateInvoiceKD_Confirm_Done(orderPanels[iPanelIndex - 1].OrderID, 1);
                orderPanels[iPanelIndex - 1].Order.KitchenDisplayDone = 1;
                resetYellowPanel(orderPanels[iPanelIndex - 1]);
                iHowManyTime = 0;
                showPage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Focus goes to the page label after a completed or failed confirm, but not after the
            // early return for an empty panel.
            lblPage.Focus();
        }

        private void btnOrderType_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes an order from its order-type button with the same checks, prompt and status-9
        /// update as lblTableNo_DoubleClick_Original, using a zero-based panel index.
        /// </summary>
        private void btnOrderType_DoubleClick_Original(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            try
            {

                int iPanelIndex = Convert.ToInt16(btn.Name.Substring(12)) - 1;
                if (orderPanels[iPanelIndex].Order == null) return;
                if (orderPanels[iPanelIndex].GControl == null) return;
                // Table orders, OrderType 1, cannot be removed while KDS_DisableCloseTable is "1".
                if (Store.KDS_DisableCloseTable == "1" && orderPanels[iPanelIndex].Order.OrderType == 1)
                {
                    Util.popupMessage("*                    Can not close table order                    *\n\n");
                    return;
                }

                string the_msg = "";
                if (orderPanels[iPanelIndex].Order.Status == 99)
                    the_msg = "*                    Remove voided order " + orderPanels[iPanelIndex].OrderNo.Text + " ?                   *\n\n";
                else
                    the_msg = "*                          Remove " + orderPanels[iPanelIndex].OrderNo.Text + " ?                               *\n\n";


                XtraMessageBoxArgs args = new XtraMessageBoxArgs();

                args.Caption = "Remove";
                args.Text = the_msg;
                args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);

                // Choosing No leaves the order and the panel unchanged.
                if (XtraMessageBox.Show(args) == DialogResult.No)
                    return;

                changeBorderColor(iPanelIndex + 1, "White");
                updateInvoiceKD_Confirm_Done(orderPanels[iPanelIndex].OrderID, 9);
                getOrdersFromDB();
                showPage();

                lblPage.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Runs after the try block as well, so focus also returns to the page label after an
            // error is shown.
            lblPage.Focus();
        }
    }
}
