using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dapper;
using QuateRio.Model;

namespace QuateRio.Common
{
    public static partial class Store
    {
        // Flags are "1" for on and "0" for off, like the other pieces.
        public static string LogOptions = "0";
        public static string PlatformReport = "111111111111";   // one flag per channel, POS first
        public static string NoPrintTipLine = "0";
        public static string CheckMessage = "";
        public static string CheckMessage2 = "";
        public static string CheckMessage3 = "";
        public static string BoldCheckMessage = "0";
        public static decimal TipD1;
        public static decimal TipD2;
        public static decimal TipD3;
        public static string LunchStart = "";
        public static string DinnerStart = "";
        public static string AskCCVoidReceipt = "0";
        public static string AskReasonItemDelete = "0";
        public static string RequirePasswordItemDelete = "0";
        public static string Enable2ndDispDollarTip = "0";
        public static string NoKitchenOnDeleteItem = "0";
        public static string NoOfOrderReceiptOnline = "1";
        public static string AutoPrintDiningCheck = "0";
        public static string EnableChangePrice = "0";
        public static string EnableChangeQty = "0";
        public static string EnableDefaultCashierInAmt = "0";
        public static string DefaultCashierInAmout = "";
        public static string ForceCashierIn = "0";
        public static string RequireCoinsBills = "0";
        public static string PreventCashierkOut = "0";
        public static string PreventClockOut = "0";
        public static string AutoPrintClockOut = "0";
        public static string LockCashierInOutPass = "0";
        public static string RequireClockInBefStart = "0";
        public static string EnableAutoClockout = "0";
        public static string EnableCaBreakRule = "0";
        public static string AllowBreakMinutes = "0";
        public static string AllowMealMinutes = "0";
        public static string BlockMistakeCreditcard = "0";
        public static string CreditcardMinAmount = "";
        public static string SMS_SendTextNotifyMessage = "";
        public static string SMS_SendTextNotifyMessageOnlineOrder = "";
        /// <summary>
        /// "None" until the self-order sync has run; frmStore writes its row itself.
        /// </summary>
        public static string SelfSinceDateFromSync = "None";

        // Batch, cloud sync and reboot times. "Manual" / "NONE" turn the automatic runs off; the
        // dates are ToShortDateString texts written by the jobs themselves.
        public static string AutoBatchTime = "Manual";
        public static string BatchedDate = "";
        public static string SyncTime = "NONE";
        public static string SyncTime2 = "NONE";
        public static string SyncedDate = "";
        public static string SyncedDate2 = "";
        public static string AutoRebootHour = "03:00";
        public static string AutoRebootDays = "0000000";    // Monday first

        public static bool EnableChowlyOthers;
        public static bool UpdateCompleteAtDalmeria;
        public static bool SendCustomerData;
        public static string OrdersKDstoreCode = "";
        public static string OrdersKD_URL = "";
        public static string OrdersKDImageURL = "";
        public static string OrdersKDLocalImageFolder = "";
        public static bool EnableZeropay;
        public static string ZeropayRate = "0";
        public static string ZeropayDescription = "";

        // Business hours per day as "HH:MM", with a closed flag.
        public static bool MondayCloseBuz, TuesdayCloseBuz, WednesdayCloseBuz, ThursdayCloseBuz, FridayCloseBuz, SaturdayCloseBuz, SundayCloseBuz;
        public static string MondayBeginBuz = "00:00", MondayEndBuz = "00:00", TuesdayBeginBuz = "00:00", TuesdayEndBuz = "00:00";
        public static string WednesdayBeginBuz = "00:00", WednesdayEndBuz = "00:00", ThursdayBeginBuz = "00:00", ThursdayEndBuz = "00:00";
        public static string FridayBeginBuz = "00:00", FridayEndBuz = "00:00", SaturdayBeginBuz = "00:00", SaturdayEndBuz = "00:00";
        public static string SundayBeginBuz = "00:00", SundayEndBuz = "00:00";

