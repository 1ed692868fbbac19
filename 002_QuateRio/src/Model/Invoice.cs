using System;

namespace QuateRio.Model
{
    /// <summary>
    /// One invoice row per order. On the sales screen its money fields are copied from the
    /// formatted total labels, so they carry two decimal places and are only as current as the last
    /// calculateTotal.
    /// </summary>
    public class Invoice
    {
        public int ID { get; set; }
        public int StoreID { get; set; }
        public int StationID { get; set; }
        public int Status { get; set; }
        public bool Active { get; set; }
        public Guid OrderID { get; set; }
        public Guid OldOrderID { get; set; }
        /// <summary>
        /// Item price plus upcharge before any discount, taken from lTotal.
        /// </summary>
        public decimal Amount { get; set; }
        public string Comment { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateEmp { get; set; }
        public decimal DeliveryCharge { get; set; }
        public decimal DeliveryCompensation { get; set; }
        public decimal DeliveryFee { get; set; }
        /// <summary>
        /// With an invoice-level discount this holds only the item discounts: the invoice part is
        /// moved into DiscRateAmt and subtracted here.
        /// </summary>
        public decimal DiscAmount { get; set; }
        /// <summary>
        /// Percent for a "%" invoice discount, e.g. 10 for 10%; zero for "$" discounts and when
        /// there is none.
        /// </summary>
        public decimal DiscRate { get; set; }
        public int DiscountButtonIndex { get; set; }
        public string DiscountName { get; set; }
        public int TaxExemptButtonIndex { get; set; }
        public string TaxExemptCode { get; set; }
        public string TaxExemptName { get; set; }
        /// <summary>
        /// For "%" the computed amount; for "$" the entered dollar amount.
        /// </summary>
        public decimal DiscRateAmt { get; set; }
        public decimal GiftCard { get; set; }
        public string GiftCardNo { get; set; }
        public string InhouseAuthCode { get; set; }
        public string CouponAuthCode { get; set; }
        public string CardAuthCode { get; set; }
        public string CheckAuthCode { get; set; }
        public string VIPCardNo { get; set; }
        public string Memos { get; set; }
        public bool OrderCancel { get; set; }
        public DateTime OrderCancelDate { get; set; }
        public int CancelEmpID { get; set; }
        public int CancelOrderReason { get; set; }
        public DateTime OrderDate { get; set; }
        public int OrderEmp { get; set; }
        public bool OrderHold { get; set; }
        public DateTime OrderHoldDate { get; set; }
        public DateTime OrderReportDate { get; set; }
        public int OrderType { get; set; }
        public decimal PaidBalance { get; set; }
        public decimal PaidCard { get; set; }
        public decimal PaidCardTip { get; set; }
        public decimal PaidCash { get; set; }
        public decimal PaidChange { get; set; }
        public decimal PaidCheck { get; set; }
        public decimal PaidCheckTip { get; set; }
        public decimal PaidCoupon { get; set; }
        public decimal PaidCouponTip { get; set; }
        public decimal PaidGiftTip { get; set; }
        public decimal PaidInhouse { get; set; }
        public decimal PaidInhouseTip { get; set; }
        public decimal PaidOther1 { get; set; }
        public decimal PaidOther1Tip { get; set; }
        public decimal PaidOther2 { get; set; }
        public decimal PaidOther2Tip { get; set; }
        public decimal PaidOther3 { get; set; }
        public decimal PaidOther3Tip { get; set; }
        public string PaidMethod { get; set; }
        public DateTime PaidDate { get; set; }
        public decimal PaidTender { get; set; }
        public decimal PaidTip { get; set; }
        public int PaidTipType { get; set; }
        public int PaidWay { get; set; }
        public decimal Payment { get; set; }
        public decimal Percent { get; set; }
        public decimal RoomCharge { get; set; }
        public int RoomNo { get; set; }
        public int Seats { get; set; }
        public long Serial { get; set; }
        public int SplitCount { get; set; }
        public int SplitNo { get; set; }
        public int Staff { get; set; }
        public decimal SurAmount { get; set; }
        public decimal SurRate { get; set; }
        public decimal SurRateAmt { get; set; }
        public decimal TakeoutCharge { get; set; }
        public decimal TakeoutRate { get; set; }
        public int TableGroupID { get; set; }
        public int TableID { get; set; }
        public int TableNo { get; set; }
        /// <summary>
        /// Tax is the rounded sum of per-item taxes; Tax1 to Tax3 are unrounded sums and the edit
        /// paths reset them to zero.
        /// </summary>
        public decimal Tax { get; set; }
        public decimal Tax1 { get; set; }
        public decimal Tax2 { get; set; }
        public decimal Tax3 { get; set; }
        public string TaxExemptNo { get; set; }
        /// <summary>
        /// Tax that would have been charged but was waived because a tax-exempt button is active.
        /// </summary>
        public decimal TaxExempt { get; set; }
        /// <summary>
        /// Total = Amount - DiscAmount (labels) + Tax + gratuity, e.g. 20.00 - 2.00 + 1.44 + 0 =
        /// 19.44.
        /// </summary>
        public decimal Total { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedEmp { get; set; }
        public int VoidReason { get; set; }
        public int CashierID { get; set; }
        public int CashierID2 { get; set; }
        public int CustomerID { get; set; }
        public string CustomerName { get; set; }
        public int ReservationID { get; set; }
        public int CustomerCount { get; set; }
    }
}
