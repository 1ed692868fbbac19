/*
 * Builds one ESC/POS receipt as a single string and sends it to the station's receipt printer. The
 * text is built top to bottom: store header, time and order details, one wrapped block per item
 * followed by its modifiers, totals, suggested tips, then a paper cut. Invoice, store and station
 * settings are read from the form's shared fields; the form's item list is read but not reordered.
 * Items first pass through optional merge steps, so what is printed can differ in count from the
 * invoice lines. Every line is laid out for a 42-column printer, and any exception is shown to the
 * user in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Printers
        /// <summary>
        /// Prints the check for the current invoice, using the form's invoice and invoiceItemList
        /// fields and the Store and StationSetting values. The whole string is built in memory and
        /// printing is the last step, so an exception while building means nothing is sent.
        /// </summary>
        private void printCheck_Seperate()
        {
            try
            {
                // A receipt printer set to "None" means printing is off, so the method returns
                // quietly with no message.
                if (StationSetting.ReceiptPrinter == "None")
                    return;

                // A configured printer that fails this check only gets a warning, and the receipt
                // is not built.
                if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                    return;
                }

                // ToList gives the printout its own list. When guest ordering is off, no filter
                // runs, so voided items stay on the check in their original order.
                List<InvoiceItem> checkItems = invoiceItemList.ToList();
                if (Store.OrderByGuest == "1")
                {
                    // Only the printout drops voided items and is sorted by guest, and only when
                    // guest ordering is on; the form's item list stays as it is.
                    checkItems = invoiceItemList.Where(x => x.IsVoid == false).OrderBy(x => x.GuestNo).ToList();
                }
                string printerString = "";
                string ItemName = "";
                // name holds the business-name header returned by reorganizedBusinessName and is
                // printed centered and emphasised.
                string name = reorganizedBusinessName();
                string phoneNo = "";
                // prepaid is overwritten for each prepaid item, so after the item loop it holds
                // the value from the last prepaid item in the merged list. The totals section
                // reads it later.
                decimal prepaid = 0;
                if (Store.PhoneNo.Length == 10)
                {
                    // A 10-character phone number is split 3-3-4, so "5551234567" prints as
                    // "555-123-4567". Any other length prints unchanged.
                    phoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phoneNo = Store.PhoneNo;
                }

                printerString = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + name + "\n";
                printerString = printerString + ESCph.escBigCharOff + phoneNo + "\n";
                printerString = printerString + ESCph.escBigCharOff + Store.Address + "\n" + (Store.City) + " " + Store.State + " " + Store.Zipcode + "\n";
                printerString += "\n";

                // This is the time of printing, right-aligned. The creation time on the next line
                // comes from the invoice.
                printerString = printerString + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + "\n";
                if (Store.PrintCreateDate == "1")
                {
                    printerString = printerString + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + "\n";
                }
                else
                {
                    // A blank line stands in for the creation-date line, so the header keeps the
                    // same height either way.
                    printerString += "\n";
                }
                if (invoice.OrderType == 1)
                {
                    // The table number is shown only for order type 1. "#" plus the number is
                    // left-padded to 4 characters, so table 7 prints as "  #7", and longer values
                    // are not cut.
                    printerString = printerString + ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n";
                }
                printerString = printerString + ESCph.escDoubleWidth + ESCph.escEmpOn + "Order No." + ("#" + invoice.OrderNoH).PadLeft(4) + "\n";
                if (invoice.OrderTypeH == "Takeout")
                {
                    // Stores whose upper-cased name contains this marker print the takeout
                    // customer in double width. A customer name that passes Util.checkDouble and
                    // is exactly 10 characters is formatted as a phone number, the same 3-3-4 way
                    // as the store phone.
                    if (Store.Name.ToUpper().Contains("EVLELOR"))
                    {
                        if (Util.checkDouble(invoice.CustomerName))
                        {
                            if (invoice.CustomerName.Length == 10)
                            {
                                printerString = printerString + ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName.Substring(0, 3) + "-" + invoice.CustomerName.Substring(3, 3) + "-" + invoice.CustomerName.Substring(6, 4) + "\n";
                            }
                            else
                            {
                                printerString = printerString + ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName + "\n";
                            }
                        }
                        else
                        {
                            printerString = printerString + ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName + "\n";
                        }
                    }
                    else
                    {
                        // With PhoneNoOnCheck on, a non-empty SOption2 is added in parentheses
                        // after the customer name. With it off, only the name prints.
                        if (Store.PhoneNoOnCheck == "1")
                        {
                            if (invoice.SOption2 != "")
                                printerString = printerString + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "(" + invoice.SOption2 + ")\n";
                            else
                                printerString = printerString + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                        }
                        else
                        {
                            printerString = printerString + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                        }
                    }
                }
                // Order type 5 adds a customer line only when a name exists, which avoids an empty
                // "Customer : " line.
                if ((invoice.OrderType == 5) && (invoice.CustomerName.Length > 0))
                {
                    printerString = printerString + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                }
                printerString = printerString + ESCph.escBigCharOff + invoice.OrderTypeH + "\n";

                if (Store.PrintTotalGuestNo == "1")
                {
                    // Zero seats is printed as one guest.
                    int guestNum = invoice.Seats == 0 ? 1 : invoice.Seats;
                    printerString = printerString + ESCph.escBigCharOff + "Total Guest # : " + guestNum.ToString() + "\n";
                }
                printerString = printerString + ESCph.escBigCharOff + ESCph.escCenter + "-----------------------------------------\n";

                string itemString = "";
                string itemString1 = "";
                string itemString2 = "";

                string discountStr = "";
                string memo1Str = "";
                bool overSize = false;
                List<QuateRio.Model.InvoiceItem> groupByItemList = new List<Model.InvoiceItem>();
                
                // With same-item combining on, the items are merged first, and then their
                // modifiers too if that setting is also on. With it off, only modifier merging can
                // apply. Each step is given Util.DeepClone of its input.
                if (Store.CombineSameItemReceipt == "1")
                {
                    groupByItemList = Util.mergeItemList(Util.DeepClone(checkItems));
                    if (Store.CombineSameModifiersReceipt == "1")
                        groupByItemList = Util.mergeItemModifierList(Util.DeepClone(groupByItemList.ToList()));
                }
                else
                {
                    if (Store.CombineSameModifiersReceipt == "1")
                        groupByItemList = Util.mergeItemModifierList(Util.DeepClone(checkItems));
                    else
                        groupByItemList = Util.DeepClone(checkItems);
                }

                // Each pass builds one item block in itemString2 and its modifiers in itemString,
                // appends both to printerString, and then clears them for the next item.
                foreach (var x in groupByItemList)
                {
                    if (x.Refund == true)
                    {
                        x.Subtotal = x.Subtotal * -1;
                    }

                    if (x.K_Prepaid)
                    {
                        // The prepaid value is deposit plus gift deposit minus deposit tax. For
                        // example, 50 + 10 - 5 gives 55, which is shown in the name as "
                        // Prepaid($55.00,<K_Option1>M)". The currency format follows the current
                        // culture.
                        prepaid = x.DepositAmount + x.DepositGiftAmount - x.DepositTax;
                        ItemName = x.Name;
                        if (prepaid > 0)
                            ItemName = ItemName + " Prepaid(" + prepaid.ToString("C") + "," + x.K_Option1 + "M)";
                    }
                    else
                    {
                        ItemName = x.Name;
                    }
                    memo1Str = "";
                    discountStr = "";
                    // Names that carry an embedded discount tag are split so the tag can print on
                    // its own line under the item.
                    if (ItemName.Contains("# Discount"))
                    {
                        // disc1 is the name with everything from "# Discount" through the last '#'
                        // removed. discountStr is built from the text between the first and second
                        // '#'. For example, "Burger # Discount 10% #" gives disc1 "Burger " and
                        // discountStr "#  Discount 10% ".
                        string disc1 =  Regex.Replace(ItemName, "# Discount (.*)#", "");
                        string[] splitResult = Regex.Split(ItemName, "#");
                            discountStr = "# " + splitResult[1];

                        // For a long remaining name, only the text before the first "($" is kept.
                        // memo1Str was cleared above and stays empty, so no memo line prints for
                        // this form.
                        if (disc1.Length > 34)
                        {
                            ItemName = Regex.Split(disc1, @"\(\$")[0];
                            memo1Str = memo1Str.TrimEnd().TrimEnd(new char[] { '\n' });
                        }
                        else
                        {
                            ItemName = disc1.TrimEnd().TrimEnd( new char[] { '\n' });
                            memo1Str = "";
                        }


                    }
                    else if (ItemName.Contains("** "))
                    {
                        string temp = "";
                        // The name is split on "** ". The part before it becomes the item name,
                        // and the part right after it becomes the discount text. Any later "** "
                        // pieces are not printed.
                        string[] splitResult = Regex.Split(ItemName, @"\*\* ");
                        discountStr = "** " + splitResult[1];
                        temp = splitResult[0].TrimEnd();
                         
                        if (temp.Length > 34)
                        {
                            // For names longer than 34 characters, the text from the first "($" on
                            // is moved into memo1Str, so it prints on a separate indented line.
                            string[] splitResult1 = Regex.Split(temp, @"\(\$");
                            if (splitResult1.Length > 1)
                                memo1Str = "($" + splitResult1[1];
                            ItemName = splitResult1[0];
                            memo1Str = memo1Str.TrimEnd().TrimEnd(new char[] { '\n' });
                        }
                        else
                        {
                            ItemName = temp.TrimEnd().TrimEnd(new char[] { '\n' });
                            memo1Str = "";
                        }
                    }


                    // ffirstLine marks the first printed line of the item, which carries the
                    // quantity and the price. Later lines are indented continuations.
                    bool ffirstLine = true;
                    ItemName = ItemName.Replace('\n', ' ');
                    // The loop has no increment. It ends when ItemName runs out of non-blank
                    // characters, either after Substring(27) or when a branch clears ItemName to
                    // "".
                    for (int i = 0; i < ItemName.Trim().Length;)
                    {
                        if (ffirstLine)
                        {
                            // The quantity is right-aligned in 3 columns plus a space, and the
                            // name column starts at column 5.
                            itemString2 = itemString2 + x.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            itemString2 = itemString2 + ("     ");
                        }


                        // Long names are printed in 27-character chunks. "Grilled Chicken Caesar
                        // Salad XL" (31 characters) prints "Grilled Chicken Caesar Sala" on the
                        // first line and "-d XL" on the next.
                        if (ItemName.Length > 27)
                        {
                            if (ffirstLine)
                            {
                                itemString2 = itemString2 + ItemName.Substring(0, 27).PadRight(28, ' ');
                                // overSize records whether the chunk just printed ended on a
                                // space. When it did, the next chunk begins a new word and gets no
                                // leading '-'.
                                if (ItemName.Substring(0, 27).Last() == ' ')
                                    overSize = true;
                                else
                                    overSize = false;

                                if (Store.OrderByGuest == "1")
                                {
                                    // With guest ordering, a 2-column guest number plus an
                                    // 8-column amount keeps the same 10-column right edge as the
                                    // plain 10-column amount. The amount is Quantity times Price
                                    // in invariant "0.00" form.
                                    itemString2 = itemString2 + x.GuestNoS.PadLeft(2, ' ') + (x.Quantity * x.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    itemString2 = itemString2 + (x.Quantity * x.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // A continuation that starts mid-word gets a '-' prefix. That
                                // makes it 28 characters, so PadRight(27) adds nothing and both
                                // branches line up.
                                if (ItemName.Substring(0, 1) != " " && overSize == false)
                                    itemString2 = itemString2 + ("-" + ItemName.Substring(0, 27)).PadRight(27,' ') + "          \n";
                                else
                                    itemString2 = itemString2 + ItemName.Substring(0, 27).PadRight(28, ' ') + "          \n";

                                if (ItemName.Substring(0, 27).Last() == ' ')
                                    overSize = true;
                                else
                                    overSize = false;
                            }
                            // The printed chunk is removed, and the loop then sees the remaining
                            // text.
                            ItemName = ItemName.Substring(27);
                        }
                        else
                        {
                            if (ffirstLine)
                            {
                                itemString2 = itemString2 + ItemName.PadRight(28, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    itemString2 = itemString2 + x.GuestNoS.PadLeft(2, ' ') + (x.Quantity * x.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    itemString2 = itemString2 + (x.Quantity * x.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }

                            }
                            else
                            {
                                // Unlike the long-name branch, the last continuation chunk checks
                                // only its own first character for a space, not overSize.
                                if (ItemName.Substring(0, 1) != " ")
                                {
                                    itemString2 = itemString2 + ("-" + ItemName).PadRight(27,' ');
                                }
                                else
                                {
                                    itemString2 = itemString2 + ItemName.PadRight(28, ' ');
                                }
                                itemString2 = itemString2 + "          \n";
                                ItemName = "";
                            }

                            // The discount tag and memo are printed only in this last-chunk
                            // branch, so they always follow the item's final name line.
                            if (discountStr.Length > 0)
                            {
                                if (memo1Str == "")
                                {
                                    itemString2 = itemString2 + "    " + discountStr + "\n";
                                }
                                else if (ItemName.Length + memo1Str.Length > 38)
                                {
                                    itemString2 = itemString2 + "\n" + "     " + memo1Str + "\n";
                                    itemString2 = itemString2 + "     " + discountStr + "\n";
                                }
                                else
                                {
                                    itemString2 = itemString2 + "     " + memo1Str + "\n";
                                    itemString2 = itemString2 + "     " + discountStr + "\n";
                                }

                                ItemName = "";
                            }
                            else
                            {
                                ItemName = "";
                            }
                        }
                        ffirstLine = false;
                    }
                    // Karaoke items add their Memo1 on an arrow line below the name.
                    if (x.Karaoke)
                    {
                        itemString2 = itemString2 + "  ---> " + x.Memo1 + "\n";
                    }
                    if (x.Modifiers != null)
                    {
                        itemString = "";
                        foreach (InvoiceItemModifier m in x.Modifiers)
                        {
                            itemString1 = m.Name;
                            ffirstLine = true;

                            // Modifiers wrap the same way as items, but in 24-character chunks.
                            // The first line has a 5-column quantity, a space, a 26-column name
                            // and a 10-column amount, which is 42 columns in total.
                            for (int i = 0; i < itemString1.Length;)
                            {
                                if (ffirstLine)
                                {
                                    itemString = itemString + m.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    itemString = itemString + ("       ");
                                }
                                if (itemString1.Length > 24)
                                {
                                    if (ffirstLine)
                                    {
                                        itemString = itemString + itemString1.Substring(0, 24).PadRight(26, ' ');
                                        // Only a modifier with a positive price shows an amount,
                                        // Price times Quantity. Free modifiers get 10 blank
                                        // columns so the row width stays the same.
                                        if (m.Price > 0)
                                            itemString = itemString + (m.Price * Convert.ToDecimal(m.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            itemString = itemString + "          \n";
                                    }
                                    else
                                    {
                                        if (itemString1.Substring(0, 1) != " ")
                                            itemString = itemString + ("-" + itemString1.Substring(0, 24)).PadRight(25, ' ') + "\n";
                                        else
                                            itemString = itemString + itemString1.Substring(0, 24).PadRight(26, ' ') + "\n";
                                    }

                                    // This drops the printed 24 characters, and the loop continues
                                    // until itemString1 is empty.
                                    itemString1 = itemString1.Substring(24);
                                }
                                else
                                {
                                    if (ffirstLine)
                                    {
                                        itemString = itemString + itemString1.PadRight(26, ' ');
                                        if (m.Price > 0)
                                            itemString = itemString + (m.Price * Convert.ToDecimal(m.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            itemString = itemString + "          \n";

                                    }
                                    else
                                    {
                                        if (itemString1.Substring(0, 1) != " ")
                                            itemString = itemString + ("-" + itemString1).PadRight(25, ' ');
                                        else
                                            itemString = itemString + itemString1.PadRight(26, ' ');
                                        itemString = itemString + "          \n";
                                    }
                                    itemString1 = "";
                                }
                                ffirstLine = false;
                            }
                        }
                    }
                    // A newline with a space on both sides becomes a single space, which joins
                    // those two lines. The modifier block is then added after the item lines.
                    itemString2 = itemString2.Replace(" \n ", " ") + itemString;
                    printerString = printerString + ESCph.escLeft + itemString2;
                    itemString2 = "";
                    itemString = "";
                }

                printerString = printerString + itemString2;
                printerString = printerString + "-----------------------------------------\n\n";



                // The marked store prints each total in double width, with an 8-column amount
                // after a 26-character label. Other stores use a 31-character label and an
                // 11-column amount, which fills the 42-column line.
                if (Store.Name.ToUpper().Contains("EVLELOR"))
                {
                
                    printerString = printerString + "                 Subtotal:" + ESCph.escDoubleWidth + invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    // The discount shown is the fixed discount plus the rate-based discount
                    // amount, and the line is skipped when that sum is not positive.
                    if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    {
                        string discountName = "";
                        // Only a discount name longer than 3 characters (before trimming) replaces
                        // the generic label. Names over 30 characters are cut to 28 and end in
                        // "..:". Shorter ones are right-aligned to 30 plus ':', so the label is
                        // always 31 characters.
                        if (invoice.DiscountName.Length > 3)
                        {
                            discountName = invoice.DiscountName.Trim();
                            if (discountName.Length > 30)
                            {
                                discountName = discountName.Substring(0, 28) + "..:";
                            }
                            else
                            {                                                               
                                discountName = discountName.PadLeft(30, ' ') + ":";
                            }
                            printerString = printerString + discountName + ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                        }
                        else
                        {                            
                            printerString = printerString + ESCph.escBigCharOff + "                 Discount:" + ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                        }
                        
                    }
                    if (invoice.Tax > 0)
                    {
                        printerString = printerString + ESCph.escBigCharOff + "                      Tax:" + ESCph.escDoubleWidth + (invoice.Tax).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    }
                    // Gratuity prints only for tip type 10 with a positive tip and at least as
                    // many seats as the store threshold. Convert.ToInt16 throws on a non-numeric
                    // threshold, and the catch below reports that.
                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0 && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                    {
                        printerString = printerString + ESCph.escBigCharOff + "                 Gratuity:" + ESCph.escDoubleWidth + invoice.PaidTip.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    }
                    printerString = printerString + ESCph.escBigCharOff + "                    Total:" + ESCph.escDoubleWidth + invoice.Total.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n\n\n";
                }
                else
                {
                    // The prepaid line uses the value left by the item loop, so it reflects the
                    // last prepaid item only.
                    if (prepaid > 0)
                    {
                        printerString = printerString + ESCph.escEmpOn + "                       Prepaid:" + (prepaid).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    printerString = printerString + ESCph.escEmpOn + "                      Subtotal:" + invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    {
                        string discountName = "";
                        if (invoice.DiscountName.Length > 3)
                        {
                            discountName = invoice.DiscountName.Trim();
                            if (discountName.Length > 30)
                            {
                                discountName = discountName.Substring(0, 28) + "..:";
                            }
                            else
                            {                            
                                discountName = discountName.PadLeft(30, ' ') + ":";
                            }
                            printerString = printerString + discountName + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";                            
                        }
                        else
                        {
                            printerString = printerString + "                      Discount:" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                        }
                    }
                    if (invoice.Tax > 0)
                    {
                        printerString = printerString + "                           Tax:" + (invoice.Tax).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0 && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                    {
                        printerString = printerString + "                      Gratuity:" + invoice.PaidTip.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    // Tip types 8 and 9 print the result of invoice.CalculateTipAmount rather than
                    // PaidTip. PaidTip only decides whether the line appears.
                    if (invoice.PaidTipType == 8 || invoice.PaidTipType == 9)
                    {
                        if (invoice.PaidTip > 0)
                        {
                            printerString = printerString + "                           Tip:" + invoice.CalculateTipAmount().ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                        }
                    }
                    printerString = printerString + "                         Total:" + invoice.Total.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n\n\n";
                }
                printerString = printerString + ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n\n";
                // Suggested tips are percentages of Amount minus DiscAmount, and DiscRateAmt is
                // not subtracted. For example, Amount 100, DiscAmount 10 and Tip1 15 give 90 × 15
                // × 0.01 = 13.50.
                decimal tip1 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip1 * (0.01M));
                decimal tip2 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip2 * (0.01M));
                decimal tip3 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip3 * (0.01M));
                // The tip guide prints only when no tip has been recorded on the invoice. Any
                // option value other than 1 or 2 prints no guide.
                if (invoice.PaidTip == 0)
                {
                    if (Store.TipGuideOption == 1) //tip percent
                    {
                        printerString = printerString + ESCph.escCenter + "Suggested Tip:\n";
                        printerString = printerString + (Store.Tip1).ToString() + "%:" + (tip1).ToString("C") + "  ";
                        printerString = printerString + (Store.Tip2).ToString() + "%:" + (tip2).ToString("C") + "  ";
                        printerString = printerString + (Store.Tip3).ToString() + "%:" + (tip3).ToString("C") + "\n\n";
                    }
                    else if (Store.TipGuideOption == 2) //tip and total
                    {
                        printerString = printerString + ESCph.escCenter + "Suggested Tip:\n";
                        // The "Total" shown next to each tip adds the tip to the invoice Total.
                        printerString = printerString + (Store.Tip1).ToString() + "% :" + (tip1).ToString("C") + "    Total:" + (invoice.Total + tip1).ToString("C") + "\n";
                        printerString = printerString + (Store.Tip2).ToString() + "% :" + (tip2).ToString("C") + "    Total:" + (invoice.Total + tip2).ToString("C") + "\n";
                        printerString = printerString + (Store.Tip3).ToString() + "% :" + (tip3).ToString("C") + "    Total:" + (invoice.Total + tip3).ToString("C") + "\n\n\n";
                    }
                }
                // A forced cut puts the cut-after-feed command and extra feed lines into the same
                // string, which is sent in one PrintString call. Otherwise the string is printed
                // and a separate PartialCut call with 50 follows.
                if (StationSetting.ForceCutPrinter)
                {
                    printerString = printerString + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    printerString += "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printerString);                    
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printerString);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception e)
            {
                // Any failure, including a printer or format error, shows the full exception text
                // instead of ending the form's operation.
                MessageBox.Show(e.ToString());
            }
        }
        #endregion
    }
}
