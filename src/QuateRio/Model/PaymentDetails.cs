using Dapper;

namespace QuateRio.Model
{
    /// <summary>
    /// One payment line as entered, before it is saved to the payment history.
    /// </summary>
    public class PaymentDetails
    {
        public int PayType { get; set; }

        public decimal AmountDue { get; set; }

        public decimal Paid { get; set; }

        /// <summary>
        /// A negative value means the payment fell short of the amount due.
        /// </summary>
        public decimal Change { get; set; }

        public string CCTrID { get; set; }

        /// <summary>
        /// Payment Status 1 = Refund, 2 = Paid
        /// </summary>
        public int Status { get; set; } 

        public string Ext3 { get; set; }

        public decimal Tax { get; set; }

        public decimal Subtotal { get; set; }

        /// <summary>
        /// The benefit kind of a line paid by an ID card, beside its PayType.
        /// </summary>
        public int PayType2 { get; set; }

        public decimal Other1 { get; set; }

        public decimal Other3 { get; set; }

        /// <summary>
        /// PayType values: 2 card, 6 coupon (as the receipt totals count them), 31 meal card and
        /// 41-42 the ID-card benefit kinds, whose Ext3 text is kept in the payment history.
        /// </summary>
        public enum EnumPayType
        {
            Card = 2,
            Coupon = 6,
            Meal = 31,
            NonTaxable1 = 41,
            EMPPurchase = 42
        }
    }
}
