/*
 * Carries an order's number and Guid with a settable Ringed flag.
 */
using System;

namespace QuateRio.Model
{
    public class KDSInvoice
    {
        public int iOrderNo { get; set; }

        public Guid OrderID { get; set; }

        public bool Ringed { get; set; }
    }
}
