/*
 * Builds and prints the credit-card slip for an approved card payment, optionally with the order's
 * itemized lines, as text mixed with ESCph printer control codes sent to the station's receipt
 * printer. The method first lays out an item section in receiptToPrint: order header, wrapped item
 * names with quantities and subtotals, modifiers, and a totals block. It then wraps that section
 * in a card slip with the store header, card data from the payment response and this form's
 * fields, and tip lines. A customer copy and then a merchant copy are built in turn, and
 * Store.NoOfCreditReceipt decides which are sent: "1" stops after the customer copy and "2" skips
 * it. Each copy goes out either as plain text followed by a cut, or as text followed by an image
 * page printed through a PrintDocument handler.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Runtime.InteropServices;
using MySql.Data.MySqlClient;
using Dapper;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq.Expressions;
using HidGlobal.OK.Readers;
using System.Net.Sockets;
using System.Security.Cryptography;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Runtime.InteropServices.ComTypes;
using MailKit.Net.Smtp;
using MimeKit;
using Newtonsoft.Json;
using System.Speech.Synthesis;
using DevExpress.Utils.Svg;
using QuateRio.Common;
using QuateRio.Model;


namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        /// <summary>
        /// Takes the account tail, auth code and reference number from parPaymentResponse. Every
        /// other value comes from this form's invoice, item and payment fields and from
        /// Common.Store and Common.StationSetting. Nothing is printed when NoReceipt is set or the
        /// printer check fails.
        /// </summary>
        private void printCCReceiptWithItems(POSLink.PaymentResponse parPaymentResponse)
        {
            if (this.NoReceipt)
            {
                return;
            }


            // Util.checkIfPrinter is asked about the station's configured receipt printer. On
            // failure the user is warned and the method returns before any text is built.
            if (!Util.checkIfPrinter(Common.StationSetting.ReceiptPrinter))
            {
                this.Cursor = new Cursor(Cursor.Current.Handle);
                // The mouse pointer is moved to the screen's top-left corner before the warning
                // box is shown.
                Cursor.Position = new System.Drawing.Point(0, 0);
                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                return;
            }

            try
            {
                // pad indents the totals and card lines by five spaces, and pad2 trails the
                // right-aligned date and tip lines.
                string pad = "     ";
                string pad2 = "     ";
                // receiptToPrint holds only the itemized section. It is inserted later into each
                // card copy when PrintingCreditcardWItems is "1".
                string receiptToPrint = ESCph.escClear + ESCph.escRight ?? "";

                // Dine-in orders lead with the table number, "#" plus TableNo padded left to seven
                // characters.
                if (this.invoice.OrderType == (int)InvoiceOrderType.DineIn)
                    receiptToPrint += "Table No." + ("#" + this.invoice.TableNo).PadLeft(7) + "\n";
                // ReceiptFontSizeOrderNo picks the size of the order number: "S" is plain, "M" is
                // double width, and "L" is double height with big characters. Any other value
                // prints like "M". A split order gets a "-SplitNo" suffix, so OrderNoH 12 with
                // SplitNo 2 prints as "  #12-2" after left padding to 7.
                switch (Common.Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        if (this.invoice.SplitNo > 0)
                            receiptToPrint += "Order No." + ("#" + invoice.OrderNoH + "-" + this.invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            receiptToPrint += "Order No." + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "M":
                        if (this.invoice.SplitNo > 0)
                            receiptToPrint += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + this.invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            receiptToPrint += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "L":
                        if (this.invoice.SplitNo > 0)
                            receiptToPrint += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH + "-" + this.invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            receiptToPrint += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    default:
                        if (this.invoice.SplitNo > 0)
                            receiptToPrint += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + this.invoice.SplitNo.ToString()).PadLeft(7) + "\n";
                        else
                            receiptToPrint += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                }
                // A non-empty CookTime is printed with one fixed date literal removed. An empty
                // string skips the line.
                if (this.invoice.CookTime != "")
                {
                    receiptToPrint += "COOK TIME :" + this.invoice.CookTime.Replace("1/1/2100", "");
                }
                // Turns big characters off again, since the "L" case switched them on for the
                // order number.
                receiptToPrint += ESCph.escBigCharOff;
                // Only Takeout orders show the customer name.
                if (this.invoice.OrderTypeH == "Takeout")
                    receiptToPrint += "Customer : " + this.invoice.CustomerName + "\n";
                receiptToPrint += this.invoice.OrderTypeH + "\n";
                // The order type is printed once on its own line and again on a line with the
                // station number. The two Quick types get spelled-out labels on that second line.
                if (this.invoice.OrderTypeH == "Quick(H)")
                    receiptToPrint += "Quick - HERE (St# " + this.invoice.StationNoOH + ")\n";
                else if (this.invoice.OrderTypeH == "Quick(Go)")
                    receiptToPrint += "Quick - TO GO (St# " + this.invoice.StationNoOH + ")\n";
                else
                    receiptToPrint += this.invoice.OrderTypeH + " (St# " + this.invoice.StationNoOH + ")\n";



                // A Seats value of 0 is printed as 1 guest, so the line never shows zero.
                if (Common.Store.PrintTotalGuestNo == "1")
                {
                    int totalGuests = this.invoice.Seats == 0 ? 1 : this.invoice.Seats;

                    receiptToPrint += ESCph.escBigCharOff + "Total Guest # : " + totalGuests.ToString() + "\n";
                }


                // From here the item section is left-aligned under a 42-dash rule, matching the
                // first item line's width of 4 + 28 + 10 characters.
                receiptToPrint += ESCph.escLeft + "------------------------------------------\n";

                // lineline collects all printed lines for one item and modS its modifier lines;
                // both are emptied after each item. commentM and commentS hold note text split off
                // the item name. space remembers whether the previous 27-character chunk ended in
                // a space.
                string lineline = "";
                string nameS = "";
                string modS = "";
                string commentS = "";
                string commentM = "";
                bool space = false;
                foreach (InvoiceItem item in this.invoiceItemList)
                {

                    // Note text is reset per item, so a comment from the previous item is not
                    // printed again.
                    nameS = item.Name;
                    commentS = "";
                    commentM = "";
                    // Discount names carry their note between "#" marks. For "Burger # Discount
                    // 10%#", the regex removes "# Discount 10%#" and leaves "Burger ", and
                    // splitting on "#" gives commentM "#  Discount 10%". Because the name contains
                    // "#", the split always yields at least two parts, so words[1] exists.
                    if (nameS.Contains("# Discount"))
                    {
                        string text = Regex.Replace(nameS, "# Discount (.*)#", "");
                        string[] words = Regex.Split(nameS, "#");

                        commentM = "# " + words[1];
                        // A text over 34 characters is cut before its first "($". commentS stays
                        // empty in both branches here, so only commentM is printed under the name.
                        if (text.Length > 34)
                        {
                            nameS = Regex.Split(text, "\\(\\$")[0];
                            commentS = commentS.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            nameS = text.TrimEnd().TrimEnd('\n');
                            commentS = "";
                        }
                    }
                    else if (nameS.Contains("** "))
                    {
                        string text2 = "";
                        // Names containing "** " are split at that marker. The part after the
                        // first marker becomes commentM and the part before it is the printable
                        // name; the Contains check guarantees words[1] exists.
                        string[] words = Regex.Split(nameS, "\\*\\* ");

                        commentM = "** " + words[1];
                        text2 = words[0].TrimEnd();
                        // When the name part is over 34 characters, the text after its first "($"
                        // is moved into commentS so it prints on its own line. For "...long name
                        // ($2.50)", nameS becomes the text before "($" and commentS becomes
                        // "($2.50)". Without a "($", commentS stays empty.
                        if (text2.Length > 34)
                        {

                            string[] words2 = Regex.Split(text2, "\\(\\$");
                            if (words2.Length > 1)
                                commentS = "($" + words2[1];
                            nameS = words2[0];
                            commentS = commentS.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            nameS = text2.TrimEnd().TrimEnd('\n');
                            commentS = "";
                        }
                    }

                    // first marks the first printed line of the item, which carries the quantity
                    // and subtotal; later lines are continuations.
                    bool first = true;
                    // Embedded newlines become spaces so a name cannot break the fixed columns.
                    nameS = nameS.Replace('\n', ' ');
                    // i2 is never advanced; the loop ends when nameS is set to "", which the
                    // 27-or-fewer branch always does. A name that is empty or only whitespace
                    // prints no item line at all, though karaoke and modifier lines still follow.
                    for (int i2 = 0; i2 < nameS.Trim().Length;)
                    {

                        // The first line starts with the quantity right-aligned in three columns
                        // plus a space. Continuation lines are indented five spaces.
                        if (first)
                            lineline = lineline + item.Quantity.ToString().PadLeft(3, ' ') + " ";
                        else
                            lineline += "     ";


                        // Names longer than 27 characters are emitted 27 at a time. A 60-character
                        // name prints chunks of 27 and 27, then its last 6 characters through the
                        // short branch.
                        if (nameS.Length > 27)
                        {

                            if (first)
                            {
                                // The first chunk is padded to 28 and followed by ten columns.
                                // With OrderByGuest "1" these hold a 2-column guest number and an
                                // 8-column subtotal; otherwise they hold a 10-column subtotal.
                                lineline += nameS.Substring(0, 27).PadRight(28, ' ');

                                // space records a chunk that ends in a space, so the next chunk
                                // starts at a word boundary and needs no hyphen.
                                if (nameS.Substring(0, 27).Last() == ' ')
                                    space = true;
                                else
                                    space = false;

                                if (Common.Store.OrderByGuest == "1")
                                    lineline += item.GuestNoS.PadLeft(2, ' ') + item.SubtotalS.PadLeft(8, ' ') + "\n";
                                else
                                    lineline += item.SubtotalS.PadLeft(10, ' ') + "\n";

                            }
                            else
                            {
                                // A continuation that starts mid-word gets a "-" prefix to show
                                // the break: it has no leading space and the previous chunk did
                                // not end in one. Each continuation line ends with ten blank
                                // columns where the subtotal would be.
                                if (nameS.Substring(0, 1) != " " && space == false)
                                    lineline = lineline + ("-" + nameS.Substring(0, 27)).PadRight(27, ' ') + "          \n";
                                else
                                    lineline = lineline + (nameS.Substring(0, 27)).PadRight(28, ' ') + "          \n";
                                if (nameS.Substring(0, 27).Last() == ' ')
                                    space = true;
                                else
                                    space = false;
                            }

                            // Drops the 27 printed characters; the remainder goes round the loop
                            // again.
                            nameS = nameS.Substring(27);
                        }
                        else
                        {

                            // A name of 27 characters or fewer on the first line is printed whole
                            // with its subtotal.
                            if (first)
                            {
                                lineline += nameS.PadRight(28, ' ');
                                if (Common.Store.OrderByGuest == "1")
                                    lineline += item.GuestNoS.PadLeft(2, ' ') + item.SubtotalS.PadLeft(8, ' ') + "\n";
                                else
                                    lineline += item.SubtotalS.PadLeft(10, ' ') + "\n";
                            }
                            else
                            {
                                // Here the "-" prefix depends only on whether the last piece
                                // starts with a space.
                                if (nameS.Substring(0, 1) != " ")
                                    lineline += ("-" + nameS).PadRight(27, ' ');
                                else
                                    lineline += (nameS).PadRight(28, ' ');

                                lineline += "          \n";
                                // Clearing nameS ends the loop after the last continuation.
                                nameS = "";
                            }



                            // Notes print only after the last piece of the name. With no commentS,
                            // commentM goes on one line indented four spaces. Otherwise commentS
                            // and commentM get separate lines indented five, with an extra line
                            // break first when nameS plus commentS exceed 38 characters. On a
                            // continuation nameS is already "", so only commentS's length counts.
                            if (commentM.Length > 0)
                            {

                                if (commentS == "")
                                    lineline = lineline + "    " + commentM + "\n";
                                else
                                    if (nameS.Length + commentS.Length > 38)
                                {
                                    lineline = lineline + "\n     " + commentS + "\n";
                                    lineline = lineline + "     " + commentM + "\n";
                                }
                                else
                                {
                                    lineline = lineline + "     " + commentS + "\n";
                                    lineline = lineline + "     " + commentM + "\n";
                                }

                                // Clearing nameS here, or in the else, also ends the loop when the
                                // whole name fit on the first line.
                                nameS = "";
                            }
                            else
                                nameS = "";
                        }
                        first = false;
                    }

                    // Karaoke items get an extra arrow line carrying Memo1.
                    if (item.Karaoke)
                        lineline = lineline + "  ---> " + item.Memo1 + "\n";

                    // Modifier lines are built into modS and appended after the item's own lines.
                    if (item.Modifiers != null)
                    {
                        modS = "";
                        foreach (InvoiceItemModifier mod in item.Modifiers)
                        {
                            nameS = mod.Name;
                            first = true;

                            // Modifiers use the same wrapping scheme in 24-character pieces. The
                            // first line has the modifier quantity right-aligned in five columns
                            // plus a space, and continuation lines are indented seven spaces.
                            for (int i2 = 0; i2 < nameS.Length;)
                            {

                                if (first)
                                    modS = modS + mod.Quantity.ToString().PadLeft(5, ' ') + " ";
                                else
                                    modS += "       ";

                                if (nameS.Length > 24)
                                {
                                    if (first)
                                    {
                                        modS += nameS.Substring(0, 24).PadRight(26, ' ');

                                        // A priced modifier drops its padding and shows price
                                        // times quantity with two decimals in invariant culture,
                                        // so the separator is always "."; Price 0.50 and Quantity
                                        // 3 give "  ($1.50)". TrimEnd stops within the current
                                        // line because it holds the quantity digits, so earlier
                                        // modifier lines keep their newlines.
                                        if (mod.Price > 0)
                                        {
                                            modS = modS.TrimEnd();
                                            modS = modS + "  ($" + (mod.Price * Convert.ToDecimal(mod.Quantity)).ToString("0.00", CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                            modS += "          \n";
                                    }
                                    else
                                    {
                                        // Continuation pieces get a "-" prefix unless they begin
                                        // with a space; no space flag is tracked for modifiers.
                                        if (nameS.Substring(0, 1) != " ")
                                            modS = modS + ("-" + nameS.Substring(0, 24)).PadRight(25, ' ') + "\n";
                                        else
                                            modS = modS + (nameS.Substring(0, 24)).PadRight(26, ' ') + "\n";
                                    }

                                    // Drops the 24 printed characters and loops on the rest.
                                    nameS = nameS.Substring(24);
                                }
                                else
                                {
                                    if (first)
                                    {
                                        modS += nameS.PadRight(26, ' ');
                                        if (mod.Price > 0)
                                        {
                                            modS = modS.TrimEnd();
                                            modS = modS + "  ($" + (mod.Price * Convert.ToDecimal(mod.Quantity)).ToString("0.00", CultureInfo.InvariantCulture) + ")\n";
                                        }
                                        else
                                            modS += "          \n";
                                    }
                                    else
                                    {
                                        if (nameS.Substring(0, 1) != " ")
                                            modS += ("-" + nameS).PadRight(25, ' ');
                                        else
                                            modS += (nameS).PadRight(26, ' ');

                                        modS += "          \n";
                                    }
                                    // Clearing nameS ends this modifier's loop.
                                    nameS = "";
                                }
                                first = false;
                            }

                        }

                    }

                    // Every newline with a space on both sides is replaced by one space before
                    // modS is appended, so modifier lines are untouched by it. The item's text is
                    // then added under left alignment.
                    lineline = lineline.Replace(" \n ", " ") + modS;
                    receiptToPrint = receiptToPrint + ESCph.escLeft + lineline;
                    // Both buffers are reset so the next item starts empty.
                    lineline = "";
                    modS = "";


                }
                receiptToPrint += lineline;
                receiptToPrint += "------------------------------------------\n\n";
                // Pattern 1 formats negatives as "-$n". It is set on the shared Util.minusFormat
                // object, so later formatting with that object elsewhere also uses it.
                Util.minusFormat.CurrencyNegativePattern = 1;
                // Totals are right-aligned with emphasis on; each label is 13 characters and the
                // amount is padded to 10. The discount line uses a 12-character label and an
                // 11-column amount to reach the same 23 columns.
                receiptToPrint += ESCph.escEmpOn + ESCph.escRight + pad + "Subtotal   : " + this.invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // The fixed and rate discounts are shown combined, and only when their sum is
                // positive.
                if (this.invoice.DiscAmount + this.invoice.DiscRateAmt > 0)
                    receiptToPrint += "Discount   :" + (this.invoice.DiscAmount + this.invoice.DiscRateAmt).ToString("C", Util.minusFormat).PadLeft(11, ' ') + "\n";



                receiptToPrint += ESCph.escRight + pad + "Tax        : " + this.invoice.Tax.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // tip sums all five paid-tip kinds and is printed only when positive.
                decimal tip = this.invoice.PaidCardTip + this.invoice.PaidCashTip + this.invoice.PaidCheckTip + this.invoice.PaidGiftTip + this.invoice.PaidOther1Tip;
                if (tip > 0)
                    receiptToPrint += ESCph.escRight + pad + "Tip        : " + tip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if (this.invoice.CompanyPaid > 0)
                    receiptToPrint += ESCph.escRight + pad + "ID Card    : " + this.invoice.CompanyPaid.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // Total adds tips and subtracts the ID card amount: Total 20.00, tip 3.00 and
                // CompanyPaid 5.00 print $18.00.
                receiptToPrint += ESCph.escRight + pad + "Total      : " + (this.invoice.Total + tip - this.invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // Cash paid is summed from the payDetailsList entries of the Cash pay type.
                decimal PaidCash = this.payDetailsList.Sum(x => x.PayType == (int)PayType.Cash ? x.Paid : 0);
                if (PaidCash > 0)
                    receiptToPrint += ESCph.escRight + pad + "Cash       : " + PaidCash.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                if (this.PaidGift > 0)
                    receiptToPrint += ESCph.escRight + pad + "Giftcard   : " + this.PaidGift.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // Status 88 or 89 shows PaidChange as a refund with its sign flipped, so -5.00
                // prints as $5.00. Other statuses show it as change, and zero change prints
                // neither line.
                if (this.invoice.PaidChange != 0)
                {
                    if (this.invoice.Status == 88 || this.invoice.Status == 89)
                        receiptToPrint += ESCph.escRight + pad + "Refund     : " + (this.invoice.PaidChange * -1).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    else
                        receiptToPrint += ESCph.escRight + pad + "Change     : " + this.invoice.PaidChange.ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                }
                // The approved card amount uses the current culture's currency format, not
                // Util.minusFormat.
                receiptToPrint += ESCph.escEmpOn + ESCph.escRight + pad + "Credit card: " + ApprovedAmount.ToString("C").PadLeft(10) + "\n\n";
                string cardReceipt = "";
                string entryMode = "";
                // EntryKind "1", "21" and "3" map to an entry label. Any other value leaves entryMode
                // empty, and the Entry Mode line is then skipped.
                if (this.EntryKind == "1")
                    entryMode = "Chip";
                else if (this.EntryKind == "21")
                    entryMode = "Swipped";
                if (this.EntryKind == "3")
                    entryMode = "Key In";

                // Store names over 40 characters are split across two lines by word count. Two
                // words go one per line, three words put the first word alone and the other two
                // together, and four words go two per line. Other counts print the name as is.
                // Splitting is on single spaces, so repeated spaces add empty words to the count.
                string storeNameLines = "";
                if (Common.Store.Name.Length > 40)
                {
                    string[] splitArr = Common.Store.Name.Split(' ');
                    if (splitArr.Length == 2)
                        storeNameLines = splitArr[0].Trim() + "\n" + splitArr[1].Trim();
                    else if (splitArr.Length == 3)
                        storeNameLines = splitArr[0].Trim() + "\n" + splitArr[1].Trim() + " " + splitArr[2].Trim();
                    else if (splitArr.Length == 4)
                    {
                        storeNameLines = splitArr[0].Trim() + " " + splitArr[1].Trim() + "\n" + splitArr[2].Trim() + " " + splitArr[3].Trim();
                        storeNameLines = storeNameLines.Replace("\n\n", "\n");
                    }

                    else
                        storeNameLines = Common.Store.Name;
                }
                else
                    storeNameLines = Common.Store.Name;

                string storePhone = "";
                // A 10-character phone number is grouped 3-3-4 with hyphens; any other length
                // prints unchanged.
                if (Common.Store.PhoneNo.Length == 10)
                    storePhone = Common.Store.PhoneNo.Substring(0, 3) + "-" + Common.Store.PhoneNo.Substring(3, 3) + "-" + Common.Store.PhoneNo.Substring(6, 4);
                else
                    storePhone = Common.Store.PhoneNo;

                // The customer copy starts with the centered store header. It then shows the
                // printing date and time in the current culture's short-date and long-time
                // formats.
                cardReceipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeNameLines + "\n";
                cardReceipt = cardReceipt + ESCph.escBigCharOff + storePhone + "\n";
                cardReceipt = cardReceipt + ESCph.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
                cardReceipt += "\n";
                cardReceipt = cardReceipt + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + pad2 + "\n";
                // PrintCreateDate "1" adds the invoice's creation date and time.
                if (Common.Store.PrintCreateDate == "1")
                    cardReceipt = cardReceipt + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + pad2 + "\n";
                // The itemized section built above is included only when PrintingCreditcardWItems
                // is "1".
                if (Common.Store.PrintingCreditcardWItems == "1")
                    cardReceipt = cardReceipt + receiptToPrint + "\n";
                if (!string.IsNullOrEmpty(CustomerName))
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "Name      : " + CustomerName.ToUpper() + "\n";
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Card Type : " + CardType + "\n";
                // The account number is masked with twelve asterisks followed by BogusAccountNum
                // from the payment response.
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                // PLEntryMode "4" adds the emvAID and emvTC lines.
                if (this.PLEntryMode == "4")
                {
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "AID       : " + this.emvAID + "\n";
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "TC        : " + this.emvTC + "\n";
                }
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                // Only entry kinds that map to a label print the Entry Mode line, so the line is
                // never blank.
                if (this.EntryKind == "1" || this.EntryKind == "21" || this.EntryKind == "3")
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "Entry Mode: " + entryMode + "\n";

                cardReceipt += "\n";
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";


                // The blank TIP and TOTAL lines are skipped for a store whose name contains one
                // fixed text, and whenever a card tip is already recorded.
                if (Common.Store.Name.ToUpper().Contains("MAPLEWOOD EVENTS") || this.invoice.PaidCardTip > 0)
                {
                }
                else
                {
                    // With no card tip recorded, the customer gets blank TIP and TOTAL lines to
                    // fill in.
                    if (this.invoice.PaidCardTip == 0)
                    {
                        cardReceipt = cardReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + pad2 + "\n\n";
                        cardReceipt = cardReceipt + ESCph.escRight + "TOTAL __________________" + pad2 + "\n\n";
                    }
                    else if (Common.StationSetting.CreditCardTipPrompt && this.TipLater != "TipLater" && this.tipPrompt == 0)
                    {

                        cardReceipt = cardReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + pad2 + "\n\n";
                        cardReceipt = cardReceipt + ESCph.escRight + "TOTAL __________________" + pad2 + "\n\n";
                    }

                }

                // NoOfCreditReceipt "2" skips the customer copy entirely.
                if (Common.Store.NoOfCreditReceipt != "2")
                {
                    // Here the second display, on-screen tip prompt and PrintSignCustomerCopy
                    // settings are all "1". The text is sent first, and PrintImage_Customer prints
                    // a separate image page on the same printer.
                    if (Common.StationSetting.SecondDisplay == "1" && Common.StationSetting.ScreenTipPrompt == "1" && Common.Store.PrintSignCustomerCopy == "1")
                    {

                        ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);
                        // StandardPrintController prints without the progress dialog, and the
                        // document is disposed right after the Print call.
                        PrintDocument PrintDocument1 = new PrintDocument
                        {
                            DocumentName = "Image",
                            PrintController = new StandardPrintController()
                        };
                        PrintDocument1.PrintPage += new PrintPageEventHandler(this.PrintImage_Customer);
                        PrinterSettings printerSettings = new PrinterSettings();
                        printerSettings.PrinterName = Common.StationSetting.ReceiptPrinter;
                        PrintDocument1.PrinterSettings = printerSettings;
                        PrintDocument1.Print();
                        PrintDocument1.Dispose();


                    }

                    else
                    {
                        // With CreditCardSign set, the text is followed by an image page from
                        // PrintImageTerminalCustomer. The APPROVED banner and suggested tips are
                        // not added on this path.
                        if (Common.StationSetting.CreditCardSign)
                        {
                            ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);

                            PrintDocument PrintDocument1 = new PrintDocument
                            {
                                DocumentName = "Image",
                                PrintController = new StandardPrintController()
                            };
                            PrintDocument1.PrintPage += new PrintPageEventHandler(this.PrintImageTerminalCustomer);
                            PrinterSettings printerSettings = new PrinterSettings();
                            printerSettings.PrinterName = Common.StationSetting.ReceiptPrinter;
                            PrintDocument1.PrinterSettings = printerSettings;
                            PrintDocument1.Print();
                            PrintDocument1.Dispose();
                        }
                        else
                        {
                        // On the plain-text path the copy is labeled, may get suggested tips, and
                        // is then cut.
                        cardReceipt = cardReceipt + ESCph.escCenter + "APPROVED\n\n";
                        cardReceipt = cardReceipt + ESCph.escCenter + "CUSTOMER COPY\n\n";


                        // Suggested tips are percentages of Amount minus DiscAmount: Amount 50.00,
                        // DiscAmount 10.00 and Tip1 15 give 40 × 15 × 0.01 = 6.00.
                        decimal dcTips1 = ((this.invoice.Amount - this.invoice.DiscAmount) * Common.Store.Tip1) * 0.01M;
                        decimal dcTips2 = ((this.invoice.Amount - this.invoice.DiscAmount) * Common.Store.Tip2) * 0.01M;
                        decimal dcTips3 = ((this.invoice.Amount - this.invoice.DiscAmount) * Common.Store.Tip3) * 0.01M;
                        // Suggestions appear only when no tip has been paid and
                        // ShowSugTipCCReceipt is "1". TipGuideOption 1 lists the three amounts on
                        // one line, option 2 prints one line each with the total, and other values
                        // add nothing.
                        if (this.invoice.PaidTip == 0 && Common.Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Common.Store.TipGuideOption == 1)
                            {
                                cardReceipt = cardReceipt + ESCph.escCenter + "Suggested Tip:\n";

                                cardReceipt = cardReceipt + Common.Store.Tip1.ToString() + "%:" + dcTips1.ToString("C") + "  ";
                                cardReceipt = cardReceipt + Common.Store.Tip2.ToString() + "%:" + dcTips2.ToString("C") + "  ";
                                cardReceipt = cardReceipt + Common.Store.Tip3.ToString() + "%:" + dcTips3.ToString("C") + "\n\n";



                            }
                            else if (Common.Store.TipGuideOption == 2)
                            {
                                cardReceipt = cardReceipt + ESCph.escCenter + "Suggested Tip:\n";

                                // The "Sum" figures add the tip to the invoice Total.
                                cardReceipt = cardReceipt + Common.Store.Tip1.ToString() + "% Sum:" + (this.invoice.Total + dcTips1).ToString("C") + "\n";
                                // With Total 43.20 and a tip of 6.00, the line reads "...%
                                // Sum:$49.20".
                                cardReceipt = cardReceipt + Common.Store.Tip2.ToString() + "% Sum:" + (this.invoice.Total + dcTips2).ToString("C") + "\n";
                                cardReceipt = cardReceipt + Common.Store.Tip3.ToString() + "% Sum:" + (this.invoice.Total + dcTips3).ToString("C") + "\n\n\n\n";

                            }

                        }



                        // ForceCutPrinter appends the cut command to the same string, so text and
                        // cut go out in one PrintString call. Otherwise the text is printed first
                        // and PartialCut is called separately with 50.
                        if (Common.StationSetting.ForceCutPrinter)
                        {
                            cardReceipt = cardReceipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                            cardReceipt += "\n\n\n";
                            ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);
                        }
                        else
                        {
                            ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);
                            ESCph.PartialCut(Common.StationSetting.ReceiptPrinter, 50);
                        }
                        }

                    }
                }



                // "1" means the customer copy only, so the merchant copy is never built.
                if (Common.Store.NoOfCreditReceipt == "1")
                {
                    return;
                }

                // The merchant copy is rebuilt from scratch with the same header, item section and
                // card lines as the customer copy.
                cardReceipt = "";
                cardReceipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeNameLines + "\n";
                cardReceipt = cardReceipt + ESCph.escBigCharOff + storePhone + "\n";
                cardReceipt = cardReceipt + ESCph.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
                cardReceipt += "\n";
                cardReceipt = cardReceipt + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + pad2 + "\n";
                if (Common.Store.PrintCreateDate == "1")
                    cardReceipt = cardReceipt + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + pad2 + "\n";
                if (Common.Store.PrintingCreditcardWItems == "1")
                    cardReceipt = cardReceipt + receiptToPrint + "\n";
                if (!string.IsNullOrEmpty(CustomerName))
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "Name      : " + CustomerName.ToUpper() + "\n";
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Card Type : " + CardType + "\n";
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (this.PLEntryMode == "4")
                {
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "AID       : " + this.emvAID + "\n";
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "TC        : " + this.emvTC + "\n";
                }
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (this.EntryKind == "1" || this.EntryKind == "21" || this.EntryKind == "3")
                    cardReceipt = cardReceipt + ESCph.escLeft + pad + "Entry Mode: " + entryMode + "\n";

                cardReceipt += "\n";
                cardReceipt = cardReceipt + ESCph.escLeft + pad + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";


                // The same blank tip-line rule as on the customer copy applies.
                if (Common.Store.Name.ToUpper().Contains("MAPLEWOOD EVENTS") || this.invoice.PaidCardTip > 0)
                {
                }
                else
                {
                    if (this.invoice.PaidCardTip == 0)
                    {
                        cardReceipt = cardReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + pad2 + "\n\n";
                        cardReceipt = cardReceipt + ESCph.escRight + "TOTAL __________________" + pad2 + "\n\n";
                    }
                    else if (Common.StationSetting.CreditCardTipPrompt && this.TipLater != "TipLater" && this.tipPrompt == 0)
                    {

                        cardReceipt = cardReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + pad2 + "\n\n";
                        cardReceipt = cardReceipt + ESCph.escRight + "TOTAL __________________" + pad2 + "\n\n";
                    }

                }

                // With the second display and on-screen tip prompt on, the merchant copy is text
                // plus an image page from PrintImage. PrintSignCustomerCopy is not checked here,
                // and this path prints whether or not NoOfCreditReceipt is "2" or "3".
                if (Common.StationSetting.SecondDisplay == "1" && Common.StationSetting.ScreenTipPrompt == "1")
                {

                    ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);
                    PrintDocument PrintDocument1 = new PrintDocument
                    {
                        DocumentName = "Image",
                        PrintController = new StandardPrintController()
                    };
                    PrintDocument1.PrintPage += new PrintPageEventHandler(this.PrintImage);
                    PrinterSettings printerSettings = new PrinterSettings();
                    printerSettings.PrinterName = Common.StationSetting.ReceiptPrinter;
                    PrintDocument1.PrinterSettings = printerSettings;
                    PrintDocument1.Print();
                    PrintDocument1.Dispose();


                }
                else
                {
                    // With CreditCardSign set, the copy is text plus an image page from
                    // PrintImageTerminal, and the method returns.
                    if (Common.StationSetting.CreditCardSign)
                    {
                        ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);

                        PrintDocument PrintDocument1 = new PrintDocument
                        {
                            DocumentName = "Image",
                            PrintController = new StandardPrintController()
                        };
                        PrintDocument1.PrintPage += new PrintPageEventHandler(this.PrintImageTerminal);
                        PrinterSettings printerSettings = new PrinterSettings();
                        printerSettings.PrinterName = Common.StationSetting.ReceiptPrinter;
                        PrintDocument1.PrinterSettings = printerSettings;
                        PrintDocument1.Print();
                        PrintDocument1.Dispose();

                        return;
                    }
                    // The plain-text merchant copy adds a signature line, except for the store
                    // name matched above. The name on the card goes below it unless the card was
                    // swiped (EntryKind "21").
                    cardReceipt += "\n";
                    if (!Common.Store.Name.ToUpper().Contains("MAPLEWOOD EVENTS"))
                        cardReceipt = cardReceipt + pad + "Signature : _________________________\n";
                    if (entryMode != "Swipped")
                        cardReceipt = cardReceipt + pad + "            " + this.nameOnCard + "\n\n";
                    cardReceipt = cardReceipt + ESCph.escCenter + "APPROVED\n\n";
                    cardReceipt = cardReceipt + ESCph.escCenter + "MERCHANT COPY\n\n";




                    // Suggested tips are computed as on the customer copy, from Amount minus
                    // DiscAmount.
                    decimal dcTips1 = ((this.invoice.Amount - this.invoice.DiscAmount) * Common.Store.Tip1) * 0.01M;
                    decimal dcTips2 = ((this.invoice.Amount - this.invoice.DiscAmount) * Common.Store.Tip2) * 0.01M;
                    decimal dcTips3 = ((this.invoice.Amount - this.invoice.DiscAmount) * Common.Store.Tip3) * 0.01M;
                    if (this.invoice.PaidTip == 0 && Common.Store.ShowSugTipCCReceipt == "1")
                    {
                        if (Common.Store.TipGuideOption == 1)
                        {
                            cardReceipt = cardReceipt + ESCph.escCenter + "Suggested Tip:\n";

                            cardReceipt = cardReceipt + Common.Store.Tip1.ToString() + "%:" + dcTips1.ToString("C") + "  ";
                            cardReceipt = cardReceipt + Common.Store.Tip2.ToString() + "%:" + dcTips2.ToString("C") + "  ";
                            cardReceipt = cardReceipt + Common.Store.Tip3.ToString() + "%:" + dcTips3.ToString("C") + "\n\n";



                        }
                        else if (Common.Store.TipGuideOption == 2)
                        {
                            cardReceipt = cardReceipt + ESCph.escCenter + "Suggested Tip:\n";

                            cardReceipt = cardReceipt + Common.Store.Tip1.ToString() + "% Sum:" + (this.invoice.Total + dcTips1).ToString("C") + "\n";
                            cardReceipt = cardReceipt + Common.Store.Tip2.ToString() + "% Sum:" + (this.invoice.Total + dcTips2).ToString("C") + "\n";
                            cardReceipt = cardReceipt + Common.Store.Tip3.ToString() + "% Sum:" + (this.invoice.Total + dcTips3).ToString("C") + "\n\n\n\n";

                        }

                    }
                    cardReceipt += "\n";

                    // The plain-text merchant copy is sent only for "2" or "3"; for any other
                    // value it is built but not printed.
                    if (Common.Store.NoOfCreditReceipt == "2" || Common.Store.NoOfCreditReceipt == "3")
                    {
                        if (Common.StationSetting.ForceCutPrinter)
                        {
                            cardReceipt = cardReceipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                            cardReceipt += "\n\n\n";
                            ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);
                        }
                        else
                        {
                            ESCph.PrintString(Common.StationSetting.ReceiptPrinter, cardReceipt);
                            ESCph.PartialCut(Common.StationSetting.ReceiptPrinter, 50);
                        }

                    }
                }



            }
            catch (Exception ex)
            {
                // Any failure while building or printing shows only the exception message, and
                // nothing is rethrown. A copy already sent to the printer stays printed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

    }

}
