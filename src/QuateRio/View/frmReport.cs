/*
 * Shows a report menu. A row of group buttons across the top picks a category, and a grid of
 * detail buttons below is relabelled for that category. Each detail click opens a report or
 * back-office window. Group_Click rewrites the detail buttons' Text and Visible values, and
 * Detail_Click then dispatches only on the clicked button's Text, so both switches must use
 * identical strings. On load the store settings are read, CurrentGroup chooses the group to
 * preselect, and employees flagged for limited access are moved to the Employees group with only
 * the tip report left visible.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmReport : Form
    {
     
        /// <summary>
        /// Group name set by the caller before the form loads. Load matches it against "Payment",
        /// "Employees" and "ID Card" and falls back to the sales group for any other value,
        /// including null. A few detail clicks also write "Employees" back into it.
        /// </summary>
        public string CurrentGroup { get; set; }

        /// <summary>
        /// Group name recorded during Load: CurrentGroup for the three matched groups, otherwise
        /// "Sales".
        /// </summary>
        string PageReportGroup = ""; 

        public frmReport()
        {
            // Builds the layout and wires the Load, Shown, Group_Click and Detail_Click handlers.
            // The detail buttons carry the designer's texts until a group button is clicked.
            InitializeComponent();
        }

        private void frmReport_Load(object sender, EventArgs e)
        {

            // A failed read only shows a message, and loading carries on with whatever values
            // Store already holds.
            if (!Store.readStoreInfo())
            {
                MessageBox.Show("Error - readStoreInfo");
            }

            // The ID Card group button is shown only when the store's KeycardManagement setting is
            // exactly "1".
            if (Store.KeycardManagement == "1")
            {
                bGroup6.Visible = true;
            }
            else
            {
                bGroup6.Visible = false;
            }

            // Preselects a group by clicking its button in code, which runs Group_Click and
            // relabels the detail grid before the user sees it.
            switch (CurrentGroup)
            {
                case "Payment":
                    PageReportGroup = CurrentGroup;
                    bGroup3.PerformClick();
                    break;
                case "Employees":
                    PageReportGroup = CurrentGroup;
                    bGroup2.PerformClick();
                    break;
                case "ID Card":
                    PageReportGroup = CurrentGroup;
                    bGroup6.PerformClick();
                    break;
                default:
                    // The recorded name is "Sales" while the button's text is "Sales/Inventory".
                    // The click goes through the button itself, so Group_Click still matches its
                    // "Sales/Inventory" case.
                    PageReportGroup = "Sales";
                    bGroup1.PerformClick();
                    break;
            }

            // This runs after the preselect above, so for a restricted employee the Employees
            // group wins. The check is skipped when Global.SuperPassword equals the fixed string
            // compared here. Otherwise it applies to an employee with BOption2 set but without
            // Level_AbleTGetInReport. Group_Click then calls checkTipReportOnly, which leaves
            // bDetail1 as the only report button; in the Employees group that button reads
            // "Employee Tip Report".
            if (Global.SuperPassword != "SUPER_PASSWORD_PLACEHOLDER")
            {
                if (Global.loginEmployee.BOption2)
                {
                    if (!Global.loginEmployee.Level_AbleTGetInReport)
                    {
                        bGroup2.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same restricted-employee condition as Load. It hides every group button
        /// except bGroup2 and every detail button from bDetail2 to bDetail11, and keeps bDetail1
        /// visible. It is called at the end of each Group_Click, so the restriction is applied
        /// again after every relabel. Any exception is rethrown to Group_Click, which shows its
        /// message.
        /// </summary>
        private void checkTipReportOnly()
        {
            try
            {
                if (Global.SuperPassword != "SUPER_PASSWORD_PLACEHOLDER")
                {
                    if (Global.loginEmployee.BOption2)
                    {
                        if (!Global.loginEmployee.Level_AbleTGetInReport)
                        {
                            bGroup1.Visible = false;
                            bGroup3.Visible = false;
                            bGroup4.Visible = false;
                            bGroup5.Visible = false;
                            bGroup6.Visible = false;

                            bDetail1.Visible = true;
                            bDetail2.Visible = false;
                            bDetail3.Visible = false;
                            bDetail4.Visible = false;
                            bDetail5.Visible = false;
                            bDetail6.Visible = false;
                            bDetail7.Visible = false;
                            bDetail8.Visible = false;
                            bDetail9.Visible = false;
                            bDetail10.Visible = false;
                            bDetail11.Visible = false;
                        }
                    }
                }
               
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's current Text rather than on which button was clicked,
        /// so one button opens different reports depending on the last group chosen. For example,
        /// bDetail2 reads "Wage" after the Employees group and calls Wage(). After the Payment
        /// group it reads "Credit Card Batch Summary" and calls CreditcardBatchSummary(). A Text
        /// with no matching case does nothing, so a label renamed in Group_Click needs the same
        /// rename here.
        /// </summary>
        private void Detail_Click(object sender, EventArgs e)
        {
            // The cast relies on every control wired to this handler being a SimpleButton, which
            // holds for all the detail buttons.
            string _Function = ((SimpleButton)sender).Text;

            switch (_Function)
            {
                // Cases routed through openReport hide this menu until the report window closes,
                // and then close it too. Cases that call a helper below open their window
                // alongside the menu instead.
                case "Sales Summary":
                    openReport(new Report.frmSalesReport(1));

                    break;

                case "Sales By Item":
                    openReport(new Report.frmSalesReport(2));

                    break;

                case "Sales By Item with modifier":
                    openReport(new Report.frmSalesReport(3));
                    break;

                case "Sales By Category Group":
                    openReport(new Report.frmSalesReport(4));
                    break;
                //******** GRAPHS  *****
                case "Hourly Analysis(Sales)":
                    HourlyAnalysis_Sales();
                    break;

                case "Sales By Item(Graph)":
                    SalesByItem();
                    break;

                case "Sales By Category(Graph)":
                    SalesByCategory();
                    break;
                //******** GRAPHS  *****

                case "Sales Item By Platform":
                    openReport(new Report.frmSalesReport(5));
                    break;

                case "Top 10 Selling Items":
                    Top10SellingItems();
                    break;

                case "Inventory":
                    InventoryReport();
                    break;

                case "ID Card Sales":
                    openReport(new Report.frmSalesReport(77));
                    break;

                case "Daily ID Card Sales":
                    openReport(new Report.frmSalesReport(78));
                    break;

                case "ID Card Sales Details By Customer":
                    openReport(new Report.frmSalesReport(79));
                    break;

                case "ID Card List":
                    openReport(new Report.frmSalesReport(76));
                    break;

                case "Payment by Item":
                    PaymentByItem();
                    break;
                case "Paid History":
                    IDCardPaidHistory();
                    break;
                case "RF Charge Report":
                    RFChargeHistory();
                    break;
                case "Coupon Charge Report":
                    CouponChargeHistory();
                    break;
                case "Coupon Charge Count":
                    CouponChargeCount();
                    break;
                case "Meal Type Count":
                    MealTypeCount();
                    break;
                case "ID Card Paid History - LG":
                    IDCardPaidHistoryLG();
                    break;
                case "Transaction List":
                    TransactionList();
                    break;
                case "Discounted Prices":
                    Discount();
                    break;
                case "Taxes":
                    Taxes();
                    break;
                case "Tax Exemption":
                    TaxExemption();
                    break;

                case "Credit Card Transaction":
                    CreditcardTransaction();
                    break;
                case "Credit Card Batch Summary":
                    CreditcardBatchSummary();
                    break;
                case "Credit Card Fees":
                    CreditcardFees();
                    break;
    

                case "Voided/Deleted Items":
                    openReport(new Report.frmSalesReport(40));
                    break;

                case "Void Payment":
                    openReport(new Report.frmSalesReport(41));
                    break;

                case "Refund":
                    openReport(new Report.frmSalesReport(42));
                    break;

                case "Payout":
                    openReport(new Report.frmSalesReport(43));
                    break;

                // After the payroll window opens, "Employees" is stored in CurrentGroup. The two
                // price-change reports below do the same.
                case "Wage":
                    Wage();
                    CurrentGroup = "Employees";
                    break;

                case "Menu Price Change":
                    openReport(new Report.frmSalesReport(51));
                    CurrentGroup = "Employees";
                    break;

                case "Item Price Change":
                    openReport(new Report.frmSalesReport(52));
                    CurrentGroup = "Employees";
                    break;

                case "Employee Tip Report":
                    openReport(new Report.frmSalesReport(20));
                    break;

                case "Sales By Category, Item":
                    openReport(new Report.frmSalesReport(21));
                    break;

                case "Sales By Item(Price LG)":
                    SalesByItemPrice();
                    break;

                case "Cashier In/Out":
                    CashierInOut();
                    break;

            }
        }

        /// <summary>
        /// Home button: opens frmMainNew, hides this form, and closes this form once the main form
        /// closes. When Store.NFCCardType is 2 the main form gets AutoSelfScreen set in its
        /// initializer; otherwise it is created with defaults.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {     
            if (Store.NFCCardType == 2)
            {
                frmMainNew f = new frmMainNew() { AutoSelfScreen = 9999 };
                f.Closed += (s, args) => this.Close();
                f.Show();
                this.Hide();
            }
            else
            {
                frmMainNew f = new frmMainNew();
                f.Closed += (s, args) => this.Close();
                f.Show();
                this.Hide();
            }
        }

        /// <summary>
        /// Shows the given report and hides this menu. The Closed handler then closes the menu as
        /// well, so the menu does not come back when the report is closed.
        /// </summary>
        private void openReport(Form parReportForm)
        {
            parReportForm.Closed += (s, args) => this.Close();
            parReportForm.Show();
            this.Hide();
        }

        /// <summary>
        /// Unlike openReport, this helper and the ones below call Show without hiding this form or
        /// linking close events. The new window opens beside the menu, and closing it leaves the
        /// menu as it was.
        /// </summary>
        private void HourlyAnalysis_Sales()
        {
            Report.frmHourlyAnalysis_Sales rpt = new Report.frmHourlyAnalysis_Sales();
            rpt.Show();
        }
        private void SalesByItem()
        {
            Report.frmSalesByItem rpt = new Report.frmSalesByItem();
            rpt.Show();
        }
        private void SalesByItemPrice()
        {
            Report.frmItemReportWithPayR rpt = new Report.frmItemReportWithPayR();
            rpt.Show();
        }
        private void CashierInOut()
        {
            BackOffice.frmCashierInOut f = new BackOffice.frmCashierInOut();
            f.Show();
        }
        private void CreditcardTransaction()
        {
            BackOffice.frmCreditcardManager f = new BackOffice.frmCreditcardManager();
            f.Show();
        }
        private void CreditcardFees()
        {
            BackOffice.frmCreditcardFees f = new BackOffice.frmCreditcardFees();
            f.Show();
        }
        private void CreditcardBatchSummary()
        {
            BackOffice.frmCreditcardBatch f = new BackOffice.frmCreditcardBatch();
            f.Show();
        }
        private void SalesByCategory()
        {
            Report.frmSalesByCategory rpt = new Report.frmSalesByCategory();
            rpt.Show();
        }

        private void Top10SellingItems()
        {
            Report.frmTop10Items rpt = new Report.frmTop10Items();
            rpt.Show();
        }

        /// <summary>
        /// Kind is assigned before Show, so the value is already in place when the report form's
        /// own Load runs.
        /// </summary>
        private void InventoryReport()
        {
            Report.frmInventoryReport rpt = new Report.frmInventoryReport();
            rpt.Kind = "Menu Inventory";
            rpt.Show();
        }
        private void TransactionList()
        {
            Report.frmTransactionList rpt = new Report.frmTransactionList();
            rpt.Show();
        }
        private void Discount()
        {
            Report.frmDiscountReport rpt = new Report.frmDiscountReport();
            rpt.Show();
        }
        /// <summary>
        /// Chooses the payment-by-item form by Store.NFCCardType: 2 opens frmSalesItemPayment2, and
        /// any other value opens frmSalesItemPayment.
        /// </summary>
        private void PaymentByItem()
        {
            if (Store.NFCCardType == 2)
            {
                Report.frmSalesItemPayment2 rpt = new Report.frmSalesItemPayment2();
                rpt.Show();
            }
            else
            {
                Report.frmSalesItemPayment rpt = new Report.frmSalesItemPayment();
                rpt.Show();
            }
        }

        private void RFChargeHistory()
        {
            Report.frmRFChargeHistory rpt = new Report.frmRFChargeHistory();
            rpt.Show();
        }

        private void CouponChargeHistory()
        {
            Report.frmCouponChargeHistory rpt = new Report.frmCouponChargeHistory();
            rpt.Show();
        }

        private void CouponChargeCount()
        {
            Report.frmCouponChargeCount rpt = new Report.frmCouponChargeCount();
            rpt.Show();
        }

        private void MealTypeCount()
        {
            Report.frmMealTypeCount rpt = new Report.frmMealTypeCount();
            rpt.Show();
        }
        private void IDCardPaidHistory()
        {
            Report.frmIDCardPaidHistory rpt = new Report.frmIDCardPaidHistory();
            rpt.Show();
        }

        private void IDCardPaidHistoryLG()
        {
            Report.frmIDCardPaidHistoryLG rpt = new Report.frmIDCardPaidHistoryLG();
            rpt.Show();
        }

        /// <summary>
        /// Any positive Tax2Rate opens frmTaxReport2, and zero or a negative rate opens
        /// frmTaxReport. For example, a Tax2Rate of 0 uses frmTaxReport.
        /// </summary>
        private void Taxes()
        {
            if (Store.Tax2Rate > 0)
            {
                Report.frmTaxReport2 rpt = new Report.frmTaxReport2();
                rpt.Show();
            }
            else
            {
                Report.frmTaxReport rpt = new Report.frmTaxReport();
                rpt.Show();
            }

        }
        private void TaxExemption()
        {
            Report.frmTaxExemptionReport rpt = new Report.frmTaxExemptionReport();
            rpt.Show();
        }


        /// <summary>
        /// EnableCaBreakRule must be exactly "1" to open frmTimecardPayrollNew. Any other value,
        /// including null, opens frmTimecardPayroll.
        /// </summary>
        private void Wage()
        {
            if (Store.EnableCaBreakRule == "1")
            {
                BackOffice.frmTimecardPayrollNew frmTimecardPayroll = new BackOffice.frmTimecardPayrollNew();
                frmTimecardPayroll.Show();
            }
            else
            {
                BackOffice.frmTimecardPayroll frmTimecardPayroll = new BackOffice.frmTimecardPayroll();
                frmTimecardPayroll.Show();
            }
        }


        /// <summary>
        /// Relabels the twelve detail buttons for the clicked group and shows or hides them,
        /// switching on the group button's Text. All group buttons first go back to gray and the
        /// clicked one turns light green, so only one group appears selected. A Text matching no
        /// case leaves the detail buttons as they were, apart from the restriction check at the
        /// end.
        /// </summary>
        private void Group_Click(object sender, EventArgs e)
        {
            SimpleButton _btn = (SimpleButton)sender;

            resetDetailButtons();
            _btn.Appearance.BackColor = Color.LightGreen;

            try
            {
                switch (_btn.Text)
                {
                    // bDetail11 gets a label but stays hidden in this group, so "Sales By
                    // Item(Price LG)" cannot be reached from the grid here.
                    case "Sales/Inventory":
                        
                        bDetail1.Text = "Sales Summary";
                        bDetail2.Text = "Sales By Item";
                        bDetail3.Text = "Sales By Item with modifier";
                        bDetail4.Text = "Sales By Category(Graph)";
                        bDetail5.Text = "Sales By Item(Graph)";
                        bDetail6.Text = "Top 10 Selling Items";
                        bDetail7.Text = "Hourly Analysis(Sales)";
                       
                        bDetail8.Text = "Transaction List";
                        bDetail9.Text = "Inventory";
                        bDetail10.Text = "Sales Item By Platform";
                        bDetail11.Text = "Sales By Item(Price LG)";
                        bDetail12.Text = "Sales By Category Group";

                   
                        bDetail1.Visible = true;
                        bDetail2.Visible = true;
                        bDetail3.Visible = true;
                        bDetail4.Visible = true;
                        bDetail5.Visible = true;
                        bDetail6.Visible = true;
                        bDetail7.Visible = true;
                        bDetail8.Visible = true;
                        bDetail9.Visible = true;
                        bDetail10.Visible = true;
                        bDetail11.Visible = false;
                        bDetail12.Visible = true;
                        
                        break;

                    // Only bDetail1 to bDetail6 are relabelled. bDetail7 to bDetail12 keep the
                    // texts of the previous group but are hidden, so their old actions cannot be
                    // clicked.
                    case "Employees":

                        bDetail1.Text = "Employee Tip Report";
                        bDetail2.Text = "Wage";
                        bDetail3.Text = "Sales By Category, Item";
                        bDetail4.Text = "Menu Price Change";
                        bDetail5.Text = "Item Price Change";
                        bDetail6.Text = "Cashier In/Out";

                        bDetail1.Visible = true;
                        bDetail2.Visible = true;
                        bDetail3.Visible = true;
                        bDetail4.Visible = true;
                        bDetail5.Visible = true;
                        bDetail6.Visible = true;
                        bDetail7.Visible = false;
                        bDetail8.Visible = false;
                        bDetail9.Visible = false;
                        bDetail10.Visible = false;
                        bDetail11.Visible = false;
                        bDetail12.Visible = false;
                        break;

                    // bDetail11 and bDetail12 keep whatever texts they had before and are hidden.
                    case "Payment":
                        bDetail1.Text = "Credit Card Transaction";
                        bDetail2.Text = "Credit Card Batch Summary";
                        bDetail3.Text = "Taxes";
                        bDetail4.Text = "Tax Exemption";
                        bDetail5.Text = "Discounted Prices";
                        bDetail6.Text = "Voided/Deleted Items";
                        bDetail7.Text = "Void Payment";
                        bDetail8.Text = "Payout";
                        bDetail9.Text = "Refund";
                        bDetail10.Text = "Credit Card Fees";

                        bDetail1.Visible = true;
                        bDetail2.Visible = true;
                        bDetail3.Visible = true;
                        bDetail4.Visible = true;
                        bDetail5.Visible = true;
                        bDetail6.Visible = true;
                        bDetail7.Visible = true;
                        bDetail8.Visible = true;
                        bDetail9.Visible = true;
                        bDetail10.Visible = true;
                        bDetail11.Visible = false;
                        bDetail12.Visible = false;
                        break;

                    // The ID Card layout depends on Store.NFCCardType. A value of 1 gives five
                    // sales-oriented entries; any other value gives seven entries covering paid
                    // history, charges and counts. Buttons left over in either layout get an empty
                    // label and are hidden.
                    case "ID Card":
                        if (Store.NFCCardType == 1)
                        {
                            bDetail1.Text = "ID Card Sales";
                            bDetail2.Text = "Daily ID Card Sales";
                            bDetail3.Text = "ID Card Sales Details By Customer";
                            bDetail4.Text = "ID Card List";
                            bDetail5.Text = "Payment by Item";
                            bDetail6.Text = "";
                            bDetail7.Text = "";
                            bDetail8.Text = "";
                            bDetail9.Text = "";
                            bDetail10.Text = "";

                            bDetail1.Visible = true;
                            bDetail2.Visible = true;
                            bDetail3.Visible = true;
                            bDetail4.Visible = true;
                            bDetail5.Visible = true;
                            bDetail6.Visible = false;
                            bDetail7.Visible = false;
                            bDetail8.Visible = false;
                            bDetail9.Visible = false;
                            bDetail10.Visible = false;
                            bDetail11.Visible = false;
                            bDetail12.Visible = false;
                        }
                        else
                        {
                            bDetail1.Text = "ID Card List";
                            bDetail2.Text = "Paid History";
                            bDetail3.Text = "Payment by Item";
                            bDetail4.Text = "RF Charge Report";
                            bDetail5.Text = "Coupon Charge Report";
                            bDetail6.Text = "Coupon Charge Count";
                            bDetail7.Text = "Meal Type Count";

                            bDetail8.Text = "";
                            bDetail9.Text = "";
                            bDetail10.Text = "";

                            bDetail1.Visible = true;
                            bDetail2.Visible = true;
                            bDetail3.Visible = true;
                            bDetail4.Visible = true;
                            bDetail5.Visible = true;
                            bDetail6.Visible = true;
                            bDetail7.Visible = true;

                            bDetail8.Visible = false;
                            bDetail9.Visible = false;
                            bDetail10.Visible = false; 
                            bDetail11.Visible = false;
                            bDetail12.Visible = false;
                        }

                        break;
                }

                // Runs after every relabel, so the restricted-employee visibility overrides the
                // Visible values set just above. Without it, a restricted user could bring other
                // reports back by clicking the Employees group again.
                checkTipReportOnly();
            }
            catch (Exception ex)
            {
                // Exceptions from relabelling or rethrown by checkTipReportOnly are shown as a
                // message instead of leaving the click handler.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets only the six group buttons' back colour to gray; the detail buttons are not
        /// touched.
        /// </summary>
        private void resetDetailButtons()
        {
            bGroup1.Appearance.BackColor = Color.Gray;
            bGroup2.Appearance.BackColor = Color.Gray;
            bGroup3.Appearance.BackColor = Color.Gray;
            bGroup4.Appearance.BackColor = Color.Gray;
            bGroup5.Appearance.BackColor = Color.Gray;
            bGroup6.Appearance.BackColor = Color.Gray;
        }

        /// <summary>
        /// The background is loaded each time the Shown event fires, which happens once, when the
        /// form is first displayed.
        /// </summary>
        private void frmReport_Shown(object sender, EventArgs e)
        {
            setBackground();
        }

        /// <summary>
        /// Loads a stretched background from the icons folder under the process's current working
        /// directory, which is not necessarily the executable's folder. It tries rep01.jpg with a
        /// Bitmap, then background.jpg with Image.FromFile, then background.jpg again with a
        /// Bitmap. A message box appears only if all three attempts fail.
        /// </summary>
        void setBackground()
        {
            string currentDirectory = System.IO.Directory.GetCurrentDirectory();
                
            try
            {
                currentDirectory = System.IO.Path.Combine(currentDirectory, "icons", "rep01.jpg");

                Image img = new Bitmap(currentDirectory);

                this.BackgroundImage = img;
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
            catch (Exception)
            {
                try
                {
                    currentDirectory = System.IO.Directory.GetCurrentDirectory();
                    currentDirectory = System.IO.Path.Combine(currentDirectory, "icons", "background.jpg");

                    Image img = System.Drawing.Image.FromFile(currentDirectory);

                    this.BackgroundImage = img;
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }
                catch (Exception)
                {
                    try
                    {
                        currentDirectory = System.IO.Directory.GetCurrentDirectory();
                        currentDirectory = System.IO.Path.Combine(currentDirectory, "icons", "background.jpg");

                        Image img = new Bitmap(currentDirectory);

                        this.BackgroundImage = img;
                        this.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                    catch (Exception ex)
                    {
                        // ToString shows the full exception text of the last attempt, including
                        // its stack trace.
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Paint handler the designer wires to tlReportMiddle; it draws nothing beyond the panel's
        /// default painting.
        /// </summary>
        private void tlReportMiddle_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
