namespace QuateRio.View
{
    /// <summary>Pay type codes of a payment line (PaymentDetails.PayType): 1 cash, 2 card, 3 check, 4 gift card, 5 account, 6 coupon.</summary>
    public enum PaymentKind { Cash = 1, Card = 2, Checks = 3, Count = 4, Coupon = 5, Others = 6 }

    /// <summary>The status an invoice comes to the payment screen with; Payment (2) is a paid order.</summary>
    public enum InvoiceStatusType { OrderStart = 0, NEW = 0, DONE = 1, Payment = 2, CustomerArriveAndOrder = 3, FromGiftCard = 5 }

    /// <summary>First argument of the save methods: 0 inserts a new row, 1 updates it.</summary>
    public enum TransactionStatus { New = 0, Edit = 1 }

    /// <summary>Orders.KitchenDisplayDone states touched by the payment.</summary>
    public enum KDSInvoiceType { New = 0, DriverCancelled = 5, DoneFromPayall = 9 }

    /// <summary>Orders.OrderType codes (see Invoice.OrderTypeH).</summary>
    public enum POSOrderType { Dinein = 1, Takeout = 2, DoordashOnline = 11 }

    /// <summary>Inventory.TrType: 1 sale, 3 void.</summary>
    public enum InventoryTransactionType { Sales = 1, Void = 3 }

    /// <summary>Invoice.PaidTipType: 8 percent, 9 flat, 10 gratuity.</summary>
    public enum EnumTipType { CustomFullService = 8, NoFullService = 9, FullService = 10 }

    /// <summary>frm2ndDisplayNew.Order: 10 clears the customer screen, 11 shows the order, 12 shows the tip.</summary>
    public enum emOrder { Closed = 10, Open = 11, Finish = 12 }

    

    public static class GeneralFormat
    {
        public const string dateTimeFormatStandard = "MM/dd/yyyy hh:mm tt";
    }
}
