/*
 * Gathers store-wide configuration into one static class of public mutable fields, so every part
 * of the program reads and writes the same single copy without passing objects around. The class
 * declares only fields, with no constructor or initializers, so each value starts at its type's
 * default until some code assigns it: null for strings, 0 for int and decimal, and false for bool.
 * Most settings, including switches and counts, are typed as string, so their meaning depends on
 * how readers parse or compare the text. Nothing here orders loading against use, so a read before
 * assignment sees those defaults.
 */
using System.Windows.Forms;
using DPUruNet;

namespace QuateRio.Common
{
    public static partial class Store
    {
        /// <summary>
        /// Like every string field here, StoreID is null until assigned, so callers that
        /// concatenate, compare or dereference it must allow for null.
        /// </summary>
        public static string StoreID;
        public static string XmlLog;
        public static string Name;
        public static string Address;
        public static string City;
        public static string State;
        public static string Zipcode;
        public static string PhoneNo;
        public static string Email;
        public static string Website;
        public static string SmtpServer;
        public static string SmtpID;
        public static string SmtpPwd;
        /// <summary>
        /// SmtpPort and SmtpSSL are strings rather than int and bool, so a reader must convert
        /// them; a non-numeric port text would fail only at that conversion, not when stored here.
        /// </summary>
        public static string SmtpPort;
        public static string SmtpSSL;
        public static string EmailReportAuto;
        public static string EmailReportSender;
        public static string EmailReportRecipient;
        public static string EmailReportHour;
        public static string EmailReportExportFormat;
        public static string EmailReportSalesSummary;
        public static string EmailReportSalesDetail;
        /// <summary>
        /// Kept as text rather than a DateTime, so any comparison against today's date depends on
        /// the format the writer used.
        /// </summary>
        public static string EmailReportLastSentDate;
        public static string UseSelfOrder;
        public static string SelfOrderUrl;
        public static string OnlineOrderUrl;
        /// <summary>
        /// Three tax slots share one layout: a name, a rate, a rule string and five per-order-type
        /// switches. The digit in each name ties those fields together, so Tax2Rate belongs with
        /// Tax2Name, Tax2Rule and Tax2Table.
        /// </summary>
        public static string Tax1Name;
        public static string Tax2Name;
        public static string Tax3Name;
        /// <summary>
        /// Rates are decimal, so money arithmetic keeps exact base-10 results; the fields
        /// themselves do not fix whether a rate is a fraction or a percentage.
        /// </summary>
        public static decimal Tax1Rate;
        public static decimal Tax2Rate;
        public static decimal Tax3Rate;
        public static string Tax1Rule;
        public static string Tax2Rule;
        public static string Tax3Rule;
        /// <summary>
        /// Fifteen switches, one for each pairing of the three taxes with the five order types
        /// Table, Takeout, Delivery, Bar and QuickOrder. All start false, so until they are set, no
        /// tax is marked for any order type.
        /// </summary>
        public static bool Tax1Table;
        public static bool Tax1Takeout;
        public static bool Tax1Delivery;
        public static bool Tax1Bar;
        public static bool Tax1QuickOrder;
        public static bool Tax2Table;
        public static bool Tax2Takeout;
        public static bool Tax2Delivery;
        public static bool Tax2Bar;
        public static bool Tax2QuickOrder;
        public static bool Tax3Table;
        public static bool Tax3Takeout;
        public static bool Tax3Delivery;
        public static bool Tax3Bar;
        public static bool Tax3QuickOrder;
        // General
        public static string AllowMergeItem;
        public static string AllowMergeModifier;
        public static string AllowMergeModifierPrice;
        public static string EnableSaveFunction;
        public static string AskNameOnTakingOutBefore;
        public static string AskNameOnTakingOutAfter;
        public static string AskNameOnTakingOutSmart;
        public static string AskNameOnQuickBefore;
        public static string AskNameOnQuickAfter;
        public static string AskNameOnQuickSmart;
        public static string UseTimecardMainScreen;
        public static string RequirePasswordOrdering;
        public static string KeepPasswordTillLogout;
        public static string TableLockByServer;
        public static string CashdrawerOnlyCash;
        public static string DeletePermanently;
        /// <summary>
        /// TipGuideOption is an int and Tip1 to Tip3 are decimals, each 0 until assigned; nothing
        /// here bounds or orders them.
        /// </summary>
        public static int TipGuideOption;
        public static decimal Tip1;
        public static decimal Tip2;
        public static decimal Tip3;
        public static string ButtonStyle;
        /// <summary>
        /// Font sizes are held as strings, so each must be parsed before it can be used as a
        /// numeric size.
        /// </summary>
        public static string TableButtonFontSize;
        public static string TakeoutButtonFontSize;
        public static string MenuButtonFontSize;
        public static string AskNoOfCustomers;
        public static string OrderByGuest;
        public static string BusinessOption;
        /// <summary>
        /// CompanyItemOption and NFCCardType default to 0, so 0 is what readers see when no value
        /// has been assigned.
        /// </summary>
        public static int CompanyItemOption;
        public static int NFCCardType;
        public static string AskVoidReason;
        public static string CheckValidEmpForCardTip;

        public static string CustomerRegistration;
        public static string StorePayDay;

        // Cloud
        public static string CloudServer;
        public static string CloudUsername;
        public static string CloudPassword;
        public static string CloudStoreCode;

