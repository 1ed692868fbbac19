/*
 * Builds a customer receipt for one invoice as a single string of text and ESCph printer codes,
 * then sends it to the station's receipt printer. receiptPrint_SeperatePrice_MultiLang runs top to
 * bottom. It returns early when printing is off, then adds the store header, order number,
 * customer and order-type lines. Next come the items, each wrapped to a 42-column layout with its
 * modifiers, then the totals, the tender or refund lines, the gift card balance and the store
 * messages. Column widths count characters of three or more UTF-8 bytes as two columns, so padding
 * stays aligned for wide scripts. Store and StationSetting flags, mostly compared as strings such
 * as "1", choose which sections appear, and any exception is caught and shown in a message box
 * instead of reaching the caller.
 */
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// Passing bNoPrintReceipt = true skips printing entirely. A RefundAmount of 0 lets a
        /// refunded invoice's refund total be looked up here. bPrintEventNote adds the
        /// special-event title and event message and suppresses the tender breakdown.
        /// </summary>
        public static void receiptPrint_SeperatePrice_MultiLang(bool bNoPrintReceipt, List<InvoiceItem> invoiceItemList, Invoice invoice, decimal RefundAmount, bool bPrintEventNote = false)
        {
            // line1 and line2 are fixed five-space fillers; line1 goes before right-aligned total
            // lines and line2 after the creation time.
            string line1 = "     ";
            string line2 = "     ";
            string receiptBuffer = "";
            // TotalQty adds up ii.Quantity over the items actually printed, after any merging, and
            // ignores modifier quantities; it feeds the optional Total Item Quantity line.
            int TotalQty = 0;
            string PayLabel = "";

            // Both early returns happen before anything is built, so a skipped receipt has no side
            // effects here.
            if (bNoPrintReceipt) // print receipt & Payments
            {
                return;
            }
            if (StationSetting.ReceiptPrinter == "None")
            {
                return;
            }

            // With guest ordering on, voided items are dropped and the rest are sorted by GuestNo
            // so each guest's items print together; with it off, the list keeps its order and any
            // voided items.
            if (Store.OrderByGuest == "1")
            {
                invoiceItemList = (from x in invoiceItemList where x.IsVoid == false orderby x.GuestNo select x).ToList();
            }
            try
            {
                // The label names the one tender that equals the whole Payment. The checks run
                // cash, card, check in that order, so when several match (for example Payment 0
                // with no cash, card or check paid) Cash wins. PayLabel is printed only in the
                // refund branch when no positive refund amount is found.
                if (invoice.PaidCash == invoice.Payment)
                {
                    PayLabel = "Cash       : ";
                }
                else if (invoice.PaidCard == invoice.Payment)
                {
                    PayLabel = "Card       : ";
                }
                else if (invoice.PaidCheck == invoice.Payment)
                {
                    PayLabel = "Check      : ";
                }
                else
                {
                    PayLabel = "Paid       : ";
                }
                var bizName = reorganizedBusinessName();
                // TotalPrepaid is assigned, not accumulated, inside the item loop, so the Prepaid
                // line shows the value computed for the last prepaid item processed.
                Decimal TotalPrepaid = 0;
                string phoneNo = "     ";

                // A 10-digit store phone is split 3-3-4 with dashes, e.g. 5551234567 becomes
                // 555-123-4567; any other length is kept as stored.
                if (QuateRio.Common.Store.PhoneNo.Length == 10)
                {
                    phoneNo = QuateRio.Common.Store.PhoneNo.Substring(0, 3) + "-" + QuateRio.Common.Store.PhoneNo.Substring(3, 3) + "-" + QuateRio.Common.Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phoneNo = QuateRio.Common.Store.PhoneNo;
                }
                // The title is assigned to the still-empty buffer, and the business name is
                // appended after it, so on event receipts this is the very first line.
                if (bPrintEventNote)
                {
                    receiptBuffer = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "SPECIAL EVENT RECEIPT\n";
                }

                receiptBuffer += ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + bizName + "\n";

                // Store address, then city, state and zip on one line.
                receiptBuffer += ESCph.escBigCharOff + QuateRio.Common.Store.Address + "\n" + QuateRio.Common.Store.City + " " + QuateRio.Common.Store.State + " " + QuateRio.Common.Store.Zipcode + "\n";
                // With PrintCreateDate off, a blank line keeps the same number of header lines.
                if (Store.PrintCreateDate == "1")
                {
                    receiptBuffer += ESCph.escClear + ESCph.escRight + "Created on " + String.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + line2 + "\n";
                }
                else
                {
                    receiptBuffer += "\n";
                }
                if (invoice.OrderType == (int)Invoice.enumOrderType.DineIn)
                {
                    // "#" plus the table number is left-padded to 7 characters, e.g. table 5 gives
                    // "Table No.     #5".
                    receiptBuffer += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }
                var OrderNo = invoice.OrderNoWithSplitNo;
                // For station IDs from 9999981 up, except 9999999, the order number comes from
                // SOption5 instead of OrderNoWithSplitNo.
                if (invoice.StationID >= 9999981 && invoice.StationID != 9999999)
                {
                    OrderNo = invoice.SOption5;
                }
                // ReceiptFontSizeOrderNo chooses how the order number is sized: "S" plain, "M" and
                // any unrecognized value double width on the number, "L" double height for the
                // whole line. Split orders pad "#" plus the number to 6 characters, others to 5,
                // e.g. order 12 unsplit becomes "  #12".
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (invoice.SplitNo > 0)
                        {
                            receiptBuffer += ESCph.escRight + "Order No." + ("#" + OrderNo).PadLeft(6) + "\n";
                        }
                        else
                        {
                            receiptBuffer += ESCph.escRight + "Order No." + ("#" + OrderNo).PadLeft(5) + "\n";
                        }
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                        {
                            receiptBuffer += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + OrderNo).PadLeft(6) + "\n";
                        }
                        else
                        {
                            receiptBuffer += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + OrderNo).PadLeft(5) + "\n";
                        }
                        break;
                    case "L":
                        if (invoice.SplitNo > 0)
                        {
                            receiptBuffer += ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ("#" + OrderNo).PadLeft(6) + "\n";
                        }
                        else
                        {
                            // Only the unsplit "L" case also switches on big characters before the
                            // number.
                            receiptBuffer += ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + OrderNo).PadLeft(5) + "\n";
                        }
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                        {
                            receiptBuffer += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + OrderNo).PadLeft(6) + "\n";
                        }
                        else
                        {
                            receiptBuffer += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + OrderNo).PadLeft(5) + "\n";
                        }
                        break;
                }
                // A non-empty CookTime is printed in emphasized text, with the literal substring
                // named in the Replace call removed first.
                if (invoice.CookTime != "")
                {
                    receiptBuffer += ESCph.escClear + ESCph.escLeft + ESCph.escEmpOn + "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "") + "\n";
                }
                if (invoice.OrderTypeH == "Takeout")
                {
                    // For takeout, the name is printed with SOption2 appended only when
                    // PhoneNoOnCheck is "1". With no name, SOption2 is printed alone if present,
                    // regardless of that flag.
                    if (invoice.CustomerName.Length > 0)
                    {
                        receiptBuffer += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (Store.PhoneNoOnCheck == "1" && invoice.SOption2.Length > 0)
                        {
                            receiptBuffer += ", " + invoice.SOption2 + "\n";
                        }
                        else
                        {
                            receiptBuffer += "\n";
                        }
                    }
                    else if (invoice.SOption2.Length > 0)
                    {
                        receiptBuffer += ESCph.escBigCharOff + "Customer : " + invoice.SOption2 + "\n";
                    }
                }
                // For quick orders with an NFC card type set, SOption2 is appended to the name
                // without checking PhoneNoOnCheck.
                if (invoice.OrderType == (int)GlobalDictionary.OrderType.QUICK && Store.NFCCardType > 0)
                {
                    if (invoice.CustomerName.Length > 0)
                    {
                        receiptBuffer += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (invoice.SOption2.Length > 0)
                        {
                            receiptBuffer += ", " + invoice.SOption2 + "\n";
                        }
                        else
                        {
                            receiptBuffer += "\n";
                        }
                    }
                    else if (invoice.SOption2.Length > 0)
                    {
                        // With no customer name, SOption2 is printed with the two marker
                        // substrings stripped; the same markers are tested just below to decide on
                        // the notification line.
                        receiptBuffer += ESCph.escBigCharOff + "Customer : " + invoice.SOption2.Replace("!@#", "").Replace("@#$", "") + "\n";
                    }
                }
                // The notification line needs both store flags set to "1" and at least one marker
                // substring in SOption2.
                if (Store.SMS_SendTextNotify == "1")
                {
                    if (Store.Print_SendTextNotify == "1")
                    {
                        if (invoice.SOption2.Contains("!@#") || invoice.SOption2.Contains("@#$"))
                        {
                            receiptBuffer += ESCph.escBigCharOff + ESCph.escReversePrint + " Order Complete Notification\n";
                        }
                    }
                }
                // Appended whether or not the notification line was printed, so the reverse print
                // it may start ends here.
                receiptBuffer += ESCph.escReversePrintOff;
                // Quick orders print a fixed HERE or To Go label with the station number and skip
                // the memo block below.
                if (invoice.OrderTypeH == "Quick(H)")
                {
                    receiptBuffer += ESCph.escBigCharOff + "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    receiptBuffer += ESCph.escBigCharOff + "Quick - To Go (St# " + invoice.StationNoOH + ")\n";
                }
                else
                {
                    string stroption = invoice.StationNoOH;
                    // Station IDs from 9999981 up print a block with the name from
                    // convertPlatformName, the customer name, a dashed phone and the invoice's
                    // address. Lower IDs print the order type with the station number.
                    if (invoice.StationID >= 9999981)
                    {
                        stroption = convertPlatformName(invoice.StationID);
                        receiptBuffer += ESCph.escLeft + ESCph.escBigCharOff + invoice.OrderTypeH + " - " + stroption + " \n";
                        receiptBuffer += "Name : " + invoice.CustomerName + "\n";
                        // Phone digits in SOption2 are dashed by length: over 7 gives 3-3-rest,
                        // e.g. 5551234567 becomes 555-123-4567; exactly 7 gives 3-rest, e.g.
                        // 5551234 becomes 555-1234; fewer than 7 prints no phone line.
                        if (invoice.SOption2.Length > 7)
                        {
                            receiptBuffer += "Phone: " + invoice.SOption2.Substring(0, 3) + "-" + invoice.SOption2.Substring(3, 3) + "-" + invoice.SOption2.Substring(6) + "\n";
                        }
                        else if (invoice.SOption2.Length == 7)
                        {
                            receiptBuffer += "Phone: " + invoice.SOption2.Substring(0, 3) + "-" + invoice.SOption2.Substring(3) + "\n";
                        }
                        receiptBuffer += "Addr : " + invoice.ChowlyAddress + "\n";
                    }
                    else
                    {
                        receiptBuffer += ESCph.escBigCharOff + invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                    }
                    // Memos pass through removeGarbageMemos before printing; a null or empty Memos
                    // prints nothing.
                    if (invoice.Memos != null && invoice.Memos.Length > 0)
                    {
                        var _garbagestr = removeGarbageMemos(invoice.Memos);
                        receiptBuffer += ESCph.escLeft + ESCph.escBigCharOff + _garbagestr + "\n";
                    }
                }
                var printDate = "";
                // The print time is the current local date and time in the short-date and
                // long-time formats of the current culture.
                printDate = String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now);
                // Guest count and cashier name appear only for station IDs below 9999981.
                if (invoice.StationID < 9999981)
                {
                    if (Store.PrintTotalGuestNo == "1")
                    {
                        // A Seats value of 0 is printed as 1 guest.
                        int totalGuests = invoice.Seats == 0 ? 1 : invoice.Seats;
                        receiptBuffer += ESCph.escBigCharOff + "Total Guest # : " + totalGuests.ToString() + "\n";
                    }
                    if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
                    {
                        var cashierName = "Cashier: " + invoice.CashierName;
                        // The date stays at the left and the cashier name is pushed to the right
                        // edge of the 42-column line. For example, a 20-character date and a
                        // 12-character cashier text get 10 spaces between them; if they already
                        // fill 42 or more, no spaces are added.
                        int spaceCount = 42 - (printDate.Length + cashierName.Length);
                        var stringspace = "";
                        if (spaceCount > 0)
                        {
                            for (int i = 0; i < spaceCount; i++)
                            {
                                stringspace = stringspace + " ";
                            }
                        }
                        printDate = printDate + stringspace + cashierName;
                    }
                }
                receiptBuffer += ESCph.escClear + ESCph.escRight + printDate + "\n";
                // The 42-dash rule matches the 42 columns that the item and modifier lines below
                // are padded to.
                receiptBuffer += ESCph.escLeft + "------------------------------------------\n";
                string item1 = "";
                // item2 collects all lines for the current item and addmod its modifier lines.
                // addtemp2 holds detail text split out of the name and addtemp_Price a price text
                // split off a long name. bSpaceCut records whether the last wrapped slice ended on
                // a space.
                string item2 = "";
                string addmod = "";
                string addtemp_Price = "";
                string addtemp2 = "";
                Boolean bSpaceCut = false;
                //All Order Items

                List<InvoiceItem> _newInvoiceItemList = new List<InvoiceItem>();
                // The two Combine flags give four cases: merge same items, then optionally same
                // modifiers; merge modifiers only; or neither. In every case the result of
                // DeepClone is what gets printed.
                if (Store.CombineSameItemReceipt == "1")
                {
                    _newInvoiceItemList = mergeItemList(DeepClone(invoiceItemList.ToList()));
                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        _newInvoiceItemList = mergeItemModifierList(DeepClone(_newInvoiceItemList.ToList()));
                    }
                }
                else
                {
                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        _newInvoiceItemList = mergeItemModifierList(DeepClone(invoiceItemList.ToList()));
                    }
                    else
                    {
                        _newInvoiceItemList = DeepClone(invoiceItemList.ToList());
                    }
                }

                foreach (var ii in _newInvoiceItemList)
                {
                    if (ii.Refund)
                    {
                        // Refunded items get a negated Subtotal. The printed line price below is
                        // computed from Quantity, Price and Discount instead.
                        ii.Subtotal = ii.Subtotal * (-1);
                    }
                    if (ii.K_Prepaid == true)
                    {
                        // Prepaid value is deposit plus gift deposit minus deposit tax. When it is
                        // positive, the name gets a suffix with that amount in currency format and
                        // K_Option1 followed by "M".
                        TotalPrepaid = ii.DepositAmount + ii.DepositGiftAmount - ii.DepositTax;
                        item1 = ii.Name;
                        if (TotalPrepaid > 0)
                        {
                            item1 = item1 + " Prepaid(" + TotalPrepaid.ToString("C") + "," + ii.K_Option1 + "M)";
                        }
                    }
                    else
                    {
                        item1 = ii.Name;
                    }
                    addtemp_Price = "";
                    addtemp2 = "";

                    // Each "# ... ) #" segment in the name is collected into addtemp2, one per
                    // line, and then removed from the name. The first segment has no indent here
                    // and later ones get four spaces. Since addtemp2 is printed after four more
                    // spaces, every segment lines up at the same column.
                    System.Text.RegularExpressions.MatchCollection parsedSummary = System.Text.RegularExpressions.Regex.Matches(item1, @"# ([^#]+)\) #");
                    if (parsedSummary.Count > 0)
                    {
                        for (int i = 0; i < parsedSummary.Count; i++)
                        {
                            if (i == 0)
                            {
                                addtemp2 = addtemp2 + parsedSummary[i].Value + "\n";
                            }
                            else
                            {
                                addtemp2 = addtemp2 + "    " + parsedSummary[i].Value + "\n";
                            }
                        }
                        // Drops the newline after the last segment so the print step below
                        // controls line endings.
                        addtemp2 = addtemp2.Substring(0, addtemp2.Length - 1);
                        item1 = System.Text.RegularExpressions.Regex.Replace(item1, @"# ([^#]+)\) #", "").TrimEnd().TrimEnd(new Char[] { '\n' });
                    }
                    else if (item1.Contains("** "))
                    {
                        var strtemp000 = "";
                        string[] parsed = System.Text.RegularExpressions.Regex.Split(item1, @"\*\* ");
                        addtemp2 = "** " + parsed[1];
                        strtemp000 = parsed[0].TrimEnd();
                        if (strtemp000.Length > 34)
                        {
                            string[] parsedSummary0 = System.Text.RegularExpressions.Regex.Split(strtemp000, @"\(\$");
                            if (parsedSummary0.Length > 1)
                            {
                                addtemp_Price = "($" + parsedSummary0[1];
                            }
                            item1 = parsedSummary0[0];
                            addtemp_Price = addtemp_Price.TrimEnd().TrimEnd(new Char[] { '\n' });
                        }
                        else
                        {
                            item1 = strtemp000.TrimEnd().TrimEnd(new Char[] { '\n' });
                            addtemp_Price = "";
                        }

                    }

                    Boolean bFirst = true;
                    // Newlines in the name become spaces so the wrapping below treats it as a
                    // single run of text.
                    item1 = item1.Replace('\n', ' ');
                    TotalQty = TotalQty + ii.Quantity;
                    // There is no increment: each pass either cuts a slice off item1 or sets it to
                    // "", and the loop ends once item1 is blank after trimming.
                    for (int i = 0; i < item1.Trim().Length;)
                    {
                        if (bFirst)
                        {
                            // The first line starts with the quantity right-aligned in 3 columns
                            // plus a space; continuation lines get 5 spaces.
                            item2 = item2 + ii.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            item2 = item2 + "     ";
                        }
                        // Each 3-byte UTF-8 character adds 2 bytes over its one char, so halving
                        // the excess counts wide characters, and subtracting that count gives a
                        // column width with wide characters as 2. For example, 10 ASCII plus 4
                        // three-byte characters give 22 bytes and 14 chars, so jump 4 and width
                        // 18. A 2-byte character adds only 1, so two of them count as one jump.
                        var bytecount_Item = System.Text.Encoding.UTF8.GetByteCount(item1);
                        var bytecount_Item_jump = (bytecount_Item - item1.Length) / 2;
                        var remainItemBytes = bytecount_Item - bytecount_Item_jump;
                        var tmpItem = "";
                        var tmpbytecount_Item_jump = 0;
                        var tmpremainItemBytes = 0;
                        // Names wider than 27 columns are wrapped. The slice is taken with
                        // UnicodeSubstring(item1, 27), and its character length decides how far
                        // item1 advances afterwards.
                        if (remainItemBytes > 27)
                        {
                            if (bFirst)
                            {
                                tmpItem = UnicodeSubstring(item1, 27);
                                var tmpbytecount_Item = System.Text.Encoding.UTF8.GetByteCount(tmpItem);
                                tmpbytecount_Item_jump = (tmpbytecount_Item - tmpItem.Length) / 2;
                                tmpremainItemBytes = tmpbytecount_Item - tmpbytecount_Item_jump;
                                // Padding to 28 minus the wide-character count keeps the printed
                                // width at 28 columns, because each wide character already takes
                                // two.
                                item2 = item2 + UnicodeSubstring(item1, 27).PadRight(28 - tmpbytecount_Item_jump, ' ');
                                // Remembering whether the slice ended on a space lets the next
                                // line skip the hyphen, since no word was split at that cut.
                                if (tmpItem.Last() == ' ')
                                {
                                    bSpaceCut = true;
                                }
                                else
                                {
                                    bSpaceCut = false;
                                }
                                // The price is quantity times (Price minus Discount), in invariant
                                // "0.00" form so the decimal point does not depend on culture,
                                // e.g. 2 × (7.50 − 1.00) gives "13.00". With guest ordering, 2
                                // columns of guest number plus 8 of price replace the 10-column
                                // price, so the line stays 4 + 28 + 10 = 42 columns.
                                if (Store.OrderByGuest == "1")
                                {
                                    item2 = item2 + ii.GuestNoS.PadLeft(2, ' ') + ((ii.Quantity) * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    item2 = item2 + ((ii.Quantity) * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }

                            }
                            else
                            {
                                // A continuation line gets a leading "-" only when it starts with
                                // a non-space and the previous cut did not end on a space, i.e.
                                // when a word was split. The hyphen uses one column, so the pad is
                                // 27 instead of 28.
                                if (item1.Substring(0, 1) != " " && bSpaceCut == false)
                                {
                                    tmpItem = UnicodeSubstring(item1, 27);
                                    var tmpbytecount_Item = System.Text.Encoding.UTF8.GetByteCount(tmpItem);
                                    tmpbytecount_Item_jump = (tmpbytecount_Item - tmpItem.Length) / 2;
                                    tmpremainItemBytes = tmpbytecount_Item - tmpbytecount_Item_jump;

                                    item2 = item2 + ("-" + UnicodeSubstring(item1, 27)).PadRight(27 - tmpbytecount_Item_jump, ' ') + "         \n";
                                }
                                else
                                {
                                    tmpItem = UnicodeSubstring(item1, 27);
                                    var tmpbytecount_Item = System.Text.Encoding.UTF8.GetByteCount(tmpItem);
                                    tmpbytecount_Item_jump = (tmpbytecount_Item - tmpItem.Length) / 2;
                                    tmpremainItemBytes = tmpbytecount_Item - tmpbytecount_Item_jump;
                                    item2 = item2 + UnicodeSubstring(item1, 27).PadRight(28 - tmpbytecount_Item_jump, ' ') + "         \n";
                                }

                                if (UnicodeSubstring(item1, 27).Last() == ' ')
                                {
                                    bSpaceCut = true;
                                }
                                else
                                {
                                    bSpaceCut = false;
                                }
                            }
                            // This advances item1 by the characters used on this line.
                            item1 = item1.Substring(tmpItem.Length);
                        }
                        else
                        {
                            // The whole name, or its last piece, now fits in 27 columns. The first
                            // line still carries the price; a last continuation piece gets no
                            // price.
                            if (bFirst)
                            {
                                item2 = item2 + item1.PadRight(28 - bytecount_Item_jump, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    item2 = item2 + ii.GuestNoS.PadLeft(2, ' ') + ((ii.Quantity) * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    item2 = item2 + ((ii.Quantity) * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // This last piece checks only its first character for the hyphen,
                                // not bSpaceCut.
                                if (item1.Substring(0, 1) != " ")
                                {
                                    item2 = item2 + ("-" + item1).PadRight(27, ' ');
                                }
                                else
                                {
                                    item2 = item2 + item1.PadRight(28, ' ');
                                }
                                item2 = item2 + "\n";

                                item1 = "";
                            }
                            // Detail and price texts follow the name lines. In every path item1
                            // ends as "", which stops the wrapping loop.
                            if (addtemp2.Length > 0)
                            {
                                if (addtemp_Price == "")
                                {
                                    item2 = item2 + "    " + addtemp2 + "\n";
                                }
                                else
                                {
                                    // On the first line item1 still holds the whole name here; on
                                    // later lines it is already "". When name and price text
                                    // together exceed 38 characters, a blank line is added before
                                    // the price text.
                                    if ((item1.Length + addtemp_Price.Length) > 38)
                                    {
                                        item2 = item2 + "\n" + "     " + addtemp_Price + "\n";
                                        item2 = item2 + "     " + addtemp2 + "\n";
                                    }
                                    else
                                    {
                                        item2 = item2 + "     " + addtemp_Price + "\n";
                                        item2 = item2 + "     " + addtemp2 + "\n";
                                    }
                                }
                                item1 = "";
                            }
                            else
                            {
                                item1 = "";
                            }
                        }
                        bFirst = false;
                    }
                    // Karaoke items print Memo1 on an arrowed line under the name.
                    if (ii.Karaoke == true)
                    {
                        item2 = item2 + "  ---> " + ii.Memo1 + "\n";
                    }
                    if (ii.ExtMemo1 != null && ii.ExtMemo1.Length > 0)
                    {
                        item2 = item2 + ii.ExtMemo1 + "\n";
                    }
                    if (ii.Modifiers != null)
                    {
                        addmod = "";

                        // Each modifier is laid out like an item but indented: quantity
                        // right-aligned in 5 columns plus a space, name in 26 columns, price in
                        // 10, which again totals 42.
                        foreach (var ii_mod in ii.Modifiers)
                        {
                            item1 = ii_mod.Name;
                            bFirst = true;
                            // As with items, the loop has no increment and ends once item1 is
                            // emptied by the branches below.
                            for (int i = 0; i < item1.Length;)
                            {
                                if (bFirst)
                                {
                                    addmod = addmod + ii_mod.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    addmod = addmod + "       ";
                                }
                                // Same width count as for items: characters of three or more UTF-8
                                // bytes count as two columns.
                                var bytecount_Item = System.Text.Encoding.UTF8.GetByteCount(item1);
                                var bytecount_Item_jump = (bytecount_Item - item1.Length) / 2;

                                var remainItemBytes = bytecount_Item - bytecount_Item_jump;
                                var strtmp001 = "";
                                var bytecount_Item_jump000 = 0;
                                var remainItemBytes000 = 0;
                                // Modifier names wrap only when wider than 28 columns, one more
                                // than the item threshold.
                                if (remainItemBytes > 28)
                                {
                                    if (bFirst)
                                    {
                                        var tmpStrItem = UnicodeSubstring(item1, 27);
                                        var tmpbytecount_Item = System.Text.Encoding.UTF8.GetByteCount(tmpStrItem);
                                        bytecount_Item_jump000 = (tmpbytecount_Item - tmpStrItem.Length) / 2;
                                        remainItemBytes000 = tmpbytecount_Item - bytecount_Item_jump000;
                                        // If the character right after the 27-character slice is a
                                        // space, the cut falls between words and the slice is kept
                                        // whole.
                                        var charAfterCut = item1.Substring(tmpStrItem.Length, 1);
                                        if (charAfterCut == " ")
                                        {
                                            strtmp001 = UnicodeSubstring(item1, 27);
                                            var tmpbytecount_Item_ = System.Text.Encoding.UTF8.GetByteCount(strtmp001);
                                            bytecount_Item_jump000 = (tmpbytecount_Item_ - strtmp001.Length) / 2;
                                            remainItemBytes000 = tmpbytecount_Item_ - bytecount_Item_jump000;
                                            addmod = addmod + UnicodeSubstring(item1, 27).PadRight(26 - bytecount_Item_jump000, ' ');
                                        }
                                        else
                                        {
                                            strtmp001 = UnicodeSubstring(item1, 27);
                                            // Otherwise the cut moves back to the last space in
                                            // the slice. For example, with the last space at index
                                            // 20, the first line takes 20 characters and the word
                                            // crossing the edge moves to the next line.
                                            var cutLength = strtmp001.LastIndexOf(' ') < 0 ? 27 : strtmp001.LastIndexOf(' ');
                                            // When the first 27 columns contain no space,
                                            // the cut stays at 27 columns and the word is split.
                                            strtmp001 = UnicodeSubstring(item1, cutLength);
                                            var tmpbytecount_Item_ = System.Text.Encoding.UTF8.GetByteCount(strtmp001);
                                            bytecount_Item_jump000 = (tmpbytecount_Item_ - strtmp001.Length) / 2;
                                            remainItemBytes000 = tmpbytecount_Item_ - bytecount_Item_jump000;
                                            addmod = addmod + UnicodeSubstring(item1, cutLength).PadRight(26 - bytecount_Item_jump000, ' ');
                                        }

                                        // A modifier price is printed as Price times Quantity only
                                        // when Price is positive; free modifiers leave the price
                                        // column blank.
                                        if (ii_mod.Price > 0)
                                        {
                                            addmod = addmod + (ii_mod.Price * Convert.ToDecimal(ii_mod.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            addmod = addmod + "      \n";
                                        }
                                    }
                                    else
                                    {
                                        // Continuation slices that start with a non-space get a
                                        // "-" prefix and are padded to 26 minus the wide-character
                                        // count.
                                        if (item1.Substring(0, 1) != " ")
                                        {
                                            strtmp001 = UnicodeSubstring(item1, 27);
                                            var tmpbytecount_Item_ = System.Text.Encoding.UTF8.GetByteCount(strtmp001);
                                            bytecount_Item_jump000 = (tmpbytecount_Item_ - strtmp001.Length) / 2;
                                            remainItemBytes000 = tmpbytecount_Item_ - bytecount_Item_jump000;
                                            addmod = addmod + ("-" + UnicodeSubstring(item1, 27)).PadRight(26 - bytecount_Item_jump000, ' ') + "\n";
                                        }
                                        else
                                        {
                                            strtmp001 = UnicodeSubstring(item1, 27);
                                            var tmpbytecount_Item_ = System.Text.Encoding.UTF8.GetByteCount(strtmp001);
                                            bytecount_Item_jump000 = (tmpbytecount_Item_ - strtmp001.Length) / 2;
                                            remainItemBytes000 = tmpbytecount_Item_ - bytecount_Item_jump000;
                                            addmod = addmod + UnicodeSubstring(item1, 27).PadRight(26 - bytecount_Item_jump000, ' ') + "\n";

                                        }
                                    }

                                    // item1 advances by the slice's character length, and leading
                                    // spaces are trimmed so the next line does not start with the
                                    // space at the cut.
                                    item1 = item1.Substring(strtmp001.Length).TrimStart();


                                }
                                else
                                {
                                    // The remaining text fits on one line; on the first pass it
                                    // also carries the price.
                                    if (bFirst)
                                    {
                                        addmod = addmod + item1.PadRight(26 - bytecount_Item_jump, ' ');

                                        if (ii_mod.Price > 0)
                                        {
                                            addmod = addmod + (ii_mod.Price * Convert.ToDecimal(ii_mod.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            addmod = addmod + "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (item1.Substring(0, 1) != " ")
                                        {
                                            // Removes the last of the seven indent spaces added
                                            // above, so the text starts in the same column as the
                                            // first line's name after the 5-column quantity and
                                            // its space.
                                            addmod = addmod.Substring(0, addmod.Length - 1);
                                            addmod = addmod + item1.PadRight(26 - bytecount_Item_jump, ' ');

                                        }
                                        else
                                        {
                                            addmod = addmod + item1.PadRight(26 - bytecount_Item_jump, ' ');

                                        }
                                        addmod = addmod + "          \n";
                                    }
                                    item1 = "";
                                }
                                bFirst = false;
                            }
                        }
                        // Modifier lines are appended after the item's own name, memo and detail
                        // lines.
                        item2 = item2 + addmod;
                    }
                    // Each item's block is flushed to the buffer and the per-item accumulators are
                    // reset for the next item.
                    receiptBuffer = receiptBuffer + ESCph.escLeft + item2;
                    item2 = "";
                    addmod = "";
                }
                // item2 is already "" after the loop, so this adds nothing; the closing rule
                // follows.
                receiptBuffer = receiptBuffer + item2;
                receiptBuffer = receiptBuffer + "------------------------------------------\n\n";
                Decimal subTotal = 0;
                if (Store.KitchenPrintTotalQuantity == "1")
                {
                    // TotalQty here counts the item quantities summed in the loop.
                    receiptBuffer = receiptBuffer + ESCph.escEmpOn + ESCph.escRight + line1 + "Total Item Quantity : " + TotalQty.ToString().PadLeft(10) + "\n";
                }
                // Currency pattern 1 prints negative amounts with a leading minus, in the -$n
                // form, e.g. -$5.00, instead of in parentheses.
                minusFormat.CurrencyNegativePattern = 1;
                if (TotalPrepaid > 0)
                {
                    receiptBuffer = receiptBuffer + ESCph.escEmpOn + ESCph.escRight + line1 + "Prepaid : " + TotalPrepaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                // subTotal starts from invoice.Amount and is adjusted step by step into the
                // printed Total.
                receiptBuffer = receiptBuffer + ESCph.escEmpOn + ESCph.escRight + line1 + "Subtotal : " + invoice.Amount.ToString("C", minusFormat).PadLeft(10) + "\n";

                subTotal = subTotal + invoice.Amount;

                // Fixed and rate discounts print as one combined line, and only when their sum is
                // positive.
                if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                {
                    receiptBuffer = receiptBuffer + "Discount : " + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", minusFormat).PadLeft(10, ' ') + "\n";
                    subTotal = subTotal - invoice.DiscAmount - invoice.DiscRateAmt;
                }
                // Taxes are rounded to cents away from zero, so 1.005 prints as 1.01; the same
                // rounded values go into subTotal below.
                if (invoice.Tax1 > 0)
                {
                    receiptBuffer = receiptBuffer + ESCph.escRight + line1 + Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax2 > 0)
                {
                    receiptBuffer = receiptBuffer + ESCph.escRight + line1 + Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax3 > 0)
                {
                    receiptBuffer = receiptBuffer + ESCph.escRight + line1 + Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                // Worked example: Amount 50.00, discounts 5.00 and Tax1 3.6049 give 50.00 − 5.00 +
                // 3.60 = 48.60.
                subTotal = subTotal + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero);
                // Tip is the sum of the tips recorded on each tender; only when that sum is zero
                // does CalculateTipAmount supply it.
                Decimal totalTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (totalTip == 0)
                {
                    totalTip = invoice.CalculateTipAmount();
                }
                if (totalTip > 0)
                {
                    receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Tip : " + totalTip.ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.CompanyPaid > 0)
                {
                    receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "ID Card : " + invoice.CompanyPaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                }
                // Total = subTotal + tip − ID card payment, e.g. 48.60 + 8.00 − 10.00 = 46.60.
                receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Total : " + (subTotal + totalTip - invoice.CompanyPaid).ToString("C", minusFormat).PadLeft(10) + "\n";
                // For refunded invoices the amount is taken from the argument, then from
                // getRefundTotal, then from invoice.Amount, each used only when the previous one
                // is zero.
                if (invoice.Status == (int)Data.InvStatus.RefundPartial || invoice.Status == (int)Data.InvStatus.RefundFull)
                {
                    if (RefundAmount == 0)
                    {
                        RefundAmount = getRefundTotal(invoice);
                    }
                    if (RefundAmount == 0)
                    {
                        RefundAmount = invoice.Amount;
                    }
                    if (RefundAmount > 0)
                    {
                        // The refund prints negated, e.g. 12.50 shows as -$12.50 with the minus
                        // format set above.
                        receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Refund : " + (RefundAmount * (-1)).ToString("C", minusFormat).PadLeft(10) + "\n";
                    }
                    else
                    {
                        // A refund amount that is still zero or negative prints the tender label
                        // with PaidTender minus PaidGift instead.
                        receiptBuffer = receiptBuffer + ESCph.escRight + line1 + PayLabel + (invoice.PaidTender - invoice.PaidGift).ToString("C", minusFormat).PadLeft(10) + "\n\n";
                    }
                }
                else
                {
                    // The tender breakdown is skipped when a card tip was recorded or on event
                    // receipts. The Change line below is outside this block and can still print.
                    if (invoice.PaidCardTip <= 0 && bPrintEventNote == false)
                    {
                        if (invoice.CompanyPaid > 0)
                        {
                            receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "ID Card : " + invoice.CompanyPaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidCard + invoice.PaidCardTip > 0)
                        {
                            receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Credit Card : " + (invoice.PaidCard + invoice.PaidCardTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidCheck + invoice.PaidCheckTip > 0)
                        {
                            receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Check : " + (invoice.PaidCheck + invoice.PaidCheckTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidGift > 0)
                        {
                            receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Giftcard : " + (invoice.PaidGift).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        // A label for the other tender comes from PaidMethod: empty gives "Other".
                        // Names longer than 11 characters are cut to 10, then every name is padded
                        // to 11 and followed by ": ", e.g. "Voucher" gives "Voucher    : ".
                        if (invoice.PaidOther1 > 0)
                        {
                            string strOtherMethod = "";
                            if (invoice.PaidMethod == "")
                            {
                                strOtherMethod = "Other      : ";
                            }
                            else
                            {
                                if (invoice.PaidMethod.Length > 11)
                                {
                                    strOtherMethod = (invoice.PaidMethod.Substring(0, 10)).PadRight(11) + ": ";
                                }
                                else
                                {
                                    strOtherMethod = (invoice.PaidMethod).PadRight(11) + ": ";
                                }
                            }

                            receiptBuffer = receiptBuffer + ESCph.escRight + line1 + strOtherMethod + (invoice.PaidOther1).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidCash + invoice.PaidCashTip > 0)
                        {
                            // With change given, the cash line shows the amount tendered, e.g.
                            // PaidCash 17.40 with change 2.60 prints Cash $20.00 and then Change
                            // $2.60.
                            if (invoice.PaidChange > 0)
                            {
                                receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip + invoice.PaidChange).ToString("C", minusFormat).PadLeft(10) + "\n";
                            }
                            else
                            {
                                receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                            }
                        }
                    }
                    // Any nonzero change prints, negative values included, since only zero is
                    // excluded.
                    if (invoice.PaidChange != 0)
                    {
                        receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "Change : " + (invoice.PaidChange).ToString("C", minusFormat).PadLeft(10) + "\n\n";
                    }
                    // Adds a blank tip line for handwriting when PrintExtraTipLine is "1".
                    if (Store.PrintExtraTipLine == "1")
                    {
                        receiptBuffer = receiptBuffer + ESCph.escRight + line1 + "\nTip        : __________\n";
                    }
                }

                // The two gift card balance checks are independent, and each fetches the balance
                // by the invoice's OrderID.
                if (invoice.GiftCardBalance.Length > 3)
                {
                    receiptBuffer = receiptBuffer + ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }
                if (invoice.PaidGift > 0)
                {
                    receiptBuffer = receiptBuffer + ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }
                // The three thank-you texts are concatenated without separators, in emphasized
                // print unless BoldThankYouMessage is "0".
                if (Store.BoldThankYouMessage == "0")
                {
                    receiptBuffer = receiptBuffer + ESCph.escBigCharOff + ESCph.escLeft +
                    Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                else
                {
                    receiptBuffer = receiptBuffer + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft +
                    Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                receiptBuffer = receiptBuffer + ESCph.escClear;
                // On event receipts the three event texts follow, optionally emphasized and double
                // height per store flags.
                if (bPrintEventNote)
                {
                    var tmp1 = "";
                    if (Store.BoldEventMessage == "1")
                    {
                        tmp1 = tmp1 + ESCph.escEmpOn;
                    }
                    if (Store.SizeEventMessage == "1")
                    {
                        tmp1 = tmp1 + ESCph.escDoubleHeight;
                    }
                    receiptBuffer = receiptBuffer + "\n\n" + ESCph.escBigCharOff + tmp1 + ESCph.escLeft + Store.EventMessage + Store.EventMessage2 + Store.EventMessage3;
                }
                receiptBuffer = receiptBuffer + "\n";

                // checkIfPrinter decides whether the configured printer name is usable; otherwise
                // nothing is printed and only a warning box appears.
                if (checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    if (StationSetting.ForceCutPrinter == true)
                    {
                        // With forced cutting, the cut command and extra feed lines go inside the
                        // same buffer, so one PrintString call prints and cuts.
                        receiptBuffer = receiptBuffer + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        receiptBuffer = receiptBuffer + "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptBuffer);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptBuffer);
                        // Without forced cutting, PartialCut is sent as a separate call after the
                        // text.
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
                else
                {
                    QuateRio.Common.MyMessageBox.ShowMessage("Please check the receipt printer!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning!");
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or printing is only shown to the user; the caller
                // gets no indication that the receipt failed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


    }
}
