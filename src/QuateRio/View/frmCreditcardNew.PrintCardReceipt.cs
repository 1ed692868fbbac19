/*
 * Builds and prints the card-sale receipts as raw printer text, as a first copy and a second copy.
 * printCCReceipt_New takes the terminal's PaymentResponse and combines it with the form's invoice,
 * customer and card fields and the Store and StationSetting values. It assembles the header, card
 * details and amount lines as one string with ESCph control codes, then picks a tip section from
 * the paid card tip, the screen tip settings and the tip guide option. Store.NoOfCreditReceipt
 * picks the copies: "1" prints only the first, "2" only the second, and any other value both,
 * though b2ndNoPrint also skips the first. Each copy ends either with a separate image print job
 * or with footer text and a paper cut.
 */
using Dapper;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        /// <summary>
        /// Returns without printing when NoReceipt is set or the receipt printer check fails.
        /// Everything else goes straight to StationSetting.ReceiptPrinter, and nothing is returned
        /// to tell the caller whether printing worked.
        /// </summary>
        private void printCCReceipt_New(PaymentResponse parPaymentResponse)
        {
            if (NoReceipt) return;
            if (!Util.checkIfPrinter(StationSetting.ReceiptPrinter))
            {
                // Gives the form a new cursor built from the current cursor handle and moves the
                // pointer to the top-left corner of the screen, then shows the warning box.
                this.Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new Point(0, 0);
                MyMessageBox.ShowMessage("Please check the Printer!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning!");
                return;
            }

            String sReceipt = String.Empty;
            // Both strings hold five spaces. spaceString indents the left-aligned label lines, and
            // five_space pads right-aligned lines away from the right edge.
            String spaceString = "     ";
            String five_space = "     ";
            String EntryModeText = "";
            // EntryKind codes map to the printed entry mode: "1" Chip, "21" Swipped, "3" Key In.
            // Any other code leaves the text empty, and the Entry Mode line is then left out of
            // both copies.
            if (EntryKind == "1")
                EntryModeText = "Chip";
            else if (EntryKind == "21")
                EntryModeText = "Swipped";

            if (EntryKind == "3")
                EntryModeText = "Key In";

            string storeName = "";
            // Names up to 40 characters print as they are. Longer names are broken onto two lines
            // according to their word count.
            if (Store.Name.Length > 40)
            {
                // Splits on single spaces, so a doubled space makes an empty entry that still
                // counts toward the word count.
                string[] storeNameArray = Store.Name.Split(' ');
                // Two words put one on each line, three words put the first alone and the other
                // two together, and four words print two per line. Five or more words leave the
                // name unchanged on one line.
                if (storeNameArray.Length == 2)
                    storeName = storeNameArray[0].Trim() + "\n" + storeNameArray[1].Trim();
                else if (storeNameArray.Length == 3)
                    storeName = storeNameArray[0].Trim() + "\n" + storeNameArray[1].Trim() + " " + storeNameArray[2].Trim();
                else if (storeNameArray.Length == 4)
                {
                    storeName = storeNameArray[0].Trim() + " " + storeNameArray[1].Trim() + "\n" + storeNameArray[2].Trim() + " " + storeNameArray[3].Trim();
                    // Collapses any doubled line break produced by the join into a single break.
                    storeName = storeName.Replace("\n\n", "\n");
                }
                else
                    storeName = Store.Name;
            }
            else
                storeName = Store.Name;

            string storeTelText = "";
            // Only a 10-character phone number is reformatted, for example "0123456789" becomes
            // "012-345-6789". Any other length prints as stored.
            if (Store.PhoneNo.Length == 10)
                storeTelText = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
            else
                storeTelText = Store.PhoneNo;

            // Header: escClear resets formatting, then the store name prints centered and
            // emphasized. Phone and address follow with big characters off.
            sReceipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
            sReceipt = sReceipt + ESCph.escBigCharOff + storeTelText + "\n";
            sReceipt = sReceipt + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            sReceipt += "\n";
            // Date and time print right-aligned as the current culture's short date and long time.
            // The trailing five spaces keep them off the right edge.
            sReceipt = sReceipt + ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + five_space + "\n";
            if (!String.IsNullOrEmpty(CustomerName))
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "Name      : " + CustomerName.ToUpper() + "\n";
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "Card Type : " + CardType + "\n";
            // Twelve asterisks are printed in front of BogusAccountNum from the response.
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            // The AID and TC lines depend only on PLEntryMode being "4". They do not depend on
            // EntryKind.
            if (PLEntryMode == "4")
            {
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "AID       : " + emvAID + "\n";
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "TC        : " + emvTC + "\n";
            }
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
            if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "Entry Mode: " + EntryModeText + "\n";
            sReceipt += "\n";
            // The receipt number prints double height after "#" and is padded to at least five
            // characters, so order 7 prints as "   #7". Longer numbers are not cut.
            sReceipt = sReceipt + ESCph.escLeft + spaceString + ESCph.escDoubleHeight + "Receipt No:" + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(5) + "\n\n";
            // AMOUNT excludes the card tip. With Total 55.00 and PaidCardTip 5.00, amt is 50.00,
            // and the Tip and Total lines below show 5.00 and 55.00.
            Decimal amt = Convert.ToDecimal(Total) - invoice.PaidCardTip;

            sReceipt = sReceipt + ESCph.escClear + ESCph.escEmpOn + ESCph.escRight + spaceString + "AMOUNT    " + amt.ToString("C").PadLeft(10) + "\n\n";

            // Suggested tips are percentages of the amount after discount, and the totals printed
            // next to them add the tip to the approved card amount. For example, with Amount 50,
            // DiscAmount 10 and Tip1 15, the tip is 6.00, and an approved 43.20 prints 49.20.
            Decimal tip1C = (invoice.Amount - invoice.DiscAmount) * Store.Tip1 * 0.01m;
            Decimal tip2C = (invoice.Amount - invoice.DiscAmount) * Store.Tip2 * 0.01m;
            Decimal tip3C = (invoice.Amount - invoice.DiscAmount) * Store.Tip3 * 0.01m;

            // Three outcomes. A positive card tip prints filled-in Tip and Total lines. A zero tip
            // with both SecondDisplay and ScreenTipPrompt set to "1" prints no tip section.
            // Otherwise a tip section is added.
            if (invoice.PaidCardTip > 0)
            {
                sReceipt = sReceipt + ESCph.escRight + spaceString + "Tip       " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                // amt plus PaidCardTip gives back the Total value converted above.
                sReceipt = sReceipt + ESCph.escRight + spaceString + "Total     " + (amt + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
            }
            else if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && invoice.PaidCardTip == 0)
            {
            }
            else
            {
                // PaidCardTip is zero or below here. Zero takes this path, and only a negative
                // value reaches the else branch below.
                if (invoice.PaidCardTip == 0)
                {
                    // TipGuideOption 2 prints a boxed list of suggested tips. Any other value
                    // prints blank TIP and TOTAL lines for writing in.
                    if (Store.TipGuideOption == 2)
                    {

                        sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n";
                        sReceipt = sReceipt + ESCph.escLeft + "              Suggested Tips:\n";
                        // Each suggestion shows the store percentage, its tip from above and
                        // ApprovedAmount plus that tip.
                        sReceipt = sReceipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tip1C.ToString("C") + " Total" + (ApprovedAmount + tip1C).ToString("C") + ")\n";
                        sReceipt = sReceipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tip2C.ToString("C") + " Total" + (ApprovedAmount + tip2C).ToString("C") + ")\n";
                        sReceipt = sReceipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tip3C.ToString("C") + " Total" + (ApprovedAmount + tip3C).ToString("C") + ")\n\n";
                        // A row with a blank checkbox and two blanks lets the customer write in
                        // their own tip and total.
                        sReceipt += "     ( )  ____________  _____________\n";
                        sReceipt += "           Custom Tips     Total \n";
                        sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n";
                        sReceipt += "\n\n";
                    }
                    else //Option 1
                    {
                        // Blank lines for a handwritten tip and total, right-aligned.
                        sReceipt = sReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + five_space + "\n\n";
                        sReceipt = sReceipt + ESCph.escRight + "TOTAL __________________" + five_space + "\n\n";
                    }
                }
                else
                {
                    //check tipprompt

                    if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        // The same suggested-tip box or blank lines as above. They are used when
                        // card tip prompting is on, TipLater is not "TipLater" and tipPrompt is
                        // still zero.
                        if (Store.TipGuideOption == 2)
                        {
                            sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n";
                            sReceipt = sReceipt + ESCph.escLeft + "              Suggested Tips:\n";
                            sReceipt = sReceipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tip1C.ToString("C") + " Total" + (ApprovedAmount + tip1C).ToString("C") + ")\n";
                            sReceipt = sReceipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tip2C.ToString("C") + " Total" + (ApprovedAmount + tip2C).ToString("C") + ")\n";
                            sReceipt = sReceipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tip3C.ToString("C") + " Total" + (ApprovedAmount + tip3C).ToString("C") + ")\n\n";
                            sReceipt += "     ( )  ____________  _____________\n";
                            sReceipt += "           Custom Tips     Total \n";
                            sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else //Option 1
                        {
                            sReceipt = sReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + five_space + "\n\n";
                            sReceipt = sReceipt + ESCph.escRight + "TOTAL __________________" + five_space + "\n\n";
                        }
                    }
                    else
                    {
                        // Prints the prompted tip and invoice.Total plus that tip, each padded to
                        // 18 characters. With tipPrompt 4 and invoice.Total 40, TIP shows $4.00
                        // and TOTAL shows $44.00.
                        sReceipt = sReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   " + tipPrompt.ToString("C").PadLeft(18) + five_space + "\n\n";
                        sReceipt = sReceipt + ESCph.escRight + "TOTAL " + (invoice.Total + tipPrompt).ToString("C").PadLeft(18) + five_space + "\n\n";
                    }
                }
            }

            // 1st Receipt
            //If Only 1 receipt required, then print this.
            if (Store.NoOfCreditReceipt != "2" && !b2ndNoPrint)
            {
                // First copy: when the tip is taken on the second display and the customer copy
                // gets a signature, the text is followed by an image page drawn by
                // PrintImage_Customer.
                if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && Store.PrintSignCustomerCopy == "1")
                {
                    // The text goes first as its own job, so the image job sent next prints below
                    // it on the same printer.
                    ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    pd.DocumentName = "Image";
                    // StandardPrintController sends the page without the progress dialog that
                    // PrintDocument shows by default.
                    pd.PrintController = new System.Drawing.Printing.StandardPrintController();
                    // All drawing is done in PrintImage_Customer. This method only wires the
                    // handler and starts the job.
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintImage_Customer);

                    System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
                    // The image job targets the same receipt printer as the text.
                    settings.PrinterName = StationSetting.ReceiptPrinter;
                    pd.PrinterSettings = settings;

                    // Send the document to the printer. 
                    pd.Print();
                    pd.Dispose();
                }
                else
                {
                    // When terminal signatures are on, the customer copy ends with the signature
                    // image, and the second copy follows below.
                    if (StationSetting.CreditCardSign)
                    {

                        ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                        System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                        pd.DocumentName = "Image";
                        pd.PrintController = new System.Drawing.Printing.StandardPrintController();
                        // The terminal signature image is drawn by PrintImageTerminalCustomer. In
                        // these image paths this method adds no APPROVED footer and sends no cut
                        // of its own.
                        pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintImageTerminalCustomer);

                        System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
                        settings.PrinterName = StationSetting.ReceiptPrinter;
                        pd.PrinterSettings = settings;

                        // Send the document to the printer. 
                        pd.Print();
                        pd.Dispose();
                    }
                    else
                    {
                    // Text-only first copy: it ends with APPROVED and CUSTOMER COPY instead of an
                    // image.
                    sReceipt = sReceipt + ESCph.escCenter + "APPROVED\n\n";
                    sReceipt = sReceipt + ESCph.escCenter + "CUSTOMER COPY\n\n";
                    // This one-line suggestion needs PaidTip, not PaidCardTip, to be zero,
                    // ShowSugTipCCReceipt to be "1" and TipGuideOption to be 1. The boxed list
                    // above covers option 2.
                    if (invoice.PaidTip == 0)
                    {
                        if (Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Store.TipGuideOption == 1)
                            {
                                sReceipt = sReceipt + ESCph.escCenter + "Suggested Tip:\n";
                                sReceipt = sReceipt + Store.Tip1.ToString() + "%:" + tip1C.ToString("C") + "  ";
                                sReceipt = sReceipt + Store.Tip2.ToString() + "%:" + tip2C.ToString("C") + "  ";
                                sReceipt = sReceipt + Store.Tip3.ToString() + "%:" + tip3C.ToString("C") + "\n\n";
                            }
                        }
                    }
                    // With ForceCutPrinter the cut command is appended to the same job after a
                    // format reset, followed by three line feeds. Otherwise the text prints and a
                    // separate PartialCut call follows with 50.
                    if (StationSetting.ForceCutPrinter)
                    {
                        sReceipt = sReceipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        sReceipt += "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                    }
                }
            }

            //For 2nd, not require, then jump.
            if (Store.NoOfCreditReceipt == "1")
            {
                // Copy count "1" stops after the first copy, whether or not it was printed.
                return;
            }
            // The second copy is rebuilt from scratch. It repeats the first copy's header, card
            // details and amount lines with the same values.
            sReceipt = "";
            sReceipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
            sReceipt = sReceipt + ESCph.escBigCharOff + storeTelText + "\n";
            sReceipt = sReceipt + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            sReceipt += "\n";
            sReceipt = sReceipt + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + five_space + "\n";
            if (!String.IsNullOrEmpty(CustomerName))
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "Name      : " + CustomerName.ToUpper() + "\n";
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "Card Type : " + CardType + "\n";
            // Same masking as the first copy.
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            // EMV AID and TC are again shown only for PLEntryMode "4".
            if (PLEntryMode == "4")
            {
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "AID       : " + emvAID + "\n";
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "TC        : " + emvTC + "\n";
            }
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            sReceipt = sReceipt + ESCph.escLeft + spaceString + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
            if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
                sReceipt = sReceipt + ESCph.escLeft + spaceString + "Entry Mode: " + EntryModeText + "\n";

            sReceipt += "\n";
            // Same receipt number layout as the first copy, padded to at least five characters.
            sReceipt = sReceipt + ESCph.escLeft + spaceString + ESCph.escDoubleHeight + "Receipt No:" + ESCph.escBigCharOn + ("#" + invoice.OrderNoH).PadLeft(5) + "\n\n";
            // Here the card tip is subtracted from Total before printing AMOUNT, as in the first
            // copy. Because the Total line adds the tip back, it shows the original
            // Total.
            amt = Convert.ToDecimal(Total) - invoice.PaidCardTip;

            // The AMOUNT line uses the amt recomputed above, padded to 10 characters.
            sReceipt = sReceipt + ESCph.escClear + ESCph.escEmpOn + ESCph.escRight + spaceString + "AMOUNT    " + amt.ToString("C").PadLeft(10) + "\n\n";

            // The same three tip outcomes as the first copy, using the tip amounts already
            // computed.
            if (invoice.PaidCardTip > 0)
            {
                sReceipt = sReceipt + ESCph.escRight + spaceString + "Tip       " + invoice.PaidCardTip.ToString("C", Util.minusFormat).PadLeft(10) + "\n";
                sReceipt = sReceipt + ESCph.escRight + spaceString + "Total     " + (amt + invoice.PaidCardTip).ToString("C", Util.minusFormat).PadLeft(10) + "\n\n";
            }
            else if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1" && invoice.PaidCardTip == 0)
            {
            }
            else
            {
                // As above, a zero tip comes here and only a negative PaidCardTip goes on to the
                // prompt block.
                if (invoice.PaidCardTip == 0)
                {
                    if (Store.TipGuideOption == 2)
                    {
                        sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n";
                        sReceipt = sReceipt + ESCph.escLeft + "              Suggested Tips:\n";
                        sReceipt = sReceipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tip1C.ToString("C") + " Total" + (ApprovedAmount + tip1C).ToString("C") + ")\n";
                        sReceipt = sReceipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tip2C.ToString("C") + " Total" + (ApprovedAmount + tip2C).ToString("C") + ")\n";
                        sReceipt = sReceipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tip3C.ToString("C") + " Total" + (ApprovedAmount + tip3C).ToString("C") + ")\n\n";
                        sReceipt += "     ( )  ____________  _____________\n";
                        sReceipt += "           Custom Tips     Total \n";
                        sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n\n\n";
                    }
                    else //Option 1
                    {
                        sReceipt = sReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + five_space + "\n\n";
                        sReceipt = sReceipt + ESCph.escRight + "TOTAL __________________" + five_space + "\n\n";
                    }
                }
                else
                {
                    // The same prompt conditions as the first copy: prompting on, TipLater not
                    // "TipLater" and tipPrompt zero.
                    if (StationSetting.CreditCardTipPrompt && TipLater != "TipLater" && tipPrompt == 0)
                    {
                        if (Store.TipGuideOption == 2)
                        {
                            sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n";
                            sReceipt = sReceipt + ESCph.escLeft + "              Suggested Tips:\n";
                            sReceipt = sReceipt + "     ( ) " + Store.Tip1.ToString() + "% (Tips" + tip1C.ToString("C") + " Total" + (ApprovedAmount + tip1C).ToString("C") + ")\n";
                            sReceipt = sReceipt + "     ( ) " + Store.Tip2.ToString() + "% (Tips" + tip2C.ToString("C") + " Total" + (ApprovedAmount + tip2C).ToString("C") + ")\n";
                            sReceipt = sReceipt + "     ( ) " + Store.Tip3.ToString() + "% (Tips" + tip3C.ToString("C") + " Total" + (ApprovedAmount + tip3C).ToString("C") + ")\n\n";
                            sReceipt += "     ( )  ____________  _____________\n";
                            sReceipt += "           Custom Tips     Total \n";
                            sReceipt = sReceipt + ESCph.escLeft + " ======================================== \n\n\n";
                        }
                        else //Option 1
                        {
                            sReceipt = sReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + five_space + "\n\n";
                            sReceipt = sReceipt + ESCph.escRight + "TOTAL __________________" + five_space + "\n\n";
                        }
                    }
                    else
                    {
                        // Same prompted tip and total as the first copy, based on invoice.Total
                        // rather than the converted Total.
                        sReceipt = sReceipt + ESCph.escBigCharOff + ESCph.escRight + "TIP   " + tipPrompt.ToString("C").PadLeft(18) + five_space + "\n\n";
                        sReceipt = sReceipt + ESCph.escRight + "TOTAL " + (invoice.Total + tipPrompt).ToString("C").PadLeft(18) + five_space + "\n\n";
                    }
                }
            }

            // The second copy's image path depends only on the two screen tip settings. Unlike the
            // first copy, it does not check PrintSignCustomerCopy.
            if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
            {

                ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.DocumentName = "Image";
                pd.PrintController = new System.Drawing.Printing.StandardPrintController();
                // The page is drawn by PrintImage, which is a different handler from the first
                // copy's.
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintImage);

                System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
                settings.PrinterName = StationSetting.ReceiptPrinter;
                pd.PrinterSettings = settings;

                // Send the document to the printer. 
                pd.Print();
                pd.Dispose();
            }
            else
            {
                if (StationSetting.CreditCardSign)
                {

                    ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    pd.DocumentName = "Image";
                    pd.PrintController = new System.Drawing.Printing.StandardPrintController();
                    // With terminal signatures on, PrintImageTerminal draws the page that follows
                    // the text.
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintImageTerminal);

                    System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
                    settings.PrinterName = StationSetting.ReceiptPrinter;
                    pd.PrinterSettings = settings;

                    // Send the document to the printer. 
                    pd.Print();
                    pd.Dispose();
                }
                else
                {

                    sReceipt += "\n";
                    // Text-only second copy: a handwritten signature line replaces the image.
                    sReceipt = sReceipt + spaceString + "Signature : _________________________\n";
                    // nameOnCard prints under the signature line unless the entry mode is
                    // "Swipped". This includes the case where no entry mode text was set.
                    if (EntryModeText != "Swipped")
                        sReceipt = sReceipt + spaceString + "            " + nameOnCard + "\n\n";
                    sReceipt = sReceipt + ESCph.escCenter + "APPROVED\n\n";
                    sReceipt = sReceipt + ESCph.escCenter + "MERCHANT COPY\n\n";
                    // The same one-line suggested-tip rule as the first copy, with MERCHANT COPY
                    // printed above it.
                    if (invoice.PaidTip == 0)
                    {
                        if (Store.ShowSugTipCCReceipt == "1")
                        {
                            if (Store.TipGuideOption == 1)
                            {
                                sReceipt = sReceipt + ESCph.escCenter + "Suggested Tip:\n";
                                sReceipt = sReceipt + Store.Tip1.ToString() + "%:" + tip1C.ToString("C") + "  ";
                                sReceipt = sReceipt + Store.Tip2.ToString() + "%:" + tip2C.ToString("C") + "  ";
                                sReceipt = sReceipt + Store.Tip3.ToString() + "%:" + tip3C.ToString("C") + "\n\n";
                            }
                        }
                    }


                    // Same cut handling as the first copy: an inline cut command with
                    // ForceCutPrinter, otherwise PartialCut with 50 after the text.
                    if (StationSetting.ForceCutPrinter)
                    {
                        sReceipt = sReceipt + ESCph.escClear + ESCph.escCutPaperAfterFeed;
                        sReceipt += "\n\n\n";
                        ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                    }
                    else
                    {
                        ESCph.PrintString(StationSetting.ReceiptPrinter, sReceipt);
                        ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
                    }
                }
            }
        }
    }
}
