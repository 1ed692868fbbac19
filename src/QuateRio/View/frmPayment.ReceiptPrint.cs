/*
 * Handles keypad entry of an amount into the lPrice label and builds text receipts for the receipt
 * printer. The digit and dollar handlers parse lPrice, change the amount, write the result back as
 * text and log the click when logging is on. printReceipt and receiptPrint each build one string
 * of ESCph control codes and fixed-width text columns, then send it to a printer with
 * ESCph.PrintString. receiptPrint reads the form's invoice, invoiceItemList and chkNoReceipt along
 * with the Store and StationSetting settings. It can also replace invoiceItemList with a filtered,
 * sorted copy that stays on the form after printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using QuateRio.Common;
using Dapper;
using System.Data.SqlClient;
using QuateRio.Model;
using DevExpress.XtraEditors;
using System.Globalization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Text.RegularExpressions;
using Twilio.Rest.Api.V2010.Account;
using PrinterUtility;
using MySql.Data.MySqlClient;
using System.IO.Ports;
using DevExpress.XtraEditors.Repository;

namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Enters digits from the right, as on a cash register: the current amount is shifted one
        /// decimal place left and the pressed digit fills the last cent position.
        /// </summary>
        private void Number_Clicked(object sender, EventArgs e)
        {
            try
            {


                // The button's caption is the digit to enter; "00" is treated as a two-digit key.
                string value = ((SimpleButton)sender).Text;
                if (value != "00")
                {

                    // Example: lPrice "1.23" and key "4" give 12.30 and "12.30". The last
                    // character is removed to give "12.3". Insert takes its index from the
                    // original five-character string, so it appends at index 4, giving "12.34".
                    decimal t1 = Convert.ToDecimal(lPrice.Text.ToString()) * 10;
                    string strFormat = string.Format("{0:0.00}", t1);
                    // Both index arguments are evaluated against the string from before Remove,
                    // because the assignment happens only after the whole chain has run.
                    strFormat = strFormat.Remove(strFormat.Length - 1, 1)
                                         .Insert(strFormat.Length - 1, value);
                    lPrice.Text = strFormat;
                }
                else
                {
                    // "00" shifts two places instead. Example: "1.23" becomes 123.00, "123.00" is
                    // trimmed to "123." and "00" is appended, giving "123.00".
                    decimal t1 = Convert.ToDecimal(lPrice.Text.ToString()) * 100;
                    string strFormat = string.Format("{0:0.00}", t1);
                    strFormat = strFormat.Remove(strFormat.Length - 2, 2)
                                         .Insert(strFormat.Length - 2, value);
                    lPrice.Text = strFormat;
                }
                 
                // Click logging only runs when LogOptions is exactly "10". The file name joins the
                // month, day and year without padding, so the clicks of one day go to one file.
                if (Store.LogOptions == "10")
                {
                    string debugName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
                    Util.writeLogToFile2("[" + value + "] Clicked ", debugName);
                }
            }
            catch (Exception err)
            {
                // Any parse failure, for example lPrice text that Convert.ToDecimal cannot read in
                // the current culture, is shown in full and leaves lPrice unchanged.
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Prints a short itemized receipt with a fixed header to a named printer. It does not read
        /// the Store or StationSetting settings used by receiptPrint.
        /// </summary>
        private void printReceipt()
        {
            string amt_normal_size = "";
            string b = "";
            string c = "";


            amt_normal_size = ESCph.escClear + ESCph.escCenter + ESCph.escBigCharOn+ "BBQ Restaurant".ToUpper()  + "\n";
            amt_normal_size = amt_normal_size + ESCph.escBigCharOff + "555-010-0100\n";
            amt_normal_size = amt_normal_size + ESCph.escBigCharOff + "100 Sample Ave\nSpringfield ST 00000\n";

            amt_normal_size += DateTime.Now.ToString(GeneralFormat.dateTimeFormatStandard);
            amt_normal_size += "\n\n";

            // The ruler is 42 characters wide, and each item row is 34 name columns plus 8 amount
            // columns to match it.
            b = ESCph.escClear + ESCph.escLeft;
            b += "==========================================\n";

            decimal totalPrice = 0;
            foreach (InvoiceItem item in invoiceItemList)
            {
                // PadRight only pads, so a name longer than 34 characters keeps its full length
                // and moves the amount to the right.
                b = b + item.NameOriginal.PadRight(34) +
                        item.Subtotal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8) + "\n";
                // The printed total is the sum of the item subtotals here, not a value read from
                // the invoice.
                totalPrice += item.Subtotal;
            }

            b += "==========================================\n\n";

            c += "\n";
            // The total is printed in double height, and the cut command is placed after the total
            // so the paper is cut once it has been fed.
            c = ESCph.escDoubleHeight + "                           Total : " + totalPrice.ToString("0.00", CultureInfo.InvariantCulture) + "\n" + ESCph.escCutPaperAfterFeed;
            c += "\n";
            string data = amt_normal_size + "\n" + b + "\n" + c + "\n";
            ESCph.PrintString("Jolimark", data);
        }
       
        /// <summary>
        /// Adds the amount encoded in the pressed button's control name to the current lPrice
        /// value.
        /// </summary>
        private void DollarButtons_Clicked(object sender, EventArgs e)
        {
            try
            {
                SimpleButton button = (SimpleButton)sender;

                // Everything after the first four characters of the control name must parse as a
                // decimal. Example: a name whose tail is "20" adds 20, so "1.50" becomes 21.50 and
                // the decimal keeps two places.
                var t1 =  Convert.ToDecimal(((Control)button).Name.Substring(4));
                lPrice.Text = (Convert.ToDecimal(lPrice.Text) + t1).ToString() ;
                
                // Same conditional per-day debug logging as Number_Clicked, recording the button
                // name.
                if (Store.LogOptions == "10")
                {
                    string debugName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
                    Util.writeLogToFile2("[" + ((Control)button).Name.ToString() + "] Clicked", debugName);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Builds the full customer receipt from the invoice and the store settings and prints it,
        /// unless the receipt is switched off or no printer is set.
        /// </summary>
        private void receiptPrint(decimal parAmountDue, decimal parTendered, decimal parPaid, decimal parChange)
        {
            string amt_normal_size = "     ";
            string b = "     ";
            string c = "";

            string title = "", strTotal = "";


            // Both early returns happen before any state changes, so a skipped receipt leaves
            // invoiceItemList untouched.
            if (chkNoReceipt.Checked)
                return;

            if (StationSetting.ReceiptPrinter == "None")
                return;

            // In guest-ordered mode, void items are dropped and the rest are sorted by GuestNo.
            // The form's list is replaced, so later code on this form sees the filtered order too.
            if (Store.OrderByGuest == "1")
            {
                List<InvoiceItem> tcollection = invoiceItemList.Where(x => !x.IsVoid).ToList().OrderBy(x => x.GuestNo).ToList();
                invoiceItemList = new List<InvoiceItem>(tcollection);
            }

            try
            {
                // The payment label names a tender only when that tender alone covers the whole
                // payment; mixed tenders get "Paid". Cash is tested first, so if several fields
                // equal Payment, for example all zero, "Cash" wins.
                if (invoice.PaidCash == invoice.Payment)
                {
                    strTotal = "Cash       : ";
                }
                else if (invoice.PaidCard == invoice.Payment)
                {
                    strTotal = "Card       : ";
                }
                else if (invoice.PaidCheck == invoice.Payment)
                {
                    strTotal = "Check      : ";
                }
                else
                {
                    strTotal = "Paid       : ";
                }             
              
                string store_name = reorganizedBusinessName();
                string store_phone = "";
                // Only a ten-character phone number is split 3-3-4, so "abcdefghij" prints as
                // "abc-def-ghij"; any other length is printed as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    store_phone = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    store_phone = Store.PhoneNo;
                }

                // Header: the store name centered and emphasized, then the phone number, the
                // street line, and the city, state and zip line.
                amt_normal_size = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + store_name + "\n";
                amt_normal_size = amt_normal_size + ESCph.escBigCharOff + store_phone + "\n";
                amt_normal_size = amt_normal_size + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                amt_normal_size += "\n";
                // The date is printed right-aligned using the culture's short date and long time
                // patterns, followed by b, which still holds five spaces at this point.
                amt_normal_size = amt_normal_size + ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + b + "\n\n";

                // A table number is printed only when OrderType is 1.
                if (invoice.OrderType == 1)
                {
                    amt_normal_size = amt_normal_size + "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }
                // The order number's size comes from a store setting: "S" is plain, "L" is double
                // height with big characters, and "M" and any other value use double width.
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        amt_normal_size = amt_normal_size + "Order No." + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                    case "M":
                        amt_normal_size = amt_normal_size + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                    case "L":
                        amt_normal_size = amt_normal_size + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                    default:
                        amt_normal_size = amt_normal_size + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                }


                // The customer name is printed only for takeout orders; the order type text is
                // always printed.
                if (invoice.OrderTypeH == "Takeout")
                {
                    amt_normal_size = amt_normal_size + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                }
                amt_normal_size = amt_normal_size + ESCph.escBigCharOff  +  invoice.OrderTypeH + "\n";
                amt_normal_size = amt_normal_size + ESCph.escLeft + "------------------------------------------\n";              

                //Prepare amount items
                string amt_item = "";
                string name_item = "", amt_modifier = "", name_modifier = "";

                string discname = "", discoutout = "";
                bool prevSubitem = false;

                // Each item is printed as wrapped rows for a 42-column layout. The first row holds
                // the quantity, the first name chunk and the subtotal; continuation rows are
                // indented five spaces, and tag text follows on its own lines.
                foreach (InvoiceItem item in invoiceItemList)
                {
                    name_item = item.Name;
                    discoutout = "";
                    discname = "";
                    // For names tagged "# Discount ...#", the greedy pattern removes everything
                    // from the tag to the last '#'. The text between the first two '#' signs
                    // becomes discname. Example: "Burger # Discount 10%#" splits into "Burger ", "
                    // Discount 10%" and "", so discname is "#  Discount 10%".
                    if (name_item.Contains("# Discount"))
                    {
                        var descRemoved = Regex.Replace(name_item, "# Discount (.*)#", "");
                        string[] datalist = Regex.Split(name_item, "#");
                        discname =  "# " + datalist[1];

                        // When the remaining name is longer than 34 characters, it is cut at the
                        // first "($", and that part is not printed.
                        if (descRemoved.Length > 34)
                        {
                            name_item = Regex.Split(descRemoved, @"\(\$")[0];
                            discoutout = discoutout.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            name_item = descRemoved.TrimEnd().TrimEnd('\n');
                            discoutout = "";
                        }
                    }
                    else if (name_item.Contains("** "))
                    {
                        string strClipped = "";
                        string[] datalist2 = Regex.Split(name_item, @"\*\* ");
                        discname = "** " + datalist2[1];
                        strClipped = datalist2[0].TrimEnd();

                        if (strClipped.Length > 34)
                        {
                            var commentList = Regex.Split(strClipped, @"\(\$");
                            if (commentList.Length > 1)
                            {
                                discoutout = "($" + commentList[1];
                            }
                            name_item = commentList[0];
                            discoutout = discoutout.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            name_item = strClipped.TrimEnd().TrimEnd('\n');
                            discoutout = "";
                        }
                    }
                    bool isFirstRow = true;
                    // Newlines in the name become spaces so that they cannot break the fixed
                    // column layout.
                    name_item = name_item.Replace('\n', ' ');
                    // The loop counter is never advanced. The loop ends only because each pass
                    // either removes 27 characters from name_item or sets it to "", so every
                    // branch must keep shrinking it.
                    for (int i = 0; i < name_item.Length;)
                    {
                        if (isFirstRow)
                            amt_item = amt_item + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        else
                            amt_item += "     ";

                        // Names are wrapped in 27-character chunks. Example: a 60-character name
                        // prints characters 0–26 on the first row, 27–53 on the second and the
                        // last 6 on a third.
                        if (name_item.Length > 27)
                        {
                            if (isFirstRow)
                            {
                                // First row: a 3-wide quantity and a space (4 characters), 28 name
                                // columns, then either a 2-wide guest number and an 8-wide
                                // subtotal or a 10-wide subtotal, which adds up to 42.
                                amt_item += name_item.Substring(0, 27).PadRight(28, ' ');
                                // prevSubitem records whether the chunk ended on a space, that is,
                                // whether the next chunk starts a new word.
                                if (name_item.Substring(0, 27).Last() == ' ')
                                {
                                    prevSubitem = true;
                                }
                                else
                                {
                                    prevSubitem = false;
                                }
                                if (Store.OrderByGuest == "1")
                                {
                                    amt_item = amt_item + item.GuestNoS.PadLeft(2, ' ') + item.Subtotal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    amt_item = amt_item + item.Subtotal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // A continuation chunk that starts mid-word gets a leading "-".
                                // The hyphenated text is 28 characters, so PadRight(27) adds
                                // nothing and the row stays as wide as the plain one.
                                if (name_item.Substring(0, 1) != " " && !prevSubitem)
                                {
                                    amt_item = amt_item + ("-" + name_item.Substring(0, 27)).PadRight(27, ' ') + "          " + "\n";
                                }
                                else
                                {
                                    amt_item = amt_item + name_item.Substring(0, 27).PadRight(28, ' ') + "          " + "\n";
                                }
                                if (name_item.Substring(0, 27).Last() == ' ')
                                {
                                    prevSubitem = true;
                                }
                                else
                                {
                                    prevSubitem = false;
                                }
                            }
                            name_item = name_item.Substring(27);
                        }
                        else
                        {
                            if (isFirstRow)
                            {
                                amt_item += name_item.PadRight(28, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    amt_item = amt_item + item.GuestNoS.PadLeft(2, ' ') + item.Subtotal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    amt_item = amt_item + item.Subtotal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }

                            }
                            else
                            {
                                // The final short chunk gets the hyphen whenever it does not start
                                // with a space; prevSubitem is not checked here.
                                if (name_item.Substring(0, 1) != " ")
                                {
                                    amt_item += ("-" + name_item).PadRight(27, ' ');
                                }
                                else
                                {
                                    amt_item += name_item.PadRight(28, ' ');
                                }


                                amt_item += "          " + "\n";
                                // Clearing name_item ends the wrap loop after this last chunk.
                                name_item = "";
                            }
                            // Tag lines are added after the last name chunk. Without discoutout,
                            // discname is indented four spaces; otherwise discoutout and discname
                            // each get a five-space line.
                            if (discname.Length > 0)
                            {
                                if (discoutout == "")
                                {
                                    amt_item = amt_item + "    " + discname + "\n";
                                   
                                }
                                else if(name_item.Length + discoutout.Length > 38)
                                {
                                    amt_item = amt_item + "\n";                                   
                                    amt_item = amt_item + "     " + discoutout + "\n";
                                    amt_item = amt_item + "     " + discname + "\n";

                                }
                                else
                                {
                                    amt_item = amt_item + "     " + discoutout + "\n";
                                    amt_item = amt_item + "     " + discname + "\n";
                                }
                                name_item = "";
                            }
                            else
                            {
                                name_item = "";
                            }

                        }
                        isFirstRow = false;
                    }
                    //Modifier names & prices
                    if (item.Modifiers != null)
                    {
                        // Reset for each item, so each item's modifier text contains only its own
                        // modifiers.
                        amt_modifier = "";                        

                        foreach (var m in item.Modifiers)
                        {
                            name_modifier = m.Name;

                            isFirstRow = true;

                            for (int i = 0; i < name_modifier.Length;)
                            {

                                if (isFirstRow)
                                    amt_modifier = amt_modifier + m.Quantity.ToString().PadLeft(5, ' ') + " ";
                                else
                                    amt_modifier += "       ";

                                if (name_modifier.Length > 24)
                                {
                                    if (isFirstRow)
                                    {
                                        amt_modifier += name_modifier.Substring(0, 24).PadRight(26, ' ');
                                        // Modifiers with a price of zero or less get ten blank
                                        // columns instead of an amount.
                                        if (m.Price > 0)
                                        {
                                            amt_modifier = amt_modifier + m.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            amt_modifier += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        // Continuation rows are indented seven spaces. A "-" is
                                        // added when the chunk does not start with a space; unlike
                                        // item rows, this does not depend on how the previous
                                        // chunk ended.
                                        if (name_modifier.Substring(0, 1) != " ")
                                        {
                                            amt_modifier = amt_modifier + ("-" + name_modifier.Substring(0, 24)).PadRight(25, ' ') + "\n";
                                        }
                                        else
                                        {
                                            amt_modifier = amt_modifier + name_modifier.Substring(0, 24).PadRight(26, ' ') + "\n";
                                        }

                                    }
                                    // Each pass removes 24 characters or clears name_modifier,
                                    // which is what ends this loop.
                                    name_modifier = name_modifier.Substring(24);
                                }
                                else
                                {
                                    if (isFirstRow)
                                    {
                                        amt_modifier += name_modifier.PadRight(26, ' ');
                                        if (m.Price > 0)
                                        {
                                            amt_modifier = amt_modifier + m.Price.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            amt_modifier += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (name_modifier.Substring(0, 1) != " ")
                                        {
                                            amt_modifier += ("-" + name_modifier).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            amt_modifier += name_modifier.PadRight(26, ' ');
                                        }

                                        amt_modifier += "          \n";
                                    }
                                    name_modifier = "";
                                }
                                isFirstRow = false;
                             
                            }
                        }
                    }

                    // Wherever a row ends in a space and the next row starts with one, the newline
                    // and those two spaces become one space. Padded continuation rows are 43
                    // characters, and this drops their last column. Modifiers are appended after
                    // the replace, so it does not change them.
                    amt_item = amt_item.Replace(" \n ", " ") + amt_modifier;
                    amt_normal_size = amt_normal_size + ESCph.escLeft + amt_item;

                    // Both buffers are cleared so that the next item starts fresh; amt_item is
                    // therefore empty when it is appended after the loop.
                    amt_item = "";
                    amt_modifier = "";
                }
                amt_normal_size += amt_item;

                amt_normal_size += "------------------------------------------\n\n";

                // This changes the shared Util.minusFormat object itself, so every later currency
                // string formatted with it shows negatives as "-$n".
                Util.minusFormat.CurrencyNegativePattern = 1;

                if (Store.Name.ToUpper().Contains("SAMPLEDINER"))
                {
                    amt_normal_size = amt_normal_size + ESCph.escEmpOn + ESCph.escRight + b + "Subtotal   : " + invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                else
                {
                    amt_normal_size = amt_normal_size + ESCph.escEmpOn + ESCph.escRight + b + "Subtotal   : " + invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                // The discount label is one character shorter and its amount is padded to 11, so
                // the line is 23 characters long, the same as the other label lines (13 + 10).
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    amt_normal_size = amt_normal_size + "Discount   :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat).PadLeft(11, ' ') + "\n";
                }                

                if (invoice.Tax > 0)
                {
                    amt_normal_size = amt_normal_size + ESCph.escRight + b + "Tax        : " + invoice.Tax.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                amt_normal_size = amt_normal_size + ESCph.escRight + b + "Total      : " + invoice.Total.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // Refund
                if (invoice.Status == 88 || invoice.Status == 89 || invoice.Status == 87)
                {
                    amt_normal_size = amt_normal_size + ESCph.escRight + b + "Refund     : " + (DueAmount * (-1)).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                    amt_normal_size = amt_normal_size + ESCph.escRight + b + strTotal + DueAmount.ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                }
                else
                {
                    // When there is a card tip, it is printed and added to the tendered amount.
                    // Example: 20.00 tendered with a 3.00 tip shows 23.00 on the payment line.
                    if (invoice.PaidCardTip > 0)
                    {
                        amt_normal_size = amt_normal_size + ESCph.escRight + b + "Tip        : " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                        amt_normal_size = amt_normal_size + ESCph.escRight + b + strTotal + (invoice.PaidTender + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                    }
                    else
                    {
                        amt_normal_size = amt_normal_size + ESCph.escRight + b + strTotal + invoice.PaidTender.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                    }
                    // The change line is skipped only when PaidChange is exactly zero, so a
                    // negative change amount is still printed.
                    if (invoice.PaidChange != 0)
                    {
                        amt_normal_size = amt_normal_size + ESCph.escRight + b + "Change     : " + invoice.PaidChange.ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                }

                amt_normal_size = amt_normal_size + ESCph.escBigCharOff +  ESCph.escCenter +"Thank you for your business.\n";                
                amt_normal_size += "\n";

                // If the printer check fails, nothing is printed and the user only sees a warning.
                if (Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    // With forced cut, the cut command goes at the end of the same print job.
                    // Otherwise the text is printed first and PartialCut is sent as a second call
                    // with the value 50.
                    if (StationSetting.ForceCutPrinter)
                    {
                        amt_normal_size = amt_normal_size + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        amt_normal_size += "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, amt_normal_size);

                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, amt_normal_size);
                        
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
                else
                {
                    MyMessageBox.ShowMessage("Please check the receipt printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                }
            }
            catch (Exception err)
            {
                // Any failure while building or printing shows only the exception message; the
                // receipt is not retried.
                MessageBox.Show(err.Message);
            }


        }
    }
}
