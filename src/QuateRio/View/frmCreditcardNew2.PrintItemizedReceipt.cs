/*
 * Builds a card-payment receipt for the form's current invoice and sends it to the station's
 * receipt printer as text mixed with ESCph control strings. First it builds one block holding the
 * order header, the wrapped item and modifier lines, and the totals. That block can then go into a
 * customer copy and a merchant copy. Each copy also carries store details, card data from the
 * payment response and form fields, and tip and agreement lines. NoOfCreditReceipt chooses which
 * copies print. Station settings choose whether a copy is followed by a PrintDocument page drawn
 * by a form handler or is cut directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using POSLink;
using QuateRio.Common;
using QuateRio.Model;
using Newtonsoft.Json;
using System.Drawing.Printing;
using System.Drawing;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        /// <summary>
        /// Reads the form's invoice, invoiceItemList, payDetailsList and card fields, plus the
        /// response's AuthCode, RefNum and BogusAccountNum. It prints up to two copies and returns
        /// nothing; failures reach the user only as a message box.
        /// </summary>
        private void printCCReceiptWithItems(PaymentResponse parPaymentResponse)
        {
            // When NoReceipt is set on the form, no copy is printed, including the merchant copy.
            if (NoReceipt)
                return;

            // The printer check runs before any text is built, so a missing printer ends the
            // method after a warning and nothing is printed.
            if (!QuateRio.Common.Util.checkIfPrinter(QuateRio.Common.StationSetting.ReceiptPrinter))
            {
                this.Cursor = new System.Windows.Forms.Cursor(System.Windows.Forms.Cursor.Current.Handle);
                // Moves the mouse pointer to the top-left corner of the screen before the warning
                // box is shown.
                System.Windows.Forms.Cursor.Position = new System.Drawing.Point(0, 0);
                QuateRio.Common.MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                return;
            }

            try
            {
                // left and right are five-space margins reused by the totals, date and tip lines
                // of both copies.
                var left = "     ";
                var right = "     ";

                // strOutsideTbl collects the order header, item list and totals. It is built once
                // and inserted into the customer copy and the merchant copy only when
                // PrintingCreditcardWItems is "1".
                var strOutsideTbl = ESCph.escClear + ESCph.escRight + "";

                if (this.invoice.OrderType == 1)
                {
                    // PadLeft(7) right-aligns the table number, so TableNo 12 gives "    #12";
                    // longer values are not cut.
                    strOutsideTbl += ("Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n");
                }

                // ReceiptFontSizeOrderNo sets the size of the order number. "S" prints it plain,
                // "M" and any unrecognised value switch to double width after the label, and "L"
                // sets double height before the label and big characters after it.
                switch (QuateRio.Common.Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        // A split check appends its split number: OrderNoH 105 with SplitNo 2
                        // prints "#105-2", which PadLeft(7) turns into " #105-2".
                        if (invoice.SplitNo > 0)
                        {
                            strOutsideTbl += ("Order No." + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n");
                        }
                        else
                        {
                            strOutsideTbl += ("Order No." + ("#" + invoice.OrderNoH).PadLeft(7) + "\n");
                        }
                        break;
                    case "M":
                        if (invoice.SplitNo > 0)
                        {
                            strOutsideTbl += ("Order No." +
                                ESCph.escDoubleWidth +
                                ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n");
                        }
                        else
                        {
                            strOutsideTbl += ("Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n");
                        }
                        break;
                    // The double-height and big-character modes set here stay on through the cook
                    // time line until escBigCharOff below.
                    case "L":
                        if (invoice.SplitNo > 0)
                        {
                            strOutsideTbl += (ESCph.escDoubleHeight +
                                "Order No." +
                                ESCph.escBigCharOn +
                                ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n");
                        }
                        else
                        {
                            strOutsideTbl += (ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7) + "\n");
                        }
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                        {
                            strOutsideTbl += ("Order No." +
                            ESCph.escDoubleWidth +
                            ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n");
                        }
                        else
                        {
                            strOutsideTbl += ("Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n");
                        }
                        break;
                }

                // Any occurrence of a fixed date text inside CookTime is removed before printing,
                // and no newline is added after this line.
                if (invoice.CookTime != "")
                {
                    strOutsideTbl += ("COOK TIME :" + invoice.CookTime.Replace("1/1/2100", ""));
                }

                // Big characters are switched off here whichever size branch ran, so the lines
                // below print at normal size.
                strOutsideTbl += ESCph.escBigCharOff;

                // Only orders whose OrderTypeH is exactly "Takeout" get the customer name line.
                if (invoice.OrderTypeH == "Takeout")
                {
                    strOutsideTbl += ("Customer : " + this.invoice.CustomerName + "\n");
                }

                // OrderTypeH is printed once on its own line and again below with the station
                // number. The two quick-service values get their own wording in the second line.
                strOutsideTbl += (invoice.OrderTypeH + "\n");

                if (invoice.OrderTypeH == "Quick(H)")
                {
                    strOutsideTbl += ("Quick - HERE (St# " + invoice.StationNoOH + ")\n");
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    strOutsideTbl += ("Quick - TO GO (St# " + invoice.StationNoOH + ")\n");
                }
                else
                {
                    strOutsideTbl += (invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n");
                }

                if (QuateRio.Common.Store.PrintTotalGuestNo == "1")
                {
                    // Zero seats is shown as one guest; any other Seats value is printed as
                    // stored.
                    int Guests = invoice.Seats == 0 ? 1 : invoice.Seats;
                    strOutsideTbl += (QuateRio.Common.ESCph.escBigCharOff + "Total Guest # : " + Guests.ToString() + "\n");
                }

                // The 42-dash rule matches the width of an item's first line: 4 columns for the
                // quantity, 28 for the name and 10 for the amount.
                strOutsideTbl += QuateRio.Common.ESCph.escLeft + "------------------------------------------\n";

                string strItems = "";
                string tmpContent = "";
                string modifContent = "";
                string trimContent = "";
                string markupContent = "";
                string markdownContent = "";
                string splChar = "";
                bool lastwasSpace = false;

                // Each item is rendered into strItems as name lines, then an optional memo line
                // and its modifiers. The result is appended to strOutsideTbl, and strItems is
                // cleared before the next item.
                foreach (InvoiceItem invoiceItem in this.invoiceItemList)
                {
                    tmpContent = invoiceItem.Name;
                    markdownContent = "";
                    markupContent = "";

                    // Names carrying "# Discount ...#" have that span removed, so "Pasta #
                    // Discount 10%#" leaves "Pasta ". The greedy .* in the pattern runs to the
                    // last '#' in the name.
                    if (tmpContent.Contains("# Discount"))
                    {
                        var FoundDesc = System.Text.RegularExpressions.Regex.Replace(tmpContent, "# Discount (.*)#", "");
                        var FoundMarkupDesc = System.Text.RegularExpressions.Regex.Split(tmpContent, "#");

                        markdownContent = "# " + FoundMarkupDesc[1];

                        // When the remaining text is longer than 34 characters, only the part
                        // before its first "($" is kept as the printed name.
                        if (FoundDesc.Length > 34)
                        {
                            tmpContent = System.Text.RegularExpressions.Regex.Split(FoundDesc, "\\(\\$")[0];

                            trimContent = trimContent.TrimEnd();
                            trimContent = trimContent.TrimEnd('\n');
                        }
                        else
                        {
                            // A short name keeps its full text with trailing spaces and newlines
                            // removed, and trimContent is cleared so no price line follows.
                            tmpContent = FoundDesc.TrimEnd().TrimEnd('\n');
                            trimContent = "";
                        }
                    }
                    else if (tmpContent.Contains("** "))
                    {
                        var tmpStr = "";
                        // Names containing "** " are split at each marker. The text between the
                        // first marker and any second one becomes markupContent, printed under the
                        // item. For example, "Burger ** extra cheese" prints "Burger" and then "**
                        // extra cheese".
                        var FoundDesc = System.Text.RegularExpressions.Regex.Split(tmpContent, "\\*\\* ");
                        markupContent = "** " + FoundDesc[1];

                        tmpStr = FoundDesc[0].TrimEnd();

                        if (tmpStr.Length > 34)
                        {
                            // For a long name, the text from the first "($" onward is kept in
                            // trimContent, so it can print on its own line after the note.
                            // trimContent is assigned only when a "($" is found.
                            var y = System.Text.RegularExpressions.Regex.Split(tmpStr, "\\(\\$");
                            if (y.Length > 1)
                            {
                                trimContent = "($" + y[1];
                            }

                            tmpContent = y[0];

                            trimContent = trimContent.TrimEnd();
                            trimContent = trimContent.TrimEnd('\n');
                        }
                        else
                        {
                            // A name of 34 characters or fewer is printed whole, and trimContent
                            // is cleared so only the "** " note follows it.
                            tmpContent = tmpStr.TrimEnd().TrimEnd('\n');
                            trimContent = "";
                        }
                    }

                    bool firstLine = true;
                    // Newlines inside the name become spaces, so wrapping counts only printable
                    // characters. The loop runs until only whitespace remains and consumes up to
                    // 27 characters per pass.
                    tmpContent = tmpContent.Replace('\n', ' ');
                    for (int i = 0; tmpContent.Trim().Length > 0; i++)
                    {
                        // The first line starts with the quantity right-aligned in three columns
                        // plus a space; continuation lines are indented five spaces instead.
                        if (firstLine)
                            strItems += invoiceItem.Quantity.ToString().PadLeft(3, ' ') + " ";
                        else
                            strItems += "     ";

                        // Names longer than 27 characters print 27 characters here and carry the
                        // rest to the next pass. A 60-character name prints as 27, 27 and 6
                        // characters over three lines.
                        if (tmpContent.Length > 27)
                        {
                            if (firstLine)
                            {
                                // Padding 27 characters to 28 leaves one space between the name
                                // and the amount column.
                                strItems += tmpContent.Substring(0, 27).PadRight(28, ' ');

                                // lastwasSpace records whether this chunk ended on a space, so the
                                // next chunk can tell whether it starts in the middle of a word.
                                if (tmpContent.Substring(0, 27).Last() == ' ') { lastwasSpace = true; }
                                else { lastwasSpace = false; }

                                // With OrderByGuest "1", the 10-column amount area holds a
                                // 2-column guest number and an 8-column subtotal. Any "<br>" is
                                // removed from SubtotalS before padding.
                                if (QuateRio.Common.Store.OrderByGuest == "1")
                                    strItems += invoiceItem.GuestNoS.PadLeft(2, ' ') + invoiceItem.SubtotalS.Replace("<br>", "").PadLeft(8, ' ') + '\n';
                                else
                                    strItems += invoiceItem.SubtotalS.Replace("<br>", "").PadLeft(10, ' ') + '\n';

                            }
                            else
                            {

                                // A chunk that neither starts with a space nor follows a chunk
                                // ending in one continues a split word, so it gets a "-" prefix.
                                if (tmpContent.Substring(0, 1) != " " && !lastwasSpace)
                                {
                                    // The hyphen makes the text 28 characters long, so
                                    // PadRight(27) leaves it as it is.
                                    strItems += ("-" + tmpContent.Substring(0, 27)).PadRight(27, ' ') + "          \n";
                                }
                                else
                                {
                                    strItems += tmpContent.Substring(0, 27).PadRight(28, ' ') + "          \n";
                                }
                                if (tmpContent.Substring(0, 27).Last() == ' ') { lastwasSpace = true; }
                                else { lastwasSpace = false; }
                            }

                            tmpContent = tmpContent.Substring(27);
                        }
                        else
                        {
                            if (firstLine)
                            {
                                // The only chunk of a short first line is padded to the same 28
                                // columns, so its amount lines up with those of longer names.
                                strItems += tmpContent.PadRight(28, ' ');

                                if (QuateRio.Common.Store.OrderByGuest == "1")
                                    strItems += invoiceItem.GuestNoS.PadLeft(2, ' ') + invoiceItem.SubtotalS.Replace("<br>", "").PadLeft(8, ' ') + '\n';
                                else
                                    strItems += invoiceItem.SubtotalS.Replace("<br>", "").PadLeft(10, ' ') + '\n';
                            }
                            else
                            {
                                // For the final continuation chunk, the "-" prefix depends only on
                                // the chunk's first character.
                                if (tmpContent.Substring(0, 1) != " ")
                                {
                                    strItems += ("-" + tmpContent).PadRight(27, ' ');
                                }
                                else
                                {
                                    strItems += tmpContent.PadRight(28, ' ');
                                }

                                strItems += "          \n";

                                // Clearing tmpContent ends the wrapping loop after this pass.
                                tmpContent = "";
                            }
                            
                            // After the last chunk, a "** " note is printed indented below the
                            // name. When a long name was cut, the "($..." text in trimContent is
                            // printed before it.
                            if (markupContent.Length > 0)
                            {
                                if (trimContent == "")
                                {
                                    strItems += "    " + markupContent + '\n';
                                }
                                else
                                {
                                    // When the remaining name and trimContent together exceed 38
                                    // characters, a blank line is added before the price text.
                                    if (tmpContent.Length + trimContent.Length > 38)
                                    {
                                        strItems += "\n     " + trimContent + '\n';
                                        strItems += "     " + markupContent + '\n';
                                    }
                                    else
                                    {
                                        strItems += "     " + trimContent + '\n';
                                        strItems += "     " + markupContent + '\n';
                                    }
                                }

                                tmpContent = "";
                            } else
                            {                                         
                                tmpContent = "";
                            }
                        }
                        firstLine = false;
                    }

                    // Karaoke items get an extra arrow line showing Memo1 under the name.
                    if (invoiceItem.Karaoke == true)
                    {
                        strItems += ("  ---> " + invoiceItem.Memo1 + '\n');
                    }

                    // Modifiers are gathered into modifContent and appended after the item's own
                    // lines; a null list adds nothing.
                    if (invoiceItem.Modifiers != null)
                    {
                        modifContent = "";
                        foreach (InvoiceItemModifier modifier in invoiceItem.Modifiers)
                        {
                            tmpContent = modifier.Name;
                            firstLine = true;

                            // Modifier names wrap at 24 characters. Unlike the item loop, this
                            // loop stops only on an empty string, not on whitespace alone.
                            for (int i = 0; tmpContent.Length > 0; i++)
                            {
                                // The modifier quantity is right-aligned in five columns plus a
                                // space, which indents it under the item name; continuation lines
                                // use seven spaces.
                                if (firstLine)
                                    modifContent += modifier.Quantity.ToString().PadLeft(5, ' ') + " ";
                                else
                                    modifContent += "       ";

                                if (tmpContent.Length > 24)
                                {
                                    if (firstLine)
                                    {
                                        modifContent += tmpContent.Substring(0, 24).PadRight(26, ' ');
                                        // A priced modifier has its padding trimmed and shows the
                                        // extended price in invariant format: Price 0.50 with
                                        // Quantity 2 adds "  ($1.00)". An unpriced modifier gets
                                        // ten spaces instead.
                                        if (modifier.Price > 0)
                                        {
                                            modifContent = modifContent.TrimEnd();
                                            modifContent += ("  ($" + (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")\n");
                                        }
                                        else
                                        {
                                            modifContent += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        // A continuation chunk that starts with a non-space
                                        // character gets a "-" prefix, marking a word split at the
                                        // 24-character boundary.
                                        if (tmpContent.Substring(0, 1) != " ")
                                        {
                                            modifContent += ("-" + tmpContent.Substring(0, 24)).PadRight(25, ' ') + '\n';
                                        }
                                        else
                                        {
                                            modifContent += tmpContent.Substring(0, 24).PadRight(26, ' ') + '\n';
                                        }
                                        
                                    }

                                    tmpContent = tmpContent.Substring(24);
                                }
                                else
                                {
                                    // The short or final chunk follows the same first-line and
                                    // continuation layout as above, then clears tmpContent to end
                                    // the loop.
                                    if (firstLine)
                                    {
                                        modifContent += tmpContent.PadRight(26, ' ');
                                        if (modifier.Price > 0)
                                        {
                                            modifContent = modifContent.TrimEnd();
                                            modifContent += ("  ($" + (modifier.Price * Convert.ToDecimal(modifier.Quantity)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")\n");
                                        }
                                        else
                                        {
                                            modifContent += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (tmpContent.Substring(0, 1) != " ")
                                        {
                                            modifContent += ("-" + tmpContent).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            modifContent += (tmpContent).PadRight(26, ' ');
                                        }

                                        modifContent += "          \n";
                                    }

                                    tmpContent = "";
                                }

                                firstLine = false;
                            }
                        }
                    }

                    // Each newline with a space on both sides becomes one space, joining those
                    // lines in the item block. Modifier lines are added after this replacement, so
                    // they are not joined.
                    strItems = strItems.Replace(" \n ", " ") + modifContent;

                    // escLeft is sent before every item block, so items print left-aligned after
                    // the right-aligned header lines.
                    strOutsideTbl += (QuateRio.Common.ESCph.escLeft + strItems);

                    strItems = "";
                    modifContent = "";
                }

                strOutsideTbl += strItems;
                strOutsideTbl = strOutsideTbl + ("------------------------------------------\n" + "\n");

                // Pattern 1 makes negative amounts formatted with minusFormat show a leading minus
                // sign before the currency symbol, such as -$5.00.
                QuateRio.Common.Util.minusFormat.CurrencyNegativePattern = 1;

                // Totals print emphasized and right-aligned. Each label is 13 characters and each
                // amount is padded to 10, so the amounts end in the same column.
                strOutsideTbl = strOutsideTbl +
                       ESCph.escEmpOn +
                          ESCph.escRight +
                          left +
                          "Subtotal   : " + invoice.Amount.ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n";

                // The discount shows DiscAmount plus DiscRateAmt, and only when that sum is
                // positive. Its 12-character label and 11-wide amount keep the same total width of
                // 23.
                if (invoice.DiscAmount + invoice.DiscRateAmt > 0)
                {
                    strOutsideTbl = strOutsideTbl +
                           "Discount   :" + (invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(11, ' ') + "\n";
                }

                strOutsideTbl = strOutsideTbl +
                       ESCph.escRight +
                       left +
                       "Tax        : " + invoice.Tax.ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n";

                // Paid tips from all five tender fields are summed into one Tip line and also
                // added into the Total line below.
                decimal totalPaidTip = invoice.PaidCardTip +
                                       invoice.PaidCashTip +
                                       invoice.PaidCheckTip +
                                       invoice.PaidGiftTip + invoice.PaidOther1Tip;

                if (totalPaidTip > 0)
                {
                    strOutsideTbl = strOutsideTbl +
                          QuateRio.Common.ESCph.escRight +
                          left +
                          "Tip        : " +
                          totalPaidTip.ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n";
                }

                if (invoice.CompanyPaid > 0)
                {
                    strOutsideTbl = strOutsideTbl +
                        QuateRio.Common.ESCph.escRight +
                        left +
                        "ID Card    : " + invoice.CompanyPaid.ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n";
                }

                // Total adds the tips and subtracts CompanyPaid: Total 20.00, tips 3.00 and
                // CompanyPaid 5.00 print $18.00.
                strOutsideTbl = strOutsideTbl +
                        QuateRio.Common.ESCph.escRight +
                        left +
                        "Total      : " + (invoice.Total + totalPaidTip - invoice.CompanyPaid).ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n";

                // Cash is the sum of Paid over the payDetailsList entries with PayType 1; every
                // other entry counts as zero.
                var totalCash = payDetailsList.Sum(x => (x.PayType == 1 ? x.Paid : 0));

                if (totalCash > 0)
                {
                    strOutsideTbl = strOutsideTbl +
                          QuateRio.Common.ESCph.escRight +
                          left +
                          "Cash       : " + totalCash.ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n";
                }

                if (PaidGift > 0)
                {
                    strOutsideTbl = strOutsideTbl +
                        QuateRio.Common.ESCph.escRight +
                        left +
                        "Giftcard   : " + PaidGift.ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n";
                }

                // A nonzero PaidChange prints as Refund with its sign flipped when Status is 88 or
                // 89, and as Change otherwise.
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == 88 || invoice.Status == 89)
                    {
                        strOutsideTbl = strOutsideTbl +
                        QuateRio.Common.ESCph.escRight +
                        left +
                        "Refund     : " + (invoice.PaidChange * -1).ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                    else
                    {
                        strOutsideTbl = strOutsideTbl +
                        QuateRio.Common.ESCph.escRight +
                        left +
                        "Change     : " + invoice.PaidChange.ToString("C", QuateRio.Common.Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                }

                // The card amount uses ApprovedAmount in the current culture's currency format
                // rather than minusFormat.
                strOutsideTbl = strOutsideTbl +
                       ESCph.escEmpOn +
                       ESCph.escRight +
                       left +
                       "Credit card: " + this.ApprovedAmount.ToString("C").PadLeft(10) +
                       "\n\n";

                var outsideTbl = "";

                var inputMethod = "";

                // inputMethod is set only for EntryKind "1", "21" and "3", and the Entry Mode line
                // on both copies is printed for the same three values.
                if (EntryKind == "1")
                {
                    inputMethod = "Chip";
                }
                else if (EntryKind == "21")
                {
                    inputMethod = "Swipped";
                }

                if (EntryKind == "3")
                {
                    inputMethod = "Key In";
                }

                var storeName = "";

                // Store names over 40 characters are split over two lines by word count. Two words
                // go one per line, three put the first word alone, and four go two and two. Any
                // other count prints unchanged. Split(' ') keeps empty entries, so doubled spaces
                // count as words.
                if (QuateRio.Common.Store.Name.Length > 40)
                {
                    var splist = QuateRio.Common.Store.Name.Split(' ');
                    if (splist.Length == 2)
                    { storeName = splist[0].Trim() + "\n" + splist[1].Trim(); }
                    else if (splist.Length == 3)
                    { storeName = splist[0].Trim() + "\n" + splist[1].Trim() + " " + splist[2].Trim(); }
                    else if (splist.Length == 4)
                    {
                        storeName = splist[0].Trim() + " " + splist[1].Trim() + "\n" + splist[2].Trim() + " " + splist[3].Trim();
                        storeName = storeName.Replace("\n\n", "\n");
                    }
                    else
                    { storeName = QuateRio.Common.Store.Name; }
                }
                else
                { storeName = QuateRio.Common.Store.Name; }

                var phoneNo = "";

                // Only a phone number of exactly 10 characters is reformatted, for example
                // 0123456789 becomes 012-345-6789. Any other length prints as stored.
                if (QuateRio.Common.Store.PhoneNo.Length == 10)
                {
                    phoneNo = QuateRio.Common.Store.PhoneNo.Substring(0, 3) + "-" +
                                    QuateRio.Common.Store.PhoneNo.Substring(3, 3) + "-" +
                                    QuateRio.Common.Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    phoneNo = QuateRio.Common.Store.PhoneNo;
                }

                // The customer copy starts here with the store name centered and emphasized,
                // followed by the phone number and address.
                outsideTbl = outsideTbl +
                       ESCph.escClear +
                       ESCph.escCenter +
                       ESCph.escEmpOn +
                       storeName + "\n";

                outsideTbl = outsideTbl +
                       ESCph.escBigCharOff +
                       phoneNo + "\n";

                outsideTbl = outsideTbl +
                       ESCph.escBigCharOff +
                       QuateRio.Common.Store.Address + "\n" +
                       QuateRio.Common.Store.City + " " +
                       QuateRio.Common.Store.State + " " +
                       QuateRio.Common.Store.Zipcode + "\n";

                outsideTbl = outsideTbl + "\n";

                // {0:d} and {0:T} give the current culture's short date and long time at the
                // moment of printing.
                outsideTbl = outsideTbl + ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + right + "\n";

                // With PrintCreateDate "1", the invoice's creation date and time print under the
                // print time.
                if (QuateRio.Common.Store.PrintCreateDate == "1")
                {
                    outsideTbl = outsideTbl +
                           ESCph.escClear +
                           ESCph.escRight +
                           "Created on " + String.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + right + "\n";
                }

                // Without this setting, the copy carries only the store, card and signature
                // details and no item list or totals.
                if (QuateRio.Common.Store.PrintingCreditcardWItems == "1")
                {
                    outsideTbl += strOutsideTbl + "\n";
                }

                if (!String.IsNullOrEmpty(this.CustomerName))
                {
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "Name      : " + CustomerName.ToUpper() + '\n';
                }

                outsideTbl = outsideTbl + ESCph.escLeft + left + "Card Type : " + CardType + '\n';
                // The card number is shown as twelve asterisks followed by the response's
                // BogusAccountNum.
                outsideTbl = outsideTbl + ESCph.escLeft + left + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + '\n';

                // AID and TC lines are added only when PLEntryMode is "4".
                if (PLEntryMode == "4")
                {
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "AID       : " + this.emvAID + '\n';
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "TC        : " + this.emvTC + '\n';
                }

                outsideTbl = outsideTbl + ESCph.escLeft + left + "AuthCode  : " + parPaymentResponse.AuthCode + '\n';
                outsideTbl = outsideTbl + ESCph.escLeft + left + "Ref. Num  : " + parPaymentResponse.RefNum + '\n';

                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "Entry Mode: " + inputMethod + '\n';
                }

                outsideTbl = outsideTbl + '\n';
                outsideTbl = outsideTbl + ESCph.escLeft + left + "Receipt No.  : #" + invoice.OrderNoH + '\n' + '\n';

                // Stores whose upper-cased name contains one fixed text get no TIP and TOTAL
                // lines.
                if (!QuateRio.Common.Store.Name.ToUpper().Contains("OUR HOME CATERING"))
                {
                    // Blank TIP and TOTAL lines appear when PaidCardTip is zero. When it is
                    // negative, they appear only if the station prompts for tips, TipLater is not
                    // "TipLater" and tipPrompt is 0. A positive card tip prints neither line.
                    if (!(invoice.PaidCardTip > 0))
                    {
                        if (invoice.PaidCardTip == 0)
                        {
                            outsideTbl = outsideTbl + ESCph.escBigCharOff +
                                         ESCph.escRight + "TIP   __________________" + right + "\n\n";

                            outsideTbl = outsideTbl + ESCph.escRight + "TOTAL __________________" + right + "\n\n";
                        }
                        else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0) 
                        {
                            outsideTbl = outsideTbl + ESCph.escBigCharOff +
                                         ESCph.escRight + "TIP   __________________" + right + "\n\n";

                            outsideTbl = outsideTbl + ESCph.escRight + "TOTAL __________________" + right + "\n\n";
                        }
                    }
                }

                // The agreement text ends the part shared by every customer-copy path; what
                // follows depends on station settings.
                outsideTbl = outsideTbl +
                   ESCph.escCenter +
                   "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                outsideTbl = outsideTbl +
                         "ACCORDING TO CARD ISSUER AGREEMENT.\n";

                // NoOfCreditReceipt picks the copies. "1" prints only the customer copy, "2" only
                // the merchant copy, and "3" both. The customer copy prints for any value other
                // than "2".
                if (QuateRio.Common.Store.NoOfCreditReceipt != "2")
                {

                    // The image path needs a second display, the screen tip prompt and
                    // PrintSignCustomerCopy "1". There the text is sent raw and a PrintDocument
                    // page from PrintImage_Customer follows on the same printer. If any of the
                    // three settings is off, the terminal-signature or plain path is used.
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && QuateRio.Common.Store.PrintSignCustomerCopy == "1")
                    {
                        QuateRio.Common.ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);

                        PrintDocument pd = new PrintDocument();

                        pd.DocumentName = "Image";

                        // StandardPrintController prints without the progress dialog that the
                        // default controller shows.
                        PrintController printController = new StandardPrintController();
                        pd.PrintController = printController;
                        pd.PrintPage += new PrintPageEventHandler(PrintImage_Customer);

                        PrinterSettings ps = new PrinterSettings();
                        ps.PrinterName = StationSetting.ReceiptPrinter;
                        pd.PrinterSettings = ps;
                        // Print raises PrintPage, and the attached handler draws the page. Dispose
                        // then releases the document.
                        pd.Print();

                        pd.Dispose();
                    }
                    else
                    {
                        // When the terminal captures signatures, the text is sent and then a
                        // signature-image page follows. The merchant copy comes after it.
                        if (StationSetting.CreditCardSign == true)
                        {
                            QuateRio.Common.ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);

                            PrintDocument pd = new PrintDocument();

                            pd.DocumentName = "Image";

                            PrintController printController = new StandardPrintController();
                            pd.PrintController = printController;
                            pd.PrintPage += new PrintPageEventHandler(PrintImageTerminalCustomer);

                            PrinterSettings ps = new PrinterSettings();
                            ps.PrinterName = StationSetting.ReceiptPrinter;
                            pd.PrinterSettings = ps;
                            pd.Print();

                            pd.Dispose();
                        }
                        else
                        {
                        // The plain customer copy gets APPROVED and CUSTOMER COPY headings and no
                        // signature line.
                        outsideTbl = outsideTbl + ESCph.escCenter + "APPROVED" + '\n' + '\n';
                        outsideTbl = outsideTbl + ESCph.escCenter + "CUSTOMER COPY" + '\n' + '\n';

                        decimal suggestTip1, suggestTip2, suggestTip3;

                        // Suggested tips are percentages of Amount minus DiscAmount, not of the
                        // total. Amount 50.00, DiscAmount 10.00 and Tip1 15 give 40 × 15 × 0.01 =
                        // 6.00.
                        suggestTip1 = (invoice.Amount - invoice.DiscAmount) * QuateRio.Common.Store.Tip1 * (decimal)0.01;
                        suggestTip2 = (invoice.Amount - invoice.DiscAmount) * QuateRio.Common.Store.Tip2 * (decimal)0.01;
                        suggestTip3 = (invoice.Amount - invoice.DiscAmount) * QuateRio.Common.Store.Tip3 * (decimal)0.01;

                        // Suggestions print only when PaidTip is zero and ShowSugTipCCReceipt is
                        // "1". TipGuideOption 1 lists the three tips on one line, 2 lists Total
                        // plus each tip on its own line, and any other value prints nothing.
                        if (invoice.PaidTip == 0 && QuateRio.Common.Store.ShowSugTipCCReceipt == "1")
                        {
                            if (QuateRio.Common.Store.TipGuideOption == 1)
                            {
                                outsideTbl = outsideTbl + ESCph.escCenter + "Suggested Tip:" + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip1.ToString() + "%:" + suggestTip1.ToString("C") + "  ";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip2.ToString() + "%:" + suggestTip2.ToString("C") + "  ";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip3.ToString() + "%:" + suggestTip3.ToString("C") + "\n\n";
                            }
                            else if (QuateRio.Common.Store.TipGuideOption == 2)
                            {
                                outsideTbl = outsideTbl + ESCph.escCenter + "Suggested Tip:" + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip1.ToString() + "% Sum:" + (invoice.Total + suggestTip1).ToString("C") + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip2.ToString() + "% Sum:" + (invoice.Total + suggestTip2).ToString("C") + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip3.ToString() + "% Sum:" + (invoice.Total + suggestTip3).ToString("C") + "\n\n\n\n";
                            }
                        }

                        // With ForceCutPrinter, the cut command is embedded in the receipt string
                        // itself. Otherwise the text is sent first and PartialCut is called
                        // separately with 50.
                        if (StationSetting.ForceCutPrinter == true)
                        {
                            outsideTbl = outsideTbl + (ESCph.escClear + ESCph.escCutPaperAfterFeed);
                            outsideTbl += "\n\n\n";
                            ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);
                        }
                        else
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);
                            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                        }
                        }
                    }
                }

                // The customer-only setting ends here, and every other value goes on to the
                // merchant copy.
                if (Store.NoOfCreditReceipt == "1")
                    return;

                // The merchant copy is rebuilt from scratch with the same header, optional item
                // block, card details and tip lines. It reuses storeName, phoneNo, inputMethod and
                // strOutsideTbl from above.
                outsideTbl = "";//reset oustide table

                outsideTbl = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";

                outsideTbl = outsideTbl + ESCph.escBigCharOff + phoneNo + "\n";

                outsideTbl = outsideTbl + ESCph.escBigCharOff + QuateRio.Common.Store.Address + "\n" + QuateRio.Common.Store.City + " " + QuateRio.Common.Store.State + " " + QuateRio.Common.Store.Zipcode + "\n";

                outsideTbl = outsideTbl + "\n";

                outsideTbl = outsideTbl + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + right + "\n";

                if (QuateRio.Common.Store.PrintCreateDate == "1")
                {
                    outsideTbl = outsideTbl + ESCph.escClear + ESCph.escRight + "Created on " + String.Format("{0:d}", invoice.CreateDate) + " " + String.Format("{0:T}", invoice.CreateDate) + right + "\n";
                }

                // The same item and totals block from strOutsideTbl is reused here unchanged.
                if (QuateRio.Common.Store.PrintingCreditcardWItems == "1")
                {
                    outsideTbl += strOutsideTbl + "\n";
                }

                if (!String.IsNullOrEmpty(this.CustomerName))
                {
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "Name      : " + CustomerName.ToUpper() + '\n';
                }

                outsideTbl = outsideTbl + ESCph.escLeft + left + "Card Type : " + CardType + '\n';
                outsideTbl = outsideTbl + ESCph.escLeft + left + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + '\n';

                if (PLEntryMode == "4")
                {
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "AID       : " + emvAID + '\n';
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "TC        : " + emvTC + '\n';
                }

                outsideTbl = outsideTbl + ESCph.escLeft + left + "AuthCode  : " + parPaymentResponse.AuthCode + '\n';
                outsideTbl = outsideTbl + ESCph.escLeft + left + "Ref. Num  : " + parPaymentResponse.RefNum + '\n';

                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    outsideTbl = outsideTbl + ESCph.escLeft + left + "Entry Mode: " + inputMethod + '\n';
                }

                outsideTbl = outsideTbl + '\n';
                outsideTbl = outsideTbl + ESCph.escLeft + left + "Receipt No.  : #" + invoice.OrderNoH + '\n' + '\n';

                if (!QuateRio.Common.Store.Name.ToUpper().Contains("OUR HOME CATERING"))
                {
                    if (!(invoice.PaidCardTip > 0))
                    {
                        if (invoice.PaidCardTip == 0)
                        {
                            outsideTbl = outsideTbl + ESCph.escBigCharOff +
                                         ESCph.escRight + "TIP   __________________" + right + "\n\n";

                            outsideTbl = outsideTbl + ESCph.escRight + "TOTAL __________________" + right + "\n\n";
                        }
                        else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                        {
                            outsideTbl = outsideTbl + ESCph.escBigCharOff +
                                         ESCph.escRight + "TIP   __________________" + right + "\n\n";

                            outsideTbl = outsideTbl + ESCph.escRight + "TOTAL __________________" + right + "\n\n";
                        }
                    }
                }

                outsideTbl = outsideTbl + ESCph.escCenter + "I AGREE TO PAY ABOVE TOTAL AMOUNT\n";
                outsideTbl = outsideTbl + "ACCORDING TO CARD ISSUER AGREEMENT.\n";

                // This check does not look at PrintSignCustomerCopy. Whenever the second display
                // and screen tip prompt are on, the merchant copy takes the PrintImage path and
                // prints whatever NoOfCreditReceipt holds.
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                {
                    QuateRio.Common.ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);

                    PrintDocument pd = new PrintDocument();

                    pd.DocumentName = "Image";

                    PrintController printController = new StandardPrintController();
                    pd.PrintController = printController;
                    pd.PrintPage += new PrintPageEventHandler(PrintImage);

                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = StationSetting.ReceiptPrinter;
                    pd.PrinterSettings = ps;
                    pd.Print();

                    pd.Dispose();
                }
                else
                {
                    // With terminal signature capture, the text is followed by a
                    // PrintImageTerminal page and the method returns without a separate cut call.
                    if (StationSetting.CreditCardSign == true)
                    {
                        QuateRio.Common.ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);

                        PrintDocument pd = new PrintDocument();

                        pd.DocumentName = "Image";

                        PrintController printController = new StandardPrintController();
                        pd.PrintController = printController;
                        pd.PrintPage += new PrintPageEventHandler(PrintImageTerminal);

                        PrinterSettings ps = new PrinterSettings();
                        ps.PrinterName = StationSetting.ReceiptPrinter;
                        pd.PrinterSettings = ps;
                        pd.Print();

                        pd.Dispose();
                        return;
                    }
                    else
                    {
                        // The plain merchant copy adds a signature line, skipped for the same
                        // store-name match as the tip lines. Unless the card was swiped,
                        // nameOnCard is printed under it.
                        outsideTbl += '\n';
                        if (!QuateRio.Common.Store.Name.ToUpper().Contains("OUR HOME CATERING"))
                        {
                            outsideTbl = outsideTbl + left + "Signature : _________________________" + '\n';
                        }

                        if (inputMethod != "Swipped")
                        {
                            outsideTbl = outsideTbl + left + "            " + nameOnCard + '\n' + '\n';
                        }


                        // APPROVED and MERCHANT COPY headings follow, then the same suggested-tip
                        // block and percentages as the customer copy.
                        outsideTbl = outsideTbl + ESCph.escCenter + "APPROVED" + '\n' + '\n';
                        outsideTbl = outsideTbl + ESCph.escCenter + "MERCHANT COPY" + '\n' + '\n';   

                        decimal suggestTip1, suggestTip2, suggestTip3;

                        suggestTip1 = (invoice.Amount - invoice.DiscAmount) * QuateRio.Common.Store.Tip1 * (decimal)0.01;
                        suggestTip2 = (invoice.Amount - invoice.DiscAmount) * QuateRio.Common.Store.Tip2 * (decimal)0.01;
                        suggestTip3 = (invoice.Amount - invoice.DiscAmount) * QuateRio.Common.Store.Tip3 * (decimal)0.01;

                        if (invoice.PaidTip == 0 && QuateRio.Common.Store.ShowSugTipCCReceipt == "1")
                        {
                            if (QuateRio.Common.Store.TipGuideOption == 1)
                            {
                                outsideTbl = outsideTbl + ESCph.escCenter + "Suggested Tip:" + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip1.ToString() + "%:" + suggestTip1.ToString("C") + "  ";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip2.ToString() + "%:" + suggestTip2.ToString("C") + "  ";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip3.ToString() + "%:" + suggestTip3.ToString("C") + "\n\n";
                            }
                            else if (QuateRio.Common.Store.TipGuideOption == 2)
                            {
                                outsideTbl = outsideTbl + ESCph.escCenter + "Suggested Tip:" + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip1.ToString() + "% Sum:" + (invoice.Total + suggestTip1).ToString("C") + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip2.ToString() + "% Sum:" + (invoice.Total + suggestTip2).ToString("C") + "\n";
                                outsideTbl = outsideTbl + QuateRio.Common.Store.Tip3.ToString() + "% Sum:" + (invoice.Total + suggestTip3).ToString("C") + "\n\n\n\n";
                            }
                        }

                        outsideTbl += '\n';

                        // On this path, the merchant copy is sent only when NoOfCreditReceipt is
                        // "2" or "3"; for any other value it is built but never printed.
                        if (QuateRio.Common.Store.NoOfCreditReceipt == "2" || QuateRio.Common.Store.NoOfCreditReceipt == "3")
                        {
                            if (StationSetting.ForceCutPrinter == true)
                            {
                                outsideTbl = outsideTbl + (ESCph.escClear + ESCph.escCutPaperAfterFeed);
                                outsideTbl += "\n\n\n";
                                ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);
                            }
                            else
                            {
                                ESCph.PrintString(StationSetting.ReceiptPrinter, outsideTbl);
                                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or printing is shown in a message box and not
                // rethrown. A copy sent before the failure stays printed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
