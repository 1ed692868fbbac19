/*
 * Extends the InvoiceItem model with per-line data for kitchen printing (kitchen names, printer,
 * print counts, printed flags and their times), course and table placement, charge-to and balance
 * settings, a deposit with its refund details, and a list of side dishes. The totals code in
 * frmSales prices a line from Price, Upcharge, Discount and Quantity rather than from the fields
 * here.
 */
using System;
using System.Collections.Generic;

namespace QuateRio.Model
{
    public partial class InvoiceItem
    {
        public int InvoiceID { get; set; }
        public int StationID { get; set; }
        /// <summary>
        /// One menu item carries several name variants: general, kitchen, a second kitchen entry
        /// with its own name, and receipt.
        /// </summary>
        public string MenuName { get; set; }
        public string MenuKitchenName { get; set; }
        public string MenuKitchen2 { get; set; }
        public string MenuKitchen2Name { get; set; }
        public string MenuReceiptName { get; set; }
        public int PrintCount { get; set; }
        public int Status { get; set; }
        public int Printer { get; set; }
        /// <summary>
        /// Food, soup and drink price parts are separate decimals; calculateTotal and
        /// calculateRefund compute a line's Subtotal without reading them.
        /// </summary>
        public decimal PriceFood { get; set; }
        public decimal PriceSoup { get; set; }
        public decimal PriceDrink { get; set; }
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
        /// <summary>
        /// Each printed flag has a DateTime partner below: ItemPrinted with TimePrinted,
        /// ItemCancelPrinted with TimeCancelPrinted, ItemVoidPrinted with TimeVoidPrinted.
        /// </summary>
        public bool ItemPrinted { get; set; }
        public bool ItemCancelPrinted { get; set; }
        public bool ItemVoidPrinted { get; set; }
        public bool ShowInKitchenOnly { get; set; }
        public bool HalfAndHalf { get; set; }
        public bool ByWeight { get; set; }
        public int HandPurchase { get; set; }
        public int MealItemMenuID { get; set; }
        public int MealPlusItemMenuID { get; set; }
        public decimal Deposit { get; set; }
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
        /// Side dishes are held per line as InvoiceItemSideDish entries, separate from the
        /// Modifiers list that changeQty updates when the quantity changes.
        /// </summary>
        public List<InvoiceItemSideDish> SideDishes { get; set; }
        public int CourseType { get; set; }
        public string Pretaxable { get; set; }
    }
}
