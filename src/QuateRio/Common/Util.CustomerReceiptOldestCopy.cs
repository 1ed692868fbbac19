/*
 * Builds one customer receipt as a single string of text mixed with ESCph printer control codes,
 * then sends it to the station's receipt printer. The work runs top to bottom: the header (store,
 * dates, order number, customer and order type), then a 42-column item section, then totals,
 * tenders or a refund line, closing messages and a paper cut. In the item section, long item and
 * modifier names are wrapped, with their width estimated from UTF-8 byte counts. Item rows come
 * from a list that may be merged by mergeItemList and mergeItemModifierList, and every path passes
 * it through DeepClone before printing. Store and StationSetting flags, mostly "1"/"0" strings,
 * switch each section on or off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.Common
{
    public static partial class Util
    {
        //Print
        public static void receiptPrint_SeperatePrice_MultiLang_10_10_2023(bool bNoPrintReceipt, List<InvoiceItem> invoiceItemList, Invoice invoice, decimal RefundAmount, bool bPrintEventNote = false)
        {
            // escTab1 is the indent placed before each totals row, and escTab2 trails the
            // created-on stamp. totalQty adds up the Quantity of every prepared row, including
            // rows whose name prints nothing, and feeds the optional Total Item Quantity line.
            string escTab1 = "     ";
            string escTab2 = "     ";
            // toPrintStr collects the whole receipt. itemLine and modifierLine hold one item's
            // text; they are appended to toPrintStr and reset at the end of each item iteration.
            string toPrintStr = "";
            string itemLine = "";
            string modifierLine = "";
            string curLine = "";
            string modifierName = "";
            string itemName = "";
            string paymentStr = "";
            int totalQty = 0;

            // Both exits happen before any text is built, so a suppressed receipt, or a station
            // whose printer is set to "None", prints nothing and shows no message.
            if (bNoPrintReceipt) return;
            if (StationSetting.ReceiptPrinter == "None") return;
            // With guest ordering on, void rows are dropped and the rest are sorted by GuestNo so
            // each guest's items sit together. With it off, the list keeps its given order and
            // void rows are printed too. This filter runs outside the try block, so an exception
            // here reaches the caller.
            if (Store.OrderByGuest == "1")
            {
                invoiceItemList = invoiceItemList.Where(x => x.IsVoid == false).OrderBy(x => x.GuestNo).ToList<InvoiceItem>();
            }
            // Everything below sits inside the try, so a failure while formatting or printing is
            // shown to the user instead of propagating.
            try
            {
                // The label comes from the first tender whose amount equals Payment, checked as
                // cash, then card, then check. For example, Payment 25.00 with PaidCard 25.00 and
                // PaidCash 0 gives the card label, and a split payment falls through to the
                // generic label. The label is printed only in the refund branch, when no positive
                // refund amount is found.
                if (invoice.PaidCash == invoice.Payment)
                    paymentStr = "Cash       : ";
                else if (invoice.PaidCard == invoice.Payment)
                    paymentStr = "Card       : ";
                else if (invoice.PaidCheck == invoice.Payment)
                    paymentStr = "Check      : ";
                else
                    paymentStr = "Paid       : ";

                string storeName = reorganizedBusinessName();
                decimal depositValue = 0;
                string phoneFormatted = "";
                if (Store.PhoneNo.Length == 10)
                    phoneFormatted = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                else
                    phoneFormatted = Store.PhoneNo;



                // Event receipts get a banner line above the store name; otherwise the receipt
                // starts directly with the store name.
                if (bPrintEventNote == true)
                {
                    toPrintStr = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "SPECIAL EVENT RECEIPT" + "\n";
                }

                toPrintStr = toPrintStr + ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";

                // The address block is two lines: the street, then city, state and zip separated
                // by single spaces.
                toPrintStr = toPrintStr + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                // When enabled, the invoice's creation time is printed right-aligned, using the
                // current culture's short date ({0:d}) and long time ({0:T}) patterns. Otherwise a
                // blank line keeps the spacing.
                if (Store.PrintCreateDate == "1")
                    toPrintStr = toPrintStr + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + escTab2 + "\n";
                else toPrintStr = toPrintStr + "\n";

                // OrderType 1 adds the table line. The '#' plus table number is left-padded to 7,
                // so table 12 prints as four spaces then "#12".
                if (invoice.OrderType == 1) // Dine-in
                {
                    toPrintStr = toPrintStr + "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }

                // The printed order number defaults to OrderNoH. Station IDs at or above 9999981,
                // except 9999999, print SOption5 instead.
                string orderNoHostStr = invoice.OrderNoH;
                if (invoice.StationID >= 9999981 && invoice.StationID != 9999999)  // display offline order No for other platforms
                {
                    orderNoHostStr = invoice.SOption5;
                }

                // ReceiptFontSizeOrderNo picks the order-number styling. "S" is plain; "M" and any
                // unrecognized value add escDoubleWidth after the label; "L" adds escDoubleHeight
                // before it and, without a split, escBigCharOn before the number. A split check
                // appends "-SplitNo" and pads to 6 instead of 5, so OrderNoH "42" with SplitNo 2
                // prints " #42-2".
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (invoice.SplitNo > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + "Order No." + ("#" + (orderNoHostStr + "-" + invoice.SplitNo.ToString())).PadLeft(6) + "\n";
                        }
                        else
                            toPrintStr = toPrintStr + ESCph.escRight + "Order No." + ("#" + orderNoHostStr).PadLeft(5) + "\n";
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + (orderNoHostStr + "-" + invoice.SplitNo.ToString())).PadLeft(6) + "\n";
                        }
                        else
                            toPrintStr = toPrintStr + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + orderNoHostStr).PadLeft(5) + "\n";
                        break;
                    case "L":
                        if (invoice.SplitNo > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ("#" + (orderNoHostStr + "-" + invoice.SplitNo.ToString())).PadLeft(6) + "\n";
                        }
                        else
                            toPrintStr = toPrintStr + ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + orderNoHostStr).PadLeft(5) + "\n";
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + (orderNoHostStr + "-" + invoice.SplitNo.ToString())).PadLeft(6) + "\n";
                        }
                        else
                            toPrintStr = toPrintStr + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + orderNoHostStr).PadLeft(5) + "\n";
                        break;
                }


                // COOK TIME prints only when CookTime is non-empty, and one fixed literal is
                // stripped from the text before printing.
                if (invoice.CookTime != "")
                {
                    toPrintStr = toPrintStr + ESCph.escClear + ESCph.escLeft + ESCph.escEmpOn + "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "") + "\n";
                }
                // Takeout is recognized by the OrderTypeH text. The phone in SOption2 is appended
                // after the name only when PhoneNoOnCheck is "1". With no name, the phone prints
                // alone whatever that flag says; with neither, nothing is printed.
                if (invoice.OrderTypeH == "Takeout")
                {
                    if (invoice.CustomerName.Length > 0)
                    {
                        toPrintStr = toPrintStr + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (Store.PhoneNoOnCheck == "1" && invoice.SOption2.Length > 0)
                        {
                            toPrintStr = toPrintStr + ", " + invoice.SOption2 + "\n";
                        }
                        else toPrintStr = toPrintStr + "\n";
                    }
                    else if (invoice.SOption2.Length > 0)
                    {
                        toPrintStr = toPrintStr + ESCph.escBigCharOff + "Customer : " + invoice.SOption2 + "\n";
                    }
                }
                // Delivery is detected by the numeric OrderType 5, independently of the Takeout
                // check above. Here the phone always follows the name when one is present.
                if (invoice.OrderType == 5)// delivery
                {
                    if (invoice.CustomerName.Length > 0)
                    {
                        toPrintStr = toPrintStr + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (invoice.SOption2.Length > 0)
                        {
                            toPrintStr = toPrintStr + ", " + invoice.SOption2 + "\n";
                        }
                        else toPrintStr = toPrintStr + "\n";
                    }
                    else if (invoice.SOption2.Length > 0)
                    {
                        toPrintStr = toPrintStr + ESCph.escBigCharOff + "Customer : " + invoice.SOption2 + "\n";
                    }

                }

                // The two quick types print a fixed label with the station number. Every other
                // type prints either a platform block or the type with its station number, and
                // only this branch prints the invoice memos.
                if (invoice.OrderTypeH == "Quick(H)")
                {
                    toPrintStr = toPrintStr + ESCph.escBigCharOff + "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    toPrintStr = toPrintStr + ESCph.escBigCharOff + "Quick - To Go (St# " + invoice.StationNoOH + ")\n";
                }
                else
                {
                    string platform = invoice.StationNoOH;

                    // For station IDs at or above 9999981, the type is printed with the name from
                    // convertPlatformName, followed by Name, an optional Phone line and Addr. Name
                    // and Addr are printed even when empty.
                    if (invoice.StationID >= 9999981)
                    {
                        platform = convertPlatformName(invoice.StationID);
                        toPrintStr = toPrintStr + ESCph.escLeft + ESCph.escBigCharOff + invoice.OrderTypeH + " - " + platform + " \n";
                        toPrintStr = toPrintStr + "Name : " + invoice.CustomerName + "\n";
                        // The phone in SOption2 is grouped by length. Longer than 7 becomes
                        // 3-3-rest (1234567890 becomes 123-456-7890), exactly 7 becomes 3-rest,
                        // and shorter values print no Phone line.
                        if (invoice.SOption2.Length > 7)
                        {
                            toPrintStr = toPrintStr + "Phone: " + invoice.SOption2.Substring(0, 3) + "-" + invoice.SOption2.Substring(3, 3) + "-" + invoice.SOption2.Substring(6) + "\n";
                        }
                        else if (invoice.SOption2.Length == 7)
                        {
                            toPrintStr = toPrintStr + "Phone: " + invoice.SOption2.Substring(0, 3) + "-" + invoice.SOption2.Substring(3) + "\n";
                        }
                        toPrintStr = toPrintStr + "Addr : " + invoice.ChowlyAddress + "\n";
                    }
                    else
                    {
                        toPrintStr = toPrintStr + ESCph.escBigCharOff + invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                    }
                    // Memos are checked for null and then for length before removeGarbageMemos
                    // runs, so an empty memo adds no blank line.
                    if (invoice.Memos != null)
                    {
                        if (invoice.Memos.Length > 0)
                        {
                            string cmemo = removeGarbageMemos(invoice.Memos);
                            toPrintStr = toPrintStr + ESCph.escLeft + ESCph.escBigCharOff + cmemo + "\n";
                        }
                    }

                }


                // This line shows the time of printing, not the invoice time. The guest count and
                // cashier are added only for station IDs below 9999981.
                string toBuf = string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now);
                if (invoice.StationID < 9999981)
                {
                    if (Store.PrintTotalGuestNo == "1")
                    {
                        int totalGuestNo;
                        // A Seats value of 0 is printed as 1 guest.
                        if (invoice.Seats == 0) totalGuestNo = 1;
                        else
                            totalGuestNo = invoice.Seats;
                        toPrintStr = toPrintStr + ESCph.escBigCharOff + "Total Guest # : " + totalGuestNo.ToString() + "\n";
                    }

                    if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
                    {
                        string cashier = "Cashier: " + invoice.CashierName;
                        // The cashier is right-aligned in the 42-column line by filling the gap
                        // with spaces. A 19-character timestamp and a 16-character cashier text
                        // leave 42 − 35 = 7 spaces. When the two together reach 42 or more, no
                        // spaces are added and the texts touch.
                        int pSpace = 42 - (toBuf.Length + cashier.Length);
                        string cashierBuf = "";
                        if (pSpace > 0)
                        {
                            for (int i = 0; i < pSpace; i++) cashierBuf = cashierBuf + " ";
                        }
                        toBuf = toBuf + cashierBuf + cashier;
                    }
                }

                toPrintStr = toPrintStr + ESCph.escClear + ESCph.escRight + toBuf + "\n";

                toPrintStr = toPrintStr + ESCph.escLeft + "------------------------------------------\n";
                itemLine = "";
                curLine = "";
                modifierName = "";
                itemName = "";

                // perpare invoice item list with same item / same modifier is combined
                bool blankStart = false;
                // prepareList is the list actually printed. Merging same items and merging same
                // modifiers are controlled by two independent flags. Each stage receives a
                // DeepClone of its input, and with both flags off the list is cloned without
                // merging.
                List<InvoiceItem> prepareList = new List<InvoiceItem>();
                if (Store.CombineSameItemReceipt == "1")
                {
                    prepareList = mergeItemList(DeepClone<InvoiceItem>(invoiceItemList.ToList<InvoiceItem>()));
                    if (Store.CombineSameModifiersReceipt == "1")
                        prepareList = mergeItemModifierList(DeepClone<InvoiceItem>(prepareList.ToList<InvoiceItem>()));
                }
                else if (Store.CombineSameModifiersReceipt == "1")
                {
                    prepareList = mergeItemModifierList(DeepClone<InvoiceItem>(invoiceItemList.ToList<InvoiceItem>()));
                }
                else
                    prepareList = DeepClone<InvoiceItem>(invoiceItemList.ToList<InvoiceItem>());


                // Each item becomes one or more rows. The first row has the quantity right-aligned
                // in 3 columns plus a space, the name padded to 28, and the line amount in 10
                // columns (or a 2-column guest number plus 8 when ordering by guest), for 42 in
                // all. Continuation rows start with 5 spaces instead of the quantity.
                foreach (InvoiceItem singleItem in prepareList) // Invoiceitem and having modifier
                {

                    // Refunded rows have their Subtotal negated on the prepared list item. The
                    // amount printed on the row is computed separately from Quantity, Price and
                    // Discount.
                    if (singleItem.Refund == true)
                        singleItem.Subtotal = singleItem.Subtotal * -1;// this is for refund ItemList which need to minus value but to print positive value

                    // For a prepaid row, the deposit net of its tax is appended to the name in the
                    // current culture's currency format. For example, DepositAmount 50,
                    // DepositGiftAmount 0 and DepositTax 5 give 45.00. depositValue is overwritten
                    // by every prepaid row, so the later Prepaid total line shows the last prepaid
                    // row's value.
                    if (singleItem.K_Prepaid)
                    {
                        depositValue = singleItem.DepositAmount + singleItem.DepositGiftAmount - singleItem.DepositTax;
                        itemName = singleItem.Name;
                        if (depositValue > 0)
                            itemName = itemName + " Prepaid(" + depositValue.ToString("C") + "," + singleItem.K_Option1 + "M)";
                    }
                    else itemName = singleItem.Name;

                    curLine = "";
                    modifierName = "";
                    // A name containing "# Discount ...#" is split into item text and a discount
                    // note. The greedy pattern removes everything from "# Discount" to the last
                    // '#', and the second '#'-separated piece becomes modifierName. "Burger #
                    // Discount 10%#" gives item "Burger" and note "#  Discount 10%"; the note
                    // prints after the name's last row.
                    if (itemName.Contains("# Discount"))
                    {
                        string itemBuf = Regex.Replace(itemName, @"# Discount (.*)#", "");
                        string[] discountLine = Regex.Split(itemName, "#");

                        modifierName = "# " + discountLine[1];

                        // When the remaining text is over 34 characters, it is cut at its first
                        // "($" and curLine stays empty, so only the part before that and the note
                        // are printed.
                        if (itemBuf.Length > 34)
                        {
                            itemName = Regex.Split(itemBuf, @"\(\$")[0];

                            curLine = curLine.TrimEnd().TrimEnd(new Char[] { '\n' });
                        }
                        else
                        {
                            itemName = itemBuf.TrimEnd().TrimEnd(new Char[] { '\n' });

                            curLine = "";
                        }
                    }
                    else if (itemName.Contains("** "))
                    {
                        // Names containing "** " are split at that marker into item text and a
                        // note prefixed "** ", keeping only the piece between the first marker and
                        // any second one. When the item part is over 34 characters, the text after
                        // its first "($" moves to curLine with "($" restored and prints on its own
                        // row before the note.
                        string itemBuf = "";
                        string[] discount_line = Regex.Split(itemName, @"\*\* ");

                        modifierName = "** " + discount_line[1];

                        itemBuf = discount_line[0].TrimEnd();
                        if (itemBuf.Length > 34)
                        {
                            string[] tipLine = Regex.Split(itemBuf, @"\(\$");
                            if (tipLine.Length > 1)
                                curLine = "($" + tipLine[1];

                            itemName = tipLine[0];
                            curLine = curLine.TrimEnd().TrimEnd(new Char[] { '\n' });
                        }
                        else
                        {
                            itemName = itemBuf.TrimEnd().TrimEnd(new Char[] { '\n' });

                            curLine = "";
                        }
                    }

                    // bFirstLine marks the row that carries the quantity and amount; later rows
                    // are continuations. Newlines in the name become spaces so that each slice
                    // fills exactly one printed row.
                    bool bFirstLine = true;
                    itemName = itemName.Replace('\n', ' ');
                    totalQty = totalQty + singleItem.Quantity;

                    // The loop has no increment. Each pass consumes a slice of itemName, and the
                    // loop ends when what remains trims to empty, so a blank name prints no row at
                    // all while its quantity is still counted.
                    for (int i = 0; i < itemName.Trim().Length;)
                    {
                        if (bFirstLine)
                        {
                            itemLine = itemLine + singleItem.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                            itemLine = itemLine + "     ";

                        // Display width is estimated from UTF-8 bytes. ASCII counts one column per
                        // character, and a 3-byte character counts two because offset removes half
                        // its extra bytes. For two 3-byte characters followed by "abc": bytes 9,
                        // chars 5, offset (9−5)/2 = 2, width 9 − 2 = 7.
                        int numOfByte = System.Text.Encoding.UTF8.GetByteCount(itemName);// it returns 2x characters because of the English
                        int offset = (numOfByte - itemName.Length) / 2;
                        int length = numOfByte - offset;

                        string checkStr = "";
                        int verify = 0;
                        int verifyPad = 0;
                        // Names wider than 27 columns are printed one UnicodeSubstring(27) slice
                        // at a time. verify is the slice's wide-character count, and it is taken
                        // off the padding so that, under the same width estimate, the padded slice
                        // still spans 28 columns.
                        if (length > 27)
                        {
                            if (bFirstLine)
                            {
                                checkStr = itemName.UnicodeSubstring(27);
                                int numOfByteverify = System.Text.Encoding.UTF8.GetByteCount(checkStr);// it returns 2x characters because of the English
                                verify = (numOfByteverify - checkStr.Length) / 2;
                                verifyPad = numOfByteverify - verify;
                                itemLine = itemLine + itemName.UnicodeSubstring(27).PadRight(28 - verify, ' ');
                                // blankStart remembers whether this slice ended with a space,
                                // meaning the break fell between words, so the next row knows not
                                // to add a hyphen.
                                if (checkStr.Last() == ' ')
                                {
                                    blankStart = true;
                                }
                                else
                                    blankStart = false;

                                // With guest ordering, the guest number takes 2 of the 10 amount
                                // columns. The amount is Quantity × (Price − Discount) in
                                // invariant culture, e.g. 2 × (4.50 − 0.50) = 8.00.
                                if (Store.OrderByGuest == "1") // if dine-in order by geust allowed, show guestNO in 
                                {
                                    itemLine = itemLine + singleItem.GuestNoS.PadLeft(2, ' ') + (singleItem.Quantity * (singleItem.Price - singleItem.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                    itemLine = itemLine + (singleItem.Quantity * (singleItem.Price - singleItem.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                            }
                            else
                            {

                                // A continuation row gets a leading '-' when the break split a
                                // word: the remaining text doesn't start with a space and the
                                // previous slice didn't end in one. The hyphen uses a column, so
                                // the padding is 27 − verify instead of 28 − verify. The ten
                                // trailing spaces sit under the amount column.
                                if (itemName.Substring(0, 1) != " " && !blankStart)
                                {
                                    checkStr = itemName.UnicodeSubstring(27);
                                    int numOfByteverify = System.Text.Encoding.UTF8.GetByteCount(checkStr);// it returns 2x characters because of the English
                                    verify = (numOfByteverify - checkStr.Length) / 2;
                                    verifyPad = numOfByteverify - verify;

                                    itemLine = itemLine + ("-" + itemName.UnicodeSubstring(27)).PadRight(27 - verify, ' ') + "          \n";
                                }
                                else
                                {
                                    checkStr = itemName.UnicodeSubstring(27);
                                    int numOfByteverify = System.Text.Encoding.UTF8.GetByteCount(checkStr);// it returns 2x characters because of the English
                                    verify = (numOfByteverify - checkStr.Length) / 2;
                                    verifyPad = numOfByteverify - verify;

                                    itemLine = itemLine + itemName.UnicodeSubstring(27).PadRight(28 - verify, ' ') + "          \n";

                                }
                                if (checkStr.Last() == ' ')
                                {
                                    blankStart = true;
                                }
                                else blankStart = false;
                            }
                            // This drops exactly the characters of the printed slice.
                            itemName = itemName.Substring(checkStr.Length);
                        }
                        else
                        {
                            // The remaining text fits on one row. On the first row it is padded to
                            // 28 minus offset and followed by the amount. On a continuation row
                            // the hyphen depends only on its first character. In both cases
                            // itemName is emptied below, which ends the loop.
                            if (bFirstLine)
                            {
                                itemLine = itemLine + itemName.PadRight(28 - offset, ' ');
                                if (Store.OrderByGuest == "1") // if dine-in order by geust allowed, show guestNO in 
                                {
                                    itemLine = itemLine + singleItem.GuestNoS.PadLeft(2, ' ') + (singleItem.Quantity * (singleItem.Price - singleItem.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                    itemLine = itemLine + (singleItem.Quantity * (singleItem.Price - singleItem.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                            }
                            else
                            {
                                if (itemName.Substring(0, 1) != " ")
                                {
                                    itemLine = itemLine + ("-" + itemName).PadRight(27, ' ');
                                }
                                else
                                    itemLine = itemLine + itemName.PadRight(28, ' ');

                                itemLine = itemLine + "\n";
                                itemName = "";

                            }

                            // The discount or tip note prints only here, after the name's last
                            // row. Without curLine it is indented 4 spaces. With curLine, that
                            // text goes on its own 5-space-indented row above the note, preceded
                            // by an extra blank row when itemName plus curLine exceeds 38
                            // characters.
                            if (modifierName.Length > 0)
                            {
                                if (curLine == "")
                                {
                                    itemLine = itemLine + "    " + modifierName + "\n";
                                }
                                else if (itemName.Length + curLine.Length > 38)
                                {
                                    itemLine = itemLine + "\n     " + curLine + "\n";
                                    itemLine = itemLine + "     " + modifierName + "\n";
                                }
                                else
                                {
                                    itemLine = itemLine + "     " + curLine + "\n";
                                    itemLine = itemLine + "     " + modifierName + "\n";
                                }
                                itemName = "";
                            }
                            else
                                itemName = "";
                        }
                        bFirstLine = false;
                    }

                    // Karaoke rows add Memo1 on an arrow line, and a non-empty ExtMemo1 prints
                    // as-is on its own line.
                    if (singleItem.Karaoke == true)
                    {
                        itemLine = itemLine + "  ---> " + singleItem.Memo1 + "\n";
                    }

                    if (singleItem.ExtMemo1 != null)
                    {
                        if (singleItem.ExtMemo1.Length > 0)
                            itemLine = itemLine + singleItem.ExtMemo1 + "\n";
                    }

                    // Modifiers use their own grid: quantity right-aligned in 5 columns plus a
                    // space, the name padded to 26, and the price in 10 (6 + 26 + 10 = 42), with
                    // 7-space continuation rows. The item's note has already been printed, so
                    // modifierName is reused for each modifier.
                    if (singleItem.Modifiers != null)
                    {
                        modifierLine = "";
                        foreach (InvoiceItemModifier modifier in singleItem.Modifiers)
                        {
                            modifierName = modifier.Name;
                            bFirstLine = true;
                            // Unlike the item loop, this condition does not trim. Each pass
                            // removes what it printed, and the loop stops once modifierName is
                            // empty, so an empty name prints no row.
                            for (int i = 0; i < modifierName.Length;)
                            {
                                if (bFirstLine)
                                {
                                    modifierLine = modifierLine + modifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                    modifierLine = modifierLine + "       ";

                                int numOfByte = System.Text.Encoding.UTF8.GetByteCount(modifierName);// it returns 2x characters because of the English
                                int offset = (numOfByte - modifierName.Length) / 2;
                                int length = numOfByte - offset;

                                string checkStr = "";
                                int verify = 0;
                                int verifyPad = 0;
                                // Names wider than 25 columns are cut with UnicodeSubstring(24).
                                // As with items, verify reduces the padding by the slice's
                                // wide-character count.
                                if (length > 25)
                                {
                                    if (bFirstLine)
                                    {
                                        checkStr = modifierName.UnicodeSubstring(24);
                                        int numOfByteverify = System.Text.Encoding.UTF8.GetByteCount(checkStr);// it returns 2x characters because of the English
                                        verify = (numOfByteverify - checkStr.Length) / 2;
                                        verifyPad = numOfByteverify - verify;

                                        modifierLine = modifierLine + modifierName.UnicodeSubstring(24).PadRight(26 - verify, ' ');
                                        // The price column shows Price × Quantity only for
                                        // positive prices, e.g. 0.75 × 3 prints 2.25. Free or
                                        // negative-priced modifiers leave 10 blank columns.
                                        if (modifier.Price > 0)
                                            modifierLine = modifierLine + (modifier.Price * System.Convert.ToDecimal(modifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            modifierLine = modifierLine + "          " + "\n";
                                    }
                                    else
                                    {
                                        // Continuation slices that don't start with a space get a
                                        // '-' and pad to 25 − verify to make room for it.
                                        if (modifierName.Substring(0, 1) != " ")
                                        {
                                            checkStr = modifierName.UnicodeSubstring(24);
                                            int numOfByteverify = System.Text.Encoding.UTF8.GetByteCount(checkStr);// it returns 2x characters because of the English
                                            verify = (numOfByteverify - checkStr.Length) / 2;
                                            verifyPad = numOfByteverify - verify;

                                            modifierLine = modifierLine + ("-" + modifierName.UnicodeSubstring(24)).PadRight(25 - verify, ' ') + "\n";
                                        }
                                        else
                                        {
                                            checkStr = modifierName.UnicodeSubstring(24);
                                            int numOfByteverify = System.Text.Encoding.UTF8.GetByteCount(checkStr);// it returns 2x characters because of the English
                                            verify = (numOfByteverify - checkStr.Length) / 2;
                                            verifyPad = numOfByteverify - verify;

                                            modifierLine = modifierLine + modifierName.UnicodeSubstring(24).PadRight(26 - verify, ' ') + "\n";
                                        }
                                    }
                                    // Drops the characters just printed, so the next pass
                                    // continues from the following character.
                                    modifierName = modifierName.Substring(checkStr.Length);
                                }
                                else
                                {
                                    if (bFirstLine)
                                    {
                                        modifierLine = modifierLine + modifierName.PadRight(26 - offset, ' ');
                                        if (modifier.Price > 0)
                                            modifierLine = modifierLine + (modifier.Price * System.Convert.ToDecimal(modifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            modifierLine = modifierLine + "          " + "\n";
                                    }
                                    else
                                    {
                                        // On the final continuation row, the hyphen replaces the
                                        // last space of the 7-space prefix rather than being
                                        // counted inside the padding.
                                        if (modifierName.Substring(0, 1) != " ")
                                        {
                                            modifierLine = modifierLine.Substring(0, modifierLine.Length - 1);// remove the last one byte (space) 
                                            modifierLine = modifierLine + ("-" + modifierName).PadRight(26, ' ');
                                        }
                                        else
                                            modifierLine = modifierLine + modifierName.PadRight(26, ' ');

                                        modifierLine = modifierLine + "          " + "\n";
                                    }
                                    modifierName = "";

                                }
                                bFirstLine = false;
                            }
                        }
                    }

                    // An item's rows go out before its modifier rows, then both buffers are
                    // cleared for the next item.
                    toPrintStr = toPrintStr + ESCph.escLeft + itemLine;
                    toPrintStr = toPrintStr + modifierLine;
                    itemLine = "";
                    modifierLine = "";
                }
                toPrintStr = toPrintStr + "------------------------------------------\n\n";

                decimal subTotal = 0;




                // The quantity total reflects the prepared rows, so it counts after any merging.
                if (Store.KitchenPrintTotalQuantity == "1")
                    toPrintStr = toPrintStr + ESCph.escEmpOn + ESCph.escRight + escTab1 + "Total Item Quantity : " + totalQty.ToString().PadLeft(10) + "\n";
                // In NumberFormatInfo, pattern 1 puts the minus sign before the currency symbol.
                // Negative amounts such as the refund therefore print as -$5.00 rather than
                // ($5.00) in a dollar culture. This is set on minusFormat before any amount below
                // is formatted.
                minusFormat.CurrencyNegativePattern = 1;
                if (depositValue > 0)
                    toPrintStr = toPrintStr + ESCph.escEmpOn + ESCph.escRight + escTab1 + "Prepaid : " + depositValue.ToString("C", minusFormat).PadLeft(10) + "\n";
                toPrintStr = toPrintStr + ESCph.escEmpOn + ESCph.escRight + escTab1 + "Subtotal : " + invoice.Amount.ToString("C", minusFormat).PadLeft(10) + "\n";
                subTotal = subTotal + invoice.Amount;

                // The discount prints and is subtracted only when DiscAmount plus DiscRateAmt is
                // positive. Unlike the other totals rows, this line is not prefixed with escRight
                // or escTab1.
                if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                {
                    toPrintStr = toPrintStr + "Discount : " + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", minusFormat).PadLeft(10, ' ') + "\n";
                    subTotal = subTotal - (invoice.DiscAmount + invoice.DiscRateAmt);
                }

                // Each tax prints only when positive, rounded half away from zero to cents (1.485
                // becomes 1.49). The same rounded values are added to subTotal, so the printed
                // lines sum to the Total.
                if (invoice.Tax1 > 0)
                {
                    toPrintStr = toPrintStr + ESCph.escRight + escTab1 + Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax2 > 0)
                {
                    toPrintStr = toPrintStr + ESCph.escRight + escTab1 + Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax3 > 0)
                {
                    toPrintStr = toPrintStr + ESCph.escRight + escTab1 + Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                }

                // Worked total: Amount 20.00, discount 2.00, Tax1 1.485 rounded to 1.49, tip 3.00
                // and CompanyPaid 0 give 18.00 + 1.49 + 3.00 = 22.49. Negative taxes are skipped
                // on the print lines but are still added here.
                subTotal = subTotal + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero);

                // The tip is the sum of the tips recorded on all tenders. Only when that is zero
                // does CalculateTipAmount supply a value, and the Tip line appears only for a
                // positive result.
                decimal totalTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (totalTip == 0) totalTip = invoice.CalculateTipAmount();
                if (totalTip > 0)
                {
                    toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Tip : " + totalTip.ToString("C", minusFormat).PadLeft(10) + "\n";
                }

                // CompanyPaid prints as an ID Card line and is subtracted from the Total.
                if (invoice.CompanyPaid > 0)
                {
                    toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "ID Card : " + invoice.CompanyPaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                }


                toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Total : " + (subTotal + totalTip - invoice.CompanyPaid).ToString("C", minusFormat).PadLeft(10) + "\n";



                // Status 88 or 89 prints a refund line instead of the tender breakdown. The amount
                // comes from the RefundAmount argument, else getRefundTotal, else the invoice
                // Amount. A positive result prints negated (12.50 shows as -$12.50); zero or
                // negative prints paymentStr with PaidTender minus PaidGift.
                if ((invoice.Status == 88) || (invoice.Status == 89))
                {
                    if (RefundAmount == 0)
                        RefundAmount = getRefundTotal(invoice);
                    if (RefundAmount == 0)
                        RefundAmount = invoice.Amount;
                    if (RefundAmount > 0)
                        toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Refund : " + (RefundAmount * -1).ToString("C", minusFormat).PadLeft(10) + "\n";
                    else
                        toPrintStr = toPrintStr + ESCph.escRight + escTab1 + paymentStr + (invoice.PaidTender - invoice.PaidGift).ToString("C", minusFormat).PadLeft(10) + "\n\n";
                }
                else
                {

                    // The tender breakdown prints only when no card tip was recorded and this is
                    // not an event receipt. The Change and extra tip lines below sit outside this
                    // condition.
                    if (invoice.PaidCardTip <= 0 && bPrintEventNote == false)
                    {
                        if (invoice.CompanyPaid > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "ID Card : " + invoice.CompanyPaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                        }

                        if (invoice.PaidCard + invoice.PaidCardTip > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Credit Card : " + (invoice.PaidCard + invoice.PaidCardTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }

                        if (invoice.PaidCheck + invoice.PaidCheckTip > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Check : " + (invoice.PaidCheck + invoice.PaidCheckTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }

                        if (invoice.PaidGift > 0)
                        {
                            toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Giftcard : " + invoice.PaidGift.ToString("C", minusFormat).PadLeft(10) + "\n";
                        }

                        // The Other tender label is "Other" when PaidMethod is empty. Names up to
                        // 11 characters are padded to 11, and longer names keep their first 10
                        // characters, padded to 11.
                        if (invoice.PaidOther1 > 0)
                        {
                            string buf = "";
                            if (invoice.PaidMethod == "")
                            {
                                buf = "Other      : ";
                            }
                            else if (invoice.PaidMethod.Length > 11)
                            {
                                buf = invoice.PaidMethod.Substring(0, 10).PadRight(11) + ": ";
                            }
                            else
                                buf = invoice.PaidMethod.PadRight(11) + ": ";


                            toPrintStr = toPrintStr + ESCph.escRight + escTab1 + buf + invoice.PaidOther1.ToString("C", minusFormat).PadLeft(10) + "\n";
                        }

                        // Cash shows the amount handed over: when change was given, PaidChange is
                        // added back. For example, PaidCash 18.00 with PaidChange 2.00 prints Cash
                        // 20.00, then Change 2.00.
                        if (invoice.PaidCash + invoice.PaidCashTip > 0)
                        {
                            if (invoice.PaidChange > 0)
                            {
                                toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip + invoice.PaidChange).ToString("C", minusFormat).PadLeft(10) + "\n";
                            }
                            else
                            {
                                toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                            }
                        }
                    }
                    // Change prints for any non-zero value, including negative ones, even when the
                    // breakdown above was skipped.
                    if (invoice.PaidChange != 0)
                    {
                        toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "Change : " + invoice.PaidChange.ToString("C", minusFormat).PadLeft(10) + "\n\n";
                    }
                    // PrintExtraTipLine adds a blank line for writing in a tip by hand.
                    if (Store.PrintExtraTipLine == "1")
                    {
                        toPrintStr = toPrintStr + ESCph.escRight + escTab1 + "\nTip        : __________\n";
                    }
                }
                // Two independent checks can each add a gift card balance line fetched by
                // getGiftcardBalance for the OrderID. One fires when the GiftCardBalance text is
                // longer than 3 characters, the other when a gift card paid part of the bill; when
                // both hold, two lines are printed.
                if (invoice.GiftCardBalance.Length > 3)
                {
                    toPrintStr = toPrintStr + ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }

                if (invoice.PaidGift > 0)
                {
                    toPrintStr = toPrintStr + ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }

                // The three thank-you texts are joined without separators. Only the value "0"
                // leaves out escEmpOn; any other value prints them emphasized.
                if (Store.BoldThankYouMessage == "0")
                {
                    toPrintStr = toPrintStr + ESCph.escBigCharOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                else
                {
                    toPrintStr = toPrintStr + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                toPrintStr = toPrintStr + ESCph.escClear;
                // Event receipts end with the three event messages joined the same way. escEmpOn
                // and escDoubleHeight are added by two separate flags.
                if (bPrintEventNote == true)
                {
                    string eventStr = "";
                    if (Store.BoldEventMessage == "1")
                        eventStr = eventStr + ESCph.escEmpOn;
                    if (Store.SizeEventMessage == "1")
                        eventStr = eventStr + ESCph.escDoubleHeight;
                    toPrintStr = toPrintStr + "\n\n" + ESCph.escBigCharOff + eventStr + ESCph.escLeft + Store.EventMessage + Store.EventMessage2 + Store.EventMessage3;
                }

                toPrintStr = toPrintStr + "\n";


                // checkIfPrinter gates all output; when it fails, the user is warned and nothing
                // is sent.
                if (checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    // With ForceCutPrinter, the cut command and three line feeds are appended to
                    // the text and everything goes out in one PrintString call. Otherwise the text
                    // is sent first and PartialCut is issued as a separate call with 50.
                    if (StationSetting.ForceCutPrinter)
                    {

                        toPrintStr = toPrintStr + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        toPrintStr = toPrintStr + "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, toPrintStr);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, toPrintStr);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }


                }
                else
                {
                    MyMessageBox.ShowMessage("Please check the receipt printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or sending the receipt ends here. Its message is
                // shown in a message box, and the method returns normally without rethrowing.
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }
    }
}
