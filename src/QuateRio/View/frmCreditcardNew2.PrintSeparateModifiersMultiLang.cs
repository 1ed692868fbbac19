/*
 * Builds and prints the credit-card payment receipt for the form's current invoice, as text with
 * printer control codes from ESCph sent to the station's receipt printer. It first builds one item
 * section from the invoice header, the item list and the payment totals, wrapping names by
 * on-paper width. It then builds a customer copy and a merchant copy, each with the store header,
 * that shared section, card details from the PaymentResponse and form fields, a tip guide and the
 * card agreement text. Each copy ends with either a separately printed image page or text closing
 * lines and a paper cut. Store.NoOfCreditReceipt and b2ndNoPrint decide which copies are printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;


namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        /// <summary>
        /// Only the masked account tail, AuthCode and RefNum come from parPaymentResponse.
        /// Everything else is read from form fields (invoice, invoiceItemList, payDetailsList,
        /// ApprovedAmount, CardType, EntryKind, tip fields) and from the Store and StationSetting
        /// settings. Nothing is returned: the result is what reaches the printer. Any exception
        /// thrown inside the try block is only shown in a message box.
        /// </summary>
        private void printCCReceiptWithItems_Seperate_MultiLang(PaymentResponse parPaymentResponse)
        {
            // When NoReceipt is set, the method does nothing: no printer check, no message and no
            // receipt.
            if (!NoReceipt)
            {
                // If the configured receipt printer fails the check, the user gets a warning box
                // and no receipt text is built at all.
                if (!Common.Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    // Recreates the form cursor from the current cursor handle and moves the
                    // pointer to the top-left screen corner before the warning box opens.
                    this.Cursor = new Cursor(Cursor.Current.Handle);
                    Cursor.Position = new Point(0, 0);
                    MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                }
                else
                {
                    // Everything from building the text to each print call runs inside this try. A
                    // failure halfway through shows only the exception message, and any copy
                    // already sent to the printer stays printed.
                    try
                    {
                        // indent and rightPad are both five spaces. indent shifts left- and
                        // right-aligned detail lines, and rightPad keeps right-aligned lines such
                        // as the date and the tip lines away from the paper edge.
                        string indent = "     ";
                        string rightPad = "     ";
                        decimal prepaidAmount = 0m;
                        // itemSection is built once and reused unchanged in both the customer and
                        // merchant copies. It starts by clearing print modes and switching to
                        // right alignment for the header lines.
                        string itemSection = ESCph.escClear + ESCph.escRight;
                        // Only OrderType 1 prints a table line. Example: TableNo 12 gives "#12"
                        // padded left to seven characters, so the line reads "Table No.    #12".
                        if (invoice.OrderType == 1)
                        {
                            itemSection = itemSection + "Table No." + ("#" + invoice.TableNo.ToString()).PadLeft(7, ' ') + "\n";
                        }
                        // ReceiptFontSizeOrderNo picks the size of the order-number line: "S"
                        // plain, "M" double width, "L" double height plus big characters. Any
                        // other value, empty included, falls into the last branch, which prints
                        // exactly as "M".
                        string fontSizeOrderNo = Store.ReceiptFontSizeOrderNo;
                        if (fontSizeOrderNo == "S")
                        {
                            // A positive SplitNo adds "-SplitNo" to the number. Example: OrderNoH
                            // "105" and SplitNo 2 give "#105-2", padded to seven characters as "
                            // #105-2". Longer values are not cut, only left unpadded.
                            if (invoice.SplitNo > 0)
                            {
                                itemSection = itemSection + "Order No." + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7, ' ') + "\n";
                            }
                            else
                            {
                                itemSection = itemSection + "Order No." + ("#" + invoice.OrderNoH).PadLeft(7, ' ') + "\n";
                            }
                        }
                        else if (fontSizeOrderNo == "M")
                        {
                            if (invoice.SplitNo > 0)
                            {
                                itemSection = itemSection + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7, ' ') + "\n";
                            }
                            else
                            {
                                itemSection = itemSection + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7, ' ') + "\n";
                            }
                        }
                        else if (fontSizeOrderNo == "L")
                        {
                            if (invoice.SplitNo > 0)
                            {
                                itemSection = itemSection + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7, ' ') + "\n";
                            }
                            else
                            {
                                itemSection = itemSection + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7, ' ') + "\n";
                            }
                        }
                        else
                        {
                            if (invoice.SplitNo > 0)
                            {
                                itemSection = itemSection + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7, ' ') + "\n";
                            }
                            else
                            {
                                itemSection = itemSection + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7, ' ') + "\n";
                            }
                        }
                        // The notification line needs both store flags set to "1" and SOption2
                        // containing either of the two marker strings. It is printed in reverse
                        // video with big characters turned off first.
                        if (Store.SMS_SendTextNotify == "1" && Store.Print_SendTextNotify == "1" && (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$")))
                        {
                            itemSection = itemSection + ESCph.escBigCharOff + ESCph.escReversePrint + " Order Complete Notification\n";
                        }
                        // Reverse printing is switched off even when the notification line was not
                        // added, so later lines never inherit it.
                        itemSection += ESCph.escReversePrintOff;
                        // The cook time has one fixed text removed and is appended with no newline
                        // of its own. Big characters are switched off right after it.
                        if (invoice.CookTime != "")
                        {
                            itemSection = itemSection + "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                        }
                        itemSection += ESCph.escBigCharOff;
                        // The customer line is added only for the exact "Takeout" value. The next
                        // check is separate, so a Takeout order also gets its own order-type line.
                        if (invoice.OrderTypeH == "Takeout")
                        {
                            itemSection = itemSection + "Customer : " + invoice.CustomerName + "\n";
                        }
                        // The two Quick values get a readable label. Any other OrderTypeH value is
                        // printed as it stands, followed by the station number in brackets.
                        if (invoice.OrderTypeH == "Quick(H)")
                        {
                            itemSection = itemSection + "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                        }
                        else if (invoice.OrderTypeH == "Quick(Go)")
                        {
                            itemSection = itemSection + "Quick - TO GO (St# " + invoice.StationNoOH + ")\n";
                        }
                        else
                        {
                            itemSection = itemSection + invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                        }
                        if (Store.PrintTotalGuestNo == "1")
                        {
                            // A seat count of zero is printed as one guest, so the line never
                            // shows "0". Other values, including negative ones, are printed
                            // unchanged.
                            int guestCount = (invoice.Seats == 0) ? 1 : invoice.Seats;
                            itemSection = itemSection + ESCph.escBigCharOff + "Total Guest # : " + guestCount.ToString() + "\n";
                        }
                        if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
                        {
                            // Besides printing the cashier line, this writes the logged-in
                            // employee's ID into invoice.PaidEmp, so printing the receipt changes
                            // the invoice object whenever PrintCashierName is "1" or "2".
                            invoice.PaidEmp = LoginEmployee.ID;
                            itemSection = itemSection + ESCph.escBigCharOff + "Your cashier : " + invoice.CashierName + "\n";
                        }
                        // From here on the item lines are left-aligned. Each item line is 4
                        // columns of quantity, 28 of name and 10 of price, 42 in total.
                        itemSection = itemSection + ESCph.escLeft + "------------------------------------------\n";
                        // itemLines and modifierLines collect one item's text and are emptied
                        // after each item is appended to itemSection. priceNote and noteText hold
                        // text split off the item name.
                        string itemLines = "";
                        string modifierLines = "";
                        string itemName = "";
                        string modifierName = "";
                        string priceNote = "";
                        string noteText = "";
                        // endsWithSpace is declared outside the item loop. It carries over between
                        // the wrapped pieces of one name and tells a continuation piece whether
                        // the previous piece ended at a word gap.
                        bool endsWithSpace = false;
                        List<InvoiceItem> items = new List<InvoiceItem>();
                        // The list to print depends on two store flags. Both set: same items are
                        // merged, then same modifiers. Only one set: that merge alone. Neither: a
                        // plain deep clone of invoiceItemList. Each path works on a DeepClone
                        // result.
                        if (Store.CombineSameItemReceipt == "1")
                        {
                            items = Common.Util.mergeItemList(Common.Util.DeepClone(invoiceItemList.ToList()));
                            if (Store.CombineSameModifiersReceipt == "1")
                            {
                                items = Common.Util.mergeItemModifierList(Common.Util.DeepClone(items.ToList()));
                            }
                        }
                        else if (Store.CombineSameModifiersReceipt == "1")
                        {
                            items = Common.Util.mergeItemModifierList(Common.Util.DeepClone(invoiceItemList.ToList()));
                        }
                        else
                        {
                            items = Common.Util.DeepClone(invoiceItemList.ToList());
                        }
                        // Each pass writes one item's wrapped name lines, an optional note line
                        // and its modifier lines, then appends them to itemSection.
                        foreach (InvoiceItem invoiceItem in items)
                        {
                            // Refund items have Subtotal negated on the item being printed. The
                            // printed line amount below is computed from Price, Discount and
                            // Quantity, not from Subtotal.
                            if (invoiceItem.Refund)
                            {
                                invoiceItem.Subtotal *= -1m;
                            }
                            if (invoiceItem.K_Prepaid)
                            {
                                // The prepaid figure is deposit plus gift deposit minus deposit
                                // tax. Example: 50 + 10 - 3 gives $57.00, so "Cake" becomes "Cake
                                // Prepaid($57.00,3M)" when K_Option1 is "3". A result of zero or
                                // less leaves the name unchanged.
                                prepaidAmount = invoiceItem.DepositAmount + invoiceItem.DepositGiftAmount - invoiceItem.DepositTax;
                                itemName = invoiceItem.Name;
                                if (prepaidAmount > 0m)
                                {
                                    itemName = string.Concat(new object[]
                                    {
                                        itemName,
                                        " Prepaid(",
                                        prepaidAmount.ToString("C"),
                                        ",",
                                        invoiceItem.K_Option1,
                                        "M)"
                                    });
                                }
                            }
                            else
                            {
                                itemName = invoiceItem.Name;
                            }
                            // Both notes are reset for each item so that text split off one item's
                            // name never prints under the next item.
                            priceNote = "";
                            noteText = "";
                            // A note in the form "# text) #" is taken whole into noteText and cut
                            // out of the name. Example: "Soup # Extra hot) #" leaves name "Soup"
                            // and note "# Extra hot) #". Only the first match is kept as the note,
                            // but every match is removed.
                            MatchCollection matchCollection = Regex.Matches(itemName, "# ([^#]+)\\) #");
                            if (matchCollection.Count > 0)
                            {
                                noteText = matchCollection[0].Value;
                                itemName = Regex.Replace(itemName, "# ([^#]+)\\) #", "").TrimEnd(new char[0]).TrimEnd(new char[]
                                {
                                    '\n'
                                });
                            }
                            else if (itemName.Contains("** "))
                            {
                                // Otherwise, text after the first "** " becomes the note and the
                                // text before it is the name. The "** " marker is put back in
                                // front of the note so that it prints.
                                string namePart = "";
                                string[] noteParts = Regex.Split(itemName, "\\*\\* ");
                                noteText = "** " + noteParts[1];
                                namePart = noteParts[0].TrimEnd(new char[0]);
                                // A name part longer than 34 characters is split at "($". Example:
                                // "Grilled Chicken Caesar Salad Large ($12.50)" is 43 characters,
                                // so the name keeps the words and priceNote becomes "($12.50)",
                                // printed later on its own line.
                                if (namePart.Length > 34)
                                {
                                    string[] priceParts = Regex.Split(namePart, "\\(\\$");
                                    if (priceParts.Length > 1)
                                    {
                                        priceNote = "($" + priceParts[1];
                                    }
                                    itemName = priceParts[0];
                                    priceNote = priceNote.TrimEnd(new char[0]).TrimEnd(new char[]
                                    {
                                        '\n'
                                    });
                                }
                                else
                                {
                                    itemName = namePart.TrimEnd(new char[0]).TrimEnd(new char[]
                                    {
                                        '\n'
                                    });
                                    priceNote = "";
                                }
                            }
                            // firstLine separates the line that carries the quantity and price
                            // from the continuation lines, which only carry more of the name.
                            bool firstLine = true;
                            // Newlines in the name become spaces so that the loop below controls
                            // every line break.
                            itemName = itemName.Replace('\n', ' ');
                            // Each pass prints one line of the name and shortens itemName. A name
                            // that is empty or only spaces prints no item line at all, not even
                            // its quantity or price.
                            while (itemName.Trim().Length > 0)
                            {
                                if (firstLine)
                                {
                                    // The quantity is right-aligned in three columns plus a space.
                                    // Example: 2 becomes "  2 ". Continuation lines use five
                                    // spaces instead.
                                    itemLines = itemLines + invoiceItem.Quantity.ToString().PadLeft(3, ' ') + " ";
                                }
                                else
                                {
                                    itemLines += "     ";
                                }
                                // Column width is worked out from UTF-8 size. A character taking 3
                                // bytes adds 2 to byteCount beyond its 1 in Length, counts once in
                                // wideCount and ends up as 2 columns. Example: "Pho" plus two
                                // 3-byte characters is 9 bytes over 5 characters, so wideCount is
                                // 2 and nameWidth is 7.
                                int byteCount = Encoding.UTF8.GetByteCount(itemName);
                                int wideCount = (byteCount - itemName.Length) / 2;
                                int nameWidth = byteCount - wideCount;
                                string linePart = "";
                                int partWideCount = 0;
                                int partWidth = 0;
                                // Names wider than 27 columns are cut into pieces of the size
                                // UnicodeSubstring returns for 27. Shorter names, or the last
                                // piece of a long one, go through the else branch.
                                if (nameWidth > 27)
                                {
                                    if (firstLine)
                                    {
                                        linePart = Common.Util.UnicodeSubstring(itemName, 27);
                                        int partBytes = Encoding.UTF8.GetByteCount(linePart);
                                        partWideCount = (partBytes - linePart.Length) / 2;
                                        partWidth = partBytes - partWideCount;
                                        // Padding to 28 minus the wide-character count fills 28
                                        // columns on paper, because each wide character already
                                        // takes two. Example: a piece with 3 wide characters is
                                        // padded to 25 characters.
                                        itemLines += Common.Util.UnicodeSubstring(itemName, 27).PadRight(28 - partWideCount, ' ');
                                        // Whether the first piece ends on a space is remembered so
                                        // that the next piece knows if it continues a word cut in
                                        // the middle.
                                        if (linePart.Last() == ' ')
                                        {
                                            endsWithSpace = true;
                                        }
                                        else
                                        {
                                            endsWithSpace = false;
                                        }
                                        // With OrderByGuest on, the 10-column price field is split
                                        // into 2 columns of guest number and 8 of amount. The
                                        // amount is (Price - Discount) × Quantity with a dot as
                                        // decimal mark. Example: (9.50 - 0.50) × 2 prints "18.00".
                                        if (Store.OrderByGuest == "1")
                                        {
                                            itemLines = itemLines + invoiceItem.GuestNoS.PadLeft(2, ' ') + ((invoiceItem.Price - invoiceItem.Discount) * invoiceItem.Quantity).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                        }
                                        else
                                        {
                                            itemLines = itemLines + ((invoiceItem.Price - invoiceItem.Discount) * invoiceItem.Quantity).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                    }
                                    else
                                    {
                                        // A continuation piece gets a leading "-" only when it
                                        // starts with a non-space and the previous piece did not
                                        // end with a space, which marks a word split across lines.
                                        // Its padding is 27 so the dash fits in the same width.
                                        if (itemName.Substring(0, 1) != " " && !endsWithSpace)
                                        {
                                            linePart = Common.Util.UnicodeSubstring(itemName, 27);
                                            int partBytes = Encoding.UTF8.GetByteCount(linePart);
                                            partWideCount = (partBytes - linePart.Length) / 2;
                                            partWidth = partBytes - partWideCount;
                                            itemLines = itemLines + ("-" + Common.Util.UnicodeSubstring(itemName, 27)).PadRight(27 - partWideCount, ' ') + "         \n";
                                        }
                                        else
                                        {
                                            linePart = Common.Util.UnicodeSubstring(itemName, 27);
                                            int partBytes = Encoding.UTF8.GetByteCount(linePart);
                                            partWideCount = (partBytes - linePart.Length) / 2;
                                            partWidth = partBytes - partWideCount;
                                            // When the cut fell on a word gap, the piece is
                                            // printed without the dash. Nine trailing spaces stand
                                            // in for the price column, which only the first line
                                            // uses.
                                            itemLines = itemLines + Common.Util.UnicodeSubstring(itemName, 27).PadRight(28 - partWideCount, ' ') + "         \n";
                                        }
                                        // The end-of-piece flag is refreshed for the following
                                        // piece from the same 27-column cut.
                                        if (Common.Util.UnicodeSubstring(itemName, 27).Last() == ' ')
                                        {
                                            endsWithSpace = true;
                                        }
                                        else
                                        {
                                            endsWithSpace = false;
                                        }
                                    }
                                    // Moves past what was just printed, and the loop ends only
                                    // when the rest of the name, trimmed, is empty.
                                    itemName = itemName.Substring(linePart.Length);
                                }
                                else
                                {
                                    // The rest of the name fits on one line. If it is the first
                                    // line, it is padded to 28 columns and followed by the line
                                    // amount, built the same way as in the long-name branch.
                                    if (firstLine)
                                    {
                                        itemLines += itemName.PadRight(28 - wideCount, ' ');
                                        if (Store.OrderByGuest == "1")
                                        {
                                            itemLines = itemLines + invoiceItem.GuestNoS.PadLeft(2, ' ') + ((invoiceItem.Price - invoiceItem.Discount) * invoiceItem.Quantity).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                        }
                                        else
                                        {
                                            itemLines = itemLines + ((invoiceItem.Price - invoiceItem.Discount) * invoiceItem.Quantity).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                    }
                                    else
                                    {
                                        // A short last piece gets the "-" mark only if it starts
                                        // with a non-space. Unlike the long branch, this check
                                        // does not look at endsWithSpace.
                                        if (itemName.Substring(0, 1) != " ")
                                        {
                                            itemLines += ("-" + itemName).PadRight(27, ' ');
                                        }
                                        else
                                        {
                                            itemLines += itemName.PadRight(28, ' ');
                                        }
                                        itemLines += "\n";
                                        itemName = "";
                                    }
                                    // Notes print only after the last name line, where the name
                                    // has been used up. Without a priceNote the note is indented
                                    // four spaces.
                                    if (noteText.Length > 0)
                                    {
                                        // When a priceNote exists, it is printed indented five
                                        // spaces, above the note. If the remaining name plus the
                                        // price note is longer than 38 characters, an extra blank
                                        // line comes before it.
                                        if (priceNote == "")
                                        {
                                            itemLines = itemLines + "    " + noteText + "\n";
                                        }
                                        else if (itemName.Length + priceNote.Length > 38)
                                        {
                                            itemLines = itemLines + "\n     " + priceNote + "\n";
                                            itemLines = itemLines + "     " + noteText + "\n";
                                        }
                                        else
                                        {
                                            itemLines = itemLines + "     " + priceNote + "\n";
                                            itemLines = itemLines + "     " + noteText + "\n";
                                        }
                                        // Clearing itemName ends the while loop after this pass
                                        // whether or not a note was printed.
                                        itemName = "";
                                    }
                                    else
                                    {
                                        itemName = "";
                                    }
                                }
                                firstLine = false;
                            }
                            // Karaoke items get one extra line with Memo1 after the name.
                            if (invoiceItem.Karaoke)
                            {
                                itemLines = itemLines + "  ---> " + invoiceItem.Memo1 + "\n";
                            }
                            // modifierLines is cleared only when the item has a modifier list. The
                            // reset at the end of each item also keeps one item's modifiers from
                            // printing under another.
                            if (invoiceItem.Modifiers != null)
                            {
                                modifierLines = "";
                                foreach (InvoiceItemModifier invoiceItemModifier in invoiceItem.Modifiers)
                                {
                                    modifierName = invoiceItemModifier.Name;
                                    // Each modifier line uses 6 columns for quantity, 26 for name
                                    // and 10 for price, 42 in total like the item lines.
                                    // Continuation lines start with seven spaces.
                                    firstLine = true;
                                    while (modifierName.Length > 0)
                                    {
                                        if (firstLine)
                                        {
                                            modifierLines = modifierLines + invoiceItemModifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                        }
                                        else
                                        {
                                            modifierLines += "       ";
                                        }
                                        // The same UTF-8 width rule as for item names applies
                                        // here. A 3-byte character counts as two columns.
                                        int modifierBytes = Encoding.UTF8.GetByteCount(modifierName);
                                        int modifierWideCount = (modifierBytes - modifierName.Length) / 2;
                                        int modifierWidth = modifierBytes - modifierWideCount;
                                        string segment = "";
                                        int segmentWideCount = 0;
                                        int segmentWidth = 0;
                                        // Modifier names wider than 28 columns are wrapped. On the
                                        // first line the cut is placed at a word gap when one
                                        // exists.
                                        if (modifierWidth > 28)
                                        {
                                            if (firstLine)
                                            {
                                                string firstPart = Common.Util.UnicodeSubstring(modifierName, 27);
                                                int firstPartBytes = Encoding.UTF8.GetByteCount(firstPart);
                                                segmentWideCount = (firstPartBytes - firstPart.Length) / 2;
                                                segmentWidth = firstPartBytes - segmentWideCount;
                                                // This reads the one character right after the
                                                // 27-column prefix. If it is a space, the prefix
                                                // already ends on a word gap and is used as it
                                                // stands. Otherwise the cut moves back to the last
                                                // space inside the prefix.
                                                firstPart = modifierName.Substring(firstPart.Length, 1);
                                                if (firstPart == " ")
                                                {
                                                    segment = Common.Util.UnicodeSubstring(modifierName, 27);
                                                    int segmentBytes = Encoding.UTF8.GetByteCount(segment);
                                                    segmentWideCount = (segmentBytes - segment.Length) / 2;
                                                    segmentWidth = segmentBytes - segmentWideCount;
                                                    modifierLines += Common.Util.UnicodeSubstring(modifierName, 27).PadRight(26 - segmentWideCount, ' ');
                                                }
                                                else
                                                {
                                                    segment = Common.Util.UnicodeSubstring(modifierName, 27);
                                                    int lastSpace = segment.LastIndexOf(' ');
                                                    // With no space in the first 27 characters, the cut
                                                    // stays at 27 columns and the word is split.
                                                    if (lastSpace < 0) lastSpace = 27;
                                                    // lastSpace is passed to UnicodeSubstring as the cut
                                                    // size, so the text before that space becomes the
                                                    // first piece and the space starts the rest.
                                                    segment = Common.Util.UnicodeSubstring(modifierName, lastSpace);
                                                    int segmentBytes = Encoding.UTF8.GetByteCount(segment);
                                                    segmentWideCount = (segmentBytes - segment.Length) / 2;
                                                    segmentWidth = segmentBytes - segmentWideCount;
                                                    modifierLines += Common.Util.UnicodeSubstring(modifierName, lastSpace).PadRight(26 - segmentWideCount, ' ');
                                                }
                                                // Only a positive modifier price is printed, as
                                                // price × quantity. Example: 1.50 × 2 prints "3.00".
                                                // Free or negative-priced modifiers get blank
                                                // padding instead.
                                                if (invoiceItemModifier.Price > 0m)
                                                {
                                                    modifierLines = modifierLines + (invoiceItemModifier.Price * Convert.ToDecimal(invoiceItemModifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                                }
                                                else
                                                {
                                                    modifierLines += "      \n";
                                                }
                                            }
                                            else if (modifierName.Substring(0, 1) != " ")
                                            {
                                                // A continuation piece that starts with a non-space
                                                // is printed with a leading "-".
                                                segment = Common.Util.UnicodeSubstring(modifierName, 27);
                                                int segmentBytes = Encoding.UTF8.GetByteCount(segment);
                                                segmentWideCount = (segmentBytes - segment.Length) / 2;
                                                segmentWidth = segmentBytes - segmentWideCount;
                                                modifierLines = modifierLines + ("-" + Common.Util.UnicodeSubstring(modifierName, 27)).PadRight(26 - segmentWideCount, ' ') + "\n";
                                            }
                                            else
                                            {
                                                // A continuation piece that starts with a space has
                                                // its leading whitespace trimmed before it is cut
                                                // and printed. The following Substring still
                                                // advances by the length of the trimmed piece.
                                                segment = Common.Util.UnicodeSubstring(modifierName.TrimStart(new char[0]), 27);
                                                int segmentBytes = Encoding.UTF8.GetByteCount(segment);
                                                segmentWideCount = (segmentBytes - segment.Length) / 2;
                                                segmentWidth = segmentBytes - segmentWideCount;
                                                modifierLines = modifierLines + Common.Util.UnicodeSubstring(modifierName.TrimStart(new char[0]), 27).PadRight(26 - segmentWideCount, ' ') + "\n";
                                            }
                                            // Advancing by the printed piece's length moves to the
                                            // rest of the modifier name. The loop runs until that
                                            // rest is empty.
                                            modifierName = modifierName.Substring(segment.Length);
                                        }
                                        else
                                        {
                                            if (firstLine)
                                            {
                                                // A modifier that fits is padded to 26 columns minus
                                                // its wide characters, then gets the price field or
                                                // ten blank columns.
                                                modifierLines += modifierName.PadRight(26 - modifierWideCount, ' ');
                                                if (invoiceItemModifier.Price > 0m)
                                                {
                                                    modifierLines = modifierLines + (invoiceItemModifier.Price * Convert.ToDecimal(invoiceItemModifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                                }
                                                else
                                                {
                                                    modifierLines += "          \n";
                                                }
                                            }
                                            else
                                            {
                                                if (modifierName.Substring(0, 1) != " ")
                                                {
                                                    // This drops the last of the seven indent spaces
                                                    // just added, so a short continuation that starts
                                                    // with a non-space begins one column further left
                                                    // than the usual indent.
                                                    modifierLines = modifierLines.Substring(0, modifierLines.Length - 1);
                                                    modifierLines += modifierName.PadRight(26 - modifierWideCount, ' ');
                                                }
                                                else
                                                {
                                                    modifierLines += modifierName.PadRight(26 - modifierWideCount, ' ');
                                                }
                                                modifierLines += "          \n";
                                            }
                                            // Clearing modifierName ends this modifier's loop
                                            // after its last short line.
                                            modifierName = "";
                                        }
                                        firstLine = false;
                                    }
                                }
                            }
                            // The modifier lines are added after the item's own lines. Each item's
                            // block then goes into itemSection, prefixed with left alignment.
                            itemLines += modifierLines;
                            itemSection = itemSection + ESCph.escLeft + itemLines;
                            itemLines = "";
                            modifierLines = "";
                        }
                        itemSection += itemLines;
                        // A separator and a blank line close the item list before the totals.
                        itemSection += "------------------------------------------\n\n";
                        // Negative-pattern 1 writes a negative currency amount with the minus sign
                        // before the symbol, as in -$5.00. This setting is made on the format
                        // object held by Common.Util, which every later call using minusFormat
                        // also sees.
                        Common.Util.minusFormat.CurrencyNegativePattern = 1;
                        // Subtotal is printed in emphasized, right-aligned text, with the amount
                        // padded to ten characters.
                        itemSection = itemSection + ESCph.escEmpOn + ESCph.escRight + indent + "Subtotal : " + invoice.Amount.ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        if (invoice.DiscAmount + invoice.DiscRateAmt > 0m)
                        {
                            // The discount line adds the flat discount and the rate-based discount
                            // and prints only when their sum is above zero. This label has no
                            // indent of its own, and its amount is padded to eleven characters.
                            itemSection = itemSection + "Discount :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Common.Util.minusFormat).PadLeft(11, ' ') + "\n";
                        }
                        if (invoice.Tax1 > 0m)
                        {
                            // Each tax line appears only when that tax is positive and is rounded
                            // to cents with halves going away from zero. Example: 1.125 prints as
                            // $1.13.
                            itemSection = itemSection + ESCph.escRight + indent + Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        }
                        if (invoice.Tax2 > 0m)
                        {
                            itemSection = itemSection + ESCph.escRight + indent + Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        }
                        if (invoice.Tax3 > 0m)
                        {
                            itemSection = itemSection + ESCph.escRight + indent + Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        }
                        // The Zeropay amount is formatted with the current culture's default
                        // currency format, not with minusFormat.
                        if (this.ZeropayAmount > 0m)
                        {
                            itemSection = itemSection + ESCph.escEmpOn + ESCph.escRight + indent + Store.ZeropayDescription + " : " + this.ZeropayAmount.ToString("C").PadLeft(10, ' ') + "\n";
                        }
                        // All five tip fields are added together and printed as one Tip line when
                        // the sum is positive.
                        decimal totalTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                        if (totalTip > 0m)
                        {
                            itemSection = itemSection + ESCph.escRight + indent + "Tip : " + totalTip.ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        }
                        if (invoice.CompanyPaid > 0m)
                        {
                            itemSection = itemSection + ESCph.escRight + indent + "ID Card : " + invoice.CompanyPaid.ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        }
                        // Total shown = invoice total + all tips + Zeropay amount − company-paid
                        // amount. Example: 50.00 + 8.00 + 2.00 − 10.00 prints $50.00.
                        itemSection = itemSection + ESCph.escRight + indent + "Total : " + (invoice.Total + totalTip + this.ZeropayAmount - invoice.CompanyPaid).ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        // Cash is the sum of Paid over payment details with PayType 1. An empty
                        // list gives zero, and then no Cash line is printed.
                        decimal cashPaid = payDetailsList.Sum((PaymentDetails x) => (x.PayType == 1) ? x.Paid : 0m);
                        if (cashPaid > 0m)
                        {
                            itemSection = itemSection + ESCph.escRight + indent + "Cash : " + cashPaid.ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        }
                        if (this.PaidGift > 0m)
                        {
                            itemSection = itemSection + ESCph.escRight + indent + "Giftcard : " + this.PaidGift.ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n";
                        }
                        if (invoice.PaidChange != 0m)
                        {
                            // For statuses 88 and 89 the change amount is printed with its sign
                            // flipped under the label "Refund". Example: PaidChange −3.00 prints
                            // $3.00. Other statuses print it as "Change".
                            if (invoice.Status == 88 || invoice.Status == 89)
                            {
                                itemSection = itemSection + ESCph.escRight + indent + "Refund : " + (invoice.PaidChange * -1m).ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n\n";
                            }
                            else
                            {
                                itemSection = itemSection + ESCph.escRight + indent + "Change : " + invoice.PaidChange.ToString("C", Common.Util.minusFormat).PadLeft(10, ' ') + "\n\n";
                            }
                        }
                        // The card line shows ApprovedAmount. It is printed in every case, even
                        // when the item section is left out of the receipt.
                        itemSection = itemSection + ESCph.escEmpOn + ESCph.escRight + indent + "Credit card : " + this.ApprovedAmount.ToString("C").PadLeft(10, ' ') + "\n\n";
                        string receipt = "";
                        string entryModeText = "";
                        // EntryKind "1", "21" and "3" map to the three entry-mode labels. Any
                        // other value leaves the label empty, and later the Entry Mode line is
                        // left out.
                        if (this.EntryKind == "1")
                        {
                            entryModeText = "Chip";
                        }
                        else if (this.EntryKind == "21")
                        {
                            entryModeText = "Swipped";
                        }
                        if (this.EntryKind == "3")
                        {
                            entryModeText = "Key In";
                        }
                        string storeName = "";
                        // Store names over 40 characters are split by word count. Two words go on
                        // two lines. Three words give the first word, then the last two. Four
                        // words go two per line. Any other count is printed unsplit.
                        if (Store.Name.Length > 40)
                        {
                            string[] nameWords = Store.Name.Split(new char[]
                            {
                                ' '
                            });
                            if (nameWords.Length == 2)
                            {
                                storeName = nameWords[0].Trim() + "\n" + nameWords[1].Trim();
                            }
                            else if (nameWords.Length == 3)
                            {
                                storeName = nameWords[0].Trim() + "\n" + nameWords[1].Trim() + " " + nameWords[2].Trim();
                            }
                            else if (nameWords.Length == 4)
                            {
                                storeName = nameWords[0].Trim() + " " + nameWords[1].Trim() + "\n" + nameWords[2].Trim() + " " + nameWords[3].Trim();
                                // With four words, the doubled newline is turned into a single
                                // one.
                                storeName = storeName.Replace("\n\n", "\n");
                            }
                            else
                            {
                                storeName = Store.Name;
                            }
                        }
                        else
                        {
                            storeName = Store.Name;
                        }
                        string phoneText = "";
                        // A phone number of exactly ten characters is grouped 3-3-4. Example:
                        // "0123456789" becomes "012-345-6789". Any other length is printed as
                        // stored.
                        if (Store.PhoneNo.Length == 10)
                        {
                            phoneText = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                        }
                        else
                        {
                            phoneText = Store.PhoneNo;
                        }
                        // The customer copy starts here: a centered, emphasized store header, then
                        // phone number and address.
                        receipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
                        receipt = receipt + ESCph.escBigCharOff + phoneText + "\n";
                        receipt = receipt + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                        receipt += "\n";
                        // The print time uses the current culture's short date and long time
                        // patterns.
                        receipt = receipt + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + rightPad + "\n";
                        if (Store.PrintCreateDate == "1")
                        {
                            receipt = receipt + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + rightPad + "\n";
                        }
                        // The item section built above is included only when
                        // PrintingCreditcardWItems is "1". Otherwise the receipt carries only card
                        // details and agreement text.
                        if (Store.PrintingCreditcardWItems == "1")
                        {
                            receipt = receipt + itemSection + "\n";
                        }
                        if (!string.IsNullOrEmpty(this.CustomerName))
                        {
                            receipt = receipt + ESCph.escLeft + indent + "Name      : " + this.CustomerName.ToUpper() + "\n";
                        }
                        receipt = receipt + ESCph.escLeft + indent + "Card Type : " + this.CardType + "\n";
                        // Twelve asterisks are printed before the last digits from
                        // BogusAccountNum, so the full card number never appears.
                        receipt = receipt + ESCph.escLeft + indent + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                        // AID and TC lines are added only when PLEntryMode is "4".
                        if (this.PLEntryMode == "4")
                        {
                            receipt = receipt + ESCph.escLeft + indent + "AID       : " + this.emvAID + "\n";
                            receipt = receipt + ESCph.escLeft + indent + "TC        : " + this.emvTC + "\n";
                        }
                        receipt = receipt + ESCph.escLeft + indent + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                        receipt = receipt + ESCph.escLeft + indent + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                        if (this.EntryKind == "1" || this.EntryKind == "21" || this.EntryKind == "3")
                        {
                            receipt = receipt + ESCph.escLeft + indent + "Entry Mode: " + entryModeText + "\n";
                        }
                        receipt += "\n";
                        receipt = receipt + ESCph.escLeft + indent + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                        // Each suggested tip is a percentage of the amount minus the flat
                        // discount, and the total shown adds it to ApprovedAmount. Example: amount
                        // 40.00, discount 5.00 and Tip1 18 give 35.00 × 0.18 = $6.30.
                        decimal tipAmount1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01m;
                        decimal tipAmount2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01m;
                        decimal tipAmount3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01m;
                        // For a store whose upper-cased name contains this fixed name, no tip
                        // guide or tip lines are printed. The same test later removes the
                        // signature line from the merchant copy.
                        if (!Store.Name.ToUpper().Contains("SAMPLE BANQUET HALL"))
                        {
                            // The three tip branches are checked in order. A positive card tip
                            // prints tip lines only when PrintExtraTipLine is "1". A zero card tip
                            // always checks the guide options. The last branch is reached only
                            // when PaidCardTip is negative.
                            if (invoice.PaidCardTip > 0m)
                            {
                                if (Store.PrintExtraTipLine == "1")
                                {
                                    // TipGuideOption 2 prints a boxed guide with three percentage
                                    // choices and a blank custom line. This box has no "Suggested
                                    // Tips:" heading, unlike the others. Without option 2,
                                    // NoPrintTipLine "0" prints blank TIP and TOTAL lines.
                                    if (Store.TipGuideOption == 2)
                                    {
                                        receipt = receipt + ESCph.escLeft + " ======================================== \n";
                                        receipt = receipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tipAmount1.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount1).ToString("C") + ")\n";
                                        receipt = receipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tipAmount2.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount2).ToString("C") + ")\n";
                                        receipt = receipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tipAmount3.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount3).ToString("C") + ")\n\n";
                                        receipt += "     ( )  ____________  _____________\n";
                                        receipt += "           Custom Tips     Total \n";
                                        receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
                                    }
                                    else if (Store.NoPrintTipLine == "0")
                                    {
                                        receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
                                        receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
                                    }
                                }
                            }
                            else if (invoice.PaidCardTip == 0m)
                            {
                                // With no card tip yet, the guide box or blank tip lines are
                                // printed under the same two options, regardless of
                                // PrintExtraTipLine.
                                if (Store.TipGuideOption == 2)
                                {
                                    receipt = receipt + ESCph.escLeft + " ======================================== \n";
                                    receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
                                    receipt = receipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tipAmount1.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount1).ToString("C") + ")\n";
                                    receipt = receipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tipAmount2.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount2).ToString("C") + ")\n";
                                    receipt = receipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tipAmount3.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount3).ToString("C") + ")\n\n";
                                    receipt += "     ( )  ____________  _____________\n";
                                    receipt += "           Custom Tips     Total \n";
                                    receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
                                }
                                else if (Store.NoPrintTipLine == "0")
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
                                    receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
                                }
                            }
                            else if (StationSetting.CreditCardTipPrompt && this.TipLater != "TipLater" && this.tipPrompt == 0m)
                            {
                                // This branch also needs the station's tip prompt on, TipLater not
                                // set to "TipLater" and tipPrompt equal to zero.
                                if (Store.TipGuideOption == 2)
                                {
                                    receipt = receipt + ESCph.escLeft + " ======================================== \n";
                                    receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
                                    receipt = receipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tipAmount1.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount1).ToString("C") + ")\n";
                                    receipt = receipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tipAmount2.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount2).ToString("C") + ")\n";
                                    receipt = receipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tipAmount3.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount3).ToString("C") + ")\n\n";
                                    receipt += "     ( )  ____________  _____________\n";
                                    receipt += "           Custom Tips     Total \n";
                                    receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
                                }
                                else if (Store.NoPrintTipLine == "0")
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
                                    receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
                                }
                            }
                        }
                        // The agreement text is centered and is included in every copy, whichever
                        // tip branch was taken.
                        receipt = receipt + ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                        receipt += "ACCORDING TO CARD ISSUER AGREEMENT.\n";
                        // The customer copy prints unless NoOfCreditReceipt is "2" or b2ndNoPrint
                        // is set. Values "1" and "3" and any others print it.
                        if (Store.NoOfCreditReceipt != "2" && !this.b2ndNoPrint)
                        {
                            // The signature-image route for the customer copy needs a second
                            // display, screen tip prompt and PrintSignCustomerCopy all set to "1".
                            if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Store.PrintSignCustomerCopy == "1")
                            {
                                // The image file is looked for as Sign\<OrderID>.bmp under the
                                // current working directory. If it is missing, the text closing
                                // below is printed instead.
                                if (File.Exists(Directory.GetCurrentDirectory() + "\\Sign\\" + invoice.OrderID.ToString() + ".bmp"))
                                {
                                    // The text built so far is printed first. The rest of this
                                    // copy is a separate print job whose page comes from the
                                    // PrintImage_Customer handler. This method adds no APPROVED
                                    // line, copy label or cut on this route.
                                    ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                    PrintDocument customerSignDocument = new PrintDocument();
                                    customerSignDocument.DocumentName = "Image";
                                    // StandardPrintController prints without the print-progress
                                    // dialog that WinForms shows by default.
                                    customerSignDocument.PrintController = new StandardPrintController();
                                    customerSignDocument.PrintPage += this.PrintImage_Customer;
                                    customerSignDocument.PrinterSettings = new PrinterSettings
                                    {
                                        PrinterName = StationSetting.ReceiptPrinter
                                    };
                                    // Print raises PrintPage before it returns, so disposing right
                                    // after it is done only once the page has been handled.
                                    customerSignDocument.Print();
                                    customerSignDocument.Dispose();
                                }
                                else
                                {
                                    // The text closing adds APPROVED and the copy label, an
                                    // optional one-line tip hint and the thank-you text, then cuts
                                    // the paper.
                                    receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
                                    receipt = receipt + ESCph.escCenter + "CUSTOMER COPY\n";
                                    // The short tip hint needs no tip paid yet,
                                    // ShowSugTipCCReceipt "1" and TipGuideOption 1. It prints on
                                    // one line, as in "18%:$6.30  20%:$7.00  22%:$7.70".
                                    if (invoice.PaidTip == 0m && Store.ShowSugTipCCReceipt == "1")
                                    {
                                        if (Store.TipGuideOption == 1)
                                        {
                                            receipt = receipt + ESCph.escCenter + "Suggested Tip:\n";
                                            receipt = receipt + Store.Tip1.ToString() + "%:" + tipAmount1.ToString("C") + "  ";
                                            receipt = receipt + Store.Tip2.ToString() + "%:" + tipAmount2.ToString("C") + "  ";
                                            receipt = receipt + Store.Tip3.ToString() + "%:" + tipAmount3.ToString("C") + "\n";
                                        }
                                    }
                                    // BoldThankYouMessage "0" turns emphasis off for the three
                                    // joined thank-you texts. Any other value prints them
                                    // emphasized.
                                    if (Store.BoldThankYouMessage == "0")
                                    {
                                        receipt = receipt + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                    }
                                    else
                                    {
                                        receipt = receipt + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                    }
                                    if (StationSetting.ForceCutPrinter)
                                    {
                                        // With ForceCutPrinter, the cut command and three line
                                        // feeds go in the same string, so one PrintString call
                                        // prints and cuts.
                                        receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                        receipt += "\n\n\n";
                                        ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                    }
                                    else
                                    {
                                        ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                        // Without ForceCutPrinter, the text is sent first and
                                        // PartialCut is called separately with 50 as its second
                                        // argument.
                                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                                    }
                                }
                            }
                            else if (StationSetting.CreditCardSign)
                            {
                                // When terminal signature capture is on, the customer copy ends
                                // with the text printed so far plus a page drawn by
                                // PrintImageTerminalCustomer, with no closing lines.
                                ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                PrintDocument customerTerminalDocument = new PrintDocument();
                                customerTerminalDocument.DocumentName = "Image";
                                customerTerminalDocument.PrintController = new StandardPrintController();
                                customerTerminalDocument.PrintPage += this.PrintImageTerminalCustomer;
                                customerTerminalDocument.PrinterSettings = new PrinterSettings
                                {
                                    PrinterName = StationSetting.ReceiptPrinter
                                };
                                customerTerminalDocument.Print();
                                customerTerminalDocument.Dispose();
                            }
                            else
                            {
                                // If neither image route applies, the customer copy gets the same
                                // text closing and cut as when the signature file is missing.
                                receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
                                receipt = receipt + ESCph.escCenter + "CUSTOMER COPY\n";
                                if (invoice.PaidTip == 0m && Store.ShowSugTipCCReceipt == "1")
                                {
                                    if (Store.TipGuideOption == 1)
                                    {
                                        receipt = receipt + ESCph.escCenter + "Suggested Tip:\n";
                                        receipt = receipt + Store.Tip1.ToString() + "%:" + tipAmount1.ToString("C") + "  ";
                                        receipt = receipt + Store.Tip2.ToString() + "%:" + tipAmount2.ToString("C") + "  ";
                                        receipt = receipt + Store.Tip3.ToString() + "%:" + tipAmount3.ToString("C") + "\n";
                                    }
                                }
                                if (Store.BoldThankYouMessage == "0")
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                }
                                else
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                }
                                if (StationSetting.ForceCutPrinter)
                                {
                                    receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                    receipt += "\n\n\n";
                                    ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                }
                                else
                                {
                                    ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                    ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                                }
                            }
                        }
                        // The merchant copy is built for every value except "1". Its text closing
                        // is printed only for "2" or "3", while its image routes print for any
                        // value that reaches them.
                        if (Store.NoOfCreditReceipt != "1")
                        {
                            // The merchant copy is rebuilt from scratch with the same header,
                            // shared item section, card details and tip computations as the
                            // customer copy.
                            receipt = "";
                            receipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
                            receipt = receipt + ESCph.escBigCharOff + phoneText + "\n";
                            receipt = receipt + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                            receipt += "\n";
                            receipt = receipt + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + rightPad + "\n";
                            if (Store.PrintCreateDate == "1")
                            {
                                receipt = receipt + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + rightPad + "\n";
                            }
                            if (Store.PrintingCreditcardWItems == "1")
                            {
                                receipt = receipt + itemSection + "\n";
                            }
                            if (!string.IsNullOrEmpty(this.CustomerName))
                            {
                                receipt = receipt + ESCph.escLeft + indent + "Name      : " + this.CustomerName.ToUpper() + "\n";
                            }
                            receipt = receipt + ESCph.escLeft + indent + "Card Type : " + this.CardType + "\n";
                            receipt = receipt + ESCph.escLeft + indent + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                            if (this.PLEntryMode == "4")
                            {
                                receipt = receipt + ESCph.escLeft + indent + "AID       : " + this.emvAID + "\n";
                                receipt = receipt + ESCph.escLeft + indent + "TC        : " + this.emvTC + "\n";
                            }
                            receipt = receipt + ESCph.escLeft + indent + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                            receipt = receipt + ESCph.escLeft + indent + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                            if (this.EntryKind == "1" || this.EntryKind == "21" || this.EntryKind == "3")
                            {
                                receipt = receipt + ESCph.escLeft + indent + "Entry Mode: " + entryModeText + "\n";
                            }
                            receipt += "\n";
                            receipt = receipt + ESCph.escLeft + indent + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                            // The same fixed-name test and tip branches as in the customer copy.
                            // Here every guide box carries the "Suggested Tips:" heading.
                            if (!Store.Name.ToUpper().Contains("SAMPLE BANQUET HALL"))
                            {
                                if (invoice.PaidCardTip > 0m)
                                {
                                    if (Store.PrintExtraTipLine == "1")
                                    {
                                        if (Store.TipGuideOption == 2)
                                        {
                                            receipt = receipt + ESCph.escLeft + " ======================================== \n";
                                            receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
                                            receipt = receipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tipAmount1.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount1).ToString("C") + ")\n";
                                            receipt = receipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tipAmount2.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount2).ToString("C") + ")\n";
                                            receipt = receipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tipAmount3.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount3).ToString("C") + ")\n\n";
                                            receipt += "     ( )  ____________  _____________\n";
                                            receipt += "           Custom Tips     Total \n";
                                            receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
                                        }
                                        else if (Store.NoPrintTipLine == "0")
                                        {
                                            receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
                                            receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
                                        }
                                    }
                                }
                                else if (invoice.PaidCardTip == 0m)
                                {
                                    if (Store.TipGuideOption == 2)
                                    {
                                        receipt = receipt + ESCph.escLeft + " ======================================== \n";
                                        receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
                                        receipt = receipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tipAmount1.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount1).ToString("C") + ")\n";
                                        receipt = receipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tipAmount2.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount2).ToString("C") + ")\n";
                                        receipt = receipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tipAmount3.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount3).ToString("C") + ")\n\n";
                                        receipt += "     ( )  ____________  _____________\n";
                                        receipt += "           Custom Tips     Total \n";
                                        receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
                                    }
                                    else if (Store.NoPrintTipLine == "0")
                                    {
                                        receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
                                        receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
                                    }
                                }
                                else if (StationSetting.CreditCardTipPrompt && this.TipLater != "TipLater" && this.tipPrompt == 0m)
                                {
                                    if (Store.TipGuideOption == 2)
                                    {
                                        receipt = receipt + ESCph.escLeft + " ======================================== \n";
                                        receipt = receipt + ESCph.escLeft + "              Suggested Tips:\n";
                                        receipt = receipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tipAmount1.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount1).ToString("C") + ")\n";
                                        receipt = receipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tipAmount2.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount2).ToString("C") + ")\n";
                                        receipt = receipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tipAmount3.ToString("C") + " Total" + (this.ApprovedAmount + tipAmount3).ToString("C") + ")\n\n";
                                        receipt += "     ( )  ____________  _____________\n";
                                        receipt += "           Custom Tips     Total \n";
                                        receipt = receipt + ESCph.escLeft + " ======================================== \n\n\n";
                                    }
                                    else if (Store.NoPrintTipLine == "0")
                                    {
                                        receipt = receipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + rightPad + "\n\n";
                                        receipt = receipt + ESCph.escRight + "TOTAL __________________" + rightPad + "\n\n";
                                    }
                                }
                            }
                            receipt = receipt + ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                            receipt += "ACCORDING TO CARD ISSUER AGREEMENT.\n";
                            // Unlike the customer copy, the merchant image route does not need
                            // PrintSignCustomerCopy.
                            if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                            {
                                // When the signature file exists, the text is printed and the
                                // PrintImage handler supplies the image page. The return then
                                // skips the text signature lines below.
                                if (File.Exists(Directory.GetCurrentDirectory() + "\\Sign\\" + invoice.OrderID.ToString() + ".bmp"))
                                {
                                    ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                    PrintDocument merchantSignDocument = new PrintDocument();
                                    merchantSignDocument.DocumentName = "Image";
                                    merchantSignDocument.PrintController = new StandardPrintController();
                                    merchantSignDocument.PrintPage += this.PrintImage;
                                    merchantSignDocument.PrinterSettings = new PrinterSettings
                                    {
                                        PrinterName = StationSetting.ReceiptPrinter
                                    };
                                    merchantSignDocument.Print();
                                    merchantSignDocument.Dispose();
                                    return;
                                }
                                // Without an image, the merchant copy gets a signature line,
                                // except for the store whose name matched the fixed-name test.
                                receipt += "\n";
                                if (!Store.Name.ToUpper().Contains("SAMPLE BANQUET HALL"))
                                {
                                    receipt = receipt + indent + "Signature : _________________________\n";
                                }
                                // The name on the card is printed under the signature line unless
                                // the card was swiped (EntryKind "21").
                                if (!entryModeText.Equals("Swipped"))
                                {
                                    receipt = receipt + indent + "            " + this.nameOnCard + "\n\n";
                                }
                                receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
                                // The merchant copy adds the same optional tip hint and thank-you
                                // text as the customer copy, under its own label.
                                receipt = receipt + ESCph.escCenter + "MERCHANT COPY\n";
                                if (invoice.PaidTip == 0m && Store.ShowSugTipCCReceipt == "1")
                                {
                                    if (Store.TipGuideOption == 1)
                                    {
                                        receipt = receipt + ESCph.escCenter + "Suggested Tips:\n";
                                        receipt = receipt + Store.Tip1.ToString() + "%:" + tipAmount1.ToString("C") + "  ";
                                        receipt = receipt + Store.Tip2.ToString() + "%:" + tipAmount2.ToString("C") + "  ";
                                        receipt = receipt + Store.Tip3.ToString() + "%:" + tipAmount3.ToString("C") + "\n";
                                    }
                                }
                                if (Store.BoldThankYouMessage == "0")
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                }
                                else
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                }
                                // The merchant text is sent to the printer only for
                                // NoOfCreditReceipt "2" or "3". For other values it is built but
                                // never printed.
                                if (Store.NoOfCreditReceipt == "2" || Store.NoOfCreditReceipt == "3")
                                {
                                    if (StationSetting.ForceCutPrinter)
                                    {
                                        receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                        receipt += "\n\n\n";
                                        ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                    }
                                    else
                                    {
                                        ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                                    }
                                }
                            }
                            else
                            {
                                // When terminal signature capture is on, the merchant copy is
                                // printed with the PrintImageTerminal page, and the method returns
                                // before the text signature lines.
                                if (StationSetting.CreditCardSign)
                                {
                                    ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                    PrintDocument merchantTerminalDocument = new PrintDocument();
                                    merchantTerminalDocument.DocumentName = "Image";
                                    merchantTerminalDocument.PrintController = new StandardPrintController();
                                    merchantTerminalDocument.PrintPage += this.PrintImageTerminal;
                                    merchantTerminalDocument.PrinterSettings = new PrinterSettings
                                    {
                                        PrinterName = StationSetting.ReceiptPrinter
                                    };
                                    merchantTerminalDocument.Print();
                                    merchantTerminalDocument.Dispose();
                                    // Returning here keeps the signature line, APPROVED, copy
                                    // label and thank-you text out of this copy.
                                    return;
                                }
                                receipt += "\n";
                                if (!Store.Name.ToUpper().Contains("SAMPLE BANQUET HALL"))
                                {
                                    receipt = receipt + indent + "Signature : _________________________\n";
                                }
                                if (!entryModeText.Equals("Swipped"))
                                {
                                    receipt = receipt + indent + "            " + this.nameOnCard + "\n\n";
                                }
                                receipt = receipt + ESCph.escCenter + "APPROVED\n\n";
                                receipt = receipt + ESCph.escCenter + "MERCHANT COPY\n";
                                if (invoice.PaidTip == 0m && Store.ShowSugTipCCReceipt == "1")
                                {
                                    if (Store.TipGuideOption == 1)
                                    {
                                        receipt = receipt + ESCph.escCenter + "Suggested Tips:\n";
                                        receipt = receipt + Store.Tip1.ToString() + "%:" + tipAmount1.ToString("C") + "  ";
                                        receipt = receipt + Store.Tip2.ToString() + "%:" + tipAmount2.ToString("C") + "  ";
                                        receipt = receipt + Store.Tip3.ToString() + "%:" + tipAmount3.ToString("C") + "\n";
                                    }
                                }
                                if (Store.BoldThankYouMessage == "0")
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                }
                                else
                                {
                                    receipt = receipt + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                                }
                                // As in the other route, the closing text and cut are sent only
                                // for NoOfCreditReceipt "2" or "3".
                                if (Store.NoOfCreditReceipt == "2" || Store.NoOfCreditReceipt == "3")
                                {
                                    if (StationSetting.ForceCutPrinter)
                                    {
                                        receipt = receipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                        receipt += "\n\n\n";
                                        ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                    }
                                    else
                                    {
                                        ESCph.PrintString(StationSetting.ReceiptPrinter, receipt);
                                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message text is shown. The exception is not passed on, and
                        // whatever was printed before the failure is not reprinted.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
