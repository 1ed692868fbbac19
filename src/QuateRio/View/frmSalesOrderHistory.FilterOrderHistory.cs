/*
 * Rebuilds the order-history grid from the cached gridOrderHistoryinvoiceList, using the
 * selections in the employee, pay status, pay type, order type, station and done combo boxes. A
 * copy of the cache is first cut down to a base set, then either bound straight away when no
 * filter is active or narrowed by each active filter in turn, with the filters combining as AND.
 * Both paths then keep only invoices with a SplitCount of zero and a Notification starting with
 * "N" or "S", and order them newest OrderDate first. The previously clicked order, held in
 * clickedOrderid, is then searched for so that its row can be selected again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSalesOrderHistory : Form
    {

        private void filterOrderHistory()
        {
            // list collects the invoices that pass the Notification prefix test, and list2 is what
            // is finally bound to gcOrderHistory.
            List<Invoice> list = new List<Invoice>();
            List<Invoice> list2 = new List<Invoice>();
            // focusedRowHandle stays -1 when clickedOrderid matches no row, and that -1 is then
            // passed to the grid as it is.
            int focusedRowHandle = -1;
            int rowIndex = 0;
            string payStatus = "ALL";
            string payType = "ALL";
            string orderType = "ALL";
            string orderEmployee = "ALL";
            string orderStation = "ALL";
            string doneStatus = "ALL";
            // Both grids are cleared before the guards, so an early return leaves them empty
            // rather than showing stale rows.
            gcOrderHistory.DataSource = null;
            gcSalesHistory.DataSource = null;
            // Any of these five combos without a selection ends the refresh. cboDone is not
            // checked here because only its Text is read further down.
            if (cboEmployees.SelectedIndex < 0)
            {
                return;
            }

            if (cboPayOrderHistory.SelectedIndex < 0)
            {
                return;
            }

            if (cboPayTypeOrderHistory.SelectedIndex < 0)
            {
                return;
            }

            if (cboOrderTypeFilter.SelectedIndex < 0)
            {
                return;
            }

            if (cboStationNo.SelectedIndex < 0)
            {
                return;
            }

            if (cboEmployees.Text != "ALL")
            {
                // The employee filter takes the bound SelectedValue, not the display text, because
                // it is compared with OrderEmp.ToString().
                orderEmployee = cboEmployees.SelectedValue.ToString();
            }

            if (cboPayOrderHistory.Text != "ALL")
            {
                payStatus = cboPayOrderHistory.Text;
            }

            if (cboPayTypeOrderHistory.Text != "ALL")
            {
                payType = cboPayTypeOrderHistory.Text;
            }

            if (cboOrderTypeFilter.Text != "ALL")
            {
                orderType = cboOrderTypeFilter.Text;
            }

            if (cboStationNo.Text != "ALL")
            {
                orderStation = cboStationNo.Text;
            }

            // Only the texts "DONE" and "UNDONE" lead to a filter later on. Any other cboDone
            // text, including an empty one, filters nothing.
            if (cboDone.Text != "ALL")
            {
                doneStatus = cboDone.Text;
            }

            try
            {
                List<Invoice> list3 = new List<Invoice>();
                // The list is copied, so the reassignments below never change the cached
                // gridOrderHistoryinvoiceList. The Invoice objects themselves are still shared
                // with the cache.
                list3 = new List<Invoice>(gridOrderHistoryinvoiceList);
                // The base filter runs on both paths. Because only Status 2 survives it, the later
                // Status <= 2 step keeps every remaining row.
                list3 = list3.FindAll((Invoice x) => x.StationID < 8900000 && x.Status == 2 && x.SOption2.Contains("!@#"));
                // This fast path skips the filter chain when those five combos are all "ALL" and
                // cboDone picks neither DONE nor UNDONE (it has no selection while disabled).
                if (payStatus == "ALL" && payType == "ALL" && orderType == "ALL" && orderEmployee == "ALL" && orderStation == "ALL" && doneStatus != "DONE" && doneStatus != "UNDONE")
                {
                    // LINQ sorting is stable. The later descending OrderDate sort therefore keeps
                    // this CreateDate/OrderNo order for invoices that share an OrderDate.
                    list3 = list3.OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    list3 = list3.FindAll((Invoice x) => x.SplitCount == 0).ToList();
                    foreach (Invoice item in list3)
                    {
                        // An invoice whose Notification starts with anything other than "N" or "S"
                        // is dropped here.
                        if (item.Notification.StartsWith("N") || item.Notification.StartsWith("S"))
                        {
                            list.Add(item);
                        }
                    }

                    list2 = list.FindAll((Invoice x) => x.Status <= 2).OrderByDescending((Invoice x) => x.OrderDate).ToList();
                    gcOrderHistory.DataSource = list2;
                    gvOrderHistory.ClearSelection();
                    focusedRowHandle = -1;
                    rowIndex = 0;
                    // On this path, focus is restored only when an order id was recorded. rowIndex
                    // is the position of the match in list2 and is used as the grid row handle.
                    if (clickedOrderid != "")
                    {
                        foreach (Invoice item2 in list2)
                        {
                            if (item2.OrderID.ToString() == clickedOrderid)
                            {
                                focusedRowHandle = rowIndex;
                                break;
                            }

                            rowIndex++;
                        }

                        // gvOrderHistoryClicked is invoked only on this path, after the focused
                        // row has been set and before that row is selected.
                        gvOrderHistory.FocusedRowHandle = focusedRowHandle;
                        gvOrderHistoryClicked();
                        gvOrderHistory.SelectRow(focusedRowHandle);
                    }

                    // The return skips the filter chain below, so the shared tail after it runs
                    // only when at least one filter is active.
                    return;
                }

                // Each active filter replaces list3 with its matches, re-sorted by CreateDate then
                // OrderNo.
                if (payStatus != "ALL")
                {
                    if (payStatus.Contains("Refunded"))
                    {
                        // Any pay status text containing "Refunded" is reduced to just "Refunded".
                        // It then matches every StatusH that contains that word, using
                        // case-sensitive Contains.
                        payStatus = "Refunded";
                    }

                    list3 = list3.FindAll((Invoice x) => x.StatusH.Contains(payStatus)).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                }

                if (payType != "ALL")
                {
                    // Each named tender keeps invoices with a positive amount in that tender, so
                    // an invoice paid partly in cash and partly by card appears under both "Cash"
                    // and "CCard". "Others" keeps invoices where all four amounts are zero.
                    switch (payType)
                    {
                        case "Cash":
                            list3 = list3.FindAll((Invoice x) => x.PaidCash > 0m).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                            break;
                        case "CCard":
                            list3 = list3.FindAll((Invoice x) => x.PaidCard > 0m).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                            break;
                        case "Check":
                            list3 = list3.FindAll((Invoice x) => x.PaidCheck > 0m).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                            break;
                        case "Giftcard":
                            list3 = list3.FindAll((Invoice x) => x.PaidGift > 0m).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                            break;
                        case "Others":
                            list3 = list3.FindAll((Invoice x) => x.PaidCash == 0m && x.PaidCard == 0m && x.PaidCheck == 0m && x.PaidGift == 0m).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                            break;
                        default:
                            // Any other pay type name is handed to getCustomPayHistory, whose
                            // returned list replaces list3 unsorted.
                            list3 = getCustomPayHistory(list3, payType);
                            break;
                    }
                }

                if (orderType != "ALL")
                {
                    // The selection is upper-cased before comparing, so the case of a combo item
                    // does not matter. The Memos test itself is case-sensitive.
                    if (orderType.ToUpper() == "SELF ORDER")
                    {
                        list3 = list3.FindAll((Invoice x) => x.Memos.Contains("SelfOrder")).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "ONLINE ORDERS - ALL")
                    {
                        // This catch-all channel option keeps every StationID from 9999981 upward,
                        // a range that includes each single ID matched in the branches below.
                        list3 = list3.FindAll((Invoice x) => x.StationID >= 9999981).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "UBEREATS")
                    {
                        // Each named channel below matches exactly one StationID, except the
                        // option at 208, which accepts three.
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999996).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "DOORDASH")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999997).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "GRUBHUB")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999998).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "ONLINE KITCHEN")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999999).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "POSTMATES")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999981).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "SEAMLESS")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999982).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "CAVIAR")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999983).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "ORDERS.DALMERIA")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999991 || x.StationID == 9999992 || x.StationID == 9999993).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "KTOWN")
                    {
                        list3 = list3.FindAll((Invoice x) => x.StationID == 9999988).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else
                    {
                        // "Quick Order" is shortened to "QUICK" before matching. Other type names
                        // are upper-cased and matched against the upper-cased OrderTypeH.
                        if (orderType.ToUpper() == "QUICK ORDER")
                        {
                            orderType = "QUICK";
                        }

                        // OrderTypeH is matched by substring. For example, "Quick Order" becomes
                        // "QUICK" and keeps any invoice whose upper-cased OrderTypeH contains
                        // "QUICK".
                        list3 = list3.FindAll((Invoice x) => x.OrderTypeH.ToUpper().Contains(orderType.ToUpper())).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                }

                if (orderEmployee != "ALL")
                {
                    list3 = list3.FindAll((Invoice x) => x.OrderEmp.ToString() == orderEmployee).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                }

                if (orderStation != "ALL")
                {
                    // The station text must equal the decimal string of StationID exactly, so a
                    // selected "3" keeps StationID 3 but not 30.
                    list3 = list3.FindAll((Invoice x) => x.StationID.ToString() == orderStation).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                }

                if (doneStatus != "ALL")
                {
                    // "DONE" keeps invoices whose BOption2 is true, and "UNDONE" keeps those where
                    // it is false.
                    if (doneStatus == "DONE")
                    {
                        list3 = list3.FindAll((Invoice x) => x.BOption2).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                    else if (doneStatus == "UNDONE")
                    {
                        list3 = list3.FindAll((Invoice x) => !x.BOption2).OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.OrderNo).ToList();
                    }
                }

                // The same SplitCount and Notification tests as the fast path are applied here.
                // The pre-sort, however, breaks CreateDate ties by SplitNo instead of OrderNo.
                list3 = list3.FindAll((Invoice x) => x.SplitCount == 0).ToList();
                list3 = list3.OrderBy((Invoice p) => p.CreateDate).ThenBy((Invoice p) => p.SplitNo).ToList();
                foreach (Invoice item3 in list3)
                {
                    if (item3.Notification.StartsWith("N") || item3.Notification.StartsWith("S"))
                    {
                        list.Add(item3);
                    }
                }

                // The final order is newest OrderDate first. Ties keep the CreateDate/SplitNo
                // order from the step above.
                list2 = list.FindAll((Invoice x) => x.Status <= 2).OrderByDescending((Invoice x) => x.OrderDate).ToList();
                gcOrderHistory.DataSource = list2;
                gvOrderHistory.ClearSelection();
                focusedRowHandle = -1;
                rowIndex = 0;
                // Unlike the fast path, this search runs even when clickedOrderid is empty. Only
                // SelectRow is called here, so the focused row is not moved.
                foreach (Invoice item4 in list2)
                {
                    if (item4.OrderID.ToString() == clickedOrderid)
                    {
                        focusedRowHandle = rowIndex;
                        break;
                    }

                    rowIndex++;
                }

                gvOrderHistory.SelectRow(focusedRowHandle);
            }
            catch (Exception ex)
            {
                // An exception thrown by any filter, including one from a null field, is shown in
                // a message box. If the throw comes before the binding above, gcOrderHistory stays
                // empty.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
