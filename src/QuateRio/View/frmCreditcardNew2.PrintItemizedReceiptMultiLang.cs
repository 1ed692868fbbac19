/*
 * Builds the credit-card receipts for the current invoice and prints them on the station's receipt
 * printer, as text mixed with ESCph control strings. The one method first checks the NoReceipt
 * flag and the printer. It then builds an item-and-totals block once from invoice,
 * invoiceItemList, payDetailsList and the Store settings. Next it builds the customer copy: store
 * header, optional item block, card details from the payment response, tip section and agreement
 * text. It prints that copy, adding a signature image through a PrintDocument when a signature
 * applies, and then builds and prints a merchant copy the same way unless NoOfCreditReceipt is
 * "1". Any exception is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using System.IO;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        /// <summary>
        /// Only the card fields come from parPaymentResponse: the masked-number suffix, the auth
        /// code and the reference number. Everything else is read from the form's fields (invoice,
        /// invoiceItemList, ApprovedAmount, EntryKind, CustomerName and others) and from the Store
        /// and StationSetting settings. The method writes to invoice.PaidEmp and to
        /// Common.Util.minusFormat as side effects.
        /// </summary>
        private void printCCReceiptWithItems_MultiLang(PaymentResponse parPaymentResponse)
        {
            // A set NoReceipt flag ends the method before the printer check, so no warning appears
            // and nothing is printed or changed.
            if (NoReceipt) return;

            if (!QuateRio.Common.Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                // When the printer check fails, the form's cursor is recreated from the current
                // handle and the pointer is moved to the top-left corner of the screen. The
                // warning box is then shown, and the method returns before any text is built or
                // printed.
                Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new Point(0, 0);
                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                return;
            }

            try
            {
                // Both margins are five spaces. indent is the left margin of the totals and
                // card-detail lines; indent2 trails the right-aligned date and tip lines so they
                // end short of the right edge.
                string indent = "     ";
                string indent2 = "     ";
                // The item block starts by clearing formatting and aligning right, so the header
                // lines below stay right-aligned until escLeft is sent before the separator line.
                string itemListString = ESCph.escClear + ESCph.escRight ?? "";
                // Only OrderType 1 adds a table line. "#" plus the table number is left-padded to
                // 7 characters, so table 12 prints as "Table No.    #12". Longer values are not
                // cut.
                if (invoice.OrderType == 1)
                {
                    itemListString += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }
                // ReceiptFontSizeOrderNo picks the size of the order number. "S" prints it plain.
                // "M" and any other value print it double width. "L" prints the whole line double
                // height and the number with big characters. When SplitNo is above zero the split
                // is appended after a dash: order 45, split 2 gives "#45-2", padded to "  #45-2".
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (invoice.SplitNo > 0)
                        {
                            itemListString += "Order No." + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        }
                        else
                        {
                            itemListString += "Order No." + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        }
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                        {
                            itemListString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        }
                        else
                        {
                            itemListString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        }
                        break;
                    case "L":
                        if (invoice.SplitNo > 0)
                        {
                            itemListString += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        }
                        else
                        {
                            itemListString += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        }
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                        {
                            itemListString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        }
                        else
                        {
                            itemListString += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        }
                        break;
                }
                // The notification line needs both the SMS and the print settings set to "1", and
                // SOption2 must contain one of the two marker texts. It turns big characters off
                // and reverse printing on for that line.
                if (Store.SMS_SendTextNotify == "1" && Store.Print_SendTextNotify == "1")
                {
                    if (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$"))
                    {
                        itemListString += ESCph.escBigCharOff + ESCph.escReversePrint + " Order Complete Notification\n";
                    }
                }
                // Reverse printing is switched off unconditionally, so the notification styling
                // cannot carry into the lines that follow, whether or not it was turned on.
                itemListString += ESCph.escReversePrintOff;
                // The cook time is printed only when it is not empty, and a fixed text is stripped
                // from it first.
                if (invoice.CookTime != "")
                {
                    itemListString += "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                }
                itemListString += ESCph.escBigCharOff;

                // The customer name line appears only for the exact order type text "Takeout".
                if (invoice.OrderTypeH == "Takeout")
                {
                    itemListString += "Customer : " + invoice.CustomerName + "\n";
                }

                // The two quick order types get readable labels. Any other type is printed as
                // stored, followed by the station number, in the form "<OrderTypeH> (St#
                // <StationNoOH>)".
                if (invoice.OrderTypeH == "Quick(H)")
                {
                    itemListString += "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    itemListString += "Quick - TO GO (St# " + invoice.StationNoOH + ")\n";
                }
                else
                {
                    itemListString += invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                }

                if (Store.PrintTotalGuestNo == "1")
                {
                    // A Seats value of 0 is printed as 1, so the guest count never shows zero.
                    int guestnumber = invoice.Seats == 0 ? 1 : invoice.Seats;
                    itemListString += ESCph.escBigCharOff + "Total Guest # : " + guestnumber + "\n";
                }
                // Settings "1" and "2" both print the cashier line. On this path the logged-in
                // employee's ID is also written into invoice.PaidEmp, so printing changes the
                // invoice object held by the form.
                if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
                {
                    invoice.PaidEmp = LoginEmployee.ID;
                    itemListString += ESCph.escBigCharOff + "Your cashier : " + invoice.CashierName + "\n";
                }
                // The item rows are left-aligned, and this separator opens them; a matching
                // separator closes the block after the loop.
                itemListString += ESCph.escLeft + "------------------------------------------\n";

                // Working buffers reused for every item. strSubItem collects one item's name rows,
                // item_modifier_Name its modifier rows, and str2ndrowex and str3rdrowex the extra
                // rows split out of the item name.
                string strSubItem = "";
                string str1stRowName = "";
                decimal depositAmount = 0;
                string item_modifier_Name = "";
                string modifier_Name = "";
                string str2ndrowex = "";
                string str3rdrowex = "";

                // just_skip carries over between passes of the wrapping loop. It records whether
                // the chunk just printed ended with a space, so the next continuation row is not
                // marked with "-" as a broken word.
                bool just_skip = false;
                List<InvoiceItem> objInvoiceItemList = new List<InvoiceItem>();
                // The settings choose the list. With CombineSameItemReceipt, equal items are
                // merged by mergeItemList and then, when CombineSameModifiersReceipt is also "1",
                // their modifiers by mergeItemModifierList. Without it, modifiers alone may be
                // merged. Otherwise the DeepClone result is used unchanged. The loop below edits
                // Subtotal on the items of this returned list.
                if (Store.CombineSameItemReceipt == "1")
                {
                    objInvoiceItemList = Common.Util.mergeItemList(Common.Util.DeepClone(invoiceItemList.ToList()));
                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        objInvoiceItemList = Common.Util.mergeItemModifierList(Common.Util.DeepClone(objInvoiceItemList.ToList()));
                    }
                }
                else
                {
                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        objInvoiceItemList = Common.Util.mergeItemModifierList(Common.Util.DeepClone(invoiceItemList.ToList()));
                    }
                    else
                        objInvoiceItemList = Common.Util.DeepClone(invoiceItemList.ToList());
                }
                foreach (InvoiceItem iItem in objInvoiceItemList)
                {
                    // Refunded items have their Subtotal negated on the working list. The printed
                    // amount column is taken from SubtotalS.
                    if (iItem.Refund) iItem.Subtotal = iItem.Subtotal * -1;

                    // For a prepaid item the net deposit is DepositAmount + DepositGiftAmount -
                    // DepositTax. Only a positive net is added to the name: 20 + 5 - 1 = 24 with
                    // K_Option1 "3" gives " Prepaid($24.00,3M)" under a US currency culture,
                    // because "C" follows the current culture.
                    if (iItem.K_Prepaid)
                    {
                        depositAmount = iItem.DepositAmount + iItem.DepositGiftAmount - iItem.DepositTax;
                        str1stRowName = iItem.Name;
                        if (depositAmount > 0)
                            str1stRowName += " Prepaid(" + depositAmount.ToString("C") + "," + iItem.K_Option1 + "M)";
                    }
                    else
                        str1stRowName = iItem.Name;

                    // The extra rows are reset for every item so text from the previous item is
                    // never reprinted.
                    str2ndrowex = "";
                    str3rdrowex = "";

                    // The pattern finds segments that start with "# " and end with ") #". The
                    // first match moves whole to the third row, and every match is removed from
                    // the name, followed by trailing whitespace and newlines. "Soup # (extra hot)
                    // #" leaves "Soup" as the name and "# (extra hot) #" as the third row.
                    MatchCollection matches = Regex.Matches(str1stRowName, "# ([^#]+)\\) #");

                    if (matches.Count > 0)
                    {
                        str3rdrowex = matches[0].Value;
                        str1stRowName = System.Text.RegularExpressions.Regex.Replace(str1stRowName, "# ([^#]+)\\) #", "").TrimEnd().TrimEnd('\n');
                    }
                    else if (str1stRowName.Contains("** "))
                    {
                        string str1stRow = "";
                        string[] breakLine = System.Text.RegularExpressions.Regex.Split(str1stRowName, "\\*\\* ");
                        str3rdrowex = "** " + breakLine[1];
                        str1stRow = breakLine[0].TrimEnd();
                        // A name part longer than 34 characters is split at the first "($". The
                        // text before it stays as the name, and "($" plus the following piece
                        // becomes the second row. A name with no "($" keeps its full text and gets
                        // an empty second row. At 34 characters or fewer there is no second row.
                        if (str1stRow.Length > 34)
                        {
                            string[] breakLine1 = System.Text.RegularExpressions.Regex.Split(str1stRow, "\\(\\$");
                            if (breakLine1.Length > 1)
                            {
                                str2ndrowex = "($" + breakLine1[1];
                            }
                            str1stRowName = breakLine1[0];
                            str2ndrowex = str2ndrowex.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            str1stRowName = str1stRow.TrimEnd().TrimEnd('\n');
                            str2ndrowex = "";
                        }
                    }
                    // printQuantity is true only on the first pass, so the quantity and amount
                    // appear once, on the first row. Newlines become spaces so the name wraps by
                    // width alone.
                    bool printQuantity = true;
                    str1stRowName = str1stRowName.Replace('\n', ' ');

                    // The loop has no increment. It runs while the trimmed remaining name is not
                    // empty, and every pass either shortens str1stRowName or clears it. A name
                    // that is empty or only spaces prints no row at all: no quantity, no amount,
                    // and no extra rows.
                    for (int j = 0; j < str1stRowName.Trim().Length; )
                    {
                        if (printQuantity)
                        {
                            strSubItem += iItem.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                            strSubItem += "     ";
                        // Estimates print width from UTF-8 bytes. Half of the extra bytes is
                        // subtracted, so each three-byte character counts as two columns. Ten
                        // ASCII letters plus five three-byte characters are 15 characters and 25
                        // bytes: btsMinus = (25 - 15) / 2 = 5 and casesNum = 20 = 10 + 2 × 5. Pure
                        // ASCII gives casesNum equal to the length.
                        int btsStr = System.Text.Encoding.UTF8.GetByteCount(str1stRowName);
                        int btsMinus = (btsStr - str1stRowName.Length) / 2;
                        int casesNum = btsStr - btsMinus;
                        string lastChar = "";
                        int lastCharMinus = 0;
                        int casesNumExtra = 0;
                        // Text wider than 27 columns is printed as a chunk taken from
                        // Common.Util.UnicodeSubstring with a limit of 27, and the rest is kept
                        // for the next pass. Narrower text is handled as the last row below.
                        if (casesNum > 27)
                        {
                            if (printQuantity)
                            {
                                // First row of a long name: the chunk is padded to 28 minus its
                                // own wide-character adjustment, then followed by the amount
                                // column. For ASCII the row is 4 columns of quantity, 28 of name
                                // and 10 of amount, 42 in all.
                                lastChar = Common.Util.UnicodeSubstring(str1stRowName, 27);
                                int btsStrLastChar = System.Text.Encoding.UTF8.GetByteCount(lastChar);
                                lastCharMinus = (btsStrLastChar - lastChar.Length) / 2;
                                casesNumExtra = btsStrLastChar - lastCharMinus;

                                strSubItem += Common.Util.UnicodeSubstring(str1stRowName, 27).PadRight(28 - lastCharMinus, ' ');
                                // Remembers whether this chunk ended on a space, which decides the
                                // hyphen on the next continuation row.
                                if (Common.Util.UnicodeSubstring(str1stRowName, 27).Last() == ' ')
                                {
                                    just_skip = true;
                                }
                                else
                                {
                                    just_skip = false;
                                }
                                // With OrderByGuest the guest number takes 2 columns and the
                                // amount 8, keeping the same 10-column amount area. Any "<br>" in
                                // SubtotalS is removed so the row stays on one line.
                                if (Store.OrderByGuest == "1")
                                {
                                    strSubItem += iItem.GuestNoS.PadLeft(2, ' ') + iItem.SubtotalS.Replace("<br>", "").PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    strSubItem += iItem.SubtotalS.Replace("<br>", "").PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // A continuation row gets a leading "-" when the remaining text
                                // does not start with a space and the previous chunk did not end
                                // with one, which means a word was split. That row is padded one
                                // column shorter (27) to make room for the hyphen. Nine spaces
                                // then stand in for the empty amount column.
                                if (str1stRowName.Substring(0, 1) != " " && !just_skip)
                                {
                                    lastChar = Common.Util.UnicodeSubstring(str1stRowName, 27);
                                    int btsStrLastChar = System.Text.Encoding.UTF8.GetByteCount(lastChar);
                                    lastCharMinus = (btsStrLastChar - lastChar.Length) / 2;
                                    casesNumExtra = btsStrLastChar - lastCharMinus;
                                    strSubItem += ("-" + Common.Util.UnicodeSubstring(str1stRowName, 27)).PadRight(27 - lastCharMinus, ' ') + "         \n";
                                }
                                else
                                {
                                    lastChar = Common.Util.UnicodeSubstring(str1stRowName, 27);
                                    int btsStrLastChar = System.Text.Encoding.UTF8.GetByteCount(lastChar);
                                    lastCharMinus = (btsStrLastChar - lastChar.Length) / 2;
                                    casesNumExtra = btsStrLastChar - lastCharMinus;
                                    strSubItem += Common.Util.UnicodeSubstring(str1stRowName, 27).PadRight(28 - lastCharMinus, ' ') + "         \n";
                                }

                                // Updates just_skip for the following continuation row of the same
                                // item.
                                if (Common.Util.UnicodeSubstring(str1stRowName, 27).Last() == ' ')
                                    just_skip = true;
                                else
                                    just_skip = false;
                            }
                            // Cuts off the part that was just printed.
                            str1stRowName = str1stRowName.Substring(lastChar.Length);
                        }
                        else
                        {
                            // Last or only row: padding uses 28 - btsMinus so wide characters
                            // count double. In the example of ten ASCII letters and five
                            // three-byte characters, the row is padded to 23 characters, which
                            // fill 10 + 10 + 8 = 28 columns.
                            if (printQuantity)
                            {
                                strSubItem += str1stRowName.PadRight(28 - btsMinus, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    strSubItem += iItem.GuestNoS.PadLeft(2, ' ') + iItem.SubtotalS.Replace("<br>", "").PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    strSubItem += iItem.SubtotalS.Replace("<br>", "").PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // The final continuation row tests only its own leading space, not
                                // just_skip, before adding the hyphen. Clearing str1stRowName
                                // afterwards ends the loop.
                                if (str1stRowName.Substring(0, 1) != " ")
                                {
                                    strSubItem += ("-" + str1stRowName).PadRight(27, ' ');
                                }
                                else
                                {
                                    strSubItem += str1stRowName.PadRight(28, ' ');
                                }
                                strSubItem += "\n";
                                str1stRowName = "";
                            }
                            // Extra rows follow the last name row. A third row alone is indented
                            // four spaces; together with a second row, both are indented five.
                            // When the remaining name length plus the second row exceed 38
                            // characters (for example 20 + 20 = 40), a blank line is inserted
                            // first. Clearing the name afterwards ends the loop in both cases.
                            if (str3rdrowex.Length > 0)
                            {
                                if (str2ndrowex == "")
                                {
                                    strSubItem += "    " + str3rdrowex + "\n";
                                }
                                else
                                {
                                    if (str1stRowName.Length + str2ndrowex.Length > 38)
                                    {
                                        strSubItem += "\n" + "     " + str2ndrowex + "\n";
                                        strSubItem += "     " + str3rdrowex + "\n";
                                    }
                                    else
                                    {
                                        strSubItem += "     " + str2ndrowex + "\n";
                                        strSubItem += "     " + str3rdrowex + "\n";
                                    }
                                }
                                str1stRowName = "";
                            }
                            else
                            {
                                str1stRowName = "";
                            }
                        }
                        // From here on every pass is a continuation row, with no quantity or
                        // amount.
                        printQuantity = false;
                    }

                    // Karaoke items add their Memo1 text on an arrow-marked line under the name.
                    if (iItem.Karaoke)
                    {
                        strSubItem += "  ---> " + iItem.Memo1 + "\n";
                    }

                    // Each modifier is wrapped like the item name, but narrower: the quantity is
                    // padded to 5 plus a space, continuation rows are indented 7 spaces, and the
                    // text column is 26 wide. item_modifier_Name collects the rows of all of this
                    // item's modifiers.
                    if (iItem.Modifiers != null)
                    {
                        item_modifier_Name = "";
                        foreach (InvoiceItemModifier iItemModifier in iItem.Modifiers)
                        {
                            modifier_Name = iItemModifier.Name;

                            printQuantity = true;
                            // This loop also has no increment. It ends once modifier_Name is
                            // consumed, and an empty modifier name prints nothing, not even its
                            // quantity.
                            for (int j = 0; j < modifier_Name.Length; )
                            {
                                if (printQuantity)
                                {
                                    item_modifier_Name += iItemModifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                    item_modifier_Name += "       ";
                                int btsStr = System.Text.Encoding.UTF8.GetByteCount(modifier_Name);
                                int btsMinus = (btsStr - modifier_Name.Length) / 2;
                                int casesNum = btsStr - btsMinus;
                                string lastChar = "";
                                int lastCharMinus = 0;
                                int casesNumExtra = 0;
                                // Names wider than 28 columns are split. The first row breaks on a
                                // word boundary where it can, and later long rows are cut at the
                                // chunk length.
                                if (casesNum > 28)
                                {
                                    if (printQuantity)
                                    {
                                        // Word wrap for the first row checks the character right
                                        // after the 27-character chunk. If it is a space, the cut
                                        // is at the chunk's end. Otherwise the cut moves back to
                                        // the last space inside the chunk, or stays at 27 when the
                                        // chunk has none. The remaining text then starts with that
                                        // space, and later rows use it to skip the hyphen.
                                        string lastChar2 = Common.Util.UnicodeSubstring(modifier_Name, 27);
                                        int btsStrLastChar2 = System.Text.Encoding.UTF8.GetByteCount(lastChar2);
                                        lastCharMinus = (btsStrLastChar2 - lastChar2.Length) / 2;
                                        casesNumExtra = btsStrLastChar2 - lastCharMinus;
                                        lastChar2 = modifier_Name.Substring(lastChar2.Length, 1);
                                        if (lastChar2 == " ")
                                        {
                                            lastChar = Common.Util.UnicodeSubstring(modifier_Name, 27);
                                            int btsStrLastChar = System.Text.Encoding.UTF8.GetByteCount(lastChar);
                                            lastCharMinus = (btsStrLastChar - lastChar.Length) / 2;
                                            casesNumExtra = btsStrLastChar - lastCharMinus;
                                            item_modifier_Name += Common.Util.UnicodeSubstring(modifier_Name, 27).PadRight(26 - lastCharMinus, ' ');
                                        }
                                        else
                                        {
                                            lastChar = Common.Util.UnicodeSubstring(modifier_Name, 27);
                                            int lastSpace = lastChar.LastIndexOf(' ');
                                            if (lastSpace < 0) lastSpace = 27;
                                            lastChar = Common.Util.UnicodeSubstring(modifier_Name, lastSpace);
                                            int btsStrLastChar = System.Text.Encoding.UTF8.GetByteCount(lastChar);
                                            lastCharMinus = (btsStrLastChar - lastChar.Length) / 2;
                                            casesNumExtra = btsStrLastChar - lastCharMinus;
                                            item_modifier_Name += Common.Util.UnicodeSubstring(modifier_Name, lastSpace).PadRight(26 - lastCharMinus, ' ');
                                        }

                                        // A priced modifier has its padding trimmed, and price ×
                                        // quantity is appended with two decimals in the invariant
                                        // culture, so 1.50 × 2 prints "  ($3.00)" whatever the
                                        // station's locale. An unpriced modifier keeps its padding
                                        // and the row is closed.
                                        if (iItemModifier.Price > 0)
                                        {
                                            item_modifier_Name = item_modifier_Name.TrimEnd();
                                            item_modifier_Name += "  ($" + ((iItemModifier.Price) * (Convert.ToDecimal(iItemModifier.Quantity))).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                        {
                                            item_modifier_Name += "        \n";
                                        }
                                    }
                                    else
                                    {
                                        // A long continuation that does not start with a space is
                                        // a split word and gets "-". Otherwise its leading spaces
                                        // are trimmed first, so the chunk is taken from the
                                        // trimmed text and the cut below removes the same
                                        // characters.
                                        if (modifier_Name.Substring(0, 1) != " ")
                                        {
                                            lastChar = Common.Util.UnicodeSubstring(modifier_Name, 27);
                                            int btsStrLastChar = System.Text.Encoding.UTF8.GetByteCount(lastChar);
                                            lastCharMinus = (btsStrLastChar - lastChar.Length) / 2;
                                            casesNumExtra = btsStrLastChar - lastCharMinus;
                                            item_modifier_Name += ("-" + Common.Util.UnicodeSubstring(modifier_Name, 27)).PadRight(26 - lastCharMinus, ' ') + "\n";
                                        }
                                        else
                                        {
                                            modifier_Name = modifier_Name.TrimStart();
                                            lastChar = Common.Util.UnicodeSubstring(modifier_Name, 27);
                                            int btsStrLastChar = System.Text.Encoding.UTF8.GetByteCount(lastChar);
                                            lastCharMinus = (btsStrLastChar - lastChar.Length) / 2;
                                            casesNumExtra = btsStrLastChar - lastCharMinus;
                                            item_modifier_Name += Common.Util.UnicodeSubstring(modifier_Name, 27).PadRight(26 - lastCharMinus, ' ') + "\n";
                                        }
                                    }
                                    // Drops the printed chunk from the front of the modifier name,
                                    // so the loop advances toward its end.
                                    modifier_Name = modifier_Name.Substring(lastChar.Length);
                                }
                                else
                                {
                                    // Text that fits is padded to 26 - btsMinus characters, so a
                                    // name with wide characters still fills 26 columns.
                                    if (printQuantity)
                                    {
                                        item_modifier_Name += modifier_Name.PadRight(26 - btsMinus, ' ');
                                        if (iItemModifier.Price > 0)
                                        {
                                            item_modifier_Name = item_modifier_Name.TrimEnd();
                                            item_modifier_Name += "  ($" + ((iItemModifier.Price) * (Convert.ToDecimal(iItemModifier.Quantity))).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                        {
                                            item_modifier_Name += "      \n";
                                        }
                                    }
                                    else
                                    {
                                        // When the last continuation does not start with a space,
                                        // one character, the final space of the 7-space indent, is
                                        // removed from the buffer. The text then starts one column
                                        // further left, and no hyphen is added here. A leading
                                        // space keeps the full indent.
                                        if (modifier_Name.Substring(0, 1) != " ")
                                        {
                                            item_modifier_Name = item_modifier_Name.Substring(0, item_modifier_Name.Length - 1);
                                            item_modifier_Name += modifier_Name.PadRight(26 - btsMinus, ' ');
                                        }
                                        else
                                        {
                                            item_modifier_Name += modifier_Name.PadRight(26 - btsMinus, ' ');
                                        }

                                        item_modifier_Name += "        \n";

                                    }

                                    modifier_Name = "";
                                }
                                printQuantity = false;
                            }
                        }
                    }
                    // Modifier rows follow the item's name rows. The whole item is then added
                    // left-aligned, and both buffers are emptied so the next item starts clean.
                    strSubItem += item_modifier_Name;
                    itemListString += ESCph.escLeft + strSubItem;
                    strSubItem = "";
                    item_modifier_Name = "";
                }

                itemListString += strSubItem;
                itemListString += "------------------------------------------\n\n";
                // Sets the negative currency pattern of the shared Common.Util.minusFormat to 1.
                // In .NET's NumberFormatInfo this puts the minus sign before the symbol, so -5
                // prints as "-$5.00" with dollar symbols. The change stays on the shared object
                // for every later use.
                Common.Util.minusFormat.CurrencyNegativePattern = 1;
                // The totals are emphasized and right-aligned, with each amount left-padded to 10
                // characters after its label.
                itemListString
                        += ESCph.escEmpOn
                        + ESCph.escRight
                        + indent + "Subtotal : " + invoice.Amount.ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                // The discount is DiscAmount plus DiscRateAmt and is printed only when that sum is
                // positive. This line has no left indent and pads to 11.
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    itemListString += "Discount :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Common.Util.minusFormat).PadLeft(11, ' ') + "\n";
                }
                // Each tax is rounded to cents with midpoint away from zero, so 1.005 prints as
                // 1.01. Only positive taxes are listed, each under the store's name for it.
                if (invoice.Tax1 > 0)
                {
                    itemListString += ESCph.escRight
                        + indent + Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax2 > 0)
                {
                    itemListString += ESCph.escRight
                        + indent + Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax3 > 0)
                {
                    itemListString += ESCph.escRight
                        + indent + Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                }
                // The Zeropay line uses the current culture's plain "C" format rather than
                // minusFormat, under the store's own description.
                if (ZeropayAmount > 0)
                {
                    itemListString += ESCph.escEmpOn
                        + ESCph.escRight
                        + indent + Store.ZeropayDescription + " : " + ZeropayAmount.ToString("C").PadLeft(10) + "\n";
                }
                // The tip is the sum of the five paid tip kinds: card, cash, check, gift and
                // other.
                decimal paidTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (paidTip > 0)
                {
                    itemListString += ESCph.escRight
                        + indent + "Tip : " + paidTip.ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.CompanyPaid > 0)
                {
                    itemListString += ESCph.escRight + indent + "ID Card : " + invoice.CompanyPaid.ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                }
                // The printed total is Total + tips + ZeropayAmount - CompanyPaid. For example, 50
                // + 8 + 2 - 10 = 50.
                itemListString += ESCph.escRight
                    + indent + "Total : " + (invoice.Total + paidTip + ZeropayAmount - invoice.CompanyPaid).ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";

                // Cash is the sum of Paid over the payment details with PayType 1. An empty list
                // sums to 0, and the line is then skipped.
                decimal paidCash = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);

                if (paidCash > 0)
                {
                    itemListString += ESCph.escRight + indent + "Cash : " + paidCash.ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                }
                if (PaidGift > 0)
                {
                    itemListString += ESCph.escRight + indent + "Giftcard : " + PaidGift.ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n";
                }
                // A non-zero PaidChange prints as "Change". For invoice statuses 88 and 89 it
                // prints as "Refund" with the sign flipped, so a PaidChange of -5 shows as $5.00.
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == 88 || invoice.Status == 89)
                    {
                        itemListString += ESCph.escRight + indent + "Refund : " + (invoice.PaidChange * -1).ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                    else
                    {
                        itemListString += ESCph.escRight + indent + "Change : " + invoice.PaidChange.ToString("C", Common.Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                }

                // The approved card amount is always printed, in the current culture's currency
                // format.
                itemListString += ESCph.escEmpOn
                        + ESCph.escRight
                        + indent + "Credit card : " + ApprovedAmount.ToString("C").PadLeft(10) + "\n\n";

                // Maps EntryKind to its label: "1" chip, "21" swiped, "3" keyed in. Any other
                // value leaves the label empty, and the entry-mode line is then omitted.
                string receiptString = "", entryModeDesc = "", restaurantName = "";
                if (EntryKind == "1")
                {
                    entryModeDesc = "Chip";
                }
                else if (EntryKind == "21")
                {
                    entryModeDesc = "Swipped";
                }
                if (EntryKind == "3")
                {
                    entryModeDesc = "Key In";
                }
                restaurantName = "";
                // Store names over 40 characters are split on single spaces. Two words go on two
                // lines. Three words put the first on its own line. Four words put two on each
                // line, so "A B C D" becomes "A B\nC D". Any other word count prints the name
                // unbroken.
                if (Store.Name.Length > 40)
                {
                    string[] splitNames = Store.Name.Split(' ');
                    if (splitNames.Length == 2)
                    {
                        restaurantName = splitNames[0].Trim() + "\n" + splitNames[1].Trim();
                    }
                    else if (splitNames.Length == 3)
                    {
                        restaurantName = splitNames[0].Trim() + "\n" + splitNames[1].Trim() + " " + splitNames[2].Trim();
                    }
                    else if (splitNames.Length == 4)
                    {
                        restaurantName = splitNames[0].Trim() + " " + splitNames[1].Trim() + "\n" + splitNames[2].Trim() + " " + splitNames[3].Trim();
                        restaurantName = restaurantName.Replace("\n\n", "\n");
                    }
                    else
                    {
                        restaurantName = Store.Name;
                    }
                }
                else
                {
                    restaurantName = Store.Name;
                }

                string tagPhoneNumber = "";
                // A phone number of exactly 10 characters is printed as 3-3-4 groups, so
                // 5551234567 becomes 555-123-4567. Any other length prints as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    tagPhoneNumber = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    tagPhoneNumber = Store.PhoneNo;
                }

                // Customer copy header: the centered, emphasized store name, then phone and
                // address with big characters turned off.
                receiptString = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + restaurantName + "\n";

                receiptString += ESCph.escBigCharOff + tagPhoneNumber + "\n";
                receiptString += ESCph.escBigCharOff + Store.Address + "\n"
                    + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                receiptString += "\n";
                // The print time is the current local time, in the culture's short date ({0:d})
                // and long time ({0:T}) formats.
                receiptString += ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + indent2 + "\n";
                if (Store.PrintCreateDate == "1")
                {
                    receiptString += ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + indent2 + "\n";
                }
                // The item block is placed on the receipt only when PrintingCreditcardWItems is
                // "1". The same block is reused unchanged for the merchant copy.
                if (Store.PrintingCreditcardWItems == "1")
                {
                    receiptString += itemListString + "\n";
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    receiptString += ESCph.escLeft + indent + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                receiptString += ESCph.escLeft + indent + "Card Type : " + CardType + "\n";
                // The card number shows twelve asterisks followed by the account digits that the
                // payment response returns.
                receiptString += ESCph.escLeft + indent + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                // PLEntryMode "4" adds the EMV application ID and transaction certificate lines.
                if (PLEntryMode == "4")
                {
                    receiptString += ESCph.escLeft + indent + "AID       : " + emvAID + "\n";
                    receiptString += ESCph.escLeft + indent + "TC        : " + emvTC + "\n";
                }
                receiptString += ESCph.escLeft + indent + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                receiptString += ESCph.escLeft + indent + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    receiptString += ESCph.escLeft + indent + "Entry Mode: " + entryModeDesc + "\n";
                }
                receiptString += "\n";
                receiptString += ESCph.escLeft + indent + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                // Suggested tip amounts are Store.Tip1, Tip2 and Tip3 percent of Amount minus
                // DiscAmount; DiscRateAmt is not subtracted here. With Amount 60, DiscAmount 10
                // and Tip1 15, per10 is 50 × 15 × 0.01 = 7.50, and the row shows ApprovedAmount +
                // 7.50 as the total.
                decimal per10 = (invoice.Amount - invoice.DiscAmount) * (Store.Tip1) * ((decimal)0.01);
                decimal per20 = (invoice.Amount - invoice.DiscAmount) * (Store.Tip2) * ((decimal)0.01);
                decimal per30 = (invoice.Amount - invoice.DiscAmount) * (Store.Tip3) * ((decimal)0.01);

                // The tip section is left out for a store whose uppercased name contains this
                // fixed text.
                if (!Store.Name.ToUpper().Contains("SAMPLE KITCHEN"))
                {
                    // When a card tip is already paid, a tip area is printed only if
                    // PrintExtraTipLine is "1". TipGuideOption 2 gives the boxed suggestion list
                    // with a custom line. Otherwise, with NoPrintTipLine "0", blank TIP and TOTAL
                    // lines are printed.
                    if (invoice.PaidCardTip > 0)
                    {
                        if (Store.PrintExtraTipLine == "1")
                        {
                            if (Store.TipGuideOption == 2)
                            {
                                receiptString += ESCph.escLeft + " ======================================== \n";
                                receiptString += ESCph.escLeft + "              Suggested Tips:\n";
                                receiptString += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + per10.ToString("C") + " Total" + (ApprovedAmount + per10).ToString("C") + ")\n";
                                receiptString += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + per20.ToString("C") + " Total" + (ApprovedAmount + per20).ToString("C") + ")\n";
                                receiptString += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + per30.ToString("C") + " Total" + (ApprovedAmount + per30).ToString("C") + ")\n\n";

                                receiptString += "     ( )  ____________  _____________\n";
                                receiptString += "           Custom Tips     Total \n";

                                receiptString += ESCph.escLeft + " ======================================== \n\n\n";
                            }
                            else if (Store.NoPrintTipLine == "0")
                            {
                                receiptString += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + indent2 + "\n\n";
                                receiptString += ESCph.escRight + "TOTAL __________________" + indent2 + "\n\n";
                            }
                        }
                    }
                    else if (invoice.PaidCardTip == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            receiptString += ESCph.escLeft + " ======================================== \n";
                            receiptString += ESCph.escLeft + "              Suggested Tips:\n";
                            receiptString += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + per10.ToString("C") + " Total" + (ApprovedAmount + per10).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + per20.ToString("C") + " Total" + (ApprovedAmount + per20).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + per30.ToString("C") + " Total" + (ApprovedAmount + per30).ToString("C") + ")\n\n";

                            receiptString += "     ( )  ____________  _____________\n";
                            receiptString += "           Custom Tips     Total \n";


                            receiptString += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            receiptString += ESCph.escBigCharOff + ESCph.escRight
                                + "TIP   __________________" + indent2 + "\n\n";
                            receiptString += ESCph.escRight
                                + "TOTAL __________________" + indent2 + "\n\n";
                        }
                    }
                    else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            receiptString += ESCph.escLeft + " ======================================== \n";
                            receiptString += ESCph.escLeft + "              Suggested Tips:\n";
                            receiptString += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + per10.ToString("C") + " Total" + (ApprovedAmount + per10).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + per20.ToString("C") + " Total" + (ApprovedAmount + per20).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + per30.ToString("C") + " Total" + (ApprovedAmount + per30).ToString("C") + ")\n\n";

                            receiptString += "     ( )  ____________  _____________\n";
                            receiptString += "           Custom Tips     Total \n";

                            receiptString += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            receiptString += ESCph.escBigCharOff + ESCph.escRight
                                + "TIP   __________________" + indent2 + "\n\n";
                            receiptString += ESCph.escRight
                                + "TOTAL __________________" + indent2 + "\n\n";
                        }
                    }
                }

                // The cardholder agreement lines are printed on every copy, right after any tip
                // section.
                receiptString += ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                receiptString += "ACCORDING TO CARD ISSUER AGREEMENT.\n";

                // The customer copy prints unless NoOfCreditReceipt is "2" or b2ndNoPrint is set.
                if (Store.NoOfCreditReceipt != "2" && !b2ndNoPrint)
                {
                    // When the second display takes the tip, customer copies are set to show the
                    // signature, and a bitmap named after the OrderID exists under the Sign folder
                    // of the current directory, the text is printed and the image follows. This
                    // path appends no copy label, thank-you text or cut command; the text ends
                    // with the agreement lines.
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Store.PrintSignCustomerCopy == "1")
                    {
                        if (File.Exists(Directory.GetCurrentDirectory() + @"\Sign\" + invoice.OrderID.ToString() + ".bmp"))
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);

                            // The image goes through a separate PrintDocument on the same receipt
                            // printer. StandardPrintController prints without a progress dialog,
                            // the PrintImage_Customer handler draws the page, and the document is
                            // disposed once Print returns.
                            System.Drawing.Printing.PrintDocument docPrintPreview = new System.Drawing.Printing.PrintDocument();
                            docPrintPreview.DocumentName = "Image";
                            docPrintPreview.PrintController = new System.Drawing.Printing.StandardPrintController();
                            docPrintPreview.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintImage_Customer); // The method that do the printing
                            System.Drawing.Printing.PrinterSettings settings =
                                new System.Drawing.Printing.PrinterSettings();
                            settings.PrinterName = StationSetting.ReceiptPrinter;
                            docPrintPreview.PrinterSettings = settings;
                            docPrintPreview.Print();
                            docPrintPreview.Dispose();
                        }
                        else
                        {
                            // Without a signature bitmap, the copy is labelled. The one-line
                            // suggested tip appears only when no tip is paid, ShowSugTipCCReceipt
                            // is "1" and TipGuideOption is 1.
                            receiptString += ESCph.escCenter + "APPROVED\n\n";
                            receiptString += ESCph.escCenter + "CUSTOMER COPY\n";
                            if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                            {
                                if (Store.TipGuideOption == 1)
                                {
                                    receiptString += ESCph.escCenter + "Suggested Tip:\n";
                                    receiptString += Store.Tip1.ToString() + "%:" + per10.ToString("C") + "  ";
                                    receiptString += Store.Tip2.ToString() + "%:" + per20.ToString("C") + "  ";
                                    receiptString += Store.Tip3.ToString() + "%:" + per30.ToString("C") + "\n";
                                }
                            }

                            // BoldThankYouMessage "0" prints the three thank-you texts with
                            // emphasis off; any other value prints them emphasized.
                            if (Store.BoldThankYouMessage == "0")
                                receiptString += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft
                                    + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                            else
                                receiptString += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft
                                    + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";

                            // ForceCutPrinter adds the feed-and-cut command and three newlines to
                            // the text and sends it in one job. Otherwise the text is printed and
                            // PartialCut is sent as a second call with 50.
                            if (StationSetting.ForceCutPrinter)
                            {
                                receiptString += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                receiptString += "\n" + "\n" + "\n";
                                ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                            }
                            else
                            {
                                ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                            }
                        }
                    }
                    else if (StationSetting.CreditCardSign)
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);

                        System.Drawing.Printing.PrintDocument docPrintPreview = new System.Drawing.Printing.PrintDocument();
                        docPrintPreview.DocumentName = "Image";
                        docPrintPreview.PrintController = new System.Drawing.Printing.StandardPrintController();
                        docPrintPreview.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintImageTerminalCustomer); // The method that do the printing
                        System.Drawing.Printing.PrinterSettings settings =
                            new System.Drawing.Printing.PrinterSettings();
                        settings.PrinterName = StationSetting.ReceiptPrinter;
                        docPrintPreview.PrinterSettings = settings;
                        docPrintPreview.Print();
                        docPrintPreview.Dispose();
                    }
                    else
                    {
                        receiptString += ESCph.escCenter + "APPROVED\n\n";
                        receiptString += ESCph.escCenter + "CUSTOMER COPY\n";
                        if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Store.TipGuideOption == 1)
                            {
                                receiptString += ESCph.escCenter + "Suggested Tip:\n";
                                receiptString += Store.Tip1.ToString() + "%:" + per10.ToString("C") + "  ";
                                receiptString += Store.Tip2.ToString() + "%:" + per20.ToString("C") + "  ";
                                receiptString += Store.Tip3.ToString() + "%:" + per30.ToString("C") + "\n";
                            }
                        }

                        if (Store.BoldThankYouMessage == "0")
                            receiptString += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft
                                + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                        else
                            receiptString += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft
                                + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";

                        if (StationSetting.ForceCutPrinter)
                        {
                            receiptString += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                            receiptString += "\n" + "\n" + "\n";
                            ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                        }
                        else
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                        }
                    }
                }

                // NoOfCreditReceipt "1" stops after the customer copy, so no merchant copy is
                // built.
                if (Store.NoOfCreditReceipt == "1") return;

                // The merchant copy is rebuilt from the same header, item block and card fields.
                // Only the tip checks, signature handling and label differ from the customer copy.
                receiptString = "";
                receiptString = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + restaurantName + "\n";

                receiptString += ESCph.escBigCharOff + tagPhoneNumber + "\n";
                receiptString += ESCph.escBigCharOff + Store.Address + "\n"
                    + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                receiptString += "\n";
                receiptString += ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + indent2 + "\n";
                if (Store.PrintCreateDate == "1")
                {
                    receiptString += ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + indent2 + "\n";
                }
                if (Store.PrintingCreditcardWItems == "1")
                {
                    receiptString += itemListString + "\n";
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    receiptString += ESCph.escLeft + indent + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                receiptString += ESCph.escLeft + indent + "Card Type : " + CardType + "\n";
                receiptString += ESCph.escLeft + indent + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (PLEntryMode == "4")
                {
                    receiptString += ESCph.escLeft + indent + "AID       : " + emvAID + "\n";
                    receiptString += ESCph.escLeft + indent + "TC        : " + emvTC + "\n";
                }
                receiptString += ESCph.escLeft + indent + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                receiptString += ESCph.escLeft + indent + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    receiptString += ESCph.escLeft + indent + "Entry Mode: " + entryModeDesc + "\n";
                }
                receiptString += "\n";
                receiptString += ESCph.escLeft + indent + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                // This copy's tip section is skipped for a store whose uppercased name contains a
                // different fixed text from the one checked on the customer copy.
                if (!Store.Name.ToUpper().Contains("DEMO DINER"))
                {
                    if (invoice.PaidCardTip > 0)
                    {
                        if (Store.PrintExtraTipLine == "1")
                        {
                            if (Store.TipGuideOption == 2)
                            {
                                receiptString += ESCph.escLeft + " ======================================== \n";
                                receiptString += ESCph.escLeft + "              Suggested Tips:\n";
                                receiptString += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + per10.ToString("C") + " Total" + (ApprovedAmount + per10).ToString("C") + ")\n";
                                receiptString += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + per20.ToString("C") + " Total" + (ApprovedAmount + per20).ToString("C") + ")\n";
                                receiptString += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + per30.ToString("C") + " Total" + (ApprovedAmount + per30).ToString("C") + ")\n\n";

                                receiptString += "     ( )  ____________  _____________\n";
                                receiptString += "           Custom Tips     Total \n";

                                receiptString += ESCph.escLeft + " ======================================== \n\n\n";
                            }
                            else if (Store.NoPrintTipLine == "0")
                            {
                                receiptString += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + indent2 + "\n\n";
                                receiptString += ESCph.escRight + "TOTAL __________________" + indent2 + "\n\n";
                            }
                        }
                    }
                    else if (invoice.PaidCardTip == 0)
                    {
                        // The boxed suggestion list on this copy, for unpaid tips, has no
                        // "Suggested Tips:" heading line.
                        if (Store.TipGuideOption == 2)
                        {
                            receiptString += ESCph.escLeft + " ======================================== \n";
                            receiptString += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + per10.ToString("C") + " Total" + (ApprovedAmount + per10).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + per20.ToString("C") + " Total" + (ApprovedAmount + per20).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + per30.ToString("C") + " Total" + (ApprovedAmount + per30).ToString("C") + ")\n\n";

                            receiptString += "     ( )  ____________  _____________\n";
                            receiptString += "           Custom Tips     Total \n";

                            receiptString += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            receiptString += ESCph.escBigCharOff + ESCph.escRight
                                + "TIP   __________________" + indent2 + "\n\n";
                            receiptString += ESCph.escRight
                                + "TOTAL __________________" + indent2 + "\n\n";
                        }
                    }
                    else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            receiptString += ESCph.escLeft + " ======================================== \n";
                            receiptString += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + per10.ToString("C") + " Total" + (ApprovedAmount + per10).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + per20.ToString("C") + " Total" + (ApprovedAmount + per20).ToString("C") + ")\n";
                            receiptString += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + per30.ToString("C") + " Total" + (ApprovedAmount + per30).ToString("C") + ")\n\n";

                            receiptString += "     ( )  ____________  _____________\n";
                            receiptString += "           Custom Tips     Total \n";

                            receiptString += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            receiptString += ESCph.escBigCharOff + ESCph.escRight
                                + "TIP   __________________" + indent2 + "\n\n";
                            receiptString += ESCph.escRight
                                + "TOTAL __________________" + indent2 + "\n\n";
                        }
                    }
                }

                receiptString += ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                receiptString += "ACCORDING TO CARD ISSUER AGREEMENT.\n";
                // The merchant copy uses the signature bitmap whenever the second display takes
                // the tip and the file exists; the PrintSignCustomerCopy setting is not checked
                // here.
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\Sign\" + invoice.OrderID.ToString() + ".bmp"))
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);

                        System.Drawing.Printing.PrintDocument docPrintPreview = new System.Drawing.Printing.PrintDocument();
                        docPrintPreview.DocumentName = "Image";
                        docPrintPreview.PrintController = new System.Drawing.Printing.StandardPrintController();
                        docPrintPreview.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintImage); // The method that do the printing
                        System.Drawing.Printing.PrinterSettings settings =
                            new System.Drawing.Printing.PrinterSettings();
                        settings.PrinterName = StationSetting.ReceiptPrinter;
                        docPrintPreview.PrinterSettings = settings;
                        docPrintPreview.Print();
                        docPrintPreview.Dispose();
                    }
                    else
                    {
                        // Without a bitmap, a signature line is added, except for a store whose
                        // name contains the fixed text. The cardholder name is printed under it
                        // unless the entry was swiped. An empty entry label still prints the name.
                        receiptString += "\n";
                        if (!Store.Name.ToUpper().Contains("SAMPLE KITCHEN"))
                        {
                            receiptString += indent + "Signature : _________________________\n";
                        }
                        if (entryModeDesc != "Swipped")
                        {
                            receiptString += indent + "            " + nameOnCard + "\n\n";
                        }
                        receiptString += ESCph.escCenter + "APPROVED\n\n";
                        receiptString += ESCph.escCenter + "MERCHANT COPY\n";
                        if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Store.TipGuideOption == 1)
                            {
                                receiptString += ESCph.escCenter + "Suggested Tip:\n";
                                receiptString += Store.Tip1.ToString() + "%:" + per10.ToString("C") + "  ";
                                receiptString += Store.Tip2.ToString() + "%:" + per20.ToString("C") + "  ";
                                receiptString += Store.Tip3.ToString() + "%:" + per30.ToString("C") + "\n";
                            }
                        }

                        if (Store.BoldThankYouMessage == "0")
                            receiptString += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft
                                + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                        else
                            receiptString += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft
                                + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";

                        // This text is printed only when NoOfCreditReceipt is "2" or "3". For any
                        // other value the merchant copy is built but not sent.
                        if (Store.NoOfCreditReceipt == "2" || Store.NoOfCreditReceipt == "3")
                        {
                            if (StationSetting.ForceCutPrinter)
                            {
                                receiptString += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                receiptString += "\n" + "\n" + "\n";
                                ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                            }
                            else
                            {
                                ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                            }
                        }
                    }
                }
                else
                {
                    // Terminal signing prints the text and then the PrintImageTerminal image, with
                    // no label, thank-you text or cut added.
                    if (StationSetting.CreditCardSign)
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);

                        System.Drawing.Printing.PrintDocument docPrintPreview = new System.Drawing.Printing.PrintDocument();
                        docPrintPreview.DocumentName = "Image";
                        docPrintPreview.PrintController = new System.Drawing.Printing.StandardPrintController();
                        docPrintPreview.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintImageTerminal); // The method that do the printing
                        System.Drawing.Printing.PrinterSettings settings =
                            new System.Drawing.Printing.PrinterSettings();
                        settings.PrinterName = StationSetting.ReceiptPrinter;
                        docPrintPreview.PrinterSettings = settings;
                        docPrintPreview.Print();
                        docPrintPreview.Dispose();
                    }
                    else
                    {
                        receiptString += "\n";
                        if (!Store.Name.ToUpper().Contains("SAMPLE KITCHEN"))
                        {
                            receiptString += indent + "Signature : _________________________\n";
                        }
                        if (entryModeDesc != "Swipped")
                        {
                            receiptString += indent + "            " + nameOnCard + "\n\n";
                        }
                        receiptString += ESCph.escCenter + "APPROVED\n\n";
                        receiptString += ESCph.escCenter + "MERCHANT COPY\n";
                        if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Store.TipGuideOption == 1)
                            {
                                receiptString += ESCph.escCenter + "Suggested Tip:\n";
                                receiptString += Store.Tip1.ToString() + "%:" + per10.ToString("C") + "  ";
                                receiptString += Store.Tip2.ToString() + "%:" + per20.ToString("C") + "  ";
                                receiptString += Store.Tip3.ToString() + "%:" + per30.ToString("C") + "\n";
                            }
                        }

                        if (Store.BoldThankYouMessage == "0")
                            receiptString += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft
                                + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                        else
                            receiptString += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft
                                + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";

                        // As above, only settings "2" and "3" send the merchant copy. The cut
                        // follows the same ForceCutPrinter rule as on the customer copy.
                        if (Store.NoOfCreditReceipt == "2" || Store.NoOfCreditReceipt == "3")
                        {
                            if (StationSetting.ForceCutPrinter)
                            {
                                receiptString += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                receiptString += "\n" + "\n" + "\n";
                                ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                            }
                            else
                            {
                                ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception shows its message and ends the method without rethrowing. A
                // customer copy that was already printed stays printed, and invoice.PaidEmp and
                // minusFormat may already be changed.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
