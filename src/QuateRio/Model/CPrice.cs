/*
 * Holds decimal price amounts as plain settable properties; nothing here computes or checks one
 * from another.
 */
namespace QuateRio.Model
{
    public class CPrice
    {
        public decimal Total { get; set; }
        public decimal Discount { get; set; }
        public decimal Tip { get; set; }
        public decimal Tax { get; set; }
        public decimal FinalPrice { get; set; }
        public decimal Surcharge { get; set; }
    }
}
