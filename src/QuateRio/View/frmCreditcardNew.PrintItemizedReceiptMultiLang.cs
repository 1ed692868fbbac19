/*
 * Builds and prints the credit-card receipt for the current invoice on the station's receipt
 * printer as ESC command text, in up to two copies. One method first assembles an order block
 * (order number, order type, wrapped item and modifier rows, totals) into ccReceiptData. It then
 * reuses that block inside a customer copy in printData and a merchant copy in printData2, each
 * with the store header, card details and optional tip lines. Item and modifier names are wrapped
 * by an estimated column width that counts extra UTF-8 bytes as extra width, so wide characters
 * such as Hangul keep the price column aligned. Store and StationSetting flags decide which copies
 * print and whether a PrintDocument handler sends a signature image page after the text, and any
 * exception is shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;
using System.Speech.Synthesis;
using Dapper;
using Rectangle = System.Drawing.Rectangle;
using TextBox = System.Windows.Forms.TextBox;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using System.Globalization;
using Newtonsoft.Json.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using System.Data.Common;
using HidGlobal.OK.Readers;
using DPUruNet;


namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        #region Function

        /// <summary>
        /// Width budget for item names on the 42-column receipt. Names wrap once their estimated
        /// width passes this plus 6 (27 columns). A first row pads the name to this plus 7 (28
        /// columns), so the 4-column quantity, the name and the 10-column price area together fill
        /// 42 columns, the same width as the dashed separators.
        /// </summary>
        int itemNameLenthLimit = 21;

        /// <summary>
        /// Builds the order block, the customer copy and the merchant copy from invoice,
        /// invoiceItemList, payDetailsList and the card fields of parPaymentResponse, and sends
        /// them to StationSetting.ReceiptPrinter. Store.NoOfCreditReceipt selects the copies: "1"
        /// stops after the customer copy, and "2" skips the customer copy, which b2ndNoPrint also
        /// skips. The merchant text copy is sent only for "2" or "3", but the signature image paths
        /// send the merchant copy for any value other than "1".
        /// </summary>
        private void printCCReceiptWithItems_MultiLang(POSLink.PaymentResponse parPaymentResponse)
        {
            // With NoReceipt set, nothing is built or printed, and the invoice side effects
            // further down, such as setting PaidEmp, do not happen.
            if (NoReceipt)
                return;

            // If Util.checkIfPrinter rejects the configured receipt printer, the method stops
            // before any text is built and the user only sees a warning box.
            if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                this.Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new System.Drawing.Point(0, 0);

                MyMessageBox.ShowMessage("Please check the Printer!", "Error",
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, "Warning!");
                return;
            }

            try
            {
                // Five-space pads. sPE5 is placed before footer and card rows, and ePE5 trails
                // right-aligned rows so they stop short of the paper edge.
                string sPE5 = "     ";
                string ePE5 = "     ";

                // ccReceiptData is built once and later copied into both receipt copies when
                // Store.PrintingCreditcardWItems is "1". For any other value it is built but never
                // printed.
                string ccReceiptData = ESCph.escClear + ESCph.escRight;

                #region 표지서
                // Only OrderType 1 gets a table row. The table number is left-padded to 7
                // characters, so table 5 prints as "     #5".
                if (invoice.OrderType == 1)
                    ccReceiptData += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";

                // Store.ReceiptFontSizeOrderNo sets the size of the order number: "S" prints it
                // plain, "M" in double width, and "L" in double height with big characters. Any
                // other value falls back to the "M" layout. A split check appends "-SplitNo", so
                // OrderNoH 12 with SplitNo 2 prints "#12-2", padded left to 7 as "  #12-2". Longer
                // numbers are not cut.
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (invoice.SplitNo > 0)
                            ccReceiptData += "Order No." + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            ccReceiptData += "Order No." + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                            ccReceiptData += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            ccReceiptData += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "L":
                        if (invoice.SplitNo > 0)
                            ccReceiptData += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            ccReceiptData += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    default:

                        if (invoice.SplitNo > 0)
                            ccReceiptData += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            ccReceiptData += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                }

                // CookTime is printed only when it is non-empty, and a fixed date text is removed
                // from it first.
                if (invoice.CookTime != "")
                    ccReceiptData += "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                // Turns off the big-character mode that the "L" size switched on, so the rows
                // below print at normal size.
                ccReceiptData += ESCph.escBigCharOff;
                if (invoice.OrderTypeH == "Takeout")
                    ccReceiptData += "Customer : " + invoice.CustomerName + "\n";

                // The order type is printed on its own row and again in the station row below. The
                // Quick(H) and Quick(Go) types get spelled-out HERE and TO GO wording in that
                // second row.
                ccReceiptData += invoice.OrderTypeH + "\n";
                if (invoice.OrderTypeH == "Quick(H)")
                    ccReceiptData += "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                else if (invoice.OrderTypeH == "Quick(Go)")
                    ccReceiptData += "Quick - TO GO (St# " + invoice.StationNoOH + ")\n";
                else
                    ccReceiptData += invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";

                if (Store.PrintTotalGuestNo == "1")
                {
                    // A seat count of 0 is shown as 1 guest.
                    int iGust = invoice.Seats == 0 ? 1 : invoice.Seats;
                    ccReceiptData += ESCph.escBigCharOff + "Total Guest # : " + iGust.ToString() + "\n";
                }
                if (Store.PrintCashierName == "1" || Store.PrintCashierName == "2")
                {
                    // Besides printing the name, this writes the logged-in employee's ID into
                    // invoice.PaidEmp whenever cashier printing is set to "1" or "2". The printed
                    // name still comes from invoice.CashierName.
                    invoice.PaidEmp = LoginEmployee.ID;
                    ccReceiptData += ESCph.escBigCharOff + "Your cashier : " + invoice.CashierName + "\n";
                }

                // Switches to left alignment for the item rows. The 42-character rule matches the
                // width that the item row layout pads to.
                ccReceiptData += ESCph.escLeft + "------------------------------------------\n";
                #endregion

                #region 메뉴 목록
                // Working strings for one item. lineContent holds the wrapped name rows and remark
                // rows, and modifiersStr holds the modifier rows. Both are flushed into
                // ccReceiptData and reset at the end of each item.
                string lineContent = "";
                string itemName = "";
                string modifiersStr = "";
                string modifierName = "";
                string remarkStr = "";
                string priceStrTemp = "";
                // Remembers whether the last printed chunk of a wrapped name ended on a space. The
                // next chunk uses it to tell whether the break fell inside a word.
                bool isPreviousSpace = false;
                List<InvoiceItem> newInvoiceItemList = new List<InvoiceItem>();

                // Chooses the list to print. With CombineSameItemReceipt set, items go through
                // Util.mergeItemList, and then through Util.mergeItemModifierList if
                // CombineSameModifiersReceipt is also "1". With only the modifier flag, just the
                // second merge runs. Every path starts from the result of Util.DeepClone rather
                // than handing invoiceItemList itself to the merge helpers.
                if (Store.CombineSameItemReceipt == "1")
                {
                    newInvoiceItemList = Util.mergeItemList(Util.DeepClone(invoiceItemList.ToList()));
                    if (Store.CombineSameModifiersReceipt == "1")
                    {
                        newInvoiceItemList = Util.mergeItemModifierList(Util.DeepClone(newInvoiceItemList.ToList()));
                    }
                }
                else if (Store.CombineSameModifiersReceipt == "1")
                {
                    newInvoiceItemList = Util.mergeItemModifierList(Util.DeepClone(invoiceItemList.ToList()));
                }
                else
                {
                    newInvoiceItemList = Util.DeepClone(invoiceItemList.ToList());
                }
                foreach (InvoiceItem ii in newInvoiceItemList)
                {
                    // priceStrTemp and remarkStr are reset for every item, so a remark or price
                    // from the previous item cannot carry into this one.
                    itemName = ii.Name;
                    priceStrTemp = "";
                    remarkStr = "";
                    // Discount items carry their remark between '#' marks. For "Burger# Discount
                    // 10%#", the regex strips "# Discount 10%#" and leaves "Burger". Splitting on
                    // '#' gives " Discount 10%" at index 1, so remarkStr becomes "#  Discount
                    // 10%". Index 1 always exists here because the name contains a '#'.
                    if (itemName.Contains("# Discount"))     //Do not Remove
                    {
                        string tempStr = Regex.Replace(itemName, "# Discount (.*)#", "");

                        string[] strAry = Regex.Split(itemName, "#");
                        remarkStr = "# " + strAry[1];

                        // A name still longer than 34 characters is cut before the first "($",
                        // which drops any inline price text. A shorter name is kept whole after
                        // trailing spaces and newlines are trimmed.
                        if (tempStr.Length > 34)
                        {
                            itemName = Regex.Split(tempStr, @"\(\$")[0];
                            priceStrTemp = priceStrTemp.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            itemName = tempStr.TrimEnd().TrimEnd('\n');
                            priceStrTemp = "";
                        }
                    }
                    else if (itemName.Contains("** "))
                    {
                        // Names containing "** " are split at the first marker. The part after it
                        // becomes remarkStr with the marker restored, and the part before it
                        // becomes the name, so "Soup** no salt" gives the name "Soup" and the
                        // remark "** no salt".
                        string tempStr = "";
                        string[] strAry = Regex.Split(itemName, @"\*\* ");
                        remarkStr = "** " + strAry[1];
                        tempStr = strAry[0].TrimEnd();

                        // When that name is over 34 characters, the text after the first "($" is
                        // moved into priceStrTemp so it can print on its own row. Only the piece
                        // between the first and second "($" is kept.
                        if (tempStr.Length > 34)
                        {
                            string[] strAry2 = Regex.Split(tempStr, @"\(\$");
                            if (strAry2.Length > 1)
                            {
                                priceStrTemp = "($" + strAry2[1];
                            }
                            itemName = strAry2[0];
                            priceStrTemp = priceStrTemp.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            itemName = tempStr.TrimEnd().TrimEnd('\n');
                            priceStrTemp = "";
                        }
                    }


                    // Newlines inside the name become spaces, so each chunk cut below maps to
                    // exactly one printed row.
                    bool isFirstLine = true;
                    itemName = itemName.Replace('\n', ' ');
                    // Each pass prints one row of the name. The first row starts with the quantity
                    // padded to 3 plus a space, and later rows start with five spaces. The loop
                    // ends once only whitespace remains, so trailing spaces never produce an empty
                    // row.
                    while (itemName.Trim().Length > 0)
                    {
                        if (isFirstLine)
                            lineContent += ii.Quantity.ToString().PadLeft(3, ' ') + " ";
                        else
                            lineContent += "     ";

                        // Estimates printed width from the UTF-8 length, counting every two extra
                        // bytes as one extra column. ASCII text gives buf 0. A two-character
                        // Hangul name is 6 bytes, so buf is (6 - 2) / 2 = 2 and the estimated
                        // width totalLen2 is 4. The same buf later shortens the PadRight so wide
                        // text does not push the price column out.
                        int totalLen = Encoding.UTF8.GetByteCount(itemName);
                        int buf = (totalLen - itemName.Length) / 2;
                        int totalLen2 = totalLen - buf;
                        string itemName2 = "";
                        int buf2 = 0;
                        int limitLen = 0;
                        // Names wider than 27 estimated columns are cut with Util.UnicodeSubstring
                        // at 27. buf2 is then recomputed for that chunk alone, so its padding
                        // matches its own width.
                        if (totalLen2 > (itemNameLenthLimit + 6))
                        {
                            if (isFirstLine)
                            {
                                itemName2 = Util.UnicodeSubstring(itemName, itemNameLenthLimit + 6);
                                int totalLen3 = Encoding.UTF8.GetByteCount(itemName2);
                                buf2 = (totalLen3 - itemName2.Length) / 2;
                                limitLen = totalLen3 - buf2;
                                // First row of a wrapped name. The chunk is padded to 28 minus
                                // buf2 and followed by the price, so a long name still shows its
                                // subtotal on its first row.
                                lineContent += Util.UnicodeSubstring(itemName, itemNameLenthLimit + 6).PadRight(itemNameLenthLimit + 7 - buf2, ' ');

                                // A chunk that ends in a space means the break fell between words,
                                // so the next row must not start with a hyphen.
                                if (itemName2.EndsWith(" "))
                                    isPreviousSpace = true;
                                else
                                    isPreviousSpace = false;

                                // With OrderByGuest set to "1", the 10-column price area is split
                                // into a 2-column guest number and an 8-column subtotal.
                                if (Store.OrderByGuest == "1")
                                    lineContent += ii.GuestNoS.PadLeft(2, ' ') + ii.SubtotalS.PadLeft(8, ' ') + "\n";
                                else
                                    lineContent += ii.SubtotalS.PadLeft(10, ' ') + "\n";
                            }
                            else
                            {
                                // A continuation row that starts mid-word gets a "-" prefix and is
                                // padded to 27 minus buf2 instead of 28 to make room for it.
                                // Mid-word means the chunk has no leading space and the previous
                                // chunk did not end on a space. Both variants end with ten spaces
                                // where the price would be.
                                if (itemName.Substring(0, 1) != " " && !isPreviousSpace)
                                {
                                    itemName2 = Util.UnicodeSubstring(itemName, itemNameLenthLimit + 6);
                                    int totalLen3 = Encoding.UTF8.GetByteCount(itemName2);
                                    buf2 = (totalLen3 - itemName2.Length) / 2;
                                    limitLen = totalLen3 - buf2;
                                    lineContent += ("-" + Util.UnicodeSubstring(itemName, itemNameLenthLimit + 6)).PadRight(itemNameLenthLimit + 6 - buf2, ' ') + "          \n";
                                }
                                else
                                {
                                    itemName2 = Util.UnicodeSubstring(itemName, itemNameLenthLimit + 6);
                                    int totalLen3 = Encoding.UTF8.GetByteCount(itemName2);
                                    buf2 = (totalLen3 - itemName2.Length) / 2;
                                    limitLen = totalLen3 - buf2;
                                    lineContent += Util.UnicodeSubstring(itemName, itemNameLenthLimit + 6).PadRight(itemNameLenthLimit + 7 - buf2, ' ') + "          \n";
                                }

                                // Records whether the 27th character of the remaining name is a
                                // space. This test counts plain characters, whereas the first-row
                                // test checks the Util.UnicodeSubstring chunk itself.
                                if (itemName.Length > (itemNameLenthLimit + 6) && itemName.Substring(0, itemNameLenthLimit + 6).Last() == ' ')
                                    isPreviousSpace = true;
                                else
                                    isPreviousSpace = false;
                            }
                            // This removes exactly the chars just printed.
                            itemName = itemName.Substring(itemName2.Length);
                        }
                        else
                        {
                            // The remaining name fits on one row. On the first row it is padded to
                            // 28 minus buf and followed by the same price columns as a wrapped
                            // first row.
                            if (isFirstLine)
                            {
                                lineContent += itemName.PadRight((itemNameLenthLimit + 7) - buf, ' ');

                                if (Store.OrderByGuest == "1")
                                    lineContent += ii.GuestNoS.PadLeft(2, ' ') + ii.SubtotalS.PadLeft(8, ' ') + "\n";
                                else
                                    lineContent += ii.SubtotalS.PadLeft(10, ' ') + "\n";
                            }
                            else
                            {
                                // A final continuation row gets a hyphen whenever it does not
                                // start with a space. isPreviousSpace is not checked here.
                                if (itemName.Substring(0, 1) != " ")
                                    lineContent += ("-" + itemName).PadRight(itemNameLenthLimit + 6, ' ');
                                else
                                    lineContent += itemName.PadRight(itemNameLenthLimit + 7, ' ');
                                lineContent += "          \n";
                                itemName = "";
                            }

                            // Remarks print only after the last name row. Without a moved price,
                            // the remark is indented four spaces. With a moved price, the price
                            // row and then the remark row are indented five. On a continuation row
                            // itemName is already empty here, so the extra blank line depends only
                            // on priceStrTemp exceeding 38 characters.
                            if (remarkStr.Length > 0)
                            {
                                if (priceStrTemp == "")
                                {
                                    lineContent += "    " + remarkStr + "\n";
                                }
                                else
                                {
                                    if ((itemName.Length + priceStrTemp.Length) > 38)
                                    {
                                        lineContent += "\n     " + priceStrTemp + "\n";
                                        lineContent += "     " + remarkStr + "\n";
                                    }
                                    else
                                    {
                                        lineContent += "     " + priceStrTemp + "\n";
                                        lineContent += "     " + remarkStr + "\n";
                                    }
                                }
                                // Clearing itemName ends the while loop after this pass, on both
                                // the remark path and the no-remark path.
                                itemName = "";
                            }
                            else
                                itemName = "";

                        }

                        // After the first pass, every further row is treated as a continuation
                        // row.
                        isFirstLine = false;
                    }

                    // Karaoke items add an arrow row carrying Memo1 under the name rows.
                    if (ii.Karaoke)
                        lineContent += "  ---> " + ii.Memo1 + "\n";

                    // Modifier rows sit one indent deeper than items. The quantity is padded to 5
                    // plus a space, continuation rows use seven spaces, and names wrap at 24
                    // estimated columns using the same byte-based width estimate as item names.
                    if (ii.Modifiers != null)
                    {
                        modifiersStr = "";
                        // modifiersStr accumulates the rows of every modifier of this item. It is
                        // reset per item, not per modifier.
                        foreach (InvoiceItemModifier iim in ii.Modifiers)
                        {
                            modifierName = iim.Name;

                            isFirstLine = true;
                            // The counter i is never advanced. The loop ends when modifierName has
                            // been consumed to an empty string, which both branches below bring
                            // about.
                            for (int i = 0; i < modifierName.Length;)
                            {
                                if (isFirstLine)
                                    modifiersStr += iim.Quantity.ToString().PadLeft(5, ' ') + " ";
                                else
                                    modifiersStr += "       ";

                                int totalLen = Encoding.UTF8.GetByteCount(modifierName);
                                int buf = (totalLen - modifierName.Length) / 2;

                                int totalLen2 = totalLen - buf;
                                string modifierName2 = "";
                                int buf2 = 0;
                                int limitLen = 0;
                                if (totalLen2 > 24)
                                {
                                    if (isFirstLine)
                                    {
                                        modifierName2 = Util.UnicodeSubstring(modifierName, 24);
                                        int totalLen3 = Encoding.UTF8.GetByteCount(modifierName2);
                                        buf2 = (totalLen3 - modifierName2.Length) / 2;
                                        limitLen = totalLen3 - buf2;
                                        modifiersStr += (Util.UnicodeSubstring(modifierName, 24)).PadRight(26 - buf2, ' ');

                                        // A priced modifier trims the row's trailing padding and
                                        // appends its extended price in invariant culture. Price
                                        // 1.50 with Quantity 2 prints "  ($3.00)". Unpriced
                                        // modifiers get ten spaces instead.
                                        if (iim.Price > 0)
                                        {
                                            modifiersStr = modifiersStr.TrimEnd();
                                            modifiersStr += "  ($" + (iim.Price * Convert.ToDecimal(iim.Quantity)).ToString("0.00", CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                            modifiersStr += "          \n";
                                    }
                                    else
                                    {
                                        // Continuation chunks of a long modifier name get a hyphen
                                        // whenever they do not start with a space. Unlike item
                                        // names, this does not depend on how the previous chunk
                                        // ended.
                                        if (modifierName.Substring(0, 1) != " ")
                                        {
                                            modifierName2 = Util.UnicodeSubstring(modifierName, 24);
                                            int totalLen3 = Encoding.UTF8.GetByteCount(modifierName2);
                                            buf2 = (totalLen3 - modifierName2.Length) / 2;
                                            limitLen = totalLen3 - buf2;
                                            modifiersStr += (("-" + Util.UnicodeSubstring(modifierName, 24))).PadRight(25 - buf2, ' ') + "\n";
                                        }
                                        else
                                        {
                                            modifierName2 = Util.UnicodeSubstring(modifierName, 24);
                                            int totalLen3 = Encoding.UTF8.GetByteCount(modifierName2);
                                            buf2 = (totalLen3 - modifierName2.Length) / 2;
                                            limitLen = totalLen3 - buf2;
                                            modifiersStr += (Util.UnicodeSubstring(modifierName, 24)).PadRight(26 - buf2, ' ') + "\n";
                                        }
                                    }
                                    // Drops the characters just printed from modifierName before
                                    // the next pass.
                                    modifierName = modifierName.Substring(modifierName2.Length);
                                }
                                else
                                {
                                    if (isFirstLine)
                                    {
                                        // The whole remaining name fits on one row. It is padded
                                        // to 26 minus buf so wide characters keep the price column
                                        // aligned.
                                        modifiersStr += modifierName.PadRight(26 - buf, ' ');
                                        if (iim.Price > 0)
                                        {
                                            modifiersStr = modifiersStr.TrimEnd();
                                            modifiersStr += "  ($" + (iim.Price * Convert.ToDecimal(iim.Quantity)).ToString("0.00", CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                            modifiersStr += "          \n";
                                    }
                                    else
                                    {
                                        // A final continuation row follows the same hyphen rule,
                                        // padded to 25 with the hyphen or to 26 without it.
                                        if (modifierName.Substring(0, 1) != " ")
                                            modifiersStr += ("-" + modifierName).PadRight(25, ' ');
                                        else
                                            modifiersStr += modifierName.PadRight(26, ' ');
                                        modifiersStr += "          \n";
                                    }
                                    // Clearing modifierName ends the for loop after this row.
                                    modifierName = "";
                                }

                                isFirstLine = false;
                            }

                        }
                    }
                    // Any newline with a space on each side in the name rows is collapsed into one
                    // space, such as the end of a space-padded row followed by the next indented
                    // row. modifiersStr is appended after this replacement, so modifier rows keep
                    // their line breaks.
                    lineContent = lineContent.Replace(" \n ", " ") + modifiersStr;

                    ccReceiptData += ESCph.escLeft + lineContent;
                    lineContent = "";
                    modifiersStr = "";
                }
                // lineContent has already been reset after the last item, so this adds nothing,
                // and only the closing rule and a blank line follow.
                ccReceiptData += lineContent;
                ccReceiptData += "------------------------------------------\n\n";
                #endregion

                #region 하단부
                // Sets the shared Util.minusFormat so negative currency prints as -$n
                // (NumberFormatInfo pattern 1). The change stays in effect for any later code that
                // uses the same format object.
                Util.minusFormat.CurrencyNegativePattern = 1;

                ccReceiptData += ESCph.escEmpOn + ESCph.escRight + sPE5 +
                    "Subtotal : " + invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // Fixed and rate discounts are summed into one row, which is shown only when the
                // sum is positive.
                if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    ccReceiptData += "Discount :" + ((invoice.DiscAmount + invoice.DiscRateAmt)).ToString("C", Util.minusFormat).PadLeft(11, ' ') + "\n";
                // Each tax row is rounded to cents with halves away from zero, so 1.125 prints as
                // $1.13. A tax of zero or less is skipped.
                if (invoice.Tax1 > 0)
                    ccReceiptData += ESCph.escRight + sPE5 +
                        Store.Tax1Name + " : " + Math.Round(invoice.Tax1, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if (invoice.Tax2 > 0)
                    ccReceiptData += ESCph.escRight + sPE5 +
                        Store.Tax2Name + " : " + Math.Round(invoice.Tax2, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if (invoice.Tax3 > 0)
                    ccReceiptData += ESCph.escRight + sPE5 +
                        Store.Tax3Name + " : " + Math.Round(invoice.Tax3, 2, MidpointRounding.AwayFromZero).ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // Paid tips from every tender type are summed. Both the Tip row and the Total row
                // use this sum.
                decimal tempTip = invoice.PaidCardTip + invoice.PaidCashTip +
                    invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (tempTip > 0)
                    ccReceiptData += ESCph.escRight + sPE5 +
                        "Tip : " + (tempTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if (invoice.CompanyPaid > 0)
                    ccReceiptData += ESCph.escRight + sPE5 +
                        "ID Card : " + (invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // The printed total adds the summed tips and subtracts the company-paid amount.
                // Total 40.00 with tips of 6.00 and CompanyPaid of 10.00 prints $36.00.
                ccReceiptData += ESCph.escRight + sPE5 +
                    "Total : " + (invoice.Total + tempTip - invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";


                // Cash is summed only from payDetailsList rows with PayType 1, not taken from the
                // invoice.
                decimal iCash = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);
                if (iCash > 0)
                    ccReceiptData += ESCph.escRight + sPE5 +
                        "Cash : " + iCash.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // The gift card row uses the form's PaidGift value, not an invoice field.
                if (PaidGift > 0)
                    ccReceiptData += ESCph.escRight + sPE5 +
                        "Giftcard : " + PaidGift.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // Invoices with Status 88 or 89 print the change negated under a Refund label, so
                // PaidChange -5.00 shows Refund $5.00. Other statuses print it as Change.
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == 88 || invoice.Status == 89)
                        ccReceiptData += ESCph.escRight + sPE5 +
                            "Refund : " + (invoice.PaidChange * -1).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    else
                        ccReceiptData += ESCph.escRight + sPE5 +
                            "Change : " + invoice.PaidChange.ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                }
                // The card row uses the form's ApprovedAmount, formatted with the current culture
                // rather than Util.minusFormat.
                ccReceiptData += ESCph.escEmpOn + ESCph.escRight + sPE5 +
                    "Credit card : " + ApprovedAmount.ToString("C").PadLeft(10) + "\n\n";
                #endregion

                string printData = "";
                string printData2 = "";

                // Maps EntryKind codes to labels: "1" is Chip, "21" is Swipped and "3" is Key In.
                // Any other code leaves strEntry empty, and the Entry Mode rows are then left out.
                // The merchant copy also uses this label to decide whether to print the cardholder
                // name.
                string strEntry = "";
                if (EntryKind == "1")
                    strEntry = "Chip";
                else if (EntryKind == "21")
                    strEntry = "Swipped";
                if (EntryKind == "3")
                    strEntry = "Key In";

                // Store names over 40 characters are split across two centered lines when they
                // have two, three or four space-separated words. "A B C D" becomes "A B" over "C
                // D", and three words put the first word alone on the first line. Any other word
                // count prints the name unchanged.
                string headerStr = "";
                if (Store.Name.Length > 40)
                {
                    string[] strArry = Store.Name.Split(' ');
                    if (strArry.Length == 2)
                        headerStr = strArry[0].Trim() + "\n" + strArry[1].Trim();
                    else if (strArry.Length == 3)
                        headerStr = strArry[0].Trim() + "\n" + strArry[1].Trim() + " " + strArry[2].Trim();
                    else if (strArry.Length == 4)
                    {
                        headerStr = strArry[0].Trim() + " " + strArry[1].Trim() + "\n" + strArry[2].Trim() + " " + strArry[3].Trim();
                        headerStr = headerStr.Replace("\n\n", "\n");
                    }
                    else
                        headerStr = Store.Name;
                }
                else
                    headerStr = Store.Name;

                // Ten-character phone numbers print in 3-3-4 groups, so "1234567890" becomes
                // "123-456-7890". Any other length prints as stored.
                string phoneStr = "";
                if (Store.PhoneNo.Length == 10)
                    phoneStr = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                else
                    phoneStr = Store.PhoneNo;

                #region premessage

                // The customer copy starts here. printData and printData2 repeat the same header,
                // date, order block and card section, so a change to one usually needs the same
                // change to the other.
                printData = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + headerStr + "\n";

                printData += ESCph.escBigCharOff + phoneStr + "\n";
                printData += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                printData += "\n";

                // The printed date and time are taken at print time. The optional Created on row
                // below adds invoice.CreateDate.
                printData += ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + ePE5 + "\n";

                if (Store.PrintCreateDate == "1")
                    printData += ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + ePE5 + "\n";

                if (Store.PrintingCreditcardWItems == "1")
                    printData += ccReceiptData + "\n";

                // The name row appears only when CustomerName is set, and it is printed in upper
                // case.
                if (!string.IsNullOrEmpty(CustomerName))
                    printData += ESCph.escLeft + sPE5 + "Name      : " + CustomerName.ToUpper() + "\n";

                printData += ESCph.escLeft + sPE5 + "Card Type : " + CardType + "\n";
                // Only twelve asterisks followed by BogusAccountNum from the payment response are
                // printed.
                printData += ESCph.escLeft + sPE5 + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                // AID and TC rows are added only when PLEntryMode is "4".
                if (PLEntryMode == "4")
                {
                    printData += ESCph.escLeft + sPE5 + "AID       : " + emvAID + "\n";
                    printData += ESCph.escLeft + sPE5 + "TC        : " + emvTC + "\n";
                }
                printData += ESCph.escLeft + sPE5 + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                printData += ESCph.escLeft + sPE5 + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                    printData += ESCph.escLeft + sPE5 + "Entry Mode: " + strEntry + "\n";
                printData += "\n";
                printData += ESCph.escLeft + sPE5 + "Receipt No.  : #" + invoice.OrderNoH + "\n";
                printData += "\n";
                #endregion

                // Suggested tips are percentages of the amount minus the fixed discount. For
                // example, Amount 50, DiscAmount 10 and Tip1 18 give 7.20. The "Total" on the same
                // line adds that tip to ApprovedAmount.
                decimal Tip1 = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M;
                decimal Tip2 = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M;
                decimal Tip3 = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M;

                // The tip section is skipped for stores whose upper-cased name contains TELRERO.
                // Otherwise PaidCardTip picks the branch. A positive card tip shows tip rows only
                // when PrintExtraTipLine is "1", and no card tip always shows them. The third
                // branch can run only for a negative PaidCardTip. In every branch, TipGuideOption
                // 2 prints the boxed suggestion table; otherwise blank TIP and TOTAL lines print
                // when NoPrintTipLine is "0".
                if (!Store.Name.ToUpper().Contains("TELRERO"))
                {
                    if (invoice.PaidCardTip > 0)
                    {
                        if (Store.PrintExtraTipLine == "1")
                        {
                            if (Store.TipGuideOption == 2)
                            {
                                printData += ESCph.escLeft + " ======================================== \n";
                                printData += ESCph.escLeft + "              Suggested Tips:\n";

                                // Each suggestion row shows the percentage, the tip from the
                                // formula above, and ApprovedAmount plus that tip. With
                                // ApprovedAmount 50.00 and Tip1 7.20, the row ends "Total$57.20",
                                // with no space after the labels.
                                printData += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + Tip1.ToString("C") + " Total" + (ApprovedAmount + Tip1).ToString("C") + ")\n";
                                printData += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + Tip2.ToString("C") + " Total" + (ApprovedAmount + Tip2).ToString("C") + ")\n";
                                printData += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + Tip3.ToString("C") + " Total" + (ApprovedAmount + Tip3).ToString("C") + ")\n\n";

                                printData += "     ( )  ____________  _____________\n";
                                printData += "           Custom Tips     Total \n";


                                printData += ESCph.escLeft + " ======================================== \n\n\n";
                            }
                            else if (Store.NoPrintTipLine == "0")
                            {
                                printData += ESCph.escBigCharOff + ESCph.escRight +
                                    "TIP" + "   __________________" + ePE5 + "\n\n";
                                printData += ESCph.escRight +
                                    "TOTAL" +
                                    " __________________" + ePE5 + "\n\n";
                            }
                        }
                    }
                    else if (invoice.PaidCardTip == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            printData += ESCph.escLeft + " ======================================== \n";
                            printData += ESCph.escLeft + "              Suggested Tips:\n";

                            printData += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + Tip1.ToString("C") + " Total" + (ApprovedAmount + Tip1).ToString("C") + ")\n";
                            printData += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + Tip2.ToString("C") + " Total" + (ApprovedAmount + Tip2).ToString("C") + ")\n";
                            printData += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + Tip3.ToString("C") + " Total" + (ApprovedAmount + Tip3).ToString("C") + ")\n\n";

                            printData += "     ( )  ____________  _____________\n";
                            printData += "           Custom Tips     Total \n";

                            printData += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            printData += ESCph.escBigCharOff + ESCph.escRight +
                                "TIP" + "   __________________" + ePE5 + "\n\n";
                            printData += ESCph.escRight +
                                "TOTAL" +
                                " __________________" + ePE5 + "\n\n";
                        }
                    }
                    else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            printData += ESCph.escLeft + " ======================================== \n";
                            printData += ESCph.escLeft + "              Suggested Tips:\n";

                            printData += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + Tip1.ToString("C") + " Total" + (ApprovedAmount + Tip1).ToString("C") + ")\n";
                            printData += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + Tip2.ToString("C") + " Total" + (ApprovedAmount + Tip2).ToString("C") + ")\n";
                            printData += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + Tip3.ToString("C") + " Total" + (ApprovedAmount + Tip3).ToString("C") + ")\n\n";

                            printData += "     ( )  ____________  _____________\n";
                            printData += "           Custom Tips     Total \n";

                            printData += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            printData += ESCph.escBigCharOff + ESCph.escRight +
                                "TIP" + "   __________________" + ePE5 + "\n\n";
                            printData += ESCph.escRight +
                                "TOTAL" +
                                " __________________" + ePE5 + "\n\n";
                        }
                    }
                }

                // The customer copy prints unless NoOfCreditReceipt is "2" or b2ndNoPrint is set.
                // In two cases the text goes out first and a one-page image job follows through
                // the named PrintPage handler. The first case is a second display with an
                // on-screen tip prompt where the store signs the customer copy, and the second is
                // CreditCardSign being on. Neither image path adds the APPROVED footer or a cut
                // here.
                if (Store.NoOfCreditReceipt != "2" && !b2ndNoPrint)
                {
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Store.PrintSignCustomerCopy == "1")
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, printData);
                        // The image page is a separate Windows print job on the same receipt
                        // printer. StandardPrintController keeps a progress dialog from appearing,
                        // and the document is disposed as soon as Print returns.
                        PrintDocument PD = new PrintDocument
                        {
                            DocumentName = "Image",
                            PrintController = new StandardPrintController()
                        };
                        PD.PrintPage += new PrintPageEventHandler(PrintImage_Customer);
                        PrinterSettings PS = new PrinterSettings();
                        PS.PrinterName = StationSetting.ReceiptPrinter;
                        PD.PrinterSettings = PS;
                        PD.Print();
                        PD.Dispose();
                    }
                    else if (StationSetting.CreditCardSign)
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, printData);
                        PrintDocument PD = new PrintDocument
                        {
                            DocumentName = "Image",
                            PrintController = new StandardPrintController()
                        };
                        PD.PrintPage += new PrintPageEventHandler(PrintImageTerminalCustomer);
                        PrinterSettings PS = new PrinterSettings();
                        PS.PrinterName = StationSetting.ReceiptPrinter;
                        PD.PrinterSettings = PS;
                        PD.Print();
                        PD.Dispose();
                    }
                    else
                    {
                        // Plain text path: APPROVED and CUSTOMER COPY rows, then the thank-you
                        // text. A one-line suggested tip list is added first when no tip is paid
                        // yet, ShowSugTipCCReceipt is "1" and TipGuideOption is 1.
                        printData += ESCph.escCenter + "APPROVED\n\n";
                        printData += ESCph.escCenter + "CUSTOMER COPY\n";
                        if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Store.TipGuideOption == 1)
                            {
                                printData += ESCph.escCenter + "Suggested Tip:\n";

                                printData += Store.Tip1.ToString() + "%:" + Tip1.ToString("C") + "  ";
                                printData += Store.Tip2.ToString() + "%:" + Tip2.ToString("C") + "  ";
                                printData += Store.Tip3.ToString() + "%:" + Tip3.ToString("C") + "\n";
                            }
                        }

                        // When BoldThankYouMessage is "0", emphasis is cleared before the three
                        // thank-you parts. Any other value prints them emphasized. The parts are
                        // joined with no separator.
                        if (Store.BoldThankYouMessage == "0")
                            printData += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                        else
                            printData += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";

                        // With ForceCutPrinter, the cut command and then three newlines are
                        // embedded in the same print string. Otherwise the text is sent first and
                        // ESCph.PartialCut issues the cut as a separate call.
                        if (StationSetting.ForceCutPrinter)
                        {
                            printData += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                            printData += "\n" + "\n" + "\n";
                            ESCph.PrintString(StationSetting.ReceiptPrinter, printData);
                        }
                        else
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, printData);
                            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                        }
                    }
                }

                // A setting of "1" means customer copy only, so the merchant copy is never built.
                if (Store.NoOfCreditReceipt == "1")
                {
                    return;
                }

                printData2 = "";

                // The merchant copy is built like the customer copy, except that its date row has
                // no escClear before the alignment code.
                printData2 = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + headerStr + "\n";

                printData2 += ESCph.escBigCharOff + phoneStr + "\n";
                printData2 += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                printData2 += "\n";

                printData2 += ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + ePE5 + "\n";

                if (Store.PrintCreateDate == "1")
                    printData2 += ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + ePE5 + "\n";

                if (Store.PrintingCreditcardWItems == "1")
                    printData2 += ccReceiptData + "\n";

                if (!string.IsNullOrEmpty(CustomerName))
                    printData2 += ESCph.escLeft + sPE5 + "Name      : " + CustomerName.ToUpper() + "\n";

                printData2 += ESCph.escLeft + sPE5 + "Card Type : " + CardType + "\n";
                printData2 += ESCph.escLeft + sPE5 + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (PLEntryMode == "4")
                {
                    printData2 += ESCph.escLeft + sPE5 + "AID       : " + emvAID + "\n";
                    printData2 += ESCph.escLeft + sPE5 + "TC        : " + emvTC + "\n";
                }
                printData2 += ESCph.escLeft + sPE5 + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                printData2 += ESCph.escLeft + sPE5 + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                    printData2 += ESCph.escLeft + sPE5 + "Entry Mode: " + strEntry + "\n";
                printData2 += "\n";
                printData2 += ESCph.escLeft + sPE5 + "Receipt No.  : #" + invoice.OrderNoH + "\n";
                printData2 += "\n";
                // The merchant copy guards its tip section with a different store-name test,
                // NORVOLIN, than the customer copy uses. Its branches match the customer copy's,
                // except that the no-tip branch and the third branch omit the "Suggested Tips:"
                // heading.
                if (!Store.Name.ToUpper().Contains("NORVOLIN"))
                {
                    if (invoice.PaidCardTip > 0)
                    {
                        if (Store.PrintExtraTipLine == "1")
                        {
                            if (Store.TipGuideOption == 2)
                            {
                                printData2 += ESCph.escLeft + " ======================================== \n";
                                printData2 += ESCph.escLeft + "              Suggested Tips:\n";

                                printData2 += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + Tip1.ToString("C") + " Total" + (ApprovedAmount + Tip1).ToString("C") + ")\n";
                                printData2 += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + Tip2.ToString("C") + " Total" + (ApprovedAmount + Tip2).ToString("C") + ")\n";
                                printData2 += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + Tip3.ToString("C") + " Total" + (ApprovedAmount + Tip3).ToString("C") + ")\n\n";

                                printData2 += "     ( )  ____________  _____________\n";
                                printData2 += "           Custom Tips     Total \n";
                                printData2 += ESCph.escLeft + " ======================================== \n\n\n";
                            }
                            else if (Store.NoPrintTipLine == "0")
                            {
                                printData2 += ESCph.escBigCharOff + ESCph.escRight +
                                    "TIP" + "   __________________" + ePE5 + "\n\n";
                                printData2 += ESCph.escRight +
                                    "TOTAL" +
                                    " __________________" + ePE5 + "\n\n";
                            }
                        }
                    }
                    else if (invoice.PaidCardTip == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            printData2 += ESCph.escLeft + " ======================================== \n";

                            printData2 += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + Tip1.ToString("C") + " Total" + (ApprovedAmount + Tip1).ToString("C") + ")\n";
                            printData2 += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + Tip2.ToString("C") + " Total" + (ApprovedAmount + Tip2).ToString("C") + ")\n";
                            printData2 += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + Tip3.ToString("C") + " Total" + (ApprovedAmount + Tip3).ToString("C") + ")\n\n";

                            printData2 += "     ( )  ____________  _____________\n";
                            printData2 += "           Custom Tips     Total \n";

                            printData2 += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            printData2 += ESCph.escBigCharOff + ESCph.escRight +
                                "TIP" + "   __________________" + ePE5 + "\n\n";
                            printData2 += ESCph.escRight +
                                "TOTAL" +
                                " __________________" + ePE5 + "\n\n";
                        }
                    }
                    else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            printData2 += ESCph.escLeft + " ======================================== \n";

                            printData2 += "     ( ) " + Store.Tip1.ToString() + "% (Tips" + Tip1.ToString("C") + " Total" + (ApprovedAmount + Tip1).ToString("C") + ")\n";
                            printData2 += "     ( ) " + Store.Tip2.ToString() + "% (Tips" + Tip2.ToString("C") + " Total" + (ApprovedAmount + Tip2).ToString("C") + ")\n";
                            printData2 += "     ( ) " + Store.Tip3.ToString() + "% (Tips" + Tip3.ToString("C") + " Total" + (ApprovedAmount + Tip3).ToString("C") + ")\n\n";

                            printData2 += "     ( )  ____________  _____________\n";
                            printData2 += "           Custom Tips     Total \n";

                            printData2 += ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else if (Store.NoPrintTipLine == "0")
                        {
                            printData2 += ESCph.escBigCharOff + ESCph.escRight +
                                "TIP" + "   __________________" + ePE5 + "\n\n";
                            printData2 += ESCph.escRight +
                                "TOTAL" +
                                " __________________" + ePE5 + "\n\n";
                        }
                    }
                }

                // Two cases send the merchant text followed by an image page and then return: a
                // second display with an on-screen tip prompt, which uses PrintImage, and
                // CreditCardSign being on, which uses PrintImageTerminal. The return skips the
                // signature line, the APPROVED footer and the cut below. This happens for any
                // NoOfCreditReceipt value that got past the "1" check.
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printData2);
                    PrintDocument PD = new PrintDocument
                    {
                        DocumentName = "Image",
                        PrintController = new StandardPrintController()
                    };
                    PD.PrintPage += new PrintPageEventHandler(this.PrintImage);
                    PrinterSettings PS = new PrinterSettings();
                    PS.PrinterName = StationSetting.ReceiptPrinter;
                    PD.PrinterSettings = PS;
                    PD.Print();
                    PD.Dispose();
                    return;
                }
                else if (StationSetting.CreditCardSign)
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, printData2);
                    PrintDocument PD = new PrintDocument
                    {
                        DocumentName = "Image",
                        PrintController = new StandardPrintController()
                    };
                    PD.PrintPage += new PrintPageEventHandler(PrintImageTerminal);
                    PrinterSettings PS = new PrinterSettings();
                    PS.PrinterName = StationSetting.ReceiptPrinter;
                    PD.PrinterSettings = PS;
                    PD.Print();
                    PD.Dispose();
                    return;
                }
                else
                {
                    // A text-only merchant copy gets a signature line unless the store name
                    // contains TELRERO. The cardholder name from nameOnCard is printed under it
                    // for every entry label except Swipped, including an empty label.
                    printData2 += "\n";
                    if (!Store.Name.ToUpper().Contains("TELRERO"))
                        printData2 += ePE5 + "Signature : _________________________\n";
                    if (strEntry != "Swipped")
                        printData2 += ePE5 + "            " + this.nameOnCard + "\n\n";
                }
                // Footer rows follow the same rules as the customer copy, ending with the MERCHANT
                // COPY label.
                printData2 += ESCph.escCenter + "APPROVED\n\n";
                printData2 += ESCph.escCenter + "MERCHANT COPY\n";

                if (invoice.PaidTip == 0 && Store.ShowSugTipCCReceipt == "1")
                {

                    if (Store.TipGuideOption == 1)
                    {
                        printData2 += ESCph.escCenter + "Suggested Tip:\n";

                        printData2 += Store.Tip1.ToString() + "%:" + Tip1.ToString("C") + "  ";
                        printData2 += Store.Tip2.ToString() + "%:" + Tip2.ToString("C") + "  ";
                        printData2 += Store.Tip3.ToString() + "%:" + Tip3.ToString("C") + "\n";
                    }
                }


                if (Store.BoldThankYouMessage == "0")
                    printData2 += ESCph.escBigCharOff + ESCph.escHEmpOff + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";
                else
                    printData2 += ESCph.escBigCharOff + ESCph.escEmpOn + ESCph.escLeft + Store.ThankYouMessage + Store.ThankYouMessage2 + Store.ThankYouMessage3 + "\n\n";

                // The finished merchant text is sent only when NoOfCreditReceipt is "2" or "3".
                // For any other value besides "1", it is built and then dropped.
                if (Store.NoOfCreditReceipt == "2" || Store.NoOfCreditReceipt == "3")
                {
                    if (StationSetting.ForceCutPrinter)
                    {
                        printData2 += ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        printData2 += "\n" + "\n" + "\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, printData2);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, printData2);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or printing is shown in a message box and
                // swallowed. Anything already sent to the printer stays printed, and the caller
                // sees a normal return.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
