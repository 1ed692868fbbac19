/*
 * Builds and prints the credit card receipts for the current invoice on the station's receipt
 * printer after a card payment. A single method assembles plain text mixed with printer control
 * codes: an order header, a 42-column item list with wrapped names and modifiers, a totals block,
 * and a card block built from the payment response and the form's card fields. A customer copy is
 * printed unless the store's credit receipt count setting is "2", and a merchant copy with a
 * signature line follows. Station settings decide how each copy goes out: either as text followed
 * by a separate image page drawn by a print handler, or as text followed by a paper cut. The
 * method reads the form's invoice, item list, payment details and card fields, plus the shared
 * Store and StationSetting values.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;
using Zen.Barcode;
using QuateRio.Common;
using QuateRio.Model;
using System.Globalization;
using Newtonsoft.Json;
using POSLink;
using System.Text.RegularExpressions;
using System.Net.Http.Headers;

namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        /// <summary>
        /// Takes the processor's payment response only for the auth code, reference number and
        /// masked card digits; everything else comes from form state. Nothing is printed when
        /// NoReceipt is set or the printer check fails. Any exception inside the body is shown in a
        /// message box instead of being thrown, so a copy already sent to the printer stays
        /// printed.
        /// </summary>
        private void printCCReceiptWithItems_BOLD(PaymentResponse parPaymentResponse)
        {
            if (NoReceipt) { return; }
            // The printer check runs before the try block. On failure the mouse pointer is moved
            // to the top-left corner of the screen, a warning is shown, and the method returns
            // without printing anything.
            if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                this.Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new Point(0, 0);
                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                return;
            }
            try
            {
                // space indents the right-aligned totals and card lines, and paspace pads the end
                // of the date and tip lines.
                string space = "     ";
                string paspace = "     ";
                // tableNo accumulates the order header, the full item list and the totals. It is
                // inserted into both copies, but only when the store prints items on card
                // receipts.
                string tableNo = ESCph.escClear + ESCph.escRight;
                // For dine-in orders the table number is right-aligned in seven columns. For
                // example, table 5 gives "     #5".
                if (invoice.OrderType == (int)OrderType.Dine_In)
                    tableNo += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";

                // The order number size follows the store setting: S is plain, M is double width,
                // and L is double height with big characters. Any other value falls back to the M
                // layout.
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        tableNo += "Order No." + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "M":
                        tableNo += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "L":
                        tableNo += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    default:
                        tableNo += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                }
                // Big-character mode is switched off right after the order number so it does not
                // carry into the customer, order type and item lines.
                tableNo += ESCph.escBigCharOff;
                if (invoice.OrderTypeH == "Takeout")
                {
                    tableNo += "Customer : " + invoice.CustomerName + "\n";
                }
                tableNo += invoice.OrderTypeH + "\n";

                // The dashed rule is 42 characters wide, which is the width every item, modifier
                // and total row is padded to.
                tableNo += ESCph.escLeft + "------------------------------------------\n";

                // For each item, itemstr collects the item's own rows, itemstr2 its modifier rows,
                // and itemstrbug the part of a modifier name not yet printed. fixedLine records
                // whether the previous 27-character chunk ended on a space, so the next chunk
                // needs no hyphen.
                string itemstr = "";
                string itemname = "";
                string itemstr2 = "";
                string itemstrbug = "";
                string desc = "";
                string temp = "";
                bool fixedLine = false;
                Boolean allitemname;
                string[] temps;
                string promotypeStr;

                // Each invoice item becomes one block: its name rows, an optional note and karaoke
                // memo, and then its modifier rows.
                foreach (InvoiceItem item in invoiceItemList)
                {
                    itemname = item.Name;
                    desc = "";
                    temp = "";
                    // A discount is embedded in the item name between "# Discount" and a closing
                    // "#". The regex removes that span to leave the name, and the text after the
                    // first "#" becomes the note. For example, "Burger # Discount 10%#" leaves
                    // "Burger " as the name and "#  Discount 10%" as the note.
                    if (itemname.Contains("# Discount"))
                    {
                        promotypeStr = Regex.Replace(itemname, @"# Discount (.*)#", "");
                        string[] tempstr = Regex.Split(itemname, "#");
                        temp = "# " + tempstr[1];
                        // A stripped name longer than 34 characters keeps only the part before the
                        // first "($". In this branch desc ends up empty either way.
                        if (promotypeStr.Length > 34)
                        {
                            itemname = Regex.Split(promotypeStr, @"\(\$")[0];
                            desc = desc.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            itemname = promotypeStr.TrimEnd().TrimEnd('\n');
                            desc = "";
                        }
                    }
                    else if (itemname.Contains("** "))
                    {
                        string dd = "";
                        string[] tempstr = Regex.Split(itemname, @"\*\* ");
                        temp = "** " + tempstr[1];
                        dd = tempstr[0].TrimEnd();
                        // A name before the marker longer than 34 characters is split at the first
                        // "($", so the price part, such as "($2.00)", moves to desc and prints on
                        // its own line.
                        if (dd.Length > 34)
                        {
                            temps = Regex.Split(dd, @"\(\$");
                            if (temps.Length > 1)
                            {
                                desc = "($" + temps[1];
                            }
                            itemname = temps[0];
                            desc = desc.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            itemname = dd.TrimEnd().TrimEnd('\n');
                            desc = "";
                        }
                    }

                    // allitemname is true only for an item's first row, which carries the quantity
                    // and subtotal; later rows are indented five spaces. Line breaks in the name
                    // become spaces, so only the 27-character chunking decides where rows break.
                    allitemname = true;
                    itemname = itemname.Replace('\n', ' ');
                    // The loop stops once the remaining name is blank. A name that is empty or all
                    // spaces therefore prints no row at all, not even its quantity and subtotal.
                    while (itemname.Trim().Length > 0)
                    {
                        if (allitemname)
                        {
                            // The quantity is right-aligned in three columns and followed by a
                            // space, filling the first four of the 42 columns.
                            itemstr += item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            itemstr += "     ";
                        }
                        // Names longer than 27 characters are printed 27 at a time. Example: a
                        // 40-character name with quantity 2 first prints "  2 ", the first 27
                        // characters padded to 28, and the subtotal in 10 columns, for 42 in all.
                        // It then prints a row of five spaces, a hyphen and the last 13
                        // characters.
                        if (itemname.Length > 27)
                        {
                            if (allitemname) //item name
                            {
                                itemstr += itemname.Substring(0, 27).PadRight(28, ' ');

                                // If the chunk ends on a space, the word break fell between words,
                                // so the next chunk is printed without a hyphen.
                                if ((itemname.Substring(0, 27)).Last() == ' ')
                                { fixedLine = true; }
                                else
                                { fixedLine = false; }

                                // With guest ordering on, the guest number takes two columns and
                                // the subtotal eight. This keeps the same ten columns as the plain
                                // subtotal.
                                if (Store.OrderByGuest == "1")
                                {
                                    itemstr += (item.GuestNoS).PadLeft(2, ' ') + item.SubtotalS.PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    itemstr += item.SubtotalS.PadLeft(10, ' ') + "\n";
                                }
                            }
                            else // second line of long item name
                            {
                                // A middle chunk gets a leading hyphen unless it starts with a
                                // space or the previous chunk ended with one, which marks words
                                // split in the middle.
                                if (itemname.Substring(0, 1) != " " & fixedLine == false)
                                { itemstr += ("-" + itemname.Substring(0, 27)).PadRight(27, ' ') + "          \n"; }
                                else
                                { itemstr += itemname.Substring(0, 27).PadRight(28, ' ') + "          \n"; }

                                if ((itemname.Substring(0, 27)).Last() == ' ')
                                { fixedLine = true; }
                                else
                                { fixedLine = false; }
                            }
                            // The printed 27 characters are dropped, and the loop continues with
                            // the rest of the name.
                            itemname = itemname.Substring(27);
                        }
                        else
                        {
                            if (allitemname)
                            {
                                itemstr += itemname.PadRight(28, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    itemstr += (item.GuestNoS).PadLeft(2, ' ') + item.SubtotalS.PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    itemstr += item.SubtotalS.PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // For the final chunk, the hyphen depends only on whether the
                                // chunk itself starts with a space.
                                if (itemname.Substring(0, 1) != " ")
                                { itemstr += ("-" + itemname).PadRight(27, ' '); }
                                else
                                { itemstr += itemname.PadRight(28, ' '); }

                                itemstr += "          \n";

                                // Clearing the name ends the while loop after this last row.
                                itemname = "";
                            }
                            // The discount or promotion note is appended only from this branch, so
                            // it follows the final chunk of 27 characters or fewer. Without desc,
                            // the note gets a four-space indent. With desc, desc and the note each
                            // get five spaces, and a blank line comes first when the remaining
                            // name plus desc exceed 38 characters.
                            if (temp.Length > 0)
                            {
                                if (desc == "")
                                {
                                    itemstr += "    " + temp + "\n";
                                }
                                else if (itemname.Length + desc.Length > 38)
                                {
                                    itemstr += "\n     " + desc + "\n";
                                    itemstr += "     " + temp + "\n";
                                }
                                else
                                {
                                    itemstr += "     " + desc + "\n";
                                    itemstr += "     " + temp + "\n";
                                }
                                itemname = "";
                            }
                            else
                            { itemname = ""; }
                        }
                        allitemname = false;
                    }

                    // Karaoke items add the item's Memo1 on its own row after an arrow.
                    if (item.Karaoke)
                        itemstr += "  ---> " + item.Memo1 + "\n";


                    // Modifier rows use the same wrapping scheme with narrower fields: quantity
                    // right-aligned in five columns plus a space, name chunks of 24 characters
                    // padded to 26, and the price in the last ten columns, for 42 in all.
                    if (item.Modifiers != null)
                    {
                        itemstr2 = "";
                        foreach (InvoiceItemModifier modifier in item.Modifiers)
                        {
                            itemstrbug = modifier.Name;

                            allitemname = true;
                            // Unlike the item loop, this one runs until the name is empty, so a
                            // modifier name made only of spaces still prints one row.
                            while (itemstrbug.Length > 0)
                            {
                                if (allitemname)
                                {
                                    itemstr2 += modifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    itemstr2 += "       ";
                                }
                                if (itemstrbug.Length > 24)
                                {
                                    if (allitemname)
                                    {
                                        itemstr2 += itemstrbug.Substring(0, 24).PadRight(26, ' ');
                                        // Only a positive price is shown, formatted as "0.00" in
                                        // the invariant culture with no currency sign; for
                                        // example, 1.5 prints "1.50". A zero or negative price
                                        // leaves ten blank columns.
                                        if (modifier.Price > 0)
                                        {
                                            itemstr2 += (modifier.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            itemstr2 += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (itemstrbug.Substring(0, 1) != " ")
                                        { itemstr2 += ("-" + itemstrbug.Substring(0, 24)).PadRight(25, ' ') + "\n"; }
                                        else
                                        { itemstr2 += itemstrbug.Substring(0, 24).PadRight(26, ' ') + "\n"; }
                                    }
                                    // The printed 24 characters are dropped, and the next row
                                    // continues the modifier name.
                                    itemstrbug = itemstrbug.Substring(24);
                                }
                                else
                                {

                                    if (allitemname)
                                    {
                                        itemstr2 += itemstrbug.PadRight(26, ' ');
                                        if (modifier.Price > 0)
                                        {
                                            itemstr2 += (modifier.Price).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            itemstr2 += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (itemstrbug.Substring(0, 1) != " ")
                                        { itemstr2 += ("-" + itemstrbug).PadRight(25, ' '); }
                                        else
                                        { itemstr2 += itemstrbug.PadRight(26, ' '); }

                                        itemstr2 += "          \n";
                                    }
                                    itemstrbug = "";
                                }
                                allitemname = false;
                            }

                        }
                    }
                    // Any line break with a space on each side becomes a single space. This joins
                    // a row that ends in padding to a following row that starts with indentation.
                    // Modifier rows are appended after this replacement, so they are not affected
                    // by it.
                    itemstr = itemstr.Replace(" \n ", " ");
                    itemstr += itemstr2;

                    // Each item block starts with a left-align code. Both buffers are then cleared
                    // so the next item starts fresh.
                    tableNo += ESCph.escLeft + itemstr;
                    itemstr = "";
                    itemstr2 = "";
                }

                tableNo += itemstr;
                tableNo += "------------------------------------------\n\n";

                // Sets pattern 1 on the shared minusFormat, which in .NET puts a leading minus
                // before the currency symbol for negative amounts. The change stays on that shared
                // object after this method returns.
                Util.minusFormat.CurrencyNegativePattern = 1;
                tableNo += ESCph.escClear + ESCph.escEmpOn +
                    ESCph.escRight + space + "Subtotal   : " + invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) +
                    "\n";

                // The discount line shows the fixed discount and the rate discount added together,
                // and appears only when that sum is positive.
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    tableNo += "Discount   :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat).PadLeft(11, ' ') + "\n";
                }

                tableNo += ESCph.escRight + space + "Tax        : " + invoice.Tax.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                if (invoice.PaidCardTip > 0)
                {
                    tableNo += ESCph.escRight + space + "Tip        : " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                // The ID card line appears only when a positive CompanyPaid amount exists, and
                // that amount is removed from the printed total.
                if (invoice.CompanyPaid > 0)
                {
                    tableNo += ESCph.escRight + space + "ID Card    : " + invoice.CompanyPaid.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                // The printed total adds the card tip and subtracts the ID card portion. For
                // example, total 50.00, tip 5.00 and ID card 10.00 print $45.00.
                tableNo += ESCph.escRight + space + "Total      : " + (invoice.Total + invoice.PaidCardTip - invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // Cash paid is the sum of Paid over the payment details whose type is cash. It
                // feeds the cash line here and the card AMOUNT lines of both copies.
                decimal cashPaid = payDetailsList.Sum(x => x.PayType == (int)BuiltIn.PaymentType.Cash ? x.Paid : 0);

                if (cashPaid > 0)
                {
                    tableNo += ESCph.escRight + space + "Cash       : " +
                        cashPaid.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                if (invoice.PaidGift > 0)
                {
                    tableNo += ESCph.escRight + space + "Giftcard   : " + invoice.PaidGift.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                // A non-zero PaidChange prints as Refund, with its sign flipped, for full refunds
                // and voids, and as Change otherwise. For example, PaidChange -12.50 on a void
                // prints a refund of $12.50.
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == (int)QuateRio.Data.InvStatus.RefundFull || invoice.Status == (int)QuateRio.Data.InvStatus.Void)
                    {
                        tableNo += ESCph.escRight + space + "Refund     : " + (invoice.PaidChange * (-1)).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                    else
                    {
                        tableNo += ESCph.escRight + space + "Change     : " + invoice.PaidChange.ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                }

                string cardMessage = "";
                string entryModeMessage = "";
                // EntryKind codes map to an entry-mode label: 1 is chip, 21 is swiped and 3 is
                // keyed. Any other code leaves the label empty, and the Entry Mode line is skipped
                // on both copies.
                if (EntryKind == "1")
                {
                    entryModeMessage = "Chip";
                }
                else if (EntryKind == "21")
                {
                    entryModeMessage = "Swipped";
                }
                if (EntryKind == "3")
                {
                    entryModeMessage = "Key In";
                }
                string tmpHeaderName = "";
                // A store name longer than 40 characters is split over two lines by word count.
                // Two words go one per line, three words print as the first word and then the
                // other two, and four words print two and two. Any other count, including names
                // whose extra spaces split into more parts, prints unchanged.
                if (Store.Name.Length > 40)
                {
                    string[] hname = Store.Name.Split(' ');
                    if (hname.Length == 2)
                    {
                        tmpHeaderName = hname[0].Trim() + "\n" + hname[1].Trim();
                    }
                    else if (hname.Length == 3)
                    {
                        tmpHeaderName = hname[0].Trim() + "\n" + hname[1].Trim() + " " + hname[2].Trim();
                    }
                    else if (hname.Length == 4)
                    {
                        tmpHeaderName = hname[0].Trim() + " " + hname[1].Trim() + "\n" + hname[2].Trim() + " " + hname[3].Trim();
                        tmpHeaderName = tmpHeaderName.Replace("\n\n", "\n");
                    }
                    else
                    { tmpHeaderName = Store.Name; }
                }
                else
                { tmpHeaderName = Store.Name; }

                string phoneNo = "";
                // A ten-character phone number is grouped 3-3-4 with hyphens, for example
                // "5551234567" becomes "555-123-4567". Any other length prints as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    phoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phoneNo = Store.PhoneNo;
                }

                // The customer copy header has the centered, emphasized store name, then the phone
                // number and the address and city lines with big characters off. A blank line
                // follows, then the current date and time right-aligned in the current culture's
                // short date and long time formats.
                cardMessage = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + tmpHeaderName + "\n";
                cardMessage += ESCph.escBigCharOff + phoneNo + "\n";
                cardMessage += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                cardMessage += "\n";
                cardMessage += ESCph.escClear + ESCph.escRight + $"{DateTime.Now:d}" + " " + $"{DateTime.Now:T}" + paspace + "\n";

                // The item and totals block built above is included only when the store setting is
                // "1".
                if (Store.PrintingCreditcardWItems == "1")
                {
                    cardMessage += tableNo + "\n";
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    cardMessage += ESCph.escLeft + space + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                cardMessage += ESCph.escLeft + space + "Card Type : " + CardType + "\n";
                // The card number prints as twelve asterisks followed by the response's
                // BogusAccountNum.
                cardMessage += ESCph.escLeft + space + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";

                // PLEntryMode "4" adds the AID and TC lines taken from emvAID and emvTC.
                if (PLEntryMode == "4")
                {
                    cardMessage += ESCph.escLeft + space + "AID       : " + emvAID + "\n";
                    cardMessage += ESCph.escLeft + space + "TC        : " + emvTC + "\n";
                }

                cardMessage += ESCph.escLeft + space + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                cardMessage += ESCph.escLeft + space + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    cardMessage += ESCph.escLeft + space + "Entry Mode: " + entryModeMessage + "\n";
                }
                cardMessage += "\n";
                cardMessage += ESCph.escLeft + space + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";

                // AMOUNT is the card portion only: invoice total minus cash, gift card and ID card
                // paid. For example, total 50.00 with 20.00 cash prints $30.00. It uses the current
                // culture's currency format, not minusFormat.
                cardMessage += ESCph.escEmpOn + ESCph.escRight + space + "AMOUNT    " + (invoice.Total - cashPaid - invoice.PaidGift - invoice.CompanyPaid).ToString("C").PadLeft(10) + "\n\n";
                // A positive card tip prints the tip and then the card portion plus the tip. For
                // example, a card portion of 30.00 and a tip of 5.00 print a Total of $35.00.
                if (invoice.PaidCardTip > 0)
                {
                    cardMessage += ESCph.escRight + space + "Tip       " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                    cardMessage += ESCph.escRight + space + "Total     " + (invoice.Total - cashPaid - invoice.PaidGift - invoice.CompanyPaid + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                }
                else
                if (invoice.PaidCardTip == 0)
                {
                    cardMessage += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + paspace + "\n\n";
                    cardMessage += ESCph.escRight + "TOTAL __________________" + paspace + "\n\n";
                }
                else
                if (StationSetting.CreditCardTipPrompt == true && TipLater != "TipLater" && tipPrompt == 0)
                {
                    cardMessage += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + paspace + "\n\n" +
                                ESCph.escRight + "TOTAL __________________" + paspace + "\n\n";
                }
                else
                {
                    cardMessage += ESCph.escBigCharOff + ESCph.escRight + "TIP       " + tipPrompt.ToString("C").PadLeft(10) + paspace + "\n\n" +
                                ESCph.escRight + "TOTAL     " + (invoice.Total + tipPrompt).ToString("C").PadLeft(10) + paspace + "\n\n";
                }
                cardMessage += ESCph.escCenter + "APPROVED\n\n";
                cardMessage += ESCph.escCenter + "CUSTOMER COPY\n\n";
                cardMessage += "\n";

                // Suggested tips are percentages of the subtotal minus DiscAmount, so tax and
                // DiscRateAmt are left out. For example, Amount 40.00, DiscAmount 0 and Tip1 15
                // give 6.00. Option 1 lists the tip amounts, and option 2 lists invoice Total plus
                // each tip.
                var sugGest = ((invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01m);
                var sugGest2 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01m);
                var sugGest3 = ((invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01m);

                // The customer copy is printed only when NoOfCreditReceipt is not "2". The
                // merchant copy below sits outside this condition.
                if (Store.NoOfCreditReceipt != "2")
                {
                    // With a second display, the on-screen tip prompt and signed customer copies
                    // all enabled, the text is printed first, followed by a separate image page
                    // drawn by PrintImage_Customer.
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Store.PrintSignCustomerCopy == "1")
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                        // StandardPrintController prints without the progress dialog. The
                        // PrinterSettings send the image page to the same receipt printer as the
                        // text.
                        PrintDocument pd = new PrintDocument
                        {
                            DocumentName = "Image",
                            PrintController = new StandardPrintController()
                        };

                        pd.PrintPage += new PrintPageEventHandler(PrintImage_Customer);

                        PrinterSettings settings = new PrinterSettings();
                        settings.PrinterName = StationSetting.ReceiptPrinter;
                        pd.PrinterSettings = settings;

                        // Print runs the page handler synchronously, after which the document is
                        // disposed.
                        pd.Print();
                        pd.Dispose();
                    }
                    else
                    {
                        // When CreditCardSign is set, the same text-then-image sequence is used,
                        // with PrintImageTerminalCustomer drawing the page.
                        if (StationSetting.CreditCardSign)
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                            PrintDocument pd = new PrintDocument
                            {
                                DocumentName = "Image",
                                PrintController = new StandardPrintController()
                            };

                            pd.PrintPage += new PrintPageEventHandler(PrintImageTerminalCustomer);

                            PrinterSettings settings = new PrinterSettings();
                            settings.PrinterName = StationSetting.ReceiptPrinter;
                            pd.PrinterSettings = settings;

                            pd.Print();
                            pd.Dispose();

                        }
                        else
                        {
                        cardMessage += ESCph.escCenter + "APPROVED\n\n";
                        cardMessage += ESCph.escCenter + "CUSTOMER COPY\n\n";

                        // Suggested tips print only while no tip has been paid and the store has
                        // ShowSugTipCCReceipt set to "1". A TipGuideOption other than 1 or 2
                        // prints none.
                        if (invoice.PaidTip == 0)
                        {
                            if (Store.ShowSugTipCCReceipt == "1")
                            {
                                if (Store.TipGuideOption == 1)
                                {
                                    cardMessage += ESCph.escCenter + "Suggested Tip:\n";
                                    cardMessage += Store.Tip1.ToString() + "%:" + sugGest.ToString("C") + "  ";
                                    cardMessage += Store.Tip2.ToString() + "%:" + sugGest2.ToString("C") + "  ";
                                    cardMessage += Store.Tip3.ToString() + "%:" + sugGest3.ToString("C") + "\n\n";
                                }
                                else if (Store.TipGuideOption == 2)
                                {
                                    cardMessage += ESCph.escCenter + "Suggested Tip:\n";
                                    cardMessage += Store.Tip1.ToString() + "% Sum:" + (invoice.Total + sugGest).ToString("C") + "\n";
                                    cardMessage += Store.Tip2.ToString() + "% Sum:" + (invoice.Total + sugGest2).ToString("C") + "\n";
                                    cardMessage += Store.Tip3.ToString() + "% Sum:" + (invoice.Total + sugGest3).ToString("C") + "\n\n\n\n";
                                }
                            }
                        }

                        // ForceCutPrinter embeds the cut-after-feed command and three line feeds
                        // in the text itself. Otherwise the text is printed first and PartialCut
                        // is called afterwards with 50.
                        if (StationSetting.ForceCutPrinter)
                        {
                            cardMessage += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                            cardMessage += "\n\n\n";
                            ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                        }
                        else
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                        }
                        }
                    }
                }

            // The merchant copy reuses the tableNo block, header name, phone number, cashPaid and
            // entryModeMessage computed for the customer copy.
            cardMessage = "";

            cardMessage += ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + tmpHeaderName + "\n";
            cardMessage += ESCph.escBigCharOff + phoneNo + "\n";
            cardMessage += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

            cardMessage += "\n";

            cardMessage += ESCph.escRight + $"{DateTime.Now:d}" + " " + $"{DateTime.Now:T}" + paspace + "\n";

            if (Store.PrintingCreditcardWItems == "1")
            {
                cardMessage += tableNo + "\n";
            }
            if (!string.IsNullOrEmpty(CustomerName))
            {
                cardMessage += ESCph.escLeft + space + "Name      : " + CustomerName.ToUpper() + "\n";
            }
            cardMessage += ESCph.escLeft + space + "Card Type : " + CardType + "\n";
            cardMessage += ESCph.escLeft + space + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";

            if (PLEntryMode == "4")
            {
                cardMessage += ESCph.escLeft + space + "AID       : " + emvAID + "\n";
                cardMessage += ESCph.escLeft + space + "TC        : " + emvTC + "\n";
            }
            cardMessage += ESCph.escLeft + space + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            cardMessage += ESCph.escLeft + space + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
            if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
            {
                cardMessage += ESCph.escLeft + space + "Entry Mode: " + entryModeMessage + "\n";
            }
            cardMessage += "\n";
            cardMessage += ESCph.escLeft + space + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";

            // The merchant copy uses the same card-portion AMOUNT and tip logic as the customer
            // copy, so both copies show matching figures.
            cardMessage += ESCph.escEmpOn + ESCph.escRight + space + "AMOUNT    " + (invoice.Total - cashPaid - invoice.PaidGift - invoice.CompanyPaid).ToString("C").PadLeft(10) + "\n\n";
            if (invoice.PaidCardTip > 0)
            {
                cardMessage += ESCph.escRight + space + "Tip       " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                cardMessage += ESCph.escRight + space + "Total     " + (invoice.Total - cashPaid - invoice.PaidGift - invoice.CompanyPaid + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
            }
            else
            if (invoice.PaidCardTip == 0)
            {
                cardMessage += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + paspace + "\n\n";
                cardMessage += ESCph.escRight + "TOTAL __________________" + paspace + "\n\n";
            }
            else
                if (StationSetting.CreditCardTipPrompt == true && TipLater != "TipLater" && tipPrompt == 0)
            {
                cardMessage += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + paspace + "\n\n" +
                            ESCph.escRight + "TOTAL __________________" + paspace + "\n\n";
            }
            else
            {
                cardMessage += ESCph.escBigCharOff + ESCph.escRight + "TIP       " + tipPrompt.ToString("C").PadLeft(10) + paspace + "\n\n" +
                            ESCph.escRight + "TOTAL     " + (invoice.Total + tipPrompt).ToString("C").PadLeft(10) + paspace + "\n\n";
            }
            cardMessage += "\n";

            // The signature line is added before the copy label so it sits above APPROVED.
            cardMessage += (space) + "Signature : _________________________\n";
            // The cardholder name from nameOnCard is printed under the signature line, except for
            // swiped cards.
            if (entryModeMessage != "Swipped")
            {
                cardMessage += (space) + "            " + nameOnCard + "\n\n";
            }
            cardMessage += ESCph.escCenter + "APPROVED\n\n";
            cardMessage += ESCph.escCenter + "MERCHANT COPY\n\n";

            cardMessage += "\n";

            // With a second display and the on-screen tip prompt, the merchant text is followed by
            // an image page from PrintImage. PrintSignCustomerCopy is not checked on this path.
            if ((StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1"))
            {
                ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                PrintDocument pd1 = new PrintDocument
                {
                    DocumentName = "Image",
                    PrintController = new StandardPrintController()
                };

                pd1.PrintPage += new PrintPageEventHandler(PrintImage);

                PrinterSettings settings = new PrinterSettings();
                settings.PrinterName = StationSetting.ReceiptPrinter;
                pd1.PrinterSettings = settings;

                pd1.Print();
                pd1.Dispose();
            }
            else
            {
                // When CreditCardSign is set, the text prints followed by a PrintImageTerminal
                // page, and the method returns, skipping the suggested tips and the cut below.
                if (StationSetting.CreditCardSign)
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                    PrintDocument pd = new PrintDocument
                    {
                        DocumentName = "Image",
                        PrintController = new StandardPrintController()
                    };

                    pd.PrintPage += new PrintPageEventHandler(PrintImageTerminal);

                    PrinterSettings settings = new PrinterSettings();
                    settings.PrinterName = StationSetting.ReceiptPrinter;
                    pd.PrinterSettings = settings;

                    pd.Print();
                    pd.Dispose();

                    return;
                }

                // Without an image page, the merchant copy gets the signature block and suggested
                // tips as text and ends with a cut, as the customer copy does.
                cardMessage += "\n";
                cardMessage += (space) + "Signature : _________________________\n";
                if (entryModeMessage != "Swipped")
                {
                    cardMessage += (space) + "            " + nameOnCard + "\n\n";
                }

                cardMessage += ESCph.escCenter + "APPROVED\n\n";
                cardMessage += ESCph.escCenter + "MERCHANT COPY\n\n";

                if (invoice.PaidTip == 0)
                {
                    if (Store.ShowSugTipCCReceipt == "1")
                    {
                        if (Store.TipGuideOption == 1)
                        {
                            cardMessage += ESCph.escCenter + "Suggested Tip:\n";
                            cardMessage += Store.Tip1.ToString() + "%:" + sugGest.ToString("C") + "  ";
                            cardMessage += Store.Tip2.ToString() + "%:" + sugGest2.ToString("C") + "  ";
                            cardMessage += Store.Tip3.ToString() + "%:" + sugGest3.ToString("C") + "\n\n";
                        }
                        else if (Store.TipGuideOption == 2)
                        {
                            cardMessage += ESCph.escCenter + "Suggested Tip:\n";
                            cardMessage += Store.Tip1.ToString() + "% Sum:" + (invoice.Total + sugGest).ToString("C") + "\n";
                            cardMessage += Store.Tip2.ToString() + "% Sum:" + (invoice.Total + sugGest2).ToString("C") + "\n";
                            cardMessage += Store.Tip3.ToString() + "% Sum:" + (invoice.Total + sugGest3).ToString("C") + "\n\n\n\n";
                        }
                    }
                }

                if (StationSetting.ForceCutPrinter)
                {
                    cardMessage += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                    cardMessage += "\n\n\n";
                    ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                }
                else
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, cardMessage);
                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                }
            }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Any copy already sent to the printer stays
                // printed, and the rest is not printed.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