        /// <summary>
        /// Settings that saveStoreInfo writes after its own list: the ones the utility and store
        /// screens set and that have no key there. Bools go as "1"/"0".
        /// </summary>
        private static (string, object)[] moreStoreSettings() => new (string, object)[]
        {
            ("LogOptions", LogOptions), ("PlatformReport", PlatformReport), ("NoPrintTipLine", NoPrintTipLine),
            ("CheckMessage", CheckMessage), ("CheckMessage2", CheckMessage2), ("CheckMessage3", CheckMessage3),
            ("BoldCheckMessage", BoldCheckMessage), ("TipD1", TipD1), ("TipD2", TipD2), ("TipD3", TipD3),
            ("BusinessStart", BusinessStart), ("LunchStart", LunchStart), ("DinnerStart", DinnerStart),
            ("AskCCVoidReceipt", AskCCVoidReceipt), ("AskReasonItemDelete", AskReasonItemDelete),
            ("RequirePasswordItemDelete", RequirePasswordItemDelete), ("Enable2ndDispDollarTip", Enable2ndDispDollarTip),
            ("NoKitchenOnDeleteItem", NoKitchenOnDeleteItem), ("NoOfOrderReceiptOnline", NoOfOrderReceiptOnline),
            ("KitchenPrintTotalQuantity", KitchenPrintTotalQuantity), ("AutoPrintDiningCheck", AutoPrintDiningCheck),
            ("EnableChangePrice", EnableChangePrice), ("EnableChangeQty", EnableChangeQty),
            ("EnableDefaultCashierInAmt", EnableDefaultCashierInAmt), ("DefaultCashierInAmout", DefaultCashierInAmout),
            ("ForceCashierIn", ForceCashierIn), ("RequireCoinsBills", RequireCoinsBills), ("PreventCashierkOut", PreventCashierkOut),
            ("PreventClockOut", PreventClockOut), ("AutoPrintClockOut", AutoPrintClockOut), ("LockCashierInOutPass", LockCashierInOutPass),
            ("RequireClockInBefStart", RequireClockInBefStart), ("EnableAutoClockout", EnableAutoClockout), ("AutoClockHour", AutoClockHour),
            ("NotifyBeforeBreak", NotifyBeforeBreak), ("NotifyBeforeMinutes", NotifyBeforeMinutes), ("NotifyBreakMessage", NotifyBreakMessage),
            ("SelfOrderUsername", SelfOrderUsername), ("SelfOrderPassword", SelfOrderPassword),
            ("Ready Notification Message", SMS_SendTextNotifyMessage), ("Ready Notification Message Online", SMS_SendTextNotifyMessageOnlineOrder),
            ("SMS_SendTextNotify", SMS_SendTextNotify), ("Print_SendTextNotify", Print_SendTextNotify),
            ("EnableChowlyOthers", EnableChowlyOthers ? "1" : "0"), ("UpdateCompleteAtDalmeria", UpdateCompleteAtDalmeria ? "1" : "0"),
            ("SendCustomerData", SendCustomerData ? "1" : "0"), ("EnableOrdersKD", EnableOrdersKD ? "1" : "0"),
            ("OrdersKDstoreCode", OrdersKDstoreCode), ("OrdersKDImageURL", OrdersKDImageURL),
            ("OrdersKDLocalImageFolder", OrdersKDLocalImageFolder), ("OrdersKD_URL", OrdersKD_URL),
            ("EnableZeropay", EnableZeropay ? "1" : "0"), ("ZeropayRate", ZeropayRate), ("ZeropayDescription", ZeropayDescription),
            ("MondayCloseBuz", MondayCloseBuz ? "1" : "0"), ("MondayBeginBuz", MondayBeginBuz), ("MondayEndBuz", MondayEndBuz),
            ("TuesdayCloseBuz", TuesdayCloseBuz ? "1" : "0"), ("TuesdayBeginBuz", TuesdayBeginBuz), ("TuesdayEndBuz", TuesdayEndBuz),
            ("WednesdayCloseBuz", WednesdayCloseBuz ? "1" : "0"), ("WednesdayBeginBuz", WednesdayBeginBuz), ("WednesdayEndBuz", WednesdayEndBuz),
            ("ThursdayCloseBuz", ThursdayCloseBuz ? "1" : "0"), ("ThursdayBeginBuz", ThursdayBeginBuz), ("ThursdayEndBuz", ThursdayEndBuz),
            ("FridayCloseBuz", FridayCloseBuz ? "1" : "0"), ("FridayBeginBuz", FridayBeginBuz), ("FridayEndBuz", FridayEndBuz),
            ("SaturdayCloseBuz", SaturdayCloseBuz ? "1" : "0"), ("SaturdayBeginBuz", SaturdayBeginBuz), ("SaturdayEndBuz", SaturdayEndBuz),
            ("SundayCloseBuz", SundayCloseBuz ? "1" : "0"), ("SundayBeginBuz", SundayBeginBuz), ("SundayEndBuz", SundayEndBuz),
            ("AutoPrintOnlineOrder", AutoPrintOnlineOrder), ("OffOnlineSound", OffOnlineSound), ("AutoMoveHomeToSales", AutoMoveHomeToSales),
            ("PasswordProtectMenu", PasswordProtectMenu), ("SeperateReportGroup", SeperateReportGroup), ("AutoMonthlyReport", AutoMonthlyReport),
            ("PasswordProtectGiftcard", PasswordProtectGiftcard), ("PasswordProtectDiscount", PasswordProtectDiscount),
            ("PasswordProtectItemDiscount", PasswordProtectItemDiscount), ("PasswordProtectTaxExempt", PasswordProtectTaxExempt),
            ("PasswordProtectCustomPay", PasswordProtectCustomPay), ("PasswordProtectSpecialPrice", PasswordProtectSpecialPrice),
            ("SyncTime", SyncTime), ("SyncTime2", SyncTime2),
            ("TorrarexAccessToken", TorrarexAccessToken), ("TorrarexExternalStoreCode", TorrarexExternalStoreCode),
            ("TorrarexSeedKey", TorrarexSeedKey), ("TorrarexUploadApiUrl", TorrarexUploadApiUrl),
            ("AutoRebootHour", AutoRebootHour), ("AutoRebootDays", AutoRebootDays),
            ("BlockMistakeCreditcard", BlockMistakeCreditcard), ("CreditcardMinAmount", CreditcardMinAmount),
            ("EnableCaBreakRule", EnableCaBreakRule),
        };

