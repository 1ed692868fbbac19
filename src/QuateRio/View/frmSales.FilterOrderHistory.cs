/*
 * Narrows the form's cached invoice list to the order-history filters chosen in the combo boxes
 * and binds the result to the order history grid. filterOrderHistory reads each combo, with "ALL"
 * meaning no filter, then works on a copy of gridOrderHistoryinvoiceList, so the FindAll chains
 * never change the cached list. If the payment status, pay type, order type, employee and station
 * combos all read "ALL", a short path runs. Otherwise each active filter narrows the list in turn.
 * Both paths keep only invoices whose SplitCount is zero and list the newest OrderDate first.
 */
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        private void filterOrderHistory()
        {
            // Each filter starts as "ALL" and is overwritten only when its combo shows something
            // else, so later checks can test a single sentinel value.
            string payStatus = "ALL";
            string payType = "ALL";
            string orderType = "ALL";
            string orderEmployee = "ALL";
            string orderStation = "ALL";
            string done = "ALL";
            // The grids are unbound before any check, so an early return or a caught exception
            // leaves them empty rather than showing rows from the previous filter.
            this.gcOrderHistory.DataSource = null;
            this.gcSalesHistory.DataSource = null;
            
            // Any of these five combos without a selection stops the method with both grids empty.
            // cboDone is not checked here because it is read only through its Text.
            if (this.cboEmployees.SelectedIndex < 0)
                return;
            if (this.cboPayOrderHistory.SelectedIndex < 0)
                return;
            if (this.cboPayTypeOrderHistory.SelectedIndex < 0)
                return;
            if (this.cboOrderTypeFilter.SelectedIndex < 0)
                return;
            if (this.cboStationNo.SelectedIndex < 0)
                return;

            // The employee filter takes the combo's SelectedValue, not its display text, and later
            // compares it against OrderEmp.ToString().
            if (cboEmployees.Text != "ALL")
                orderEmployee = this.cboEmployees.SelectedValue.ToString();

            if (cboPayOrderHistory.Text != "ALL")
                payStatus = cboPayOrderHistory.Text.ToString();
            if (cboPayTypeOrderHistory.Text != "ALL")
                payType = cboPayTypeOrderHistory.Text.ToString();
            if (cboOrderTypeFilter.Text != "ALL")
                orderType = cboOrderTypeFilter.Text.ToString();
            if (cboStationNo.Text != "ALL")
                orderStation = cboStationNo.Text.ToString();
            if (cboDone.Text != "ALL")
                done = cboDone.Text.ToString();

            try
            {
                resetOHLabels();
                List<Invoice> oh = new List<Invoice>();

                // Copying into a new list means the later reassignments of oh only ever replace
                // the local variable.
                oh = new List<Invoice>(this.gridOrderHistoryinvoiceList);
                // The done filter is not part of this test, so a DONE/UNDONE choice with every
                // other filter at "ALL" still takes this path. Here it is honoured only while
                // cboDone is enabled.
                if (payStatus == "ALL" && payType == "ALL" && orderType == "ALL" && orderEmployee == "ALL" && orderStation == "ALL")
                {
                    oh = oh.OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    oh = oh.FindAll(x => x.SplitCount == 0).ToList();

                    if (cboDone.Enabled)
                    {
                        if (done == "DONE")
                        {
                            oh = oh.FindAll(x => x.BOption2 == true).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                        }
                        else if (done == "UNDONE")
                        {
                            oh = oh.FindAll(x => x.BOption2 == false).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                        }
                    }


                    // OrderByDescending is a stable sort, so rows with equal OrderDate keep the
                    // CreateDate-then-OrderNo order set above.
                    this.gcOrderHistory.DataSource = oh.OrderByDescending(x => x.OrderDate).ToList();
                    decimal total = oh.Sum(x => Convert.ToDecimal(x.InvoiceTotalButTip.Replace("$", "")));
                    this.gvOrderHistory.ClearSelection();
                    return;
                }
                if (payStatus != "ALL")
                {
                    // Any status text containing "Refunded" is reduced to that word. For example,
                    // "Refunded (Full)" becomes "Refunded" and then matches every StatusH that
                    // contains "Refunded".
                    if (payStatus.Contains("Refunded"))
                    {
                        var tmp = "Refunded";
                        payStatus = tmp;
                    }

                    oh = oh.FindAll(x => x.StatusH.Contains(payStatus)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();



                }

                if (payType != "ALL")
                {
                    // The fixed pay types keep invoices with a positive amount in the matching
                    // Paid field, so an invoice paid partly in cash and partly by card appears
                    // under both "Cash" and "CCard". "Others" keeps only invoices where all four
                    // amounts are zero.
                    switch (payType)
                    {
                        case "Cash":
                            oh = oh.FindAll(x => x.PaidCash > 0).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                            break;
                        case "CCard":
                            oh = oh.FindAll(x => x.PaidCard > 0).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                            break;
                        case "Check":
                            oh = oh.FindAll(x => x.PaidCheck > 0).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                            break;
                        case "Giftcard":
                            oh = oh.FindAll(x => x.PaidGift > 0).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                            break;
                        case "Others":
                            oh = oh.FindAll(x => x.PaidCash == 0 && x.PaidCard == 0 && x.PaidCheck == 0 && x.PaidGift == 0).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                            break;
                        default:
                            // Any other pay type text goes to getCustomPayHistory, and its result
                            // replaces the list.
                            oh = getCustomPayHistory(oh, payType);
                            break;
                    }

                    
                }

                if (orderType != "ALL")
                {
                    // Order types are compared in upper case, so the combo text can be in any
                    // case. Most named types map to one fixed StationID.
                    if (orderType.ToUpper() == "SELF ORDER")
                    {
                        oh = oh.FindAll(x => x.StationID == 8888888 || x.Memos.Contains("SelfOrder") ).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "ONLINE ORDERS - ALL" )
                    {

                           // This is a threshold, not a list. For example, 9999996 and 9999981
                           // both pass because they are at least 9999981, and every station ID
                           // named below is also in that range.
                           oh = oh.FindAll(x => x.StationID >= 9999981 ).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();

                    }
                    else if ( orderType.ToUpper() == "UBEREATS")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999996).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }else if (orderType.ToUpper() == "DOORDASH")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999997).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }else if (orderType.ToUpper() == "GRUBHUB")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999998).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }else if(orderType.ToUpper() == "ONLINE KITCHEN")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999999).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                    else if(orderType.ToUpper()== "POSTMATES")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999981).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }else if(orderType.ToUpper()== "SEAMLESS")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999982).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "CAVIAR")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999983).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                    else if (orderType.ToUpper() == "ORDERS.DALMERIA")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999991 || x.StationID == 9999992 ||  x.StationID == 9999993).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();

                    }
                    else if (orderType.ToUpper() == "KTOWN")
                    {
                        oh = oh.FindAll(x => x.StationID == 9999988).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                    else
                    {
                        // "QUICK ORDER" is shortened to "QUICK" before the substring match, so an
                        // OrderTypeH containing "QUICK" in any case matches.
                        if (orderType.ToUpper() == "QUICK ORDER")
                        {
                            orderType = "QUICK";
                        }
                        // orderType is uppercased as well, so the match does not depend on the
                        // case of the combo text.
                        oh = oh.FindAll(x => x.OrderTypeH.ToUpper().Contains(orderType.ToUpper())).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                    
                }

                if (orderEmployee != "ALL")
                {
                    oh = oh.FindAll(x => x.OrderEmp.ToString() == orderEmployee).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }


                if (orderStation != "ALL")
                {
                    // Stations are matched by comparing StationID.ToString() with the combo text,
                    // so the combo must show the bare number.
                    oh = oh.FindAll(x => x.StationID.ToString() == orderStation).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                // Unlike the short path, this one applies DONE/UNDONE whether or not cboDone is
                // enabled. Any other text leaves the list unchanged.
                if (done != "ALL")
                {
                    if (done == "DONE")
                    {
                        oh = oh.FindAll(x => x.BOption2 == true).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }else if (done == "UNDONE")
                    {
                        oh = oh.FindAll(x => x.BOption2 == false).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                }


                oh = oh.FindAll(x => x.SplitCount == 0).ToList();
                // Because the final sort by OrderDate is stable, this CreateDate-then-SplitNo
                // order decides how rows with the same OrderDate are arranged.
                oh = oh.OrderBy(p => p.CreateDate).ThenBy(p => p.SplitNo).ToList();
                this.gcOrderHistory.DataSource = oh.OrderByDescending(x => x.OrderDate).ToList();
                // Convert.ToDecimal throws FormatException when a total, after "$" is removed, is
                // not numeric. That exception lands in the catch below.
                decimal total1 = oh.Sum(x => Convert.ToDecimal(x.InvoiceTotalButTip.Replace("$", "")));
                this.gvOrderHistory.ClearSelection();
            }
            catch (Exception ex)
            {
                // Any exception from the filtering or binding is shown as a message box. The grids
                // stay unbound because they were cleared at the start.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
