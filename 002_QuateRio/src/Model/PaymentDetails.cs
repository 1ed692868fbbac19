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
    }
}