        /// <summary>
        /// Loads every store setting from the "Store" rows of zSetting, each from the row whose
        /// Description is its key (the keys saveStoreInfo writes). A key with no row takes its
        /// default, and the row is added with that value, since the saves only update rows.
        /// Returns false when the connection fails or an error is shown.
        /// </summary>
        public static bool readStoreInfo()
        {
            return readSettings(V =>
            {
                Name = V("BizName", ""); Address = V("BizAddress", ""); City = V("BizCity", ""); State = V("BizState", "");
                Zipcode = V("BizZipcode", ""); PhoneNo = V("BizPhoneNo", ""); Email = V("BizEmail", ""); Website = V("BizWebsite", "");
                StoreID = V("StoreID", "0");
                AllowMergeItem = V("AllowItemMerge", "0"); AllowMergeModifier = V("AllowMergeModifier", "0"); AllowMergeModifierPrice = V("AllowMergeModifierPrice", "0");
                TableLockByServer = V("TableLockByServer", "0"); RequirePasswordOrdering = V("RequirePasswordOrdering", "0"); KeepPasswordTillLogout = V("KeepPasswordTillLogout", "0");
                AskNameOnTakingOutBefore = V("AskNameOnTakingOut", "0"); AskNameOnTakingOutSmart = V("AskNameOnTakingOutSmart", "0");
                AskNameOnTakingOutAfter = V("AskNameOnTakingOutAfter", "0"); AskNameOnQuickAfter = V("AskNameOnQuickAfter", "0");
                AskNameOnQuickBefore = V("AskNameOnQuickBefore", "0"); AskNameOnQuickSmart = V("AskNameOnQuickSmart", "0");

                Tax1Rate = Convert.ToDecimal(V("Tax1Rate", "0")); Tax2Rate = Convert.ToDecimal(V("Tax2Rate", "0")); Tax3Rate = Convert.ToDecimal(V("Tax3Rate", "0"));
                Tax1Name = V("Tax1Name", ""); Tax2Name = V("Tax2Name", ""); Tax3Name = V("Tax3Name", "");
                Tax1Rule = V("Tax1Rule", "%"); Tax2Rule = V("Tax2Rule", "%"); Tax3Rule = V("Tax3Rule", "%");
                // Tax options: one flag per order type, table, takeout, delivery, bar, quick order.
                string t = V("Tax1Option", "00000");
                Tax1Table = flag(t, 0); Tax1Takeout = flag(t, 1); Tax1Delivery = flag(t, 2); Tax1Bar = flag(t, 3); Tax1QuickOrder = flag(t, 4);
                t = V("Tax2Option", "00000");
                Tax2Table = flag(t, 0); Tax2Takeout = flag(t, 1); Tax2Delivery = flag(t, 2); Tax2Bar = flag(t, 3); Tax2QuickOrder = flag(t, 4);
                t = V("Tax3Option", "00000");
                Tax3Table = flag(t, 0); Tax3Takeout = flag(t, 1); Tax3Delivery = flag(t, 2); Tax3Bar = flag(t, 3); Tax3QuickOrder = flag(t, 4);

                TipGuideOption = Convert.ToInt32(V("TipGuidePolicy", "0"));
                Tip1 = Convert.ToDecimal(V("TipGuide1", "0")); Tip2 = Convert.ToDecimal(V("TipGuide2", "0")); Tip3 = Convert.ToDecimal(V("TipGuide3", "0"));
                TipD1 = Convert.ToDecimal(V("TipD1", "0")); TipD2 = Convert.ToDecimal(V("TipD2", "0")); TipD3 = Convert.ToDecimal(V("TipD3", "0"));
                ButtonStyle = V("ButtonStyle", "Simple"); TableButtonFontSize = V("TableButtonFontSize", "12");
                TakeoutButtonFontSize = V("TakeoutButtonFontSize", "12"); MenuButtonFontSize = V("MenuButtonFontSize", "12");
                UseTimecardMainScreen = V("UseTimecardMainScreen", "0"); AskNoOfCustomers = V("AskNoOfCustomers", "0"); AskVoidReason = V("AskVoidReason", "0");
                EnableGratuity = V("EnableGratuity", "0"); GratuityNoOfCustomers = V("GratuityNoOfCustomers", "0"); GratuityCharge = V("GratuityCharge", "0");
                EnableGiftCard = V("EnableGiftCard", "0"); EnableAppetize = V("EnableAppetize", "0");
                AppetizeClientID = V("AppetizeClientID", ""); AppetizeSecret = V("AppetizeSecret", "");
                OrderByGuest = V("OrderByGuest", "0");

                CloudServer = V("CloudServer", ""); CloudUsername = V("CloudUsername", ""); CloudStoreCode = V("CloudStoreCode", "-1");
                // Saved encoded by Chilkat BinData (base64 of the UTF-8 bytes).
                CloudPassword = Encoding.UTF8.GetString(Convert.FromBase64String(V("CloudPassword", "")));
                CashdrawerOnlyCash = V("OpenCashDrawerCashOnly", "0");

                KitchenTopMargin = V("KitchenTopMargin", "0"); KitchenFontTopOrder = V("KitchenFontTopOrder", "M"); KitchenFontBoldTopOrder = V("KitchenFontBoldTopOrder", "0");
                KitchenFontSize = V("KitchenFontSize", "M"); KitchenFontSizeOrderType = V("KitchenFontSizeOrderType", "M");
                KitchenPrintVoidPlusItems = V("KitchenPrintVoidPlusItems", "0"); KitchenSortByCategory = V("KitchenSortByCategory", "0");
                KitchenPrintTotalQuantity = V("KitchenPrintTotalQuantity", "0");
                PrintingCreditcardWItems = V("PrintingCreditcardWItems", "0"); NoCustmoerReceipt_CC = V("NoCustmoerReceipt_CC", "0");
                AskCustomerReceipt = V("AskCustomerReceipt", "0"); AskHereOrToGo = V("AskHereOrToGo", "0"); PhoneNoOnCheck = V("PhoneNoOnCheck", "0");
                AskCCReceipt = V("AskCCReceipt", "0"); AskCCVoidReceipt = V("AskCCVoidReceipt", "0"); PrintMultiLanguage = V("PrintMultiLanguage", "0");
                NoOfCreditReceipt = V("NoOfCreditReceipt", "1"); NoVoidKitchenTicket = V("NoVoidKitchenTicket", "0");
                AskSendingVoidKitchenTicket = V("AskSendingVoidKitchenTicket", "0"); NoOfReceipt = V("NoOfReceipt", "1"); NoOfKitchenTicket = V("NoOfKitchenTicket", "1");
                NoOfOrderReceiptTO = V("NoOfOrderReceipt", "1"); NoOfOrderReceiptQuick = V("NoOfOrderReceiptQuick", "1"); NoOfOrderReceiptOnline = V("NoOfOrderReceiptOnline", "1");
                ThankYouMessage = V("ReceiptThankYouMessage", ""); ThankYouMessage2 = V("ReceiptThankYouMessage2", ""); ThankYouMessage3 = V("ReceiptThankYouMessage3", "");
                BoldThankYouMessage = V("BoldThankYouMessage", "0");
                EventMessage = V("EventMessage", ""); EventMessage2 = V("EventMessage2", ""); EventMessage3 = V("EventMessage3", "");
                NoOfEventMessage = V("NoOfEventMessage", "0"); BoldEventMessage = V("BoldEventMessage", "0"); SizeEventMessage = V("SizeEventMessage", "0");
                CheckMessage = V("CheckMessage", ""); CheckMessage2 = V("CheckMessage2", ""); CheckMessage3 = V("CheckMessage3", "");
                BoldCheckMessage = V("BoldCheckMessage", "0");
                DeletePermanently = V("DeletePermanently", "0"); BackupFolder = V("BackupFolder", ""); BackupTime = V("BackupTime", ""); BackupDate = V("BackupDate", "");
                ShowButtonNameOption = V("ShowNameOnButton", "1"); ShowCustomerPayScreen = V("ShowCustomerPayScreen", "0");
                PrintKitchenNameOption = V("PrintNameOnKitchen", "1"); PrintReceiptNameOption = V("PrintNameOnReceipt", "1");
                SecondDisplay = V("SecondDisplay", "0"); ScreenReceipt = V("ScreenReceipt", "0"); BusinessOption = V("BusinessOption", "");
                CompanyItemOption = Convert.ToInt32(V("Company Item Option", "0"));

                EmailReportSender = V("EmailReportSender", ""); EmailReportRecipient = V("EmailReportRecipient", ""); EmailReportHour = V("EmailReportHour", "");
                EmailReportExportFormat = V("EmailReportExportFormat", "PDF"); EmailReportAuto = V("EmailReportAuto", "0");
                EmailReportSalesSummary = V("EmailReportSalesSummary", "0"); EmailReportSalesDetail = V("EmailReportSalesDetail", "0");
                EmailReportLastSentDate = V("EmailReportLastSentDate", "");
                SmtpServer = V("SmtpServer", ""); SmtpPort = V("SmtpPort", "465"); SmtpID = V("SmtpID", ""); SmtpPwd = V("SmtpPwd", ""); SmtpSSL = V("SmtpSSL", "1");
                XmlLog = V("XmlLog", "0"); LogOptions = V("LogOptions", "0"); PlatformReport = V("PlatformReport", "111111111111");

                UseSelfOrder = V("UseSelfOrder", "0"); SelfOrderUrl = V("SelfOrderUrl", "");
                SelfOrderUsername = V("SelfOrderUsername", ""); SelfOrderPassword = V("SelfOrderPassword", "");
                SelfSinceDateFromSync = V("SelfSinceDateFromSync", "None");
                StorePayDay = V("PayDay", "");
                UseOnlineOrder = V("UseOnlineOrder", "0"); OnlineOrderUrl = V("OnlineOrderUrl", "");
                DefaultEmpOnlineOrder = Convert.ToInt32(V("DefaultEmpOnlineOrder", "-1")); DefaultTableGroup = Convert.ToInt32(V("DefaultTableGroup", "-1"));
                OnlineKitStoreCode = V("OnlineKitStoreCode", ""); AutoPrintOnlineOrder = V("AutoPrintOnlineOrder", "1");
                OffOnlineSound = V("OffOnlineSound", "0"); AutoMoveHomeToSales = V("AutoMoveHomeToSales", "0");
                CustomerRegistration = V("CustomerRegistration", "0"); ReceiptFontSizeOrderNo = V("ReceiptFontSizeOrderNo", "M");
                AllowDuplicateUPC = V("AllowDuplicateUPC", "0"); DefaultGuestInfo = V("DefaultGuestInfo", "0");
                SendKitchenBeforePayment = V("SendKitchenBeforePayment", "0"); PrintSignCustomerCopy = V("PrintSignCustomerCopy", "0");
                AskResendOrdersheet = V("AskResendOrdersheet", "0"); AskPrintKitchenBarTapOrders = V("AskPrintKitchenBarTapOrders", "0");
                CheckValidEmpForCardTip = V("CheckValidEmpForCardTip", "0"); EnableSaveFunction = V("EnableSaveFunction", "0");
                RoundUp = Convert.ToInt32(V("Round up", "0"));
                KitchenAlsoToFile = V("KitchenAlsoToFile", "0"); NFCCardType = Convert.ToInt32(V("NFCCardType", "0")); KeycardManagement = V("KeycardManagement", "0");
                // One digit per kitchen, kitchen 1 first.
                t = V("NoOfKitchenSlip", "1111111111");
                NoOfKitchen01 = digit(t, 0); NoOfKitchen02 = digit(t, 1); NoOfKitchen03 = digit(t, 2); NoOfKitchen04 = digit(t, 3); NoOfKitchen05 = digit(t, 4);
                NoOfKitchen06 = digit(t, 5); NoOfKitchen07 = digit(t, 6); NoOfKitchen08 = digit(t, 7); NoOfKitchen09 = digit(t, 8); NoOfKitchen10 = digit(t, 9);
                SimpleTaxExemption = V("SimpleTaxExemption", "0"); PrintPriceOrderSheet = V("PrintPriceOrderSheet", "0");
                DisableTip2ForTakeout = V("DisableTip2ForTakeout", "0"); HideAddTip = V("HideAddTip", "0"); HideDiscount = V("HideDiscount", "0");
                ShowSugTipCCReceipt = V("ShowSugTipCCReceipt", "0"); PrintCreateDate = V("PrintCreateDate", "0"); PrintExtraTipLine = V("PrintExtraTipLine", "0");
                NoPrintTipLine = V("NoPrintTipLine", "0"); PrintTotalGuestNo = V("PrintTotalGuestNo", "0"); ChangePriceTogether = V("ChangePriceTogether", "0");
                PrintCashierName = V("PrintCashierName", "");
                SMS_PhoneNo = V("SMS_PhoneNo", ""); SMS_SID = V("SMS_SID", ""); SMS_AuthToken = V("SMS_AuthToken", ""); SMS_SendTextReceipt = V("SMS_SendTextReceipt", "0");
                SMS_SendTextNotify = V("SMS_SendTextNotify", "0"); Print_SendTextNotify = V("Print_SendTextNotify", "0");
                SMS_SendTextNotifyMessage = V("Ready Notification Message", "");
                SMS_SendTextNotifyMessageOnlineOrder = V("Ready Notification Message Online", "");
                DisableParitalApproval = V("DisableParitalApproval", "0");
                KitchenDisplay = V("KitchenDisplay", "0");
                assignKitchenDisplayInfo(V);
                KDS_AutoClear = V("KDS_AutoClear", "0"); KDS_AutoClearHour = V("KDS_AutoClearHour", ""); KDS_CleanerIndividual = V("KDS_CleanerIndividual", "0");
                EnableCashierInReport = V("EnableCashierInReport", "0"); CombineSameItemReceipt = V("CombineSameItemReceipt", "0");
                CombineSameModifiersReceipt = V("CombineSameModifiersReceipt", "0"); ForceEvent2ndNoReceipt = V("ForceEvent2ndNoReceipt", "0");

                MondayCloseApp = V("MondayCloseApp", "0") == "1"; MondayBeginApp = V("MondayBeginApp", "00:00"); MondayEndApp = V("MondayEndApp", "00:00");
                TuesdayCloseApp = V("TuesdayCloseApp", "0") == "1"; TuesdayBeginApp = V("TuesdayBeginApp", "00:00"); TuesdayEndApp = V("TuesdayEndApp", "00:00");
                WednesdayCloseApp = V("WednesdayCloseApp", "0") == "1"; WednesdayBeginApp = V("WednesdayBeginApp", "00:00"); WednesdayEndApp = V("WednesdayEndApp", "00:00");
                ThursdayCloseApp = V("ThursdayCloseApp", "0") == "1"; ThursdayBeginApp = V("ThursdayBeginApp", "00:00"); ThursdayEndApp = V("ThursdayEndApp", "00:00");
                FridayCloseApp = V("FridayCloseApp", "0") == "1"; FridayBeginApp = V("FridayBeginApp", "00:00"); FridayEndApp = V("FridayEndApp", "00:00");
                SaturdayCloseApp = V("SaturdayCloseApp", "0") == "1"; SaturdayBeginApp = V("SaturdayBeginApp", "00:00"); SaturdayEndApp = V("SaturdayEndApp", "00:00");
                SundayCloseApp = V("SundayCloseApp", "0") == "1"; SundayBeginApp = V("SundayBeginApp", "00:00"); SundayEndApp = V("SundayEndApp", "00:00");
                MondayCloseBuz = V("MondayCloseBuz", "0") == "1"; MondayBeginBuz = V("MondayBeginBuz", "00:00"); MondayEndBuz = V("MondayEndBuz", "00:00");
                TuesdayCloseBuz = V("TuesdayCloseBuz", "0") == "1"; TuesdayBeginBuz = V("TuesdayBeginBuz", "00:00"); TuesdayEndBuz = V("TuesdayEndBuz", "00:00");
                WednesdayCloseBuz = V("WednesdayCloseBuz", "0") == "1"; WednesdayBeginBuz = V("WednesdayBeginBuz", "00:00"); WednesdayEndBuz = V("WednesdayEndBuz", "00:00");
                ThursdayCloseBuz = V("ThursdayCloseBuz", "0") == "1"; ThursdayBeginBuz = V("ThursdayBeginBuz", "00:00"); ThursdayEndBuz = V("ThursdayEndBuz", "00:00");
                FridayCloseBuz = V("FridayCloseBuz", "0") == "1"; FridayBeginBuz = V("FridayBeginBuz", "00:00"); FridayEndBuz = V("FridayEndBuz", "00:00");
                SaturdayCloseBuz = V("SaturdayCloseBuz", "0") == "1"; SaturdayBeginBuz = V("SaturdayBeginBuz", "00:00"); SaturdayEndBuz = V("SaturdayEndBuz", "00:00");
                SundayCloseBuz = V("SundayCloseBuz", "0") == "1"; SundayBeginBuz = V("SundayBeginBuz", "00:00"); SundayEndBuz = V("SundayEndBuz", "00:00");

                EnableChowly = V("EnableChowly", "0") == "1"; EnableChowlyOthers = V("EnableChowlyOthers", "0") == "1";
                ChowlyMenuApi = V("ChowlyMenuApi", ""); ChowlyOrderApi = V("ChowlyOrderApi", "");
                ChowlyImageURL = V("ChowlyImageURL", ""); ChowlyLocalImageFolder = V("ChowlyLocalImageFolder", "");
                ImageFtpID = V("ImageFtpID", ""); ImageFtpPwd = V("ImageFtpPwd", "");
                UpdateCompleteAtDalmeria = V("UpdateCompleteAtDalmeria", "0") == "1"; SendCustomerData = V("SendCustomerData", "0") == "1";
                EnableOrdersKD = V("EnableOrdersKD", "0") == "1"; OrdersKDstoreCode = V("OrdersKDstoreCode", ""); OrdersKD_URL = V("OrdersKD_URL", "");
                OrdersKDImageURL = V("OrdersKDImageURL", ""); OrdersKDLocalImageFolder = V("OrdersKDLocalImageFolder", "");
                EnableZeropay = V("EnableZeropay", "0") == "1"; ZeropayRate = V("ZeropayRate", "0"); ZeropayDescription = V("ZeropayDescription", "");

                BusinessStart = V("BusinessStart", ""); LunchStart = V("LunchStart", ""); DinnerStart = V("DinnerStart", "");
                AskReasonItemDelete = V("AskReasonItemDelete", "0"); RequirePasswordItemDelete = V("RequirePasswordItemDelete", "0");
                Enable2ndDispDollarTip = V("Enable2ndDispDollarTip", "0"); NoKitchenOnDeleteItem = V("NoKitchenOnDeleteItem", "0");
                AutoPrintDiningCheck = V("AutoPrintDiningCheck", "0"); EnableChangePrice = V("EnableChangePrice", "0"); EnableChangeQty = V("EnableChangeQty", "0");
                EnableDefaultCashierInAmt = V("EnableDefaultCashierInAmt", "0"); DefaultCashierInAmout = V("DefaultCashierInAmout", "");
                ForceCashierIn = V("ForceCashierIn", "0"); RequireCoinsBills = V("RequireCoinsBills", "0");
                PreventCashierkOut = V("PreventCashierkOut", "0"); PreventClockOut = V("PreventClockOut", "0"); AutoPrintClockOut = V("AutoPrintClockOut", "0");
                LockCashierInOutPass = V("LockCashierInOutPass", "0"); RequireClockInBefStart = V("RequireClockInBefStart", "0");
                EnableAutoClockout = V("EnableAutoClockout", "0"); AutoClockHour = V("AutoClockHour", "");
                AutoClockOutStartDate = Convert.ToDateTime(V("AutoClockOutStartDate", DateTime.MinValue.ToString()));
                EnableCaBreakRule = V("EnableCaBreakRule", "0"); AllowBreakMinutes = V("AllowBreakMinutes", "0"); AllowMealMinutes = V("AllowMealMinutes", "0");
                NotifyBeforeBreak = V("NotifyBeforeBreak", "0"); NotifyBeforeMinutes = V("NotifyBeforeMinutes", "0"); NotifyBreakMessage = V("NotifyBreakMessage", "");
                BlockMistakeCreditcard = V("BlockMistakeCreditcard", "0"); CreditcardMinAmount = V("CreditcardMinAmount", "");
                TorrarexAccessToken = V("TorrarexAccessToken", ""); TorrarexExternalStoreCode = V("TorrarexExternalStoreCode", "");
                TorrarexSeedKey = V("TorrarexSeedKey", ""); TorrarexUploadApiUrl = V("TorrarexUploadApiUrl", "");

                PasswordProtectMenu = V("PasswordProtectMenu", "0"); SeperateReportGroup = V("SeperateReportGroup", "0");
                AutoMonthlyReport = V("AutoMonthlyReport", "0"); DateSentMonthlyReport = V("DateSentMonthlyReport", "1/1/2023 9:00:00 AM");
                PasswordProtectGiftcard = V("PasswordProtectGiftcard", "0"); PasswordProtectDiscount = V("PasswordProtectDiscount", "0");
                PasswordProtectItemDiscount = V("PasswordProtectItemDiscount", "0"); PasswordProtectTaxExempt = V("PasswordProtectTaxExempt", "0");
                PasswordProtectCustomPay = V("PasswordProtectCustomPay", "0"); PasswordProtectSpecialPrice = V("PasswordProtectSpecialPrice", "0");

                AutoBatchTime = V("AutoBatchTime", "Manual"); BatchedDate = V("BatchedDate", "");
                SyncTime = V("SyncTime", "NONE"); SyncTime2 = V("SyncTime2", "NONE");
                SyncedDate = V("AutoSyncedDate", ""); SyncedDate2 = V("AutoSyncedDate2", "");
                AutoRebootHour = V("AutoRebootHour", "03:00"); AutoRebootDays = V("AutoRebootDays", "0000000");
            });
        }

