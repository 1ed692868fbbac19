using System.Collections.Generic;
using QuateRio.Model;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Puts back an order that saveObjectToJson kept after its save failed
        /// ("{key}.invoice.json" and "{key}.invoiceItemList.json"): the invoice is inserted with
        /// its own OrderID and order number, then each item with its own DetailsID. False when
        /// the invoice or any item does not save.
        /// </summary>
        public static bool restoreOrderData(Invoice invoice, List<InvoiceItem> invoiceItemList)
        {
            if (invoice == null || invoiceItemList == null)
                return false;
            if (invoice.saveInvoiceToDB(0, true) != "0")
                return false;
            foreach (InvoiceItem item in invoiceItemList)
            {
                item.OrderID = invoice.OrderID;
                if (item.saveInvoiceItemsToDB(0) != "0")
                    return false;
            }
            return true;
        }
    }
}
