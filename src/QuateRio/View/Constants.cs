namespace QuateRio.View
{
    /// <summary>Codes the order screens compare with Orders columns, and the fixed holiday days.</summary>
    public static class Constants
    {
        /// <summary>Orders.OrderType.</summary>
        public enum OrderType { DINING = 1, TAKEOUT = 2, QUICK = 5 }

        /// <summary>Orders.Status: 1 open, 2 paid, 99 voided.</summary>
        public enum OrderStatus { OPEN_STATUS = 1, PAID_STATUS = 2, VOID_STATUS = 99 }

        /// <summary>Orders.PaidTipType: 8 percent, 9 amount, 10 automatic gratuity.</summary>
        public enum TipType { PERCENT = 8, AMOUNT = 9, GRATUITY = 10 }

        /// <summary>Orders.CancelOrderReason when no reason is asked.</summary>
        public enum CancelReason { CANCEL_BY_USER = 9 }

        public const int JULY_FOURTH = 4;
        public const int NOVEMEBER_ELEVENTH = 11;
        public const int DECEMBER_TWENTYFIFTH = 25;
    }

    /// <summary>Orders.OrderType as the dining screen writes it.</summary>
    public enum GlobalOrderType { DiningIn = 1, Takeout = 2, Quick = 5 }

    /// <summary>Orders.Status of an order still open on a table.</summary>
    public enum GlobalOpenOrderStatus { Open = 1 }
}
