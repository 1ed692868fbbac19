/*
 * Prints card-payment receipts for the current invoice to the station's receipt printer. One
 * method first builds an item block in printString: the table and order number header, the item
 * rows, the modifier rows, and the totals and tenders. It then builds titleStr, which holds the
 * store header, the date, the optional item block, the card details, the tip lines and the
 * agreement text. It sends a customer copy and then a merchant copy; each copy is plain ESC text,
 * or text followed by a signature image drawn through a PrintDocument handler. All input comes
 * from form and settings state (invoice, invoiceItemList, payDetailsList, Store, StationSetting
 * and the card fields), and any exception is shown in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.Resources;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Transactions;

using System.IO;
using System.Net.Http;


using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        /// <summary>
        /// Builds and prints the customer and merchant card receipts for one approved payment. From
        /// the response it reads BogusAccountNum, AuthCode and RefNum; everything else comes from
        /// form fields and store or station settings. Which copies print, and whether as text or as
        /// text plus an image, depends on NoOfCreditReceipt, the second-display and signature
        /// settings, and whether a signature bitmap file exists.
        /// </summary>
        private void printCCReceiptWithItems_Seperate(POSLink.PaymentResponse parPaymentResponse)
        {
            // When NoReceipt is set, the method returns before the printer check, so no warning is
            // shown either.
            if (NoReceipt)
            {
                return;
            }

            // A missing or unusable receipt printer stops the method before any text is built.
            // Before the warning box appears, the form's cursor is reset and the mouse pointer is
            // moved to the screen's top-left corner.
            if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                this.Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new System.Drawing.Point(0, 0);
                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, "Warning!");
                return;
            }

            try
            {
                // Both strings hold five spaces. space5 indents the left side of the amount and
                // card lines, and space6 pads the right end of right-aligned lines.
                string space5 = "     ";
                string space6 = "     ";
                // printString collects the item block. It is added to a copy only when
                // Store.PrintingCreditcardWItems is "1", but it is always built, because the cash
                // and refund lines are part of it.
                string printString = ESCph.escClear + ESCph.escRight ?? "";
                // The table line appears only for dine-in orders. "#" plus the table number is
                // left-padded to 7 columns, so table 12 gives "Table No.    #12".
                if (invoice.OrderType == (int)POSOrderType.Dinein)
                {
                    //Table No.
                    printString += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + '\n';
                }
                // The font-size setting controls how the order number is printed. "S" uses normal
                // text, "M" switches to double width after the label, and "L" uses double height
                // plus big characters. Any other value behaves like "M". A split order gets a
                // suffix, so OrderNoH 105 with SplitNo 2 prints "#105-2".
                switch(Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (invoice.SplitNo > 0)
                        {
                            printString += "Order No." + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + '\n';
                        }
                        else
                        {

                            printString += "Order No." + ("#" + invoice.OrderNoH).PadLeft(7) + '\n';
                        }
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                        {
                            printString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + '\n';
                        }
                        else
                        {
                            printString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + '\n';
                        }
                        break;
                    case "L":
                        if (invoice.SplitNo > 0)
                        {
                            printString += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + '\n';
                        }
                        else
                        {
                            printString += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7) + '\n';
                        }
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                        {
                            printString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + '\n';
                        }
                        else
                        {

                            printString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + '\n';
                        }
                        break;
                }

                // The notification banner prints in reverse video. Both store flags must be "1",
                // and SOption2 must contain one of the two marker substrings.
                if (Store.SMS_SendTextNotify == "1" && Store.Print_SendTextNotify == "1")
                {
                    if (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$"))
                    {
                        printString += ESCph.escBigCharOff + ESCph.escReversePrint + " Order Complete Notification" + '\n';

                    }
                }
                // Reverse print is switched off whether or not the banner was printed, so the
                // lines that follow are never inverted.
                printString += ESCph.escReversePrintOff;

                // When a cook time exists, the text "1/1/2100" is removed from it before printing.
                // No line break is added after it.
                if (invoice.CookTime != "")
                {
                    printString += "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                }

                printString += ESCph.escBigCharOff;
                // The customer name is printed only when the order type text is exactly "Takeout".
                if (invoice.OrderTypeH == "Takeout")
                {
                    printString += "Customer : " + invoice.CustomerName + '\n';
                }

                // The order type is printed twice. First it appears alone, then again with the
                // station number, where "Quick(H)" and "Quick(Go)" are rewritten as HERE and TO
                // GO.
                printString += invoice.OrderTypeH + '\n';

                if (invoice.OrderTypeH == "Quick(H)")
                {
                    printString += "Quick - HERE (St# " + invoice.StationNoOH + ")" + '\n';
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    printString += "Quick - TO GO (St# " + invoice.StationNoOH + ")" + '\n';
                }
                else
                {
                    printString += invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")" + '\n';
                }

                if (Store.PrintTotalGuestNo == "1")
                {
                    // A seat count of zero is printed as one guest.
                    int TotalGuestNo = invoice.Seats == 0 ? 1 : invoice.Seats;
                    printString += ESCph.escBigCharOff + "Total Guest # : " + TotalGuestNo.ToString() + '\n';
                }

                // The 42-dash rule matches the 42-column width of every item and modifier row
                // below, and escLeft switches the rows to left alignment.
                printString += ESCph.escLeft + "------------------------------------------" + '\n';

                // These buffers are shared by all iterations. itemStr and modifierStr are cleared
                // at the end of each item, and discountStr and subStr are cleared at the start of
                // each item.
                string itemStr = "";
                string itemName = "";
                string tmpStr = "";
                string modifierStr = "";
                string subStr = "";
                string discountStr = "";
                // This flag records whether the previous 27-character name piece ended in a space.
                // It decides whether the next continuation piece gets a leading "-" to mark a
                // split word.
                bool subStrNgative = false;

                foreach (InvoiceItem invoiceItem in invoiceItemList)
                {
                    // The sign change is written into the item object held by invoiceItemList, so
                    // it persists after printing. Subtotal is not used for any printed amount in
                    // this method.
                    if (invoiceItem.Refund == true)
                    {
                        invoiceItem.Subtotal = invoiceItem.Subtotal * -1;
                    }
                    itemName = invoiceItem.Name;
                    discountStr = "";
                    subStr = "";
                    // For a discount-tagged name, the regex removes everything from "# Discount "
                    // through the last "#", and the item text that remains becomes the name. The
                    // second piece of a split on "#" becomes the discount line. For example, "Soup
                    // # Discount 10% #" gives the name "Soup" and discountStr "#  Discount 10% ".
                    if (itemName.Contains("# Discount"))
                    {
                        string tmpMsg = System.Text.RegularExpressions.Regex.Replace(itemName, @"# Discount (.*)#", "");
                        string[] aryMsg = System.Text.RegularExpressions.Regex.Split(itemName, @"#");
                        discountStr = "# " + aryMsg[1];

                        // When the remaining text is longer than 34 characters, only the part
                        // before the first "($" is kept as the name. subStr stays empty here, so
                        // trimming it has no effect.
                        if (tmpMsg.Length > 34)
                        {
                            itemName = System.Text.RegularExpressions.Regex.Split(tmpMsg, @"\(\$")[0];
                            subStr = subStr.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            itemName = tmpMsg.TrimEnd().TrimEnd('\n');
                            subStr = "";
                        }
                    }
                    else if (itemName.Contains("** "))
                    {
                        string tmpMsg = "";
                        string[] aryMsg = System.Text.RegularExpressions.Regex.Split(itemName, @"\*\* ");
                        discountStr = "** " + aryMsg[1];
                        tmpMsg = aryMsg[0].TrimEnd();

                        // A long name is split at the first "($". The price part, with "($"
                        // restored, moves to subStr and prints on its own line under the name. If
                        // there is no "($", subStr stays empty.
                        if (tmpMsg.Length > 34)
                        {
                            string[] aryMsg1 = System.Text.RegularExpressions.Regex.Split(tmpMsg, @"\(\$");
                            if (aryMsg1.Length > 1)
                            {
                                subStr = "($" + aryMsg1[1];
                            }
                            itemName = aryMsg1[0];
                            subStr = subStr.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            itemName = tmpMsg.TrimEnd().TrimEnd('\n');
                            subStr = "";
                        }
                    }

                    // fRow is true only for the first printed row of the item. Only that row
                    // carries the quantity, the guest number and the line amount.
                    bool fRow = true;
                    // Newlines inside the name become spaces, so each 27-character cut matches the
                    // printed width.
                    itemName = itemName.Replace('\n', ' ');

                    // The counter i never changes. The loop ends because every pass either cuts 27
                    // characters from itemName or sets it to "". A name made only of spaces prints
                    // no row, not even the quantity.
                    for (int i = 0; i < itemName.Trim().Length; i += 0)
                    {
                        if (fRow)
                        {
                            // The first row has a 3-column quantity and a space, a 28-column name
                            // and a 10-column amount, which adds up to 42 columns.
                            itemStr += invoiceItem.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {

                            itemStr += "     ";
                        }

                        // Names longer than 27 characters are printed in 27-character pieces. A
                        // 60-character name gives pieces of 27, 27 and 6 characters, over three
                        // passes.
                        if (itemName.Length > 27)
                        {
                            if (fRow)
                            {
                                itemStr += itemName.Substring(0, 27).PadRight(28, ' ');
                                // The first piece's last character sets subStrNgative, which the
                                // second piece uses to decide on its hyphen.
                                if (itemName.Substring(0, 27).Last() == ' ')
                                {
                                    subStrNgative = true;
                                }
                                else
                                {
                                    subStrNgative = false;
                                }

                                // With ordering by guest, a 2-column guest number plus an 8-column
                                // amount take the place of the 10-column amount. The amount is
                                // Quantity times (Price minus Discount), so 2 at 5.50 with 0.50
                                // off prints 10.00.
                                if (Store.OrderByGuest == "1")
                                {
                                    itemStr += invoiceItem.GuestNoS.PadLeft(2, ' ') + (invoiceItem.Quantity * (invoiceItem.Price - invoiceItem.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + '\n';
                                }
                                else
                                {
                                    itemStr += (invoiceItem.Quantity * (invoiceItem.Price - invoiceItem.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + '\n';
                                }
                            }
                            else
                            {
                                // A middle piece gets a leading "-" when it does not start with a
                                // space and the previous cut did not end in one, which means a
                                // word was split. With the hyphen the text is 28 characters, so
                                // PadRight(27) adds nothing.
                                if (itemName.Substring(0, 1) != " " && !subStrNgative)
                                {
                                    itemStr += ("-" + itemName.Substring(0, 27)).PadRight(27, ' ') + "          " + '\n';

                                }
                                else
                                {
                                    itemStr += (itemName.Substring(0, 27)).PadRight(28, ' ') + "          " + '\n';
                                }

                                // The flag is updated after each middle piece as well, so every
                                // later piece checks against the cut just made.
                                if (itemName.Substring(0, 27).Last() == ' ')
                                {
                                    subStrNgative = true;
                                }
                                else
                                {
                                    subStrNgative = false;
                                }

                            }
                            // The printed 27 characters are dropped, and the rest goes to the next
                            // pass.
                            itemName = itemName.Substring(27);
                        }
                        else
                        {
                            if (fRow)
                            {
                                // A name of 27 characters or fewer fits on one row. It is padded
                                // to 28 columns and followed by the same amount layout as the
                                // long-name case.
                                itemStr += itemName.PadRight(28, ' ');

                                if (Store.OrderByGuest == "1")
                                {
                                    itemStr += invoiceItem.GuestNoS.PadLeft(2, ' ') + (invoiceItem.Quantity * (invoiceItem.Price - invoiceItem.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + '\n';
                                }
                                else
                                {
                                    itemStr += (invoiceItem.Quantity * (invoiceItem.Price - invoiceItem.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + '\n';
                                }
                            }
                            else
                            {
                                // The last continuation piece is hyphenated only by its own first
                                // character. Unlike the middle pieces, it ignores subStrNgative.
                                if (itemName.Substring(0, 1) != " ")
                                {
                                    itemStr += ("-" + itemName).PadRight(27, ' ');
                                }
                                else
                                {
                                    itemStr += itemName.PadRight(28, ' ');
                                }
                                itemStr += "          " + '\n';
                                itemName = "";
                            }

                            // The discount and price lines are added only here, after the last
                            // piece of the name. With no price part, the discount line is indented
                            // by four spaces.
                            if (discountStr.Length > 0)
                            {
                                if (subStr == "")
                                {
                                    itemStr += "    " + discountStr + '\n';
                                }
                                else
                                {
                                    // On the first-row path itemName still holds the name, but on
                                    // the continuation path it was just cleared. When the two
                                    // lengths add up to more than 38, a blank line is printed
                                    // before the price part.
                                    if (itemName.Length + subStr.Length > 38)
                                    {
                                        itemStr += "\n     " + subStr + '\n';
                                        itemStr += "     " + discountStr + '\n';
                                    }
                                    else
                                    {
                                        itemStr += "     " + subStr + '\n';
                                        itemStr += "     " + discountStr + '\n';
                                    }
                                }
                                itemName = "";
                            }
                            else
                            {
                                itemName = "";
                            }
                        }

                        fRow = false;
                    }
                    // Karaoke items get an extra arrow line that shows Memo1.
                    if (invoiceItem.Karaoke)
                    {
                        itemStr += "  ---> " + invoiceItem.Memo1 + '\n';
                    }
                    //Modifiers
                    if (invoiceItem.Modifiers != null)
                    {
                        // Modifier rows for the item build up in modifierStr, which is appended
                        // after the item's own rows.
                        modifierStr = "";
                        foreach (InvoiceItemModifier invoiceItemModifier in invoiceItem.Modifiers)
                        {
                            tmpStr = invoiceItemModifier.Name;
                            fRow = true;
                            // This loop works like the item loop: the counter never moves and
                            // tmpStr is shortened or cleared on every pass. Unlike the item loop,
                            // it checks the untrimmed length.
                            for (int i = 0; i < tmpStr.Length; i += 0)
                            {
                                if (fRow)
                                {
                                    // A first modifier row has a 5-column quantity and a space, a
                                    // 26-column name and a 10-column amount, which adds up to 42
                                    // columns.
                                    modifierStr += invoiceItemModifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    modifierStr += "       ";
                                }

                                // Modifier names are cut into 24-character pieces, 3 shorter than
                                // item pieces, because of the deeper indent.
                                if (tmpStr.Length > 24)
                                {
                                    if (fRow)
                                    {
                                        modifierStr += tmpStr.Substring(0, 24).PadRight(26, ' ');
                                        // A price prints only when it is positive, as Price times
                                        // Quantity. A 0.75 modifier with quantity 2 prints 1.50,
                                        // and free modifiers get blank amount columns.
                                        if (invoiceItemModifier.Price > 0)
                                        {
                                            modifierStr += (invoiceItemModifier.Price * Convert.ToDecimal(invoiceItemModifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + '\n';
                                        }
                                        else
                                        {
                                            modifierStr += "          " + '\n';
                                        }
                                    }
                                    else
                                    {
                                        // A middle modifier piece gets a "-" when it does not
                                        // start with a space. There is no flag for the previous
                                        // cut here, and these rows have no amount column.
                                        if (tmpStr.Substring(0, 1) != " ")
                                        {
                                            modifierStr += ("-" + tmpStr.Substring(0, 24)).PadRight(25, ' ') + '\n';
                                        }
                                        else
                                        {
                                            modifierStr += (tmpStr.Substring(0, 24)).PadRight(26, ' ') + '\n';
                                        }
                                    }
                                    tmpStr = tmpStr.Substring(24);
                                }
                                else
                                {
                                    if (fRow)
                                    {
                                        modifierStr += tmpStr.PadRight(26, ' ');
                                        if (invoiceItemModifier.Price > 0)
                                        {
                                            modifierStr += (invoiceItemModifier.Price * Convert.ToDecimal(invoiceItemModifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + '\n';
                                        }
                                        else
                                        {
                                            modifierStr += "          " + '\n';
                                        }
                                    }
                                    else
                                    {
                                        // The last continuation piece uses the same hyphen test
                                        // and is then followed by a blank 10-column amount.
                                        if (tmpStr.Substring(0, 1) != " ")
                                        {
                                            modifierStr += ("-" + tmpStr).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            modifierStr += (tmpStr).PadRight(26, ' ');
                                        }

                                        modifierStr += "          " + '\n';
                                    }
                                    tmpStr = "";
                                }

                                fRow = false;
                            }
                        }
                    }
                    // Replacing " \n " with " " removes a newline that has a space on each side,
                    // along with one of those spaces. This joins a row that ends in padding to a
                    // next row that begins with indentation. First rows end in a digit, so they
                    // are never joined. Modifier text is appended after the replacement, so it is
                    // left as built.
                    itemStr = itemStr.Replace(" \n ", " ") + modifierStr;
                    // Each item's text is preceded by its own left-align code.
                    printString += ESCph.escLeft + itemStr;
                    itemStr = "";
                    modifierStr = "";
                }

                // itemStr is always empty here, because it is cleared at the end of each item.
                printString += itemStr;
                printString += "------------------------------------------" + '\n';
                printString += '\n';

                // Util.minusFormat is shared, so its negative currency pattern is set to 1 before
                // every use. In .NET this pattern puts the minus sign before the symbol, as -$n.
                Util.minusFormat.CurrencyNegativePattern = 1;

                // Every amount line is 13 characters of label plus a 10-column value, so all
                // values end in the same column.
                printString += ESCph.escEmpOn + ESCph.escRight + space5 + "Subtotal   : " + (invoice.Amount).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if(invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    // The discount label has no trailing space and uses an 11-column value, so 12
                    // plus 11 gives the same 23 columns as the other lines.
                    printString += "Discount   :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat).PadLeft(11, ' ') + "\n";
                }
                printString += ESCph.escRight + space5 + "Tax        : " + (invoice.Tax).ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // The printed tip is the sum of the tips across all five tender kinds.
                decimal dTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (dTip > 0)
                {
                    printString += ESCph.escRight + space5 + "Tip        : " + (dTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                if(invoice.CompanyPaid > 0)
                {
                    printString += ESCph.escRight + space5 + "ID Card    : " + (invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                // The printed total adds the tips and subtracts the company-paid part. A 30.00
                // invoice with a 5.00 tip and 10.00 company paid prints 25.00.
                printString += ESCph.escRight + space5 + "Total      : " + (invoice.Total + dTip - invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // The cash line comes from the payment detail rows of the cash kind, not from an
                // invoice field.
                decimal dSumPayCash = payDetailsList.Sum(x => x.PayType == (int)PaymentKind.Cash ? x.Paid : 0);
                if (dSumPayCash > 0)
                {
                    printString += ESCph.escRight + space5 + "Cash       : " + (dSumPayCash).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                if (PaidGift > 0)
                {
                    printString += ESCph.escRight + space5 + "Giftcard   : " + (PaidGift).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                // A nonzero change amount is labelled "Refund" with its sign flipped for invoice
                // status 88 or 89, and "Change" for any other status.
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == 88 || invoice.Status == 89)
                    {
                        printString += ESCph.escRight + space5 + "Refund     : " + (invoice.PaidChange * (-1)).ToString("C", Util.minusFormat).PadLeft(10) + '\n' + '\n';
                    }
                    else
                    {
                        printString += ESCph.escRight + space5 + "Change     : " + (invoice.PaidChange).ToString("C", Util.minusFormat).PadLeft(10) + '\n' + '\n';
                    }
                }

                // The card amount uses the current culture's currency format, not
                // Util.minusFormat.
                printString += ESCph.escEmpOn + ESCph.escRight + space5 + "Credit card: " + (ApprovedAmount).ToString("C").PadLeft(10) + '\n' + '\n';
                

                string titleStr = "";

                // Only entry codes "1", "21" and "3" get a label. Any other code leaves the label
                // empty, and the Entry Mode line is then left out of both copies.
                string entryKindStr = "";
                if (EntryKind == "1")
                {
                    entryKindStr = "Chip";
                }
                else if (EntryKind == "21")
                {
                    entryKindStr = "Swipped";
                }
                if (EntryKind == "3")
                {
                    entryKindStr = "Key In";
                }

                string sStreet = "";
                // A store name longer than 40 characters is broken over two lines according to its
                // word count. Two words are printed one per line, three words as the first alone
                // and then the other two, and four words as two and two. Any other count prints
                // the name unchanged.
                if (Store.Name.Length > 40)
                {
                    string[] SplittedName = Store.Name.Split(' ');
                    if(SplittedName.Length == 2)
                    {
                        sStreet = SplittedName[0].Trim() + "\n" + SplittedName[1].Trim();
                    }
                    else if(SplittedName.Length == 3)
                    {
                        sStreet = SplittedName[0].Trim() + "\n" + SplittedName[1].Trim() + " " + SplittedName[2].Trim();
                    }
                    else if(SplittedName.Length == 4)
                    {
                        sStreet = SplittedName[0].Trim() + " " + SplittedName[1].Trim() + "\n" + SplittedName[2].Trim() + " " + SplittedName[3].Trim();
                        sStreet = sStreet.Replace("\n\n", "\n");
                    }
                    else
                    {
                        sStreet = Store.Name;
                    }
                }
                else
                {
                    sStreet = Store.Name;
                }

                String sPhone = "";
                // A 10-digit phone number is grouped 3-3-4, so 5551234567 prints as 555-123-4567.
                // Any other length is printed as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    sPhone = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    sPhone = Store.PhoneNo;
                }

                // titleStr is the full customer copy. It is rebuilt from the start for the
                // merchant copy, and printString is reused in both.
                titleStr = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + sStreet + '\n';
                titleStr += ESCph.escBigCharOff + sPhone + '\n';
                titleStr += ESCph.escBigCharOff + Store.Address + '\n' + Store.City + " " + Store.State + " " + Store.Zipcode + '\n';
                titleStr += '\n';

                // The print time uses the current culture's short date ("d") and long time ("T")
                // formats.
                titleStr += ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + space6 + '\n';
                if (Store.PrintCreateDate == "1")
                {
                    // The invoice creation time is printed only when the store flag is "1".
                    titleStr += ESCph.escClear + ESCph.escRight + "Created on " + String.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + space6 + '\n';
                }

                if (Store.PrintingCreditcardWItems == "1")
                {
                    titleStr += printString + '\n';
                }
            
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    titleStr += ESCph.escLeft + space5 + "Name      : " + CustomerName.ToUpper() + '\n';
                }
                titleStr += ESCph.escLeft + space5 + "Card Type : " + CardType + '\n';
                // The card number is printed as twelve asterisks followed by the BogusAccountNum
                // value from the response.
                titleStr += ESCph.escLeft + space5 + "Card Num  : " + "************" + parPaymentResponse.BogusAccountNum + '\n';

                // The AID and TC lines appear only when PLEntryMode is "4".
                if(PLEntryMode == "4")
                {
                    titleStr += ESCph.escLeft + space5 + "AID       : " + emvAID + '\n';
                    titleStr += ESCph.escLeft + space5 + "TC        : " + emvTC + '\n';
                }

                titleStr += ESCph.escLeft + space5 + "AuthCode  : " + parPaymentResponse.AuthCode + '\n';
                titleStr += ESCph.escLeft + space5 + "Ref. Num  : " + parPaymentResponse.RefNum + '\n';



                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    titleStr += ESCph.escLeft + space5 + "Entry Mode: " + entryKindStr + '\n';
                }
                titleStr += '\n';
                titleStr += ESCph.escLeft + space5 + "Receipt No.  : #" + invoice.OrderNoH + '\n';


                titleStr += '\n';

                // Stores whose upper-cased name contains the given text get no tip lines. For
                // other stores, blank TIP and TOTAL lines print when PaidCardTip is exactly 0. The
                // inner else is reached only for a negative value, and then needs the tip-prompt
                // setting, no tip-later mode and a zero tipPrompt.
                if (!Store.Name.ToUpper().Contains("MAPLE BANQUET KITCHEN"))
                {
                    // Adjust Tip Block
                    if (invoice.PaidCardTip > 0)
                    {

                    }
                    else
                    {
                        if (invoice.PaidCardTip == 0)
                        {
                            titleStr += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + space6 + '\n';
                            titleStr += '\n';
                            titleStr += ESCph.escRight + "TOTAL __________________" + space6 + '\n';
                            titleStr += '\n';
                        }
                        else
                        {
                            if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                            {
                                titleStr += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + space6 + '\n';
                                titleStr += '\n';
                                titleStr += ESCph.escRight + "TOTAL __________________" + space6 + '\n';
                                titleStr += '\n';
                            }
                            else
                            {

                            }
                        }
                    }
                }

                titleStr += ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT" + '\n';
                titleStr += "ACCORDING TO CARD ISSUER AGREEMENT." + '\n';

                #region Customer
                // A customer copy prints for every NoOfCreditReceipt value except "2".
                if (Store.NoOfCreditReceipt != "2")
                {
                    // With a second display, on-screen tip prompt and customer-copy signature all
                    // set to "1", the copy looks for Sign\<OrderID>.bmp under the current working
                    // directory.
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Store.PrintSignCustomerCopy == "1")
                    {
                        var projectPath = Directory.GetCurrentDirectory();
                        var conPath = @"\Sign\";
                        Guid guid0 = invoice.OrderID;
                        // When the bitmap exists, the text is printed first and then the image is
                        // printed through PrintImage_Customer. This path adds no APPROVED or
                        // CUSTOMER COPY labels and issues no cut.
                        if (File.Exists(projectPath + conPath + guid0.ToString() + ".bmp"))
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                            PrintDocument pd;

                            pd = new PrintDocument();
                            pd.DocumentName = "Image";
                            // StandardPrintController prints without the progress dialog that the
                            // default controller shows. Print runs the PrintPage handler before
                            // Dispose is called.
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += new PrintPageEventHandler(PrintImage_Customer);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.ReceiptPrinter;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            pd.Dispose();
                        }
                        else
                        {
                            // When there is no signature file, the copy falls back to plain text
                            // with the approval and copy labels.
                            titleStr += ESCph.escCenter + "APPROVED" + '\n' + '\n';
                            titleStr += ESCph.escCenter + "CUSTOMER COPY" + '\n' + '\n';

                            // Each suggested tip is a percent of the amount after the flat
                            // discount. With Amount 50.00, DiscAmount 5.00 and Tip1 18, the result
                            // is 45.00 × 18 × 0.01 = 8.10.
                            decimal tip1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M;
                            decimal tip2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M;
                            decimal tip3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M;
                            // Suggestions print only when no tip has been paid and the store
                            // enables them. Option 1 puts all three amounts on one line, and
                            // option 2 prints one total per line.
                            if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                            {
                                if (Store.TipGuideOption == 1)
                                {
                                    titleStr += ESCph.escCenter + "Suggested Tip:\n";

                                    titleStr += Store.Tip1.ToString() + "%:" + tip1.ToString("C") + "  ";
                                    titleStr += Store.Tip2.ToString() + "%:" + tip2.ToString("C") + "  ";
                                    titleStr += Store.Tip3.ToString() + "%:" + tip3.ToString("C") + '\n' + '\n';
                                }
                                else if (Store.TipGuideOption == 2)
                                {
                                    titleStr += ESCph.escCenter + "Suggested Tip:\n";
                                    // Option 2 prints sums, and the sum adds the tip to the
                                    // invoice Total.
                                    titleStr += Store.Tip1.ToString() + "% Sum:" + (invoice.Total + tip1).ToString("C") + '\n';
                                    titleStr += Store.Tip2.ToString() + "% Sum:" + (invoice.Total + tip2).ToString("C") + '\n';
                                    titleStr += Store.Tip3.ToString() + "% Sum:" + (invoice.Total + tip3).ToString("C") + '\n' + '\n' + '\n' + '\n';
                                }
                            }

                            // With forced cut, the cut command and a line feed go inside the text
                            // and are sent in one call. Otherwise the text is sent first and
                            // PartialCut is called with 50.
                            if (StationSetting.ForceCutPrinter)
                            {
                                titleStr += ESCph.escClear + ESCph.escCutPaperAfterFeed;

                                titleStr += '\n' + '\n' + '\n';

                                ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                            }
                            else
                            {
                                ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                                ESCph.PartialCut(StationSetting.ReceiptPrinter, (byte)50);
                            }
                        }
                    }
                    else
                    {
                        // When terminal signature capture is on, the customer copy is printed with
                        // the terminal signature image, and printing continues with the merchant
                        // copy.
                        if (StationSetting.CreditCardSign)
                        {
                            // The terminal-signature path prints the text without the approval
                            // labels, and PrintImageTerminalCustomer then draws the image.
                            ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                            PrintDocument pd;

                            pd = new PrintDocument();
                            pd.DocumentName = "Image";
                            pd.PrintController = new StandardPrintController();
                            pd.PrintPage += new PrintPageEventHandler(PrintImageTerminalCustomer);
                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.ReceiptPrinter;
                            pd.PrinterSettings = ps;
                            pd.Print();
                            pd.Dispose();
                        }
                        else
                        {
                        // This plain-text customer copy matches the fallback used when no
                        // signature file exists.
                        titleStr += ESCph.escCenter + "APPROVED" + '\n' + '\n';
                        titleStr += ESCph.escCenter + "CUSTOMER COPY" + '\n' + '\n';

                        decimal tip1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M;
                        decimal tip2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M;
                        decimal tip3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M;
                        if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Store.TipGuideOption == 1)
                            {
                                titleStr += ESCph.escCenter + "Suggested Tip:\n";

                                titleStr += Store.Tip1.ToString() + "%:" + tip1.ToString("C") + "  ";
                                titleStr += Store.Tip2.ToString() + "%:" + tip2.ToString("C") + "  ";
                                titleStr += Store.Tip3.ToString() + "%:" + tip3.ToString("C") + '\n' + '\n';

                            }
                            else if (Store.TipGuideOption == 2)
                            {
                                titleStr += ESCph.escCenter + "Suggested Tip:\n";
                                titleStr += Store.Tip1.ToString() + "% Sum:" + (invoice.Total + tip1).ToString("C") + '\n';
                                titleStr += Store.Tip2.ToString() + "% Sum:" + (invoice.Total + tip2).ToString("C") + '\n';
                                titleStr += Store.Tip3.ToString() + "% Sum:" + (invoice.Total + tip3).ToString("C") + '\n' + '\n' + '\n' + '\n';
                            }
                        }

                        if (StationSetting.ForceCutPrinter)
                        {
                            titleStr += ESCph.escClear + ESCph.escCutPaperAfterFeed;

                            titleStr += '\n' + '\n' + '\n';
                            ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                        }
                        else
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                            ESCph.PartialCut(StationSetting.ReceiptPrinter, (byte)50);
                        }
                        }
                    }
                }
                #endregion
                #region Merchant
                // With one receipt configured, the method stops after the customer copy.
                if (Store.NoOfCreditReceipt == "1")
                {
                    return;
                }
                // The merchant copy repeats the header, card and tip layout of the customer copy.
                // Only its ending differs: a signature image, or a signature line and MERCHANT
                // COPY label.
                titleStr = "";

                titleStr = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + sStreet + '\n';
                titleStr += ESCph.escBigCharOff + sPhone + '\n';
                titleStr += ESCph.escBigCharOff + Store.Address + '\n' + Store.City + " " + Store.State + " " + Store.Zipcode + '\n';
                titleStr += '\n';

                titleStr += ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + space6 + '\n';
                if (Store.PrintCreateDate == "1")
                {
                    titleStr += ESCph.escClear + ESCph.escRight + "Created on " + String.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + space6 + '\n';
                }

                if (Store.PrintingCreditcardWItems == "1")
                {
                    titleStr += printString + '\n';
                }

                if (!string.IsNullOrEmpty(CustomerName))
                {
                    titleStr += ESCph.escLeft + space5 + "Name      : " + CustomerName.ToUpper() + '\n';
                }
                titleStr += ESCph.escLeft + space5 + "Card Type : " + CardType + '\n';
                titleStr += ESCph.escLeft + space5 + "Card Num  : " + "************" + parPaymentResponse.BogusAccountNum + '\n';

                if (PLEntryMode == "4")
                {
                    titleStr += ESCph.escLeft + space5 + "AID       : " + emvAID + '\n';
                    titleStr += ESCph.escLeft + space5 + "TC        : " + emvTC + '\n';
                }

                titleStr += ESCph.escLeft + space5 + "AuthCode  : " + parPaymentResponse.AuthCode + '\n';

                titleStr += ESCph.escLeft + space5 + "Ref. Num  : " + parPaymentResponse.RefNum + '\n';


                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    titleStr += ESCph.escLeft + space5 + "Entry Mode: " + entryKindStr + '\n';
                }

                titleStr += '\n';
                titleStr += ESCph.escLeft + space5 + "Receipt No.  : #" + invoice.OrderNoH + '\n';

                titleStr += '\n';


                if (!Store.Name.ToUpper().Contains("MAPLE BANQUET KITCHEN"))
                {
                    // Adjust Tip Block
                    if (invoice.PaidCardTip > 0)
                    {

                    }
                    else
                    {
                        if (invoice.PaidCardTip == 0)
                        {
                            titleStr += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + space6 + '\n';
                            titleStr += '\n';
                            titleStr += ESCph.escRight + "TOTAL __________________" + space6 + '\n';
                            titleStr += '\n';
                        }
                        else
                        {
                            if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                            {
                                titleStr += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + space6 + '\n';
                                titleStr += '\n';
                                titleStr += ESCph.escRight + "TOTAL __________________" + space6 + '\n';
                                titleStr += '\n';
                            }
                            else
                            {

                            }
                        }
                    }
                }

                titleStr += ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT" + '\n';
                titleStr += "ACCORDING TO CARD ISSUER AGREEMENT." + '\n';

                // With a second display and on-screen tip prompt, the merchant text is followed by
                // the PrintImage output and the method returns. This happens for every receipt
                // count except "1", and no signature line, labels or suggestions are added.
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                    PrintDocument pd;

                    pd = new PrintDocument();
                    pd.DocumentName = "Image";
                    pd.PrintController = new StandardPrintController();
                    pd.PrintPage += new PrintPageEventHandler(PrintImage);
                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = StationSetting.ReceiptPrinter;
                    pd.PrinterSettings = ps;
                    pd.Print();
                    pd.Dispose();

                    return;
                }

                // With terminal signature capture, the merchant text is followed by the
                // PrintImageTerminal image, and the method returns.
                if (StationSetting.CreditCardSign)
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                    PrintDocument pd;

                    pd = new PrintDocument();
                    pd.DocumentName = "Image";
                    pd.PrintController = new StandardPrintController();
                    pd.PrintPage += new PrintPageEventHandler(PrintImageTerminal);
                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = StationSetting.ReceiptPrinter;
                    pd.PrinterSettings = ps;
                    pd.Print();
                    pd.Dispose();
                    return;
                }

                titleStr += '\n';

                // The signature line follows the same store-name exclusion as the tip block.
                if (!Store.Name.ToUpper().Contains("MAPLE BANQUET KITCHEN"))
                {
                    titleStr += space5 + "Signature : _________________________" + '\n';
                }
                // The name on the card prints under the signature line for every entry mode except
                // a swiped card, including codes with no label.
                if (entryKindStr != "Swipped")
                {
                    titleStr += space5 + "            " + nameOnCard + '\n' + '\n';
                }


                titleStr += ESCph.escCenter + "APPROVED" + '\n' + '\n';
                titleStr += ESCph.escCenter + "MERCHANT COPY" + '\n' + '\n';

                // These tip figures use the same formula as the customer copy, but are recomputed
                // because the earlier ones are local to their blocks.
                decimal merchantTip1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M;
                decimal merchantTip2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M;
                decimal merchantTip3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M;
                if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                {
                    if (Store.TipGuideOption == 1)
                    {
                        titleStr += ESCph.escCenter + "Suggested Tip:\n";

                        titleStr += Store.Tip1.ToString() + "%:" + merchantTip1.ToString("C") + "  ";
                        titleStr += Store.Tip2.ToString() + "%:" + merchantTip2.ToString("C") + "  ";
                        titleStr += Store.Tip3.ToString() + "%:" + merchantTip3.ToString("C") + '\n' + '\n';
                    }
                    else if (Store.TipGuideOption == 2)
                    {
                        titleStr += ESCph.escCenter + "Suggested Tip:\n";
                        titleStr += Store.Tip1.ToString() + "% Sum:" + (invoice.Total + merchantTip1).ToString("C") + '\n';
                        titleStr += Store.Tip2.ToString() + "% Sum:" + (invoice.Total + merchantTip2).ToString("C") + '\n';
                        titleStr += Store.Tip3.ToString() + "% Sum:" + (invoice.Total + merchantTip3).ToString("C") + '\n' + '\n' + '\n' + '\n';
                    }

                }

                // The text merchant copy is sent only for receipt counts "2" and "3". For any
                // other value it is built but never printed.
                if (Store.NoOfCreditReceipt == "2" || Store.NoOfCreditReceipt == "3")
                {
                    if (StationSetting.ForceCutPrinter)
                    {
                        titleStr += ESCph.escClear + ESCph.escCutPaperAfterFeed;

                        titleStr += '\n' + '\n' + '\n';

                        ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, titleStr);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, (byte)50);
                    }
                }
                #endregion
            }
            catch (Exception exception)
            {
                // Any exception, including printer or file errors, ends up here as a message box.
                // Copies already sent to the printer stay printed.
                MessageBox.Show(exception.Message);
            }
        }
    }
}
