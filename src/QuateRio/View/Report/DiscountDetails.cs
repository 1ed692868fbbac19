namespace QuateRio.View.Report
{
    /// <summary>One discount name in the discount report: how many times it was given and the amount.</summary>
    public class DiscountDetails
    {
        public string Name { get; set; }
        public int TotalCount { get; set; }
        public decimal Amount { get; set; }
        public int DisplayOrder { get; set; }
    }
}
