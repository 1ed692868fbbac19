/*
 * Holds helpers for the point-of-sale client: a message box that moves itself to the UI thread,
 * sums of self-order tips, two-line messages on a customer pole display through BXLAPI, a colour
 * brightness measure, invoice totals and taxes, and text receipts. calculateTotal walks the
 * invoice lines and asks getTax_Calculate for each line's three taxes, passing the invoice-level
 * discount still left to spread. It then adds the self-order tips from calSelfOrderTip and writes
 * the results back onto the same Invoice object. sendTextReceipt builds an SMS from the store name
 * and the short link returned by getMiniURL, then sends it through Twilio. The methods read shared
 * static settings (Store, StationSetting, Global.pos), and most report errors through ErrorMessage
 * or a message box instead of throwing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;
using System.Net.Security;
using System.IO;
using Newtonsoft.Json;
using System.Net.Http;

namespace QuateRio.Common
{
    public static partial class Util
    {
        public static void popupMessage(string parMessage)
        {
            // The cloud sync jobs call this from their own threads. The box is shown on the thread
            // of the open windows: under Mono, GDI+ lays all text out through one shared font map,
            // and two threads laying text out at once corrupt the heap.
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            // With no open form, or when the caller is already on the UI thread, the box is shown
            // directly on the calling thread.
            if (main != null && main.InvokeRequired)
            {
                // Invoke blocks until the box is closed on the UI thread. The re-entered call
                // finds InvokeRequired false and shows the box itself.
                main.Invoke(new Action<string>(popupMessage), parMessage);
                return;
            }
            var args = new DevExpress.XtraEditors.XtraMessageBoxArgs(null, null, null)
            {
                Caption = "Information",
                Text = parMessage,
                Buttons = new[] { DialogResult.OK }
            };
            // The handler is attached to this call's own args object, so handlers do not pile up
            // across calls.
            args.Showing += Args_Showing_OK;
            // AllowHtmlText is a static XtraMessageBox setting, so once it is turned on here it
            // stays on for every later box in the process.
            XtraMessageBox.AllowHtmlText = true;
            // OK is the only button, and the dialog result is not used.
            XtraMessageBox.Show(args).ToString();
        }

        /// <summary>
        /// Adds up the tips carried by Kind 5 lines, each stored as text in SOption5. For example,
        /// "2.50" and "1" give 3.50. Returns 0 when self-order is off or the list is null or empty.
        /// Returns -1 when a value fails to parse, with the exception text left in ErrorMessage.
        /// </summary>
        public static decimal calSelfOrderTip(BindingList<InvoiceItem> parInvoiceItemList)
        {
            decimal calSelfOrderTip = 0;

            if (Store.UseSelfOrder != "1" || parInvoiceItemList == null || parInvoiceItemList.Count == 0)
            {
                return 0;
            }

            try
            {
                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    if (item.Kind == 5 && item.SOption5 != null && item.SOption5 != "")
                    {
                        // Convert.ToDecimal parses with the current culture, so a value such as
                        // "1,5" is read according to the machine's settings.
                        calSelfOrderTip += Convert.ToDecimal(item.SOption5);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                // -1 is the failure signal that calculateTotal checks for, and any sum built
                // before the failure is dropped.
                calSelfOrderTip = -1;
            }

            return calSelfOrderTip;
        }

        /// <summary>
        /// Same logic as the BindingList overload, for plain lists; calculateTotal calls this one.
        /// </summary>
        public static decimal calSelfOrderTip(List<InvoiceItem> parInvoiceItemList)
        {
            decimal calSelfOrderTip = 0;

            if (Store.UseSelfOrder != "1" || parInvoiceItemList == null || parInvoiceItemList.Count == 0)
            {
                return 0;
            }

            try
            {
                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    if (item.Kind == 5 && item.SOption5 != null && item.SOption5 != "")
                    {
                        calSelfOrderTip += Convert.ToDecimal(item.SOption5);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                calSelfOrderTip = -1;
            }

            return calSelfOrderTip;
        }

        /// <summary>
        /// Display message in Pole Display
        /// </summary>
        /// <param name="parKind">0: Total; 1: add item; 2: change</param>
        public static void showPoleDisplay(int parKind, string parAmount = "", string parItem = "")
        {
            // "None" turns the display off; any other value is the device name passed to
            // ConnectPrinter.
            if (StationSetting.PoleDisplay != "None")
            {
                // If the connection fails, nothing is shown and no error is reported.
                if (!BXLAPI.ConnectPrinter(StationSetting.PoleDisplay))
                {
                    return;
                }

                // Text is written only inside a started document, which End_Doc closes after the
                // switch.
                if (BXLAPI.Start_Doc("Testing"))
                {
                    string line1 = "";
                    string line2 = "";

                    switch (parKind)
                    {
                        case 0:
                            // " Total" is 6 characters, the amount is right-aligned in 13, and one
                            // space follows, giving 20. For example, "12.50" becomes " Total
                            // 12.50 ". Longer amounts are not cut.
                            line2 = " Total" + parAmount.PadLeft(13) + " ";
                            //清屏
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "FontControl", 0x00, "2");
                            BXLAPI.End_Page(); // 第一个屏幕
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "BCD 2nd Line", 0x00, line2);
                            BXLAPI.End_Page(); // 第二个屏幕
                            break;


                        case 1:
                            // The item name is cut to its first 20 characters, the same width as
                            // the fixed thank-you line.
                            if(parItem.Length > 20)
                            {
                                line1 = parItem.Substring(0, 20);
                            }
                            else
                            {
                                line1 = parItem;
                            }

                            // The second line holds only the amount, right-aligned in 19
                            // characters plus a trailing space. For example, "3.99" is 15 spaces,
                            // "3.99", then a space.
                            line2 = parAmount.PadLeft(19) + " ";
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "BCD 1st Line", 0x00, line1);
                            BXLAPI.End_Page(); // 第一个屏幕
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "BCD 2nd Line", 0x00, line2);
                            BXLAPI.End_Page();
                            break;
                        case 2:
                            line1 = "     Thank you.     ";
                            // " Change" is 7 characters, so with a 13-character pad and the
                            // trailing space this line is 21 characters.
                            line2 = " Change" + parAmount.PadLeft(13) + " ";
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "BCD 1st Line", 0x00, line1);
                            BXLAPI.End_Page(); // 第一个屏幕
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "BCD 2nd Line", 0x00, line2);
                            BXLAPI.End_Page();
                            break;
                        // Any kind other than 0–2 writes no text and sends only the FontControl
                        // values "2" and "3".
                        default:
                            //清屏
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "FontControl", 0x00, "2");
                            BXLAPI.End_Page(); // 第一个屏幕
                            BXLAPI.PrintDeviceFont(0x00, 0x00, "FontControl", 0x00, "3");
                            BXLAPI.End_Page(); // 第二个屏幕
                            break;
                    }


                    //打印显示
                    BXLAPI.End_Doc();
                }
            }
        }

        /// <summary>
        /// Weights the squared channels and takes the square root, giving a value from 0 to 255.
        /// Black gives 0, and white gives 255 because the weights add up to 1.
        /// </summary>
        public static int PerceivedBrightness(Color c)
        {
            return (int)Math.Sqrt(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }


        #region TAX calculate

        /// <summary>
        /// Changes the given invoice in place and returns it. Each non-refunded line also gets its
        /// Subtotal and its tax fields rewritten. The invoice discount is a percentage when
        /// DiscRate is positive, otherwise a dollar amount from DiscRateAmt.
        /// </summary>
        public static Invoice calculateTotal(Invoice parInvoice, List<InvoiceItem> parInvoiceItemList)
        {
            Invoice result = parInvoice;
            decimal invoiceTotal = 0, invoiceDiscount = 0, invoiceTax = 0, invoiceTip = 0, invoiceTax1 = 0, invoiceTax2 = 0, invoiceTax3 = 0, invoiceTaxExempt = 0, invoiceFinalPrice = 0;
            string sortDiscount = "";
            decimal finalDiscountValue = 0;
            decimal finalTotalDisc = 0;
            int totalDataIndex = -1;

            try
            {
                // With no lines, every Out field is set to zero. Amount, Tax, Total and the other
                // stored fields keep their old values, because the copy at the end is never
                // reached.
                if (parInvoiceItemList.Count == 0)
                {
                    result = parInvoice;
                    result.OutTotal = invoiceTotal;
                    result.OutDiscount = invoiceDiscount;
                    result.OutTax = invoiceTax;
                    result.OutTip = invoiceTip;
                    result.OutTax1 = invoiceTax1;
                    result.OutTax2 = invoiceTax2;
                    result.OutTax3 = invoiceTax3;
                    result.OutTaxExempt = invoiceTaxExempt;
                    result.OutFinalPrice = invoiceFinalPrice;
                    return result;
                }

                // The percentage wins when both are set. For example, DiscRate 10 and DiscRateAmt
                // 5 give "%" with 10.
                if (parInvoice.DiscRate > 0)
                {
                    sortDiscount = "%";
                    finalDiscountValue = parInvoice.DiscRate;
                }
                else if (parInvoice.DiscRateAmt > 0)
                {
                    sortDiscount = "$";
                    finalDiscountValue = parInvoice.DiscRateAmt;
                }
                // The internal copies are used up line by line, while finalDiscountValue keeps the
                // original amount for the final discount total.
                string internalSortDisc = sortDiscount;
                decimal internalDiscValue = finalDiscountValue;
                decimal internalSubTotalToDiscount = 0;
                finalTotalDisc = 0;

                foreach (InvoiceItem item in parInvoiceItemList)
                {
                    if (item.Refund == false)
                    {
                        invoiceDiscount += item.Discount;
                        invoiceTotal += (item.Price * item.Quantity);

                        invoiceFinalPrice += item.Balance;
                        invoiceTip += item.Upcharge;
                        // Subtotal is stored on the line and also kept as the amount the dollar
                        // discount is taken from, after its tax is computed.
                        internalSubTotalToDiscount = item.Subtotal = item.Price * item.Quantity + item.Upcharge - item.Discount;

                        // In this branch the line's taxes are kept as taxes. The other branch
                        // computes the same amounts but records their sum as TaxExempt and zeroes
                        // Tax1–Tax3.
                        if (totalDataIndex < 1)
                        {
                            // Taxes see the dollar discount still left before this line's share is
                            // taken off. For example, with $5 off, a 3.00 line is taxed on 0 and
                            // leaves 2, so a following 10.00 line is taxed on 8.
                            item.Tax1 = getTax_Calculate(item, "1", internalSortDisc, internalDiscValue);
                            item.Tax2 = getTax_Calculate(item, "2", internalSortDisc, internalDiscValue);
                            item.Tax3 = getTax_Calculate(item, "3", internalSortDisc, internalDiscValue);
                            item.Tax = item.Tax1 + item.Tax2 + item.Tax3;
                            item.TaxExempt = 0;
                        }
                        else
                        {
                            item.Tax1 = getTax_Calculate(item, "1", internalSortDisc, internalDiscValue);
                            item.Tax2 = getTax_Calculate(item, "2", internalSortDisc, internalDiscValue);
                            item.Tax3 = getTax_Calculate(item, "3", internalSortDisc, internalDiscValue);
                            item.TaxExempt = item.Tax1 + item.Tax2 + item.Tax3;
                            item.Tax1 = 0;
                            item.Tax2 = 0;
                            item.Tax3 = 0;
                            item.Tax = item.Tax1 + item.Tax2 + item.Tax3;
                        }


                        invoiceTax1 += item.Tax1;
                        invoiceTax2 += item.Tax2;
                        invoiceTax3 += item.Tax3;
                        invoiceTax += item.Tax;
                        invoiceTaxExempt += item.TaxExempt;


                        // The dollar discount is used up by each line's subtotal and never goes
                        // below 0. For example, 5 − 3 leaves 2, then 2 − 10 leaves 0.
                        if (internalSortDisc == "$")
                        {
                            if ((internalDiscValue - internalSubTotalToDiscount) >= 0)
                            {
                                internalDiscValue -= internalSubTotalToDiscount;
                            }
                            else
                            {
                                internalDiscValue = 0;
                            }
                        }
                        else if (internalSortDisc == "%")
                        {
                            // The percentage discount is totalled per line and rounded to cents
                            // each time. For example, 10% of 12.34 adds 1.23.
                            finalTotalDisc += Math.Round(internalSubTotalToDiscount * internalDiscValue * (decimal)0.01, 2);
                        }
                    }
                    else if (item.Refund == true && parInvoiceItemList.Count == 1)
                    {
                        invoiceDiscount = 0;
                        invoiceTotal = item.Price * item.Quantity;

                        invoiceFinalPrice = invoiceTotal;
                        invoiceTip = 0;
                        internalSubTotalToDiscount = item.Subtotal = item.Price * item.Quantity;
                        invoiceTaxExempt = 0;
                        invoiceTax = invoiceTaxExempt;
                        invoiceTax3 = invoiceTax;
                        invoiceTax2 = invoiceTax;
                        invoiceTax1 = invoiceTax;
                        internalDiscValue = 0;
                        finalTotalDisc = 0;
                    }
                }

                // A total tax under one cent, negative included, clears the taxes on every line
                // and on the invoice. TaxExempt is left as it is.
                if (invoiceTax < 0.009999999M)
                {
                    foreach (InvoiceItem item in parInvoiceItemList)
                    {
                        item.Tax1 = item.Tax2 = item.Tax3 = item.Tax = 0;
                    }
                    invoiceTax = invoiceTax1 = invoiceTax2 = invoiceTax3 = 0;
                }

                // For a dollar discount, the full original amount is counted as the invoice
                // discount, whatever the line subtotals were.
                if (internalSortDisc == "$")
                {
                    finalTotalDisc = finalDiscountValue;
                }

                // The invoice discount is the line discounts plus the invoice-level discount.
                invoiceDiscount += Math.Round(finalTotalDisc, 2);
                // Upcharges are folded into the total here, so OutTotal and Amount include them.
                invoiceTotal = invoiceTotal + invoiceTip;
                // Only the overall tax is rounded, half away from zero; Tax1–Tax3 keep their
                // unrounded sums.
                invoiceTax = Math.Round(invoiceTax, 2, MidpointRounding.AwayFromZero);

                decimal AmtUsedOnTip = 0;

                decimal tmpTip = 0;

                // Type 8 reads the tip fields as a percentage of total minus discount, so 15 on
                // 100 − 10 gives 13.50. Type 9 and other types add the fields as amounts, and type
                // 10 uses AmtUsedOnTip, which is 0 here.
                if (parInvoice.PaidTipType == 8)
                {
                    tmpTip = parInvoice.PaidCardTip + parInvoice.PaidCashTip + parInvoice.PaidCheckTip + parInvoice.PaidOther1Tip + parInvoice.PaidOther2Tip + parInvoice.PaidOther3Tip;
                    tmpTip = 0.01M * tmpTip * (invoiceTotal - invoiceDiscount);
                }
                else if (parInvoice.PaidTipType == 9)
                {
                    tmpTip = parInvoice.PaidCardTip + parInvoice.PaidCashTip + parInvoice.PaidCheckTip + parInvoice.PaidOther1Tip + parInvoice.PaidOther2Tip + parInvoice.PaidOther3Tip;
                }
                else if (parInvoice.PaidTipType == 10)
                {
                    tmpTip = AmtUsedOnTip;
                }
                else
                {
                    tmpTip = parInvoice.PaidCardTip + parInvoice.PaidCashTip + parInvoice.PaidCheckTip + parInvoice.PaidOther1Tip + parInvoice.PaidOther2Tip + parInvoice.PaidOther3Tip;
                }

                // On -1 the error is shown and no self-order tip is added. Otherwise
                // calSelfOrderTip is called again to get the sum.
                if (Util.calSelfOrderTip(parInvoiceItemList) == -1)
                {
                    System.Windows.Forms.MessageBox.Show(Util.ErrorMessage);
                }
                else
                {
                    tmpTip += Util.calSelfOrderTip(parInvoiceItemList);
                }

                // For example, a total of 100, discount 10, tax 7.20 and tip 13.50 give 110.70.
                invoiceFinalPrice = invoiceTotal - invoiceDiscount + invoiceTax + AmtUsedOnTip + tmpTip;

                result = parInvoice;
                result.OutTotal = invoiceTotal;
                result.OutDiscount = invoiceDiscount;
                result.OutTax = invoiceTax;
                result.OutTip = tmpTip;
                result.OutTax1 = invoiceTax1;
                result.OutTax2 = invoiceTax2;
                result.OutTax3 = invoiceTax3;
                result.OutTaxExempt = invoiceTaxExempt;
                result.OutFinalPrice = invoiceFinalPrice;
                // The computed values are copied to the stored invoice fields. The tip has no
                // stored counterpart here.
                result.Amount = result.OutTotal;//invoice total
                result.DiscAmount = result.OutDiscount;//invoice discount amount
                result.Tax = result.OutTax;
                result.Tax1 = result.OutTax1;
                result.Tax2 = result.OutTax2;
                result.Tax3 = result.OutTax3;
                result.Total = result.OutFinalPrice;
            }
            catch (Exception ex)
            {
                // After an error, the invoice is returned with whatever fields were set before the
                // failure.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Returns one tax ("1", "2" or "3") for one line, after taking off the given invoice-level
        /// discount. For Kind 5 lines, tax 1 returns the line's current Tax and the others return
        /// 0, so calculateTotal carries that Tax over unchanged.
        /// </summary>
        public static decimal getTax_Calculate(InvoiceItem parInvoiceItem, string parSort, string parDiscountType = "", decimal parDiscountAmount = 0)
        {
            decimal result = 0;
            decimal itemTaxAMt = 0;

            if (parInvoiceItem.Kind == 5 && parSort == "1")
            {
                return parInvoiceItem.Tax;
            }
            else if (parInvoiceItem.Kind == 5 && parSort != "1")
            {
                return 0;
            }

            try
            {
                // The taxable base is price times quantity plus the line's upcharge minus its
                // discount, the same as Subtotal in calculateTotal.
                itemTaxAMt = parInvoiceItem.Price * parInvoiceItem.Quantity + parInvoiceItem.Upcharge - parInvoiceItem.Discount;

                ServiceItem serviceItem;
                // Kind 11 lines are looked up by MenuID in the inventory list; all other kinds are
                // looked up in the service list.
                if (parInvoiceItem.Kind == 11)
                {
                    // SingleOrDefault throws if more than one entry has the same ID. If no entry
                    // is found, serviceItem is null, and using it in the switch throws, which
                    // shows a message and returns 0.
                    serviceItem = Global.pos.inventoryItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                }
                else
                {
                    serviceItem = Global.pos.serviceItemList.SingleOrDefault(x => x.ID == parInvoiceItem.MenuID);
                }
                // A dollar discount is taken off the base and floored at 0. A percentage lowers it
                // in proportion, so a base of 20 with 10% becomes 18.
                if (parDiscountType == "$")
                {
                    if ((itemTaxAMt - parDiscountAmount) >= 0)
                    {
                        itemTaxAMt = itemTaxAMt - parDiscountAmount;
                    }
                    else
                    {
                        itemTaxAMt = 0;
                    }
                }
                else if (parDiscountType == "%")
                {
                    itemTaxAMt = itemTaxAMt - itemTaxAMt * parDiscountAmount * (decimal)0.01;
                }
                // With a "%" rule, the item's rate is a percentage of the base, unrounded: 8.25 on
                // 18 gives 1.485. With any other rule, the rate is returned as a flat amount for
                // the line, whatever the quantity.
                switch (parSort)
                {
                    case "1":
                        result = serviceItem.Tax1;
                        if (Store.Tax1Rule == "%")
                        {
                            itemTaxAMt = itemTaxAMt * result * (decimal)0.01;
                        }
                        else
                        {
                            itemTaxAMt = result;
                        }
                        break;
                    case "2":
                        result = serviceItem.Tax2;
                        if (Store.Tax2Rule == "%")
                        {
                            itemTaxAMt = itemTaxAMt * result * (decimal)0.01;
                        }
                        else
                        {
                            itemTaxAMt = result;
                        }
                        break;
                    case "3":
                        result = serviceItem.Tax3;
                        if (Store.Tax3Rule == "%")
                        {
                            itemTaxAMt = itemTaxAMt * result * (decimal)0.01;
                        }
                        else
                        {
                            itemTaxAMt = result;
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                // On any error the message is shown and this tax counts as 0 in the caller's sums.
                itemTaxAMt = 0;
            }

            return itemTaxAMt;
        }

        /// <summary>
        /// Maps tax index 1–3 to the store's rule for that tax; any other index gives "0".
        /// </summary>
        public static string getTaxRule(int parIndex)
        {
            string result = "0";
            try
            {
                switch (parIndex)
                {
                    case 1:
                        result = Store.Tax1Rule;
                        break;
                    case 2:
                        result = Store.Tax2Rule;
                        break;
                    case 3:
                        result = Store.Tax3Rule;
                        break;
                    default:
                        result = "0";
                        break;
                }

                return result;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            return result;
        }


        #endregion

        #region Convert

        public static decimal strToAmt(string parAmount)
        {
            // Removes every "$" and parses the rest with the current culture, so "$1,234.50" gives
            // 1234.50 under an en-US culture. An empty or malformed string throws.
            return Convert.ToDecimal(parAmount.Replace("$", ""));
        }

        #endregion

        #region Text Receipt

        /// <summary>
        /// Asks a web service for a short link to this order's receipt page and expects JSON with
        /// success and url fields. Returns the url, or the string "false" when success is not true
        /// or the request fails, with the error text left in ErrorMessage.
        /// </summary>
        public static string getMiniURL(Invoice invoice)
        {
            string resValue = "false";
            try
            {
                // These ServicePointManager settings are process-wide, so they also apply to every
                // later request the program makes.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.ServerCertificateValidationCallback = (s, ce, ch, ssl) => ssl == SslPolicyErrors.None;

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                System.Net.WebRequest request = System.Net.WebRequest.Create("https://dev.receipts.example/Api/miniurl.php?url=https://receipts.example/cloudrestaurant/receipt/?id=" + invoice.OrderID.ToString());

                request.Method = "GET";

                System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream());

                string str = null;

                string responseFromServer = "";

                // Reads the whole response and joins its lines without separators before parsing.
                while ((str = reader.ReadLine()) != null)

                {
                    responseFromServer += str;
                }

                dynamic obj = JsonConvert.DeserializeObject(responseFromServer);

                string chk = Convert.ToString(obj.success);

                resValue = Convert.ToString(obj.url);


                // success is compared without regard to case, so the JSON true converted to "True"
                // passes.
                if (chk.ToUpper() != "TRUE")
                    resValue = "false";
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.ToString();
                resValue = "false";
            }

            return resValue;


        }


        /// <summary>
        /// Sends the store name and the receipt link as an SMS. When getMiniURL fails, the body
        /// carries the text "false" instead of a link. Both numbers get "+1" prepended, so they are
        /// expected without a country code.
        /// </summary>
        public static void sendTextReceipt(Invoice invoice, string parPhoneNo)
        {
            try
            {

                string msg = Store.Name + "\n" + getMiniURL(invoice);

                TwilioClient.Init(Store.SMS_SID, Store.SMS_AuthToken);

                var to = new PhoneNumber("+1" + parPhoneNo);

                var from = new PhoneNumber("+1" + Store.SMS_PhoneNo);


                var message = MessageResource.Create(

                    to,
                    from: from,
                    body: msg);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());

                // After showing the error, the exception is rethrown, so the caller must handle it
                // as well.
                throw;
            }
        }

        #endregion

    }
}
