using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Media;
using System.Windows.Forms;
using QuateRio.View;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        private List<InvoiceItemModifier> currentInvoiceItemModifierList;
        
        private int PageRefundClicked = 0;
        private string employeeID;

        /// <summary>
        /// Builds a bill line from a scanned self-order code. Characters 6 to 10 of the code carry
        /// the price in hundredths, so "01250" becomes 1250 * 0.01 = 12.50. The code must be at
        /// least 11 characters long and those five characters must parse as a number; both checks
        /// sit outside the try block, so a short or non-numeric scan throws to the caller instead
        /// of showing the message box.
        /// </summary>
        private void processSelfOrder(string parScannedText)
        {
            string strDecimal = parScannedText.Substring(6, 5);
            decimal dectmp = Convert.ToDecimal(strDecimal);
            decimal dec = dectmp * (decimal)0.01;


            try
            {

                int intQuantity = 1;

                newItemOrEditItem = 0; //1: editItem
                currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
                // Fixed menu id that marks the current line as a self-order entry rather than an
                // item picked from a menu page.
                intCurrentMenuID = 99999991;

                // The price comes from the scan, but the line still needs a "Self Order" service
                // item for its id and name. If several items share that name, the last one wins;
                // if none exists, the scan is dropped silently with nothing added to the bill.
                currentItem = serviceItemList.FindLast(x => x.Name == "Self Order");

                if (currentItem != null)
                {
                    currentItem.Quantity = "1";

                    InvoiceItem it = new InvoiceItem();
                    it.ID = currentItem.ID.ToString();
                    it.Name = currentItem.Name;
                    it.NameOriginal = currentItem.Name;
                    it.MenuID = currentItem.ID;
                    it.IsVoid = false;
                    it.Refund = false;
                    it.RefundThisTime = false;
                    it.Kind = (int)EnumKindOfService.Service;
                    it.Ext1 = "";
                    it.Ext2 = "";
                    it.ExtInt1 = -1;
                    it.ExtInt2 = -2;

                    it.Price = dec;
                    it.Refund = false;
                    it.RefundThisTime = false;
                    it.Quantity = intQuantity;
                    it.Quantity2 = intQuantity;
                    // Quantity is always 1 here, so the subtotal equals the scanned price.
                    it.Subtotal = it.Price * intQuantity;
                    it.Upcharge = 0m;
                    it.Description = it.Description;
                    it.H = "";

                    it.Modifiers = null;

                    it.IsActive = true;
                    it.NewOrEdit = 0; //new


                    // Each tax is computed from the finished line, so price, quantity and subtotal
                    // have to be set before these calls.
                    it.Tax1 = getTax(it, "1");
                    it.Tax2 = getTax(it, "2");
                    it.Tax3 = getTax(it, "3");

                    it.Tax = it.Tax1 + it.Tax2 + it.Tax3;


                    // The line is added first, then the bill is redrawn and totals recalculated,
                    // and only then is the grid moved to its last row so the new line is the one
                    // in view.
                    invoiceItemList.Add(it);
                    bSeperate = false;
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");

                    this.gridView1.MoveLast();
                    PageRefundClicked = 0;

                }
            }
            catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// Zeroes all three tax rates on service items flagged NoTax. Items without the flag keep
        /// their rates unchanged.
        /// </summary>
        private void resetServiceItemTax()
        {
            foreach (ServiceItem item in serviceItemList) {
                if (item.NoTax)
                {
                    item.Tax1 = 0;
                    item.Tax2 = 0;
                    item.Tax3 = 0;
                }
            }
        }

        /// <summary>
        /// On each tick the day's orders and items are reloaded even when no panel is showing. Only
        /// the dining and takeout panels that are currently visible get redrawn.
        /// </summary>
        private void schedulerTimer_Tick(object sender, EventArgs e)
        {
            getTodayOrderAndItemsList();
            if (plDining.Visible)
            {
                refreshDiningPanel();
            }

            if (plTakeout.Visible)
            {
                refreshTakeOutPanel();
            }
        }

        /// <summary>
        /// Clicks every top category button whose caption matches. If two buttons share a caption,
        /// each one fires. Assumes topCategoryButtons has at least five entries.
        /// </summary>
        private void invokeCategoryButton(string parCategoryName) {
            for (int i = 0; i < 5; i++)
            {
                if (topCategoryButtons[i].Text == parCategoryName)
                {
                    topCategoryButtons[i].PerformClick();
                }
            }

        }

        /// <summary>
        /// Opens the first visible category, checked in order 1 to 5. If all five are hidden,
        /// nothing is clicked.
        /// </summary>
        private void invokeFirstTopCategory()
        {
            if (btnMenu1.Visible)
            {
                invokeCategoryButton(btnMenu1.Text);
            }
            else if (btnMenu2.Visible)
            {
                invokeCategoryButton(btnMenu2.Text);
            }
            else if (btnMenu3.Visible)
            {
              
                invokeCategoryButton(btnMenu3.Text);
            }
            else if (btnMenu4.Visible)
            {                
                invokeCategoryButton(btnMenu4.Text);
            }
            else if (btnMenu5.Visible)
            {                
                invokeCategoryButton(btnMenu5.Text);
            }
        }

        private void arrangeCategoryButtons()
        {
            btnMenu1.Text = StationSetting.MenuCategoryButton1;
            btnMenu2.Text = StationSetting.MenuCategoryButton2;
            btnMenu3.Text = StationSetting.MenuCategoryButton3;
            btnMenu4.Text = StationSetting.MenuCategoryButton4;
            btnMenu5.Text = StationSetting.MenuCategoryButton5;


            // A caption of "None" from the station settings hides the button.
            if (btnMenu1.Text == "None")
            {
                btnMenu1.Visible = false;
            }
            else
            {
                btnMenu1.Visible = true;

            }

            if (btnMenu2.Text == "None")
            {
                btnMenu2.Visible = false;
            }
            else
            {
                btnMenu2.Visible = true;
            }

            if (btnMenu3.Text == "None")
            {
                btnMenu3.Visible = false;
            }
            else
            {
                btnMenu3.Visible = true;
            }

            if (btnMenu4.Text == "None")
            {
                btnMenu4.Visible = false;
            }
            else
            {
                btnMenu4.Visible = true;
            }

            if (btnMenu5.Text == "None")
            {
                btnMenu5.Visible = false;
            }
            else
            {
                btnMenu5.Visible = true;
            }

          

            // The order-type filter is rebuilt from the captions just assigned, skipping "None"
            // and empty captions, so it always starts with "ALL". These captions are what the
            // history filters compare against OrderTypeH.
            cboOrderTypeFilter.Items.Clear();
            cboOrderTypeFilter.Items.Add("ALL");
            for (int i =0;i<5;i++) {
                if ((topCategoryButtons[i].Text != "None") && (topCategoryButtons[i].Text != ""))
                {
                    cboOrderTypeFilter.Items.Add(topCategoryButtons[i].Text);
                }
            }
        }

        private void showEmployeeComboBox()
        {
            // The first entry is "ALL" with a placeholder id. The history filters detect it by its
            // display text, not by its value.
            ArrayList timecardEmployeeList = new ArrayList();

            timecardEmployeeList.Add(new TimecardEmployee("ALL", "00000"));



            // Sorted by last name only, so the order among employees with the same last name is
            // not defined.
            employeesList = employeesList.OrderBy(x => x.LastName).ToList();

            foreach (Employee row in employeesList)
            {
                timecardEmployeeList.Add(new TimecardEmployee(row.LastName+", "+ row.FirstName, row.ID.ToString()));
            }
            cboEmployees.DataSource = timecardEmployeeList;
            cboEmployees.DisplayMember = "EmployeeName";
            cboEmployees.ValueMember = "EmployeeID";
        }


        /// <summary>
        /// Filters order history by order type, employee and payment status. Each combo box set to
        /// "ALL" drops its condition. Each of the eight branches covers one pattern of "ALL" or
        /// not-"ALL", and results are always sorted by create date, then order number.
        /// </summary>
        private void cboEmployees_TextChanged(object sender, EventArgs e)
        {

            // Skips typed text that matches no list entry. SelectedValue is only read once an item
            // is selected.
            if (cboEmployees.SelectedIndex < 0) return;

            employeeID = cboEmployees.SelectedValue.ToString();

            if (cboEmployees.Text == "ALL")
            {
                // "-1" marks no employee filter. None of the branches that compare against
                // employeeID run when the employee box is "ALL", so this value never takes part in
                // a match.
                employeeID = "-1";
            }

            string strOrderType = cboOrderTypeFilter.Text;
            // The filter caption "Quick Order" is stored on invoices as "Quick".
            if (strOrderType == "Quick Order") strOrderType = "Quick";


            try
            {

                List<Invoice> invoiceList = new List<Invoice>();

                if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderTypeH == strOrderType).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID && x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderTypeH == strOrderType && x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID && x.OrderTypeH == strOrderType).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID && x.OrderTypeH == strOrderType && x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                gcOrderHistory.DataSource = invoiceList;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }




        }

        private void cboOrderTypeFilter_TextChanged(object sender, EventArgs e)
        {

            // Same filtering as cboEmployees_TextChanged, fired by the order-type box. Here
            // cboEmployees.SelectedValue is read without checking the employee box's selection, so
            // it must already hold an item.
            if (cboOrderTypeFilter.SelectedIndex < 0) return;

            employeeID = cboEmployees.SelectedValue.ToString();

            if (cboEmployees.Text == "ALL")
            {
                employeeID = "-1";
            }

            string strOrderType = cboOrderTypeFilter.Text;
            if (strOrderType == "Quick Order") strOrderType = "Quick";


            try
            {

                List<Invoice> invoiceList = new List<Invoice>();

                if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderTypeH == strOrderType).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text == "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID && x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text == "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderTypeH == strOrderType && x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text == "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID && x.OrderTypeH == strOrderType).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }
                else if ((cboOrderTypeFilter.Text != "ALL") && (cboEmployees.Text != "ALL") && (cboPayOrderHistory.Text != "ALL"))
                {
                    invoiceList = gridOrderHistoryinvoiceList.FindAll(x => x.OrderEmp.ToString() == employeeID && x.OrderTypeH == strOrderType && x.StatusH == cboPayOrderHistory.Text).OrderBy(p => p.CreateDate).ThenBy(p => p.OrderNo).ToList();
                }

                gcOrderHistory.DataSource = invoiceList;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        
        }
    }
}