        // Text Message
        public static string SMS_PhoneNo;
        public static string SMS_SID;
        public static string SMS_AuthToken;
        public static string SMS_SendTextReceipt;

        // Kitchen Display
        public static string KitchenDisplay;
        public static string KDS_CleanerIndividual;
        public static string KDS_AutoClearHour;
        public static string KDS_AutoClear;

        public static string ChangePriceTogether;

        // Kitchen
        public static string KitchenTopMargin;
        public static string KitchenFontTopOrder;
        public static string KitchenFontBoldTopOrder;
        public static string KitchenFontSize;
        public static string KitchenFontSizeOrderType;
        public static string KitchenPrintVoidPlusItems;
        /// <summary>
        /// Ticket and receipt counts in these blocks are strings; a count such as "2" becomes a
        /// number only where the text is parsed.
        /// </summary>
        public static string NoOfKitchenTicket;
        public static string NoVoidKitchenTicket;
        public static string AskSendingVoidKitchenTicket;
        public static string PrintKitchenNameOption;
        public static string SendKitchenBeforePayment;
        public static string AskPrintKitchenBarTapOrders;
        public static string KitchenSortByCategory;
        // Receipt
        public static string PrintingCreditcardWItems;
        public static string NoCustmoerReceipt_CC;
        public static string NoOfCreditReceipt;
        public static string NoOfReceipt;
        public static string NoOfOrderReceiptTO;
        public static string NoOfOrderReceiptQuick;
        public static string AskResendOrdersheet;
        public static string ShowButtonNameOption;
        public static string PrintReceiptNameOption;
        public static string ReceiptFontSizeOrderNo;
        public static string AskCustomerReceipt;
        public static string AskCCReceipt;
        public static string AskHereOrToGo;
        public static string PhoneNoOnCheck;
        public static string PrintSignCustomerCopy;
        public static string PrintMultiLanguage;
        public static string PrintPriceOrderSheet;
        public static string ShowSugTipCCReceipt;
        public static string ShowCustomerPayScreen;
        // Check
        public static string PrintExtraTipLine;
        public static string PrintCreateDate;
        public static string PrintTotalGuestNo;
        public static string ThankYouMessage;
        public static string ThankYouMessage2;
        public static string ThankYouMessage3;
        public static string BoldThankYouMessage;
        public static string PrintCashierName;
        public static string EventMessage;
        public static string EventMessage2;
        public static string EventMessage3;
        public static string NoOfEventMessage;
        public static string BoldEventMessage;
        public static string SizeEventMessage;
        public static string EnableCashierInReport;
        public static string CombineSameItemReceipt;
        public static string CombineSameModifiersReceipt;
        public static string ForceEvent2ndNoReceipt;
        public static string SimpleTaxExemption;
        public static string DisableTip2ForTakeout;
        public static string HideAddTip;
        public static string HideDiscount;
        public static string KitchenAlsoToFile;
        /// <summary>
        /// Ten per-kitchen counts, 01 through 10, are separate ints that each start at 0. The 10
        /// field placed second changes nothing, since source order does not affect access by name.
        /// </summary>
        public static int NoOfKitchen01;
        public static int NoOfKitchen10;
        public static int NoOfKitchen02;
        public static int NoOfKitchen03;
        public static int NoOfKitchen04;
        public static int NoOfKitchen05;
        public static int NoOfKitchen06;
        public static int NoOfKitchen07;
        public static int NoOfKitchen08;
        public static int NoOfKitchen09;
        public static string KeycardManagement;
        //Other
        public static string AllowDuplicateUPC;
        // Second Display
        public static string SecondDisplay;
        public static string ScreenReceipt;

        public static string DefaultGuestInfo;
        public static string DisableParitalApproval;
        public static string BackupFolder;
        public static string BackupTime;
        public static string BackupDate;
        /// <summary>
        /// bBackupHappened is the only bool in the backup group and, being static, is a single flag
        /// for the whole process; it starts false.
        /// </summary>
        public static bool bBackupHappened;

        /// <summary>
        /// Each weekday gets three fields: a bool switch and begin and end times as strings, giving
        /// 21 fields for seven days. Any time compared against the clock must first be parsed from
        /// its text.
        /// </summary>
        public static bool MondayCloseApp;
        public static string MondayBeginApp;
        public static string MondayEndApp;
        public static bool TuesdayCloseApp;
        public static string TuesdayBeginApp;
        public static string TuesdayEndApp;
        public static bool WednesdayCloseApp;
        public static string WednesdayBeginApp;
        public static string WednesdayEndApp;
        public static bool ThursdayCloseApp;
        public static string ThursdayBeginApp;
        public static string ThursdayEndApp;
        public static bool FridayCloseApp;
        public static string FridayBeginApp;
        public static string FridayEndApp;
        public static bool SaturdayCloseApp;
        public static string SaturdayBeginApp;
        public static string SaturdayEndApp;
        public static bool SundayCloseApp;
        public static string SundayBeginApp;
        public static string SundayEndApp;

        /// <summary>
        /// The last group pairs one bool switch with three URL-like strings and a local folder
        /// path; the switch starts false and all four strings start null.
        /// </summary>
        public static bool EnableChowly;
        public static string ChowlyMenuApi;
        public static string ChowlyOrderApi;
        public static string ChowlyImageURL;
        public static string ChowlyLocalImageFolder;
    }
}
