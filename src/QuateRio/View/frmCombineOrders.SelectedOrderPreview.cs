/*
 * Previews the selected order's items and totals in the combine-orders dialog, and returns that
 * order as the combine target when the user confirms. showSelectedInvoiceToHistoryGrid loads the
 * items of PageSelectedOrderID, finds the matching invoice in the grid's invoice list, and stores
 * its invoice-level discount as a "%" or "$" type and amount in form fields. showVirtualInvoice
 * binds the non-void items to the grid. calculateTotal then recomputes each item's subtotal and
 * taxes, writes them back onto the items, and fills the summary labels. getTax_Calculate reads
 * those discount fields, so they must be set before calculateTotal runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Model;
using QuateRio.Common;

namespace QuateRio.View
{
    public partial class frmCombineOrders : Form
    {
        public Invoice invoice { get; set; }
        /// <summary>
        /// "%" when the invoice has a rate discount, "$" when it has a flat amount, and null when
        /// it has neither.
        /// </summary>
        private string PageInvoiceDiscountType = null;
        /// <summary>
        /// Holds the percentage for "%" or the flat currency amount for "$", depending on
        /// PageInvoiceDiscountType.
        /// </summary>
        private decimal PageInvoiceDiscountHowMuch = 0;
        public Guid PageSelectedOrderID;
        /// <summary>
        /// Invoice-level discount in currency, rebuilt from zero on every calculateTotal run and
        /// added to the displayed discount.
        /// </summary>
        private decimal PageInvoiceDiscountTotalAmount = 0;

        private BindingList<InvoiceItem> invoiceItemList;

        private void btnAccept_Click(object sender, EventArgs e)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "  Information";
            args.Text = "*          Do you want to combine orders ?         *";
            args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            args.Showing += new EventHandler<XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
            // The order is committed only on Yes; No leaves the dialog open and unchanged.
            DialogResult f = DevExpress.XtraEditors.XtraMessageBox.Show(args);

            if (f == DialogResult.Yes)
            {
                // The caller reads TargetOrderNo after the OK result, so it is set before the
                // dialog closes.
                this.TargetOrderNo = this.PageSelectedOrderID.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void showSelectedInvoiceToHistoryGrid()
        {
            try
            {
                List<InvoiceItem> tempList = new List<InvoiceItem>();
                InvoiceItem ii = new InvoiceItem();
                ii.GetEditInvoiceItemsInfo(tempList, PageSelectedOrderID.ToString());
                invoiceItemList = new BindingList<InvoiceItem>();
                // FindLast returns null when no invoice matches; the DiscRate read below then
                // throws, and the catch shows the exception text.
                invoice = gridOrderHistoryinvoiceList.FindLast(x => x.OrderID == PageSelectedOrderID);
                invoiceItemList = new BindingList<InvoiceItem>(tempList);

                // A rate takes precedence, so when both are positive the flat amount is ignored.
                if (invoice.DiscRate > 0)
                {
                    PageInvoiceDiscountType = "%";
                    PageInvoiceDiscountHowMuch = invoice.DiscRate;
                }
                else if (invoice.DiscRateAmt > 0)
                {
                    PageInvoiceDiscountType = "$";
                    PageInvoiceDiscountHowMuch = invoice.DiscRateAmt;
                }
                else
                {
                    PageInvoiceDiscountType = null;
                    PageInvoiceDiscountHowMuch = 0;
                }

                showVirtualInvoice(invoiceItemList, "Order History");
                calculateTotal("Order History");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void showVirtualInvoice(BindingList<InvoiceItem> parInvoiceItem, string parSort)
        {
            try
            {

                // Void items are left out of the grid, just as calculateTotal skips them.
                BindingList<InvoiceItem> temp = new BindingList<InvoiceItem>(parInvoiceItem.Where(x => x.IsVoid == false).ToList());
                // Clearing DataSource first makes the grid rebind even when it already holds a
                // list.
                gcSalesHistory.DataSource = null;
                gcSalesHistory.DataSource = temp;
                this.gridView3.ClearSelection();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void calculateTotal(string parSort)
        {
            decimal invoiceSubtotal = 0;
            decimal invoiceDiscount = 0;
            decimal invoiceTax = 0;
            decimal invoiceTax1 = 0;
            decimal invoiceTax2 = 0;
            decimal invoiceTax3 = 0;
            decimal invoiceBalance = 0;
            decimal invoiceUpcharge = 0;
            decimal total = 0;
            decimal tip = 0;

            try
            {
                string discountType = this.PageInvoiceDiscountType;
                decimal discountRemainingAmount = this.PageInvoiceDiscountHowMuch;
               
                decimal subtotal;
                // Reset so that "%" discounts are not added again on repeated runs.
                this.PageInvoiceDiscountTotalAmount = 0;
                foreach (InvoiceItem ii in invoiceItemList.Where(x => x.IsVoid == false))
                {
                    invoiceDiscount += ii.Discount * ii.Quantity;
                    invoiceSubtotal += ii.Price * ii.Quantity;
                    invoiceBalance = invoiceBalance + ii.Balance;
                    invoiceUpcharge += ii.Upcharge * ii.Quantity;

                    // The per-item subtotal already nets out the line discount and includes the
                    // upcharge; it is stored on the item as well as used for the "$" bookkeeping
                    // below.
                    subtotal = ii.Subtotal = (ii.Price + ii.Upcharge - ii.Discount) * ii.Quantity;

                    //ii.Tax1, ii.Tax2; ii.Tax3 and ii.Tax invoice calculate...
                    ii.Tax1 = getTax_Calculate(ii, "1", discountType, discountRemainingAmount);
                    // Every tax uses the discount still remaining before this item, so a flat
                    // discount lowers the taxable amount of the earliest items first.
                    ii.Tax2 = getTax_Calculate(ii, "2", discountType, discountRemainingAmount);
                    ii.Tax3 = getTax_Calculate(ii, "3", discountType, discountRemainingAmount);
                    ii.Tax = ii.Tax1 + ii.Tax2 + ii.Tax3;
                    invoiceTax1 += ii.Tax1;
                    invoiceTax2 += ii.Tax2;
                    invoiceTax3 += ii.Tax3;
                    invoiceTax += ii.Tax;

                    //decrease to reaming discount amount...
                    if (discountType == "$")
                    {
                        // The flat discount is used up in list order and never goes below zero.
                        // Example: $10 across item subtotals 6 and 8 leaves 4 after the first
                        // item, so the second item is taxed on 8 - 4 = 4.
                        if ((discountRemainingAmount - subtotal) >= 0)
                            discountRemainingAmount = discountRemainingAmount - subtotal;
                        else
                            discountRemainingAmount = 0;

                    }
                    else if (discountType == "%")
                    {
                        // For "%" the rate stays fixed across items. Example: 10% of a 20.00
                        // subtotal adds 2.00.
                        PageInvoiceDiscountTotalAmount += (subtotal * discountRemainingAmount) / 100;
                    }
                }

                //for small rounding
                if (discountType == "$")
                {
                    // The used-up amount is not summed for "$", so the full flat amount is the
                    // invoice discount.
                    PageInvoiceDiscountTotalAmount = PageInvoiceDiscountHowMuch;
                }

                invoiceDiscount += Math.Round(PageInvoiceDiscountTotalAmount, 2);
                // Upcharges are summed apart from prices and are added back here, so the shown
                // total covers both.
                invoiceSubtotal = invoiceSubtotal + invoiceUpcharge;      
                // Only the combined tax is rounded; the three tax labels get rounding only from
                // the "0.00" format.
                invoiceTax = Math.Round(invoiceTax, 2);
                tip = invoice.PaidOther3Tip;

                // Example: subtotal 20.00, discount 2.00, tax 1.44 and tip 3.00 give 22.44.
                total = invoiceSubtotal - invoiceDiscount + invoiceTax + tip;
                
                lTotalOH.Text = invoiceSubtotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lDiscountOH.Text = invoiceDiscount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lTaxOH.Text = invoiceTax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lTax1OH.Text = invoiceTax1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lTax2OH.Text = invoiceTax2.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lTax3OH.Text = invoiceTax3.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lFinalPriceOH.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);


            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns one item's tax for tax slot "1", "2" or "3", after applying the invoice discount
        /// to that item. Any exception is shown in a message box and yields 0.
        /// </summary>
        private decimal getTax_Calculate(InvoiceItem parIvoiceItem, string parSort, string parDiscountType, decimal parDiscountAmount)
        {
            decimal subtotal = 0;
            decimal taxAmount = 0;

            try
            {
                // Same formula as the subtotal in calculateTotal, recomputed here from the item.
                subtotal = (parIvoiceItem.Quantity * (parIvoiceItem.Price + parIvoiceItem.Upcharge - parIvoiceItem.Discount));

                // Single throws when no service item, or more than one, has this MenuID; the catch
                // then makes this tax 0.
                ServiceItem si = serviceItemList.Single(x => x.ID == parIvoiceItem.MenuID);
                if (parDiscountType == "$")
                {
                    // A flat discount larger than the item's subtotal leaves nothing to tax, never
                    // a negative amount.
                    if ((subtotal - parDiscountAmount) >= 0)
                        subtotal -= parDiscountAmount;
                    else
                        subtotal = 0;
                }
                else if (parDiscountType == "%")
                {
                    // Example: a 20.00 subtotal with a 10% discount becomes 18.00.
                    subtotal -= (subtotal * parDiscountAmount) / 100;
                }

                switch (parSort)
                {
                    case "1":
                        taxAmount = si.Tax1;
                        // With the "%" rule the tax is the service item's rate applied to the
                        // discounted subtotal (18.00 at 8 gives 1.44). Under any other rule, the
                        // service item's value is the tax itself, whatever the quantity.
                        if (Store.Tax1Rule == "%")
                            subtotal = (subtotal * taxAmount) / 100;
                        else
                            subtotal = taxAmount;
                        break;
                    case "2":
                        taxAmount = si.Tax2;
                        if (Store.Tax2Rule == "%")
                            subtotal = (subtotal * taxAmount) / 100;
                        else
                            subtotal = taxAmount;
                        break;
                    case "3":
                        taxAmount = si.Tax3;
                        if (Store.Tax3Rule == "%")
                            subtotal = (subtotal * taxAmount) / 100;
                        else
                            subtotal = taxAmount;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                subtotal = 0;
            }

            return subtotal;
        }

        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.RowHandle == View.FocusedRowHandle)
            {
            }
        }


    }
}
