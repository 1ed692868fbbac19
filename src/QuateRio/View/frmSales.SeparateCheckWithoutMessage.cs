/*
 * Builds one receipt for the form's current invoice as a single string of printer escape codes and
 * text, then sends it to the station's receipt printer. The method reads the form's invoice and
 * invoiceItemList together with the Store and StationSetting settings, and changes none of them.
 * It works in this order: it checks the printer, picks and optionally merges the item list, and
 * writes the header. Next come the item and modifier lines, wrapped by a display-width count, then
 * the totals in one of two layouts, an optional tip guide and the paper cut. Any exception is
 * shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {


        #region custom method
        /// <summary>
        /// Prints the check without asking anything first. Nothing is sent to the printer until the
        /// whole text is built, so an exception raised part-way means no partial receipt is
        /// printed.
        /// </summary>
        private void printCheck_Seperate_MultiLang_0118_2024()
        {
            try
            {
                // A receipt printer set to "None" ends the method silently, without a message.
                if (StationSetting.ReceiptPrinter == "None")
                {
                    return;
                }

                // When Util.checkIfPrinter rejects the configured printer, the user is warned and
                // nothing is printed.
                if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                { MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!"); return; }

                // Works on a copy of the list. With guest ordering on, voided items are dropped
                // and the rest are grouped by GuestNo. With it off, voided items stay on the
                // receipt.
                List<InvoiceItem> checkItems = invoiceItemList.ToList();
                if(Store.OrderByGuest=="1")
                {
                    // Only the printed copy is filtered and sorted; the form's item list stays as
                    // it is after printing.
                    checkItems = invoiceItemList.Where(x => x.IsVoid == false).OrderBy(x => x.GuestNo).ToList();
                }

                string print = "";
                string businessname = "";
                string phone = "";
                decimal depositamount;
				
				businessname = reorganizedBusinessName();

                phone = "";
                depositamount = 0;
                // A phone number of exactly 10 characters is split 3-3-4, so "0123456789" prints
                // as "012-345-6789"; any other length prints unchanged.
                if (Store.PhoneNo.Length == 10)
                {
                    phone = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phone = Store.PhoneNo;
                }

                // The header is centred and emphasised, starting with the business name.
                print = Common.ESCph.escClear + Common.ESCph.escCenter + Common.ESCph.escEmpOn + businessname + "\n";
                print += Common.ESCph.escBigCharOff + phone + "\n";
                print = print + Common.ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                print = print + "\n";
                // The date and time use the current culture's short date and long time patterns.
                print = print + Common.ESCph.escClear + Common.ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + "\n";
                // When the create date is off, a blank line takes its place, so the lines below
                // stay in the same position.
                if (Store.PrintCreateDate == "1")
                {
                    print = print + Common.ESCph.escClear + Common.ESCph.escRight + "Created on " + String.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + "\n";
                }
                else
                {
                    print = print + "\n";
                }
                if (invoice.OrderType == 1)
                {
                    // PadLeft(4) right-aligns short numbers: table 7 gives "  #7", while numbers
                    // of three or more digits are not padded.
                    print += Common.ESCph.escDoubleWidth + Common.ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n";
                }

                print += Common.ESCph.escDoubleWidth + Common.ESCph.escEmpOn + "Order No." + ("#" + invoice.OrderNoH).PadLeft(4) + "\n";
                //check if it's Takeout, print customer name:
                if (invoice.OrderTypeH == "Takeout")
                {
                    // For a store whose upper-cased name contains the given text, a customer name
                    // of 10 characters that passes Util.checkDouble is laid out 3-3-4 like the
                    // phone number. Any other name prints double width as it is.
                    if(Store.Name.ToUpper().Contains("EVLELOR"))
                    {
                        if (Util.checkDouble(invoice.CustomerName) && invoice.CustomerName.Length == 10)
                        {
                            print += Common.ESCph.escBigCharOff + "Customer : " + Common.ESCph.escDoubleWidth + invoice.CustomerName.Substring(0, 3) + "-" + invoice.CustomerName.Substring(3, 3) + "-" + invoice.CustomerName.Substring(6, 4) + "\n";
                        }
                        else
                        {
                            print += Common.ESCph.escBigCharOff + "Customer : " + Common.ESCph.escDoubleWidth + invoice.CustomerName + "\n";
                        }
                    }else
                    { 
                    // With PhoneNoOnCheck set to "1", a non-empty SOption2 is added in parentheses
                    // after the customer name.
                    if (Store.PhoneNoOnCheck == "1")
                    {
                        if (invoice.SOption2 != "")
                        {
                            print += Common.ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "(" + invoice.SOption2 + ")\n";
                        }
                        else
                        {
                            print += Common.ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                        }
                    }
                    else
                    { 
                        print += Common.ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                    }
                    }
                }

                // This test is separate from the takeout test above and runs after it.
                if (invoice.OrderType == 5 && invoice.CustomerName.Length > 0)
                {
                    print = print + Common.ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                }

                print = print + Common.ESCph.escBigCharOff + invoice.OrderTypeH + "\n";
                if (Store.PrintTotalGuestNo == "1")
                {
                    // A Seats value of 0 is shown as 1 guest.
                    var GuestNo = invoice.Seats == 0 ? 1 : invoice.Seats;
                    print = print + Common.ESCph.escBigCharOff + "Total Guest # : " + GuestNo + "\n";
                }
                print = print + Common.ESCph.escBigCharOff + Common.ESCph.escCenter + "-----------------------------------------\n";

                string print1 = "";
                string print2 = "";
                string print3 = "";
                string s = "";
                string s2 = "";
                string s3 = "";
                // Records whether the previous chunk of a wrapped name ended in a space. Each long
                // chunk sets it, and only the next chunk of the same name reads it.
                bool b = false;

                List<InvoiceItem> ItemList = new List<InvoiceItem>();
                // The two store flags choose between merging same items, merging same modifiers,
                // both, or neither. Every branch passes the merge helpers or the loop a
                // Util.DeepClone result instead of checkItems, and the loop below writes to
                // item.Subtotal.
                if (Store.CombineSameItemReceipt == "1")
                {
                    ItemList = Util.mergeItemList(Util.DeepClone(checkItems));
                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        ItemList = Util.mergeItemModifierList(Util.DeepClone(ItemList.ToList()));
                    }
                }else if(Store.CombineSameModifiersReceipt == "1")
                    {
                        ItemList = Util.mergeItemModifierList(Util.DeepClone(checkItems));
                }
                else
                {
                    ItemList = Util.DeepClone(checkItems);
                }
                    foreach (InvoiceItem item in ItemList)
                    {
                        if (item.Refund)
                        {
                            // Refunded items get a negative Subtotal on the list being printed.
                            // The printed amounts below come from Quantity times Price, not from
                            // Subtotal.
                            item.Subtotal = item.Subtotal * (-1);
                        }

                        // depositamount is overwritten for each prepaid item, so after the loop it
                        // holds the last prepaid item's value, or 0 if there is none. Example: 50
                        // + 10 - 5 gives 55, shown as "Prepaid($55.00,…M)" in the current
                        // culture's currency format.
                        if (item.K_Prepaid)
                        {
                            depositamount = item.DepositAmount + item.DepositGiftAmount - item.DepositTax;

                            s = item.Name;
                            if (depositamount > 0)
                            {
                                s += " Prepaid(" + depositamount.ToString("C") + "," + item.K_Option1 + "M)";
                            }
                        }
                        else
                        {
                            s = item.Name;
                        }

                        print1 = "";
                        print2 = "";
                        // A name holding a "# Discount …#" marker is split into the bare name and
                        // a description line. Example: "Burger# Discount 10%#" leaves s as
                        // "Burger" and print2 as "#  Discount 10%". print1 stays empty in both
                        // arms.
                        if (s.Contains("# Discount"))
                        {
                            var itemName = System.Text.RegularExpressions.Regex.Replace(s, "# Discount (.*)#", "");
                            var itemDesc = System.Text.RegularExpressions.Regex.Split(s, "#");
                            print2 = "# " + itemDesc[1];
                            if (itemName.Length > 34)
                            {
                                // Names longer than 34 characters are cut at the first "($", which
                                // drops the bracketed price text.
                                s = System.Text.RegularExpressions.Regex.Split(itemName, "\\(\\$")[0];
                                print1 = print1.TrimEnd().TrimEnd('\n');
                            }
                            else
                            {
                                s = itemName.TrimEnd().TrimEnd('\n');
                                print1 = "";
                            }
                        }
                        else if (s.Contains("** "))
                        {
                            var itemName = "";
                            var itemDesc = System.Text.RegularExpressions.Regex.Split(s, "\\*\\* ");
                            print2 = "** " + itemDesc[1];
                            itemName = itemDesc[0].TrimEnd();
                            if (itemName.Length > 34)
                            {
                                var itemPrice = System.Text.RegularExpressions.Regex.Split(itemName, "\\(\\$");
                                if (itemPrice.Length > 1)
                                {
                                    print1 = "($" + itemPrice[1];
                                }

                                s = itemPrice[0];
                                print1 = print1.TrimEnd().TrimEnd('\n');
                            }
                            else
                            {
                                s = itemName.TrimEnd().TrimEnd('\n');
                                print1 = "";
                            }
                        }
                        
                        // first marks the chunk that carries the quantity and price; every later
                        // chunk is a continuation line.
                        bool first = true;
                        // Newlines inside the name become spaces, so each counts as one column in
                        // the width math.
                        s = s.Replace('\n', ' ');
                        // The loop has no counter step and ends only when s shrinks to blank. The
                        // short-remainder branch always sets s to "". A name that is empty or all
                        // blanks skips the loop, so that item gets no quantity or price line.
                        for (int i = 0; i < s.Trim().Length; )
                        {
                            if (first)
                            {
                                // The first line starts with the quantity right-aligned in 3
                                // columns plus a space, and continuation lines start with 5
                                // spaces.
                                print3 = print3 + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                            }
                            else
                            {
                                print3 = print3 + "     ";
                            }
                            // UTF-8 uses 1 byte for ASCII characters and 3 for CJK characters. For
                            // a string of n characters with w three-byte characters, the byte
                            // count is n + 2w, so (len - n) / 2 gives w. The narrow count, len - w
                            // = n + w, is the printed width with each wide character taking two
                            // columns. Example: "ab" plus two CJK characters gives len 8, length
                            // 4, wide 2 and width 6.
                            Int32 len = Encoding.UTF8.GetByteCount(s);

                            Int32 num_wide = (len - s.Length) / 2; //wide_count

                            Int32 num_narrow = len - num_wide; //narrow_count

                            String s_str = "";

                            Int32 start_num4 = 0;
                            Int32 start_num5 = 0;
                            // A name wider than 27 columns is printed in chunks from
                            // Util.UnicodeSubstring(s, 27), and each pass keeps only the unprinted
                            // tail.
                            if (num_narrow > 27)
                            {
                                if (first)
                                {
                                    s_str = Util.UnicodeSubstring(s, 27);
                                    Int32 ss_len = Encoding.UTF8.GetByteCount(s_str);

                                    start_num4 = (ss_len - s_str.Length) / 2; //wide_count

                                    start_num5 = ss_len - start_num4; //narrow_count

                                    // Padding to 28 minus the wide count fills exactly 28 printed
                                    // columns, because each wide character already uses two. With
                                    // the 4-column quantity and 10-column price area, the first
                                    // line is 42 columns wide.
                                    print3 = print3 + Util.UnicodeSubstring(s, 27).PadRight(28 - start_num4, ' ');
                                    if (s_str.Last() == ' ')
                                    {
                                        b = true;
                                    }
                                    else
                                    {
                                        b = false;
                                    }
                                    // With guest ordering on, the 10-column price area is split
                                    // into a 2-column guest number and an 8-column amount.
                                    // Example: quantity 2 at 3.5 prints "    7.00" after the guest
                                    // number.
                                    if (Store.OrderByGuest == "1")
                                    {
                                        print3 = print3 + item.GuestNoS.PadLeft(2, ' ') + ((item.Quantity * item.Price).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n";
                                    }
                                    else
                                    {
                                        print3 = print3 + ((item.Quantity * item.Price).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(10, ' ') + "\n";
                                    }
                                }
                                else
                                {
                                    // A hyphen starts a continuation chunk only when the text was
                                    // cut mid-word, that is, when this chunk starts with a
                                    // non-space and the previous chunk did not end with one. The
                                    // 27-column padding leaves room for the hyphen.
                                    if (s.Substring(0, 1) != " " && !b)
                                    {
                                        s_str = Util.UnicodeSubstring(s, 27);
                                        Int32 ss_len = Encoding.UTF8.GetByteCount(s_str);

                                        start_num4 = (ss_len - s_str.Length) / 2; //wide_count

                                        start_num5 = ss_len - start_num4; //narrow_count

                                        print3 = print3 + ("-" + Util.UnicodeSubstring(s, 27)).PadRight(27 - start_num4, ' ') + "          \n";
                                    }
                                    else
                                    {
                                        s_str = Util.UnicodeSubstring(s, 27);
                                        Int32 ss_len = Encoding.UTF8.GetByteCount(s_str);

                                        start_num4 = (ss_len - s_str.Length) / 2; //wide_count

                                        start_num5 = ss_len - start_num4; //narrow_count

                                        print3 = print3 + Util.UnicodeSubstring(s, 27).PadRight(28 - start_num4, ' ') + "          \n";
                                    }
                                    if (s_str.Last() == ' ')
                                    {
                                        b = true;
                                    }
                                    else
                                    {
                                        b = false;
                                    }
                                }

                                // This drops the chars just printed.
                                s = s.Substring(s_str.Length);
                            }
                            else
                            {
                                // The remainder fits in 27 columns, so this is the name's last
                                // chunk, and on the first pass its only one.
                                if (first)
                                {
                                    print3 = print3 + s.PadRight(28 - num_wide, ' ');
                                    if (Store.OrderByGuest == "1")
                                    {
                                        print3 = print3 + item.GuestNoS.PadLeft(2, ' ') + ((item.Quantity * item.Price).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n";
                                    }
                                    else
                                    {
                                        print3 = print3 + ((item.Quantity * item.Price).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(10, ' ') + "\n";
                                    }
                                }
                                else
                                {
                                    // Unlike the long-chunk branch, this branch does not read b;
                                    // the hyphen depends only on the leading character.
                                    if (s.Substring(0, 1) != " ")
                                    {
                                        print3 = print3 + ("-" + s).PadRight(27, ' ');
                                    }
                                    else
                                    {
                                        print3 = print3 + s.PadRight(28);
                                    }
                                    print3 = print3 + "          \n";
                                    s = "";
                                }

                                // The description lines from the "# Discount" or "** " split
                                // follow the name's final chunk. With no print1 the description is
                                // indented 4 spaces, otherwise 5.
                                if (print2.Length > 0)
                                {
                                    if (print1 == "")
                                    {
                                        print3 = print3 + "    " + print2 + "\n";
                                    }
                                    else if (s.Length + print1.Length > 38)
                                    {
                                        print3 = print3 + "\n     " + print1 + "\n";
                                        print3 = print3 + "     " + print2 + "\n";
                                    }
                                    else
                                    {
                                        print3 = print3 + "     " + print1 + "\n";
                                        print3 = print3 + "     " + print2 + "\n";
                                    }
                                    s = "";
                                }
                                else
                                {
                                    s = "";
                                }
                            }
                            first = false;
                        }

                        // Karaoke items get an extra arrow line holding Memo1.
                        if (item.Karaoke)
                        {
                            print3 = print3 + "  " + "---> " + item.Memo1 + "\n";
                        }

                        // Modifier lines use their own layout: a 5-column quantity plus a space, a
                        // 26-column name and a 10-column price, 42 columns in all, with 24-column
                        // chunks and a 7-space indent on continuations.
                        if (item.Modifiers != null)
                        {
                            s3 = "";
                            foreach (InvoiceItemModifier modifier in item.Modifiers)
                            {
                                s2 = modifier.Name;
                                first = true;
                                // As with the item name, the loop has no counter step. It stops
                                // when s2 is reduced to "", here tested on the untrimmed length.
                                for (int i = 0; i < s2.Length; )
                                {
                                    if (first)
                                    {
                                        s3 = s3 + modifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                    }
                                    else
                                    {
                                        s3 = s3 + "       ";
                                    }
                                    Int32 len = Encoding.UTF8.GetByteCount(s2);
                                    Int32 wide = (len - s2.Length) / 2;
                                    Int32 narrow = len - wide;
                                    string s2_str = "";

                                    Int32 start_num6 = 0;
                                    Int32 start_num5 = 0;
                                    if (narrow > 24)
                                    {
                                        if (first)
                                        {
                                            s2_str = Util.UnicodeSubstring(s2, 24);
                                            Int32 ss_len = Encoding.UTF8.GetByteCount(s2_str);
                                            Int32 wide2 = (ss_len - s2_str.Length) / 2;
                                            Int32 temp_narrow = ss_len - wide2;

                                            start_num6 = wide2;
                                            start_num5 = temp_narrow;
                                            s3 = s3 + Util.UnicodeSubstring(s2, 24).PadRight(26 - wide2, ' ');
                                            // The price area shows Price times Quantity only when
                                            // the modifier price is above zero; zero or negative
                                            // prices leave it blank. Example: 0.75 × 2 prints
                                            // "1.50".
                                            if (modifier.Price > 0)
                                            {
                                                s3 = s3 + ((((decimal)modifier.Price * Convert.ToDecimal(modifier.Quantity))).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(10, ' ') + "\n";
                                            }
                                            else
                                            {
                                                s3 = s3 + "          \n";
                                            }
                                        }
                                        else if (s2.Substring(0, 1) != " ")
                                        {
                                            s2_str = Util.UnicodeSubstring(s2, 24);
                                            Int32 ss_len = Encoding.UTF8.GetByteCount(s2_str);
                                            Int32 wide2 = (ss_len - s2_str.Length) / 2;
                                            Int32 temp_narrow = ss_len - wide2;

                                            start_num6 = wide2;
                                            start_num5 = temp_narrow;

                                            s3 = s3 + ("-" + Util.UnicodeSubstring(s2, 24)).PadRight(25 - wide2, ' ') + "\n";
                                        }
                                        else
                                        {
                                            s2_str = Util.UnicodeSubstring(s2, 24);
                                            Int32 ss_len = Encoding.UTF8.GetByteCount(s2_str);
                                            Int32 wide2 = (ss_len - s2_str.Length) / 2;
                                            Int32 temp_narrow = ss_len - wide2;

                                            start_num6 = wide2;
                                            start_num5 = temp_narrow;
                                            s3 = s3 + Util.UnicodeSubstring(s2, 24).PadRight(26 - wide2, ' ') + "\n";
                                        }
                                        // Only the unprinted tail is kept.
                                        s2 = s2.Substring(s2_str.Length);
                                    }
                                    else
                                    {
                                        if (first)
                                        {
                                            s3 = s3 + s2.PadRight(26 - wide, ' ');
                                            if (modifier.Price > 0)
                                            {
                                                s3 = s3 + ((((decimal)modifier.Price * Convert.ToDecimal(modifier.Quantity))).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(10, ' ') + "\n";
                                            }
                                            else
                                            {
                                                s3 = s3 + "          \n";
                                            }
                                        }
                                        else
                                        {
                                            if (s2.Substring(0, 1) != " ")
                                            {
                                                s3 = s3 + ("-" + s2).PadRight(25, ' ');
                                            }
                                            else
                                            {
                                                s3 = s3 + s2.PadRight(26, ' ');
                                            }
                                            s3 = s3 + "          \n";
                                        }
                                        s2 = "";
                                    }
                                    first = false;
                                }
                            }
                        }
                        // Every newline between two spaces in the item's own lines is collapsed
                        // into one space. The modifier text in s3 is added after this replacement,
                        // so it is not affected.
                        print3 = print3.Replace(" \n ", " ") + s3;
                        // Each item block is printed left-aligned, and both buffers are cleared so
                        // the next item starts empty.
                        print = print + Common.ESCph.escLeft + print3;
                        print3 = "";
                        s3 = "";
                    }
                print += print3;
                print += "-----------------------------------------\n";
                print += "\n";

                // A store whose upper-cased name contains the given text gets a totals block with
                // double-width amounts in 8 columns and a single Tax line. All other stores get
                // labels right-aligned to 31 columns, amounts in 11 columns, separate Tax1 to Tax3
                // lines and a Prepaid line.
                if (Store.Name.ToUpper().Contains("EVLELOR"))
                {
                    print = print + "                 Subtotal:" + Common.ESCph.escDoubleWidth + ((invoice.Amount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    {
                        string discname = "";
                        // Discount names of 3 characters or fewer fall back to the generic label.
                        // A longer name is trimmed, then either cut to 28 characters plus "..:" or
                        // left-padded to 30 plus ":", so it is 31 columns either way.
                        if (invoice.DiscountName.Length > 3)
                        {
                            discname = invoice.DiscountName.Trim();
                            if (discname.Length > 30)
                            {
                                discname = discname.Substring(0, 28) + "..:";
                            }
                            else
                            {
                                discname = discname.PadLeft(30, ' ') + ":";
                            }
                            print = print + discname + Common.ESCph.escDoubleWidth +
                                ((invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n";
                        }
                        else
                        {
                            print = print + Common.ESCph.escBigCharOff + "                 Discount:" + Common.ESCph.escDoubleWidth +
                                ((invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n";
                        }
                    }
                    if (invoice.Tax > 0)
                    {
                        print = print + Common.ESCph.escBigCharOff + "                      Tax:" + Common.ESCph.escDoubleWidth + ((invoice.Tax).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n";
                    }
                    // PaidTipType 10 prints PaidTip as a gratuity. Types 8 and 9 print
                    // invoice.CalculateTipAmount(), but only when PaidTip is above zero.
                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0)
                    {
                        print = print + Common.ESCph.escBigCharOff + "                 Gratuity:" + Common.ESCph.escDoubleWidth + ((invoice.PaidTip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n";
                    }
                    if (invoice.PaidTipType == 8 || invoice.PaidTipType == 9)
                    {
                        if (invoice.PaidTip > 0)
                        {
                            print = print + Common.ESCph.escBigCharOff + "                      Tip:" + Common.ESCph.escDoubleWidth + ((invoice.CalculateTipAmount()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n";
                        }
                    }
                    print = print + Common.ESCph.escBigCharOff + "                    Total:" + Common.ESCph.escDoubleWidth + ((invoice.Total).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(8, ' ') + "\n\n\n";
                }
                else
                {
                    // Only the last prepaid item's amount from the loop is shown here.
                    if (depositamount > 0)
                    {
                        print = print + Common.ESCph.escEmpOn + "                       Prepaid:" + (depositamount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    print = print + Common.ESCph.escEmpOn + "                      Subtotal:" + ((invoice.Amount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    {
                        string discname = "";
                        if (invoice.DiscountName.Length > 3)
                        {
                            discname = invoice.DiscountName.Trim();
                            if (discname.Length > 30)
                            {
                                discname = discname.Substring(0, 28) + "..:";
                            }
                            else
                            {
                                discname = discname.PadLeft(30, ' ') + ":";
                            }
                            print = print + discname + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                        }
                        else
                        {
                            print = print + "                      Discount:" + ((invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(11, ' ') + "\n";
                        }
                    }
                    if (invoice.Tax1 > 0)
                    {
                        // Each tax is rounded half away from zero before formatting, so 1.225
                        // prints as 1.23 rather than the banker's 1.22.
                        print = print + ((Store.Tax1Name + ":").PadLeft(31, ' ') + (Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(11, ' ') + "\n");
                    }
                    if (invoice.Tax2 > 0)
                    {
                        print = print + ((Store.Tax2Name + ":").PadLeft(31, ' ') + (Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(11, ' ') + "\n");
                    }
                    if (invoice.Tax3 > 0)
                    {
                        print = print + ((Store.Tax3Name + ":").PadLeft(31, ' ') + (Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(11, ' ') + "\n");
                    }
                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0)
                    {
                        print = print + "                      Gratuity:" + ((invoice.PaidTip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(11, ' ') + "\n";
                    }
                    if (invoice.PaidTipType == 8 || invoice.PaidTipType == 9)
                    {
                        if (invoice.PaidTip > 0)
                        {
                            print = print + "                           Tip:" + ((invoice.CalculateTipAmount()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(11, ' ') + "\n";
                        }
                    }
                    print = print + "                         Total:" + ((invoice.Total).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).PadLeft(11, ' ') + "\n\n\n";
                }
                print = print + Common.ESCph.escBigCharOff + Common.ESCph.escCenter + "Thank you for your business.\n\n";


                // Suggested tips are percentages of Amount minus DiscAmount; DiscRateAmt is not
                // subtracted. Example: Amount 100, DiscAmount 10 and Tip1 15 give 90 × 15 × 0.01 =
                // 13.50.
                var Tip1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01m;
                var Tip2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01m;
                var Tip3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01m;

                // The tip guide is printed only when no tip has been paid. Option 1 puts all three
                // percentages and amounts on one line, option 2 shows Total plus each tip on
                // separate lines, and any other option prints nothing.
                if (invoice.PaidTip == 0)
                {
                    if (Store.TipGuideOption == 1)
                    {
                        print = print + Common.ESCph.escCenter + "Suggested Tip:\n";
                        print = print + Store.Tip1.ToString() + "%:" + Tip1.ToString("C") + "  ";
                        print = print + Store.Tip2.ToString() + "%:" + Tip2.ToString("C") + "  ";
                        print = print + Store.Tip3.ToString() + "%:" + Tip3.ToString("C") + "\n\n";
                    }
                    else if (Store.TipGuideOption == 2)
                    {
                        print = print + Common.ESCph.escCenter + "Suggested Tip:\n";
                        // The sum adds the tip to the invoice Total.
                        print = print + Store.Tip1.ToString() + "% Sum:" + (invoice.Total + Tip1).ToString("C") + "\n";
                        print = print + Store.Tip2.ToString() + "% Sum:" + (invoice.Total + Tip2).ToString("C") + "\n";
                        print = print + Store.Tip3.ToString() + "% Sum:" + (invoice.Total + Tip3).ToString("C") + "\n\n\n\n";
                    }
                }


                // With forced cutting, the cut command travels in the same string as the receipt.
                // Otherwise the text is sent first and PartialCut is called as a separate step.
                if (StationSetting.ForceCutPrinter)
                {
                    print = print + Common.ESCph.escClear + Common.ESCph.escCutPaperAfterFeed;
                    print = print + "\n\n\n";
                    Common.ESCph.PrintString(StationSetting.ReceiptPrinter, print);
                }
                else
                {
                    Common.ESCph.PrintString(StationSetting.ReceiptPrinter, print);
                    Common.ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            catch (Exception e)
            {
                // The full exception text, including the stack trace, is shown to the user.
                MessageBox.Show(e.ToString());
            }
        }
        #endregion
    }
}