        /// <summary>
        /// Loads the kitchen display settings that saveKitchenDisplayInfo writes.
        /// </summary>
        public static bool readKitchenDisplayInfo()
        {
            return readSettings(assignKitchenDisplayInfo);
        }

        private static void assignKitchenDisplayInfo(Func<string, string, string> V)
        {
            KDS_Font_OrderNo = V("KDS_Font_OrderNo", ""); KDS_Font_Grid = V("KDS_Font_Grid", ""); KDS_OrderNoSymbol = V("KDS_OrderNoSymbol", "");
            KDS_PriorityWay = V("KDS_PriorityWay", ""); KDS_ApplyPriority = V("KDS_ApplyPriority", "0");
            KDS_Option1 = V("KDS_Option1", "Primary Name"); KDS_Option2 = V("KDS_Option2", ""); KDS_Option3 = V("KDS_Option3", ""); KDS_Option4 = V("KDS_Option4", "");
            KDS_SortByCategory = V("KDS_SortByCategory", "0"); KDS_DoneWithTablePay = V("KDS_DoneWithTablePay", "0");
            KDS_HowDoneItem = Convert.ToInt32(V("KDS_HowDoneItem", "0")); KDS_ShowChangePriority = V("KDS_ShowChangePriority", "0");
            KDS_DisableCloseTable = V("KDS_DisableCloseTable", "0"); KDS_SoundTimes = V("KDS_SoundTimes", "1"); KDS_ClearPaidTakeout = V("KDS_ClearPaidTakeout", "0");
        }

