namespace QuateRio.Common
{
    /// <summary>
    /// Codes stored in Orders.OrderType, PayHistory.PayType and Order_Details.Kind, as the sales
    /// summary queries read them.
    /// </summary>
    public static class GlobalDictionary
    {
        public enum OrderType { DINING = 1, TAKEOUT = 2, QUICK = 5 }
        public enum PaymentType { CASH = 1, CREDITCARD = 2, CHECK = 3, GIFTCARD = 4 }
        public enum DetailType { GIFTCARD = 9 }
    }
}
