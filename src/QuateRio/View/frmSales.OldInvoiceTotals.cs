/*
 * Keeps the sales screen's order totals and the shared invoice object in step with
 * invoiceItemList. Item edits (deleting a row, deleting the last item, changing a quantity) change
 * the list, then redraw it with showVirtualInvoice and call calculateTotal, which recomputes each
 * line's subtotal and taxes, applies the invoice-level discount and gratuity, and writes the
 * results as "0.00" text into the total labels. The init and set methods later parse those same
 * labels back into invoice, so they depend on calculateTotal having run since the last change.
 * calculateRefund adds up items flagged for refund into PageRefundTotal and the comment labels,
 * and getGratuity leaves its amount in lblComment for initInvoiceObjectForDining to read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

using Chilkat;
using DevExpress.XtraEditors;

using static QuateRio.Common.Util;
using System.Globalization;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;
using POSLink;
using POSLink.Request;
using POSLink.Response;
using System.Xml.Linq;
using Dapper;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Fills the shared invoice for a new dining order: identity fields get fresh values (ID 0,
        /// a new OrderID), money amounts are parsed back from the labels calculateTotal wrote,
        /// every Paid* tender and tip starts at 0 except the gratuity, unset dates get a fixed
        /// early date and unset ids -1. A label that is not a number, or a bad table index, throws;
        /// the catch shows the message and the invoice stays partly filled.
        /// </summary>
        private void initInvoiceObjectForDining()
        {
            try
            {
                invoice.ID = 0;
                invoice.StoreID = 1;
                invoice.StationID = 1;
                invoice.Status = 1;
                invoice.Active = true;
                invoice.OrderID = Guid.NewGuid();
                // Amount is the total including upcharges but before any discount, as
                // calculateTotal writes it to lTotal.
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.CreateDate = DateTime.Now;
                invoice.CreateEmp = PageCurrentEmployee.ID;
                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);
                // lDiscount holds the item discounts plus the rounded invoice-level discount, so
                // subtracting PageInvoiceDiscountTotalAmount leaves only the item discounts in
                // DiscAmount. Example: item discounts 2.00 and 10% off subtotals of 50.00 give
                // lDiscount "7.00", DiscRate 10, DiscRateAmt 5.00, DiscAmount 2.00.
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                invoice.GiftCardNo = "";
                invoice.Memos = "";
                invoice.OrderCancel = false;
                invoice.OrderDate = DateTime.Now;
                invoice.OrderEmp = PageCurrentEmployee.ID;
                invoice.OrderHold = false;
                invoice.OrderType = getOrderType();
                invoice.PaidBalance = 0;
                invoice.PaidCard = 0;
                invoice.PaidCardTip = 0;
                invoice.PaidCash = 0;
                invoice.PaidChange = 0;
                invoice.PaidCheck = 0;
                invoice.PaidCheckTip = 0;
                invoice.PaidGiftTip = 0;
                invoice.PaidInhouse = 0;
                invoice.PaidInhouseTip = 0;
                invoice.PaidCoupon = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther3 = 0;
                invoice.PaidCouponTip = 0;
                invoice.PaidOther1Tip = 0;
                invoice.PaidOther2Tip = 0;

                // getGratuity writes "Service(Gratuity) : " followed by the amount in currency
                // format; splitting on '$' and parsing the second part recovers the amount, e.g.
                // "Service(Gratuity) : $12.50" gives 12.50. Text holding "Gratuity" but no '$'
                // leaves a single element, and split[1] throws into the catch.
                if (lblComment.Text.Contains("Gratuity"))
                {
                    string[] split = lblComment.Text.Split('$');
                    invoice.PaidOther3Tip = Convert.ToDecimal(split[1]);
                }
                else
                {
                    invoice.PaidOther3Tip = 0;
                }
               
                invoice.PaidMethod = "";
                invoice.PaidTender = 0;
                invoice.PaidTip = 0;
                invoice.PaidTipType = 0;
                invoice.PaidWay = 0;
                invoice.Payment = 0;
                invoice.RoomCharge = 0;
                invoice.SplitCount = 0;
                invoice.SplitNo = 0;
                invoice.SurAmount = 0;
                invoice.SurRate = 0;
                invoice.SurRateAmt = 0;
                invoice.TakeoutCharge = 0;
                invoice.TakeoutRate = 0;
                invoice.TableGroupID = PageTableGroupID;
                invoice.TableID = PageTableID;
                // The table name comes from currentTablesList at PageCurrentTableIndex; an index
                // outside the list throws into the catch before Tax and Total are set.
                invoice.TableNo = currentTablesList[PageCurrentTableIndex].TableName;
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text);
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text);
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text);
                invoice.TaxExemptNo = "";
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.VIPCardNo = "";
                // Fields that have no meaning yet for a new order get a fixed early date or -1
                // instead of being left unset, the same values initInvoiceObjectForQuickOrder
                // uses.
                invoice.ModifiedDate = new DateTime(2000, 1, 1);
                invoice.OrderCancelDate = new DateTime(2000, 1, 1);
                invoice.OrderHoldDate = new DateTime(2000, 1, 1);
                invoice.OrderReportDate = new DateTime(2000, 1, 1);
                invoice.PaidDate = new DateTime(2000, 1, 1);
                invoice.VoidReason = -1;
                invoice.ModifiedEmp = -1;
                // At creation the old order id is simply the new OrderID.
                invoice.OldOrderID = invoice.OrderID;
                invoice.ReservationID = -1;
                invoice.CancelEmpID = -1;
                invoice.CancelOrderReason = -1;
                invoice.CashierID = -1;
                invoice.CashierID2 = -1;
                invoice.CustomerID = -1;
                invoice.CustomerName = "";
                // getGratuity also writes Seats from the same value whenever it charges a
                // gratuity.
                invoice.Seats = Convert.ToInt16(PageNoOfCustomersDining);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Refreshes an invoice already being edited after its items change: only the amounts,
        /// discount fields, tax-exempt fields and ModifiedDate are rewritten, so OrderID, the
        /// table, payment fields and the other values set at creation are kept. Unlike
        /// initInvoiceObjectForDining, Tax1 to Tax3 are written as 0 here while Tax takes the
        /// combined value from lTax.
        /// </summary>
        private void setDataForDining_Edit()
        {
            try
            {
                invoice.ID = 1;
                invoice.Active = true;
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);
                // Same split of lDiscount into item and invoice-level discount as in
                // initInvoiceObjectForDining.
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }

                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = 0;
                invoice.Tax2 = 0;
                invoice.Tax3 = 0;
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.ModifiedDate = DateTime.Now;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Same initialization as initInvoiceObjectForDining, with three differences: the table
        /// fields are not set and keep whatever the shared invoice already held, PaidOther3Tip is
        /// always 0 without looking at lblComment, and Seats is 0.
        /// </summary>
        private void initInvoiceObjectForQuickOrder()
        {
            try
            {
                invoice.ID = 0;
                invoice.StoreID = 1;
                invoice.StationID = 1;
                invoice.Status = 1;
                invoice.Active = true;
                invoice.OrderID = Guid.NewGuid();
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.CreateDate = DateTime.Now;
                invoice.CreateEmp = PageCurrentEmployee.ID;
                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch;
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount;
                }
                else
                {
                    invoice.DiscRate = 0;
                    invoice.DiscRateAmt = 0;
                }
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;
                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;
                invoice.GiftCardNo = "";
                invoice.Memos = "";
                invoice.OrderCancel = false;
                invoice.OrderDate = DateTime.Now;
                invoice.OrderEmp = PageCurrentEmployee.ID;
                invoice.OrderHold = false;
                invoice.OrderType = getOrderType();
                invoice.PaidBalance = 0;
                invoice.PaidCard = 0;
                invoice.PaidCardTip = 0;
                invoice.PaidCash = 0;
                invoice.PaidChange = 0;
                invoice.PaidCheck = 0;
                invoice.PaidCheckTip = 0;
                invoice.PaidGiftTip = 0;
                invoice.PaidInhouse = 0;
                invoice.PaidInhouseTip = 0;
                invoice.PaidCoupon = 0;
                invoice.PaidOther1 = 0;
                invoice.PaidOther2 = 0;
                invoice.PaidOther3 = 0;
                invoice.PaidCouponTip = 0;
                invoice.PaidOther1Tip = 0;
                invoice.PaidOther2Tip = 0;
                invoice.PaidOther3Tip = 0;
                invoice.PaidMethod = "";
                invoice.PaidTender = 0;
                invoice.PaidTip = 0;
                invoice.PaidTipType = 0;
                invoice.PaidWay = 0;
                invoice.Payment = 0;
                invoice.RoomCharge = 0;
                invoice.SplitCount = 0;
                invoice.SplitNo = 0;
                invoice.SurAmount = 0;
                invoice.SurRate = 0;
                invoice.SurRateAmt = 0;
                invoice.TakeoutCharge = 0;
                invoice.TakeoutRate = 0;
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text);
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text);
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text);
                invoice.TaxExemptNo = "";
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.VIPCardNo = "";
                invoice.ModifiedDate = new DateTime(2000, 1, 1);
                invoice.OrderCancelDate = new DateTime(2000, 1, 1);
                invoice.OrderHoldDate = new DateTime(2000, 1, 1);
                invoice.OrderReportDate = new DateTime(2000, 1, 1);
                invoice.PaidDate = new DateTime(2000, 1, 1);
                invoice.VoidReason = -1;
                invoice.ModifiedEmp = -1;
                invoice.OldOrderID = invoice.OrderID;
                invoice.ReservationID = -1;
                invoice.CancelEmpID = -1;
                invoice.CancelOrderReason = -1;
                invoice.CashierID = -1;
                invoice.CashierID2 = -1;
                invoice.CustomerID = -1;
                invoice.CustomerName = "";
                invoice.Seats = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Lighter refresh than setDataForDining_Edit: DiscRate, DiscRateAmt, the discount button
        /// and the tax-exempt fields are not touched, and DiscAmount keeps the full lDiscount
        /// value, including any invoice-level discount.
        /// </summary>
        private void setDataForQuick_Edit()
        {
            try
            {
                invoice.ID = 1;
                invoice.Active = true;
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text);
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = 0;
                invoice.Tax2 = 0;
                invoice.Tax3 = 0;
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);

                invoice.ModifiedDate = DateTime.Now;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Returns the handle of the last row in the view's current layout info. Last() throws
        /// InvalidOperationException when no rows are laid out, and a view whose info is not a
        /// GridViewInfo makes the as-cast null.
        /// </summary>
        private int GetLastVisibleRowHandle(GridView view)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = view.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            return viewInfo.RowsInfo.Last().RowHandle;
        }
        /// <summary>
        /// Removes the most recently added item from the end of the list and, unlike
        /// btnDeleteItem_Click, does not record it in voidInvoiceItemList; an empty list is left
        /// alone.
        /// </summary>
        private void deleteLastItem()
        {
            try
            {
                if (invoiceItemList.Count == 0) return;

                invoiceItemList.RemoveAt(invoiceItemList.Count - 1);
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

        }
        /// <summary>
        /// Deletes the focused grid row's item. Nothing happens while newItemOrEditItem is 0, the
        /// state in which changeQty works on the last added item instead of a selected row.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (newItemOrEditItem == 0) return;

                DevExpress.XtraGrid.Views.Grid.GridView gridview = gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                var selectedrow = gridview.FocusedRowHandle;
                InvoiceItem ii = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle);

                // A negative row handle means no data row is focused, so nothing is removed.
                if (selectedrow < 0)
                    return;


                // An invoice that is paid both in order history and on the invoice itself keeps
                // all its items.
                if (OH_InvoiceStatus == 2 && invoice.Status == 2)
                { // Paid
                    return;
                }

                // The item goes into voidInvoiceItemList before it leaves invoiceItemList, so its
                // deletion is still known after removal; Remove drops only the first matching
                // element.
                voidInvoiceItemList.Add(ii);
                invoiceItemList.Remove(ii);

                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
            }
            catch (Exception r)
            {
                MessageBox.Show(r.ToString());
            }
        }
        /// <summary>
        /// Sums each item's Subtotal plus the Price of every modifier into lTotal only, with no
        /// tax, discount or gratuity. A modifier price is added once, whatever the item quantity.
        /// </summary>
        private void calculateTotal_OLD()
        {
            decimal total = 0;
            try
            {
                foreach (InvoiceItem item in invoiceItemList)
                {
                    total += Convert.ToDecimal(item.Subtotal);
                    if (item.Modifiers != null)
                        foreach (InvoiceItemModifier mod in item.Modifiers)
                        {
                            total += Convert.ToDecimal(mod.Price);
                        }
                }

                lTotal.Text = total.ToString("0.00", CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Recomputes every line's Subtotal and taxes and the invoice totals from invoiceItemList,
        /// then writes them as invariant "0.00" text to the labels that the init and set methods
        /// parse later. The final total is price total plus upcharges, minus item and invoice-level
        /// discounts, plus tax rounded to cents, plus gratuity. Any exception is shown in a message
        /// box and leaves the labels as far as they were updated.
        /// </summary>
        private void calculateTotal(string parSort)
        {
            decimal total = 0;
            decimal discount = 0;
            
            decimal itemTax = 0;
            decimal itemTax1 = 0;
            decimal itemTax2 = 0;
            decimal itemTax3 = 0;
            decimal itemTaxExempt = 0;
            decimal gratuity = 0;
            decimal upchargeTotal = 0;
            decimal finalTotal = 0;

            try
            {
                // The discount settings are copied to locals because a dollar discount is consumed
                // item by item in the local copy, while PageInvoiceDiscountHowMuch itself stays
                // unchanged; resetting PageInvoiceDiscountTotalAmount keeps a percent discount
                // from piling up across calls.
                string pageInvoiceDiscountType = PageInvoiceDiscountType;
                decimal pageInvoiceDiscountHowMuch = PageInvoiceDiscountHowMuch;
                decimal subtotal = 0;
                PageInvoiceDiscountTotalAmount = 0;
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    // Example: Price 10.00, Upcharge 1.50, Discount 0.50, Quantity 2 adds 20.00 to
                    // total, 3.00 to upchargeTotal, 1.00 to discount, and sets Subtotal to 22.00.
                    discount += ii.Discount * ii.Quantity;
                    total += ii.Price * ii.Quantity;
                    upchargeTotal += ii.Upcharge * ii.Quantity;
                    subtotal = ii.Subtotal = (ii.Price + ii.Upcharge - ii.Discount) * ii.Quantity;

                    // With no tax-exempt button chosen (index below 1), the three rate taxes are
                    // charged. For a dollar discount, getTax_Calculate receives the amount still
                    // left before this item's share is taken off further below.
                    if (PageInvoiceTaxExemptButtonIndex < 1)
                    {
                        ii.Tax1 = getTax_Calculate(ii, "1", pageInvoiceDiscountType, pageInvoiceDiscountHowMuch);
                        ii.Tax2 = getTax_Calculate(ii, "2", pageInvoiceDiscountType, pageInvoiceDiscountHowMuch);
                        ii.Tax3 = getTax_Calculate(ii, "3", pageInvoiceDiscountType, pageInvoiceDiscountHowMuch);
                        ii.Tax = ii.Tax1 + ii.Tax2 + ii.Tax3;
                        ii.TaxExempt = 0;
                    }
                    else
                    {
                        // In tax-exempt mode the taxes are computed the same way, then moved into
                        // TaxExempt and zeroed, so the exempt amount is reported but not charged.
                        // Example: Tax1 0.80 and Tax2 0.20 give TaxExempt 1.00 and Tax 0.
                        ii.Tax1 = getTax_Calculate(ii, "1", pageInvoiceDiscountType, pageInvoiceDiscountHowMuch);
                        ii.Tax2 = getTax_Calculate(ii, "2", pageInvoiceDiscountType, pageInvoiceDiscountHowMuch);
                        ii.Tax3 = getTax_Calculate(ii, "3", pageInvoiceDiscountType, pageInvoiceDiscountHowMuch);
                        ii.TaxExempt = ii.Tax1 + ii.Tax2 + ii.Tax3;
                        ii.Tax1 = 0;
                        ii.Tax2 = 0;
                        ii.Tax3 = 0;
                        ii.Tax = ii.Tax1 + ii.Tax2 + ii.Tax3;
                    }

                    itemTax1 += ii.Tax1;
                    itemTax2 += ii.Tax2;
                    itemTax3 += ii.Tax3;
                    itemTax += ii.Tax;
                    itemTaxExempt += ii.TaxExempt;

                    // A dollar discount is used up in item order until nothing is left. Example:
                    // 15.00 off with subtotals 10.00 then 8.00 leaves 5.00 after the first item
                    // and 0 after the second. The remaining amount only feeds getTax_Calculate for
                    // later items.
                    if (pageInvoiceDiscountType == "$")
                    {
                        if (pageInvoiceDiscountHowMuch - subtotal >= 0)
                        {
                            pageInvoiceDiscountHowMuch -= subtotal;
                        }
                        else
                        {
                            pageInvoiceDiscountHowMuch = 0;
                        }
                    }
                    else if (pageInvoiceDiscountType == "%")
                    {
                        // A percent discount is added item by item as subtotal times rate over
                        // 100, e.g. 10% of 22.00 adds 2.20.
                        PageInvoiceDiscountTotalAmount += subtotal * pageInvoiceDiscountHowMuch * 0.01M;
                    }
                }

                if(pageInvoiceDiscountType == "$")
                {
                    // For a dollar discount the invoice-level amount is the full entered value,
                    // not limited by the item subtotals.
                    PageInvoiceDiscountTotalAmount = PageInvoiceDiscountHowMuch;
                }

                // Only the invoice-level discount and the combined tax are rounded to cents before
                // they enter finalTotal; the per-rate sums and TaxExempt are rounded only by the
                // "0.00" formatting.
                discount += Math.Round(PageInvoiceDiscountTotalAmount, 2);
                // From here on, total includes upcharges, and that is what lTotal shows.
                total = total + upchargeTotal;
                itemTax = Math.Round(itemTax, 2);
                
                // Gratuity is charged on the discounted total before tax, and getGratuity also
                // updates lblComment and invoice as side effects. Example: total 100.00, discount
                // 10.00, 18% gratuity gives 16.20; with tax 8.00 the final total is 114.20.
                gratuity = getGratuity(total - discount);
                finalTotal = total - discount + itemTax + gratuity;

                // The main labels are written whatever parSort is; "Sales" writes the same values
                // again, "Order History" also fills the OH labels, and any other value updates
                // only the main labels.
                lTotal.Text = total.ToString("0.00", CultureInfo.InvariantCulture);
                lDiscount.Text = discount.ToString("0.00", CultureInfo.InvariantCulture);
                lTax.Text = itemTax.ToString("0.00", CultureInfo.InvariantCulture);
                lTax1.Text = itemTax1.ToString("0.00", CultureInfo.InvariantCulture);
                lTax2.Text = itemTax2.ToString("0.00", CultureInfo.InvariantCulture);
                lTax3.Text = itemTax3.ToString("0.00", CultureInfo.InvariantCulture);
                lTaxExempt.Text = itemTaxExempt.ToString("0.00", CultureInfo.InvariantCulture);
                lFinalPrice.Text = finalTotal.ToString("0.00", CultureInfo.InvariantCulture);

                switch (parSort)
                {
                    case "Sales":
                        lTotal.Text = total.ToString("0.00", CultureInfo.InvariantCulture);
                        lDiscount.Text = discount.ToString("0.00", CultureInfo.InvariantCulture);
                        lTax.Text = itemTax.ToString("0.00", CultureInfo.InvariantCulture);
                        lTax1.Text = itemTax1.ToString("0.00", CultureInfo.InvariantCulture);
                        lTax2.Text = itemTax2.ToString("0.00", CultureInfo.InvariantCulture);
                        lTax3.Text = itemTax3.ToString("0.00", CultureInfo.InvariantCulture);
                        lTaxExempt.Text = itemTaxExempt.ToString("0.00", CultureInfo.InvariantCulture);
                        lFinalPrice.Text = finalTotal.ToString("0.00", CultureInfo.InvariantCulture);
                        break;
                    case "Order History":
                        lTotalOH.Text = total.ToString("0.00", CultureInfo.InvariantCulture);
                        lDiscountOH.Text = discount.ToString("0.00", CultureInfo.InvariantCulture);
                        lTaxOH.Text = itemTax.ToString("0.00", CultureInfo.InvariantCulture);
                        lTax1OH.Text = itemTax1.ToString("0.00", CultureInfo.InvariantCulture);
                        lTax2OH.Text = itemTax2.ToString("0.00", CultureInfo.InvariantCulture);
                        lTax3OH.Text = itemTax3.ToString("0.00", CultureInfo.InvariantCulture);
                        lTaxExemptOH.Text = itemTaxExempt.ToString("0.00", CultureInfo.InvariantCulture);
                        lFinalPriceOH.Text = finalTotal.ToString("0.00", CultureInfo.InvariantCulture);
                        break;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Adds up subtotal plus tax of the items flagged for refund in two buckets: items refunded
        /// this time (oTotal) and earlier refunds (nTotal). On "Sales" PageRefundTotal becomes this
        /// time's amount minus the invoice-level discount; comment rows are shown when anything is
        /// flagged and cleared when nothing is.
        /// </summary>
        private void calculateRefund(string parSort)
        {
            decimal nTotal = 0;
            decimal oTotal = 0;
            PageRefundTotal = 0;

            try
            {
                foreach (InvoiceItem item in invoiceItemList)
                {
                    // Subtotal is recomputed with the same formula as calculateTotal, but Tax is
                    // used as the last calculateTotal or changeQty left it.
                    item.Subtotal = (item.Price + item.Upcharge - item.Discount) * Convert.ToDecimal(item.Quantity);

                    if (item.Refund)
                    {
                        if (item.RefundThisTime)
                        {
                            oTotal += (item.Subtotal + item.Tax);
                        }
                        else
                        {
                            nTotal += (item.Subtotal + item.Tax);
                        }
                    }
                }
                // Example: oTotal 10.80, nTotal 5.40 and an invoice discount of 2.00 show "#
                // Refund" with 14.20 on the sales screen and set PageRefundTotal to 8.80.
                decimal refundTotal = nTotal + oTotal - PageInvoiceDiscountTotalAmount;
                if (nTotal + oTotal > 0)
                {
                    // Shows the comment row of the left grid layout at 5 percent height.
                    tlSalesLeftGrid.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                    tlSalesLeftGrid.RowStyles[1].Height = 5;
                    // Currency negative pattern 1 prints negative amounts with a leading minus
                    // sign instead of parentheses.
                    minusFormat.CurrencyNegativePattern = 1;

                    switch (parSort)
                    {
                        case "Sales":
                            PageRefundTotal = oTotal - PageInvoiceDiscountTotalAmount;
                            lblComment.Text = "# Refund " + refundTotal.ToString("C", minusFormat);
                            break;
                        case "Order History":
                            lblCommentOH.Text = "# Refund " + nTotal.ToString("C", minusFormat);
                            break;
                    }
                }
                else
                {
                    // When no item is flagged for refund, both comment labels and PageRefundTotal
                    // are reset.
                    lblComment.Text = "";
                    lblCommentOH.Text = "";
                    PageRefundTotal = 0;
                }
                // bPayment is only ever enabled here, never disabled.
                if (PageRefundTotal > 0)
                    bPayment.Enabled = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// btnOrder is enabled only while plSales is hidden; the payment and print-check buttons
        /// are enabled in every case.
        /// </summary>
        private void enableRightSideButtons()
        {
            bPayment.Enabled = true;
            btnPrintCheck.Enabled = true;
            if (plSales.Visible == false)
            {
                btnOrder.Enabled = true;
            }
        }
        private void disableRightButtons()
        {
            bPayment.Enabled = false;
            btnPrintCheck.Enabled = false;
            btnOrder.Enabled = false;
        }
        /// <summary>
        /// Returns the gratuity for the given base and, when it charges one, shows it in
        /// lblComment, stores it in invoice.PaidOther3Tip and Seats, and opens the comment row. The
        /// settings are parsed before the try: unset (null) strings become 0, while non-numeric
        /// text throws out of this method into the caller's catch.
        /// </summary>
        private decimal getGratuity(decimal parDecGratuityBase)
        {
            decimal ret = 0;
            int           NoOfCustomer = Convert.ToInt16(Store.GratuityNoOfCustomers);
            decimal decGratutityCharge = Convert.ToDecimal(Store.GratuityCharge);
            try
            {
                // Charged only when enabled and the party is at least the configured size.
                // Example: minimum 6, charge 18, 6 guests, base 100.00 gives 18.00. The amount is
                // not rounded, so a base of 55.55 stores 9.999 while the label shows $10.00.
                if (Store.EnableGratuity == "1" && Convert.ToInt16(PageNoOfCustomersDining) >= NoOfCustomer)
                {
                    ret = parDecGratuityBase * decGratutityCharge * 0.01M;
                    lblComment.Text = "Service(Gratuity) : " + ret.ToString("C");
                    invoice.PaidOther3Tip = ret;
                    invoice.Seats = Convert.ToInt16(PageNoOfCustomersDining);
                    // The comment row is opened only if it is currently collapsed to height 0.
                    if (tlSalesLeftGrid.RowStyles[1].Height == 0)
                    {
                        tlSalesLeftGrid.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                        tlSalesLeftGrid.RowStyles[1].Height = 5;
                    }
                }
                else
                {
                    // Nothing else is reset on this path: lblComment, invoice.PaidOther3Tip and
                    // Seats keep whatever they held.
                    ret = 0;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            return ret;
        }

        /// <summary>
        /// Takes the button name after its first three characters as the pressed number, e.g. a
        /// button named "btn7" gives "7", and marks keypad entry as started on the first press. A
        /// sender that is not a SimpleButton, or a name shorter than three characters, throws and
        /// shows the prefixed message.
        /// </summary>
        private void Numbers_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.SimpleButton b = sender as DevExpress.XtraEditors.SimpleButton;
                string number = b.Name.ToString().Substring(3);

                if (Page_keyPadClickStarted == true)
                {
                }
                else
                {
                    Page_keyPadClickStarted = true;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Sale Screen - NumberPad_Clicked : " + f.Message.ToString());
            }
        }

        private void bOption3_Click(object sender, EventArgs e)
        {
            // Quantity
            changeQty();
        }

        /// <summary>
        /// Lets the user set a new quantity for one item, then updates its subtotal, taxes and
        /// modifier quantities, redraws the list and recomputes totals and refund. With nothing
        /// selected (intCurrentMenuID -1) it only shows a notice.
        /// </summary>
        private void changeQty()
        {
            try
            {
                InvoiceItem ii;
                if (intCurrentMenuID == -1)
                {
                    XtraMessageBoxArgs args = new XtraMessageBoxArgs
                    {
                        Caption = "Information",
                        Text = "Please select a item.",
                        Buttons = new DialogResult[] { DialogResult.OK }
                    };
                    args.Showing += Args_Showing_OK;
                    XtraMessageBox.Show(args).ToString();
                    return;
                }

                if (newItemOrEditItem == 0)
                {
                    // In the new-item state the last item in the list is changed, and it throws on
                    // an empty list; the matching service item is looked up by the current menu
                    // id.
                    ii = invoiceItemList.Last();
                    currentItem = serviceItemList.FindLast(x => x.ID == intCurrentMenuID);
                    escapedCurrentInvoiceItemModifierList = currentInvoiceItemModifierList;
                }
                else
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gridview = gcSales.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    var selectedrow = gridview.FocusedRowHandle;

                    // In the edit state the focused row handle is used directly as a list index,
                    // which only works while grid rows follow list order; a negative handle throws
                    // into the catch.
                    ii = invoiceItemList[selectedrow];
                    currentItem = serviceItemList.FindLast(x => x.ID == ii.MenuID);
                    currentInvoiceItemModifierList = ii.Modifiers;
                }

                var dlg = new dlgChangeQty();
                dlg.Quantity = ii.Quantity;
                dlg.Title = "Change Quantity";

                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    // If no service item matched, currentItem is null and the tax lines throw
                    // after Quantity and Subtotal have already changed; the catch shows the
                    // message and the list is not redrawn.
                    ii.Quantity = dlg.Quantity;
                    ii.Quantity2 = dlg.Quantity;
                    ii.Subtotal = ii.Quantity * (ii.Price + ii.Upcharge - ii.Discount);
                    // Plain rate-times-subtotal taxes, e.g. quantity 3 at 10.00 with an 8% Tax1
                    // gives 2.40; calculateTotal below recomputes them through getTax_Calculate.
                    ii.Tax1 = ii.Subtotal * (currentItem.Tax1 * 0.01M);
                    ii.Tax2 = ii.Subtotal * (currentItem.Tax2 * 0.01M);
                    ii.Tax3 = ii.Subtotal * (currentItem.Tax3 * 0.01M);
                    ii.Tax = ii.Tax1 + ii.Tax2 + ii.Tax3;
                    ii.SubtotalS = ii.SubtotalS;

                    // the option price must also be adjusted by the quantity.
                    if (ii.Modifiers.Count > 0)
                    {
                        // Each modifier keeps its quantity both as text and as a number, and both
                        // follow the item's new quantity; a null Modifiers list throws at the
                        // Count check above.
                        for (int i = 0; i < ii.Modifiers.Count; i++)
                        {
                            ii.Modifiers[i].Quantity = dlg.Quantity.ToString();
                            ii.Modifiers[i].Quantity2 = dlg.Quantity;
                        }
                    }

                    // Order matters: calculateRefund reads the Subtotal and Tax that
                    // calculateTotal has just set.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                    calculateRefund("Sales");
                }
                else if (dlg.DialogResult == DialogResult.Cancel)
                {
                    // On cancel nothing was written, because the item is changed only after OK.
                    return;
                }
            }
            catch (Exception e10)
            {
                MessageBox.Show(e10.Message);
            }
        }
    }
}