        /// <summary>
        /// Reads the "Store" rows and hands assign a lookup by Description (last row wins). A key
        /// with no row gives the default passed with it and is then added as a row.
        /// </summary>
        private static bool readSettings(Action<Func<string, string, string>> assign)
        {
            bool bReturn = false;
            Database dbconn = new Database();
            try
            {
                if (dbconn.DbConnect())
                {
                    dbconn.DbOpen();
                    var searchParam = new DynamicParameters();
                    searchParam.Add("@SearchText", "Store");
                    var rows = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (var item in dbconn.conn.Query<SystemSetting>("zSystemSettingViewOrSearch", searchParam, commandType: CommandType.StoredProcedure))
                    {
                        if (item.Description != null) rows[item.Description] = item.Value;
                    }

                    var missing = new Dictionary<string, string>();
                    assign((key, def) =>
                    {
                        if (rows.TryGetValue(key, out string value)) return value ?? def;
                        missing[key] = def;
                        return def;
                    });

                    var p = new DynamicParameters();
                    p.Add("@ID", 0);
                    p.Add("@DispOrder", -1);
                    p.Add("@GroupCode", "Store");
                    p.Add("@Comment", "Comment");
                    foreach (var row in missing)
                    {
                        p.Add("@Description", row.Key);
                        p.Add("@Value", row.Value);
                        dbconn.conn.Execute("zSystemSettingAddOrEdit", p, commandType: CommandType.StoredProcedure);
                    }
                    bReturn = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                dbconn.DbClose();
            }
            return bReturn;
        }

        private static bool flag(string s, int i) => s.Length > i && s[i] == '1';
        private static int digit(string s, int i) => s.Length > i && char.IsDigit(s[i]) ? s[i] - '0' : 0;
    }
}
