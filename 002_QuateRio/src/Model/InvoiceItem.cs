using System;
using System.Collections.Generic;

namespace QuateRio.Model
{
    /// <summary>
    /// One ordered line. Subtotal is recomputed by calculateTotal, calculateRefund and changeQty as
    /// (Price + Upcharge - Discount) * Quantity, so edits to those three fields must be followed by
    /// a recalculation.
    /// </summary>
    public class InvoiceItem
    {
        public int ID { get; set; }
        public int StoreID { get; set; }
        public int InvoiceID { get; set; }
        public int StationID { get; set; }
        public int MenuID { get; set; }
        public string MenuName { get; set; }
        public string MenuKitchenName { get; set; }
        public string MenuKitchen2 { get; set; }
        public string MenuKitchen2Name { get; set; }
        public string MenuReceiptName { get; set; }
        public int PrintCount { get; set; }
        public int Status { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public int Printer { get; set; }
        /// <summary>
        /// Per-unit discount; calculateTotal multiplies it by Quantity.
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// Per-unit upcharge, added to Price before the discount.
        /// </summary>
        public decimal Upcharge { get; set; }
        public decimal Subtotal { get; set; }
        public int SubtotalS { get; set; }
        public decimal PriceFood { get; set; }
        public decimal PriceSoup { get; set; }
        public decimal PriceDrink { get; set; }
        public decimal Tax { get; set; }
        public decimal Tax1 { get; set; }
        public decimal Tax2 { get; set; }
        public decimal Tax3 { get; set; }
        public decimal TaxExempt { get; set; }
        public string Comment { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        public bool CouponPrice { get; set; }
        public bool Manual { get; set; }
        public decimal Weight { get; set; }
        public string Priority { get; set; }
        public string LinkedID { get; set; }
        public bool UpgradeAble { get; set; }
        public string CategoryName { get; set; }
        public string Feature { get; set; }
        public string MenuGroup { get; set; }
        public string MenuSize { get; set; }
        public string Availability { get; set; }
        public int CourseNo { get; set; }
        public decimal CourseItemNo { get; set; }
        public bool Print { get; set; }
        public bool ItemPrinted { get; set; }
        public bool ItemCancelPrinted { get; set; }
        public bool ItemVoidPrinted { get; set; }
        public bool ShowInKitchenOnly { get; set; }
        public bool HalfAndHalf { get; set; }
        public bool ByWeight { get; set; }
        public bool Refund { get; set; }
        public int HandPurchase { get; set; }
        public int MealItemMenuID { get; set; }
        public int MealPlusItemMenuID { get; set; }
        public decimal Deposit { get; set; }
        /// <summary>
        /// Kept equal to Quantity when the quantity dialog changes it.
        /// </summary>
        public decimal Quantity2 { get; set; }
        public decimal Balance { get; set; }
        public Guid OrderID { get; set; }
        public DateTime TimePrinted { get; set; }
        public DateTime TimeCancelPrinted { get; set; }
        public DateTime TimeVoidPrinted { get; set; }
        public int TableGroupID { get; set; }
        public int TableID { get; set; }
        public int VoidReason { get; set; }
        public int TableNo { get; set; }
        public int ChargeTo { get; set; }
        public bool ChargePayable { get; set; }
        public bool ChargeSettle { get; set; }
        public int BalanceCustomer { get; set; }
        public int DepositRefundType { get; set; }
        public DateTime DepositRefundDate { get; set; }
        public int DepositRefundEmp { get; set; }

        /// <summary>
        /// changeQty reads Count without a null check, so this list must be non-null for any item
        /// whose quantity can change.
        /// </summary>
        public List<InvoiceItemModifier> Modifiers { get; set; }
        public List<InvoiceItemSideDish> SideDishes { get; set; }
        public int CourseType { get; set; }
        /// <summary>
        /// Set for refunded items handled in the current pass; calculateRefund counts these apart
        /// from earlier refunds.
        /// </summary>
        public bool RefundThisTime { get; set; }
        public string Pretaxable { get; set; }
    }
}
