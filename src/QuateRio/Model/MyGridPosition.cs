/*
 * Pairs an order's number and Guid with an integer top row index.
 */
using System;

namespace QuateRio.Model
{
    public class MyGridPosition
    {
        public int iOrderNo { get; set; }

        public Guid OrderID { get; set; }

        public int iTopRowIndex { get; set; }
    }
}
