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
    public partial class frmKDSMain1New : Form
    {
        /// <summary>
        /// Ties each of the sixteen cards' header buttons and grid into one panel entry; slot 0 is
        /// card 1.
        /// </summary>
        private void initializePaneControls()
        {
            orderPanels.Clear();
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo1, OrderType = btnOrderType1, TableNo = lblTableNo1, GuestNo = lblCustrNo1, OrderTime = lblOrderTime1, PassedTime = lblPassedTime1, GControl = gc1, GView = gv1 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo2, OrderType = btnOrderType2, TableNo = lblTableNo2, GuestNo = lblCustrNo2, OrderTime = lblOrderTime2, PassedTime = lblPassedTime2, GControl = gc2, GView = gv2 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo3, OrderType = btnOrderType3, TableNo = lblTableNo3, GuestNo = lblCustrNo3, OrderTime = lblOrderTime3, PassedTime = lblPassedTime3, GControl = gc3, GView = gv3 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo4, OrderType = btnOrderType4, TableNo = lblTableNo4, GuestNo = lblCustrNo4, OrderTime = lblOrderTime4, PassedTime = lblPassedTime4, GControl = gc4, GView = gv4 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo5, OrderType = btnOrderType5, TableNo = lblTableNo5, GuestNo = lblCustrNo5, OrderTime = lblOrderTime5, PassedTime = lblPassedTime5, GControl = gc5, GView = gv5 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo6, OrderType = btnOrderType6, TableNo = lblTableNo6, GuestNo = lblCustrNo6, OrderTime = lblOrderTime6, PassedTime = lblPassedTime6, GControl = gc6, GView = gv6 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo7, OrderType = btnOrderType7, TableNo = lblTableNo7, GuestNo = lblCustrNo7, OrderTime = lblOrderTime7, PassedTime = lblPassedTime7, GControl = gc7, GView = gv7 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo8, OrderType = btnOrderType8, TableNo = lblTableNo8, GuestNo = lblCustrNo8, OrderTime = lblOrderTime8, PassedTime = lblPassedTime8, GControl = gc8, GView = gv8 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo9, OrderType = btnOrderType9, TableNo = lblTableNo9, GuestNo = lblCustrNo9, OrderTime = lblOrderTime9, PassedTime = lblPassedTime9, GControl = gc9, GView = gv9 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo10, OrderType = btnOrderType10, TableNo = lblTableNo10, GuestNo = lblCustrNo10, OrderTime = lblOrderTime10, PassedTime = lblPassedTime10, GControl = gc10, GView = gv10 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo11, OrderType = btnOrderType11, TableNo = lblTableNo11, GuestNo = lblCustrNo11, OrderTime = lblOrderTime11, PassedTime = lblPassedTime11, GControl = gc11, GView = gv11 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo12, OrderType = btnOrderType12, TableNo = lblTableNo12, GuestNo = lblCustrNo12, OrderTime = lblOrderTime12, PassedTime = lblPassedTime12, GControl = gc12, GView = gv12 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo13, OrderType = btnOrderType13, TableNo = lblTableNo13, GuestNo = lblCustrNo13, OrderTime = lblOrderTime13, PassedTime = lblPassedTime13, GControl = gc13, GView = gv13 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo14, OrderType = btnOrderType14, TableNo = lblTableNo14, GuestNo = lblCustrNo14, OrderTime = lblOrderTime14, PassedTime = lblPassedTime14, GControl = gc14, GView = gv14 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo15, OrderType = btnOrderType15, TableNo = lblTableNo15, GuestNo = lblCustrNo15, OrderTime = lblOrderTime15, PassedTime = lblPassedTime15, GControl = gc15, GView = gv15 });
            orderPanels.Add(new KDItem { OrderNo = btnOrderNo16, OrderType = btnOrderType16, TableNo = lblTableNo16, GuestNo = lblCustrNo16, OrderTime = lblOrderTime16, PassedTime = lblPassedTime16, GControl = gc16, GView = gv16 });
            resetPanelItems();
        }

        private void resetBorderColor()
        {
            tlGridContent1.BackColor = Color.White;
            tlGridContent2.BackColor = Color.White;
            tlGridContent3.BackColor = Color.White;
            tlGridContent4.BackColor = Color.White;
            tlGridContent5.BackColor = Color.White;
            tlGridContent6.BackColor = Color.White;
            tlGridContent7.BackColor = Color.White;
            tlGridContent8.BackColor = Color.White;
            tlGridContent9.BackColor = Color.White;
            tlGridContent10.BackColor = Color.White;
            tlGridContent11.BackColor = Color.White;
            tlGridContent12.BackColor = Color.White;
            tlGridContent13.BackColor = Color.White;
            tlGridContent14.BackColor = Color.White;
            tlGridContent15.BackColor = Color.White;
            tlGridContent16.BackColor = Color.White;
        }

        private void resetOrderNoColor()
        {
            foreach (KDItem i in orderPanels)
                resetYellowPanel(i);
        }

        /// <summary>
        /// Rebuilds the cards of iCurrentPageNo from todayOrdersList: open orders (not 9) routed to
        /// this station's display, oldest first, sixteen a page.
        /// </summary>
        private void showPage()
        {
            if (bRunningPageShow) return;
            bRunningPageShow = true;
            try
            {
                // Each reload brings new Invoice objects, so the kept scroll rows are carried over
                // by OrderID.
                Dictionary<Guid, int> topRows = new Dictionary<Guid, int>();
                foreach (Invoice o in openOrdersList)
                    topRows[o.OrderID] = o.iTopRowIndex;

                resetPanelItems();
                resetBorderColor();
                resetOrderNoColor();

                List<InvoiceItem> items = todayOrdersItemsList ?? new List<InvoiceItem>();
                openOrdersList = todayOrdersList.FindAll(x => x.KitchenDisplayDone != 9 && items.Any(y => y.OrderID == x.OrderID && isForThisDisplay(y)))
                                                .OrderBy(x => x.OrderReportDate).ToList();
                foreach (Invoice o in openOrdersList)
                    if (topRows.ContainsKey(o.OrderID)) o.iTopRowIndex = topRows[o.OrderID];
                updateAddedItemToInvoice();
                finalOrdersList = openOrdersList;
                foreach (Invoice o in openOrdersList)
                    if (kdsInvoiceList != null && !kdsInvoiceList.Any(x => x.OrderID == o.OrderID))
                        kdsInvoiceList.Add(new KDSInvoice { OrderID = o.OrderID, iOrderNo = o.OrderNo, Ringed = false });

                int iLastPageNo = getLastPageNo(openOrdersList.Count);
                if (iCurrentPageNo > iLastPageNo) iCurrentPageNo = iLastPageNo;
                lblPage.Text = iCurrentPageNo.ToString();

                int iFrom = 16 * (iCurrentPageNo - 1);
                int iTo = Math.Min(iFrom + 16, openOrdersList.Count);
                for (int i = iFrom, j = 0; i < iTo; i++, j++)
                {
                    Invoice o = openOrdersList[i];
                    KDItem p = orderPanels[j];
                    p.Order = o;
                    p.OrderID = o.OrderID;
                    p.OrderNo.Text = Store.KDS_OrderNoSymbol + o.OrderNo;
                    p.OrderType.Text = o.OrderTypeH;
                    p.TableNo.Text = o.TableNo;
                    p.GuestNo.Text = o.Seats == 0 ? "" : o.Seats.ToString();
                    p.OrderTime.Text = o.CreateDate.ToShortTimeString();
                    p.PassedTime.Text = getWaitingTime(o.OrderReportDate);

                    if (Store.KDS_ApplyPriority == "1" && (Store.KDS_PriorityWay == "Auto" || o.KitchenDisplayDone != 0))
                    {
                        switch (o.KitchenDisplayPriority)
                        {
                            case 1: changeBorderColor(j + 1, "White"); break;
                            case 2: changeBorderColor(j + 1, "Red"); break;
                            case 3: changeBorderColor(j + 1, "Blue"); break;
                        }
                    }

                    List<InvoiceItem> orderItems = new List<InvoiceItem>();
                    new InvoiceItem().GetEditInvoiceItems_KDS_Info(orderItems, o.OrderID.ToString(), Guid.Empty.ToString());
                    List<InvoiceItem> shown = orderItems.Where(isForThisDisplay).ToList();
                    shown.Where(x => !x.Active).ToList().ForEach(x => x.IsVoid = true);

                    if (Store.KDS_SortByCategory == "1")
                        shown = shown.OrderBy(x => x.KitchenDisplayDone == 9).ThenBy(x => x.CategoryDisplayOrder).ThenBy(x => x.ExtInt2).ToList();
                    else
                        shown = shown.OrderBy(x => x.ExtInt2).ToList();

                    p.GControl.DataSource = null;
                    p.GControl.DataSource = new BindingList<InvoiceItem>(shown);
                    p.GView.FocusInvalidRow();
                    p.GView.TopRowIndex = o.iTopRowIndex;
                }

                disablePages();
                changePageButtonColor();
                checkNewItems_OtherPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                bRunningPageShow = false;
            }
        }

        /// <summary>
        /// An item shows on this station when its menu is routed to the station's display.
        /// </summary>
        private bool isForThisDisplay(InvoiceItem item)
        {
            switch (StationSetting.KitchenDisplayName)
            {
                case "Display1": return item.Display1;
                case "Display2": return item.Display2;
                case "Display3": return item.Display3;
                case "Display4": return item.Display4;
                case "Display5": return item.Display5;
            }
            return false;
        }
    }
}
