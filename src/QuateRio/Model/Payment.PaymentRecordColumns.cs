/*
 * Describes one payment record: the store, invoice, station, order and reservation it belongs to,
 * its place in a split, tendered and paid amounts per tender type each with its own tip column,
 * change and balance, and creation, payment and cashier details. The tender columns share their
 * names with the Invoice Paid* fields that frmSales zeroes when it starts an invoice.
 */
using System;

namespace QuateRio.Model
{
    public partial class Payment
    {
        public int ID { get; set; }
        public int StoreID { get; set; }
        public int InvoiceID { get; set; }
        public int StationID { get; set; }
        public int Status { get; set; }
        public bool Active { get; set; }
        public Guid OrderID { get; set; }
        public int ReservationID { get; set; }
        /// <summary>
        /// On the invoice side, frmSales starts both split fields at 0 for a new order.
        /// </summary>
        public int SplitCount { get; set; }
        public int SplitNo { get; set; }
        public string CCLE { get; set; }
        public int PaidWay { get; set; }
        public string PaidMethod { get; set; }
        public decimal PaidTender { get; set; }
        public int PaidTipType { get; set; }
        public decimal PaidTip { get; set; }
        public decimal PaidCash { get; set; }
        public decimal PaidCard { get; set; }
        public decimal PaidCardTip { get; set; }
        public decimal PaidCheck { get; set; }
        public decimal PaidCheckTip { get; set; }
        public decimal PaidInhouse { get; set; }
        public decimal PaidInhouseTip { get; set; }
        public decimal PaidGiftTip { get; set; }
        public decimal PaidCoupon { get; set; }
        public decimal PaidCouponTip { get; set; }
        public decimal PaidChange { get; set; }
        public decimal PaidBalance { get; set; }
        public decimal PaidOther1 { get; set; }
        public decimal PaidOther1Tip { get; set; }
        public decimal PaidOther2 { get; set; }
        public decimal PaidOther2Tip { get; set; }
        public decimal PaidOther3 { get; set; }
        /// <summary>
        /// The same-named Invoice field holds the gratuity: getGratuity stores its amount there,
        /// and initInvoiceObjectForDining reads it back from the gratuity text.
        /// </summary>
        public decimal PaidOther3Tip { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime PaidDate { get; set; }
        public int CreateEmp { get; set; }
        /// <summary>
        /// frmSales puts -1 into both cashier ids of a newly started invoice.
        /// </summary>
        public int CashierID { get; set; }
        public int CashierID2 { get; set; }
        public string Comment { get; set; }
    }
}
