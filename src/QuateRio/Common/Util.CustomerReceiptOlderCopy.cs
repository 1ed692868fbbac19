/*
 * Builds one customer receipt as a single string of text and ESCph printer control codes, then
 * sends it to the station's receipt printer. The method reads layout switches from Store and
 * StationSetting and writes a header from the store and the invoice. It then lays out each item
 * and its modifiers in fixed columns on a 42-character line, and ends with totals, tenders,
 * change, gift card balance and closing messages. Item lines collect in tempPaidString and
 * modifier lines in tempString, and both are moved into receiptString once per item. Printing
 * happens only at the very end, so an exception at any step prints nothing and shows the
 * exception's message instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace QuateRio.Common {
    public static partial class Util {
        /// <summary>
        /// A RefundAmount of zero makes the method look the refund up for refund-status invoices.
        /// bPrintEventNote adds a banner and the store's event message, and it suppresses the
        /// per-tender breakdown.
        /// </summary>
        public static void receiptPrint_SeperatePrice_MultiLang_10_10_1_2023(bool bNoPrintReceipt, List<QuateRio.Model.InvoiceItem> invoiceItemList, QuateRio.Model.Invoice invoice, decimal RefundAmount, bool bPrintEventNote = false) {
            // Five-space prefix placed before the right-aligned total lines.
            string space = "     ";
            string receiptString;
            string tempPaidLabel;
            string tempPaidString;
            string tempModMemo;
            string tempString;
            string tempModString;
            bool tempBool;
            List<QuateRio.Model.InvoiceItem> tempNewInvoiceItemList;
            decimal PrepaidAmount;
            int totalQuantity;

            receiptString = "";
            tempPaidLabel = "";
            tempPaidString = "";
            tempModMemo = "";
            tempString = "";
            tempModString = "";
            totalQuantity = 0;
            // Returns before anything is built, so these two checks leave no output and raise no
            // printer error.
            if (bNoPrintReceipt == true) {
                return;
            }
            if (StationSetting.ReceiptPrinter == "None")
                return;

            // With guest ordering on, void items are dropped and the rest are grouped by GuestNo.
            // OrderBy is stable, so items keep their entry order within a guest. With the setting
            // off, void items stay in the list.
            if (Store.OrderByGuest == "1") {
                invoiceItemList = invoiceItemList.Where(x => x.IsVoid == false).OrderBy(x => x.GuestNo).ToList();
            }

            try {
                // The label names the tender only when that one tender equals the whole Payment,
                // checked in the order cash, card, check. A split payment gets "Paid". The label
                // is printed only in the refund branch near the end.
                if (invoice.PaidCash == invoice.Payment) {
                    tempPaidLabel = "Cash       : ";
                }
                else if (invoice.PaidCard == invoice.Payment) {
                    tempPaidLabel = "Card       : ";
                }
                else if (invoice.PaidCheck == invoice.Payment) {
                    tempPaidLabel = "Check      : ";
                }
                else {
                    tempPaidLabel = "Paid       : ";
                }
                string strBusinessName = reorganizedBusinessName();

                // Stays zero unless a prepaid item is found; each later prepaid item overwrites
                // the value.
                PrepaidAmount = 0;

                if (Store.PhoneNo.Length == 10) {
                    string strPhoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else {
                    string strPhoneNo = Store.PhoneNo;
                }

                if (bPrintEventNote == true) {
                    // Event receipts get an extra centered banner above the business name.
                    receiptString = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "SPECIAL EVENT RECEIPT\n";
                }

                receiptString += ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + strBusinessName + "\n";

                receiptString += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                if (Store.PrintCreateDate == "1") {
                    // "d" and "T" give the short date and the long time in the current culture.
                    receiptString += ESCph.escClear + ESCph.escRight + "Created on " + invoice.CreateDate.ToString("d") + " " + invoice.CreateDate.ToString("T") + space + "\n";
                }
                else
                    receiptString += "\n";

                if (invoice.OrderType == 1) {
                    // For table orders the number is right-aligned in 7 columns, so table 12
                    // prints "Table No.    #12".
                    receiptString += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }

                string tempOrderNo = invoice.OrderNoH;

                // For station IDs in this range, except the single excluded value, the order
                // number comes from SOption5 instead of OrderNoH.
                if (invoice.StationID >= 9999981 && invoice.StationID != 9999999) {
                    tempOrderNo = invoice.SOption5;
                }

                // The font-size setting picks the control codes for the order number. A split
                // check shows as "#123-2", padded to 6 characters, and a plain one as "#123",
                // padded to 5. Any unrecognised value is laid out like "M".
                switch (Store.ReceiptFontSizeOrderNo) {
                    case "S":
                        if (invoice.SplitNo > 0)
                            receiptString += ESCph.escRight + "Order No." + ("#" + tempOrderNo + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else
                            receiptString += ESCph.escRight + "Order No." + ("#" + tempOrderNo).PadLeft(5) + "\n";
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                            receiptString += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + tempOrderNo + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else
                            receiptString += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + tempOrderNo).PadLeft(5) + "\n";
                        break;
                    case "L":
                        if (invoice.SplitNo > 0)
                            receiptString += ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ("#" + tempOrderNo + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else
                            receiptString += ESCph.escRight + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + tempOrderNo).PadLeft(5) + "\n";
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                            receiptString += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + tempOrderNo + "-" + invoice.SplitNo.ToString()).PadLeft(6) + "\n";
                        else
                            receiptString += ESCph.escRight + "Order No." + ESCph.escDoubleWidth + ("#" + tempOrderNo).PadLeft(5) + "\n";
                        break;
                }

                if (invoice.CookTime != "") {
                    // Removes one fixed literal from CookTime before printing it.
                    receiptString += ESCph.escClear + ESCph.escLeft + ESCph.escEmpOn + "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "") + "\n";
                }

                // For takeout, SOption2 follows the name only when PhoneNoOnCheck is "1". When
                // there is no name, SOption2 is printed alone whatever that setting is.
                if (invoice.OrderTypeH == "Takeout") {
                    if (invoice.CustomerName.Length > 0) {
                        receiptString += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (Store.PhoneNoOnCheck == "1" && invoice.SOption2.Length > 0) {
                            receiptString += ", " + invoice.SOption2 + "\n";
                        }
                        else
                            receiptString += "\n";
                    }
                    else if (invoice.SOption2.Length > 0) {
                        receiptString += ESCph.escBigCharOff + "Customer : " + invoice.SOption2 + "\n";
                    }
                }

                // Order type 5 always adds SOption2 after the name, without checking
                // PhoneNoOnCheck.
                if (invoice.OrderType == 5) {
                    if (invoice.CustomerName.Length > 0) {
                        receiptString += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName;
                        if (invoice.SOption2.Length > 0) {
                            receiptString += ", " + invoice.SOption2 + "\n";
                        }
                        else
                            receiptString += "\n";
                    }
                    else if (invoice.SOption2.Length > 0) {
                        receiptString += ESCph.escBigCharOff + "Customer : " + invoice.SOption2 + "\n";
                    }
                }

                if (invoice.OrderTypeH == "Quick(H)") {
                    receiptString += ESCph.escBigCharOff + "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                }
                else if (invoice.OrderTypeH == "Quick(Go)") {
                    receiptString += ESCph.escBigCharOff + "Quick - To Go (St# " + invoice.StationNoOH + ")\n";
                }
                else {
                    string tempS = invoice.StationNoOH;
                    // High station IDs print a platform name from convertPlatformName, plus Name,
                    // Phone and Addr lines. SOption2 is split into 3-3-rest digits when it is
                    // longer than 7 characters, so "5551234567" becomes "555-123-4567". A
                    // 7-character value becomes "555-1234", and anything shorter prints no phone
                    // line.
                    if (invoice.StationID >= 9999981) {
                        tempS = convertPlatformName(invoice.StationID);
                        receiptString += ESCph.escLeft + ESCph.escBigCharOff + invoice.OrderTypeH + " - " + tempS + " \n";
                        receiptString += "Name : " + invoice.CustomerName + "\n";
                        if (invoice.SOption2.Length > 7)
                            receiptString += "Phone: " + invoice.SOption2.Substring(0, 3) + "-"
                                                     + invoice.SOption2.Substring(3, 3) + "-"
                                                     + invoice.SOption2.Substring(6) + "\n";
                        else if (invoice.SOption2.Length == 7)
                            receiptString += "Phone: " + invoice.SOption2.Substring(0, 3) + "-"
                                                     + invoice.SOption2.Substring(3) + "\n";
                        receiptString += "Addr : " + invoice.ChowlyAddress + "\n";
                    }
                    else {
                        receiptString += ESCph.escBigCharOff + invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                    }
                    // Memos are passed through removeGarbageMemos before printing. This happens
                    // only outside the two quick-order branches.
                    if (invoice.Memos != null && invoice.Memos.Length > 0) {
                        string tempmemos = removeGarbageMemos(invoice.Memos);
                        receiptString += ESCph.escLeft + ESCph.escBigCharOff + tempmemos + "\n";
                    }
                }
                // Current time, not the invoice time. The cashier name may be appended to it below
                // on the same line.
                tempString = DateTime.Now.ToString("d") + " " + DateTime.Now.ToString("T");

                // Guest count and cashier name are printed only for station IDs below the platform
                // range.
                if (invoice.StationID < 9999981) {

                    if (Store.PrintTotalGuestNo == "1") {
                        // A seat count of zero is printed as 1.
                        int tempSeats = invoice.Seats == 0 ? 1 : invoice.Seats;
                        receiptString += ESCph.escBigCharOff + "Total Guest # : " + tempSeats.ToString() + "\n";
                    }

                    if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2") {
                        string tempString2 = "Cashier: " + invoice.CashierName;
                        // Fills the gap so the date sits at the left and the cashier at the right
                        // of the 42-column line. For example, a 20-character timestamp and a
                        // 12-character "Cashier: Ann" leave 10 spaces. If the two together reach
                        // 42 characters, no space is added.
                        int tempIndex = 42 - (tempString.Length + tempString2.Length);
                        string tempSpace = "";
                        if (tempIndex > 0) {
                            for (int i = 0; i < tempIndex; i++) {
                                tempSpace += " ";
                            }
                        }
                        tempString = tempString + tempSpace + tempString2;
                    }
                }

                receiptString += ESCph.escClear + ESCph.escRight + tempString + "\n";
                receiptString += ESCph.escLeft + "------------------------------------------\n";

                tempString = "";
                tempBool = false;

                // The combine settings pick which list is printed. Items can be merged first and
                // then their modifiers, or only modifiers can be merged, or the items are printed
                // as they are. Each path works on DeepClone output, and the loop below changes
                // Subtotal on the items it walks.
                tempNewInvoiceItemList = new List<QuateRio.Model.InvoiceItem>();
                if (Store.CombineSameItemReceipt == "1") {
                    tempNewInvoiceItemList = mergeItemList(DeepClone<QuateRio.Model.InvoiceItem>(invoiceItemList.ToList()));
                    if (Store.CombineSameModifiersReceipt == "1") {
                        tempNewInvoiceItemList = mergeItemModifierList(DeepClone<QuateRio.Model.InvoiceItem>(tempNewInvoiceItemList.ToList()));
                    }
                }
                else {
                    if (Store.CombineSameModifiersReceipt == "1") {
                        tempNewInvoiceItemList = mergeItemModifierList(DeepClone<QuateRio.Model.InvoiceItem>(invoiceItemList.ToList()));
                    }
                    else {
                        tempNewInvoiceItemList = DeepClone<QuateRio.Model.InvoiceItem>(invoiceItemList.ToList());
                    }
                }
                String tempMenuName = "";
                foreach (QuateRio.Model.InvoiceItem item in tempNewInvoiceItemList) {
                    if (item.Refund == true) {
                        // Refund items have their Subtotal sign flipped on the list being printed.
                        // The printed line price below comes from Quantity, Price and Discount,
                        // not from Subtotal.
                        item.Subtotal = 0 - item.Subtotal;
                    }

                    bool bFirst = true;

                    if (item.K_Prepaid == true) {
                        // Net prepaid value: for example, 50 deposit plus 10 gift deposit minus 5
                        // deposit tax gives 55. The amount and K_Option1 are added to the item
                        // name in brackets.
                        PrepaidAmount = item.DepositAmount + item.DepositGiftAmount - item.DepositTax;
                        tempMenuName = item.Name;
                        if (PrepaidAmount > 0) {
                            tempMenuName = tempMenuName + " Prepaid(" + PrepaidAmount.ToString("C") + "," + item.K_Option1 + "M)";
                        }
                    }
                    else {
                        tempMenuName = item.Name;
                    }
                    tempModString = "";
                    tempModMemo = "";

                    // Splits a discount tag out of the name. Regex.Replace removes everything from
                    // "# Discount" to the last '#', and field [1] of the split on '#' becomes the
                    // tag line. "Burger # Discount 10%#" gives the name "Burger" and the tag "#
                    // Discount 10%". When the rest is longer than 34 characters, the name is also
                    // cut at the first "($".
                    if (tempMenuName.Contains("# Discount")) {
                        string tempLine1 = Regex.Replace(tempMenuName, @"# Discount (.*)#", "");
                        string[] tempLine2 = Regex.Split(tempMenuName, "#");
                        if (tempLine1.Length > 34) {
                            tempModString = "# " + tempLine2[1];
                            tempMenuName = Regex.Split(tempLine1, @"\(\$")[0];
                            tempModMemo = tempModMemo.TrimEnd().TrimEnd(new char[] { '\n' });
                        }
                        else {
                            tempModString = "# " + tempLine2[1];
                            tempMenuName = tempLine1.TrimEnd().TrimEnd(new char[] { '\n' });
                            tempModMemo = "";
                        }
                    }
                    else if (tempMenuName.Contains("** ")) {
                        string tempLine1 = "";
                        string[] tempLine2 = Regex.Split(tempMenuName, @"\*\* ");
                        tempModString = "** " + tempLine2[1];
                        tempLine1 = tempLine2[0].TrimEnd();
                        if (tempLine1.Length > 34) {
                            string[] tempLine3 = Regex.Split(tempLine1, @"\(\$");
                            if (tempLine3.Length > 1)
                                tempModMemo = "($" + tempLine3[1];
                            tempMenuName = tempLine3[0];
                            tempModMemo = tempModMemo.TrimEnd().TrimEnd(new char[] { '\n' });
                        }
                        else {
                            tempMenuName = tempLine1.TrimEnd().TrimEnd(new char[] { '\n' });
                            tempModMemo = "";
                        }
                    }

                    bFirst = true;
                    // Embedded line breaks would break the column layout, so they are turned into
                    // spaces.
                    tempMenuName = tempMenuName.Replace('\n', ' ');

                    totalQuantity += item.Quantity;

                    // i is never advanced. The loop runs until each branch below has consumed
                    // tempMenuName, one printed line per pass.
                    for (var i = 0; i < tempMenuName.Trim().Length;) {
                        if (bFirst == true) {
                            // The first line starts with the quantity right-aligned in 3 columns
                            // plus a space. Later lines indent 5 spaces so that the name column
                            // lines up.
                            tempPaidString += item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else {
                            tempPaidString += "     ";
                        }

                        //아랍어 Unicode 체크
                        int MyByteCount2 = Encoding.UTF8.GetByteCount(tempMenuName);
                        // Estimates printed width from UTF-8 length. Half of the extra bytes are
                        // taken off the byte count, and the pad width below shrinks by the same
                        // half. ASCII "Burger" gives 6 bytes, 0 extra and width 6. Ten 2-byte
                        // characters give 20 bytes, 5 extra and width 15. Ten 3-byte characters
                        // give 30 bytes, 10 extra and width 20.
                        int MyByteCount2size = (MyByteCount2 - tempMenuName.Length) / 2;
                        int MyByteCount = MyByteCount2 - MyByteCount2size;
                        String tempstring2 = "";
                        int MyByteCount3size = 0;
                        int MyByteCount4 = 0;

                        // Names wider than 27 are printed 27 characters at a time. Only the first
                        // piece carries the price.
                        if (MyByteCount > 27) {
                            if (bFirst == true) {
                                tempstring2 = UnicodeSubstring(tempMenuName, 27);
                                int MyByteCount27 = Encoding.UTF8.GetByteCount(tempstring2);
                                MyByteCount3size = (MyByteCount27 - tempstring2.Length) / 2;
                                MyByteCount4 = MyByteCount27 - MyByteCount3size;
                                // The name column is 28 wide, less the multibyte allowance, so
                                // that the price column stays aligned.
                                tempPaidString += UnicodeSubstring(tempMenuName, 27).PadRight(28 - MyByteCount3size, ' ');

                                // Records whether this piece ended on a space. The next piece uses
                                // this to decide whether it continues a split word.
                                if (tempstring2.EndsWith(" ", StringComparison.Ordinal)) {
                                    tempBool = true;
                                }
                                else {
                                    tempBool = false;
                                }
                                if (Store.OrderByGuest == "1") {
                                    // Line price is Quantity × (Price − Discount) in invariant
                                    // "0.00": quantity 2, price 5.50 and discount 0.50 give
                                    // "10.00". With guest ordering the guest number takes 2
                                    // columns and the price 8; otherwise the price takes 10.
                                    tempPaidString += item.GuestNoS.PadLeft(2, ' ') + (item.Quantity * (item.Price - item.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else {
                                    tempPaidString += (item.Quantity * (item.Price - item.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else {
                                // A piece that starts mid-word, with no space on either side of
                                // the cut, gets a leading "-". Its pad is one column shorter so
                                // that the "-" does not push the line wider.
                                if (tempMenuName.Substring(0, 1) != " " && tempBool == false) {
                                    tempstring2 = UnicodeSubstring(tempMenuName, 27);
                                    int MyByteCount27 = Encoding.UTF8.GetByteCount(tempstring2);
                                    MyByteCount3size = (MyByteCount27 - tempstring2.Length) / 2;
                                    MyByteCount4 = MyByteCount27 - MyByteCount3size;
                                    tempPaidString += ("-" + UnicodeSubstring(tempMenuName, 27)).PadRight(27 - MyByteCount3size, ' ') + "          \n";
                                }
                                else {
                                    tempstring2 = UnicodeSubstring(tempMenuName, 27);
                                    int MyByteCount27 = Encoding.UTF8.GetByteCount(tempstring2);
                                    MyByteCount3size = (MyByteCount27 - tempstring2.Length) / 2;
                                    MyByteCount4 = MyByteCount27 - MyByteCount3size;
                                    tempPaidString += UnicodeSubstring(tempMenuName, 27).PadRight(28 - MyByteCount3size, ' ') + "          \n";
                                }
                                if (tempstring2.EndsWith(" ", StringComparison.Ordinal)) {
                                    tempBool = true;
                                }
                                else {
                                    tempBool = false;
                                }
                            }
                            // This drops the part already printed, using the piece's character
                            // count.
                            tempMenuName = tempMenuName.Substring(tempstring2.Length);
                        }
                        else {
                            // The rest fits on one line. On the first pass it carries the price;
                            // on a later pass it is the last piece of a wrapped name.
                            if (bFirst == true) {
                                tempPaidString += tempMenuName.PadRight(28 - MyByteCount2size, ' ');
                                if (Store.OrderByGuest == "1") {
                                    tempPaidString += item.GuestNoS.PadLeft(2, ' ') + (item.Quantity * (item.Price - item.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else {
                                    tempPaidString += (item.Quantity * (item.Price - item.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else {
                                // Same "-" continuation marker as in the wrapped branch, used when
                                // the final piece starts mid-word.
                                if (tempMenuName.Substring(0, 1) != " ") {
                                    tempPaidString += ("-" + tempMenuName).PadRight(27, ' ');
                                }
                                else {
                                    tempPaidString += tempMenuName.PadRight(28, ' ');
                                }
                                tempPaidString += "\n";
                                tempMenuName = "";
                            }
                            // The discount or "**" tag, and any price memo split off above, are
                            // printed only after the name is complete. When name and memo together
                            // pass 38 characters, a blank line comes before them.
                            if (tempModString.Length > 0) {
                                if (tempModMemo == "") {
                                    tempPaidString += "    " + tempModString + "\n";
                                }
                                else if (tempMenuName.Length + tempModMemo.Length > 38) {
                                    tempPaidString += "\n     " + tempModMemo + "\n";
                                    tempPaidString += "     " + tempModString + "\n";
                                }
                                else {
                                    tempPaidString += "     " + tempModMemo + "\n";
                                    tempPaidString += "     " + tempModString + "\n";
                                }
                                tempMenuName = "";
                            }
                            else {
                                tempMenuName = "";
                            }
                        }
                        bFirst = false;
                    }
                    // Karaoke items add Memo1 on an arrowed line under the name.
                    if (item.Karaoke == true) {
                        tempPaidString += "  ---> " + item.Memo1 + "\n";
                    }

                    if (item.ExtMemo1 != null && item.ExtMemo1.Length > 0) {
                        tempPaidString += item.ExtMemo1 + "\n";
                    }

                    //Add Modifiers
                    if (item.Modifiers != null) {
                        tempString = "";
                        // Modifiers are laid out like the item name, in a narrower column. The
                        // quantity takes 5 columns plus a space, continuation lines indent 7
                        // spaces, and text wraps at 24 characters in a 26-column field.
                        foreach (QuateRio.Model.InvoiceItemModifier modifier in item.Modifiers) {
                            tempModMemo = modifier.Name;
                            bFirst = true;
                            for (var i = 0; i < tempModMemo.Length;) {
                                if (bFirst == true) {
                                    tempString += modifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else {
                                    tempString += "       ";
                                }
                                //아랍어 Unicode 체크
                                int MyByteCount2 = Encoding.UTF8.GetByteCount(tempModMemo);
                                int MyByteCount2size = (MyByteCount2 - tempModMemo.Length) / 2;
                                int MyByteCount = MyByteCount2 - MyByteCount2size;
                                String tempstring2 = "";
                                int MyByteCount3size = 0;
                                int MyByteCount4 = 0;

                                if (MyByteCount > 25) {
                                    if (bFirst == true) {
                                        // When the wrap test is not met, the first line breaks at
                                        // the last space inside the first 24 characters, which
                                        // keeps words whole. It falls back to 24 when there is no
                                        // space.
                                        if (UnicodeSubstring(UnicodeSubstring(tempModMemo, 25), 1) == " ") {
                                            tempstring2 = UnicodeSubstring(tempModMemo, 24);
                                            int MyByteCount24 = Encoding.UTF8.GetByteCount(tempstring2);
                                            MyByteCount3size = (MyByteCount24 - tempstring2.Length) / 2;
                                            MyByteCount4 = MyByteCount24 - MyByteCount3size;
                                            tempString += UnicodeSubstring(tempModMemo, 24).PadRight(26 - MyByteCount3size, ' ');
                                        }
                                        else {
                                            tempstring2 = UnicodeSubstring(tempModMemo, 24);
                                            // If the first 24 characters contain no space, the
                                            // cut falls at 24.
                                            int ii = tempstring2.LastIndexOf(' ');
                                            if (ii < 0) ii = 24;
                                            tempstring2 = UnicodeSubstring(tempModMemo, ii);
                                            int MyByteCount24 = Encoding.UTF8.GetByteCount(tempstring2);
                                            MyByteCount3size = (MyByteCount24 - tempstring2.Length) / 2;
                                            MyByteCount4 = MyByteCount24 - MyByteCount3size;
                                            tempString += UnicodeSubstring(tempModMemo, ii).PadRight(26 - MyByteCount3size, ' ');
                                        }
                                        // A modifier shows Price × Quantity only when its price is
                                        // positive. Otherwise the price column is filled with 10
                                        // spaces so that the line keeps its width.
                                        if (modifier.Price > 0) {
                                            tempString += (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                            tempString += "          \n";
                                    }
                                    else {
                                        if (tempModMemo.Substring(0, 1) != " ") {
                                            tempstring2 = UnicodeSubstring(tempModMemo, 24);
                                            int MyByteCount24 = Encoding.UTF8.GetByteCount(tempstring2);
                                            MyByteCount3size = (MyByteCount24 - tempstring2.Length) / 2;
                                            MyByteCount4 = MyByteCount24 - MyByteCount3size;
                                            tempString += ("-" + UnicodeSubstring(tempModMemo, 24)).PadRight(25 - MyByteCount3size, ' ') + "\n";
                                        }
                                        else {
                                            tempstring2 = UnicodeSubstring(tempModMemo, 24);
                                            int MyByteCount24 = Encoding.UTF8.GetByteCount(tempstring2);
                                            MyByteCount3size = (MyByteCount24 - tempstring2.Length) / 2;
                                            MyByteCount4 = MyByteCount24 - MyByteCount3size;
                                            tempString += UnicodeSubstring(tempModMemo, 24).PadRight(26 - MyByteCount3size, ' ') + "\n";
                                        }
                                    }
                                    // Drops the printed part by character count and trims leading
                                    // spaces, so the next line starts at a word.
                                    tempModMemo = tempModMemo.Substring(tempstring2.Length).TrimStart();
                                }
                                else {
                                    if (bFirst == true) {
                                        tempString += tempModMemo.PadRight(26 - MyByteCount2size, ' ');
                                        if (modifier.Price > 0) {
                                            tempString += (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                            tempString += "          \n";
                                    }
                                    else {
                                        if (tempModMemo.Substring(0, 1) != " ") {
                                            // Removes the last of the seven indent spaces added
                                            // above before the final piece of a wrapped modifier.
                                            tempString = tempString.Substring(0, tempString.Length - 1);
                                            tempString += tempModMemo.PadRight(26, ' ');
                                        }
                                        else {
                                            tempString += tempModMemo.PadRight(26, ' ');
                                        }
                                        tempString += "          \n";
                                    }
                                    tempModMemo = "";
                                }
                                bFirst = false;
                            }
                        }
                    }
                    //Add Modifiers

                    tempPaidString += tempString;
                    // Each item's name lines and modifier lines are moved into the receipt
                    // together. Both buffers are then reset so that nothing carries over to the
                    // next item.
                    receiptString += ESCph.escLeft + tempPaidString;

                    tempPaidString = "";
                    tempString = "";
                }
                receiptString += tempPaidString;
                receiptString += "------------------------------------------\n\n";

                decimal subTotal;
                //Total Sales calculation
                subTotal = 0;

                // The quantity total adds up item.Quantity over the printed list, which may be
                // merged or filtered.
                if (Store.KitchenPrintTotalQuantity == "1") {
                    receiptString += ESCph.escEmpOn + ESCph.escRight + space + "Total Item Quantity : " + totalQuantity.ToString().PadLeft(10) + "\n";
                }
                // Pattern 1 renders negatives as "-$n". This sets a shared Util field, so it also
                // changes later formatting by other code that uses minusFormat.
                Util.minusFormat.CurrencyNegativePattern = 1;
                if (PrepaidAmount > 0) {
                    receiptString += ESCph.escEmpOn + ESCph.escRight + space + "Prepaid : " + PrepaidAmount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                // Total is Amount minus discounts, plus each tax rounded to cents away from zero,
                // plus tip, minus CompanyPaid. Amount 20.00, discount 2.00, Tax1 1.625 (printed as
                // 1.63) and a 3.00 tip give 22.63.
                receiptString += ESCph.escEmpOn + ESCph.escRight + space + "Subtotal : " + invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                subTotal += invoice.Amount;
                // The discount line prints only when the fixed and rate discounts together are
                // positive; only then is the amount taken from the running total.
                if (((invoice.DiscAmount + invoice.DiscRateAmt)) > 0) {
                    receiptString += "Discount : " + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat).PadLeft(10, ' ') + "\n";
                    subTotal -= (invoice.DiscAmount + invoice.DiscRateAmt);
                }
                if (invoice.Tax1 > 0) {
                    receiptString += ESCph.escRight + space + Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax2 > 0) {
                    receiptString += ESCph.escRight + space + Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.Tax3 > 0) {
                    receiptString += ESCph.escRight + space + Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                subTotal += Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero) + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero);

                // Recorded tips from every tender are summed. When none is recorded, the invoice's
                // own CalculateTipAmount is used instead.
                decimal realTipAmount = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;

                if (realTipAmount == 0)
                    realTipAmount = invoice.CalculateTipAmount();

                if (realTipAmount > 0) {
                    receiptString += ESCph.escRight + space + "Tip : " + realTipAmount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (invoice.CompanyPaid > 0) {
                    receiptString += ESCph.escRight + space + "ID Card : " + invoice.CompanyPaid.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                receiptString += ESCph.escRight + space + "Total : " + (subTotal + realTipAmount - invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // For these two status codes the refund amount comes from the parameter first,
                // then from getRefundTotal, then from invoice.Amount. A positive value prints as a
                // negative Refund line. Otherwise the tender label from the start prints
                // PaidTender minus PaidGift.
                if (invoice.Status == 88 || invoice.Status == 89) {
                    if (RefundAmount == 0)
                        RefundAmount = getRefundTotal(invoice);

                    if (RefundAmount == 0)
                        RefundAmount = invoice.Amount;

                    if (RefundAmount > 0) {
                        receiptString += ESCph.escRight + space + "Refund : " + (RefundAmount * -1).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                    }
                    else {
                        receiptString += ESCph.escRight + space + tempPaidLabel + (invoice.PaidTender - invoice.PaidGift).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                }
                else {
                    //If payment is card type(tip print format is different), just ignore other showing method
                    if (invoice.PaidCardTip <= 0 && bPrintEventNote == false) {
                        // A line is printed for each tender with a positive amount. For other
                        // payments a PaidMethod longer than 11 characters is cut to 10 and padded
                        // to 11 before the colon.
                        if (invoice.CompanyPaid > 0) {
                            receiptString += ESCph.escRight + space + "ID Card : " + invoice.CompanyPaid.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                        }
                        if ((invoice.PaidCard + invoice.PaidCardTip) > 0) {
                            receiptString += ESCph.escRight + space + "Credit Card : " + (invoice.PaidCard + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                        }
                        if ((invoice.PaidCheck + invoice.PaidCheckTip) > 0) {
                            receiptString += ESCph.escRight + space + "Check : " + (invoice.PaidCheck + invoice.PaidCheckTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidGift > 0) {
                            receiptString += ESCph.escRight + space + "Giftcard : " + invoice.PaidGift.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                        }
                        if (invoice.PaidOther1 > 0) {
                            string tempS = "";
                            if (invoice.PaidMethod == "")
                                tempS = "Other      : ";
                            else
                                if (invoice.PaidMethod.Length > 11)
                                tempS = invoice.PaidMethod.Substring(0, 10).PadRight(11) + ": ";
                            else
                                tempS = invoice.PaidMethod.PadRight(11) + ": ";
                            receiptString += ESCph.escRight + space + tempS + invoice.PaidOther1.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                        }
                        if ((invoice.PaidCash + invoice.PaidCashTip) > 0) {
                            // When change was given, the cash line adds PaidChange back, so cash
                            // of 17.50 with 2.50 change prints 20.00.
                            if (invoice.PaidChange > 0)
                                receiptString += ESCph.escRight + space + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip + invoice.PaidChange).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                            else
                                receiptString += ESCph.escRight + space + "Cash : " + (invoice.PaidCash + invoice.PaidCashTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                        }
                    }
                    // Change prints for any nonzero value, including on event receipts and
                    // card-tip payments, where the tender lines are skipped.
                    if (invoice.PaidChange != 0) {
                        receiptString += ESCph.escRight + space + "Change : " + invoice.PaidChange.ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                    // Adds a blank tip line for handwriting.
                    if (Store.PrintExtraTipLine == "1") {
                        receiptString += ESCph.escRight + space + "\nTip        : __________\n";
                    }
                }

                // The balance is read from getGiftcardBalance by order ID whenever the
                // GiftCardBalance text is longer than 3 characters, and again whenever a gift card
                // paid part of the bill.
                if (invoice.GiftCardBalance.Length > 3) {
                    receiptString += ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }

                if (invoice.PaidGift > 0) {
                    receiptString += ESCph.escCenter + "Giftcard Bal. : " + getGiftcardBalance(invoice.OrderID.ToString()) + "\n\n";
                }

                // Only the value "0" prints the thank-you text plain; any other value prints it
                // emphasised.
                if (Store.BoldThankYouMessage == "0")
                    receiptString += ESCph.escBigCharOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                else
                    receiptString += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";

                // Clears formatting left by the lines above before the optional event message.
                receiptString += ESCph.escClear;

                if (bPrintEventNote == true) {
                    string temp1 = "";

                    // Emphasis and double height are added only when their settings are "1".
                    if (Store.BoldEventMessage == "1")
                        temp1 += ESCph.escEmpOn;

                    if (Store.SizeEventMessage == "1")
                        temp1 += ESCph.escDoubleHeight;

                    receiptString += "\n\n" + ESCph.escBigCharOff + temp1 + ESCph.escLeft + Store.EventMessage + Store.EventMessage2 + Store.EventMessage3;
                }

                receiptString += "\n";

                // A printer that fails checkIfPrinter gets a warning dialog instead of output.
                // With forced cut, the cut command and three line feeds go out with the text in
                // one job. Otherwise the text is sent first and PartialCut is called afterwards as
                // a separate step.
                if (checkIfPrinter(StationSetting.ReceiptPrinter) == true) {
                    if (StationSetting.ForceCutPrinter == true) {
                        receiptString = receiptString + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        receiptString += "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                    }
                    else {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, receiptString);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
                else {
                    MyMessageBox.ShowMessage("Please check the receipt printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                }
            }
            catch (Exception exc) {
                // Any exception while building or sending stops the receipt and shows only its
                // message.
                MessageBox.Show(exc.Message);
            }
        }
    }
}
