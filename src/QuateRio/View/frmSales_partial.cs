/*
 * Fills the form's shared `invoice` object for a new quick order, a new open refund, an edit or a
 * merge, and edits the shared `invoiceItemList` by deleting items or sorting it by guest. Most
 * figures are read back from the total labels (lTotal, lDiscount, lTax to lTax3, lTaxExempt,
 * lFinalPrice). The rest come from page-level discount, tax-exempt, customer and employee state.
 * Those labels must already show the current order's figures before any of these methods run.
 * After a change to the item list, the code redraws it with showVirtualInvoice and then recomputes
 * the labels with calculateTotal. Each method catches exceptions and shows them in a MessageBox,
 * so fields assigned before a failed conversion keep their new values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using System.Runtime.CompilerServices;
using System.Globalization;
using DevExpress.LookAndFeel;
using System.Threading;
using DevExpress.XtraEditors;
using System.IO.Ports;
using DevExpress.XtraReports.UI;
using Zen.Barcode;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Returns true as soon as any item's Name contains "Self Order". String.Contains with a
        /// string argument is case-sensitive, so "self order" would not match. A null or empty list
        /// returns false without looping. There is no try block here, so any exception goes to the
        /// caller.
        /// </summary>
        private bool isSelfOrderExists()
        {
            bool isExist = false;

            if (invoiceItemList == null || invoiceItemList.Count == 0)
            {
                return isExist;
            }
            else
            {
                foreach (InvoiceItem iv in invoiceItemList)
                {
                    if (iv.Name.Contains("Self Order"))
                    {
                        return true;
                    }
                }
            }

            return isExist;
        }

        /// <summary>
        /// Refreshes an existing invoice's amounts, discount, tax-exempt fields and tax fields from
        /// the labels and page state, without touching its identity, dates, payments or customer
        /// fields. Unlike the merge variant, it also recomputes the Karaoke and Timer flags from
        /// the current items.
        /// </summary>
        private void setDataForDining_Edit()
        {
            try
            {
                invoice.ID = 1;
                invoice.Active = true;
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                // For "%" and "$" discounts this value is overwritten below, so the full label
                // amount stays only in the else branch.
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text); // dining discount change
                // The discount is split into a rate part and a remainder. For example, with
                // lDiscount showing 15.00, type "%", HowMuch 10 and TotalAmount 10.00, the result
                // is DiscRate 10, DiscRateAmt 10.00 and DiscAmount 5.00.
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else
                {
                    invoice.DiscRate = 0; // dining discount change
                    invoice.DiscRateAmt = 0;
                }

                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;

                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;

                // Convert.ToDecimal(string) parses with the current culture and throws
                // FormatException on text that is not a number. That lands in the catch with the
                // earlier fields already set.
                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text);
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text);
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text);
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.ModifiedDate = DateTime.Now;

                // Karaoke and Timer are recomputed each time from the current items, so removing
                // such an item clears the flag on the next save.
                if (isKaraokeExists())
                {
                    invoice.Karaoke = true;
                }
                else
                {
                    invoice.Karaoke = false;
                }

                if (isAskReservedHoursExists())
                {
                    invoice.Timer = true;
                }
                else
                {
                    invoice.Timer = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Does the same amount, discount and tax refresh as the dining edit, and also stamps
        /// ModifiedEmp with the current employee. It does not recompute the Karaoke or Timer flags.
        /// </summary>
        private void setDataForMerge()
        {
            try
            {
                invoice.ID = 1;
                invoice.Active = true;
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text); // dining discount change
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else
                {
                    invoice.DiscRate = 0; // dining discount change
                    invoice.DiscRateAmt = 0;
                }
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;

                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;

                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text);
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text);
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text);
                invoice.TaxExempt = Convert.ToDecimal(lTaxExempt.Text);
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.ModifiedDate = DateTime.Now;
                // PageCurrentEmployee must be set, or this line throws and is caught below.
                invoice.ModifiedEmp = PageCurrentEmployee.ID;

                invoice.ModifiedDate = DateTime.Now;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Builds a brand-new invoice record for a quick order. It gets ID 0, a fresh OrderID,
        /// Status 1, store and station numbers, and creator and order employee. Totals come from
        /// the labels, payments are zeroed, and customer data comes from the takeout guest fields.
        /// Clearing PageNoOfCustomersDining first means no seat count from an earlier order carries
        /// over.
        /// </summary>
        private void initInvoiceObjectForQuickOrder()
        {
            try
            {
                PageNoOfCustomersDining = "";

                // KitchenDisplayDone becomes 99 only when the store's KitchenDisplay setting is
                // "1" and the current value is 0. Any nonzero value already on the invoice is
                // kept.
                if (Store.KitchenDisplay == "1" && invoice.KitchenDisplayDone == 0)
                {
                    invoice.KitchenDisplayDone = 99;
                }

                invoice.ID = 0;
                invoice.StoreID = Convert.ToInt32(Store.StoreID);
                invoice.StationID = Convert.ToInt32(Common.StationSetting.StationNo);
                invoice.Status = 1;
                invoice.Active = true;
                // A new Guid is created on each call, so calling this twice gives the same invoice
                // two different OrderIDs. OldOrderID below copies whichever one is current.
                invoice.OrderID = Guid.NewGuid();
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "";
                invoice.CreateDate = DateTime.Now;
                // OrderReportDate is tied to CreateDate here and again further down, so both hold
                // the same timestamp.
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.CreateEmp = PageCurrentEmployee.ID;
                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text); // dining discount change
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else
                {
                    invoice.DiscRate = 0; // dining discount change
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
                // A tip is kept only when PaidTipType is 8 or more. Lower types have both the tip
                // amount and the type reset to 0.
                if (invoice.PaidTipType < 8)
                {
                    invoice.PaidTip = 0;
                    invoice.PaidTipType = 0;
                }
                invoice.PaidWay = 0;
                invoice.Payment = 0;
                invoice.RoomCharge = 0;
                invoice.SplitCount = 0; // because we save pure item list
                invoice.SplitNo = 0; // because we save pure item list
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
                // These dates get the fixed value 1 Jan 2000 rather than null, and the employee,
                // reason and ID fields below get -1.
                invoice.ModifiedDate = new DateTime(2000, 1, 1);
                invoice.OrderCancelDate = new DateTime(2000, 1, 1);
                invoice.OrderHoldDate = new DateTime(2000, 1, 1);
                invoice.OrderReportDate = invoice.CreateDate;
                invoice.PaidDate = new DateTime(2000, 1, 1);
                invoice.VoidReason = -1;
                invoice.ModifiedEmp = -1;
                invoice.OldOrderID = invoice.OrderID;
                invoice.ReservationID = -1;
                invoice.CancelEmpID = -1;
                invoice.CancelOrderReason = -1;
                invoice.CashierID = -1;
                invoice.CashierID2 = -1;
                invoice.Seats = 0; 
                // Customer ID, name and phone (SOption2) come from page fields set elsewhere on
                // the form. They are copied as they are, even when empty.
                invoice.CustomerID = PageCustomerID;
                invoice.CustomerName = strTakeoutGuestName;
                invoice.SOption2 = strTakeoutGuestPhoneNo;
                invoice.VoidPaidDate = new DateTime(2000, 1, 1);
                invoice.VoidPaidEmp = -1;
                invoice.VoidPaidReason = "";
                invoice.RefundDate = new DateTime(2000, 1, 1);
                invoice.RefundEmp = -1;
                invoice.RefundReason = "";
                invoice.Timer = false;
                invoice.TimerID = -1;
                invoice.TimerSetPeriod = "";
                invoice.TimerStartTime = new DateTime(2000, 1, 1);
                invoice.TimerEndTime = new DateTime(2000, 1, 1);
                invoice.TimerNotifyPhoneNo = "";
                invoice.Karaoke = false;
                invoice.Timer = false;
                invoice.CookTime = PageInvoiceCookTime;

                // BOption1 is true only when PageHereOrToGo equals 1. Every other value gives
                // false.
                if (PageHereOrToGo == 1)
                {
                    invoice.BOption1 = true;
                }
                else
                {
                    invoice.BOption1 = false;
                }

                // Memos was set to "" above, so an order with a self-order item ends up with the
                // memo " SelfOrder", including its leading space.
                if (isSelfOrderExists())
                {
                    invoice.Memos = invoice.Memos + " SelfOrder";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Builds a new invoice for an open refund with Status 87 and Comment "Open Refund". Unlike
        /// the quick order, discounts, tax-exempt data and all tax fields are zeroed, and only
        /// Amount and Total are read from the labels. Any tip is always reset, whatever its type.
        /// </summary>
        private void initInvoiceObjectForOpenRefund()
        {
            try
            {
                PageNoOfCustomersDining = "";

                invoice.ID = 0;
                invoice.StoreID = Convert.ToInt32(Store.StoreID);
                invoice.StationID = Convert.ToInt32(Common.StationSetting.StationNo);
                invoice.Status = 87;
                invoice.Active = true;
                invoice.OrderID = Guid.NewGuid();
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.Comment = "Open Refund";
                invoice.CreateDate = DateTime.Now;
                invoice.CreateEmp = PageCurrentEmployee.ID;
                invoice.DeliveryCharge = 0;
                invoice.DeliveryCompensation = 0;
                invoice.DeliveryFee = 0;
                invoice.DiscAmount = 0;
                invoice.DiscRate = 0;
                invoice.DiscRateAmt = 0;
                invoice.DiscAmount = 0;
                invoice.DiscountButtonIndex = 0;
                invoice.DiscountName = "";
                invoice.TaxExemptButtonIndex = 0;
                invoice.TaxExemptCode = "";
                invoice.TaxExemptName = "";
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
                invoice.SplitCount = 0; // because we save pure item list
                invoice.SplitNo = 0; // because we save pure item list
                invoice.SurAmount = 0;
                invoice.SurRate = 0;
                invoice.SurRateAmt = 0;
                invoice.TakeoutCharge = 0;
                invoice.TakeoutRate = 0;
                invoice.Tax = 0;
                invoice.Tax1 = 0;
                invoice.Tax2 = 0;
                invoice.Tax3 = 0;
                invoice.TaxExemptNo = "";
                invoice.TaxExempt = 0;
                invoice.Total = Convert.ToDecimal(lFinalPrice.Text);
                invoice.VIPCardNo = "";
                invoice.ModifiedDate = new DateTime(2000, 1, 1);
                invoice.OrderCancelDate = new DateTime(2000, 1, 1);
                invoice.OrderHoldDate = new DateTime(2000, 1, 1);
                // Unlike the quick order, OrderReportDate here gets the fixed 2000 date instead of
                // CreateDate.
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
                invoice.Seats = 0;
                invoice.CustomerID = PageCustomerID;
                invoice.CustomerName = strTakeoutGuestName;
                invoice.SOption2 = strTakeoutGuestPhoneNo;
                invoice.VoidPaidDate = new DateTime(2000, 1, 1);
                invoice.VoidPaidEmp = -1;
                invoice.VoidPaidReason = "";
                invoice.Timer = false;
                invoice.TimerID = -1;
                invoice.TimerSetPeriod = "";
                invoice.TimerStartTime = new DateTime(2000, 1, 1);
                invoice.TimerEndTime = new DateTime(2000, 1, 1);
                invoice.TimerNotifyPhoneNo = "";
                invoice.Karaoke = false;
                invoice.Timer = false;
                invoice.CookTime = "";
                // BOption1 is forced to true here, whatever PageHereOrToGo holds.
                invoice.BOption1 = true;
                invoice.Memos = "";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Refreshes only the amount, discount, base tax, tax-exempt and total fields. Tax1 to Tax3
        /// are forced to 0, and no discount rate or tax-exempt identity fields are written.
        /// </summary>
        private void setDataForQuick_Edit_OLD()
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
        /// Refreshes an existing quick order's amount, discount split, tax-exempt fields and taxes
        /// from the labels. It uses the same rate and remainder rules as the dining edit, but it
        /// leaves Comment, ModifiedEmp and the Karaoke and Timer flags unchanged.
        /// </summary>
        private void setDataForQuick_Edit()
        {
            try
            {
                invoice.ID = 1;
                invoice.Active = true;
                invoice.Amount = Convert.ToDecimal(lTotal.Text);
                invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text); // dining discount change
                if (PageInvoiceDiscountType == "%")
                {
                    invoice.DiscRate = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else if (PageInvoiceDiscountType == "$")
                {
                    invoice.DiscRate = 0; // dining discount change
                    invoice.DiscRateAmt = PageInvoiceDiscountHowMuch; // dining discount change
                    invoice.DiscAmount = Convert.ToDecimal(lDiscount.Text) - PageInvoiceDiscountTotalAmount; // dining discount change
                }
                else
                {
                    invoice.DiscRate = 0; // dining discount change
                    invoice.DiscRateAmt = 0;
                }
                invoice.DiscountButtonIndex = PageInvoiceReservedDiscountButtonIndex;
                invoice.DiscountName = PageInvoiceReservedDiscountName;

                invoice.TaxExemptButtonIndex = PageInvoiceTaxExemptButtonIndex;
                invoice.TaxExemptCode = PageInvoiceTaxExemptIDNumber;
                invoice.TaxExemptName = PageInvoiceTaxExemptName;

                invoice.Tax = Convert.ToDecimal(lTax.Text);
                invoice.Tax1 = Convert.ToDecimal(lTax1.Text);
                invoice.Tax2 = Convert.ToDecimal(lTax2.Text);
                invoice.Tax3 = Convert.ToDecimal(lTax3.Text);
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
        /// Returns the handle of the last row the grid's view info currently lays out. If
        /// GetViewInfo is not a GridViewInfo, the `as` cast yields null and a
        /// NullReferenceException follows. If no rows are laid out, Last() throws
        /// InvalidOperationException.
        /// </summary>
        private int GetLastVisibleRowHandle(GridView view)
        {
            return ((view.GetViewInfo() as GridViewInfo).RowsInfo).Last().RowHandle;
        }
        /// <summary>
        /// Removes the final entry of invoiceItemList, then redraws the grid and recomputes totals.
        /// An empty list returns at once. No void record or log entry is made here, unlike the
        /// delete button.
        /// </summary>
        private void deleteLastItem()
        {
            try
            {
                if (invoiceItemList.Count == 0)
                {
                    return;
                }
                else
                {
                    invoiceItemList.RemoveAt(invoiceItemList.Count - 1);

                    // Redrawing must come before calculateTotal so the grid and the labels reflect
                    // the shortened list together.
                    showVirtualInvoice(invoiceItemList, "Sales");
                    calculateTotal("Sales");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Deletes the focused grid item in several steps: guard checks, the split-item block, an
        /// optional password, an optional void reason, a log entry for items with BOption1 set, a
        /// move to voidInvoiceItemList, and then a redraw and recalculation. Any step that returns
        /// early leaves both lists unchanged.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (invoiceItemList == null || voidInvoiceItemList == null)
                {
                    return;
                }

                int selectedRow;

                // The handle is read from gcSales' main view, while the item itself is taken from
                // gridView1.
                selectedRow = (gcSales.MainView as GridView).FocusedRowHandle;

                InvoiceItem gridInvoiceItem = (InvoiceItem)gridView1.GetRow(gridView1.FocusedRowHandle); // to delete right item
                // A negative handle means no usable data row is focused, so nothing is deleted.
                if (selectedRow < 0)
                    return;
                // Items with IOption2 of 20, 30 or 40 are refused with the split-item message.
                if (gridInvoiceItem.IOption2 == 20 ||
                    gridInvoiceItem.IOption2 == 30 ||
                    gridInvoiceItem.IOption2 == 40)
                {
                    Util.popupMessage(
                      "*                    Cannot delete split item.                    *" + "\n\n");
                    return;
                }



                // The password prompt is skipped for employees with Option2_Author and for items
                // Util.isStilOpenItem accepts. Otherwise it is shown when either
                // RequirePasswordItemDelete or RequirePasswordOrdering is "1". The first condition
                // is checked first, so the second applies only when it is off.
                if (Common.Store.RequirePasswordItemDelete == "1" && !PageCurrentEmployee.Option2_Author && !Util.isStilOpenItem(gridInvoiceItem))
                {
                    frmPassword frmPassword = new frmPassword();
                    frmPassword.WhatLevelCheck = 13;
                    frmPassword.ShowDialog();

                    // A Cancel result always aborts the delete. The "not authorized" notice is
                    // skipped only when buttonXClicked is true.
                    if (frmPassword.DialogResult == DialogResult.Cancel)
                    {
                        if (frmPassword.buttonXClicked == false)
                        {
                            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*               You're not authorized to delete items.               *" + "\n\n";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += Util.Args_Showing_OK;
                            XtraMessageBox.Show(args).ToString();
                        }
                        return;
                    }
                }
                else if (!PageCurrentEmployee.Option2_Author && !Util.isStilOpenItem(gridInvoiceItem) && Common.Store.RequirePasswordOrdering == "1")
                {
                    frmPassword frmPassword = new frmPassword();
                    frmPassword.WhatLevelCheck = 13;
                    frmPassword.ShowDialog();

                    if (frmPassword.DialogResult == DialogResult.Cancel)
                    {
                        if (frmPassword.buttonXClicked == false)
                        {
                            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                            args.Caption = "Information";
                            args.Text = "*               You're not authorized to delete items.               *" + "\n\n";
                            args.Buttons = new DialogResult[] { DialogResult.OK };
                            args.Showing += Util.Args_Showing_OK;
                            XtraMessageBox.Show(args).ToString();
                        }
                        return;
                    }
                }

                bool lastItemFlag = false;

                // When both OH_InvoiceStatus and invoice.Status equal 2, the delete ends silently,
                // after any password prompt has already been shown.
                if (OH_InvoiceStatus == 2 && invoice.Status == 2)
                {
                    return;
                }

                // A reason is asked for only when the store's AskReasonItemDelete is "1", the item
                // is not an open item and its MenuID is not 999999999. Any answer other than Yes
                // aborts the delete.
                if (gridInvoiceItem.MenuID != 999999999 && Common.Store.AskReasonItemDelete == "1" && !Util.isStilOpenItem(gridInvoiceItem))
                {
                    frmChooseDictionary frm = new frmChooseDictionary();
                    frm.Title = "Void Payment Reason";
                    frm.DictionaryGroup = "VoidReason";
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        // cDictionaryChosen is a field and is not cleared here. If no reason is
                        // asked this time, it still holds the most recent reason chosen, and the
                        // log below uses it.
                        cDictionaryChosen = frm.chosenDictionary;
                    }
                    else
                    {
                        return;
                    }
                }

                // Only items with BOption1 set get a ZLog entry of Type 3 with ExtraInt1 92. It
                // records the item's original name, DetailsID, price, the invoice amount in
                // currency format and the order's date and employee.
                if (gridInvoiceItem.BOption1)
                {
                    ZLog zlog = new ZLog();
                    zlog.ID = 0;
                    zlog.Type = 3;
                    zlog.LogDate = DateTime.Now;
                    zlog.EmployeeID = PageCurrentEmployee.ID;
                    zlog.LogContent = gridInvoiceItem.NameOriginal;
                    zlog.StationID = Convert.ToInt32(Common.StationSetting.StationNo);
                    zlog.OrderNo = invoice.OrderNo.ToString();
                    zlog.ItemID = gridInvoiceItem.DetailsID;
                    zlog.Amount = gridInvoiceItem.Price;
                    zlog.Extra1 = invoice.Amount.ToString("C"); // invoice amount
                    
                    if (cDictionaryChosen != null)
                    {
                        // When a reason exists, its ID is appended to OrderTypeH after the
                        // separator "  !@#" in Extra2. Otherwise Extra2 holds OrderTypeH alone.
                        zlog.Extra2 = invoice.OrderTypeH + "  !@#" + cDictionaryChosen.ID;
                    }
                    else
                    {
                        zlog.Extra2 = invoice.OrderTypeH;
                    }

                    zlog.Date1 = invoice.OrderDate;
                    zlog.ExtraInt1 = 92; // for void sent item
                    zlog.ExtraInt2 = invoice.OrderEmp;

                    // The log row is saved only when the invoice already has a non-empty OrderID.
                    // An invoice without one logs nothing.
                    if (invoice.OrderID != Guid.Empty)
                    {
                        zlog.OrderID = invoice.OrderID;
                        zlog.saveZLogToDB(0);
                    }
                }


                // Checked before removal: if the only remaining item has MenuID 999999999, the
                // whole order is reset once the item is gone.
                if (invoiceItemList.Count == 1 && gridInvoiceItem.MenuID == 999999999)
                {
                    lastItemFlag = true;
                }
                
                // The item is added to voidInvoiceItemList before it is removed, so the same
                // object is kept there.
                voidInvoiceItemList.Add(gridInvoiceItem);
                invoiceItemList.Remove(gridInvoiceItem);

                if (invoiceItemList.Count == 0)
                {
                    // after deleting every invoice item, reset the tip values below
                    invoice.PaidTipType = 0;
                    invoice.PaidTip = 0;
                }

                // The redraw and recalculation run even when lastItemFlag is set, before
                // resetForNewOrders is called.
                showVirtualInvoice(invoiceItemList, "Sales");
                calculateTotal("Sales");
                (gridView1 as GridView).ClearSelection();

                if (lastItemFlag)
                {
                    resetForNewOrders();
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.ToString());
            }

        }
        /// <summary>
        /// Sums every item's Subtotal plus each modifier's Price and writes the result to lTotal
        /// with two decimals in the invariant culture. For example, an item with subtotal 8 and
        /// modifiers 1.5 and 0.5 shows "10.00". Items with null Modifiers add only their own
        /// Subtotal.
        /// </summary>
        private void calculateTotal_OLD()
        {
            decimal subtotal;
            subtotal = 0;

            try
            {
                foreach (InvoiceItem ii in invoiceItemList)
                {
                    subtotal += Convert.ToDecimal(ii.Subtotal);

                    if (ii.Modifiers != null)
                    {
                        foreach (InvoiceItemModifier im in ii.Modifiers)
                        {
                            subtotal += Convert.ToDecimal(im.Price);
                        }
                    }
                }
                lTotal.Text = subtotal.ToString("0.00", CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Replaces invoiceItemList with a new BindingList sorted by GuestNo. OrderBy is stable, so
        /// items with the same guest keep their relative order: guests 2, 1, 2 become 1, 2, 2 with
        /// the two guest-2 items unchanged in order. Lists with zero or one item are left as they
        /// are. There is no null check or try block here.
        /// </summary>
        private void reorderingCustomerByGuest(string parSort)
        {
            if (invoiceItemList.Count <= 1)
            {
                return;
            }

            BindingList<InvoiceItem> result =
                   new BindingList<InvoiceItem>(invoiceItemList.OrderBy(x =>
                   x.GuestNo).ToList());


            // This is a new list object, so anything still holding the old list no longer sees
            // later changes.
            invoiceItemList = result;

            // Only the "Sales" argument rebinds gcSales to the new list. Any other value leaves
            // the grid showing the old list.
            if (parSort == "Sales")
            {
                gcSales.DataSource = invoiceItemList;
            }
        }
    }
}
