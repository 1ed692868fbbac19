using System;
using System.ComponentModel;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Asks for a whole number: an item quantity, a guest or check count, minutes or an hour.
    /// OK returns it in Quantity; with no key pressed the value it opened with is kept.
    /// </summary>
    public class dlgChangeQty : KeypadDialog
    {
        public int Quantity { get; set; }

        /// <summary>The order lines and the edited line, shown under the title.</summary>
        public BindingList<InvoiceItem> InvoiceItemList { get; set; }
        public int Index { get; set; } = -1;

        public dlgChangeQty()
        {
            Name = "dlgChangeQty";
            Text = "Quantity";
            Load += (s, e) =>
            {
                if (InvoiceItemList != null && Index >= 0 && Index < InvoiceItemList.Count)
                    Title = Title + "\n" + InvoiceItemList[Index].NameOriginal;
            };
        }

        protected override void ShowValue() { lblValue.Text = input == "" ? Quantity.ToString() : input; }

        protected override bool Accept()
        {
            if (input != "") Quantity = Convert.ToInt32(input);
            return true;
        }
    }
}
