namespace QuateRio.Model
{
    public partial class Invoice
    {
        /// <summary>OrderType values: 1 dine-in, 2 takeout.</summary>
        public enum enumOrderType
        {
            DineIn = 1,
            Takeout = 2
        }

        /// <summary>Status values of a saved order: 1 open (a check can be printed), 2 paid.</summary>
        public enum enumInvoiceType
        {
            Opened = 1,
            Invoiced = 2
        }

        /// <summary>
        /// The first argument of saveInvoiceToDB: an order that comes in from the self-order
        /// server is saved as a new row that keeps the ticket number it was given there.
        /// </summary>
        public static class TransactionLocation
        {
            public const int Sales = 9;
        }
    }

    public partial class InvoiceItem
    {
        /// <summary>Printed values of an order line: 0 not yet sent to the kitchen, 1 sent.</summary>
        public enum enumPrinted
        {
            NotPrinted = 0,
            Printed = 1
        }
    }
}
