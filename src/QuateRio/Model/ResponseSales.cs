namespace QuateRio.View.Report
{
    /// <summary>
    /// Reply of the online kitchen's reportNew.php: the store's sales totals for the requested
    /// dates (the per-platform list is read from the same reply dynamically).
    /// </summary>
    class ResponseSales
    {
        public ResponseSalesTotal sales { get; set; }
    }

    class ResponseSalesTotal
    {
        public decimal subtotal { get; set; }
        public decimal tax { get; set; }
        public decimal tip { get; set; }
        public decimal total { get; set; }
        public decimal deliveryFee { get; set; }
        public decimal pickupTotal { get; set; }
        public decimal deliveryTotal { get; set; }
    }
}
