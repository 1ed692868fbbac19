/*
 * Carries one order-detail Guid with its order's number, order Guid and Ringed flag.
 */
using System;


namespace QuateRio.Model
{
    public class KDSInvoiceItem
    {
        public int iOrderNo { get; set; }

        public Guid OrderID { get; set; }

        public Guid OrderDetailsID { get; set; }

        public bool Ringed { get; set; }
    }
}
