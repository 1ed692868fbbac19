/*
 * Declares shared static state for the Util partial class and runs no logic beyond field
 * initializers. Public string fields hold fixed names for credit card and cut settings, and the
 * screen size and a writable number format are captured once when the type is first initialized. A
 * large private set of decimal and count fields, grouped by tender and sales channel, holds report
 * totals. Lists for report rows, sales items and menu data sit beside them. None of the fields is
 * readonly, so every value lasts for the life of the process and any part of Util can change it,
 * as can outside code for the public ones.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Each field holds a fixed string tied by name to a credit card setting. They are public
        /// and not readonly, so any code may assign a new string to one, and every later reader
        /// then gets the new text rather than the initial one.
        /// </summary>
        public static String emCreditCardIntegrationOption = "CreditCardOption";
        public static String emCreditCardIntegration = "CreditCardIntegration";
        public static String emCreditCardIP = "CreditCardIPAddress";
        public static String emCreditCardPort = "CreditCardPort";
        public static String emCreditCardTimeout = "CreditCardTimeOut";
        public static String emCreditCardProcessor = "CreditCardProcessor";
        public static String emCreditCardMID = "CreditCardMID";
        public static String emCreditCardReceiptCopies = "CreditCardReceiptCopies";


        /// <summary>
        /// These follow the same pattern as the credit card names: one printer entry, ten numbered
        /// kitchen entries and three numbered order-sheet entries. Each value is its field name
        /// without the em prefix. Numbering starts at 1, and each number is a separate member
        /// rather than an array element, so code cannot reach them by index.
        /// </summary>
        public static String emForceCutPrinter = "ForceCutPrinter";
        public static String emForceCutKitchen1 = "ForceCutKitchen1";
        public static String emForceCutKitchen2 = "ForceCutKitchen2";
        public static String emForceCutKitchen3 = "ForceCutKitchen3";
        public static String emForceCutKitchen4 = "ForceCutKitchen4";
        public static String emForceCutKitchen5 = "ForceCutKitchen5";
        public static String emForceCutKitchen6 = "ForceCutKitchen6";
        public static String emForceCutKitchen7 = "ForceCutKitchen7";
        public static String emForceCutKitchen8 = "ForceCutKitchen8";
        public static String emForceCutKitchen9 = "ForceCutKitchen9";
        public static String emForceCutKitchen10 = "ForceCutKitchen10";
        public static String emForceCutOrderSheet1 = "ForceCutOrderSheet1";
        public static String emForceCutOrderSheet2 = "ForceCutOrderSheet2";
        public static String emForceCutOrderSheet3 = "ForceCutOrderSheet3";




        /// <summary>
        /// Both values are read once, during static initialization of Util, from the primary
        /// display's full bounds. Those bounds include taskbar space, unlike the working area. A
        /// later resolution change or a switch of primary monitor is not picked up unless code
        /// assigns these fields again. Static initializers run in declaration order, so these are
        /// set before minusFormat below.
        /// </summary>
        public static int screenWidth = Screen.PrimaryScreen.Bounds.Width;
        public static int screenHeight = Screen.PrimaryScreen.Bounds.Height;

        /// <summary>
        /// Clone returns a writable copy of the current culture's number format. Its properties can
        /// then be changed without touching the culture's own instance, which may be read-only and
        /// would throw on assignment. The culture is captured when the type initializes, so
        /// changing CurrentCulture later does not update this copy.
        /// </summary>
        public static NumberFormatInfo minusFormat = (NumberFormatInfo)System.Globalization.CultureInfo.CurrentCulture.NumberFormat.Clone();

        /// <summary>
        /// The value is built once. DateTime is a value type, so each read yields its own copy, but
        /// the field itself is public and writable, and assigning it changes what every later
        /// reader gets.
        /// </summary>
        public static DateTime dummyDateTime = new DateTime(2000, 01, 01);
        /// <summary>
        /// These private text fields start empty rather than null, so string members can be called
        /// on them without a null check until something assigns null.
        /// </summary>
        private static string txtFromText = "";
        private static string txtToText = "";

        /// <summary>
        /// All three start empty, so code that checks for a configured value has to treat the empty
        /// string as unset; null appears only if something assigns it.
        /// </summary>
        public static string emailSummaryName = "";
        public static string emailDetailName = "";
        public static string autoEmail = "";

        #region Z-Out
        /// <summary>
        /// Static fields are initialized only once per application domain, so these accumulators
        /// keep their values from one report run to the next. A fresh calculation has to zero them
        /// first or the earlier totals carry over. Decimal keeps base-ten money amounts such as
        /// 0.10 exact, so summing many of them adds no binary rounding drift. The names split each
        /// tender into Amount, Tip and Total fields, and each refund into WithTax, BeforeTax, Tax
        /// and Tip fields.
        /// </summary>
        private static decimal pAmount = 0;
        private static decimal pGrossSalesAmount = 0;
        private static decimal pGrossSalesTip = 0;
        private static decimal pGrossSalesTotal = 0;
        private static decimal pTaxAmount = 0;
        private static decimal pZeropayFees = 0;
        private static decimal pTaxTip = 0;
        private static decimal pTaxTotal = 0;
        private static decimal pGiftCardSold = 0;
        private static decimal pGiftCardAmount = 0;
        private static decimal pGiftCardTip = 0;
        private static decimal pGiftCardTax = 0;
        private static decimal pGiftCardTotal = 0;
        private static decimal pNetSalesAmount = 0;
        private static decimal pNetSalesTip = 0;
        private static decimal pNetSalesTotal = 0;
        private static decimal pCashPayAmount = 0;
        private static decimal pCashPayTip = 0;
        private static decimal pCashPayTotal = 0;
        private static decimal pCCardPayAmount = 0;
        private static decimal pCCardPayTip = 0;
        private static decimal pCCardPayTotal = 0;
        private static decimal pCheckPayAmount = 0;
        private static decimal pCheckPayTip = 0;
        private static decimal pCheckPayTotal = 0;
        private static decimal pTotalPayAmount = 0;
        private static decimal pTotalPayTip = 0;
        private static decimal pTotalPayTotal = 0;
        private static decimal pPayoutTotal = 0;
        private static decimal pCCardRefillAmount = 0;
        private static decimal pDiningTotal = 0;
        private static decimal pTakeoutTotal = 0;
        private static decimal pQuickTotal = 0;
        private static decimal pDeliveryTotal = 0;
        private static decimal pBarTotal = 0;
        private static decimal pDiscountTotal = 0;
        private static decimal pRefundTotalWithTax = 0;
        private static decimal pCashRefundWithTax = 0;
        private static decimal pCCardRefundWithTax = 0;
        private static decimal pCheckRefundWithTax = 0;
        private static decimal pOtherRefundWithTax = 0;
        private static decimal pGiftRefundWithTax = 0;
        private static decimal pRefundTotalBeforeTax = 0;
        private static decimal pCashRefundBeforeTax = 0;
        private static decimal pCCardRefundBeforeTax = 0;
        private static decimal pCheckRefundBeforeTax = 0;
        private static decimal pOtherRefundBeforeTax = 0;
        private static decimal pGiftRefundBeforeTax = 0;
        private static decimal pRefundTax = 0;
        private static decimal pCashRefundTax = 0;
        private static decimal pCCardRefundTax = 0;
        private static decimal pCheckRefundTax = 0;
        private static decimal pOtherRefundTax = 0;
        private static decimal pGiftRefundTax = 0;
        private static decimal pCashRefundTip = 0;
        private static decimal pCCardRefundTip = 0;
        private static decimal pCheckRefundTip = 0;
        private static decimal pOtherRefundTip = 0;
        private static decimal pGiftRefundTip = 0;
        private static decimal pRefundTipTotal = 0;
        private static decimal pTipTotal = 0;
        private static decimal pTakeoutCharge = 0;
        private static decimal pDeliveryFee = 0;
        private static decimal pServiceFee = 0;
        private static decimal pAmtCollect = 0;
        private static decimal pVoidTotal = 0;
        private static decimal pOtherPayAmount = 0;
        private static decimal pOtherPayTip = 0;
        private static decimal pOtherPayRefundWithTax = 0;
        private static decimal pOtherPayRefundBeforeTax = 0;
        private static decimal pOtherPayRefundTax = 0;
        private static decimal pOtherPayRefundTip = 0;
        /// <summary>
        /// There are four fixed slots, each pairing a name with its own amount, tip and tax; no
        /// fifth slot exists. The names start as empty strings rather than null.
        /// </summary>
        private static string pOtherPay1Name = "";
        private static decimal pOtherPay1Amount = 0;
        private static decimal pOtherPay1Tip = 0;
        private static decimal pOtherPay1Tax = 0;
        private static string pOtherPay2Name = "";
        private static decimal pOtherPay2Amount = 0;
        private static decimal pOtherPay2Tip = 0;
        private static decimal pOtherPay2Tax = 0;
        private static string pOtherPay3Name = "";
        private static decimal pOtherPay3Amount = 0;
        private static decimal pOtherPay3Tip = 0;
        private static decimal pOtherPay3Tax = 0;
        private static string pOtherPay4Name = "";
        private static decimal pOtherPay4Amount = 0;
        private static decimal pOtherPay4Tip = 0;
        private static decimal pOtherPay4Tax = 0;

        /// <summary>
        /// This group holds one channel's gross, net, tax, tip and collected amounts in its own
        /// fields. The order count is an int, so it holds only whole numbers and adds without
        /// rounding.
        /// </summary>
        private static decimal pSelforderGrossSalesAmount = 0;
        private static decimal pSelforderNetSalesAmount = 0;
        private static decimal pSelforderTaxAmount = 0;
        private static decimal pSelforderTipAmount = 0;
        private static decimal pSelforderAmtCollect = 0;
        private static int pSelforderNoOfOrders = 0;

        /// <summary>
        /// Cash and credit card figures sit side by side here. Each has its own pay amount, tax,
        /// tip, total and four refund fields, and a single refund tax field covers the whole group.
        /// </summary>
        private static decimal pSelfPOSGrossSalesAmount = 0;
        private static decimal pSelfPOSNetSalesAmount = 0;
        private static decimal pSelfPOSTaxSalesAmount = 0;
        private static decimal pSelfPOSAmtCollect = 0;
        private static decimal pSelfPOSCashPayAmount = 0;
        private static decimal pSelfPOSCashTaxPayAmount = 0;
        private static decimal pSelfPOSCreditcardPayAmount = 0;
        private static decimal pSelfPOSCreditcardTaxPayAmount = 0;
        private static decimal pSelfPOSCashPayTotal = 0;
        private static decimal pSelfPOSCreditcardPayTotal = 0;
        private static decimal pSelfPOSCashPayTip = 0;
        private static decimal pSelfPOSCreditcardPayTip = 0;
        private static decimal pSelfPOSCashRefundBeforeTax = 0;
        private static decimal pSelfPOSCashRefundWithTax = 0;
        private static decimal pSelfPOSCashRefundTax = 0;
        private static decimal pSelfPOSCashRefundTip = 0;
        private static decimal pSelfPOSCreditcardRefundBeforeTax = 0;
        private static decimal pSelfPOSCreditcardRefundWithTax = 0;
        private static decimal pSelfPOSCreditcardRefundTax = 0;
        private static decimal pSelfPOSCreditcardRefundTip = 0;
        private static decimal pSelfPOSRefundTax = 0;

        /// <summary>
        /// Besides the usual gross, net, tax, tip and collected amounts, this group keeps a refund
        /// amount and a discount amount. Each is a single field, not split by tender as in the POS
        /// groups.
        /// </summary>
        private static decimal pOnlineKitchenGrossSalesAmount = 0;
        private static decimal pOnlineKitchenNetSalesAmount = 0;
        private static decimal pOnlineKitchenTaxAmount = 0;
        private static decimal pOnlineKitchenTipAmount = 0;
        private static decimal pOnlineKitchenAmtCollect = 0;
        private static int pOnlineKitchenNoOfOrders = 0;
        private static decimal pOnlineKitchenRefundAmount = 0;
        private static decimal pOnlineKitchenDiscountAmount = 0;

        /// <summary>
        /// This group mirrors the self POS layout, with separate cash and credit card pay, tip and
        /// refund fields, and adds a discount amount. Unlike the self POS group, it has no
        /// per-tender tax pay fields.
        /// </summary>
        private static decimal pOnlinePOSGrossSalesAmount = 0;
        private static decimal pOnlinePOSNetSalesAmount = 0;
        private static decimal pOnlinePOSTaxSalesAmount = 0; 
        private static decimal pOnlinePOSTipSalesAmount = 0; 
        private static decimal pOnlinePOSAmtCollect = 0;  
        private static decimal pOnlinePOSCashRefundBeforeTax = 0;
        private static decimal pOnlinePOSCashRefundWithTax = 0;
        private static decimal pOnlinePOSCashRefundTax = 0;
        private static decimal pOnlinePOSCashRefundTip = 0;
        private static decimal pOnlinePOSCreditcardRefundBeforeTax = 0;
        private static decimal pOnlinePOSCreditcardRefundWithTax = 0;
        private static decimal pOnlinePOSCreditcardRefundTax = 0;
        private static decimal pOnlinePOSCreditcardRefundTip = 0;
        private static decimal pOnlinePOSCashPayAmount = 0;
        private static decimal pOnlinePOSCreditcardPayAmount = 0;
        private static decimal pOnlinePOSCashPayTotal = 0;
        private static decimal pOnlinePOSCreditcardPayTotal = 0;
        private static decimal pOnlinePOSDiscountAmount = 0;
        private static decimal pOnlinePOSCashPayTip = 0; 
        private static decimal pOnlinePOSCreditcardPayTip = 0; 

        /// <summary>
        /// The Uber Eats, DoorDash and Grubhub groups share one layout. Each has gross, net, tax
        /// and tip amounts, an int order count, four refund fields, a delivery fee, and pickup and
        /// delivery totals. Because the layouts match field for field, handling written for one
        /// group lines up directly with the other two.
        /// </summary>
        private static decimal pUbereatsGrossSalesAmount = 0;
        private static decimal pUbereatsNetSalesAmount = 0;
        private static decimal pUbereatsTaxAmount = 0;
        private static decimal pUbereatsTipAmount = 0;
        private static int pUbereatsNoOfOrders = 0;
        private static decimal pUbereatsRefundWithTax = 0;
        private static decimal pUbereatsRefundTip = 0;
        private static decimal pUbereatsRefundBeforeTax = 0;
        private static decimal pUbereatsRefundTax = 0;
        private static decimal pUbereatsDeliveryFee = 0;
        private static decimal pUbereatsPickupTotal = 0;
        private static decimal pUbereatsDeliveryTotal = 0;


        private static decimal pDoordashGrossSalesAmount = 0;
        private static decimal pDoordashNetSalesAmount = 0;
        private static decimal pDoordashTaxAmount = 0;
        private static decimal pDoordashTipAmount = 0;
        private static int pDoordashNoOfOrders = 0;
        private static decimal pDoordashRefundWithTax = 0;
        private static decimal pDoordashRefundTip = 0;
        private static decimal pDoordashRefundBeforeTax = 0;
        private static decimal pDoordashRefundTax = 0;
        private static decimal pDoordashDeliveryFee = 0;
        private static decimal pDoordashPickupTotal = 0;
        private static decimal pDoordashDeliveryTotal = 0;


        private static decimal pGrubhubGrossSalesAmount = 0;
        private static decimal pGrubhubNetSalesAmount = 0;
        private static decimal pGrubhubTaxAmount = 0;
        private static decimal pGrubhubTipAmount = 0;
        private static int pGrubhubNoOfOrders = 0;
        private static decimal pGrubhubRefundWithTax = 0;
        private static decimal pGrubhubRefundTip = 0;
        private static decimal pGrubhubRefundBeforeTax = 0;
        private static decimal pGrubhubRefundTax = 0;
        private static decimal pGrubhubDeliveryFee = 0;
        private static decimal pGrubhubPickupTotal = 0;
        private static decimal pGrubhubDeliveryTotal = 0;

        /// <summary>
        /// These two groups copy the delivery-service layout and add a discount amount. They keep
        /// pickup and delivery figures in separate sets of fields, each with its own order count.
        /// </summary>
        private static decimal pKdPickupGrossSalesAmount = 0;
        private static decimal pKdPickupNetSalesAmount = 0;
        private static decimal pKdPickupTaxAmount = 0;
        private static decimal pKdPickupDiscountAmount = 0;
        private static decimal pKdPickupTipAmount = 0;
        private static int pKdPickupNoOfOrders = 0;
        private static decimal pKdPickupRefundWithTax = 0;
        private static decimal pKdPickupRefundTip = 0;
        private static decimal pKdPickupRefundBeforeTax = 0;
        private static decimal pKdPickupRefundTax = 0;
        private static decimal pKdPickupDeliveryFee = 0;
        private static decimal pKdPickupPickupTotal = 0;
        private static decimal pKdPickupDeliveryTotal = 0;
        private static decimal pKdDeliveryGrossSalesAmount = 0;
        private static decimal pKdDeliveryNetSalesAmount = 0;
        private static decimal pKdDeliveryTaxAmount = 0;
        private static decimal pKdDeliveryTipAmount = 0;
        private static decimal pKdDeliveryDiscountAmount = 0;
        private static int pKdDeliveryNoOfOrders = 0;
        private static decimal pKdDeliveryRefundWithTax = 0;
        private static decimal pKdDeliveryRefundTip = 0;
        private static decimal pKdDeliveryRefundBeforeTax = 0;
        private static decimal pKdDeliveryRefundTax = 0;
        private static decimal pKdDeliveryDeliveryFee = 0;
        private static decimal pKdDeliveryPickupTotal = 0;
        private static decimal pKdDeliveryDeliveryTotal = 0;

        /// <summary>
        /// This group has the same shape as the two above, discount amount included, and keeps its
        /// own separate order count.
        /// </summary>
        private static decimal pKdFirstDeliveryGrossSalesAmount = 0;
        private static decimal pKdFirstDeliveryNetSalesAmount = 0;
        private static decimal pKdFirstDeliveryDiscountAmount = 0;
        private static decimal pKdFirstDeliveryTaxAmount = 0;
        private static decimal pKdFirstDeliveryTipAmount = 0;
        private static int pKdFirstDeliveryNoOfOrders = 0;
        private static decimal pKdFirstDeliveryRefundWithTax = 0;
        private static decimal pKdFirstDeliveryRefundTip = 0;
        private static decimal pKdFirstDeliveryRefundBeforeTax = 0;
        private static decimal pKdFirstDeliveryRefundTax = 0;
        private static decimal pKdFirstDeliveryDeliveryFee = 0;
        private static decimal pKdFirstDeliveryPickupTotal = 0;
        private static decimal pKdFirstDeliveryDeliveryTotal = 0;

        /// <summary>
        /// This group matches the delivery-service layout with no discount field.
        /// </summary>
        private static decimal pOtherOnlineGrossSalesAmount = 0;
        private static decimal pOtherOnlineNetSalesAmount = 0;
        private static decimal pOtherOnlineTaxAmount = 0;
        private static decimal pOtherOnlineTipAmount = 0;
        private static int pOtherOnlineNoOfOrders = 0;
        private static decimal pOtherOnlineRefundWithTax = 0;
        private static decimal pOtherOnlineRefundTip = 0;
        private static decimal pOtherOnlineRefundBeforeTax = 0;
        private static decimal pOtherOnlineRefundTax = 0;
        private static decimal pOtherOnlineDeliveryFee = 0;
        private static decimal pOtherOnlinePickupTotal = 0;
        private static decimal pOtherOnlineDeliveryTotal = 0;


        /// <summary>
        /// The grand total is a decimal that starts at zero, like the accumulators above.
        /// </summary>
        private static decimal pGrandTotal = 0;
        /// <summary>
        /// The customer and invoice counts are kept as strings starting at "0", unlike the int
        /// order counts. Any arithmetic on them needs a parse first, and they can be printed
        /// without formatting. pAveTicketAmount, by contrast, is a decimal.
        /// </summary>
        private static String pNoOfCustomers = "0";
        private static String pNoOfInvoices = "0";
        private static decimal pAveTicketAmount = 0;

        #endregion

        /// <summary>
        /// Every list starts as an empty instance rather than null, so Add and foreach work from
        /// the first access. labelList is the only public one. List&lt;T&gt; does no internal
        /// locking, so access from more than one thread needs outside coordination.
        /// </summary>
        public static List<CDictionary> labelList = new List<CDictionary>();
        /// <summary>
        /// Because these lists are static, rows added in one run stay until the list is cleared.
        /// The sales item list and the modifier list are separate instances of the same element
        /// type.
        /// </summary>
        private static List<Report1> reportList = new List<Report1>();
        private static List<SalesReport> salesItemList = new List<SalesReport>();
        private static List<SalesReport> salesItemModifierList = new List<SalesReport>();

        /// <summary>
        /// Of the four item totals, only dItemSaleTotal is public. Outside code can read or
        /// overwrite it directly, while the tax, refund and discount totals are reachable only from
        /// Util.
        /// </summary>
        public static decimal dItemSaleTotal = 0;
        private static decimal dItemSaleTaxTotal = 0;
        private static decimal dItemRefundTotal = 0;
        private static decimal dItemDiscountTotal = 0;

        /// <summary>
        /// The store id is held as text starting at "0", so comparing it with a number needs a
        /// parse.
        /// </summary>
        private static string cloudReportStoreID = "0";

        /// <summary>
        /// These directory and file path strings start empty. Nothing here checks that they point
        /// anywhere, so a path has to be assigned before it can mean a real location.
        /// </summary>
        private static string uploadDirectory = "";
        private static string salespdfFilePath = "";
        private static string itempdfFilePath = "";
        /// <summary>
        /// The category, menu item, modifier group and modifier lists start empty and are private
        /// to Util. Like the report lists, they are shared by every caller for as long as the
        /// process runs.
        /// </summary>
        private static List<MenuCategory> _categoryList = new List<MenuCategory>();
        private static List<ServiceItem> _menuList = new List<ServiceItem>();
        private static List<ModifierGroup> _modifierGroupList = new List<ModifierGroup>();
        private static List<Modifier> _modifierList = new List<Modifier>();
    }
}
