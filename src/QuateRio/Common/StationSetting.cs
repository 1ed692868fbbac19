namespace QuateRio.Common
{
    /// <summary>
    /// Settings of this station (printers, card terminal, screen options), read from localConfig.xml
    /// and the station record at start and changed by the station screen.
    /// </summary>
    public static class StationSetting
    {
        public static string BackupFolder { get; set; } = "";
        public static string CallerID { get; set; } = "";
        public static string CallerIDPort { get; set; } = "";
        public static string CashCopyOnNoReceipt { get; set; } = "";
        public static string CreditCardIPAddress { get; set; } = "";
        public static string CreditCardIntegrationOption { get; set; } = "";
        public static string CreditCardMID { get; set; } = "";
        public static string CreditCardPort { get; set; } = "";
        public static string CreditCardProcessor { get; set; } = "";
        public static string CreditCardTimeOut { get; set; } = "";
        public static string CreditNoOfReceipt { get; set; } = "";
        public static string DBPortNo { get; set; } = "";
        public static string DBServerName { get; set; } = "";
        public static string FingerModel { get; set; } = "";
        public static string Interval { get; set; } = "";
        public static string KDS_Font_Grid { get; set; } = "";
        public static string KDS_Font_OrderNo { get; set; } = "";
        public static string KDS_Matrix { get; set; } = "";
        public static string Kitchen1 { get; set; } = "";
        public static string Kitchen2 { get; set; } = "";
        public static string Kitchen3 { get; set; } = "";
        public static string Kitchen4 { get; set; } = "";
        public static string Kitchen5 { get; set; } = "";
        public static string Kitchen6 { get; set; } = "";
        public static string Kitchen7 { get; set; } = "";
        public static string Kitchen8 { get; set; } = "";
        public static string Kitchen9 { get; set; } = "";
        public static string Kitchen10 { get; set; } = "";
        public static string KitchenDisplayName { get; set; } = "";
        public static string Label1 { get; set; } = "";
        public static string Label2 { get; set; } = "";
        public static string Label3 { get; set; } = "";
        public static string LabelPrinter1Kind { get; set; } = "";
        public static string LabelPrinter2Kind { get; set; } = "";
        public static string LabelPrinter3Kind { get; set; } = "";
        public static string MenuCategoryButton1 { get; set; } = "";
        public static string MenuCategoryButton2 { get; set; } = "";
        public static string MenuCategoryButton3 { get; set; } = "";
        public static string MenuCategoryButton4 { get; set; } = "";
        public static string MenuCategoryButton5 { get; set; } = "";
        public static string MenuFontSize { get; set; } = "";
        public static string MerchantCopyOnNoReceipt { get; set; } = "";
        public static string NFCReader { get; set; } = "";
        public static string OffReceiptPrompt { get; set; } = "";
        public static string OperationType { get; set; } = "";
        public static string OrderSheet1 { get; set; } = "";
        public static string OrderSheet2 { get; set; } = "";
        public static string OrderSheet3 { get; set; } = "";
        public static string PoleDisplay { get; set; } = "";
        public static string ReceiptPrinter { get; set; } = "";
        public static string ScreenReceipt { get; set; } = "";
        public static string ScreenTipPrompt { get; set; } = "";
        public static string SecondDisplay { get; set; } = "";
        public static string ShowSlide { get; set; } = "";
        public static string SlideFile1 { get; set; } = "";
        public static string SlideFile2 { get; set; } = "";
        public static string SlideFile3 { get; set; } = "";
        public static string SlideFile4 { get; set; } = "";
        public static string SlideFolder { get; set; } = "";
        public static string StationName { get; set; } = "";
        public static string StationNo { get; set; } = "";
        public static string TableFontSize { get; set; } = "";
        public static string TakeoutFontSize { get; set; } = "";
        public static bool ChargingStation { get; set; }
        public static bool CreditCardSign { get; set; }
        public static bool CreditCardTipPrompt { get; set; }
        public static bool DisableScreenKeyboard { get; set; }
        public static bool DisableTimeClock { get; set; }
        public static bool ForceCutKitchen1 { get; set; }
        public static bool ForceCutKitchen10 { get; set; }
        public static bool ForceCutKitchen2 { get; set; }
        public static bool ForceCutKitchen3 { get; set; }
        public static bool ForceCutKitchen4 { get; set; }
        public static bool ForceCutKitchen5 { get; set; }
        public static bool ForceCutKitchen6 { get; set; }
        public static bool ForceCutKitchen7 { get; set; }
        public static bool ForceCutKitchen8 { get; set; }
        public static bool ForceCutKitchen9 { get; set; }
        public static bool ForceCutOrderSheet1 { get; set; }
        public static bool ForceCutOrderSheet2 { get; set; }
        public static bool ForceCutOrderSheet3 { get; set; }
        public static bool ForceCutPrinter { get; set; }
        public static bool NoCCReceiptToInvPrinter { get; set; }
        public static bool PollingStationForOnlineOrder { get; set; }
        public static bool ServerFlag { get; set; }
        public static bool XPSFileExist { get; set; }
        public static bool CreditCardIntegration { get; set; }
    }
}
