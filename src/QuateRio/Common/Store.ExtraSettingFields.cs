using System;

namespace QuateRio.Common
{
    public static partial class Store
    {
        /// <summary>
        /// Start of the business day as "hh:mm AM/PM" (e.g. "04:00 AM"); reports and order
        /// numbering run from this hour, not from midnight. Empty means midnight.
        /// </summary>
        public static string BusinessStart = "";
        public static bool EnableOrdersKD = false;
        /// <summary>
        /// "1" prints the total item quantity under the items.
        /// </summary>
        public static string KitchenPrintTotalQuantity = "0";

        /// <summary>
        /// Break reminders by text message: "0" turns them off; NotifyBeforeMinutes is how long
        /// before the break the message goes; @Employee and @break in the message are replaced.
        /// </summary>
        public static string NotifyBeforeBreak = "0";
        public static string NotifyBeforeMinutes = "0";
        public static string NotifyBreakMessage = "";

        /// <summary>
        /// Login to the self-order (kiosk) database at SelfOrderUrl.
        /// </summary>
        public static string SelfOrderUsername = "";
        public static string SelfOrderPassword = "";

        /// <summary>
        /// Login to the FTP server that the menu screen uploads item images to (ChowlyImageURL,
        /// OrdersKDImageURL); on no screen.
        /// </summary>
        public static string ImageFtpID = "";
        public static string ImageFtpPwd = "";

        /// <summary>
        /// Torrarex upload settings; the store code and seed key must be numbers, as the partner
        /// key is computed from them.
        /// </summary>
        public static string TorrarexAccessToken = "";
        public static string TorrarexExternalStoreCode = "";
        public static string TorrarexSeedKey = "";
        public static string TorrarexUploadApiUrl = "";

        /// <summary>
        /// Automatic clock-out time as "hour AM/PM minute" (e.g. "9 PM 30"). Clock-ins before
        /// AutoClockOutStartDate are closed at today's cut-off.
        /// </summary>
        public static string AutoClockHour = "";
        public static DateTime AutoClockOutStartDate;

        /// <summary>
        /// "1" sends the order-complete text message; Print_SendTextNotify "1" also prints the
        /// notification line on the receipt.
        /// </summary>
        public static string SMS_SendTextNotify = "0";
        public static string Print_SendTextNotify = "0";
    }
}
