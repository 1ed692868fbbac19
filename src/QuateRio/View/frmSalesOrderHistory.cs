/*
 * Shows today's orders in a grid that the user narrows with employee, order type, pay status, pay
 * type, station and done combo boxes. On load, the form fetches today's invoices into
 * gridOrderHistoryinvoiceList, fills the combos and hides several layout rows. Only after that
 * does it attach the SelectedIndexChanged handlers, so filling the combos triggers no filtering.
 * Each handler calls filterOrderHistory. The order-type handler also picks which grid columns
 * appear. A 10-second timer refetches the list and refilters while keeping the grid's scroll
 * position. Shown then sets every combo except cboDone to its first entry and runs the first
 * filter.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using Dapper;
using System.Data.SqlClient;

namespace QuateRio.View
{
    public partial class frmSalesOrderHistory : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the caller before the form loads. Only the exact value "HOME" makes the OK button
        /// read HOME; any other value, including null, gives RETURN.
        /// </summary>
        public string SFrom { get; set; }
        //Order History
        private bool bOnlineCount = false;
        /// <summary>
        /// Holds the last pay-status text the user chose. It starts as "ALL" and is updated in
        /// cboPayOrderHistory_TextChanged after each refilter.
        /// </summary>
        private string PagePayStatus_OH = "ALL";
        private List<Employee> employeesList = new List<Employee>();
        /// <summary>
        /// Starts as null. The order-type handler checks it for null and then matches the chosen
        /// text against each entry's trimmed Name, ignoring case.
        /// </summary>
        private List<CDictionary> onlineOrderList = null;
        private Invoice invoice = new Invoice();
        private BindingList<InvoiceItem> invoiceItemList = new BindingList<InvoiceItem>();
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so the tick handler can touch the grid
        /// and the combos directly.
        /// </summary>
        System.Windows.Forms.Timer schedulerTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Replaced as a whole by each call to getTodayOrderAndItemsList, so any reference kept
        /// from an earlier tick points at the old list.
        /// </summary>
        public List<Invoice> gridOrderHistoryinvoiceList = new List<Invoice>();
        /// <summary>
        /// Saves the grid's top visible row across a timer refresh. Its value is only meaningful
        /// between the read and the write in schedulerTimer_Tick.
        /// </summary>
        private int iTopRow = -1;
        private string clickedOrderid = "";

        private DevExpress.XtraBars.Docking.DockPanel plOrderHistoryDone;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistory;
        private System.Windows.Forms.TableLayoutPanel tlSearchFilterLeft;
        private System.Windows.Forms.ComboBox cboPayTypeOrderHistory;
        private System.Windows.Forms.ComboBox cboPayOrderHistory;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryLeftBottomMenu;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryRightBottomMenu;
        private System.Windows.Forms.TableLayoutPanel tlDateFrom;
        private System.Windows.Forms.TableLayoutPanel tlDateTo;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryLeftInvoice;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label lDeliveryFeeOH;
        private System.Windows.Forms.Label lTipOH;
        private System.Windows.Forms.Label lTotalOH;
        private System.Windows.Forms.Label lTaxOH;
        private System.Windows.Forms.Label lDiscountOH;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label lFinalPriceOH;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraGrid.GridControl gcSalesHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private System.Windows.Forms.Label lblCommentOH;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryPayment;
        private System.Windows.Forms.Label lOHOthers;
        private System.Windows.Forms.Label lOHCheck;
        private System.Windows.Forms.Label lOHCCard;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lOHCash;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraEditors.SimpleButton btnDetailsDownOH;
        private DevExpress.XtraEditors.SimpleButton btnDetailsUpOH;
        private System.Windows.Forms.Label lblTitleOH;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn TipTotal;
        private DevExpress.XtraGrid.Columns.GridColumn OrderedTime;
        private DevExpress.XtraGrid.Columns.GridColumn PickupTime;
        private DevExpress.XtraGrid.Columns.GridColumn Platform;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDefault;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn CustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn StationNo;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn Tip;
        private DevExpress.XtraGrid.Columns.GridColumn PayType;
        private DevExpress.XtraGrid.Columns.GridColumn Finish;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn TableNo;
        private DevExpress.XtraGrid.Columns.GridColumn Employee;
        private DevExpress.XtraGrid.Columns.GridColumn PhoneNo;
        private DevExpress.XtraGrid.Columns.GridColumn Address;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemUber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemGrub;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPost;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSeam;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCaviar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDalmeRia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDUber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDDoor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDGrub;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKDRelay;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCOthers;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemKtown;
        private System.Windows.Forms.TableLayoutPanel tlSearchFilter;
        private System.Windows.Forms.ComboBox cboDone;
        private System.Windows.Forms.ComboBox cboOrderTypeFilter;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.ComboBox cboEmployees;
        private System.Windows.Forms.ComboBox cboStationNo;
        private System.Windows.Forms.TableLayoutPanel tlSearchFilterTitle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TableLayoutPanel tlSearchFilterLeftTitle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btnResendOH;
        private DevExpress.XtraEditors.SimpleButton btnReprintReceiptOH;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnTipCash;
        private DevExpress.XtraEditors.SimpleButton btnCombineOrders_OH;
        private DevExpress.XtraEditors.SimpleButton btnVoid;
        private DevExpress.XtraEditors.SimpleButton btnVoidPayment;
        private DevExpress.XtraEditors.SimpleButton btnUpOH;
        private DevExpress.XtraEditors.SimpleButton btnDownOH;
        private System.Windows.Forms.Label lblFromOH;
        private DevExpress.XtraEditors.SimpleButton btnFromOH;
        private System.Windows.Forms.Label lblToOH;
        private DevExpress.XtraEditors.SimpleButton btnToOH;
        private System.Windows.Forms.TableLayoutPanel tlMenu;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lTaxExemptOH;
        private System.Windows.Forms.Label lTax2OH;
        private System.Windows.Forms.Label lTax1OH;
        private WindowsFormsApplication23.MyDockManager myDockManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton btnDoneUndone;
        private DevExpress.XtraGrid.Columns.GridColumn Notification;

   
        #region [For Order History]
        public frmSalesOrderHistory()
        {
            InitializeComponent();
        }
        private void frmSalesOrderHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // The comparison is exact and case-sensitive. For example, "home" still gives
                // RETURN.
                if (SFrom == "HOME") btnOK.Text = "HOME";
                else btnOK.Text = "RETURN";

                // The order list is fetched before the combos are filled. Any later filter run
                // therefore has data to work on.
                getTodayOrderAndItemsList();
                showEmployeeComboBox();
                fillCboOrderTypeFilter();
                resetOHLabels();
                comboBoxToALL();

                // Setting these heights to 0 collapses rows 0, 1 and 4 of the main layout, and
                // rows 0, 2, 3 and 4 of the invoice panel. Their controls are hidden from the
                // start without being removed.
                tlOrderHistory.RowStyles[0].Height = 0;
                tlOrderHistory.RowStyles[1].Height = 0;
                tlOrderHistory.RowStyles[4].Height = 0;

                tlOrderHistoryLeftInvoice.RowStyles[0].Height = 0;
                tlOrderHistoryLeftInvoice.RowStyles[2].Height = 0;
                tlOrderHistoryLeftInvoice.RowStyles[3].Height = 0;
                tlOrderHistoryLeftInvoice.RowStyles[4].Height = 0;

                // Attach the filter handlers only after the combos are filled and set to ALL.
                // Otherwise every item added during setup would fire a refilter against a
                // half-built filter set.
                // A choice in a drop-down list raises SelectedIndexChanged; under Mono it raises no
                // TextChanged, which left the filters unapplied.
                cboEmployees.SelectedIndexChanged += cboEmployees_TextChanged;
                // The handlers keep the TextChanged names but are wired to SelectedIndexChanged.
                // Each handler returns early when SelectedIndex is below zero, so clearing a list
                // does not refilter.
                cboOrderTypeFilter.SelectedIndexChanged += cboOrderTypeFilter_TextChanged;
                cboPayOrderHistory.SelectedIndexChanged += cboPayOrderHistory_TextChanged;
                cboPayTypeOrderHistory.SelectedIndexChanged += cboPayTypeOrderHistory_TextChanged;
                cboStationNo.SelectedIndexChanged += cboStationNo_TextChanged;
                cboDone.SelectedIndexChanged += cboDone_TextChanged;

                createDonePanel_OH();

                // The interval is in milliseconds, so 10000 reloads and refilters the orders every
                // 10 seconds for as long as the form runs.
                schedulerTimer.Interval = 10000;
                schedulerTimer.Tick += schedulerTimer_Tick;
                schedulerTimer.Start();


            }

            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }
        private void frmSalesOrderHistory_Shown(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedIndex to 0 on each combo raises SelectedIndexChanged when the
                // index actually changes. That can refilter once per combo before the explicit
                // filterOrderHistory call below. cboDone is not reset here.
                cboEmployees.SelectedIndex = 0;
                cboPayOrderHistory.SelectedIndex = 0;
                cboPayTypeOrderHistory.SelectedIndex = 0;
                cboOrderTypeFilter.SelectedIndex = 0;
                cboStationNo.SelectedIndex = 0;

                filterOrderHistory();

                // Clearing the selection and focusing the invalid row leaves the grid with no row
                // focused, so no order is picked on first display.
                gvOrderHistory.ClearSelection();
                gvOrderHistory.FocusInvalidRow();

            }

            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

        }
        #endregion
        private void schedulerTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Reloads first, then reads TopRowIndex, then refilters, then writes the index
                // back. Because of this order, a user scrolled down the list stays at the same row
                // position after the refresh. If a refresh puts fewer rows in the grid, the saved
                // index can point past the new end.
                getTodayOrderAndItemsList();
                iTopRow = gvOrderHistory.TopRowIndex;
                filterOrderHistory();
                gvOrderHistory.TopRowIndex = iTopRow;
            }
            catch (Exception) { throw; }
        }
        private void getTodayOrderAndItemsList()
        {
            // The whole list is replaced instead of merged, so a row removed from the source
            // disappears on the next refresh.
            gridOrderHistoryinvoiceList = getTodayOrdersList();
        }
        private List<Invoice> getTodayOrdersList()
        {
            List<Invoice> invoicelist = new List<Invoice>();
            try
            {
                Invoice invoice = new Invoice();
                // The range runs from midnight today to midnight tomorrow. AddDays(-000) adds zero
                // days. Both bounds go in as DateTime.ToString() text, so their format follows the
                // current culture.
                invoice.GetCurrentInvoicesInfo(invoicelist, DateTime.Today.AddDays(-000).ToString(), DateTime.Today.AddDays(+1).ToString(), null);
                // GetCurrentInvoicesInfo fills invoicelist. The list is then cut to invoices whose
                // CreateDate falls on or after today and sorted by OrderDate, then OrderNo, then
                // SplitNo. For example, splits 1 and 2 of order 15 at the same time stay adjacent,
                // with split 1 first. The deep clone gives the grid objects separate from those in
                // invoicelist.
                return Common.Util.DeepClone(invoicelist.FindAll(x => x.CreateDate.Date >= DateTime.Today.AddDays(-000)).OrderBy(p => p.OrderDate).ThenBy(p => p.OrderNo).ThenBy(x => x.SplitNo).ToList());
            }
            catch (Exception ex) { MessageBox.Show(" getTodayOrdersList : " + ex.ToString()); }

            // Reached only after an exception. It returns whatever invoicelist held at that point,
            // unfiltered and unsorted, and possibly empty.
            return invoicelist;
        }
       
        /// <summary>
        /// Builds the employee combo from a leading "ALL" entry with ID "00000", followed by every
        /// employee in Global.pos.employeeList. Employees are sorted by LastName and shown as
        /// "Last, First". The DisplayMember and ValueMember strings must match TimecardEmployee
        /// properties for the combo to show names and return IDs.
        /// </summary>
        private void showEmployeeComboBox()
        {
            ArrayList comboEmpList = new ArrayList();
            comboEmpList.Add(new TimecardEmployee("ALL", "00000"));

            // The sorted copy is kept in employeesList. It is ordered only by last name, so two
            // employees who share a surname keep their original relative order.
            employeesList = Global.pos.employeeList.OrderBy(x => x.LastName).ToList();
            foreach (Employee emp in employeesList)
            {
                comboEmpList.Add(new TimecardEmployee(emp.LastName + ", " + emp.FirstName, emp.ID.ToString()));
            }
            // The data source is set while Load runs and before the handlers are attached, so the
            // resulting selection change does not refilter.
            cboEmployees.DataSource = comboEmpList;
            cboEmployees.DisplayMember = "EmployeeName";
            cboEmployees.ValueMember = "EmployeeID";
        }
        private void cboEmployees_TextChanged(object sender, EventArgs e)
        {
            if (cboEmployees.SelectedIndex < 0) return;
            filterOrderHistory();
            gvOrderHistory.ClearSelection();
        }
        /// <summary>
        /// Decides whether the chosen order type counts as online. That decision picks the column
        /// layout. Some choices also force the pay-status combo to "ALL". The list is refiltered at
        /// the end in every case.
        /// </summary>
        private void cboOrderTypeFilter_TextChanged(object sender, EventArgs e)
        {
            if (cboOrderTypeFilter.SelectedIndex < 0) return;
            bool bIsOnlineOrder = false;
            // "ONLINE ORDERS - ALL" counts as online and resets pay status. "SELF ORDER" also
            // resets pay status but keeps the normal column layout.
            if (cboOrderTypeFilter.Text == "ONLINE ORDERS - ALL")
            {
                bIsOnlineOrder = true;
                // Setting Text on the pay combo selects the matching item. If that changes its
                // index, the pay handler runs its own refilter before this method's refilter at
                // the end.
                cboPayOrderHistory.Text = "ALL";
            }
            else if (cboOrderTypeFilter.Text == "SELF ORDER")
            {
                cboPayOrderHistory.Text = "ALL";
            }
            else if (onlineOrderList != null)
            {
                for (int i = 0; i < onlineOrderList.Count; i++)
                {
                    if (cboOrderTypeFilter.Text.ToUpper() == onlineOrderList[i].Name.ToUpper().Trim())
                    {
                        // Of the matched online names, only those listed here also reset pay
                        // status to "ALL". Other matched names count as online but keep the
                        // current pay status.
                        switch (cboOrderTypeFilter.Text.ToUpper())
                        {
                            case "UBEREATS":
                            case "DOORDASH":
                            case "GRUBHUB":
                            case "POSTMATES":
                            case "CAVIAR":
                            case "ORDERS.DALMERIA":
                            case "SEAMLESS":
                            case "KTOWN":
                                cboPayOrderHistory.Text = "ALL";
                                break;
                            default:
                                break;
                        }
                        bIsOnlineOrder = true;
                        // Stops at the first matching name, so a duplicate name in onlineOrderList
                        // changes nothing.
                        break;
                    }
                }
            }
            else
            {
                // This branch is used only when onlineOrderList is null. The four standard types
                // give the normal layout, and any other text is treated as online.
                switch (cboOrderTypeFilter.Text.ToUpper())
                {
                    case "QUICK ORDER":
                    case "DINING":
                    case "TAKEOUT":
                    case "ALL":
                        bIsOnlineOrder = false;
                        break;
                    default:
                        bIsOnlineOrder = true;
                        break;
                }
            }

            if (bIsOnlineOrder)
                showOnlineColumn();
            else
                showNormalColumn();


            filterOrderHistory();
            gvOrderHistory.ClearSelection();
        }
        private void cboPayOrderHistory_TextChanged(object sender, EventArgs e)
        {
            // The guard skips the moment the list is cleared or the text matches no item, when
            // SelectedIndex is -1.
            if (cboPayOrderHistory.SelectedIndex < 0) return;
            filterOrderHistory();
            // Stored after filterOrderHistory has already run, so the field still holds the
            // previous pay status during that filter run.
            PagePayStatus_OH = cboPayOrderHistory.Text;
            gvOrderHistory.ClearSelection();
        }
        private void cboPayTypeOrderHistory_TextChanged(object sender, EventArgs e)
        {
            if (cboPayTypeOrderHistory.SelectedIndex < 0) return;
            filterOrderHistory();
            gvOrderHistory.ClearSelection();
        }
        private void cboStationNo_TextChanged(object sender, EventArgs e)
        {
            if (cboStationNo.SelectedIndex < 0) return;
            filterOrderHistory();
            gvOrderHistory.ClearSelection();
        }
        private void cboDone_TextChanged(object sender, EventArgs e)
        {
            if (cboDone.SelectedIndex < 0) return;
            filterOrderHistory();
            gvOrderHistory.ClearSelection();
        }
        /// <summary>
        /// Looks up each column by name, so every string here must name a column in gvOrderHistory.
        /// The method shows the full set of columns, fixes their order, then hides the ones not
        /// wanted for online orders.
        /// </summary>
        private void showOnlineColumn()
        {
            // Every column is made visible before its VisibleIndex is set, so that the indexes 0
            // to 15 below place all of them in one sequence.
            gvOrderHistory.Columns["OrderTimeOH"].Visible = true;
            gvOrderHistory.Columns["PickupTimeOH"].Visible = true;
            gvOrderHistory.Columns["Platform"].Visible = true;
            gvOrderHistory.Columns["CustomerName"].Visible = true;
            gvOrderHistory.Columns["StationNoOH"].Visible = true;
            gvOrderHistory.Columns["OrderNoWithSplitNo"].Visible = true;
            gvOrderHistory.Columns["InvoiceTotalButTip"].Visible = true;
            gvOrderHistory.Columns["TipTotalH"].Visible = true;
            gvOrderHistory.Columns["PayType"].Visible = true;
            gvOrderHistory.Columns["Finish"].Visible = true;
            gvOrderHistory.Columns["StatusH"].Visible = true;
            gvOrderHistory.Columns["OrderTypeH"].Visible = true;
            gvOrderHistory.Columns["TableNo"].Visible = true;
            gvOrderHistory.Columns["OrderEmployee"].Visible = true;
            gvOrderHistory.Columns["PhoneNo"].Visible = true;
            gvOrderHistory.Columns["ChowlyAddress"].Visible = true;

            // OrderTypeH is placed at index 3, right after Platform. TableNo, OrderEmployee,
            // PhoneNo and ChowlyAddress go last.
            gvOrderHistory.Columns["OrderTimeOH"].VisibleIndex = 0;
            gvOrderHistory.Columns["PickupTimeOH"].VisibleIndex = 1;
            gvOrderHistory.Columns["Platform"].VisibleIndex = 2;
            gvOrderHistory.Columns["OrderTypeH"].VisibleIndex = 3;
            gvOrderHistory.Columns["CustomerName"].VisibleIndex = 4;
            gvOrderHistory.Columns["StationNoOH"].VisibleIndex = 5;
            gvOrderHistory.Columns["OrderNoWithSplitNo"].VisibleIndex = 6;
            gvOrderHistory.Columns["InvoiceTotalButTip"].VisibleIndex = 7;
            gvOrderHistory.Columns["TipTotalH"].VisibleIndex = 8;
            gvOrderHistory.Columns["PayType"].VisibleIndex = 9;
            gvOrderHistory.Columns["Finish"].VisibleIndex = 10;
            gvOrderHistory.Columns["StatusH"].VisibleIndex = 11;
            gvOrderHistory.Columns["TableNo"].VisibleIndex = 12;
            gvOrderHistory.Columns["OrderEmployee"].VisibleIndex = 13;
            gvOrderHistory.Columns["PhoneNo"].VisibleIndex = 14;
            gvOrderHistory.Columns["ChowlyAddress"].VisibleIndex = 15;

            // This second pass hides PickupTimeOH, StationNoOH, PayType, TableNo and
            // OrderEmployee. The remaining columns keep the relative order just set.
            gvOrderHistory.Columns["OrderTimeOH"].Visible = true;
            gvOrderHistory.Columns["PickupTimeOH"].Visible = false;
            gvOrderHistory.Columns["Platform"].Visible = true;
            gvOrderHistory.Columns["CustomerName"].Visible = true;
            gvOrderHistory.Columns["StationNoOH"].Visible = false;
            gvOrderHistory.Columns["OrderNoWithSplitNo"].Visible = true;
            gvOrderHistory.Columns["InvoiceTotalButTip"].Visible = true;
            gvOrderHistory.Columns["TipTotalH"].Visible = true;
            gvOrderHistory.Columns["PayType"].Visible = false;
            gvOrderHistory.Columns["Finish"].Visible = true;
            gvOrderHistory.Columns["StatusH"].Visible = true;
            gvOrderHistory.Columns["OrderTypeH"].Visible = true;
            gvOrderHistory.Columns["TableNo"].Visible = false;
            gvOrderHistory.Columns["OrderEmployee"].Visible = false;
            gvOrderHistory.Columns["PhoneNo"].Visible = true;
            gvOrderHistory.Columns["ChowlyAddress"].Visible = true;

            cboDone.Enabled = true;
            // Resetting cboDone to its first entry raises its SelectedIndexChanged when the index
            // changes. That runs one more refilter beyond the one made by the order-type handler.
            cboDone.SelectedIndex = 0;

        }
    }
}
