/*
 * Filters the invoices in gridOrderHistoryinvoiceList by five combo-box selections and binds the
 * result, newest first, to the order history grid. Filters apply in a fixed order: pay status, pay
 * type, order type, employee, then station. Pay types not built in are handled by
 * getCustomPayHistory. The station and done combo handlers rerun filterOrderHistory whenever a
 * real item is selected. getOrderHistoryAEmployee lists one employee's orders, and the font
 * helpers turn a size code from StationSetting into a point size for the menu buttons.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {

        /// <summary>
        /// Each active filter replaces invoiceList with a new filtered and sorted list, so the
        /// filters narrow one after another and gridOrderHistoryinvoiceList is left unchanged.
        /// </summary>
        private void filterOrderHistory_BeforeChowly()
        {
            string payStatus = "ALL";
            string payType = "ALL";
            string orderType = "ALL";
            string orderEmployee = "ALL";
            string orderStation = "ALL";
            // Both grids are unbound before the guard, so an unselected combo or an exception
            // leaves them empty rather than showing old rows.
            this.gcOrderHistory.DataSource = null;
            this.gcSalesHistory.DataSource = null;
            if (this.cboEmployees.SelectedIndex < 0 || this.cboPayOrderHistory.SelectedIndex < 0 || this.cboPayTypeOrderHistory.SelectedIndex < 0 || this.cboOrderTypeFilter.SelectedIndex < 0 || this.cboStationNo.SelectedIndex < 0)
                return;
            // The employee filter keeps SelectedValue, not the display text, because it is later
            // compared with the invoice's OrderEmp.
            if (this.cboEmployees.Text != "ALL")
                orderEmployee = this.cboEmployees.SelectedValue.ToString();
            if (this.cboPayOrderHistory.Text != "ALL")
                payStatus = this.cboPayOrderHistory.Text;
            if (this.cboPayTypeOrderHistory.Text != "ALL")
                payType = this.cboPayTypeOrderHistory.Text;
            if (this.cboOrderTypeFilter.Text != "ALL")
                orderType = this.cboOrderTypeFilter.Text;
            if (this.cboStationNo.Text != "ALL")
                orderStation = this.cboStationNo.Text;
            try
            {
                List<Invoice> invoiceList = new List<Invoice>(this.gridOrderHistoryinvoiceList);
                if (payStatus == "ALL" && payType == "ALL" && orderType == "ALL" && orderEmployee == "ALL" && orderStation == "ALL")
                {
                    List<Invoice> sortedList = invoiceList.OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    // Only rows with SplitCount 0 are shown. OrderByDescending is stable, so
                    // invoices with the same OrderDate keep the CreateDate, OrderNo order from the
                    // previous sort.
                    List<Invoice> unsplitList = sortedList.FindAll(x => x.SplitCount == 0).ToList();
                    this.gcOrderHistory.DataSource = unsplitList.OrderByDescending(x => x.OrderDate).ToList();
                    this.gvOrderHistory.ClearSelection();
                }
                else
                {
                    if (payStatus != "ALL")
                    {
                        // Any status option whose text contains "Refunded" is cut down to that
                        // word, so the substring match on StatusH accepts every status containing
                        // it.
                        if (payStatus.Contains("Refunded"))
                            payStatus = "Refunded";
                        invoiceList = invoiceList.FindAll(x => x.StatusH.Contains(payStatus)).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    }
                    if (payType != "ALL")
                    {
                        // Built-in types keep invoices with a positive amount in that tender, so
                        // an invoice paid partly in cash and partly by card passes both Cash and
                        // CCard. "Others" keeps invoices with zero in all four tenders, and any
                        // other text is treated as a custom method name.
                        switch (payType)
                        {
                            case "Cash":
                                invoiceList = invoiceList.FindAll(x => x.PaidCash > 0M).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                                break;
                            case "CCard":
                                invoiceList = invoiceList.FindAll(x => x.PaidCard > 0M).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                                break;
                            case "Check":
                                invoiceList = invoiceList.FindAll(x => x.PaidCheck > 0M).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                                break;
                            case "Giftcard":
                                invoiceList = invoiceList.FindAll(x => x.PaidGift > 0M).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                                break;
                            case "Others":
                                invoiceList = invoiceList.FindAll(x => x.PaidCash == 0.0M && x.PaidCard == 0.0M && x.PaidCheck == 0.0M && x.PaidGift == 0.0M).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                                break;
                            default:
                                invoiceList = this.getCustomPayHistory(invoiceList, payType);
                                break;
                        }
                    }
                    if (orderType != "ALL")
                    {
                        // Self orders are matched through Memos, online kitchen orders by the
                        // exact StationID 9999999, and other types by a case-insensitive substring
                        // of OrderTypeH. "QUICK ORDER" is shortened to "QUICK" first.
                        if (orderType.ToUpper() == "SELF ORDER")
                            invoiceList = invoiceList.FindAll(x => x.Memos.Contains("SelfOrder")).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                        else if (orderType.ToUpper() == "ONLINE KITCHEN")
                            invoiceList = invoiceList.FindAll(x => x.StationID == 9999999).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                        else
                        {
                            if (orderType.ToUpper() == "QUICK ORDER")
                                orderType = "QUICK";
                            invoiceList = invoiceList.FindAll(x => x.OrderTypeH.ToUpper().Contains(orderType.ToUpper())).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                        }
                    }
                    // IDs are compared as strings, so station "3" matches StationID 3 but not 13.
                    if (orderEmployee != "ALL")
                        invoiceList = invoiceList.FindAll(x => x.OrderEmp.ToString() == orderEmployee).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    if (orderStation != "ALL")
                        invoiceList = invoiceList.FindAll(x => x.StationID.ToString() == orderStation).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                    List<Invoice> unsplitList = invoiceList.FindAll(x => x.SplitCount == 0);
                    // This branch breaks ties by SplitNo, not OrderNo, before the stable
                    // descending OrderDate sort.
                    List<Invoice> sortedList = unsplitList.OrderBy(p => p.CreateDate).ThenBy(p => p.SplitNo).ToList();
                    this.gcOrderHistory.DataSource = sortedList.OrderByDescending(x => x.OrderDate).ToList();
                    this.gvOrderHistory.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown, and the grids stay unbound.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Text changes while no item is selected are ignored, so filtering runs only for a real
        /// selection.
        /// </summary>
        private void cboStationNo_TextChanged(object sender, EventArgs e)
        {
            if (this.cboStationNo.SelectedIndex < 0)
                return;
            this.filterOrderHistory();
            this.gvOrderHistory.ClearSelection();
        }

        /// <summary>
        /// Works the same way as the station handler, but is keyed on cboDone's selection.
        /// </summary>
        private void cboDone_TextChanged(object sender, EventArgs e)
        {
            if (this.cboDone.SelectedIndex < 0)
                return;
            this.filterOrderHistory();
            this.gvOrderHistory.ClearSelection();
        }

        /// <summary>
        /// An invoice qualifies only when cash, card, check and gift are all zero, PaidOther1 is
        /// positive, and the trimmed PaidMethod equals the selected text exactly, with case
        /// counted. On an exception the message is shown and null is returned instead of a list.
        /// </summary>
        private List<Invoice> getCustomPayHistory(List<Invoice> parOrderHistory, string parPayType)
        {
            List<Invoice> invoiceList;
            try
            {
                invoiceList = parOrderHistory.FindAll(x =>
                {
                    if (x.PaidCash == 0.0M && x.PaidCard == 0.0M && (x.PaidCheck == 0.0M && x.PaidGift == 0.0M) && x.PaidOther1 > 0.0M)
                        return x.PaidMethod.Trim() == parPayType;
                    return false;
                }).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                invoiceList = null;
            }
            return invoiceList;
        }

        /// <summary>
        /// Lists invoices whose OrderEmp string equals employeeID, newest first. Unlike the main
        /// filter, it keeps split rows and does not clear the grid selection.
        /// </summary>
        private void getOrderHistoryAEmployee()
        {
            try
            {
                List<Invoice> employeeOrders = this.gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == this.employeeID).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                this.gcOrderHistory.DataSource = employeeOrders.OrderByDescending(x => x.OrderDate).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Maps size codes SS, S, M, L and XL to 9 through 13 points. Any other code, including
        /// null, falls through to the default of 12, which is the same as "L".
        /// </summary>
        private int convertFontSize(string parFontSize)
        {
            int num = 12;
            switch (parFontSize)
            {
                case "SS":
                    num = 9;
                    break;
                case "S":
                    num = 10;
                    break;
                case "M":
                    num = 11;
                    break;
                case "L":
                    num = 12;
                    break;
                case "XL":
                    num = 13;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Every pass gives item button index a bold font at the converted size in its current
        /// family, and the first ten passes do the same for category buttons. So itemButtons must
        /// hold at least 34 entries and categoryButtons at least 10. Category buttons take the
        /// family from Font but set Appearance.Font.
        /// </summary>
        private void setButtonStyle2()
        {
            for (int index = 0; index < 34; ++index)
            {
                this.itemButtons[index].Font = new Font(this.itemButtons[index].Font.FontFamily, (float)this.convertFontSize(StationSetting.MenuFontSize), FontStyle.Bold);
                if (index < 10)
                    this.categoryButtons[index].Appearance.Font = new Font(this.categoryButtons[index].Font.FontFamily, (float)this.convertFontSize(StationSetting.MenuFontSize), FontStyle.Bold);
            }
        }
    }
}
