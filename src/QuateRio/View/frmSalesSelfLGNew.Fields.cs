using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSalesSelfLGNew : Form
    {
        private List<MenuCategory> menuCategoryList = new List<MenuCategory>();
        private List<ServiceItem> serviceItemList = new List<ServiceItem>();
        private List<ServiceItem> currentStationItemsList = new List<ServiceItem>();
        private List<ServiceItem> inventoryItemList = new List<ServiceItem>();
        private List<DevExpress.XtraEditors.SimpleButton> itemButtons = new List<DevExpress.XtraEditors.SimpleButton>();

        private MenuCategory currentCategory = new MenuCategory();
        private ServiceItem currentItem = new ServiceItem();
        private List<Modifier> currentItemModifierList = new List<Modifier>();
        private List<InvoiceItemModifier> currentInvoiceItemModifierList = new List<InvoiceItemModifier>();
        /// <summary>
        /// showVirtualInvoice replaces this list with the one bound to the grid.
        /// </summary>
        private BindingList<InvoiceItem> invoiceItemList = new BindingList<InvoiceItem>();
        private List<PaymentDetails> payDetailsList = new List<PaymentDetails>();
        private Invoice invoice = new Invoice();
        private Payment payment = new Payment();
        private CCTransaction ccTransaction = new CCTransaction();
        private int intCurrentMenuID = -1;

        private CompanyMember currentCompanyMember = new CompanyMember();
        private List<CouponMember> memberCouponList = new List<CouponMember>();
        private Employee PageCurrentEmployee = new Employee();
        /// <summary>
        /// Card number from the last accepted scan; resetForNewOrders clears it.
        /// </summary>
        private string CSN_Number = "";

        private decimal decTax = 0.0M;
        private decimal decTax1 = 0.0M;
        private decimal decTax2 = 0.0M;
        private decimal decTax3 = 0.0M;
        private decimal decTaxExempt = 0.0M;
        private int iExitCount = 0;

        /// <summary>
        /// Totals as text, set by calculateTotal.
        /// </summary>
        private string iTotal = "0.00";
        private string iTax = "0.00";
        private string iTax1 = "0";
        private string iTax2 = "0";
        private string iTax3 = "0";
        private string iTaxExempt = "0.00";
        private string iFinalPrice = "0.00";

        /// <summary>
        /// Benefit split amounts, recomputed on every payment.
        /// </summary>
        private decimal dBenefitCovered = 0;
        private decimal dBenefitCoveredRest = 0;
        private decimal dNotBenefitCovered = 0;
        private decimal dBenefitCoveredTax = 0;
        private decimal dBenefitRestTax = 0;

        private BackgroundWorker cloudBGWorker_Order = new BackgroundWorker();
        private BackgroundWorker cloudBGWorker_MealCardTr = new BackgroundWorker();
        private BackgroundWorker cloudBGWorker_CreditCardTr = new BackgroundWorker();
        /// <summary>
        /// Per-order Torrarex hand-off. No per-order upload exists in the program: the orders are
        /// sent by frmMainNew's periodic Torrarex upload, which picks up every order not yet sent.
        /// </summary>
        private BackgroundWorker torrarexWorker_API = new BackgroundWorker();

        public frmSalesSelfLGNew()
        {
            InitializeComponent();

            menuCategoryList = Global.pos.menuCategoryList;
            serviceItemList = Global.pos.serviceItemList;
            inventoryItemList = Global.pos.inventoryItemList;

            // The buttons show the company-benefit items of the visible categories whose
            // SelfStationNo, as text, equals this station's name.
            menuCategoryList = menuCategoryList.FindAll(x => x.HideOption == 0 && x.SelfStationNo.ToString() == StationSetting.StationName).ToList();
            foreach (MenuCategory category in menuCategoryList)
            {
                List<ServiceItem> itemInCurrLevel = serviceItemList.FindAll(x => x.CategoryID == category.ID && x.CompanyBenefitItem == true).ToList();
                currentStationItemsList = currentStationItemsList.Concat(itemInCurrLevel).ToList();
            }
            createListforButtons();

            cloudBGWorker_Order.DoWork += bw_DoCloudWork_Order;
            cloudBGWorker_MealCardTr.DoWork += bw_DoCloudWork_MealCardTr;
            cloudBGWorker_CreditCardTr.DoWork += bw_DoCloudWork_CreditCardTr;
        }

        private void frmSalesSelfLGNew_Load(object sender, EventArgs e)
        {
            checkCharging();
        }

        private void frmSalesSelfLGNew_Shown(object sender, EventArgs e)
        {
            resetForNewOrders();
        }

        /// <summary>
        /// Runs on a worker thread; a failed cloud upload does not stop the sale. The argument is
        /// { Invoice, List&lt;InvoiceItem&gt; }.
        /// </summary>
        private void bw_DoCloudWork_Order(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] parameters = e.Argument as object[];
                Invoice tmpInvoice = (Invoice)parameters[0];
                List<InvoiceItem> invitems = (List<InvoiceItem>)parameters[1];
                tmpInvoice.addOrderToCloudDB(0, invitems);
            }
            catch (Exception)
            {
            }
        }

        private void bw_DoCloudWork_MealCardTr(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<CompanyMemberMealCardTr> tr = (List<CompanyMemberMealCardTr>)e.Argument;
                CompanyMemberMealCardTr cmt = new CompanyMemberMealCardTr();
                if (!cmt.addMealCardTrToCloudDB(tr))
                {
                    writeCloudErrorLog(cmt.ErrorMessage, "addMealCardTrToCloudDB Error");
                    return;
                }
                // The local rows of the order are marked as sent.
                SqlServerDB db = new SqlServerDB();
                try
                {
                    if (db.DbConnect())
                    {
                        db.DbOpen();
                        db.DbCommand("Update CompanyMemberTrans Set BOption2 = 'true' Where OrderID ='" + Convert.ToString(tr[0].OrderID).Replace("'", "''") + "'");
                    }
                }
                finally
                {
                    db.DbClose();
                }
            }
            catch (Exception)
            {
            }
        }

        private void bw_DoCloudWork_CreditCardTr(object sender, DoWorkEventArgs e)
        {
            try
            {
                CCTransaction tr = (CCTransaction)e.Argument;
                if (!tr.addCCTransactionToCloudDB())
                {
                    writeCloudErrorLog(tr.ErrorMessage, "addCCTransactionToCloudDB Error");
                    return;
                }
                SqlServerDB db = new SqlServerDB();
                try
                {
                    if (db.DbConnect())
                    {
                        db.DbOpen();
                        db.DbCommand("Update CCTransactions Set BOption3 = 'true' Where CCID ='" + Convert.ToString(tr.CCID).Replace("'", "''") + "'");
                    }
                }
                finally
                {
                    db.DbClose();
                }
            }
            catch (Exception)
            {
            }
        }

        private void writeCloudErrorLog(string message, string extra)
        {
            ZLog log = new ZLog();
            log.ID = 0;
            log.OrderID = Guid.Empty;
            log.Type = 0;
            log.LogDate = DateTime.Now;
            log.EmployeeID = Global.EmployeeBackOfficeLogged;
            log.LogContent = message;
            log.StationID = Convert.ToInt32(StationSetting.StationNo);
            log.OrderNo = "";
            log.Extra2 = extra;
            log.saveZLogToDB(0);
        }
    }
}
