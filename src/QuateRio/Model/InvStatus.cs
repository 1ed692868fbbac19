namespace QuateRio.Data
{
    /// <summary>Orders.Status: 1 saved and open, 2 paid and closed, 87 return paid, 88 partial refund, 89 full refund, 99 void.</summary>
    public enum InvStatus { Suspended = 1, Closed = 2, NoSaleReceiveCash = 86, ReturnPaid = 87, RefundPartial = 88, RefundFull = 89, Void = 99 }
}
