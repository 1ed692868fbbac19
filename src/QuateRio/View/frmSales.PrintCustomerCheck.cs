/*
 * Builds the customer check for the form's current invoice as one string of ESCph printer codes
 * and fixed-width text, then sends it to the station's receipt printer. printCheck reads the
 * form's invoice and invoiceItemList together with Store and StationSetting values. The item loop
 * works on the list returned by the merge or DeepClone calls, not on invoiceItemList itself. The
 * text is laid out for 42-column rows: a header, wrapped item rows with their modifiers, a totals
 * block, messages, an optional tip guide and a paper cut. Any exception is shown in a message box
 * instead of reaching the caller.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using MailKit.Net.Smtp;
using MimeKit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using static QuateRio.Common.Constants;
using DataTable = System.Data.DataTable;
using DPUruNet;
using DevExpress.XtraGrid.Columns;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        #region Print Functions
        /// <summary>
        /// Takes no arguments and returns nothing; all input comes from fields. Store string
        /// settings are read with .Length, .ToUpper and Trim, so a null one throws, and the catch
        /// at the end reports it.
        /// </summary>
        private void printCheck()
        {

            try
            {
                // With the printer set to "None", the method returns silently and nothing is
                // built.
                if (StationSetting.ReceiptPrinter == "None")
                    return;

                // Only the printed copy drops void items and is sorted by guest number; the
                // form's own item list stays as it is.
                List<InvoiceItem> checkItems = this.invoiceItemList.ToList();
                if(Store.OrderByGuest=="1")
                    checkItems = this.invoiceItemList.Where(x => x.IsVoid == false).OrderBy(x=>x.GuestNo).ToList();

                string printString = "";
                string businessName = reorganizedBusinessName();
                string tempString = "";
                string tempStringS = "";
                string priceNote = "";
                // depositAmount is set only for prepaid items and keeps its value after the loop,
                // so the Prepaid total line uses the value from the last prepaid item in the list.
                // It stays 0 when there is none.
                decimal depositAmount = 0;
                string noteLine = "";
                string phoneNo= "";
                // A phone number of exactly ten characters is split 3-3-4, so "1234567890" prints
                // as "123-456-7890". Any other length prints unchanged.
                if(Store.PhoneNo.Length==10)
                {
                    phoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phoneNo= Store.PhoneNo;
                }
                // The header is centred, and the name from reorganizedBusinessName is printed
                // emphasized; the lines after it switch big characters off.
                printString = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + businessName + "\n";
                printString += ESCph.escBigCharOff + phoneNo + "\n";
                printString += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                printString += "\n";
                // The print time uses the current culture's short date "d" and long time "T"
                // patterns, so the layout follows the machine's regional settings.
                printString += ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + "\n";

                // When PrintCreateDate is off, a blank line takes the place of the "Created on"
                // line, so the header keeps the same number of lines either way.
                if (Store.PrintCreateDate == "1")
                {

                    printString += ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + "\n";
                }
                else
                {
                    printString += "\n";
                }

                // Only OrderType 1 gets a table line. PadLeft(4) right-aligns "#" plus the number
                // in 4 columns: table 7 gives "Table No.  #7", and longer numbers just extend the
                // line.
                if (invoice.OrderType == 1)
                {
                    printString += ESCph.escDoubleWidth + ESCph.escEmpOn + "Table No." + ("#" + invoice.TableNo).PadLeft(4) + "\n";
                }

                printString += ESCph.escDoubleWidth + ESCph.escEmpOn + "Order No." + ("#" + invoice.OrderNoH).PadLeft(4) + "\n";

                // The takeout customer line is chosen by the OrderTypeH text, not the numeric
                // OrderType, and has three variants.
                if (invoice.OrderTypeH == "Takeout")
                {
                    if (Store.Name.ToUpper().Contains("SAMPLEHOUSE"))
                    {
                        
                        // A ten-character name that Util.checkDouble accepts is printed in double
                        // width as a phone number, e.g. "1234567890" becomes "123-456-7890". Any
                        // other name is printed as it is.
                        if (Util.checkDouble(invoice.CustomerName) && invoice.CustomerName.Length == 10)
                            printString += ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName.Substring(0, 3) + "-" + invoice.CustomerName.Substring(3, 3) + "-" + invoice.CustomerName.Substring(6, 4) + "\n";
                        else
                            printString += ESCph.escBigCharOff + "Customer : " + ESCph.escDoubleWidth + invoice.CustomerName + "\n";
                    }
                    else if (Store.PhoneNoOnCheck == "1")
                    {
                        
                        // With PhoneNoOnCheck set, a non-empty SOption2 is appended in parentheses
                        // right after the name.
                        if(invoice.SOption2!="")
                            printString += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName+"("+invoice.SOption2+")\n";
                        else
                            printString += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                    }
                    else
                        printString += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                }
                // For OrderType 5, a customer line is printed only when a name is present.
                if(invoice.OrderType==5)
                {
                    if(invoice.CustomerName.Length>0)
                        printString += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";

                }
                printString += ESCph.escBigCharOff + invoice.OrderTypeH + "\n";

                if (Store.PrintTotalGuestNo == "1")
                {
                    // Seats of 0 prints as 1, so the guest count shows at least one guest.
                    int totalGuestNo = invoice.Seats==0?1: invoice.Seats;
                    printString += ESCph.escBigCharOff + "Total Guest # : " +totalGuestNo.ToString()+ "\n" ;


                }

                printString += ESCph.escBigCharOff + ESCph.escCenter + "-----------------------------------------\n";
                bool done;
                string TempDepString="",TempString2="";
                // Records whether the previous 27-character piece ended in a space. If it did, the
                // next piece starts a new word and is not given a hyphen.
                bool lastSpaceInDescription = false;
                tempString = "";
                tempStringS = "";

                List<Model.InvoiceItem> cal = new List<Model.InvoiceItem>();
               
                // Items are merged first and modifiers second, on the merged result. Every path
                // hands the loop a DeepClone result, so the subtotal sign change below acts on
                // that list and not on checkItems.
                if (Store.CombineSameItemReceipt == "1")
                {
                    cal = Util.mergeItemList(checkItems.DeepClone());

                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        cal = Util.mergeItemModifierList((cal.ToList()).DeepClone());
                    }
                }
                else if (Store.CombineSameModifiersReceipt== "1")
                    cal = Util.mergeItemModifierList(checkItems.DeepClone());
                else
                    cal = checkItems.DeepClone();
                
                // Each item's rows are built in tempStringS and its modifier rows in TempString2.
                // Both are appended to printString and reset at the end of the pass.
                foreach (var it in cal)
                {
                    // Refunded items print a negative subtotal, e.g. 5.00 becomes -5.00. Only
                    // Subtotal is negated here. Names that fit on one row print SubtotalS, which
                    // this line does not change.
                    if (it.Refund)
                        it.Subtotal *= (-1);

                    if (it.K_Prepaid)
                    {

                        // The prepaid amount is deposit plus gift deposit minus deposit tax, e.g.
                        // 100 + 20 - 8 = 112. When it is positive, the name gets " Prepaid(" plus
                        // that amount in the current culture's currency format, then K_Option1 and
                        // "M)".
                        depositAmount = it.DepositAmount + it.DepositGiftAmount - it.DepositTax;
                        tempString = it.Name;
                        if (depositAmount > 0)
                            tempString += " Prepaid(" + depositAmount.ToString("C") + "," + it.K_Option1 + "M)";

                    }
                    else
                    {
                        tempString = it.Name;
                    }
                    priceNote = "";
                    noteLine = "";
                    if (tempString.Contains("# Discount"))
                    {
                        // The greedy pattern removes everything from "# Discount" to the last "#".
                        // The split then takes the text between the first and second "#". For
                        // "Burger # Discount 10%#", subT1 is "Burger " and noteLine is "#
                        // Discount 10%".
                        string subT1 = System.Text.RegularExpressions.Regex.Replace(tempString, @"# Discount (.*)#", "");
                        var s1 = System.Text.RegularExpressions.Regex.Split(tempString, "#");
                        noteLine = "# " + s1[1];
                        // When the description is longer than 34 characters, only the part before
                        // the first "($" is kept. priceNote is still empty on this path.
                        if (subT1.Length > 34)
                        {
                            tempString = System.Text.RegularExpressions.Regex.Split(subT1, @"\(\$")[0];
                            priceNote = priceNote.TrimEnd().TrimEnd('\n');

                        }
                        else
                        {
                            // A short name only loses its trailing spaces and newlines.
                            tempString = subT1.TrimEnd().TrimEnd('\n');
                            priceNote = "";
                        }

                    }
                    else if (tempString.Contains("** "))
                    {
                        var subt = "";
                        // Everything after the first "** " becomes a separate line. In a long
                        // description, the "($..." part is moved to its own line, held in
                        // priceNote.
                        string[] nameParts = System.Text.RegularExpressions.Regex.Split(tempString, @"\*\* ");
                        // noteLine takes only the second piece of the split. If "** " appears
                        // again, the text after that second occurrence is not printed.
                        noteLine = "** "+nameParts[1];
                        subt=nameParts[0].TrimEnd();
                        // Above 34 characters, a "($..." price part is split off and printed on a
                        // row of its own through priceNote.
                        if (subt.Length > 34)
                        {
                            
                            string[] priceParts = System.Text.RegularExpressions.Regex.Split(subt, @"\(\$");

                            // When a long name has no "($", priceNote stays empty and the whole
                            // name is wrapped.
                            if(priceParts.Length>1)
                            { 
                                priceNote = "($" + priceParts[1];
                            }
                            tempString = priceParts[0];
                            priceNote = priceNote.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            tempString = subt.TrimEnd().TrimEnd('\n');
                            priceNote = "";

                        }

                    }

                    // While done is true, the next row built is the item's first row, which
                    // carries the quantity and the price.
                    done = true;
                    
                    // Newlines inside the name become spaces, so only the wrapper below decides
                    // where rows break.
                    tempString=tempString.Replace('\n', ' ');


                    // i is never advanced. The loop ends when tempString is cleared in the
                    // last-piece branch, or when what is left is only spaces. An empty or
                    // all-space name prints no row, so that item's quantity and price do not
                    // appear.
                    for (int i = 0; i < tempString.Trim().Length; )
                    {
                        // The first row starts with the quantity right-aligned in 3 columns plus a
                        // space. Later rows are indented 5 spaces instead.
                        if (done)
                        { tempStringS += it.Quantity.ToString().PadLeft(3, ' ') + " "; }
                        else
                        { tempStringS += "     "; }
                        // Names are cut into 27-character pieces, so a 60-character name prints as
                        // pieces of 27, 27 and 6 characters.
                        if (tempString.Length > 27)
                        {
                            if (done)
                            {
                                // A first row is 4 + 28 + 10 = 42 columns. For example, quantity 2
                                // and subtotal 12.5 give "  2 ", the padded name, then "
                                // 12.50".
                                tempStringS += tempString.Substring(0, 27).PadRight(28, ' ');
                                if (tempString.Substring(0, 27).Last() == ' ')
                                {
                                    lastSpaceInDescription = true;
                                }else 
                                {
                                    lastSpaceInDescription = false; 
                                }
                                // With OrderByGuest, the 10-column price slot is split into the
                                // guest number in 2 columns and the price in 8.
                                if(Store.OrderByGuest=="1")
                                    tempStringS += it.GuestNoS.PadLeft(2, ' ') + it.Subtotal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                else
                                    tempStringS += it.Subtotal.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                
                            }
                            else
                            {
                                // A hyphen marks a word cut mid-way. It is added only when this
                                // piece does not start with a space and the previous piece did not
                                // end with one. "-" plus 27 characters is already 28 long, so
                                // PadRight adds nothing and the row matches the other branch's
                                // width.
                                if (tempString.Substring(0, 1) != " " && !lastSpaceInDescription)
                                {
                                    tempStringS += ("-" + tempString.Substring(0, 27)).PadRight(27, ' ') + "          \n";
                                }
                                else
                                {
                                    tempStringS += tempString.Substring(0, 27).PadRight(28, ' ') + "          \n";
                                }
                                if (tempString.Substring(0, 27).Last() == ' ')
                                {
                                    lastSpaceInDescription = true;
                                }
                                else
                                {
                                    lastSpaceInDescription = false;
                                }
                            }

                            // The remainder is carried into the next pass of the loop as a
                            // continuation row.
                            tempString = tempString.Substring(27);


                        }
                        else
                        {
                            if (done)
                            {
                                // This is the last or only piece of the name. On the first row it
                                // is followed by the guest number and price columns.
                                tempStringS += tempString.PadRight(28, ' ');
                                if (Store.OrderByGuest == "1")
                                    tempStringS += it.GuestNoS.PadLeft(2, ' ') + it.SubtotalS.PadLeft(8, ' ') + "\n";
                                else
                                    tempStringS += it.SubtotalS.PadLeft(10, ' ') + "\n";
                            }
                            else
                            {
                                // The final continuation piece checks only its own first
                                // character, not lastSpaceInDescription, so it gets a hyphen
                                // whenever it starts with a non-space.
                                if (tempString.Substring(0, 1) != " ")
                                {
                                    tempStringS += ("-" + tempString).PadRight(27, ' ');
                                }
                                else
                                {
                                    tempStringS += tempString.PadRight(28, ' ');
                                }
                                tempStringS += "          \n";

                                // Clearing tempString here ends the loop. On the first-row path it
                                // is cleared after the notes are written below.
                                tempString = "";
                            }
                            // Notes follow the last row of the name. Without a priceNote, the note
                            // is indented 4 spaces. With one, the priceNote row comes first and
                            // then the note, both indented 5.
                            if (noteLine.Length > 0)
                            {
                                if (priceNote == "")
                                {
                                    tempStringS += "    " + noteLine + "\n";
                                }
                                else if (tempString.Length + priceNote.Length > 38)
                                {
                                    tempStringS += "\n     " + priceNote + "\n";
                                    tempStringS += "     " + noteLine + "\n";
                                }
                                else
                                {
                                    tempStringS += "     " + priceNote + "\n";
                                    tempStringS += "     " + noteLine + "\n";
                                }
                                tempString = "";
                            }
                            else
                                tempString = "";



                        }

                        // After the first pass, every further row for this item is a continuation
                        // row.
                        done = false;
                    }
                    // Karaoke items add their Memo1 text on a row of its own, behind an arrow.
                    if(it.Karaoke)
                    {
                        tempStringS += "  ---> " + it.Memo1 + "\n";
                        
                    }
                    // Modifier rows use the same wrapping with 24-character pieces. The first row
                    // has the quantity in 5 columns plus a space, then the name padded to 26, then
                    // either a price or 10 spaces, making 42 columns. Continuation rows are
                    // indented 7.
                    if (it.Modifiers != null)
                        {
                        TempString2 = "";
                        foreach (var md in it.Modifiers)
                        {
                            TempDepString = "";
                            {
                                TempDepString = md.Name;
                                done = true;
                                // As with items, i is never advanced. The loop ends when
                                // TempDepString is emptied, and an empty modifier name adds no
                                // row.
                                for (int i = 0; i < TempDepString.Length; )
                                {
                                    if (done)
                                    { TempString2 += md.Quantity.ToString().PadLeft(5, ' ') + " "; }
                                    else
                                    { TempString2 += "       "; }
                                    if (TempDepString.Length > 24)
                                    {
                                        if (done)
                                        {
                                            TempString2 += TempDepString.Substring(0, 24).PadRight(26, ' ');
                                            // For a priced modifier, the padding is trimmed and
                                            // the line total is appended, e.g. price 1.50 at
                                            // quantity 2 gives "  ($3.00)". A free modifier gets
                                            // 10 spaces instead, so its row still ends at column
                                            // 42.
                                            if (md.Price > 0)
                                            {
                                                TempString2 = TempString2.TrimEnd();
                                                TempString2 += "  ($" + (Decimal.Multiply(md.Price,Convert.ToDecimal(md.Quantity))).ToString("0.00", CultureInfo.InvariantCulture) + ")\n";
                                            }
                                            else
                                                TempString2 += "          \n";
                                        }
                                        else
                                        {
                                            if (TempDepString.Substring(0, 1) != " ")
                                            {
                                                // "-" plus 24 characters is already 25 long, so
                                                // PadRight adds nothing here.
                                                TempString2 += ("-" + TempDepString.Substring(0, 24)).PadRight(25, ' ')+"\n";
                                            }
                                            else
                                            {
                                                TempString2 += TempDepString.Substring(0, 24).PadRight(26, ' ') + "\n";
                                            }

                                        }
                                        TempDepString = TempDepString.Substring(24);
                                    }
                                    else
                                    {
                                        if (done)
                                        {
                                            TempString2 += TempDepString.PadRight(26, ' ');
                                            if (md.Price > 0)
                                            {
                                                TempString2 = TempString2.TrimEnd();
                                                TempString2 += "  ($" + (Decimal.Multiply(md.Price, Convert.ToDecimal(md.Quantity))).ToString("0.00", CultureInfo.InvariantCulture) + ")\n";
                                            }
                                            else
                                                TempString2 += "          \n";
                                        }
                                        else
                                        {
                                            if (TempDepString.Substring(0, 1) != " ")
                                            {
                                                // A final continuation row is 7 + 25 + 10 = 42
                                                // columns, the same width as the first row.
                                                TempString2 += ("-" + TempDepString).PadRight(25, ' ');
                                            }
                                            else
                                            {
                                                TempString2 += TempDepString.PadRight(26, ' ');
                                            }
                                            TempString2 += "          \n";

                                        }

                                        TempDepString = "";
                                    }
                                    done = false;
                                }
                            }
                        }
                    }
                    // Each newline with a space on both sides is replaced by one space. Rows that
                    // end in padding, such as continuation rows, therefore join the next row when
                    // it starts with spaces. Rows ending with a price keep their break. Modifier
                    // text is appended after the replacement and is not affected.
                    tempStringS = tempStringS.Replace(" \n ", " ") + TempString2;

                    // escLeft is put before each item block, so the rows print left-aligned after
                    // the centred header.
                    printString += ESCph.escLeft + tempStringS;
                    tempStringS = "";
                    TempString2 = "";
                }

                printString += tempStringS;
                printString += "-----------------------------------------\n\n";
                // There are two totals layouts. For the "SAMPLEHOUSE" store, amounts print in
                // double width in 8 columns after 26-column labels. All other stores use 31-column
                // labels with 11-column amounts, ending at column 42 like the item rows.
                if (Store.Name.ToUpper().Contains("SAMPLEHOUSE"))
                {
                    printString += "                 Subtotal:" + ESCph.escDoubleWidth + invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    // The discount line shows DiscAmount plus DiscRateAmt, and only when that sum
                    // is positive.
                    if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                    {



                        string discName = "";
                        // A discount name longer than 3 characters replaces the "Discount" label.
                        // Over 30 characters it is cut to 28 plus "..:", otherwise it is
                        // right-aligned to 30 plus ":", so both forms are 31 characters. "Happy
                        // Hour" becomes 20 spaces followed by "Happy Hour:".
                        if (invoice.DiscountName.Length > 3)
                        {
                            discName = invoice.DiscountName.Trim();
                            if (discName.Length > 30)
                            {
                                discName = discName.Substring(0, 28) + "..:";


                            }
                            else
                            {
                                discName = discName.PadLeft(30, ' ') + ":";
                            }
                            printString += discName + ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";

                        }
                        else
                            printString += ESCph.escBigCharOff + "                 Discount:" + ESCph.escDoubleWidth + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";


                    }
                    if (invoice.Tax > 0)
                        printString += ESCph.escBigCharOff + "                      Tax:" + ESCph.escDoubleWidth + invoice.Tax.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    // Gratuity prints only when PaidTipType is 10, PaidTip is positive and Seats
                    // is at least GratuityNoOfCustomers. A non-numeric setting makes
                    // Convert.ToInt16 throw before anything is sent to the printer.
                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0 && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                    {

                        printString += ESCph.escBigCharOff + "                 Gratuity:" + ESCph.escDoubleWidth + invoice.PaidTip.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                    }

                    printString += ESCph.escBigCharOff + "                    Total:" + ESCph.escDoubleWidth + invoice.Total.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n\n\n";

                }
                else
                {
                    // The Prepaid line uses the depositAmount left over from the item loop.
                    if (depositAmount > 0)
                    {
                        printString += ESCph.escEmpOn + "                       Prepaid:" + depositAmount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    printString += ESCph.escEmpOn + "                      Subtotal:" + invoice.Amount.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                    {



                        string discName = "";
                        // Uses the same discount-label rule as the other layout.
                        if (invoice.DiscountName.Length > 3)
                        {
                            discName = invoice.DiscountName.Trim();
                            if (discName.Length > 30)
                            {
                                discName = discName.Substring(0, 28) + "..:";


                            }
                            else
                            {
                                discName = discName.PadLeft(30, ' ') + ":";
                            }
                            printString += discName + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";

                        }
                        else
                            printString += "                      Discount:" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";


                    }
                    if (invoice.Tax > 0)
                        printString += "                           Tax:" + invoice.Tax.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    if (invoice.PaidTipType == 10 && invoice.PaidTip > 0 && invoice.Seats >= Convert.ToInt16(Store.GratuityNoOfCustomers))
                    {

                        printString += "                      Gratuity:" + invoice.PaidTip.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }
                    // Tip types 8 and 9 print CalculateTipAmount() rather than PaidTip, and only
                    // when PaidTip is positive.
                    if (invoice.PaidTipType == 8 || invoice.PaidTipType == 9)
                    {
                        if (invoice.PaidTip > 0)
                            printString += "                           Tip:" + (invoice.CalculateTipAmount()).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n";
                    }


                    printString += "                         Total:" + invoice.Total.ToString("0.00", CultureInfo.InvariantCulture).PadLeft(11, ' ') + "\n\n\n";
                }

                printString += ESCph.escBigCharOff + ESCph.escCenter + "Thank you for your business.\n" + "\n";


                // The message prints only when CheckMessage itself has text. Its three parts are
                // joined with no separator. BoldCheckMessage "0" selects escHEmpOff, and any other
                // value selects escEmpOn.
                if (Store.CheckMessage.Trim().Length > 0)
                {
                    if (Store.BoldCheckMessage == "0")
                    {
                        printString += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";

                    }
                    else
                    {
                        printString += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.CheckMessage + Store.CheckMessage2 + Store.CheckMessage3 + "\n\n";

                    }
                }

                // The tip guide base is Amount minus DiscAmount; DiscRateAmt and tax are not
                // subtracted. For example, Amount 40.00 with Tip1 set to 15 gives 6.00.
                decimal tipGuide1Amt = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M;
                decimal tipGuide2Amt = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M;
                decimal tipGuide3Amt = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M;
                // The guide prints only when no tip is paid. Option 1 puts all three on one row,
                // option 2 gives each its own row with a running total, and any other option
                // prints none. "C" follows the current culture, unlike the invariant "0.00" used
                // above.
                if (invoice.PaidTip == 0)
                {
                    if (Store.TipGuideOption == 1)
                    {
                        printString += ESCph.escCenter + "Suggested Tip:\n";
                        printString += Store.Tip1.ToString() + "%:" + tipGuide1Amt.ToString("C") + "  ";
                        printString += Store.Tip2.ToString() + "%:" + tipGuide2Amt.ToString("C") + "  ";
                        printString += Store.Tip3.ToString() + "%:" + tipGuide3Amt.ToString("C") + "\n\n";
                    }
                    else if (Store.TipGuideOption == 2)
                    {
                        printString += ESCph.escCenter + "Suggested Tip:\n";
                        // Each total is invoice.Total plus that tip, so 43.20 with a 6.00 tip
                        // shows Total 49.20.
                        printString += Store.Tip1.ToString() + "% :" + tipGuide1Amt.ToString("C") + "    Total:" + (invoice.Total + tipGuide1Amt).ToString("C") + "\n";
                        printString += Store.Tip2.ToString() + "% :" + tipGuide2Amt.ToString("C") + "    Total:" + (invoice.Total + tipGuide2Amt).ToString("C") + "\n";
                        printString += Store.Tip3.ToString() + "% :" + tipGuide3Amt.ToString("C") + "    Total:" + (invoice.Total + tipGuide3Amt).ToString("C") + "\n\n\n";
                    }
                }

                // With ForceCutPrinter, the cut command and three newlines go in the same string
                // as the check, in one PrintString call. Otherwise the check is printed first and
                // PartialCut is called separately with 50.
                if (StationSetting.ForceCutPrinter)
                {
                    printString += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    printString += "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printString);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printString);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }

            }
            catch (Exception ee)
            {
                // The full exception text, including the stack trace, is shown. The method then
                // returns without retrying, and anything not yet sent to the printer is lost.
                MessageBox.Show(ee.ToString());

            }

        }

        #endregion
    }
}
