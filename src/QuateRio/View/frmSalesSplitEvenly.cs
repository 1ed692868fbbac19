using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Splits the order into a number of equal checks. Each check carries all the lines and an
    /// equal share of the money; the last check takes the cents left over.
    /// </summary>
    public class frmSalesSplitEvenly : KeypadDialog
    {
        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }

        /// <summary>The checks saved by OK.</summary>
        public List<Invoice> SplitInvoices { get; private set; }

        public frmSalesSplitEvenly()
        {
            Name = "frmSalesSplitEvenly";
            Text = "Split Evenly";
            Title = "How Many Checks?";
        }

        int count => input == "" ? 0 : Convert.ToInt32(input);

        protected override void ShowValue()
        {
            lblValue.Text = count < 2 ? input : count + " x " + SplitOrderWriter.Shares(invoice.Total, Enumerable.Repeat(1m, count).ToArray())[0].ToString("0.00", CultureInfo.InvariantCulture);
        }

        protected override bool Accept()
        {
            if (count < 2) return false;
            var items = Enumerable.Range(0, count).Select(i => invoiceItemList).ToList();
            SplitInvoices = SplitOrderWriter.Save(invoice, items, Enumerable.Repeat(1m, count).ToArray(), true);
            return SplitInvoices != null;
        }
    }
}
