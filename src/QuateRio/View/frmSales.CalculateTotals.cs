/*
 * Computes the money totals of the current invoice and writes them into the sales form's labels,
 * for the "Sales" view or the "Order History" view as chosen by parSort. calculateTotal walks
 * invoiceItemList, writes each item's Subtotal and tax fields back onto the item, then adds the
 * invoice discount, split portion, deposits, gratuity or tip, order fee and self-order tip. It
 * then uses PaidWay to decide whether to show its own figures or the stored invoice's figures.
 * calculateRefund sums refunded items into the PageRefund fields and subtracts
 * PageInvoiceDiscountTotalAmount, so its result depends on the value left there by a prior
 * calculateTotal call. calculateTotal_OnlineOrder shows figures taken straight from the stored
 * invoice without reading items. The remaining methods reset the Order History labels or switch
 * the payment buttons on and off.
 */
using System;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using POSLink;
using Zen.Barcode;
using System.ComponentModel.DataAnnotations;
using System.Security.Policy;
using System.Data.OleDb;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics.Eventing.Reader;
using System.Security.AccessControl;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// parSort picks which labels are written: "Sales" or "Order History". Any other value
        /// still writes the main labels before the switch but none of the per-view ones. Exceptions
        /// are caught and shown in a message box, and updateScreenReceipt still runs afterwards for
        /// "Sales".
        /// </summary>
        private void calculateTotal(String parSort)
        {
            decimal total= 0.0M;
            decimal subTotal = 0.0M;
            decimal discTotal = 0.0M;
            decimal taxTotal = 0.0M;
            decimal tax1Total = 0.0M;
            decimal tax2Total = 0.0M;
            decimal tax3Total = 0.0M;
            decimal taxExemptTotal = 0.0M;

            decimal balance = 0.0M;
            decimal upcharge = 0.0M;
            decimal ii = 0.0M;
            decimal DepositAmount2 = 0.0M;
            decimal DepositTax2 = 0.0M;

            decimal grandTotal = 0.0M;
            decimal finalTotal = 0.0M;
            decimal tipTotal = 0.0M;
            decimal orderFee = 0.0M;
            decimal tempTax = 0.0M;

            decimal prevAmount = 0.0M;

            // percentAmounDollar is tested below as "$" (fixed amount) or "%" (percentage).
            // discountSum starts at the invoice-level discount value and, in "$" mode, is used up
            // item by item.
            String percentAmounDollar = PageInvoiceDiscountType;
            decimal discountSum = PageInvoiceDiscountHowMuch;
            decimal tempSubtotal;
            // Becomes true when any voided item exists, or when a regular item sits on a split
            // invoice. When true, the split-invoice blocks near the end keep the computed figures
            // instead of replacing them with stored ones.
            bool foundUnevently = false;
            try
            {
                if (voidInvoiceItemList.Count > 0)
                {
                    foundUnevently = true;
                }
                // Cleared here because "%" mode adds each item's share into it during the loop.
                // "$" mode overwrites it after the loop.
                PageInvoiceDiscountTotalAmount = 0.0M;
                foreach (InvoiceItem x in invoiceItemList)
                {
                    // Only items that are neither refunded nor marked Split_UnEvenItem add to the
                    // running totals. A refunded item counts only through the single-item branch
                    // below, and uneven split items are skipped.
                    if (!(x.Refund) && !(x.Split_UnEvenItem))
                    {
                        if (invoice.isSplitInvoice)
                        {
                            foundUnevently = true;
                        }
                        // Discount is stored per unit, so it is scaled by quantity. Example: Price
                        // 5.00, Discount 0.50, Quantity 3 adds 15.00 to subTotal and 1.50 to
                        // discTotal.
                        discTotal += x.Discount * Convert.ToDecimal(x.Quantity);
                        subTotal += x.Price * Convert.ToDecimal(x.Quantity);
                        
                        balance += x.Balance;
                        upcharge += x.Upcharge;
                        if (QuateRio.Common.Store.NFCCardType == 0)
                        {
                            DepositAmount2 += x.DepositAmount + x.DepositGiftAmount - x.DepositTax;
                            DepositTax2 += x.DepositTax;
                        }
                        // The item's subtotal is quantity × (price − discount) + upcharge, written
                        // back onto the item. Example: 3 × (5.00 − 0.50) + 1.00 = 14.50.
                        // prevAmount keeps this value for the invoice-discount steps below.
                        tempSubtotal = x.Subtotal = (decimal)x.Quantity * (x.Price - x.Discount) + x.Upcharge;
                        prevAmount = tempSubtotal;
                        // An index below 1 charges tax normally. Otherwise the same three taxes
                        // are computed, moved into TaxExempt and zeroed, so they count toward
                        // taxExemptTotal instead of taxTotal.
                        if (PageInvoiceTaxExemptButtonIndex < 1)//tax Exempt customer or not
                        {
                            // getTax_Calculate receives discountSum before this item's reduction
                            // below. In "$" mode, each item therefore sees only what earlier items
                            // left of the discount, which makes item order matter.
                            x.Tax1 = getTax_Calculate(x, "1", percentAmounDollar, discountSum);
                            x.Tax2 = getTax_Calculate(x, "2", percentAmounDollar, discountSum);
                            x.Tax3 = getTax_Calculate(x, "3", percentAmounDollar, discountSum);
                            x.Tax = x.Tax1 + x.Tax2 + x.Tax3;
                            x.TaxExempt = 0.0M;
                        }
                        else
                        {
                            x.Tax1 = getTax_Calculate(x, "1", percentAmounDollar, discountSum);
                            x.Tax2 = getTax_Calculate(x, "2", percentAmounDollar, discountSum);
                            x.Tax3 = getTax_Calculate(x, "3", percentAmounDollar, discountSum);
                            x.TaxExempt = x.Tax1 + x.Tax2 + x.Tax3;
                            x.Tax1 = 0.0M;
                            x.Tax2 = 0.0M;
                            x.Tax3 = 0.0M;
                            x.Tax = x.Tax1 + x.Tax2 + x.Tax3;
                        }
                        tax1Total += x.Tax1;
                        tax2Total += x.Tax2;
                        tax3Total += x.Tax3;
                        taxTotal += x.Tax;
                        taxExemptTotal += x.TaxExempt;


                        // In "$" mode the fixed discount is consumed in list order and never goes
                        // below zero. Example: discount 10.00, first item 6.00 leaves 4.00; a
                        // second item of 14.50 would go negative, so 0.00 remains.
                        if (percentAmounDollar == "$")
                        {
                            if (discountSum - prevAmount >= 0)
                            {
                                discountSum = discountSum - prevAmount;
                            }
                            else
                            {
                                discountSum = 0.0M;
                            }
                        }
                        else if (percentAmounDollar == "%")
                        {

                            // Each item's percentage share is rounded to cents, away from zero,
                            // before summing. Example: 10% of 14.50 adds 1.45, and 10% of 3.35 is
                            // 0.335, which adds 0.34.
                            PageInvoiceDiscountTotalAmount += Math.Round(prevAmount * (discountSum / 100), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    else if (x.Refund && invoiceItemList.Count == 1)
                    {
                        discTotal = 0.0m;
                        subTotal = x.Price * Convert.ToDecimal(x.Quantity);
                        balance = subTotal;
                        upcharge = 0.0M;
                        x.Subtotal = tempSubtotal = x.Price * Convert.ToDecimal(x.Quantity);
                        prevAmount = tempSubtotal;
                        taxExemptTotal = 0.0M;
                        tempTax = taxExemptTotal;
                        taxTotal = tempTax;
                        tax3Total = tempTax;
                        tax1Total = tempTax;
                        tax1Total = tempTax;
                        discountSum = 0.0M;
                        PageInvoiceDiscountTotalAmount = 0.0M;
                    }
                }

                // taxTotal is rebuilt from each tax total rounded on its own, so it can differ
                // from the loop sum. Example: tax1Total 0.335 and tax2Total 0.335 give 0.34 + 0.34
                // = 0.68, where rounding the sum would give 0.67.
                taxTotal = Math.Round(tax1Total, 2, MidpointRounding.AwayFromZero) + Math.Round(tax2Total, 2, MidpointRounding.AwayFromZero) + Math.Round(tax3Total, 2, MidpointRounding.AwayFromZero);
                // A rounded tax below one cent, including a negative one, clears every item's Tax,
                // Tax1, Tax2 and Tax3 and all tax totals. taxExemptTotal is left untouched.
                if (taxTotal < 0.009999999M)
                {
                    foreach (InvoiceItem x in invoiceItemList)
                    {
                        prevAmount = x.Tax3 = 0.0M;
                        ii = x.Tax2 = x.Tax1 = tempTax = x.Tax = 0.0M;
                    }

                    tax3Total = 0.0M;
                    tax2Total = 0.0M;
                    tax1Total = 0.0M;

                    taxTotal = 0.0M;
                }

                // For StationID 8888888 the stored invoice tax replaces the computed tax and is
                // all reported as tax1Total. tax2Total and tax3Total keep their computed values.
                if (invoice.StationID == 8888888)
                {
                    tax1Total = taxTotal = invoice.Tax;
                }
                // Order History shows the stored per-invoice taxes instead of the recomputed ones.
                // taxExemptTotal stays as computed.
                if (parSort == "Order History")
                {
                    taxTotal = invoice.Tax;
                    tax1Total = invoice.Tax1;
                    tax1Total = invoice.Tax1;
                    tax2Total = invoice.Tax2;
                    tax3Total = invoice.Tax3;
                }
                // In "$" mode the whole invoice-level discount is reported, however much of it the
                // items absorbed. It is set to zero when the list is empty.
                if (percentAmounDollar == "$")
                {
                    if (invoiceItemList.Count == 0) PageInvoiceDiscountHowMuch = 0.0M;
                    PageInvoiceDiscountTotalAmount = PageInvoiceDiscountHowMuch;
                }

                // For a split invoice with PaidWay 20, the stored principal amount and its tax are
                // added on top of the item sums.
                if (invoice.SplitNo != 0 && invoice.PaidWay == 20) //Add split amount portion
                {
                    subTotal += invoice.SplitAmountPrincipal;
                    taxTotal += invoice.SplitTaxPrincipal;
                }
                // Math.Round without a mode uses round-half-to-even, unlike the away-from-zero
                // rounding used elsewhere here. Example: 0.125 becomes 0.12.
                discTotal += Math.Round(PageInvoiceDiscountTotalAmount, 2);

                // Deposit amounts, summed only when NFCCardType is 0, are taken off the gross
                // amount, and their tax is taken off taxTotal on the next step.
                grandTotal = subTotal + upcharge - DepositAmount2;

                taxTotal = taxTotal - DepositTax2;

                taxTotal = Math.Round(taxTotal, 2, MidpointRounding.AwayFromZero);
                // Gratuity is computed only for non-split delivery orders, from the after-discount
                // amount. A zero result falls through to the normal tip rules below.
                if ((invoice.SplitNo == 0) && (getOrderType() == (int)ORDER_TYPE.DELIVERY))//Off for Split invoice
                {
                    finalTotal = getGratuity(grandTotal - discTotal);
                }

                // For new or bar invoices in the Sales view, the tip comes from PaidTipType. A
                // percentage applies to the after-discount amount: 18 on 50.00 gives 9.00. A
                // dollar type takes PaidTip as is, and any other type leaves 0. Every other case
                // uses the stored TipTotal.
                if (finalTotal == 0)
                {
                    if ((invoice.Status == (int)INVOICE_STATUS.NEW ||
                        invoice.Status == (int)INVOICE_STATUS.BAR) && parSort == "Sales")
                    {
                        if (invoice.PaidTipType == (int)QuateRio.Model.TIP.PERCENTAGE)
                        {
                            tipTotal = (grandTotal - discTotal) * (invoice.PaidTip * 0.01M);
                        }
                        else if (invoice.PaidTipType == (int)QuateRio.Model.TIP.DOLLAR)
                        {
                            tipTotal = invoice.PaidTip;
                        }
                    }
                    else
                    {
                        tipTotal = invoice.TipTotal;
                    }
                }
                else
                {
                    tipTotal = finalTotal;
                }

                // Fee3 is added only when it is positive.
                if (invoice.Fee3 > 0) orderFee = invoice.Fee3;

                // A return of −1 is treated as failure and the shared ErrorMessage is shown. Any
                // other value is computed again and added to the tip.
                if(Util.calSelfOrderTip(this.invoiceItemList) == -1M)
                {
                    MessageBox.Show(Util.ErrorMessage);
                }
                else
                {
                    tipTotal += Util.calSelfOrderTip(this.invoiceItemList);
                }

                // Example: grandTotal 50.00, discount 5.00, tax 3.60, tip 9.00 and no fee give
                // 57.60. With RoundUp set to 1, Math.Ceiling lifts this to 58.
                total = grandTotal - discTotal + taxTotal + tipTotal + orderFee;
                if (QuateRio.Common.Store.RoundUp == 1)
                {
                    total = Math.Ceiling(total);
                }
                lTotal.Text = grandTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lDiscount.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lTax.Text = taxTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // The per-tax labels use the default ToString, so they follow the current culture
                // and show however many decimals the value carries, unlike the fixed "0.00"
                // labels.
                lTax1.Text = tax1Total.ToString();
                lTax2.Text = tax2Total.ToString();
                lTax3.Text = tax3Total.ToString();
                lTaxExempt.Text = taxExemptTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // In this first display pass, an invoice discount (or a change-paid invoice with a
                // discount) shows the computed total. Otherwise PaidWay decides whether stored
                // figures are used, and only when no item has a negative IOption2.
                if (PageInvoiceDiscountTotalAmount > 0 || (invoice.PaidWay == (int)INVOICE_PAYKIND.CHANGE && discTotal > 0))
                {
                    lFinalPrice.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    // NOHANDLING replaces the locals with stored invoice values, and here a
                    // percentage tip applies to invoice.Amount before discount. These reassigned
                    // locals also feed the Sales pass below.
                    if (invoice.PaidWay == (int)INVOICE_PAYKIND.NOHANDLING && !invoiceItemList.Any(x => x.IOption2 < 0))
                    {
                        grandTotal = invoice.Amount;
                        discTotal = invoice.DiscRateAmt + invoice.DiscAmount;
                        taxTotal = invoice.Tax;
                        if (invoice.PaidTipType == (int)TIP.PERCENTAGE)
                        {
                            tipTotal = invoice.Amount * (invoice.PaidTip * 0.01M);
                        }
                        else
                        {
                            tipTotal = invoice.PaidTip;
                        }
                        total = grandTotal - discTotal + taxTotal + tipTotal;
                        lTotal.Text = grandTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lDiscount.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTax.Text = taxTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lFinalPrice.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else if (invoice.PaidWay == (int)INVOICE_PAYKIND.CHANGE && !invoiceItemList.Any(x => x.IOption2 < 0))
                    {
                        discTotal = invoice.DiscRateAmt + invoice.DiscAmount;
                        lDiscount.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        // The stored total is shown when it lies within 0.05 of the computed one.
                        // Example: computed 57.60 and stored 57.62 show 57.62.
                        if (Math.Abs(total - invoice.Total) < 0.05M)
                        {
                            lFinalPrice.Text = invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            lFinalPrice.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                    else if (invoice.PaidWay == (int)INVOICE_PAYKIND.SPLIT && !invoiceItemList.Any(x => x.IOption2 < 0))
                    {
                        discTotal = invoice.DiscRateAmt + invoice.DiscAmount;
                        lDiscount.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        // total is rebuilt from stored invoice fields, but no label is written
                        // here. The per-view switch below writes it, or recomputes it in the Sales
                        // case.
                        total = invoice.Amount - invoice.DiscAmount - invoice.DiscRateAmt + invoice.Tax + invoice.CalculateTipAmount();
                    }
                    else
                    {
                        lFinalPrice.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                // Second pass, per view. It overwrites labels written above, so these values are
                // the ones that end up displayed.
                switch (parSort)
                {
                    case "Sales":
                        // This recomputation has no orderFee term, but tipTotal still includes any
                        // self-order tip added above.
                        total = grandTotal - discTotal + taxTotal + tipTotal;
                        

                        if (QuateRio.Common.Store.RoundUp == 1)
                        {
                            total = Math.Ceiling(total);
                        }
                        lTotal.Text = grandTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lDiscount.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTax.Text = taxTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTax1.Text = tax1Total.ToString();
                        lTax2.Text = tax2Total.ToString();
                        lTax3.Text = tax3Total.ToString();
                        lTaxExempt.Text = taxExemptTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTip.Text = tipTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        // With no discount at all on a change-paid invoice, the stored Total is
                        // shown in both branches. Amount and Tax replace the computed values only
                        // when they are within 0.05 of them.
                        if ((PageInvoiceDiscountTotalAmount == 0 && discTotal == 0) &&
                            invoice.PaidWay == (int)INVOICE_PAYKIND.CHANGE && !invoiceItemList.Any(x => x.IOption2 < 0))
                        {
                            if (Math.Abs(total - invoice.Total) < 0.05M)
                            {
                                lFinalPrice.Text = invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                lFinalPrice.Text = invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            if (Math.Abs(grandTotal - invoice.Amount) < 0.05M)
                            {
                                lTotal.Text = invoice.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            }

                            if (Math.Abs(taxTotal - invoice.Tax) < 0.05M)
                            {
                                lTax.Text = invoice.Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                        else
                        {
                            lFinalPrice.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }

                        // A split child invoice (SplitNo set, SplitCount 0) paid by split or
                        // change, with no voided or uneven items found, shows the stored invoice
                        // figures. The discount label is the exception and keeps the computed
                        // value.
                        if (invoice.SplitNo != 0 && invoice.SplitCount == 0)
                        {
                            if (invoice.PaidWay == (int)INVOICE_PAYKIND.SPLIT || invoice.PaidWay == (int)INVOICE_PAYKIND.CHANGE)
                            {
                                if (!foundUnevently)
                                {
                                    lTotal.Text = invoice.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lDiscount.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lTax.Text = invoice.Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lTip.Text = invoice.PaidTip.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lFinalPrice.Text = invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                }
                            }
                        }
                        // The gratuity note appears when gratuity is enabled and the seat count
                        // reaches GratuityNoOfCustomers. "C" formats PaidTip in the current
                        // culture's currency style.
                        int ivc = Convert.ToInt16(QuateRio.Common.Store.GratuityNoOfCustomers);
                        if (QuateRio.Common.Store.EnableGratuity == "1" && Convert.ToInt16(invoice.Seats) >= ivc)
                        {
                            lblComment.Text = "Service(Gratuity) : " + invoice.PaidTip.ToString("C");
                        }
                        else
                        {
                            lblComment.Text = "";
                        }
                        break;
                    case "Order History":
                        lTotalOH.Text = grandTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lDiscountOH.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTaxOH.Text = taxTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTipOH.Text = tipTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTax1OH.Text = tax1Total.ToString();
                        lTax2OH.Text = tax2Total.ToString();
                        lTax3OH.Text = tax3Total.ToString();
                        lTaxExemptOH.Text = taxExemptTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        // A change-paid invoice in Order History shows the stored Amount and Tax.
                        // Its final price is InvoiceTotalButTip_DEC plus the tip computed above.
                        if (invoice.PaidWay == (int)INVOICE_PAYKIND.CHANGE)
                        {
                            lTotalOH.Text = invoice.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            lTaxOH.Text = invoice.Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                            lFinalPriceOH.Text = (invoice.InvoiceTotalButTip_DEC + tipTotal).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            lFinalPriceOH.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        // For a split child invoice in Order History, stored figures are shown,
                        // the three per-tax labels are forced to "0.00", and the tip comes from
                        // CalculateTipAmount.
                        if (invoice.SplitNo != 0 && invoice.SplitCount == 0)
                        {
                            if (invoice.PaidWay == (int)INVOICE_PAYKIND.SPLIT || invoice.PaidWay == (int)INVOICE_PAYKIND.CHANGE)
                            {
                                if (!foundUnevently)
                                {
                                    lTotalOH.Text = invoice.Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lDiscountOH.Text = invoice.DiscRateAmt.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lTaxOH.Text = invoice.Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lTax1OH.Text = "0.00";
                                    lTax2OH.Text = "0.00";
                                    lTax3OH.Text = "0.00";
                                    lTipOH.Text = invoice.CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                    lFinalPriceOH.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                                }
                            }
                        }

                        ivc = Convert.ToInt16(QuateRio.Common.Store.GratuityNoOfCustomers);
                        if (QuateRio.Common.Store.EnableGratuity == "1" && Convert.ToInt16(invoice.Seats) >= ivc)
                        {
                            lblCommentOH.Text = "Service(Gratuity) : " + invoice.CalculateTipAmount().ToString("C");
                        }
                        else
                        {
                            lblCommentOH.Text = "";
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Labels already written before the exception keep their values; the full
                // exception text is shown to the user.
                MessageBox.Show(e.ToString());
            }

            // Runs even after an exception was caught, so the receipt view reflects whatever
            // labels were set.
            if (parSort == "Sales")
            {
                updateScreenReceipt();
            }
        }

        /// <summary>
        /// Puts every Order History label back to zero or empty. The four payment-kind labels carry
        /// a "$" prefix, unlike the amount labels.
        /// </summary>
        private void resetOHLabels()
        {
            lTotalOH.Text = "0.00";
            lDiscountOH.Text = "0.00";
            lTipOH.Text = "0.00";
            lTaxOH.Text = "0.00";
            lTax1OH.Text = "0.00";
            lTax2OH.Text = "0.00";
            lTax3OH.Text = "0.00";
            lTaxExemptOH.Text = "0.00";
            lFinalPriceOH.Text = "0.00";
            lDeliveryFeeOH.Text = "0.00";
            lOHCash.Text = "$0.00";
            lOHCCard.Text = "$0.00";
            lOHCheck.Text = "$0.00";
            lOHOthers.Text = "$0.00";
            lblCommentOH.Text = "";
        }
        /// <summary>
        /// Splits refunded items into those refunded in this action (RefundThisTime) and those
        /// refunded earlier, and keeps separate subtotals and taxes for each group.
        /// </summary>
        private void calculateRefund(String parSort)
        {
            decimal total = 0.0M;
            decimal subTotal = 0.0M;
            decimal tax2Total = 0.0M;
            decimal tempTax = 0.0M;
            decimal subTotal2 = 0.0M;
            decimal tempTax2 = 0.0M;

            // Cleared at the start so a call that finds no refunds, or fails early, leaves zeros
            // rather than a previous result.
            PageRefundTotal = 0.0M;
            PageRefundTax = 0.0M;
            PageRefundSubtotal = 0.0M;

            try
            {
                foreach (InvoiceItem x in invoiceItemList)
                {
                    // Here Discount is subtracted per unit. This is the same as the formula in
                    // calculateTotal.
                    x.Subtotal = Convert.ToDecimal(x.Quantity) * (x.Price - x.Discount) + x.Upcharge;
                    // Items that are not refunded only get their Subtotal refreshed and add
                    // nothing to either group.
                    if (x.Refund)
                    {
                        if (x.RefundThisTime)
                        {
                            tax2Total += x.Tax;
                            subTotal2 += x.Subtotal;
                        }
                        else
                        {
                            subTotal += x.Subtotal;
                            tempTax += x.Tax;
                        }
                    }
                }
                // Each group's total is its subtotal plus its tax rounded half-to-even. Example:
                // subtotal 20.00 plus tax 1.605 gives 21.60.
                total = subTotal + Math.Round(tempTax, 2);

                tempTax2 = subTotal2 + Math.Round(tax2Total, 2);
                // When either group is positive, the refund row of the grid is shown at 5 percent
                // height. Negative currency pattern 1 writes the minus sign before the symbol, as
                // in -$n.
                if (total + tempTax2 > 0)
                {
                    tlSalesLeftGrid.RowStyles[2].SizeType = System.Windows.Forms.SizeType.Percent;
                    tlSalesLeftGrid.RowStyles[2].Height = 5;
                    Util.minusFormat.CurrencyNegativePattern = 1;
                    switch (parSort)
                    {
                        case "Sales":
                            // Example: a subtotal of 20.00 refunded now with tax 1.60 gives 21.60;
                            // minus a 2.00 invoice discount, PageRefundTotal is 19.60,
                            // PageRefundTax is 1.60 and PageRefundSubtotal is 18.00. The comment
                            // label also adds the earlier refunds.
                            PageRefundTotal = tempTax2 - PageInvoiceDiscountTotalAmount;
                            PageRefundTotal = Math.Round(PageRefundTotal, 2);
                            PageRefundTax = tax2Total;
                            PageRefundSubtotal = PageRefundTotal - PageRefundTax;

                            lblComment.Text = "# Refund " + (total + tempTax2 - PageInvoiceDiscountTotalAmount).ToString("C", Util.minusFormat);
                            break;

                        case "Order History":
                            // Order History reports earlier refunds minus the invoice discount,
                            // and takes its comment text from Memo3.
                            total = total - PageInvoiceDiscountTotalAmount;
                            lblCommentOH.Text = "# Refunded " + invoice.Memo3.ToString();
                            PageRefundTotal = total;
                            break;

                    }
                }
                else
                {
                    // With nothing refunded, the comments are cleared unless they hold the
                    // gratuity note written by calculateTotal.
                    if (!lblComment.Text.Contains("Gratuity")) lblComment.Text = "";
                    if (!lblCommentOH.Text.Contains("Gratuity")) lblCommentOH.Text = "";
                    PageRefundTotal = 0.0M;
                    PageRefundTax = 0.0M;
                    PageRefundSubtotal = 0.0M;
                    
                }

                // The payment button is shown for a positive Sales refund. This method never hides
                // it again.
                if(PageRefundTotal>0 && parSort!="Order History")
                {
                    bPayment.Enabled = true;
                    bPayment.Visible = true;
                }

            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Reads no items. Amount, tax, discount and taxes all come from the stored invoice, and
        /// only the tip and the final total are derived.
        /// </summary>
        private void calculateTotal_OnlineOrder(String parSort)
        {
            decimal total = 0.0M;
            decimal subTotal = 0.0M;
            decimal discTotal = 0.0M;
            decimal taxTotal = 0.0M;
            decimal tax1Total = 0.0M;
            decimal tax2Total = 0.0M;
            decimal tax3Total = 0.0M;
            decimal taxExemptTotal = 0.0M;
            decimal grandTotal = 0.0M;
            decimal tipTotal = 0.0M;

            try
            {
                grandTotal = invoice.Amount;
                taxTotal = invoice.Tax;
                discTotal = invoice.DiscAmount + invoice.DiscRateAmt;
                tax1Total = invoice.Tax1;
                tax2Total = invoice.Tax2;
                tax3Total = invoice.Tax3;
                taxExemptTotal = 0.0M;

                // All six paid tips are summed. For a percentage type the sum is treated as a
                // percent of the after-discount amount: 15 on 40.00 gives 6.00. The other types
                // take the sum as dollars.
                if (invoice.PaidTipType == (int)QuateRio.Model.TIP.PERCENTAGE)
                {
                    tipTotal = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidOther1Tip + invoice.PaidOther2Tip + invoice.PaidOther3Tip;
                    tipTotal = 0.01M * tipTotal * (grandTotal - discTotal);
                }
                else if (invoice.PaidTipType == (int)QuateRio.Model.TIP.DOLLAR)
                {
                    tipTotal = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidOther1Tip + invoice.PaidOther2Tip + invoice.PaidOther3Tip;
                }
                else
                {
                    tipTotal = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidOther1Tip + invoice.PaidOther2Tip + invoice.PaidOther3Tip;
                }

                // For the StationIDs listed below, this computed total is replaced by the stored
                // Total, or by the stored Total plus PaidTip.
                total = grandTotal + taxTotal - discTotal + tipTotal;
                if (invoice.StationID == 9999991 || invoice.StationID == 9999992 || invoice.StationID == 9999993)
                {
                    total = invoice.Total;
                }

                if (invoice.StationID == 9999981 || invoice.StationID == 9999982 || invoice.StationID == 9999983 ||
                    invoice.StationID == 9999996 || invoice.StationID == 9999997 || invoice.StationID == 9999998 ||
                    invoice.StationID == 9999988)
                {
                    total = invoice.Total + invoice.PaidTip;
                }
                // These first labels use the stored Total and DiscAmount. Both view cases
                // overwrite them, so other parSort values keep these.
                lTotal.Text = invoice.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lDiscount.Text = invoice.DiscAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lTax.Text = invoice.Tax.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lTax1.Text = invoice.Tax1.ToString();
                lTax2.Text = invoice.Tax2.ToString();
                lTax3.Text = invoice.Tax3.ToString();
                lTaxExempt.Text = "0.00";
                lFinalPrice.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                switch (parSort)
                {
                    case "Sales":
                        lTotal.Text = grandTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lDiscount.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTax.Text = taxTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTax1.Text = tax1Total.ToString();
                        lTax2.Text = tax2Total.ToString();
                        lTax3.Text = tax3Total.ToString();
                        lTaxExempt.Text = taxExemptTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTip.Text = tipTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lFinalPrice.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Order History":
                        // Order History's discount also includes Coupon and RewardUsed scaled by
                        // 0.001. Example: RewardUsed 500 adds 0.50.
                        discTotal = invoice.DiscAmount + invoice.DiscRateAmt + invoice.Coupon + invoice.RewardUsed * 0.001M;
                        lTotal.Text = lTotalOH.Text = grandTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lDiscount.Text = lDiscountOH.Text = discTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        // For StationID 9999980 and above, the delivery fee label also includes
                        // Fee1.
                        if(invoice.StationID>=9999980)
                        {
                            lDeliveryFeeOH.Text = (invoice.DeliveryFee + invoice.Fee1).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            lDeliveryFeeOH.Text = invoice.DeliveryFee.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        lTax.Text = lTaxOH.Text = taxTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTax1.Text = lTax1OH.Text = tax1Total.ToString();
                        lTax2.Text = lTax2OH.Text = tax2Total.ToString();
                        lTax3.Text = lTax3OH.Text = tax3Total.ToString();
                        lTaxExempt.Text = lTaxExemptOH.Text = taxExemptTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lFinalPrice.Text = lFinalPriceOH.Text = total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        lTip.Text = lTipOH.Text = tipTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            if (parSort == "Sales")
            {
                updateScreenReceipt();
            }
        }

        /// <summary>
        /// btnOrder is enabled only while plSales is hidden. The other buttons are enabled
        /// unconditionally.
        /// </summary>
        private void enableRightSideButtons()
        {
            bPayment.Enabled = true;
            bPayment.Visible = true;
            btnPrintCheck.Enabled = true;
            if (plSales.Visible == false) btnOrder.Enabled = true;
        }

        /// <summary>
        /// Disables all four buttons and hides the payment button, with no panel check.
        /// </summary>
        private void disableRightButtons()
        {
            bPayment.Enabled = false;
            bPayment.Visible = false;
            btnPrintCheck.Enabled = false;
            btnOrder.Enabled = false;

        }

    }
}
