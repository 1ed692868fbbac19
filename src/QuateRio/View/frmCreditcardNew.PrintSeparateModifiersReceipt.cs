/*
 * Builds the credit-card approval receipt for the current invoice as text strings with ESCph
 * printer codes and sends them to the station's receipt printer, producing a customer copy, a
 * merchant copy or both according to NoOfCreditReceipt. It first builds an item block (order
 * header, wrapped item and modifier lines, then totals). It then wraps that block in a store
 * header and card details taken from the payment response and the form's card fields. Depending on
 * station settings, a copy ends either with an image page printed through a PrintDocument handler,
 * or with text tip and signature lines, an APPROVED banner and a paper cut. The method reads the
 * form's invoice, item list and payment list, and it negates the subtotal of refunded items on the
 * item objects themselves.
 */
using POSLink;
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using QuateRio.Model;
using QuateRio.Common;
using System.Text.RegularExpressions;
using System.Security.Permissions;
using System.Linq;
using System.Security.Authentication.ExtendedProtection;
using System.Globalization;


namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        /// <summary>
        /// The method returns without printing when NoReceipt is set or the printer check fails.
        /// Any exception thrown after the printer check is caught and shown in a message box, so it
        /// does not reach the caller. When both copies are printed, the customer copy always goes
        /// first.
        /// </summary>
        private void printCCReceiptWithItems_Seperate(PaymentResponse parPaymentResponse)
        {
            // No Receipt
            if (NoReceipt)
            {
                return;
            }
            // The printer is checked before any text is built, so a missing printer produces only
            // the warning and no partial output.
            if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                // The cursor is recreated from the current handle, and the mouse pointer is moved
                // to the top-left corner of the screen before the warning is shown.
                Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new Point(0, 0);

                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    "Warning!");
                return;
            }
            try
            {
                // mam is a five-space left indent for the totals and card lines; mana is five
                // trailing spaces appended to right-aligned lines.
                string mam = "     ";
                string mana = "     ";
                // strOut collects the item block. It is always built, but it is added to a copy
                // only when PrintingCreditcardWItems is "1".
                string strOut = ESCph.escClear + ESCph.escRight;
                // The table line appears only for OrderType 1. The table number gets a '#' prefix
                // and is padded on the left to 7 characters.
                if (invoice.OrderType == 1)
                {
                    strOut = strOut + "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";
                }
                // The order number size follows the store setting: "S" is plain, "M" is double
                // width for the number, "L" is double height with big characters, and any other
                // value is handled like "M". A split order adds "-SplitNo"; for example, OrderNoH
                // 105 with SplitNo 2 gives "#105-2", padded on the left to " #105-2".
                switch (Common.Store.ReceiptFontSizeOrderNo)
                {
                    case "S":

                        if (invoice.SplitNo > 0)
                        {
                            strOut = strOut + "Order No." + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n";
                            break;
                        }
                        strOut = strOut + "Order No." + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "M":

                        if (invoice.SplitNo > 0)
                        {
                            strOut = strOut + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n";
                            break;
                        }

                        strOut = strOut + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    case "L":

                        if (invoice.SplitNo > 0)
                        {
                            strOut = strOut + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n";
                            break;
                        }
                        strOut = strOut + ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;
                    default:
                        if (invoice.SplitNo > 0)
                        {
                            strOut = strOut + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH + "-" + invoice.SplitNo).PadLeft(7) + "\n";
                            break;
                        }

                        strOut = strOut + "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(7) + "\n";
                        break;

                }

                // CookTime is appended without a trailing newline, so the big-character-off code
                // and the next text follow on the same printed line.
                if (invoice.CookTime != "")
                {
                    strOut = strOut + "COOK TIME :" + invoice.CookTime.Replace("1/1/2100", "");
                }
                // Big characters are switched off here so that everything after the order number
                // prints at normal size, including after the "L" size.
                strOut = strOut + ESCph.escBigCharOff;
                // OrderTypeH is printed twice: once on its own line, then again with the station
                // number. The two quick types use their own labels on that second line.
                if (invoice.OrderTypeH == "Takeout")
                {
                    strOut = strOut + "Customer : " + invoice.CustomerName + "\n";
                }
                strOut = strOut + invoice.OrderTypeH + "\n";
                if (invoice.OrderTypeH == "Quick(H)")
                {
                    strOut = strOut + "Quick - HERE (St# " + invoice.StationNoOH + ")\n";
                }
                else if (invoice.OrderTypeH == "Quick(Go)")
                {
                    strOut = strOut + "Quick - TO GO (St# " + invoice.StationNoOH + ")\n";
                }
                else
                {
                    strOut = strOut + invoice.OrderTypeH + " (St# " + invoice.StationNoOH + ")\n";
                }
                // When the guest count is enabled, a Seats value of 0 is printed as 1 guest.
                if (Common.Store.PrintTotalGuestNo == "1")
                {
                    var openSeat = (invoice.Seats == 0) ? 1 : invoice.Seats;
                    strOut = strOut + ESCph.escBigCharOff + "Total Guest # : " + openSeat.ToString() + "\n";
                }


                // The 42-dash rule matches the first line of each item: 4 characters of quantity
                // (for up to three digits), a 28-character name field and a 10-character price
                // column.
                strOut = strOut + ESCph.escLeft + "------------------------------------------\n";

                // cook holds the text for the current item and modStr holds its modifiers. Both
                // are reset after each item is appended to strOut.
                string cook = "";
                string mainStr = "";
                string modStr = "";
                string remainSt = "";
                string memoString = "";
                string memoStringRecharge = "";
                // lastCharSpace records whether the previous 27-character segment ended in a
                // space. This decides whether the next segment gets a leading hyphen.
                bool chk1 = false;
                bool lastCharSpace = false;
                foreach (InvoiceItem iiteam in invoiceItemList)
                {
                    // The sign is flipped on the item object itself, and Subtotal is not read
                    // again in this method. The printed item amounts come from Quantity, Price and
                    // Discount.
                    if (iiteam.Refund)//refund item
                    {
                        iiteam.Subtotal = iiteam.Subtotal * (-1);//invert subtotal 
                    }
                    mainStr = iiteam.Name;
                    memoString = "";
                    memoStringRecharge = "";

                    // For a name such as "Burger # Discount 10%#", the regex removes everything
                    // from "# Discount" up to the last '#', leaving "Burger ". Splitting on '#'
                    // gives x[1] = " Discount 10%", so "#  Discount 10%" prints on its own line
                    // under the item. Because the name contains '#', the split always has an x[1].
                    if (mainStr.Contains("# Discount"))
                    {
                        string tempstr = Regex.Replace(mainStr, @"# Discount (.*)#", "");
                        string[] x = Regex.Split(mainStr, "#");
                        memoStringRecharge = "# " + x[1];
                        // For names over 34 characters, only the text before the first "($" is
                        // kept as the name. The discount line still prints after the wrapped name.
                        if (tempstr.Length > 34) // serveral line Check Subtotal
                        {

                            mainStr = Regex.Split(tempstr, @"\(\$")[0];
                            memoString = memoString.TrimEnd().TrimEnd('\n');
                        }
                        else  //1 line display
                        {
                            mainStr = tempstr.TrimEnd().TrimEnd('\n');
                            memoString = "";
                        }
                    }
                    else if (mainStr.Contains("** "))
                    {
                        string tempstr = "";
                        string[] x = Regex.Split(mainStr, @"\*\* ");
                        memoStringRecharge = "** " + x[1];
                        tempstr = x[0].TrimEnd();
                        // For a name over 34 characters, a "($..." tail is moved into memoString
                        // so it prints on its own line. For example, "Large Family Combo With
                        // Extra Sides ($2.00 off)" keeps the text before "($" as the name and
                        // prints "($2.00 off)" as the memo.
                        if (tempstr.Length > 34) // serveral line Check Subtotal
                        {
                            string[] x2 = Regex.Split(tempstr, @"\(\$");
                            if (x2.Length > 1) memoString = "($" + x2[1];
                            mainStr = x2[0];
                            memoString = memoString.TrimEnd().TrimEnd('\n');
                        }
                        else  //1 line display
                        {
                            mainStr = tempstr.TrimEnd().TrimEnd('\n');
                            memoString = "";
                        }
                    }
                    chk1 = true;// check name long more than 1 line                                   
                    mainStr = mainStr.Replace('\n', ' ');// because line feed char may be exists in the middle of string
                    // The loop has no increment. Each pass either removes the first 27 characters
                    // of mainStr or sets it to empty, and the loop stops once mainStr trims to
                    // nothing. A 60-character name takes three passes: 27 characters with the
                    // quantity and price, 27 more as a continuation line, then the last 6. A name
                    // that is empty or only spaces prints no line.
                    for (int i = 0; i < mainStr.Trim().Length;)
                    {
                        // Only the first line of an item shows the quantity, right-aligned in 3
                        // columns. Continuation lines are indented by five spaces instead.
                        if (chk1)
                        {
                            cook = cook + iiteam.Quantity.ToString().PadLeft(3, ' ') + " ";
                        }
                        else
                        {
                            cook = cook + "     ";
                        }

                        if (mainStr.Length > 27)
                        {
                            if (chk1)
                            {
                                cook = cook + mainStr.Substring(0, 27).PadRight(28, ' ');
                                if (mainStr.Substring(0, 27).Last() == ' ')
                                {
                                    lastCharSpace = true;
                                }
                                else
                                {
                                    lastCharSpace = false;
                                }
                                // When OrderByGuest is "1", the 10-character price column becomes
                                // a 2-character guest number plus an 8-character amount. The
                                // amount is Quantity × (Price − Discount) with two decimals in the
                                // invariant culture; for example, 2 × (4.50 − 0.50) = 8.00.
                                if (Common.Store.OrderByGuest == "1")
                                {
                                    cook = cook + iiteam.GuestNoS.PadLeft(2, ' ') + (iiteam.Quantity * (iiteam.Price - iiteam.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    cook = cook + (iiteam.Quantity * (iiteam.Price - iiteam.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }

                            }
                            else
                            {

                                // A continuation segment gets a leading "-" only when it starts
                                // with a non-space character and the previous segment did not end
                                // in a space, that is, when a word was split across two lines.
                                if (mainStr.Substring(0, 1) != " " && lastCharSpace == false)
                                {
                                    cook = cook + ("-" + mainStr.Substring(0, 27)).PadRight(27, ' ') + "          \n";
                                }
                                else
                                {
                                    cook = cook + mainStr.Substring(0, 27).PadRight(28, ' ') + "          \n";
                                }
                                if (mainStr.Substring(0, 27).Last() == ' ')
                                {
                                    lastCharSpace = true;
                                }
                                else
                                {
                                    lastCharSpace = false;
                                }
                            }
                            mainStr = mainStr.Substring(27);
                        }
                        else
                        {
                            if (chk1)
                            {
                                cook = cook + mainStr.PadRight(28, ' ');
                                if (Common.Store.OrderByGuest == "1")
                                {
                                    cook = cook + iiteam.GuestNoS.PadLeft(2, ' ') + (iiteam.Quantity * (iiteam.Price - iiteam.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    cook = cook + (iiteam.Quantity * (iiteam.Price - iiteam.Discount)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }

                            }
                            else
                            {
                                // The last continuation segment is hyphenated whenever it does not
                                // start with a space; lastCharSpace is not checked here.
                                if (mainStr.Substring(0, 1) != " ")
                                {
                                    cook = cook + ("-" + mainStr).PadRight(27, ' ');
                                }
                                else
                                {
                                    cook = cook + mainStr.PadRight(28, ' ');
                                }

                                cook = cook + "          \n";
                                mainStr = "";
                            }

                            // The discount or "** " note prints after the item's last name line.
                            // With no memo, the note gets a 4-space indent. With a memo, the memo
                            // goes first at a 5-space indent, and an extra blank line comes before
                            // it when the remaining name plus the memo exceed 38 characters.
                            if (memoStringRecharge.Length > 0)
                            {
                                if (memoString == "") cook = cook + "    " + memoStringRecharge + "\n";
                                else if (mainStr.Length + memoString.Length > 38) cook = cook + "\n     " + memoString + "\n" + "     " + memoStringRecharge + "\n";
                                else cook = cook + "     " + memoString + "\n" + "     " + memoStringRecharge + "\n";

                                mainStr = "";
                            }
                            else mainStr = "";

                        }
                        // From here on, every pass of the loop is a continuation line.
                        chk1 = false;
                    }
                    // Karaoke items get an extra arrow line under the name showing Memo1.
                    if (iiteam.Karaoke)
                    {

                        cook = cook + "  ---> " + iiteam.Memo1 + "\n";
                    }
                    // Modifiers wrap at 24 characters. The first line has the quantity
                    // right-aligned in 5 columns, the name padded to 26 and the amount in a
                    // 10-column field; continuation lines are indented by seven spaces. The loop
                    // ends when remainSt is empty, so a modifier with an empty name prints
                    // nothing.
                    if (iiteam.Modifiers != null)
                    {
                        modStr = "";
                        foreach (InvoiceItemModifier iimod in iiteam.Modifiers)
                        {
                            remainSt = iimod.Name;
                            chk1 = true;
                            for (int i = 0; i < remainSt.Length;)
                            {
                                if (chk1)
                                {
                                    modStr = modStr + iimod.Quantity.ToString().PadLeft(5, ' ') + " ";
                                }
                                else modStr += "       ";
                                if (remainSt.Length > 24)
                                {
                                    if (chk1)
                                    {
                                        modStr += remainSt.Substring(0, 24).PadRight(26, ' ');

                                        // The amount is Price × Quantity and is shown only when
                                        // Price is above zero. Otherwise the column is left blank.
                                        if (iimod.Price > 0)
                                        {
                                            modStr = modStr + (iimod.Price * (System.Convert.ToDecimal(iimod.Quantity))).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            modStr += "          \n";
                                        }


                                    }
                                    else if (remainSt.Substring(0, 1) != " ")
                                    {
                                        // Continuation segments of a long modifier name get a
                                        // hyphen when they start with a non-space character.
                                        modStr = modStr + ("-" + remainSt.Substring(0, 24)).PadRight(25, ' ') + "\n";
                                    }
                                    else
                                    {
                                        modStr = modStr + remainSt.Substring(0, 24).PadRight(26, ' ') + "\n";
                                    }
                                    remainSt = remainSt.Substring(24);
                                }
                                else
                                {
                                    if (chk1)
                                    {
                                        modStr += remainSt.PadRight(26, ' ');

                                        if (iimod.Price > 0)
                                        {
                                            modStr = modStr + (iimod.Price * (System.Convert.ToDecimal(iimod.Quantity))).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        }
                                        else
                                        {
                                            modStr += "          \n";
                                        }
                                    }
                                    else
                                    {
                                        if (remainSt.Substring(0, 1) != " ")
                                        {
                                            modStr += ("-" + remainSt).PadRight(25, ' ');
                                        }
                                        else
                                        {
                                            modStr += remainSt.PadRight(26, ' ');
                                        }

                                        modStr += "          \n";
                                    }
                                    remainSt = "";
                                }
                                chk1 = false;
                            }
                        }
                    }
                    // Every newline that has a space on both sides is replaced by a single space,
                    // joining those lines, before the modifier lines are appended.
                    cook = cook.Replace(" \n ", " ") + modStr;


                    strOut = strOut + ESCph.escLeft + cook;
                    cook = "";
                    modStr = "";
                }

                strOut = strOut + cook;
                strOut = strOut + "------------------------------------------\n\n";

                // Pattern 1 writes negative currency with a leading minus, such as -$5.00. It is
                // set on the format object held by Util, so the setting stays in place for later
                // users of that object.
                Util.minusFormat.CurrencyNegativePattern = 1;

                strOut = strOut + ESCph.escEmpOn + ESCph.escRight + mam + "Subtotal   : " + invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // The discount line appears only when the fixed discount plus the rate discount is
                // positive, and it prints their sum.
                if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                {
                    strOut = strOut + "Discount   :" + ((invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat)).PadLeft(11,' ') + "\n";
                }

                strOut = strOut + ESCph.escRight + mam + "Tax        : " + invoice.Tax.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // Paid tips from all five payment kinds are summed, and the tip line appears only
                // when the sum is positive.
                decimal totalPaidTip = invoice.PaidCardTip + invoice.PaidCashTip + invoice.PaidCheckTip + invoice.PaidGiftTip + invoice.PaidOther1Tip;
                if (totalPaidTip > 0)
                {
                    strOut = strOut + ESCph.escRight + mam + "Tip        : " + totalPaidTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }

                if (invoice.CompanyPaid > 0)
                {
                    strOut = strOut + ESCph.escRight + mam + "ID Card    : " + invoice.CompanyPaid.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                }
                // The printed total adds all paid tips and subtracts the ID card amount; for
                // example, Total 50.00 + tips 8.00 − CompanyPaid 10.00 = 48.00.
                strOut = strOut + ESCph.escRight + mam + "Total      : " + (invoice.Total + totalPaidTip - invoice.CompanyPaid).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // Cash is the sum of Paid over the payment rows with PayType 1, and it prints only
                // when positive.
                decimal cashTotalOnReceipt = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : decimal.Zero);
                if (cashTotalOnReceipt > 0)
                {
                    strOut = strOut + ESCph.escRight + mam + "Cash       : " + cashTotalOnReceipt.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                if (PaidGift > 0)
                {
                    strOut = strOut + ESCph.escRight + mam + "Giftcard   : " + (PaidGift).ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                }
                // A non-zero PaidChange is labelled Refund, with its sign flipped, when Status is
                // 88 or 89; otherwise it is labelled Change.
                if (invoice.PaidChange != 0)
                {
                    if (invoice.Status == 88 || invoice.Status == 89)
                    {
                        strOut = strOut + ESCph.escRight + mam + "Refund     : " + (invoice.PaidChange * -1).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                    else
                    {
                        strOut = strOut + ESCph.escRight + mam + "Change     : " + (invoice.PaidChange).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
                    }
                }
                // The card line uses this form's ApprovedAmount with the default "C" format, not
                // Util.minusFormat.
                strOut = strOut + ESCph.escEmpOn + ESCph.escRight + mam + "Credit card: " + (this.ApprovedAmount).ToString("C").PadLeft(10) + "\n\n";
                string tmp = "";
                string str1 = "";


                // EntryKind maps to the printed entry mode: "1" is Chip, "21" is Swipped and "3"
                // is Key In. Any other value leaves str1 empty, which drops the Entry Mode line
                // and keeps the name-on-card line on the merchant copy.
                if (EntryKind == "1")
                {
                    str1 = "Chip";
                }
                else if (EntryKind == "21")
                {
                    str1 = "Swipped";
                }
                if (EntryKind == "3")
                {
                    str1 = "Key In";
                }

                string temp2 = "";
                // Store names over 40 characters are broken by word count: two words go on two
                // lines, three words as one then two, and four words as two and two. The split is
                // on single spaces, so repeated spaces add empty words and change the count. Any
                // other count prints the name unchanged.
                if (Store.Name.Length > 40)
                {
                    string[] k1 = Store.Name.Split(' ');
                    if (k1.Length == 2)
                    {
                        temp2 = k1[0].Trim() + "\n" + k1[1].Trim();
                    }
                    else if (k1.Length == 3)
                    {
                        temp2 = k1[0].Trim() + "\n" + k1[1].Trim() + " " + k1[2].Trim();
                    }
                    else if (k1.Length == 4)
                    {
                        temp2 = k1[0].Trim() + " " + k1[1].Trim() + "\n" + k1[2].Trim() + " " + k1[3].Trim();
                        temp2 = temp2.Replace("\n\n", "\n");
                    }
                    else
                    {
                        temp2 = Store.Name;
                    }

                }
                else
                {
                    temp2 = Store.Name;
                }
                string temp3 = "";
                // Only a 10-character phone value is formatted as groups of 3, 3 and 4 joined by
                // dashes; any other length prints as stored.
                if (Store.PhoneNo.Length == 10)
                {
                    temp3 = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                }
                else
                {
                    temp3 = Store.PhoneNo;
                }
                // The customer copy starts with a centred, emphasised store header. The print time
                // follows, right-aligned, in the current culture's short date and long time.
                tmp = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + temp2 + "\n";
                tmp = tmp + ESCph.escBigCharOff + temp3 + "\n";
                tmp = tmp + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                tmp = tmp + "\n";
                tmp = tmp + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + mana + "\n";
                if (Store.PrintCreateDate == "1")
                {
                    tmp = tmp + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + mana + "\n";
                }

                if (Store.PrintingCreditcardWItems == "1")
                {
                    tmp = tmp + strOut + "\n";
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    tmp = tmp + ESCph.escLeft + mam + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                tmp = tmp + ESCph.escLeft + mam + "Card Type : " + CardType + "\n";
                // Twelve asterisks are printed before the account digits returned in the payment
                // response.
                tmp = tmp + ESCph.escLeft + mam + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (PLEntryMode == "4")
                {
                    // The AID and TC lines appear only when PLEntryMode is "4".
                    tmp = tmp + ESCph.escLeft + mam + "AID       : " + this.emvAID + "\n";
                    tmp = tmp + ESCph.escLeft + mam + "TC        : " + this.emvTC + "\n";
                }
                tmp = tmp + ESCph.escLeft + mam + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                tmp = tmp + ESCph.escLeft + mam + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    tmp += ESCph.escLeft + mam + "Entry Mode: " + str1 + "\n";
                }
                tmp = tmp + "\n";
                tmp = tmp + ESCph.escLeft + mam + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                // The blank tip and total lines are left out when the store name contains the
                // listed text or a card tip is already paid. Inside this block PaidCardTip is not
                // above zero, so the else branch runs only for a negative card tip. Even then it
                // prints the lines only when the station prompts for tips, TipLater is not
                // "TipLater" and tipPrompt is 0.
                if (!(Store.Name.ToUpper().Contains("MAPLE STREET EVENTS") || invoice.PaidCardTip > decimal.Zero))
                {
                    if (invoice.PaidCardTip == decimal.Zero)
                    {
                        tmp = tmp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + mana + "\n\n";
                        tmp = tmp + ESCph.escRight + "TOTAL __________________" + mana + "\n\n";
                    }
                    else
                    {
                        if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                        {
                            tmp = tmp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + mana + "\n\n";
                            tmp = tmp + ESCph.escRight + "TOTAL __________________" + mana + "\n\n";
                        }

                    }
                }

                // When NoOfCreditReceipt is "2", the customer copy is skipped. When it is "1", the
                // method returns after the customer copy; with any other value, the merchant copy
                // follows.
                if (Common.Store.NoOfCreditReceipt != "2")
                {
                    // When the second display, the screen tip prompt and customer-copy signature
                    // printing are all on, the text is sent first, then an image page through
                    // PrintImage_Customer on the same printer. StandardPrintController prints
                    // without a status dialog.
                    if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Common.Store.PrintSignCustomerCopy == "1")
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                        PrintDocument pd = new PrintDocument();
                        pd.DocumentName = "Image";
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
                        // When the terminal signature is used, the customer copy ends with the
                        // signature image, and the merchant copy follows.
                        if (StationSetting.CreditCardSign)
                        {
                            ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                            PrintDocument pd = new PrintDocument();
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
                            // The plain customer copy has no image page. It ends with APPROVED,
                            // CUSTOMER COPY and the optional suggested tips.
                            tmp = tmp + ESCph.escCenter + "APPROVED\n\n";
                            tmp = tmp + ESCph.escCenter + "CUSTOMER COPY\n\n";

                            // Suggested tips are percentages of Amount minus DiscAmount; for
                            // example, Amount 40.00, DiscAmount 0 and Tip1 15 give 6.00. They
                            // print only when no tip has been paid and ShowSugTipCCReceipt is "1".
                            var t1_ = ((invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M);
                            var t2_ = ((invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M);
                            var t3_ = ((invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M);
                            if (invoice.PaidTip == decimal.Zero && Store.ShowSugTipCCReceipt == "1")
                            {
                                // Option 1 puts all three tip amounts on one line. A
                                // TipGuideOption other than 1 or 2 prints no suggestion.
                                if (Common.Store.TipGuideOption == 1)
                                {
                                    tmp = tmp + ESCph.escCenter + "Suggested Tip:\n";
                                    tmp = tmp + Common.Store.Tip1.ToString() + "%:" + t1_.ToString("C") + "  ";
                                    tmp = tmp + Common.Store.Tip2.ToString() + "%:" + t2_.ToString("C") + "  ";
                                    tmp = tmp + Common.Store.Tip3.ToString() + "%:" + t3_.ToString("C") + "\n\n";
                                }
                                else if (Common.Store.TipGuideOption == 2)
                                {
                                    tmp = tmp + ESCph.escCenter + "Suggested Tip:\n";
                                    // Option 2 shows the sum, adding the tip to the invoice Total.
                                    tmp = tmp + Common.Store.Tip1.ToString() + "% Sum:" + (invoice.Total + t1_).ToString("C") + "\n";
                                    tmp = tmp + Common.Store.Tip2.ToString() + "% Sum:" + (invoice.Total + t2_).ToString("C") + "\n";
                                    tmp = tmp + Common.Store.Tip3.ToString() + "% Sum:" + (invoice.Total + t3_).ToString("C") + "\n\n\n\n";
                                }
                            }

                            // With ForceCutPrinter, the cut code and three newlines are sent in
                            // the same string as the receipt. Otherwise the text is printed first
                            // and a separate partial cut follows.
                            if (StationSetting.ForceCutPrinter)
                            {
                                tmp = tmp + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                tmp = tmp + "\n\n\n";
                                ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                            }
                            else
                            {
                                ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                            }
                        }
                    }
                }

                if (Common.Store.NoOfCreditReceipt == "1")
                {
                    return;
                }

                // The merchant copy is rebuilt from scratch with the same header, item block and
                // card lines, reusing temp2, temp3, str1 and strOut from above.
                tmp = "";
                tmp = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + temp2 + "\n";
                tmp = tmp + ESCph.escBigCharOff + temp3 + "\n";
                tmp = tmp + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                tmp = tmp + "\n";
                tmp = tmp + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + mana + "\n";

                if (Store.PrintCreateDate == "1")
                {
                    tmp = tmp + ESCph.escClear + ESCph.escRight + "Created on " + string.Format("{0:d}", invoice.CreateDate) + " " + string.Format("{0:T}", invoice.CreateDate) + mana + "\n";
                }

                if (Store.PrintingCreditcardWItems == "1")
                {
                    tmp = tmp + strOut + "\n";
                }
                if (!string.IsNullOrEmpty(CustomerName))
                {
                    tmp = tmp + ESCph.escLeft + mam + "Name      : " + CustomerName.ToUpper() + "\n";
                }
                tmp = tmp + ESCph.escLeft + mam + "Card Type : " + CardType + "\n";
                tmp = tmp + ESCph.escLeft + mam + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
                if (PLEntryMode == "4")
                {
                    tmp = tmp + ESCph.escLeft + mam + "AID       : " + this.emvAID + "\n";
                    tmp = tmp + ESCph.escLeft + mam + "TC        : " + this.emvTC + "\n";
                }
                tmp = tmp + ESCph.escLeft + mam + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
                tmp = tmp + ESCph.escLeft + mam + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
                if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                {
                    tmp += ESCph.escLeft + mam + "Entry Mode: " + str1 + "\n";
                }
                tmp = tmp + "\n";
                tmp = tmp + ESCph.escLeft + mam + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
                // The tip lines follow the same rule as on the customer copy.
                if (!(Store.Name.ToUpper().Contains("MAPLE STREET EVENTS") || invoice.PaidCardTip > decimal.Zero))
                {

                    if (invoice.PaidCardTip == decimal.Zero)
                    {
                        tmp = tmp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + mana + "\n\n";
                        tmp = tmp + ESCph.escRight + "TOTAL __________________" + mana + "\n\n";
                    }
                    else if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        tmp = tmp + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + mana + "\n\n";
                        tmp = tmp + ESCph.escRight + "TOTAL __________________" + mana + "\n\n";
                    }


                }

                // Unlike the customer copy, this path does not check PrintSignCustomerCopy. It
                // prints the text and the PrintImage page, then returns whatever NoOfCreditReceipt
                // is.
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                {
                    ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                    PrintDocument pd = new PrintDocument();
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
                else
                {
                    // With terminal signature on, the merchant copy ends with the
                    // PrintImageTerminal page, and the method returns whatever NoOfCreditReceipt
                    // is.
                    if (StationSetting.CreditCardSign)
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                        PrintDocument pd = new PrintDocument();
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
                    else
                    {
                        tmp = tmp + "\n";

                        // The signature line is left out for the same store name that also
                        // suppresses the tip lines.
                        if (!Store.Name.ToUpper().Contains("MAPLE STREET EVENTS"))
                        {
                            tmp = tmp + mam + "Signature : _________________________\n";
                        }

                        // The name on the card is printed under the signature line for every entry
                        // mode except Swipped, including when the entry mode is unknown.
                        if (str1 != "Swipped")
                        {
                            tmp = tmp + mam + "            " + nameOnCard + "\n\n";
                        }


                        tmp = tmp + ESCph.escCenter + "APPROVED\n\n";
                        tmp = tmp + ESCph.escCenter + "MERCHANT COPY\n\n";

                        // The suggested tips are worked out again here with the same formula as on
                        // the customer copy.
                        var t1_ = ((invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01M);
                        var t2_ = ((invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01M);
                        var t3_ = ((invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01M);
                        if (invoice.PaidTip == decimal.Zero && Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Common.Store.TipGuideOption == 1)
                            {
                                tmp = tmp + ESCph.escCenter + "Suggested Tip:\n";
                                tmp = tmp + Common.Store.Tip1.ToString() + "%:" + t1_.ToString("C") + "  ";
                                tmp = tmp + Common.Store.Tip2.ToString() + "%:" + t2_.ToString("C") + "  ";
                                tmp = tmp + Common.Store.Tip3.ToString() + "%:" + t3_.ToString("C") + "\n\n";
                            }
                            else if (Common.Store.TipGuideOption == 2)
                            {
                                tmp = tmp + ESCph.escCenter + "Suggested Tip:\n";
                                tmp = tmp + Common.Store.Tip1.ToString() + "% Sum:" + (invoice.Total + t1_).ToString("C") + "\n";
                                tmp = tmp + Common.Store.Tip2.ToString() + "% Sum:" + (invoice.Total + t2_).ToString("C") + "\n";
                                tmp = tmp + Common.Store.Tip3.ToString() + "% Sum:" + (invoice.Total + t3_).ToString("C") + "\n\n\n\n";
                            }
                        }

                        // In this text path, the merchant copy is sent only when NoOfCreditReceipt
                        // is "2" or "3". With any other value it is built but not printed.
                        if (Store.NoOfCreditReceipt == "2" || Store.NoOfCreditReceipt == "3")
                        {
                            if (StationSetting.ForceCutPrinter)
                            {
                                tmp = tmp + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                                tmp = tmp + "\n\n\n";
                                ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                            }
                            else
                            {
                                ESCph.PrintString(StationSetting.ReceiptPrinter, tmp);
                                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                            }
                        }
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, whether from building the text or from the printer, ends the
                // method with a message box that shows only the exception's message. Anything
                // already sent to the printer stays printed.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
