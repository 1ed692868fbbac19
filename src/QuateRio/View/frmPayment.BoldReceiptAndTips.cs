/*
 * Builds a receipt as a single string of ESCph control sequences and text from the invoice, its
 * items and store settings, then sends it to the station's receipt printer. It also runs the
 * payment-history strip, where payDetailsList is shown eight entries at a time on
 * payDetailHistoryButtons. PageNo and the "current/total" text of btnNext hold the paging state
 * between calls. Voiding an entry removes it from the list and re-pages the buttons. Tip changes,
 * whether made on this form or pushed in through the public second-screen methods, recompute
 * invoice.Total, DueAmount and the amount labels. They then refresh the Zeropay amount and copy
 * the tip to the open second-display form.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using QuateRio.Common;
using QuateRio.Model;
using Task = System.Threading.Tasks.Task;

namespace QuateRio.View
{
    public partial class frmPayment : Form
    {
        #region Private Method
        /// <summary>
        /// Returns without printing when "no receipt" is checked or the station's receipt printer
        /// setting is "None". Otherwise the receipt is built in order: header, order details, items
        /// with modifiers, totals and footer. Printed amounts are read from invoice fields and
        /// DueAmount. Any exception while building or printing is shown in a message box rather
        /// than thrown to the caller.
        /// </summary>
        private void receiptPrint_BOLD(decimal parAmountDue, decimal parTendered, decimal parPaid, decimal parChange)
        {
            // Five-space gaps; tab goes before each right-aligned total label, and tab2 follows
            // the timestamp.
            string tab = "     ";
            string tab2 = "     ";
            string strReceipt = "";
            string strPaidBy = "";

            if (chkNoReceipt.Checked)
                return;

            if (StationSetting.ReceiptPrinter == "None")
                return;

            // In guest-order mode the shared invoiceItemList is replaced by a copy without voided
            // items, sorted by guest number. The replacement stays on the form after printing.
            // Only in this mode are voided items dropped here.
            if (Store.OrderByGuest == "1")
            {
                var sortlist = invoiceItemList.Where(x => !x.IsVoid).OrderBy(x => x.GuestNo).ToList();
                invoiceItemList = new List<InvoiceItem>(sortlist);
            }

            try
            {
                // The label reflects the single tender that equals the whole payment, tested in
                // the order cash, card, check. For example, PaidCash 20 with Payment 20 gives
                // "Cash". A split across tenders matches none and falls to "Paid".
                if (invoice.PaidCash == invoice.Payment)
                    strPaidBy = "Cash       : ";
                else if (invoice.PaidCard == invoice.Payment)
                    strPaidBy = "Card       : ";
                else if (invoice.PaidCheck == invoice.Payment)
                    strPaidBy = "Check      : ";
                else
                    strPaidBy = "Paid       : ";

                string strName = reorganizedBusinessName(); // reorganizes business name after every 20 chars

                string strPhoneNo = "";
                // Only a value of exactly ten characters is grouped 3-3-4, so "1234567890" prints
                // as "123-456-7890". Any other length prints unchanged.
                if (Store.PhoneNo.Length == 10)
                    strPhoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
                else
                    strPhoneNo = Store.PhoneNo;

                // The header starts with escClear and is centred: store name, then phone, street
                // address, and a line of city, state and ZIP.
                strReceipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + strName + "\n";
                strReceipt += ESCph.escBigCharOff + strPhoneNo + "\n";
                strReceipt += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";

                strReceipt += "\n";
                // The timestamp uses the current culture's short date ("d") and long time ("T")
                // formats and is right-aligned.
                strReceipt += ESCph.escClear + ESCph.escRight + $"{DateTime.Now:d}" + " " + $"{DateTime.Now:T}" + tab2 + "\n\n";

                if (invoice.OrderType == 1) // this is a dine-in order
                    strReceipt += "Table No." + ("#" + invoice.TableNo).PadLeft(7) + "\n";

                // ReceiptFontSizeOrderNo chooses the order-number styling. "S" is plain. "M" and
                // any unrecognised value put escDoubleWidth before the number. "L" adds
                // escDoubleHeight before the label and escBigCharOn before the number. The number
                // is "#" plus OrderNoH, left-padded to five characters.
                switch (Store.ReceiptFontSizeOrderNo)
                {
                    case "S":
                        strReceipt += "Order No." + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                    case "M":
                        strReceipt += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                    case "L":
                        strReceipt += ESCph.escDoubleHeight + "Order No." + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                    default:
                        strReceipt += "Order No." + ESCph.escDoubleWidth + ("#" + invoice.OrderNoH).PadLeft(5) + "\n";
                        break;
                }
                // The customer name is printed only for takeout orders. The next line clears big
                // characters again, since "L" sizing may still be active.
                if (invoice.OrderTypeH == "Takeout")
                {
                    strReceipt += ESCph.escBigCharOff + "Customer : " + invoice.CustomerName + "\n";
                }
                strReceipt += ESCph.escBigCharOff + invoice.OrderTypeH + "\n";

                strReceipt += ESCph.escLeft + "------------------------------------------\n";

                // Per-item work buffers. str1 collects an item's printed lines and str11 holds the
                // part of its name still to print. str2 and str21 do the same for modifiers. str3
                // holds a price text split off a long name and str4 holds a discount or "** "
                // sub-line. flagSkip records whether the previous 27-character chunk ended in a
                // space.
                string str1 = "";
                string str11 = "";
                string str2 = "";
                string str21 = "";
                string str3 = "";
                string str4 = "";
                bool flagSkip = false;

                // Each item builds its own lines in str1 and its modifier lines in str2. These are
                // appended to the receipt and cleared before the next item.
                foreach (InvoiceItem o in invoiceItemList)
                {
                    str11 = o.Name;
                    str3 = "";
                    str4 = "";

                    // Discount text sits between "# Discount" and a closing "#"; it is stripped
                    // from the name and printed as a separate sub-line. This requires a second "#"
                    // in the name, or nameParts[1] is out of range.
                    if (str11.Contains("# Discount"))
                    {
                        //$29.9 / $5.00%  ... need to shorten 2
                        string mainStr = Regex.Replace(str11, "# Discount (.*)#", "");

                        var nameParts = Regex.Split(str11, "#");
                        str4 = "# " + nameParts[1];

                        // A name over 34 characters keeps only the text before the first "($".
                        if (mainStr.Length > 34)
                        {
                            str11 = Regex.Split(mainStr, @"\(\$")[0];
                            str3 = str3.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            str11 = mainStr.TrimEnd().TrimEnd('\n');
                            str3 = "";
                        }
                    }
                    else if (str11.Contains("** "))
                    {
                        //$29.9                   ...**$5.00/0.0000%
                        string mainStr = "";
                        // Text after the first "** " becomes the sub-line, and the text before it
                        // is the name. For example, "Burger ** $5.00/0.0000%" gives name "Burger"
                        // and sub-line "** $5.00/0.0000%". Contains has already guaranteed the
                        // marker, so nameParts[1] exists.
                        string[] nameParts = Regex.Split(str11, @"\*\* ");
                        str4 = "** " + nameParts[1];
                        mainStr = nameParts[0].TrimEnd();
                        if (mainStr.Length > 34)
                        {
                            // A long name is cut at the first "($". Only the piece straight after
                            // it is kept in str3, prefixed with "($", and any further "($" pieces
                            // are dropped.
                            var subArray = Regex.Split(mainStr, @"\(\$");
                            if (subArray.Length > 1)
                            {
                                str3 = "($" + subArray[1];
                            }
                            str11 = subArray[0];
                            str3 = str3.TrimEnd().TrimEnd('\n');
                        }
                        else
                        {
                            str11 = mainStr.TrimEnd().TrimEnd('\n');
                            str3 = "";
                        }
                    }

                    //print item name - price
                    bool feedFirst = true;
                    // Embedded newlines would break the fixed-column layout, so they become spaces
                    // before the name is wrapped.
                    str11 = str11.Replace('\n', ' ');
                    // The loop has no increment and relies on i staying 0. It runs while str11 is
                    // non-empty, and each pass either cuts 27 characters off str11 or empties it.
                    // A 60-character name takes three passes of 27, 27 and 6 characters. An empty
                    // name prints no line at all.
                    for (int i = 0; i < str11.Length;)
                    {
                        // The first line starts with the quantity right-aligned in three columns
                        // plus a space. Continuation lines start with five spaces instead.
                        if (feedFirst)
                            str1 = str1 + o.Quantity.ToString().PadLeft(3, ' ') + " ";
                        else
                            str1 += "     ";

                        if (str11.Length > 27)
                        {
                            if (feedFirst)
                            {
                                // The first line is 4 quantity columns, the name cut to 27 and
                                // padded to 28, and a 10-column price, giving 42 columns. In guest
                                // mode the price area is a 2-column guest number plus an 8-column
                                // price.
                                str1 += str11.Substring(0, 27).PadRight(28, ' ');
                                // flagSkip notes that this chunk ends in a space, so the next
                                // chunk begins at a word boundary and needs no hyphen.
                                if (str11.Substring(0, 27).Last() == ' ')
                                    flagSkip = true;
                                else
                                    flagSkip = false;
                                if (Store.OrderByGuest == "1")
                                {
                                    str1 += o.GuestNoS.PadLeft(2, ' ') + o.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    str1 += o.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                // A continuation that splits a word, meaning it does not start
                                // with a space and the previous chunk did not end with one, is
                                // prefixed with "-". It is padded to 27 so it still lines up, and
                                // ten spaces follow where the price column would be.
                                if (str11.Substring(0, 1) != " " && flagSkip == false)
                                    str1 += ("-" + str11.Substring(0, 27)).PadRight(27, ' ') + "          \n";
                                else
                                    str1 += str11.Substring(0, 27).PadRight(28, ' ') + "          \n";

                                if (str11.Substring(0, 27).Last() == ' ')
                                    flagSkip = true;
                                else
                                    flagSkip = false;
                            }
                            // Drops the 27 characters just printed so the loop condition moves
                            // toward an empty string.
                            str11 = str11.Substring(27);
                        }
                        else
                        {
                            // This is the final piece of the name, 27 characters or fewer. On the
                            // first pass it gets the price. On later passes it gets the same
                            // hyphen rule as longer continuations and blank price columns.
                            if (feedFirst)
                            {
                                str1 += str11.PadRight(28, ' ');
                                if (Store.OrderByGuest == "1")
                                {
                                    str1 += o.GuestNoS.PadLeft(2, ' ') + o.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8, ' ') + "\n";
                                }
                                else
                                {
                                    str1 += o.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                }
                            }
                            else
                            {
                                if (str11.Substring(0, 1) != " ")
                                    str1 += ("-" + str11).PadRight(27, ' ');
                                else
                                    str1 += str11.PadRight(28, ' ');

                                str1 += "          \n";
                                str11 = "";
                            }

                            //print Discount or complUp sub-line
                            if (str4.Length > 0)
                            {
                                // After the last name piece, a discount or "** " sub-line is
                                // printed indented. With no split-off price it is a single line.
                                // Otherwise str3 prints first, preceded by an extra blank line
                                // when the combined length exceeds 38.
                                if (str3 == "")
                                    str1 = str1 + "    " + str4 + "\n";
                                else if (str11.Length + str3.Length > 38)
                                {
                                    str1 = str1 + "\n     " + str3 + "\n";
                                    str1 = str1 + "     " + str4 + "\n";
                                }
                                else
                                {
                                    str1 = str1 + "     " + str3 + "\n";
                                    str1 = str1 + "     " + str4 + "\n";
                                }
                                str11 = "";
                            }
                            else
                            {
                                str11 = "";
                            }
                        }
                        // Every pass after the first is a continuation line, so quantity and price
                        // are printed once per item.
                        feedFirst = false;
                    } //end_for(i++)

                    //print Modifiers
                    if (o.Modifiers != null)
                    {
                        // Modifier lines use 5 quantity columns plus a space, a name cut to 24 and
                        // padded to 26, and a 10-column price, giving 42 columns. Continuations
                        // are indented seven spaces.
                        str2 = "";
                        foreach (InvoiceItemModifier m in o.Modifiers)
                        {
                            str21 = m.Name;
                            feedFirst = true;
                            // This loop ends the same way as the item loop: str21 loses 24
                            // characters or is emptied on each pass.
                            for (int i = 0; i < str21.Length;)
                            {
                                if (feedFirst)
                                    str2 = str2 + m.Quantity.ToString().PadLeft(5, ' ') + " ";
                                else
                                    str2 += "       ";

                                if (str21.Length > 24)
                                {
                                    if (feedFirst)
                                    {
                                        str2 += str21.Substring(0, 24).PadRight(26, ' ');
                                        // Zero or negative modifier prices leave the price columns
                                        // blank instead of printing 0.00.
                                        if (m.Price > 0)
                                            str2 += m.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            str2 += "          \n";
                                    }
                                    else
                                    {
                                        // A modifier continuation that splits a word gets a
                                        // leading "-", using the same rule as item names but
                                        // without the flagSkip check.
                                        if (str21.Substring(0, 1) != " ")
                                            str2 = str2 + ("-" + str21.Substring(0, 24)).PadRight(25, ' ') + "\n";
                                        else
                                            str2 = str2 + str21.Substring(0, 24).PadRight(26, ' ') + "\n";
                                    }
                                    str21 = str21.Substring(24);
                                }
                                else
                                {
                                    if (feedFirst)
                                    {
                                        str2 += str21.PadRight(26, ' ');
                                        if (m.Price > 0)
                                            str2 += m.Price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).PadLeft(10, ' ') + "\n";
                                        else
                                            str2 += "          \n";
                                    }
                                    else
                                    {
                                        if (str21.Substring(0, 1) != " ")
                                            str2 += ("-" + str21).PadRight(25, ' ');
                                        else
                                            str2 += str21.PadRight(26, ' ');

                                        str2 += "          \n";
                                    }

                                    str21 = "";
                                }
                                feedFirst = false;
                            } //end_for(i++)
                        } //end_foreach((m_orderNo)
                    } // end_if

                    // Every space-newline-space sequence in the item's lines is collapsed to a
                    // single space. The modifier lines are appended after that replacement, so
                    // they are not affected by it.
                    str1 = str1.Replace(" \n ", " ") + str2;
                    // escLeft is sent before each item so its lines are left-aligned after any
                    // earlier centring or right alignment.
                    strReceipt = strReceipt + ESCph.escLeft + str1;
                    str1 = "";
                    str2 = "";
                }
                strReceipt += str1;

                strReceipt += "------------------------------------------\n\n";

                // Pattern 1 formats negative currency as "-$n" rather than in parentheses. This
                // setting is written into the shared Util.minusFormat object, not a copy.
                Util.minusFormat.CurrencyNegativePattern = 1;

                // Total labels are 13 characters and amounts are padded to 10. The Discount label
                // is 12 characters with an 11-wide amount, so all the lines end at the same
                // column.
                strReceipt = strReceipt + ESCph.escEmpOn + ESCph.escRight + tab + "Subtotal   : " + invoice.Amount.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // Fixed and rate discounts are added together and printed only when the sum is
                // positive.
                if ((invoice.DiscAmount + invoice.DiscRateAmt) > 0)
                    strReceipt = strReceipt + "Discount   :" + ((invoice.DiscAmount + invoice.DiscRateAmt).ToString("C", Util.minusFormat).PadLeft(11, ' ')) + "\n";

                if (invoice.Tax > 0)
                    strReceipt = strReceipt + ESCph.escRight + tab + "Tax        : " + invoice.Tax.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                strReceipt = strReceipt + ESCph.escRight + tab + "Total      : " + invoice.Total.ToString("C", Util.minusFormat).PadLeft(10) + "\n";

                // Invoices with status 88 or 89 print a Refund line equal to the negated DueAmount
                // and a paid-by line equal to DueAmount. They skip tip and change.
                if (invoice.Status == 88 || invoice.Status == 89)
                {
                    strReceipt = strReceipt + ESCph.escRight + tab + "Refund     : " + ((DueAmount * -1).ToString("C", Util.minusFormat).PadLeft(10)) + "\n";
                    strReceipt = strReceipt + ESCph.escRight + tab + strPaidBy + ((DueAmount).ToString("C", Util.minusFormat).PadLeft(10)) + "\n\n";
                }
                else
                {
                    // A card tip is listed separately and also added into the paid-by amount. For
                    // example, tender 40.00 with tip 6.00 prints Tip 6.00 and a paid-by amount of
                    // 46.00.
                    if (invoice.PaidCardTip > 0)
                    {
                        strReceipt = strReceipt + ESCph.escRight + tab + "Tip        : " + (invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10)) + "\n";
                        strReceipt = strReceipt + ESCph.escRight + tab + strPaidBy + ((invoice.PaidTender + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10)) + "\n";
                    }
                    else
                    {
                        strReceipt = strReceipt + ESCph.escRight + tab + strPaidBy + (invoice.PaidTender.ToString("C", Util.minusFormat).PadLeft(10)) + "\n";
                    }

                    // The Change line appears only when PaidChange is non-zero.
                    if (invoice.PaidChange != 0)
                        strReceipt = strReceipt + ESCph.escRight + tab + "Change     : " + (invoice.PaidChange.ToString("C", Util.minusFormat).PadLeft(10)) + "\n\n";
                }

                strReceipt = strReceipt + ESCph.escCenter + "Thank you for your business.\n";

                strReceipt += "\n";

                // If the configured printer fails Util.checkIfPrinter, nothing is printed and the
                // user gets a warning instead.
                if (Util.checkIfPrinter(StationSetting.ReceiptPrinter))
                {
                    if (StationSetting.ForceCutPrinter)
                    {
                        // With ForceCutPrinter, escClear, the cut-after-feed command and three
                        // newlines are appended, and the whole receipt goes out in a single
                        // PrintString call.
                        strReceipt = strReceipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        strReceipt += "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strReceipt);
                    }
                    else
                    {
                        // Otherwise the receipt is printed first and ESCph.PartialCut is sent as a
                        // second call.
                        ESCph.PrintString(StationSetting.ReceiptPrinter, strReceipt);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
                else
                {
                    MyMessageBox.ShowMessage("Please check the receipt printer!",
                                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, "Warning!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        ///strName organize 
        private string reorganizedBusinessName()
        {
            // Only names longer than 40 characters are rearranged, and the split is by word count,
            // not character count. Two words go on two lines. Three words put the first word alone
            // above the other two. Four words are split two and two. Any other word count is
            // returned as stored, and so is every name of 40 characters or fewer. An exception is
            // shown in a message box and returns whatever was built so far.
            string tmpStrName = "";

            try
            {
                if (Store.Name.Length > 40)
                {
                    // Splitting on single spaces means a double space yields an empty word, which
                    // changes the word count used below.
                    string[] nameArr = Store.Name.Split(' ');
                    if (nameArr.Length == 2)
                        tmpStrName = nameArr[0].Trim() + "\n" + nameArr[1].Trim();
                    else if (nameArr.Length == 3)
                        tmpStrName = nameArr[0].Trim() + "\n" + nameArr[1].Trim() + " " + nameArr[2].Trim();
                    else if (nameArr.Length == 4)
                    {
                        tmpStrName = nameArr[0].Trim() + " " + nameArr[1].Trim() + "\n" + nameArr[2].Trim() + " " + nameArr[3].Trim();
                        tmpStrName = tmpStrName.Replace("\n\n", "\n");
                    }
                    else
                        tmpStrName = Store.Name;
                }
                else
                    tmpStrName = Store.Name;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return tmpStrName;
        }

        /// <summary>
        /// Clicking the remaining amount copies it into the price entry label.
        /// </summary>
        private void lRemaining_Click(object sender, EventArgs e)
        {
            lPrice.Text = lRemaining.Text;
        }

        /// <summary>
        /// Advances the payment-history strip by one page and wraps to page 1 after the last.
        /// btnNext.Text must be "current/total". Without a "/" it returns unchanged, and a
        /// non-numeric total lands in the catch and shows a message.
        /// </summary>
        private void nextButtonDoing()
        {
            try
            {
                string[] strPgArr = btnNext.Text.Split('/');

                if (strPgArr.Length < 2)
                    return;
                // The wrap test compares the two text parts, but the increment uses the PageNo
                // field, so the two must agree for paging to stay consistent.
                int maxPgNo = Convert.ToInt16(strPgArr[1]);
                //first one
                if (strPgArr[0] == strPgArr[1])
                    PageNo = 1;
                else
                    PageNo ++;

                int NumbersOfPgButtons = 0;

                // The last page shows only what is left. With 19 payments and 3 pages, page 3
                // shows 19 − 16 = 3 buttons, and the other pages show 8.
                if (PageNo == maxPgNo)
                    NumbersOfPgButtons = payDetailsList.Count - ((maxPgNo - 1) * 8);
                else
                    NumbersOfPgButtons = 8;

                //act
                hidePaidHistoryButtons();
                // The list index starts at (PageNo − 1) × 8, so page 2 begins at entry 8.
                int btnIndex = 0, payListIndex = (PageNo - 1) * 8;
                while (btnIndex < NumbersOfPgButtons)
                {
                    // Each button shows the paid amount in current-culture currency, a "<br>" row
                    // break, and the pay type text from getPayType.
                    payDetailHistoryButtons[btnIndex].Text = payDetailsList[payListIndex].Paid.ToString("C");
                    payDetailHistoryButtons[btnIndex].Text += "<br>";	//new row

                    payDetailHistoryButtons[btnIndex].Text += getPayType(payDetailsList[payListIndex].PayType);
                    payDetailHistoryButtons[btnIndex].Visible = true;
                    btnIndex++;
                    payListIndex++;
                }
                // The button text is rewritten as "page/total" so the next call can parse it
                // again.
                btnNext.Text = PageNo.ToString() + "/" + maxPgNo.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            nextButtonDoing();
        }

        /// <summary>
        /// Blanks and hides all eight history buttons. This assumes payDetailHistoryButtons holds
        /// at least eight entries.
        /// </summary>
        private void hidePaidHistoryButtons()
        {
            for (int i = 0; i < 8; i++)
            {
                payDetailHistoryButtons[i].Text = "";
                payDetailHistoryButtons[i].Visible = false;
            }
        }

        /// <summary>
        /// Voids one paid entry. The steps run in order: add its amount back to lRemaining, release
        /// a gift card, warn, run the card void dialog for card payments, then remove the entry and
        /// re-page. If the card dialog is not confirmed, the method returns before removal. The
        /// earlier remaining-amount and gift-card changes have already been made by then.
        /// </summary>
        private void PaidButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The slot number is parsed from the button's Name starting at character index 4.
                // It is treated as 1-based and then made 0-based.
                int indexOfPaidPayments = Convert.ToInt16(((SimpleButton)sender).Name.Substring(4)); //btnHisXX - the suffix is what we need

                indexOfPaidPayments--;  //currently showing 8 of maximum, it's index in show area

                // Slot plus page offset gives the list position. For example, zero-based slot 2 on
                // page 2 maps to entry 8 + 2 = 10.
                int listIndex = ((PageNo - 1) * 8) + indexOfPaidPayments; //index in payment list  -96->105->114->123

                // The remaining amount is read as a plain decimal here and written back with two
                // decimals in invariant culture.
                lRemaining.Text = (Convert.ToDecimal(lRemaining.Text) + payDetailsList[listIndex].Paid).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                //special gift card pay
                if (payDetailsList[listIndex].PayType == 4)
                {
                    btnGiftcard.Enabled = true;
                    // For pay type 4 the gift card button is enabled again, and the matching
                    // UsedGiftCard, found by card number stored in Ext3, is removed from
                    // UsedGiftCardList.
                    UsedGiftCard usedGC = UsedGiftCardList.FirstOrDefault(x => x.GiftcardNo == payDetailsList[listIndex].Ext3);
                    // refund the money and remove used Giftcard list item
                    UsedGiftCardList.Remove(usedGC);
                    //not set invoice.status to refund 
                }

                //warnning
                Util.popupMessage("*               This action will void this payment.               *\n\n");

                //scenes for void
                if (payDetailsList[listIndex].PayType == (int)PaymentKind.Card) //credit card
                {
                    //void Service
                    List<CCTransaction> odCCTransactionList = new List<CCTransaction>();
                    // Loads the card transaction for this payment's CCTrID into a list and uses
                    // the first entry. An empty result throws and is reported by the catch.
                    CCTransaction cc = new CCTransaction();
                    cc.getCCTransactionsInfo(odCCTransactionList, payDetailsList[listIndex].CCTrID, "", "", "", "");
                    cc = odCCTransactionList[0];

                    // The void dialog gets the transaction amount plus tip, formatted in the
                    // current culture, and a deep clone of the original transaction. AutoPerform
                    // is set to "Auto".
                    frmCreditVoidNew frmVoid = new frmCreditVoidNew()
                    {
                        Total = (cc.Amount + cc.Tip).ToString("0.00", System.Globalization.CultureInfo.CurrentCulture),
                        CustomerName = "",
                        InvoiceNos = cc.OrderNoS,
                        RefNum = cc.RefNum,
                        StationNo = cc.StationNo,
                        CCTransaction_Original = Util.DeepClone(cc),
                        Type = 1, //paymentType
                        invoice = invoice,
                        AutoPerform = "Auto"
                    };

                    if (frmVoid.ShowDialog() != DialogResult.OK)
                        return;
                }

                // The entry is removed before re-paging, so showAfterRemovePage sees the shortened
                // list.
                payDetailsList.RemoveAt(listIndex);
                showAfterRemovePage(listIndex);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Redraws the history after a removal. parAfterIndex is the removed entry's old index. A
        /// list of eight or fewer, a removal of the final entry, or a removal on the last page all
        /// fall back to a full showPaidHistory.
        /// </summary>
        private void showAfterRemovePage(int parAfterIndex)
        {
            try
            {
                if (payDetailsList.Count <= 8)
                {
                    showPaidHistory();
                    return;
                }

                //remove last one  
                if (parAfterIndex == payDetailsList.Count)
                {
                    // An index equal to the new count means the removed entry was the last one in
                    // the list.
                    showPaidHistory();
                    return;
                }

                //others
                for (int i = 0; i < 8; i++)
                {
                    payDetailHistoryButtons[i].Visible = false;
                }

                // Pages are counted with integer division. With 17 entries left and index 5
                // removed, totalPages = 16/8 + 1 = 3 and currentPg = 5/8 + 1 = 1.
                int totalPages = (payDetailsList.Count - 1) / 8 + 1;
                int currentPg = parAfterIndex / 8 + 1;  //1-based    0-based

                if (totalPages == currentPg)
                {
                    showPaidHistory();
                    return;
                }

                //next Page
                if (totalPages > currentPg)
                {
                    // When later pages exist, the current page is refilled from its first entry.
                    // Entries from the next page shift in to fill the gap, and btnNext shows
                    // "current/total".
                    int payListBegInx = (currentPg - 1) * 8;
                    //charge Data from next page to current
                    for (int i = 0; i < 8; i++)
                    {
                        payDetailHistoryButtons[i].Text = payDetailsList[payListBegInx].Paid.ToString("C");
                        payDetailHistoryButtons[i].Text += "<br>";  //new row

                        payDetailHistoryButtons[i].Text += getPayType(payDetailsList[payListBegInx].PayType);
                        payDetailHistoryButtons[i].Visible = true;
                        payListBegInx++;
                    }

                    //totalPage>1
                    if (totalPages > 1)
                    {
                        btnNext.Text = currentPg.ToString() + "/" + totalPages.ToString();
                        btnNext.Visible = true;
                    }
                    else
                        btnNext.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lDueAmount_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the tip dialog and applies the chosen tip. When LogOptions is "10", the click is
        /// also logged to a debug file whose name joins month, day and year with no separators or
        /// padding.
        /// </summary>
        private void btnAddTip_Click(object sender, EventArgs e)
        {
            try
            {
                if (Store.LogOptions == "10")
                {
                    string strName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "--debug.txt";
                    Util.writeLogToFile2("Payment - [Tip] Clicked", strName);
                }

                // The current tip is taken out of the remaining amount first, so the new tip can
                // be added back later without counting the old one twice. For example, remaining
                // 20.00 with a tip of 5.00 gives 15.00.
                decimal tmpRemaining = Convert.ToDecimal(lRemaining.Text.Replace("$", "")) - invoice.CalculateTipAmount();

                frmSalesMoreTip moreTipFrm = new frmSalesMoreTip();
                // An existing full-service gratuity is changed only after the user confirms. The
                // dialog then opens as no-full-service with the current tip amount, and declining
                // leaves everything unchanged.
                if (invoice.PaidTipType == (int)EnumTipType.FullService)
                {
                    frmMessageYesNoSmall yesNoFrm = new frmMessageYesNoSmall
                    {
                        Message = "This order currently includes a GRATUITY TIP. Do you want to modify it?"
                    };

                    if (yesNoFrm.ShowDialog() == DialogResult.Yes)
                    {
                        moreTipFrm.TotalTipAmount = invoice.PaidTip;
                        moreTipFrm.TipType = (int)EnumTipType.NoFullService;
                    }
                    else
                        return;
                }
                else
                {
                    moreTipFrm.TotalTipAmount = invoice.PaidTip;
                    moreTipFrm.TipType = invoice.PaidTipType;
                }

                if (moreTipFrm.ShowDialog() == DialogResult.OK)
                {
                    //modify back-end gratuity-tip to front-end way
                    if (invoice.PaidTipType == (int)EnumTipType.FullService)
                    {
                        // Leaving full-service mode clears the gratuity add type and amount before
                        // the new tip type is set.
                        invoice.GratuityAddType = 0; //yes, we need reset these to avoid id conflict
                        invoice.GratuityAdd = 0;

                        if (moreTipFrm.TipType == (int)EnumTipType.CustomFullService)
                        {
                            invoice.PaidTipType = (int)EnumTipType.CustomFullService;
                            invoice.PaidTip = moreTipFrm.TotalTipAmount;
                        }
                        else if (moreTipFrm.TipType == (int)EnumTipType.NoFullService)
                        {
                            invoice.PaidTipType = (int)EnumTipType.NoFullService;
                            invoice.PaidTip = moreTipFrm.TotalTipAmount;
                        }
                    }
                    else if (moreTipFrm.TipType == (int)EnumTipType.CustomFullService)
                    {
                        invoice.PaidTipType = (int)EnumTipType.CustomFullService;
                        invoice.PaidTip = moreTipFrm.TotalTipAmount;
                    }
                    else if (moreTipFrm.TipType == (int)EnumTipType.NoFullService)
                    {
                        invoice.PaidTipType = (int)EnumTipType.NoFullService;
                        invoice.PaidTip = moreTipFrm.TotalTipAmount;
                    }
                    // frontend/backend

                    if (invoice.PaidTipType == (int)EnumTipType.CustomFullService)
                        dPaymentAddTip = invoice.CalculateTipAmount();
                    else
                        dPaymentAddTip = moreTipFrm.TotalTipAmount;

                    // Each tip change is logged with the order type, invoice number, original
                    // amount due, and the tip amount and type chosen.
                    string logName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                    string logText = " : " + "Payment - AddTip     : ";
                    logText += ", Order Type : " + invoice.OrderTypeH + ", Invoice # :" + invoice.OrderNo +
                        " OriginalAmountDue: " + originalAmountDue + ", Tip Amount:" + moreTipFrm.TotalTipAmount + ", ***Tip Type :" + moreTipFrm.TipType;
                    Util.writeLogToFile(logText, logName);

                    // Total and due are rebuilt from the pre-tip amount plus the recalculated tip.
                    // With originalAmountDue 50.00 and a new tip of 7.50, both become 57.50, and
                    // the remaining 15.00 from above becomes 22.50.
                    invoice.Total = originalAmountDue + invoice.CalculateTipAmount();
                    DueAmount = originalAmountDue + invoice.CalculateTipAmount();

                    //update lDueAmount
                    lDueAmount.Text = DueAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                    //sub invoice.CalculateTipAmount()
                    lRemaining.Text = (tmpRemaining + invoice.CalculateTipAmount()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    // After the labels are updated, the Zeropay amount is refreshed and the new
                    // tip is sent to the second display.
                    lblTipAmt.Text = invoice.CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                    refreshZeropayAmount();
                    updateTipToScreenReceipt(invoice.CalculateTipAmount());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Returns the sum of paid entries plus TotalMinusTipFor2ndScreen. With no payments this is
        /// just that field. On error it shows a message and returns 0.
        /// </summary>
        private decimal getCurrentAmountDue()
        {
            decimal returnVal = 0;
            try
            {
                if (payDetailsList.Count > 0)
                {
                    returnVal = payDetailsList.Sum(x => x.Paid) + TotalMinusTipFor2ndScreen;
                }
                else
                {
                    returnVal = TotalMinusTipFor2ndScreen;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return returnVal;
        }

        /// <summary>
        /// Applies a tip already set on the invoice. The base is originalAmountDue when no
        /// page-level invoice discount applies, and PageOriginalAmountDue otherwise.
        /// </summary>
        public void addTipFrom2ndScreen()
        {
            try
            {
                if (PageInvoiceDiscountTotalAmount == 0)
                {
                    invoice.Total = originalAmountDue + invoice.CalculateTipAmount();
                    this.DueAmount = originalAmountDue + invoice.CalculateTipAmount();
                    this.lDueAmount.Text = DueAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    invoice.Total = PageOriginalAmountDue + invoice.CalculateTipAmount();
                    this.DueAmount = PageOriginalAmountDue + invoice.CalculateTipAmount();
                    this.lDueAmount.Text = DueAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }

                // Unlike the tip button, remaining is recalculated from scratch as due minus all
                // payments, so it does not depend on the label's previous value.
                decimal paidSum = payDetailsList.Sum(x => x.Paid);
                this.lRemaining.Text = (DueAmount - paidSum).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                this.lblTipAmt.Text = invoice.CalculateTipAmount().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                refreshZeropayAmount();
                updateTipToScreenReceipt(invoice.CalculateTipAmount());

                // Before any payment with Zeropay enabled, the price entry takes the Zeropay
                // amount. Otherwise it takes the remaining amount.
                if (Store.EnableZeropay && payDetailsList.Count == 0)
                    lPrice.Text = lZeropayAmount.Text;
                else
                    lPrice.Text = lRemaining.Text;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shows a message text from the caller in lblMessage; any exception is shown in a message
        /// box.
        /// </summary>
        public void changeMessageFrom2ndScreen(string parMessage)
        {
            try
            {
                lblMessage.Text = parMessage;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Acts only when the second display is enabled and more than one screen is attached.
        /// </summary>
        private void updateTipToScreenReceipt(decimal parTip)
        {
            var screenCnt = Screen.AllScreens;

            if (StationSetting.SecondDisplay == "1" && screenCnt.Count() > 1)
            {
                #region new ScreenReceipt frm
                // If the screen-receipt form is open, its tip is updated. With Zeropay enabled,
                // FinalCreditcard is set to the Zeropay amount minus the tip.
                if (StationSetting.ScreenReceipt == "1" && Util.checkIfFormIsOpen("frm2ndDisplayNew"))
                {
                    frm2ndDisplayNew frm2nd = (frm2ndDisplayNew)System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(x => x.Name == "frm2ndDisplayNew").FirstOrDefault();
                    if (frm2nd != null && invoiceItemList != null && invoiceItemList.Count >= 0)
                    {
                        frm2nd.Tip = parTip;
                        if (Store.EnableZeropay)
                            frm2nd.FinalCreditcard = (Convert.ToDecimal(lZeropayAmount.Text) - parTip).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                // If no form named frm2ndDisplayNew is open, a new one is created maximized at the
                // second screen's working area.
                if ((frm2ndDisplayNew)System.Windows.Forms.Application.OpenForms["frm2ndDisplayNew"] == null)
                {
                    var frm = new frm2ndDisplayNew
                    {
                        Location = Screen.AllScreens[1].WorkingArea.Location,
                        WindowState = FormWindowState.Maximized
                    };
                    frm.Show();
                }
                #endregion new ScreenReceipt frm

            }
        }
        #endregion Private Method
    }
}
