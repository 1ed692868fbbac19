/*
 * Builds a customer receipt as one string of text and ESCph escape codes, then sends it to the
 * station's receipt printer. The single method first returns without output when printing is off.
 * Otherwise it appends, in order: the header (business, address, created time, table, order
 * number, customer or platform details, print time and cashier); each item with its modifiers,
 * wrapped into fixed 42-column lines using UTF-8 byte counts to size wide characters; the totals,
 * tax, tip and payment or refund lines; gift card balance, thank-you and event text; and a paper
 * cut. Store and StationSetting options are read as strings such as "1". Any exception is caught
 * and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.Common
{
    public static partial class Util
    {
        /// <summary>
        /// bNoPrintReceipt skips everything. A RefundAmount of 0 makes the refund branch work out
        /// the amount itself. bPrintEventNote adds a heading and the store's event message, and
        /// suppresses the payment breakdown lines.
        /// </summary>
        public static void receiptPrint_SeperatePrice_MultiLang_0118_2024(bool bNoPrintReceipt, List<InvoiceItem> invoiceItemList, Invoice invoice, decimal RefundAmount, bool bPrintEventNote = false)
        {
            // The five-space prefix put before the right-aligned summary lines.
            string sEmptyLine = "     ";
            string sEmptyLine2 = "     ";
            string strLine = "";
            string strDisplayPayment = "";
            int iTotalQty = 0;
            // Both early returns happen before any text is built, so nothing reaches the printer.
            if (bNoPrintReceipt) return;
            if (StationSetting.ReceiptPrinter == "None") return;
            // Only in guest mode are void items dropped; the list is also sorted by guest number.
            // ToList makes a new list, so the caller's list keeps its order.
            if (Store.OrderByGuest == "1")
            {
                invoiceItemList = invoiceItemList.Where(x => x.IsVoid == false).OrderBy(x => x.GuestNo).ToList();
            }

            try
            {
                // The label comes from the first tender that alone equals the whole Payment,
                // checked as cash, card, then check. It is printed only in the refund branch when
                // RefundAmount ends up zero or negative.
                if (invoice.PaidCash == invoice.Payment) strDisplayPayment = "Cash       : ";
                else if (invoice.PaidCard == invoice.Payment) strDisplayPayment = "Card       : ";
                else if (invoice.PaidCheck == invoice.Payment) strDisplayPayment = "Check      : ";
                else strDisplayPayment = "Paid       : ";
                string sBusinessName = reorganizedBusinessName();
                decimal prepaidAmount = 0;
                string sRePhoneNo;
                // A ten-digit number is grouped 3-3-4, e.g. 5551234567 becomes 555-123-4567; any
                // other length is kept as stored.
                if (Store.PhoneNo.Length == 10) sRePhoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                else sRePhoneNo = Store.PhoneNo; 
                // The event heading starts the string, so the next line appends to it; without the
                // flag strLine is still empty there.
                if(bPrintEventNote) strLine = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "SPECIAL EVENT RECEIPT\n";
                strLine = strLine + ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + sBusinessName + "\n";
                strLine = strLine + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                // The creation time is printed right-aligned in the current culture's short date
                // and long time patterns. Otherwise a blank line keeps the header height.
                if (Store.PrintCreateDate == "1")
                {
                    strLine = strLine + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + sEmptyLine2 + "\n";

                }
                else
                {
                    strLine += "\n";
                }

                if (invoice.OrderType == (int)Invoice.enumOrderType.DineIn)
                {
                    // The table number is right-aligned in 7 columns, e.g. "#12" becomes "
                    // #12".
                    strLine = strLine + "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }
                string sOrderNoH = invoice.OrderNoH;
                // For station IDs 9999981 to 9999998 the printed order number comes from SOption5;
                // 9999999 keeps OrderNoH.
                if (invoice.StationID >= 9999981 && invoice.StationID != 9999999)
                {
                    sOrderNoH = invoice.SOption5;
                }

                // Only the escape codes change with the size setting. PadLeft only widens short
                // text, e.g. "#7" becomes "   #7" in 5 columns. A split order gets "-n", e.g.
                // "#12-2". Size L adds escBigCharOn only for unsplit orders, and unknown values
                // behave like M.
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (invoice.SplitNo > 0) strLine = strLine + ESCph.escRight + "Order No." + ("#" + sOrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else strLine = strLine + ESCph.escRight + "Order No." + ("#" + sOrderNoH).PadLeft(5) + "\n";
                        break;
                    case "M":
                        if (invoice.SplitNo > 0) strLine = strLine + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + sOrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else strLine = strLine + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + sOrderNoH).PadLeft(5) + "\n";
                        break;
                    case "L":
                        if (invoice.SplitNo > 0) strLine = strLine + ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ("#" + sOrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else strLine = strLine + ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + sOrderNoH).PadLeft(5) + "\n";
                        break;
                    default:
                        if (invoice.SplitNo > 0) strLine = strLine + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + sOrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else strLine = strLine + ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + sOrderNoH).PadLeft(5) + "\n";
                        break;
                }

                // Any "1/1/2100" text inside CookTime is removed before it is printed.
                if (invoice.CookTime != "")
                {
                    strLine = strLine + ESCph.escClear + ESCph.escLeft + ESCph.escEmpOn + "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "") + "\n";
                }

                // For takeout, the SOption2 value follows the name only when PhoneNoOnCheck is
                // "1". With no name, SOption2 is printed alone whatever that setting is.
                if (invoice.OrderTypeH == "Takeout")
                {
                    if (invoice.CustomerName.Length > 0)
                    {
                        strLine = strLine + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (Store.PhoneNoOnCheck == "1" && invoice.SOption2.Length > 0)
                        {
                            strLine = strLine + ", " + invoice.SOption2 + "\n";
                        }
                        else
                        {
                            strLine += "\n";
                        }
                    }
                    else if (invoice.SOption2.Length > 0)
                    {
                        strLine = strLine + ESCph.escBigCharOff + "Customer : " + invoice.SOption2 + "\n";
                    }
                }
                // Quick orders follow the same pattern as takeout, but SOption2 is appended to the
                // name without checking PhoneNoOnCheck.
                if (invoice.OrderType == (int)GlobalDictionary.OrderType.QUICK)
                {
                    if (invoice.CustomerName.Length > 0)
                    {
                        strLine = strLine + ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (invoice.SOption2.Length > 0)
                        {
                            strLine = strLine + ", " + invoice.SOption2 + "\n";
                        }
                        else
                        {
                            strLine += "\n";
                        }
                    }
                    else if (invoice.SOption2.Length > 0)
                    {
                        strLine = strLine + ESCph.escBigCharOff + "Customer : " + invoice.SOption2 + "\n";
                    }
                }
                // The else branch below treats every StationID from 9999981 up, including 9999999,
                // as a platform order. Memos are printed only in that else branch, not for
                // Quick(H) or Quick(Go).
                if (invoice.OrderTypeH == "Quick(H)")
                {
                    strLine = strLine + ESCph.escBigCharOff + "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    strLine = strLine + ESCph.escBigCharOff + "Quick - To Go (St# " + invoice.StationNoOH + ")\n";
                }
                else
                {
                    string stationNO = invoice.StationNoOH;
                    if (invoice.StationID >= 9999981)
                    {
                        stationNO = convertPlatformName(invoice.StationID);
                        strLine = strLine + ESCph.escLeft + ESCph.escBigCharOff + invoice.OrderTypeH + " - " + stationNO + " \n";
                        strLine = strLine + "Name : " + invoice.CustomerName + "\n";
                        // Phone formatting: more than 7 characters gives 3-3-rest, e.g. 5551234567
                        // becomes 555-123-4567. Exactly 7 gives 3-4, e.g. 5551234 becomes
                        // 555-1234. Anything shorter prints no phone line.
                        if (invoice.SOption2.Length > 7)
                        {
                            strLine = strLine + "Phone: " + invoice.SOption2.Substring(0, 3) + "-" + invoice.SOption2.Substring(3, 3) + "-" + invoice.SOption2.Substring(6) + "\n";
                        }
                        else if (invoice.SOption2.Length == 7)
                        {
                            strLine = strLine + "Phone: " + invoice.SOption2.Substring(0, 3) + "-" + invoice.SOption2.Substring(3) + "\n";
                        }
                        strLine = strLine + "Addr : " + invoice.ChowlyAddress + "\n";
                    }
                    else
                    {
                        strLine = strLine + ESCph.escBigCharOff + invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                    }

                    if (invoice.Memos != null && invoice.Memos.Length > 0)
                    {
                        // Memos are passed through removeGarbageMemos before printing.
                        string sMemos = removeGarbageMemos(invoice.Memos);
                        strLine = strLine + ESCph.escLeft + ESCph.escBigCharOff + sMemos + "\n";
                    }
                }
                // This is the print time, not the invoice time, in the current culture's patterns.
                string dateTime = string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now);

                if (invoice.StationID < 9999981) //not for online order
                {
                    if (Store.PrintTotalGuestNo == "1")
                    {
                        // A seat count of 0 is printed as 1.
                        int iSeat = invoice.Seats == 0 ? 1 : invoice.Seats;
                        strLine = strLine + ESCph.escBigCharOff + "Total Guest # : " + iSeat + "\n";
                    }

                    if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
                    {

                        string str = "Cashier: " + invoice.CashierName;
                        // Spaces fill the gap so the date and cashier span the 42-column width.
                        // E.g. a 19-character date and a 12-character cashier text give 11 spaces.
                        // When the two already reach 42, no space is added and the line may
                        // overflow.
                        int sl = 42 - (dateTime.Length + str.Length);
                        string strW = "";
                        if (sl > 0)
                        {
                            for (int i = 0; i < sl; i++)
                            {
                                strW += " ";
                            }
                        }
                        dateTime = dateTime + strW + str;
                    }
                }
                strLine = strLine + ESCph.escClear + ESCph.escRight + dateTime + "\n";
                // The 42-dash rule matches the line width that all the column math below relies
                // on.
                strLine = strLine + ESCph.escLeft + "------------------------------------------\n";

                // sLeft collects one item's name lines and sRight its modifier lines; both are
                // flushed into strLine after each item. bIsLast_INCIDENTAL_Modifier records
                // whether the previous wrapped chunk ended in a space, which decides whether the
                // next line gets a "-" prefix.
                string sLeft = "";
                string sReal = "";
                string sChild = "";
                string sRight = "";
                string sCenter = "";
                string sDiscount = "";
                bool bIsLast_INCIDENTAL_Modifier = false;
                List<InvoiceItem> LocalList = new List<InvoiceItem>();

                // The store can merge equal items, then equal modifiers, or merge modifiers only,
                // or use the items as they are. Each path goes through DeepClone before the
                // printing loop changes the items' fields.
                if (Store.CombineSameItemReceipt == "1")
                {
                    LocalList = mergeItemList(DeepClone<InvoiceItem>(invoiceItemList.ToList()));
                    if (Store.CombineSameModifiersReceipt == "1")
                        LocalList = mergeItemModifierList(DeepClone<InvoiceItem>(LocalList.ToList()));
                }
                else if (Store.CombineSameModifiersReceipt == "1")
                {
                    LocalList = mergeItemModifierList(DeepClone<InvoiceItem>(invoiceItemList.ToList()));
                }
                else
                {
                    LocalList = DeepClone<InvoiceItem>(invoiceItemList.ToList());
                }
                foreach (InvoiceItem ii in LocalList)
                {
                    if (ii.Refund)
                    {
                        ii.Subtotal = ii.Subtotal * -1;
                    }
                    // The prepaid value is deposit plus gift deposit minus deposit tax, e.g. 50 +
                    // 10 - 5 = 55, appended as " Prepaid($55.00,<K_Option1>M)" in the current
                    // currency format. prepaidAmount keeps the last prepaid item's value, not a
                    // sum, and is printed in the totals when positive.
                    if (ii.K_Prepaid)
                    {
                        prepaidAmount = ii.DepositAmount + ii.DepositGiftAmount - ii.DepositTax;
                        sReal = ii.Name;
                        if (prepaidAmount > 0) sReal += " Prepaid(" + prepaidAmount.ToString("C") + "," + ii.K_Option1 + "M)";
                    }
                    else sReal = ii.Name;
                    sChild = "";
                    sDiscount = "";

                    // Regex.Replace removes "# Discount ...#" up to the last '#' (greedy). The
                    // discount text is the part between the first and second '#'. E.g. "Burger #
                    // Discount 10%#" leaves "Burger" to print and sets sDiscount to "#  Discount
                    // 10%".
                    if (sReal.Contains("# Discount"))
                    {
                        string sReal1 = Regex.Replace(sReal, @"# Discount (.*)#", "");
                        string[] bstr = Regex.Split(sReal, @"#");
                        string s11 = bstr[1];
                        sDiscount = "# " + s11;
                        // A name still longer than 34 characters is cut at its first "($". In this
                        // branch sChild stays empty.
                        if (sReal1.Length > 34)
                        {
                            sReal = Regex.Split(sReal1, @"\(\$")[0];
                            sChild = sChild.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            sReal = sReal1.TrimEnd().TrimEnd('\n');
                            sChild = "";
                        }

                    }
                    else if (sReal.Contains("** "))
                    {
                        string sTemp1 = "";
                        // The text after the first "** " becomes the discount line; any later "**
                        // " parts are dropped. If the part before it is over 34 characters, it is
                        // split at "($" and the price tail is kept in sChild, e.g. "Long name
                        // ($2.00)" gives "Long name " and "($2.00)".
                        string[] bstr1 = Regex.Split(sReal, @"\*\* ");
                        string s111 = bstr1[1];
                        sDiscount = "** " + s111;
                        sTemp1 = bstr1[0].TrimEnd();
                        if (sTemp1.Length > 34)
                        {
                            string[] bstr2 = Regex.Split(sTemp1, @"\(\$");
                            if (bstr2.Length > 1)
                            {
                                sChild = "($" + bstr2[1];
                            }
                            sReal = bstr2[0];
                            sChild = sChild.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            sReal = sTemp1.TrimEnd().TrimEnd('\n');
                            sChild = "";
                        }

                    }
                    // The first printed line carries the quantity and the price; later passes are
                    // continuation lines.
                    bool bstart = true;
                    // Newlines become spaces so the width math sees a single line.
                    sReal = sReal.Replace('\n', ' ');
                    iTotalQty = iTotalQty + ii.Quantity;
                    // The loop tests the trimmed length, so a name of only spaces prints no line,
                    // though its quantity still counts toward iTotalQty.
                    for (int i = 0; i < sReal.Trim().Length;)
                    {
                        if (bstart)
                        {
                            // The quantity is right-aligned in 3 columns plus a space, e.g. 2
                            // gives "  2 ". Continuation lines are indented five spaces.
                            sLeft = sLeft + ii.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            sLeft = sLeft + "     ";
                        }
                        // (bytes - chars) / 2 counts extra columns for characters that take 3
                        // UTF-8 bytes, treating each one as two columns wide. E.g. 4 ASCII letters
                        // plus 2 such characters: 10 bytes, 6 chars, 2 extra, width 8. Plain ASCII
                        // gives 0 extra and width equal to the length.
                        int BlankCnt = Encoding.UTF8.GetByteCount(sReal);
                        int iFirstBlank = (BlankCnt - sReal.Length) / 2;
                        int iSecondPosition = BlankCnt - iFirstBlank;
                        string str1 = "";
                        int iFirstBlank1 = 0;
                        int iSecondPosition2 = 0;
                        // A name wider than 27 columns is printed in chunks cut by
                        // UnicodeSubstring with a limit of 27.
                        if (iSecondPosition > 27)
                        {
                            if (bstart)
                            {
                                str1 = UnicodeSubstring(sReal, 27);

                                int BlankCnt1 = Encoding.UTF8.GetByteCount(str1);
                                iFirstBlank1 = (BlankCnt1 - str1.Length) / 2;
                                iSecondPosition2 = BlankCnt1 - iFirstBlank1;

                                // The chunk is padded to 28 minus its extra wide columns, so the
                                // printed width stays 28. That keeps 4 + 28 + 10 = 42 columns.
                                sLeft = sLeft + UnicodeSubstring(sReal, 27).PadRight(28 - iFirstBlank1, ' ');

                                // A chunk ending in a space means the break fell between words, so
                                // the next line gets no "-".
                                if (str1.Last() == ' ') bIsLast_INCIDENTAL_Modifier = true;
                                else bIsLast_INCIDENTAL_Modifier = false;

                                if (Store.OrderByGuest == "1")
                                {
                                    // The amount is Quantity x (Price - Discount) with two
                                    // invariant decimals, e.g. 2 x (5.50 - 0.50) = "10.00". In
                                    // guest mode the guest number takes 2 columns and the amount
                                    // 8; otherwise the amount takes 10.
                                    sLeft = sLeft + ii.GuestNoS.PadLeft(2, ' ') + (ii.Quantity * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    sLeft = sLeft + (ii.Quantity * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // A "-" marks a word split across lines: the remainder doesn't
                                // start with a space and the previous chunk didn't end with one.
                                // Padding is 27, so dash plus text lines up with the 28-column
                                // form.
                                if (sReal.Substring(0, 1) != " " && !bIsLast_INCIDENTAL_Modifier)
                                {
                                    str1 = UnicodeSubstring(sReal, 27);

                                    int BlankCnt1 = Encoding.UTF8.GetByteCount(str1);
                                    iFirstBlank1 = (BlankCnt1 - str1.Length) / 2;
                                    iSecondPosition2 = BlankCnt1 - iFirstBlank1;

                                    sLeft = sLeft + ("-" + UnicodeSubstring(sReal, 27)).PadRight(27 - iFirstBlank1, ' ') + "         \n";
                                }
                                else
                                {
                                    str1 = UnicodeSubstring(sReal, 27);

                                    int BlankCnt1 = Encoding.UTF8.GetByteCount(str1);
                                    iFirstBlank1 = (BlankCnt1 - str1.Length) / 2;
                                    iSecondPosition2 = BlankCnt1 - iFirstBlank1;

                                    sLeft = sLeft + UnicodeSubstring(sReal, 27).PadRight(28 - iFirstBlank1, ' ') + "         \n";
                                }

                                // The trailing-space flag is worked out again for the next
                                // continuation line.
                                string first = UnicodeSubstring(sReal, 27);
                                char last = first.Last();
                                if(last== ' ') bIsLast_INCIDENTAL_Modifier = true;
                                else bIsLast_INCIDENTAL_Modifier = false;

                            }
                            // This drops exactly the characters printed on this line. The loop
                            // ends only once sReal is emptied in the short-line branch.
                            sReal = sReal.Substring(str1.Length);
                        }
                        else
                        {
                            // The name fits on one line, so it is padded to 28 minus extra wide
                            // columns and followed by the price.
                            if (bstart)
                            {
                                sLeft = sLeft + sReal.PadRight(28 - iFirstBlank, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    sLeft = sLeft + ii.GuestNoS.PadLeft(2, ' ') + (ii.Quantity * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    sLeft = sLeft + (ii.Quantity * (ii.Price - ii.Discount)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                                
                            }
                            else
                            {
                                // The last continuation line gets a "-" whenever it doesn't start
                                // with a space; the flag from the previous chunk is not checked
                                // here.
                                if (sReal.Substring(0, 1) != " ")
                                {
                                    sLeft = sLeft + ("-" + sReal).PadRight(27, ' ');
                                }
                                else
                                {
                                    sLeft = sLeft + sReal.PadRight(28, ' ');
                                }
                                sLeft = sLeft + "\n";

                                // Emptying sReal ends the wrap loop.
                                sReal = "";
                            }

                            // The discount line follows the item's last name line. A non-empty
                            // sChild tail is printed on its own line first. When the remaining
                            // name plus the tail exceed 38 characters, a blank line comes before
                            // them.
                            if (sDiscount.Length > 0)
                            {
                                if (sChild == "")
                                {
                                    sLeft = sLeft + "    " + sDiscount + "\n";
                                }
                                else if (sReal.Length + sChild.Length > 38)
                                {
                                    sLeft = sLeft + "\n     " + sChild + "\n";
                                    sLeft = sLeft + "     " + sDiscount + "\n";
                                }
                                else
                                {
                                    sLeft = sLeft + "     " + sChild + "\n";
                                    sLeft = sLeft + "     " + sDiscount + "\n";
                                }
                                sReal = "";
                            }
                            else
                            {
                                // Emptying sReal ends the wrap loop when there is no discount.
                                sReal = "";
                            }
                        }

                        // Every later pass of the loop is a continuation line.
                        bstart = false;

                    }
                    // Karaoke items add an arrow line with Memo1 under the name.
                    if (ii.Karaoke)
                    {
                        sLeft = sLeft + "  ---> " + ii.Memo1 + "\n";
                    }
                    if (ii.ExtMemo1 != null && ii.ExtMemo1.Length > 0)
                    {
                        sLeft = sLeft + ii.ExtMemo1 + "\n";
                    }
                    // Modifier lines use 6 columns for the quantity (5 right-aligned plus a
                    // space), 26 for the name and 10 for the price, making 42. Continuation lines
                    // are indented seven spaces.
                    if (ii.Modifiers != null)
                    {
                        sRight = "";
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            sCenter = iim.Name;
                            bstart = true;
                            for (int i = 0; i < sCenter.Length;)
                            {
                                if (bstart)
                                {
                                    sRight = sRight + iim.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else
                                {
                                    sRight = sRight + "       ";
                                }

                                int BlankCnt = Encoding.UTF8.GetByteCount(sCenter);
                                int iFirstBlank = (BlankCnt - sCenter.Length) / 2;
                                int iSecondPosition = BlankCnt - iFirstBlank;
                                string sTemp = "";
                                int iFirstBlank1 = 0;
                                int iSecondPosition2 = 0;
                                // Modifiers wrap above 28 columns, while item names wrap above 27.
                                if (iSecondPosition > 28)
                                {
                                    if (bstart)
                                    {
                                        string str = UnicodeSubstring(sCenter, 27);
                                        int BlankCnt1 = Encoding.UTF8.GetByteCount(str);
                                        iFirstBlank1 = (BlankCnt1 - str.Length) / 2;
                                        iSecondPosition2 = BlankCnt1 - iFirstBlank1;

                                        // This reads the character right after the 27-column
                                        // chunk; a space there means the chunk already ends on a
                                        // word boundary.
                                        str = sCenter.Substring(str.Length, 1);

                                        if (str == " ")
                                        {
                                            sTemp = UnicodeSubstring(sCenter, 27);

                                            int BlankCnt2 = Encoding.UTF8.GetByteCount(sTemp);
                                            iFirstBlank1 = (BlankCnt2 - sTemp.Length) / 2;
                                            iSecondPosition2 = BlankCnt2 - iFirstBlank1;

                                            sRight = sRight + UnicodeSubstring(sCenter, 27).PadRight(26 - iFirstBlank1, ' ');
                                        }
                                        else
                                        {
                                            sTemp = UnicodeSubstring(sCenter, 27);
                                            // Otherwise the first line is cut back to the last
                                            // space inside the chunk, so a word is not split. If
                                            // the chunk has no space, the cut stays at 27 columns.
                                            int LastIndex = sTemp.LastIndexOf(' ') < 0 ? 27 : sTemp.LastIndexOf(' ');

                                            sTemp = UnicodeSubstring(sCenter, LastIndex);

                                            int BlankCnt2 = Encoding.UTF8.GetByteCount(sTemp);
                                            iFirstBlank1 = (BlankCnt2 - sTemp.Length) / 2;
                                            iSecondPosition2 = BlankCnt2 - iFirstBlank1;

                                            sRight = sRight + UnicodeSubstring(sCenter, LastIndex).PadRight(26 - iFirstBlank1, ' ');
                                        }
                                        // A price appears only when positive, as Price x Quantity,
                                        // e.g. 0.75 x 2 = "1.50"; otherwise the price column is
                                        // left blank.
                                        if (iim.Price > 0)
                                        {
                                            sRight = sRight + (iim.Price * Convert.ToDecimal(iim.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            sRight = sRight + "      \n";
                                        }
                                    }
                                    else if(sCenter.Substring(0, 1) != " ")
                                    {
                                        // A continuation chunk that doesn't start with a space
                                        // gets a "-" prefix and is padded to 26 minus its extra
                                        // wide columns.
                                        sTemp = UnicodeSubstring(sCenter, 27);
                                        int BlankCnt1 = Encoding.UTF8.GetByteCount(sTemp);
                                        iFirstBlank1 = (BlankCnt1 - sTemp.Length) / 2;
                                        iSecondPosition2 = BlankCnt1 - iFirstBlank1;

                                        sRight = sRight + ("-" + UnicodeSubstring(sCenter, 27)).PadRight(26 - iFirstBlank1, ' ') + "\n";
                                    }
                                    else
                                    {
                                        sTemp = UnicodeSubstring(sCenter, 27);
                                        int BlankCnt1 = Encoding.UTF8.GetByteCount(sTemp);
                                        iFirstBlank1 = (BlankCnt1 - sTemp.Length) / 2;
                                        iSecondPosition2 = BlankCnt1 - iFirstBlank1;
                                        sRight = sRight + UnicodeSubstring(sCenter, 27).PadRight(26 - iFirstBlank1, ' ') + "\n";
                                        
                                    }

                                    // The printed chunk and any leading spaces are dropped, so the
                                    // next line starts at a word.
                                    sCenter = sCenter.Substring(sTemp.Length);

                                    sCenter = sCenter.TrimStart();
                                }
                                else
                                {
                                    // The modifier fits on one line, so the name is padded to 26
                                    // minus extra wide columns and followed by the price or ten
                                    // blanks.
                                    if (bstart)
                                    {
                                        sRight = sRight + sCenter.PadRight(26 - iFirstBlank, ' ');
                                        if (iim.Price > 0)
                                        {
                                            sRight = sRight + (iim.Price * Convert.ToDecimal(iim.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            sRight = sRight + "          \n";
                                        }
                                    }
                                    else
                                    {

                                        // Removing the last character drops one of the seven
                                        // indent spaces just added, so this remainder starts one
                                        // column further left.
                                        if (sCenter.Substring(0, 1) != " ")
                                        {
                                            sRight = sRight.Substring(0, sRight.Length - 1);
                                            sRight = sRight + sCenter.PadRight(26, ' ');
                                        }
                                        else
                                        {
                                            sRight = sRight + sCenter.PadRight(26, ' ');
                                        }

                                        sRight = sRight + "          \n";
                                    }

                                    // Emptying sCenter ends this modifier's wrap loop.
                                    sCenter = "";
                                    

                                }
                                bstart = false;
                            }
                        }
                    }

                    // Modifiers print under their item. Both buffers are reset after the flush so
                    // nothing carries into the next item.
                    sLeft = sLeft + sRight;

                    strLine = strLine + ESCph.escLeft + sLeft;
                    sLeft = "";
                    sRight = "";
                }
                strLine = strLine + sLeft;
                // The separator and a blank line close the item section before the summary lines.
                strLine = strLine + "------------------------------------------\n\n";
                decimal totalUnTaxableAmount = 0;

                // The total counts the Quantity of each printed item, after any merging; modifier
                // quantities are not included.
                if (Store.KitchenPrintTotalQuantity == "1")
                {
                    strLine += ESCph.escEmpOn + ESCph.escRight + sEmptyLine + "Total Item Quantity : " + iTotalQty.ToString().PadLeft(10) + "\n";
                }

                // minusFormat is shared state outside this method and is changed here. Pattern 1
                // shows negatives as "-$n", which the refund line relies on.
                minusFormat.CurrencyNegativePattern = 1;
                if (prepaidAmount > 0)
                {
                    strLine += ESCph.escEmpOn + ESCph.escRight + sEmptyLine + "Prepaid : " + prepaidAmount.ToString("C",minusFormat).PadLeft(10) + "\n";
                }
                // totalUnTaxableAmount becomes the printed Total: Amount minus discounts plus
                // rounded taxes. E.g. 20.00 - 2.00 + 1.575 (rounded to 1.58) = 19.58 before tip.
                strLine += ESCph.escEmpOn + ESCph.escRight + sEmptyLine + "Subtotal : " + invoice.Amount.ToString("C", minusFormat).PadLeft(10) + "\n";
                totalUnTaxableAmount += invoice.Amount;
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    strLine += "Discount : " + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", minusFormat).PadLeft(10, ' ') + "\n";
                    totalUnTaxableAmount -= (invoice.DiscAmount + invoice.DiscRateAmt);
                }

                if(invoice.Tax1 > 0)
                {
                    // Each tax is rounded to cents, away from zero, in the same way as the total
                    // adds it below, so the printed tax lines match the total.
                    strLine += ESCph.escRight + sEmptyLine + Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
                }
				if (invoice.Tax2 > 0)
				{
					strLine += ESCph.escRight + sEmptyLine + Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
				}
				if (invoice.Tax3 > 0)
				{
					strLine += ESCph.escRight + sEmptyLine + Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", minusFormat).PadLeft(10) + "\n";
				}
				totalUnTaxableAmount += Math.Round(invoice.Tax1,2,MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero);
				// The tip is the sum of all tender tips; when that is 0, CalculateTipAmount is
				// used instead.
				decimal totalTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (totalTip == 0)
                {
                    totalTip = invoice.CalculateTipAmount();
                }
                if (totalTip > 0)
                {
                    strLine += ESCph.escRight + sEmptyLine + "Tip : " + totalTip.ToString("C", minusFormat).PadLeft(10) + "\n";
                }

                if (invoice.CompanyPaid > 0)
                {
                    strLine += ESCph.escRight + sEmptyLine + "ID Card : " + invoice.CompanyPaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                }

                // Total = Amount - discounts + taxes + tip - CompanyPaid, e.g. 19.58 + 3.00 - 0 =
                // 22.58.
                strLine += ESCph.escRight + sEmptyLine + "Total : " + (totalUnTaxableAmount + totalTip - invoice.CompanyPaid).ToString("C", minusFormat).PadLeft(10) + "\n";

                // If RefundAmount is 0, getRefundTotal supplies it; if that is also 0, the invoice
                // Amount is used. A positive refund is printed negated, e.g. 12.50 becomes
                // "-$12.50". Otherwise one payment line shows PaidTender minus PaidGift under the
                // label chosen earlier.
                if (invoice.Status == (int)Data.InvStatus.RefundPartial || invoice.Status == (int)Data.InvStatus.RefundFull)
                {
                    if (RefundAmount == 0)
                        RefundAmount = getRefundTotal(invoice);

                    if (RefundAmount == 0)
                        RefundAmount = invoice.Amount;
                    if (RefundAmount > 0)
                        strLine = strLine + ESCph.escRight + sEmptyLine + "Refund : " + (RefundAmount * -1).ToString("C", minusFormat).PadLeft(10) + "\n";
                    else
                        strLine = strLine + ESCph.escRight + sEmptyLine + strDisplayPayment + (invoice.PaidTender - invoice.PaidGift).ToString("C", minusFormat).PadLeft(10) + "\n\n";

                }
                else
                {
                    // The per-tender breakdown appears only when there is no card tip and this is
                    // not an event receipt.
                    if (invoice.PaidCardTip <= 0 && !bPrintEventNote)
                    {
                        if (invoice.CompanyPaid > 0)
                        {
                            strLine = strLine + ESCph.escRight + sEmptyLine + "ID Card : " + invoice.CompanyPaid.ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidCard + invoice.PaidCardTip > 0)
                        {
                            strLine = strLine + ESCph.escRight + sEmptyLine + "Credit Card : " + (invoice.PaidCard + invoice.PaidCardTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }

                        if (invoice.PaidCheck + invoice.PaidCheckTip > 0)
                        {
                            strLine = strLine + ESCph.escRight + sEmptyLine + "Check : " + (invoice.PaidCheck + invoice.PaidCheckTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidGift > 0)
                        {
                            strLine = strLine + ESCph.escRight + sEmptyLine + "Giftcard : " + invoice.PaidGift.ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidOther1 > 0)
                        {
                            string str = "";
                            // The tender label is 11 columns wide. An empty method prints "Other",
                            // a longer one keeps its first 10 characters plus padding, and one of
                            // exactly 11 characters is kept whole.
                            if (invoice.PaidMethod == "")
                            {
                                str = "Other      : ";
                            }
                            else if (invoice.PaidMethod.Length > 11)
                            {
                                str = invoice.PaidMethod.Substring(0, 10).PadRight(11) + ": ";
                            }
                            else
                            {
                                str = invoice.PaidMethod.PadRight(11) + ": ";
                            }
                            strLine = strLine + ESCph.escRight + sEmptyLine + str + invoice.PaidOther1.ToString("C", minusFormat).PadLeft(10) + "\n";
                        }

                        if (invoice.PaidCash + invoice.PaidCashTip > 0)
                        {
                            // When change was given, the cash line shows PaidCash + cash tip +
                            // change, e.g. 18.00 + 0 + 2.00 = $20.00.
                            if (invoice.PaidChange > 0) strLine = strLine + ESCph.escRight + sEmptyLine + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip + invoice.PaidChange).ToString("C", minusFormat).PadLeft(10) + "\n";
                            else strLine = strLine + ESCph.escRight + sEmptyLine + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip).ToString("C", minusFormat).PadLeft(10) + "\n";
                        }
                    }
                    // The change line appears for any nonzero change, and outside the breakdown
                    // condition above.
                    if (invoice.PaidChange != 0)
                        strLine = strLine + ESCph.escRight + sEmptyLine + "Change : " + invoice.PaidChange.ToString("C", minusFormat).PadLeft(10) + "\n\n";
                    // This adds a blank line for writing in a tip.
                    if (Store.PrintExtraTipLine == "1")
                    {
                        strLine = strLine + ESCph.escRight + sEmptyLine + "\nTip        : __________\n";
                    }
                }


                // The two checks are independent, so the gift card balance can be printed twice.
                if (invoice.GiftCardBalance.Length > 3)
                {
                    strLine = strLine + ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }
                if (invoice.PaidGift > 0)
                {
                    strLine = strLine + ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }
                // Only "0" gives a plain thank-you; any other value prints it emphasized.
                if (Store.BoldThankYouMessage == "0")
                {
                    strLine = strLine + ESCph.escBigCharOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                else
                {
                    strLine = strLine + ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                }
                strLine += ESCph.escClear;
                // The event message can be bold and double height, each by its own store setting.
                if (bPrintEventNote)
                {
                    string strOn = "";
                    if (Store.BoldEventMessage == "1")
                        strOn += ESCph.escEmpOn;
                    if (Store.SizeEventMessage == "1")
                        strOn += ESCph.escDoubleHeight;
                    strLine += "\n\n" + ESCph.escBigCharOff + strOn + ESCph.escLeft + Store.EventMessage + Store.EventMessage2 + Store.EventMessage3;
                }

                strLine += "\n";
                // With ForceCutPrinter, the cut command and trailing feeds are sent inside the
                // same data. Otherwise the text is printed first and PartialCut is called with 50.
                if (checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    if (StationSetting.ForceCutPrinter)
                    {
                        strLine = strLine + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        strLine += "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strLine);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strLine);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
                else
                {
                    // When the printer check fails, nothing is sent and the user sees a warning.
                    MyMessageBox.ShowMessage("Please check the receipt printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or printing, such as a Substring range error, is
                // shown as its message and not rethrown.
                MessageBox.Show(ex.Message);
            }

        }


    }
}
