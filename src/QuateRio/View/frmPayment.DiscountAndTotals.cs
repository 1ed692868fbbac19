/*
 * Recomputes the payment form's invoice totals after an invoice-level discount and keeps the
 * labels, the invoice record and an optional second customer display in step. A discount click
 * loads the invoice's saved discount into the Page fields, invoiceDiscount takes a new one from a
 * dialog, and calculateTotal rebuilds each line's subtotal and taxes through getTax_Calculate
 * before writing the due and remaining labels. The zeropay surcharge and the second display are
 * then refreshed from those labels and totals, so the labels act as shared state between these
 * methods. Other handlers pick a customer or phone number, stop the NFC reader when the form
 * closes, and run background workers that push orders, payments, inventory, meal-card and card
 * transactions to the cloud, flagging local rows when a push succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;
using QuateRio.Common;
using QuateRio.Model;

using System.Net.Http;
using Newtonsoft.Json;
using Twilio;
using DevExpress.XtraEditors;
using Zen.Barcode;

using System.Drawing.Imaging;
using System.Management;



namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Sends the invoice discount and tax totals to the customer-facing form on the second
        /// monitor, and opens that form if it is not already open.
        /// </summary>
        void updateDiscountToScreenReceipt()
        {
            Screen[] screens = Screen.AllScreens;
            // Nothing happens unless the station has the second display turned on and Windows
            // reports at least two screens, because the form is placed on Screen.AllScreens[1].
            if (StationSetting.SecondDisplay == "1" && screens.Count() > 1)
            {
                if (StationSetting.ScreenReceipt == "1")
                {
                    if (Util.checkIfFormIsOpen("frm2ndDisplayNew") == true)
                    {
                        // The open form is found by its Name, so this cast yields null if a form
                        // of another type shares that name.
                        frm2ndDisplayNew newForm1 = Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault() as frm2ndDisplayNew;
                        if (newForm1 != null)
                        {
                            if (invoiceItemList != null && invoiceItemList.Count >= 0)
                            {
                                // Both values are fixed two-decimal strings in invariant culture,
                                // so 3.5 shows as "3.50" with a dot separator whatever the
                                // station's locale.
                                newForm1.Discount = PageInvoiceDiscountTotalAmount.ToString("0.00", CultureInfo.InvariantCulture);
                                newForm1.Tax = PageInvoiceTaxTotalAmount.ToString("0.00", CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }

                // This check runs after the update above, so a display form created here gets no
                // discount or tax in this call.
                if (Application.OpenForms["frm2ndDisplayNew"] == null)
                {
                    frm2ndDisplayNew newForm2 = new frm2ndDisplayNew();
                    newForm2.Location = Screen.AllScreens[1].WorkingArea.Location;
                    newForm2.WindowState = FormWindowState.Maximized;
                    newForm2.Show();
                }
            }
        }
      
        private void btnTipCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the top-left area of test.jpg, sized like pictureBox1, onto the printed page,
        /// scaled into a 195 by 180 pixel box at (40, 40).
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
           
            Bitmap bitmap = new Bitmap("test.jpg");
            Graphics g = e.Graphics;
        
            Font f = new Font("Arial", 8f, FontStyle.Bold);

            Rectangle section1 = new Rectangle(0, 0, this.pictureBox1.Width, this.pictureBox1.Height);

            Rectangle section2 = new Rectangle(40, 40, 195, 180);

            using (var resized = new Bitmap(section1.Width, section1.Height))
            {
                g.DrawImage(bitmap, section2, section1, GraphicsUnit.Pixel);
            }
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // A saved percent rate takes precedence: the amount field is only used when DiscRate
            // is zero or less.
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

            // The saved discount button, name and tax-exempt choice are restored too, because
            // calculateTotal reads PageInvoiceTaxExemptButtonIndex to decide between taxed and
            // exempt lines.
            PageInvoiceReservedDiscountButtonIndex = invoice.DiscountButtonIndex;
            PageInvoiceReservedDiscountName = invoice.DiscountName;
            PageInvoiceTaxExemptButtonIndex = invoice.TaxExemptButtonIndex;

            invoiceDiscount();
        }

        /// <summary>
        /// Shows the invoice discount dialog and, on OK, stores the chosen discount in the Page
        /// fields and recalculates totals, zeropay and the second display.
        /// </summary>
        private void invoiceDiscount()
        {
            try
            {
                // The dialog always starts blank, with no amount, type, name or button, whatever
                // btnDiscount_Click preloaded; only its TotalAmount comes from the current due
                // label.
                frmDiscount_Invoice frm = new frmDiscount_Invoice();
                frm.HowMuchDiscount = "0";
                frm.DiscountType = "";

                // Convert.ToDecimal throws on a label holding "$" or other text, and the catch
                // below then shows only the message.
                frm.TotalAmount = Convert.ToDecimal(lDueAmount.Text);

                frm.DiscountName = "";
                frm.DiscountButtonIndex = -1;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    PageInvoiceDiscountHowMuch = Convert.ToDecimal(frm.HowMuchDiscount);
                    // Passing 0 to calculateTotal updates the labels and Page totals but leaves
                    // the invoice record's amount, discount and tax fields unchanged.
                    PageInvoiceDiscountTotalAmount = 0;
                    PageInvoiceDiscountType = frm.DiscountType;
                    PageInvoiceReservedDiscountName = frm.DiscountName;
                    PageInvoiceReservedDiscountButtonIndex = frm.DiscountButtonIndex;

                    calculateTotal(0);
                    // DueAmount is read back from the label calculateTotal just wrote, so it holds
                    // the discounted total only when some discount exists; otherwise the label
                    // keeps its earlier value.
                    DueAmount=Convert.ToDecimal(lDueAmount.Text.ToString().Replace("$", ""));
                    refreshZeropayAmount();

                    // The second display is only updated when the new invoice discount is
                    // positive.
                    if (PageInvoiceDiscountTotalAmount > 0) updateDiscountToScreenReceipt();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds every non-refund line's subtotal and taxes, totals the discount, tax and tip,
        /// and writes the due, remaining and discount labels; with parKind 1 and a positive
        /// discount it also writes the totals into the invoice record.
        /// </summary>
        private void calculateTotal( int parKind)
        {
            decimal subAmount = 0;
            decimal tAmount = 0;
      
            decimal dTax = 0;
   
            decimal pureTax1 = 0;
            decimal pureTax2 = 0;
            decimal pureTax3 = 0;
         
            decimal pureTaxExempt = 0;

            decimal pDiscount = 0;

            decimal pPaid = 0;
            decimal pTip = 0;
            decimal pUpcharge = 0;
            decimal pOtherCharge = 0;

            decimal perSubtotal = 0;
     
            decimal firstScanAmount = 0;
            
            decimal dummyVAR = 0;

            // Local copies are used because a "$" discount is consumed line by line below, while
            // PageInvoiceDiscountHowMuch must keep the full entered amount.
            string discountType = PageInvoiceDiscountType;
            decimal discountValue = PageInvoiceDiscountHowMuch;

            try
            {
                PageInvoiceDiscountTotalAmount = 0;

                foreach (InvoiceItem i in invoiceItemList)
                {
                    // Refunded lines add nothing to any total and keep their old Subtotal and tax
                    // values.
                    if (i.Refund) continue;

                    pDiscount += i.Discount;
                    pUpcharge += i.Upcharge;
                    subAmount += i.Price * i.Quantity;

                    pPaid += i.Balance;


                    // The line subtotal adds the upcharge and removes the line discount once, not
                    // per unit: price 4, quantity 3, upcharge 1 and discount 2 give 11.
                    perSubtotal = i.Price * i.Quantity + i.Upcharge - i.Discount;
                    firstScanAmount = perSubtotal;

                    i.Subtotal = perSubtotal;

                    // Either way the three taxes are computed; on an exempt invoice (button index
                    // above 0) their sum moves to TaxExempt and the taxed amounts become 0.
                    if (PageInvoiceTaxExemptButtonIndex < 1)
                    {
                        // Each tax sees the "$" discount still left before this line's own share
                        // is removed, which is how a flat discount spreads across lines in list
                        // order.
                        i.Tax1 = getTax_Calculate(i, "1", discountType, discountValue);
                        i.Tax2 = getTax_Calculate(i, "2", discountType, discountValue);
                        i.Tax3 = getTax_Calculate(i, "3", discountType, discountValue);
                        i.Tax = i.Tax1 + i.Tax2 + i.Tax3;
                        i.TaxExempt = 0;
                    }
                    else if (PageInvoiceTaxExemptButtonIndex > 0)
                    {
                        i.Tax1 = getTax_Calculate(i, "1", discountType, discountValue);
                        i.Tax2 = getTax_Calculate(i, "2", discountType, discountValue);
                        i.Tax3 = getTax_Calculate(i, "3", discountType, discountValue);
                        i.TaxExempt = i.Tax1 + i.Tax2 + i.Tax3;
                        i.Tax1 = 0;
                        i.Tax2 = 0;
                        i.Tax3 = 0;
                        i.Tax = i.Tax1 + i.Tax2 + i.Tax3;
                    }

                    pureTax1 += i.Tax1;
                    pureTax2 += i.Tax2;
                    pureTax3 += i.Tax3;
                    dTax += i.Tax;
                    pureTaxExempt += i.TaxExempt;

                    // Example of a $10 flat discount on lines with subtotals 6 and 8: line one is
                    // taxed on 0 and leaves 4; line two is taxed on 8 - 4 = 4 and leaves 0.
                    if (discountType == "$")
                    {
                        dummyVAR = discountValue - firstScanAmount;
                        if (dummyVAR >= 0)
                        {
                            discountValue = discountValue - firstScanAmount;
                        }
                        else
                        {
                            discountValue = 0;
                        }
                    }
                    else if (discountType == "%")
                    {
                        // A percent discount is rounded per line and then summed: 15% of 12.34 is
                        // 1.851, so 1.85 is added for that line.
                        PageInvoiceDiscountTotalAmount =
                            PageInvoiceDiscountTotalAmount +
                            System.Math.Round(firstScanAmount * discountValue * 0.01m, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // When total tax comes to less than one cent, or is negative, all line taxes and
                // the tax totals are zeroed; TaxExempt amounts are left as computed.
                if (dTax < 0.009999999M)
                {
                    foreach (InvoiceItem i in invoiceItemList)
                    {
                        i.Tax3 = 0;
                        i.Tax2 = 0;
                        i.Tax1 = 0;
                        i.Tax = 0;
                    }
                    pureTax3 = 0;
                    pureTax2 = 0;
                    pureTax1 = 0;
                    dTax = 0;  
                }

                if (discountType == "$")
                {
                    // For a flat discount the invoice discount is the whole entered amount, even
                    // if it exceeds the line subtotals it was spread over.
                    PageInvoiceDiscountTotalAmount = PageInvoiceDiscountHowMuch;
                }


                // pDiscount now holds the per-line discounts plus the invoice-level discount, and
                // it is what the due amount and the discount label use.
                pDiscount = pDiscount + Math.Round(PageInvoiceDiscountTotalAmount, 2);
                // tAmount is the gross before any discount: the sum of price times quantity plus
                // all upcharges.
                tAmount = subAmount + pUpcharge;

                dTax = Math.Round(dTax, 2, MidpointRounding.AwayFromZero);
                pOtherCharge = 0;

                decimal sumPaidTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidOther1Tip + invoice.PaidOther2Tip + invoice.PaidOther3Tip;
                // The six paid-tip fields are summed and read as a percentage only for the PERCENT
                // type: a sum of 15 on 100 gross less 10 discount gives 0.01 * 15 * 90 = 13.5.
                if (invoice.PaidTipType == (int)Constants.TipType.PERCENT)
                {
                    pTip = 0.01M * sumPaidTip * (tAmount - pDiscount);
                    pTip += dPaymentAddTip;
                }
                else if (invoice.PaidTipType == (int)Constants.TipType.AMOUNT)
                {
                    pTip = sumPaidTip;
                    pTip += dPaymentAddTip;
                }
                else if (invoice.PaidTipType == (int)Constants.TipType.GRATUITY)
                {
                    // pOtherCharge is 0 here, so a gratuity tip is only the extra tip added on the
                    // payment form.
                    pTip = pOtherCharge;
                    pTip += dPaymentAddTip;
                }
                else
                {
                    pTip = sumPaidTip;
                    pTip += dPaymentAddTip;
                }

                // A result of -1 is treated as an error and only shown; any other value from the
                // self-order tip is added to the tip.
                if (Util.calSelfOrderTip(invoiceItemList) == -1)
                {
                    MessageBox.Show(Util.ErrorMessage);
                }
                else
                {
                    pTip += Util.calSelfOrderTip(invoiceItemList);
                }

                // Example: gross 100, discounts 10, tax 7.20 and tip 13.50 give 110.70 due.
                decimal dAmountDue = tAmount - pDiscount + dTax + pOtherCharge + pTip;

                string sDiscount = pDiscount.ToString("0.00", CultureInfo.InvariantCulture);
                string sTax = dTax.ToString("0.00", CultureInfo.InvariantCulture);
                // The three tax parts use the default ToString, so they keep full precision and
                // the current culture's format when they are converted back for the invoice.
                string sTax1 = pureTax1.ToString();
                string sTax2 = pureTax2.ToString();
                string sTax3 = pureTax3.ToString();
                string sTaxExempt = pureTaxExempt.ToString("0.00", CultureInfo.InvariantCulture);
                string sAmountDue = dAmountDue.ToString("0.00", CultureInfo.InvariantCulture);

                PageInvoiceTaxTotalAmount = dTax;
                PageOriginalAmountDue = dAmountDue;

                // The due and remaining labels are only rewritten when there is some discount;
                // with none, only the discount row is hidden and the due labels keep their earlier
                // values.
                if (pDiscount > 0)
                {
                    if (payDetailsList.Count == 0)
                    {
                        tlDiscount.Visible = true;
                        lblDiscount.Text = sDiscount;

                        lDueAmount.Text = sAmountDue;
                        lRemaining.Text = sAmountDue;
                    }
                    else
                    {
                        // With payments already taken, the remaining label is the new due amount
                        // less the sum of their Paid values.
                        decimal dPaidAmount = payDetailsList.Sum(x => x.Paid);

                        tlDiscount.Visible = true;
                        lblDiscount.Text = sDiscount;

                        lDueAmount.Text = sAmountDue;
                        lRemaining.Text = (dAmountDue - dPaidAmount).ToString("0.00", CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    tlDiscount.Visible = false;
                    lblDiscount.Text = "0.00";
                }
                  
                if (parKind == 1 && pDiscount > 0)
                {
                    invoice.Amount = Convert.ToDecimal(tAmount);

                    if (PageInvoiceDiscountType == "%")
                    {
                        invoice.DiscRate = PageInvoiceDiscountHowMuch;
                        invoice.DiscRateAmt = PageInvoiceDiscountTotalAmount;
                        // DiscAmount takes the total discount less the invoice-level part, so it
                        // holds the per-line discounts; DiscRateAmt holds the computed amount for
                        // a percent discount but the entered amount for a flat one.
                        invoice.DiscAmount = Convert.ToDecimal(sDiscount) - PageInvoiceDiscountTotalAmount;
                    }
                    else if (PageInvoiceDiscountType == "$")
                    {
                        invoice.DiscRate = 0;
                        invoice.DiscRateAmt = PageInvoiceDiscountHowMuch;
                        invoice.DiscAmount = Convert.ToDecimal(sDiscount) - PageInvoiceDiscountTotalAmount;
                    }
                    else
                    {
                        invoice.DiscRate = 0;
                        invoice.DiscRateAmt = 0;
                    }

                    invoice.Tax = Convert.ToDecimal(sTax);
                    invoice.Tax1 = Convert.ToDecimal(sTax1);
                    invoice.Tax2 = Convert.ToDecimal(sTax2);
                    invoice.Tax3 = Convert.ToDecimal(sTax3);
                    invoice.TaxExempt = Convert.ToDecimal(sTaxExempt);
                    invoice.Total = Convert.ToDecimal(sAmountDue);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

                // The log file name joins month, day and year without padding, so each day writes
                // to its own card log.
                string LogFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";

                Util.writeLogToFile(" : @@@@@ Payment Error #5     : [calculateTotal] " + ex.ToString(), LogFileName);
            }

        }

        /// <summary>
        /// Returns one of an invoice line's three taxes, chosen by parSort "1", "2" or "3", after
        /// removing the invoice discount passed in; the value is not rounded, which calculateTotal
        /// does on the total.
        /// </summary>
        private decimal getTax_Calculate(InvoiceItem parInvoiceItem, string parSort, string parDiscountType="", decimal parDiscountAmount=0 )
        {
            decimal result = 0;
            decimal dTax = 0;
            // A discount line carries its own tax, reported entirely in slot 1, with slots 2 and 3
            // as 0.
            if (parInvoiceItem.Kind == (int)KindOfData.Discount && parSort == "1")
            {
                return parInvoiceItem.Tax;
            }
            else if (parInvoiceItem.Kind == (int)KindOfData.Discount && parSort != "1")
            {
                return 0;
            }
            try
            {
                // This is the taxable base for the line before the invoice discount: the line's
                // Subtotal, so the upcharge and discount are not multiplied by quantity.
                result = parInvoiceItem.Price * parInvoiceItem.Quantity + parInvoiceItem.Upcharge - parInvoiceItem.Discount;
                ServiceItem si;
               
                if (parInvoiceItem.Kind == (int)KindOfData.InventoryItem)
                {
                    // If IDs are duplicated, SingleOrDefault throws. The catch shows the error,
                    // and the method returns 0.
                    si = inventoryItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                }
                else
                {
                    // The rate comes from the inventory or service list by MenuID; when no item
                    // matches, the rate used is 0.
                    si = serviceItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                }
                if( parDiscountType == "$")
                {
                    // A flat discount larger than the base leaves a taxable base of 0 rather than
                    // a negative one.
                    if((result - parDiscountAmount) >= 0)
                    {
                        result -= parDiscountAmount; 
                    }
                    else
                    {
                        result = 0;
                    }
                }
                else if( parDiscountType == "%")
                {
                    // A percent discount lowers the base by that share: base 20 with 10% becomes
                    // 18.
                    result -= result * parDiscountAmount * (decimal)(0.01);
                }
                if (parSort == "1")
                {
                    dTax = si == null ? 0 : si.Tax1;
                    // With the "%" rule the item's rate is a percentage of the discounted base, so
                    // 18 at 8 gives 1.44; any other rule uses the item's value as a flat tax,
                    // ignoring the base and the discount.
                    if (Store.Tax1Rule == "%")
                    {
                        result = result * dTax * (decimal)(0.01);
                    }
                    else
                    {
                        result = dTax;
                    }
                }
                else if (parSort == "2")
                {
                    dTax = si == null ? 0 : si.Tax2;

                    if (Store.Tax2Rule == "%")
                    {
                        result = result * dTax * (decimal)(0.01);
                    }
                    else
                    {
                        result = dTax;
                    }
                }
                else if (parSort == "3")
                {
                    dTax = si == null ? 0 : si.Tax3;
                    if (Store.Tax3Rule == "%")
                    {
                        result = result * dTax * (decimal)(0.01);
                    }
                    else
                    {
                        result = dTax;
                    }
                 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // On any error the message is shown and this tax counts as 0 in the line's totals.
                result = 0;
            }
            return result;
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // A click only stops the reader for NFC card type 1 while its background worker is
            // running.
            if (Store.NFCCardType == 1 && bgNFCReader_1.IsBusy == true)
            {
                bgNFCReader_1.CancelAsync();
            }
        }

        private void frmPayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Store.NFCCardType == 1 || Store.NFCCardType == 2)
            {
                // When the reader is busy, bClosing is set and the card connection and context are
                // released before the worker is asked to cancel.
                if (bgNFCReader_1 != null && bgNFCReader_1.IsBusy == true)
                {
                    bClosing = true;
                    scard.Disconnect();
                    scard.ReleaseContext();

                    bgNFCReader_1.CancelAsync();
                }
            }

            // The second display's forced popup and message are cleared so it does not keep
            // showing this payment's prompt after the form closes.
            frm2ndDisplayNew newForm1 = Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault() as frm2ndDisplayNew;
            if (newForm1 != null)
            {
                newForm1.ForcePopup = false;
                newForm1.MessageFromMain = "";
            }
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            frmCustomerSearch frm = new frmCustomerSearch();
            frm.ShowDialog();

            // A "Cancel" result leaves the customer unchanged; otherwise the id, name and phone
            // are copied to the invoice, with the phone stored in SOption2.
            if (frm.sReturn == "Cancel") return;
            invoice.CustomerID = frm.CustomerID;
            lblName.Text = invoice.CustomerName = frm.CustomerName;
            lblPhoneNo.Text= invoice.SOption2 = frm.PhoneNo;
        }
        private void bw_DoCloudWork_Order(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument must be an object array holding the invoice first and its item list
                // second; any exception is swallowed, so a failed push leaves no trace here.
                object[] parameters = e.Argument as object[];
                Invoice tmpInvoice = (Invoice)parameters[0];
                List<InvoiceItem> invitems = (List<InvoiceItem>)parameters[1];
                tmpInvoice.addOrderToCloudDB(0, invitems);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 2019-10-24 재고관리 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_DoCloudWork_SalesInventory(object sender, DoWorkEventArgs e)
        {
            try
            {
             
                try
                {
                    // The argument must be an Inventory; both nested catches swallow any error
                    // from the cast or the cloud call.
                    Inventory args = (Inventory)e.Argument;
                    args.addSalesInventoryToCloudDB();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }
        private void bw_DoCloudWork_PayHistory(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument order here is the pay history list first and the invoice second,
                // the reverse of the order worker.
                object[] parameters = e.Argument as object[];
                List<PayHistory> payHists = (List<PayHistory>)parameters[0];
                Invoice tmpInvoice = (Invoice)parameters[1];
                PayHistory cph = new PayHistory();
                cph.addPayHistoryToCloudDB(payHists, tmpInvoice, tmpInvoice.Status);
            }
            catch (Exception)
            {
            }
        }
        private void bw_DoCloudWork_MealCardTr(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failed push is recorded as a ZLog row tagged in Extra2 with the meal-card
                // class's error text; a successful one flags the local rows.
                List<CompanyMemberMealCardTr> tr = (List<CompanyMemberMealCardTr>)e.Argument;
                CompanyMemberMealCardTr cmt = new CompanyMemberMealCardTr();
                if (!cmt.addMealCardTrToCloudDB(tr))
                {
                    ZLog log = new ZLog();
                    log.ID = 0;
                    log.OrderID = Guid.Empty;
                    log.Type = 0;
                    log.LogDate = DateTime.Now;
                    log.EmployeeID = Global.EmployeeBackOfficeLogged;
                    log.LogContent = cmt.ErrorMessage;
                    log.StationID = Convert.ToInt32(StationSetting.StationNo);
                    log.OrderNo = "";
                    log.Extra2 = "addMealCardTrToCloudDB Error";
                    log.saveZLogToDB(0);
                }
                else
                {
                    // Only the first transaction's OrderID is used, so the list must be non-empty
                    // and all rows are expected to share that order; an empty list throws and is
                    // swallowed.
                    string updateQuery = "Update CompanyMemberTrans Set BOption2 = 'true' Where OrderID ='" + Convert.ToString(tr[0].OrderID).Replace("'", "''") + "'";

                    SqlServerDB db = new SqlServerDB();
                    try
                    {
                        try
                        {
                            if (db.DbConnect())
                            {
                                db.DbOpen();
                                db.DbCommand(updateQuery);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    finally
                    {
                        // DbClose runs in the finally even when DbConnect returned false or the
                        // command failed.
                        db.DbClose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void bw_DoCloudWork_CreditCardTr(object sender, DoWorkEventArgs e)
        {
            try
            {
                CCTransaction tr = (CCTransaction)e.Argument;
                // A false result from the cloud call is logged with the transaction's ErrorMessage
                // instead of being retried.
                if (!tr.addCCTransactionToCloudDB())
                {
                    ZLog log = new ZLog();
                    log.ID = 0;
                    log.OrderID = Guid.Empty;
                    log.Type = 0;
                    log.LogDate = DateTime.Now;
                    log.EmployeeID = Global.EmployeeBackOfficeLogged;
                    log.LogContent = tr.ErrorMessage;
                    log.StationID = Convert.ToInt32(StationSetting.StationNo);
                    log.OrderNo = "";
                    log.Extra2 = "addCCTransactionToCloudDB Error";
                    log.saveZLogToDB(0);
                }
                else
                {
                    // The transaction's local row is flagged as sent. Quotes are doubled for the
                    // SQL literal.
                    string updateQuery = "Update CCTransactions Set BOption3 = 'true' Where CCID ='" + Convert.ToString(tr.CCID).Replace("'", "''") + "'";
                  
                    SqlServerDB db = new SqlServerDB();
                    try
                    {
                        try
                        {
                            if (db.DbConnect())
                            {
                                db.DbOpen();
                                db.DbCommand(updateQuery);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    finally
                    {
                        db.DbClose();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Setting the rate to 0 makes refreshZeropayAmount show the plain due amount plus tip with
        /// no surcharge; the tip on the second display is then refreshed.
        /// </summary>
        private void btnRemoveZeropay_Click(object sender, EventArgs e)
        {
            dZeropayRate = 0;
            decZeropayAmount = 0;
            lZeropayName.Visible = true;
            lZeropayAmount.Visible = true;
            lDueAmount2.Text = "Cash";
            refreshZeropayAmount();
            updateTipToScreenReceipt(invoice.CalculateTipAmount());
        }
        /// <summary>
        /// Works out the zeropay total shown beside the cash total: the amount still due, plus a
        /// surcharge of that amount times dZeropayRate, plus the tip.
        /// </summary>
        private void refreshZeropayAmount()
        {
            try
            {
                if (!Store.EnableZeropay) return;

                // The tip label may carry a "$", which is stripped before conversion; any other
                // text throws and the catch shows the error.
                decimal decTip = Convert.ToDecimal(lblTipAmt.Text.Replace("$", ""));
               
                decZeropayAmount = 0;
                decimal dueAmount = 0;

                // Before any payment the base is originalAmountDue; after one it is the remaining
                // label, so the surcharge only applies to what is left.
                if (Store.EnableZeropay && payDetailsList.Count == 0)
                {
                    dueAmount = originalAmountDue;
                }
                else
                {
                    dueAmount = Convert.ToDecimal(lRemaining.Text);
                }
                // dZeropayRate is a fraction, not a percent: 25.00 at 0.025 gives 0.625, rounded
                // away from zero to 0.63, and a 3.00 tip makes 28.63.
                decZeropayAmount = dueAmount * dZeropayRate;
                decZeropayAmount = decimal.Round(decZeropayAmount, 2, MidpointRounding.AwayFromZero);

                lZeropayAmount.Text = (dueAmount + decZeropayAmount+decTip).ToString("0.00", CultureInfo.InvariantCulture);
                lZeropayName.Visible = true;
                lZeropayAmount.Visible = true;
                lDueAmount2.Text = "Cash";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
          
        }
        private void btnReadyNotification_Click(object sender, EventArgs e)
        {

            // The phone entry prompt appears only with the second display and text notifications
            // turned on, no entry form already open, and at least two screens.
            if (StationSetting.SecondDisplay == "1" &&
                  Store.SMS_SendTextNotify == "1" &&
                (frm2ndPhoneNoEntry)Application.OpenForms["frm2ndPhoneNoEntry"] == null)
            {
                if (Screen.AllScreens.Count() > 1)
                {
                    frm2ndPhoneNoEntry form = new frm2ndPhoneNoEntry();
                    form.Location = Screen.AllScreens[1].WorkingArea.Location;
                    form.WindowState = FormWindowState.Maximized;
                    // The waiting message stays in lblMessage while the modal form is open and is
                    // cleared as soon as it closes.
                    lblMessage.Text = ">>>WAITING FOR ORDER READY<<< >>>PHONE NO.<<<";
                    var result = form.ShowDialog();
                    lblMessage.Text = "";
                    // Cancelling keeps the existing phone number; otherwise it is stored in the
                    // invoice's SOption2 and shown.
                    if (result == DialogResult.Cancel) return;
                    invoice.SOption2 = form.PhoneNo;
                    lblPhoneNo.Text = form.PhoneNo;
                }
            }
        }

        private void lblName_TextChanged(object sender, EventArgs e)
        {
        }

    
        private void lblPhoneNo_TextChanged(object sender, EventArgs e)
        {
            // The two marker sequences are removed wherever they appear in the phone text, and the
            // surrounding spaces are trimmed.
            lblPhoneNo.Text = lblPhoneNo.Text.Replace("!@#", "").Replace("@#$", "").Trim();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are only disposed on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
