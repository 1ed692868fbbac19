/*
 * Turns the terminal's PaymentResponse into this form's outcome: result code "000000" is a full or
 * partial approval, "000002" acts only as a partial approval, and any other code is a decline.
 * Amounts arrive as whole cents in strings and are scaled by 0.01 before they are compared or
 * stored in the form's fields. Outside ADJUST, a full approval moves the invoice tip between cash,
 * check and card payments, then picks receipt printing from Store and StationSetting flags and an
 * optional customer prompt on a second screen. Every path writes a line to a daily card log, and
 * approvals are saved through saveTrToDB_New or updateTip. Two local flags, approvedNotSaved and
 * partialSaved, tell the catch block whether the host's approval is already recorded, so a failure
 * after approval still ends in OK.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        /// <summary>
        /// Handles a finished card transaction on the terminal. It sorts the response into a full
        /// approval, a partial approval or a decline, then updates the invoice, prints, logs and
        /// saves. Any exception in the steps below shows a retry message and closes the form with
        /// Cancel, unless the host already gave a full approval that was not yet saved; that
        /// approval is then saved and the form closes with OK. A partial approval that was
        /// already saved also closes with OK.
        /// </summary>
        private void processSuccess(POSLink.ProcessTransResult result, POSLink.PaymentResponse paymentResponse)
        {
            // Set true once a full approval is known and cleared just before the save call. While
            // it is true, any exception is answered in the catch block by saving the approval and
            // closing with OK instead of showing the retry message.
            bool approvedNotSaved = false;
            // Set true only after a partial approval has been passed to saveTrToDB_New. An
            // exception in the logging or printing that follows then still closes with OK, and the
            // catch block does not save the partial approval a second time.
            bool partialSaved = false;
            try
            {
                // Cleared first so a card type or name from an earlier transaction on this form
                // cannot survive a null or failed response. CardType is refilled from the response
                // below.
                CardType = "";
                nameOnCard = "";
                // The response is kept in a field even when it is null, before any check is made.
                paymentResponseBackup = paymentResponse;
                // A null response or a null result code goes to the else branch at the end. That
                // branch shows a message and leaves the form open with Cancel visible, and sets no
                // DialogResult.
                if (paymentResponse != null && paymentResponse.ResultCode != null)
                {
                    // Local copies of the response fields. Only resultCode drives the switch and
                    // extData is passed to getEMVData; the other paths read paymentResponse
                    // directly.
                    string resultCode = paymentResponse.ResultCode;
                    string resultTxt = paymentResponse.ResultTxt;
                    string refNo = paymentResponse.RefNum;
                    string rawResponse = paymentResponse.RawResponse;
                    string avsResponse = paymentResponse.AvsResponse;
                    string cvResponse = paymentResponse.CvResponse;
                    string timestamp = paymentResponse.Timestamp;
                    string hostCode = paymentResponse.HostCode;
                    string requestedAmount = paymentResponse.RequestedAmount;
                    string transactionAmount = paymentResponse.ApprovedAmount;
                    string remainingBalance = paymentResponse.RemainingBalance;
                    string extraBalance = paymentResponse.ExtraBalance;
                    string hostResponse = paymentResponse.HostResponse;
                    string cardNum = paymentResponse.BogusAccountNum;
                    CardType = paymentResponse.CardType;
                    string message = paymentResponse.Message;
                    string extData = paymentResponse.ExtData;
                    string authCode = paymentResponse.AuthCode;

                    // "000000" covers full and partial approvals, and "000002" acts only when less
                    // than the requested amount was approved. Every other code, including an empty
                    // string, falls to the decline path.
                    switch (resultCode)
                    {
                        case "000000":
                            // The terminal reports amounts as whole cents in strings, so scaling
                            // by 0.01 gives currency units: "2000" becomes 20.00.
                            // Convert.ToDecimal turns a null string into 0, but a non-numeric
                            // string throws. Neither flag is set yet, so the catch block then
                            // shows the retry message and closes with Cancel.
                            ReqeustAmount = Convert.ToDecimal(paymentResponse.RequestedAmount) * 0.01m;
                            ApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m);

                            // Less approved than requested means a partial approval. Requested
                            // "2000" and approved "1500" give 20.00 > 15.00, so the partial path
                            // runs. An approved amount equal to or above the request goes to the
                            // full-approval path.
                            if (ReqeustAmount > ApprovedAmount)
                            {
                                // Both arms record the partial approval in the same way. The only
                                // difference is that the else arm also prints a card receipt when
                                // NoCCReceiptToInvPrinter is off.
                                if (Store.DisableParitalApproval == "1")
                                {
                                    // getEMVData is given ExtData before the save, so whatever it
                                    // sets on the form is in place when saveTrToDB_New runs.
                                    getEMVData(extData);

                                    RefNo = paymentResponse.RefNum;
                                    BPartialApproved = true;
                                    // Stored as text and copied into txtPay so the pay box shows
                                    // the amount that was approved. For example, approved "1500"
                                    // displays 15.00.
                                    PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();
                                    txtPay.Text = PartialApprovedAmount;
                                    // The partial approval is saved with the fixed kind "22"
                                    // rather than EntryKind. partialSaved is set only after this
                                    // call returns, so a save that throws still leads to the retry
                                    // message and Cancel.
                                    saveTrToDB_New(paymentResponse, "22");
                                    partialSaved = true;
                                    string msg = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                    // The log file name joins month, day and the four-digit year
                                    // with no padding or separators. Month 3, day 5 gives "35",
                                    // then the year, then "-CardLog.txt". Every log line in this
                                    // method goes to the file for the current day.
                                    string FilePath = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                                    Util.writeLogToFile(msg, FilePath);
                                    // On a form shown with ShowDialog, setting DialogResult closes
                                    // it and returns OK to the caller. BPartialApproved and
                                    // PartialApprovedAmount stay set on the form.
                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    getEMVData(extData);

                                    RefNo = paymentResponse.RefNum;
                                    BPartialApproved = true;
                                    PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();
                                    txtPay.Text = PartialApprovedAmount;
                                    saveTrToDB_New(paymentResponse, "22");
                                    partialSaved = true;
                                    string msg = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                    string FilePath = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                                    Util.writeLogToFile(msg, FilePath);
                                    // This arm, unlike the one above, prints a card receipt for
                                    // the partial amount. It skips the print only when the station
                                    // sends no card receipts to the invoice printer.
                                    if (!StationSetting.NoCCReceiptToInvPrinter)
                                    {
                                        printCCReceipt_New(paymentResponse);
                                    }
                                    DialogResult = DialogResult.OK;
                                }
                            }
                            else
                            {
                                // bWentThru and the signature file name are recorded before any
                                // other step, so they are set even if tip handling or printing
                                // throws later.
                                bWentThru = true;
                                signFileNameTerminal = paymentResponse.SigFileName;
                                // From here until the save, a failure must not lose the approval.
                                // The catch block sees this flag and saves the approval itself.
                                approvedNotSaved = true;

                                getEMVData(extData);

                                // An ADJUST transaction skips tip allocation, receipt printing and
                                // event messages, and at the end calls updateTip instead of making
                                // a new save.
                                if (TransType != "ADJUST")
                                {
                                    // Tip allocation runs only when the invoice carries a tip.
                                    // Earlier payments are summed by PayType: 1 into paidCash, 3
                                    // into paidCheck and 2 into paidCard. The tip is then taken
                                    // out of Total and charged first to cash, else to check, else
                                    // to card.
                                    if (invoice.CalculateTipAmount() > 0)
                                    {
                                        decimal paidCash = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);
                                        decimal paidCheck = payDetailsList.Sum(x => x.PayType == 3 ? x.Paid : 0);
                                        // paidCard already includes ApprovedAmount from this
                                        // response, so the card shares below count the charge just
                                        // approved.
                                        decimal paidCard = payDetailsList.Sum(x => x.PayType == 2 ? x.Paid : 0) + ApprovedAmount;
                                        // With no cash and no check, the whole tip sits on the
                                        // card. A tip of 5 with 50.00 approved and no earlier card
                                        // payment gives PaidCard 45.00 and PaidCardTip 5.00.
                                        if (paidCash + paidCheck == 0)
                                        {
                                            invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                            invoice.PaidCard = paidCard - invoice.CalculateTipAmount();
                                            invoice.PaidCardTip = invoice.CalculateTipAmount();
                                            invoice.BCash_Adjusted = true;
                                        }
                                        else if (paidCash > 0)
                                        {
                                            // When cash is present, it takes the tip before check
                                            // does, even if a check payment exists too. Cash of
                                            // 20.00 with a tip of 5 gives PaidCash 15.00 and
                                            // PaidCashTip 5.00. The full card amount stays as
                                            // PaidCard, with no card tip.
                                            if (paidCash >= invoice.CalculateTipAmount())
                                            {
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                invoice.PaidCash = paidCash - invoice.CalculateTipAmount();
                                                invoice.PaidCashTip = invoice.CalculateTipAmount();
                                                invoice.PaidCard = paidCard;
                                                invoice.PaidCardTip = 0;
                                                invoice.BCash_Adjusted = true;
                                            }
                                            else
                                            {
                                                // Cash smaller than the tip is used up on the tip,
                                                // and the card covers the rest. Tip 5, cash 3 and
                                                // card 40.00 give PaidCashTip 3, PaidCash 0,
                                                // PaidCardTip 2 and PaidCard 38.00. PaidCashTip must
                                                // be set before PaidCardTip, because that line reads
                                                // it.
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                invoice.PaidCashTip = paidCash;
                                                invoice.PaidCash = 0;
                                                invoice.PaidCardTip = invoice.CalculateTipAmount() - invoice.PaidCashTip;
                                                invoice.PaidCard = paidCard - invoice.PaidCardTip;
                                                invoice.BCash_Adjusted = true;
                                            }
                                        }
                                        else if (paidCheck > 0)
                                        {
                                            // Reached only when there is no positive cash; the
                                            // check split mirrors the cash split. Check 4.00, tip
                                            // 5 and card 40.00 give PaidCheckTip 4, PaidCheck 0,
                                            // PaidCardTip 1 and PaidCard 39.00. If the cash and
                                            // check sums do not add to zero and neither is
                                            // positive, none of the three branches runs and Total
                                            // keeps the tip.
                                            if (paidCheck >= invoice.CalculateTipAmount())
                                            {
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                invoice.PaidCheck = paidCheck - invoice.CalculateTipAmount();
                                                invoice.PaidCheckTip = invoice.CalculateTipAmount();
                                                invoice.PaidCard = paidCard;
                                                invoice.PaidCardTip = 0;
                                                invoice.BCash_Adjusted = true;
                                            }
                                            else
                                            {
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                invoice.PaidCheckTip = paidCheck;
                                                invoice.PaidCheck = 0;
                                                invoice.PaidCardTip = invoice.CalculateTipAmount() - invoice.PaidCheckTip;
                                                invoice.PaidCard = paidCard - invoice.PaidCardTip;
                                                invoice.BCash_Adjusted = true;
                                            }
                                        }

                                    }

                                    // ProcessedTotal holds the requested amount in currency units
                                    // on the form. It is compared with Total here and again before
                                    // the save.
                                    ProcessedTotal = Convert.ToDecimal(paymentResponse.RequestedAmount) * 0.01m;

                                    // When more was requested than the form's Total, PaidCardTip
                                    // is overwritten with tipPrompt, replacing any card tip set
                                    // above. With Total "40.00" and requested "4500", 45.00 >
                                    // 40.00, so tipPrompt is used. A non-numeric Total throws
                                    // here; because approvedNotSaved is set, the catch block saves
                                    // and closes with OK.
                                    if ((TransType != "ADJUST") && (ProcessedTotal > Convert.ToDecimal(Total)))
                                        { invoice.PaidCardTip = tipPrompt; }

                                    // With cbNoPrint checked, nothing is printed for this
                                    // approval: no card receipt, no invoice receipt and no event
                                    // message.
                                    if (!cbNoPrint.Checked)
                                    {
                                        // A non-zero receipt count enables the receipt paths
                                        // below. With "0", only the second-display prompt in the
                                        // else branch can print anything.
                                        if (Common.Store.NoOfCreditReceipt != "0")
                                        {
                                            // When a second display prompts for tips, the receipt
                                            // choice is handled through that screen. Otherwise a
                                            // question box on this form asks first if AskCCReceipt
                                            // is "1", or the receipt prints without asking.
                                            if ((StationSetting.SecondDisplay == "1") && (StationSetting.ScreenTipPrompt == "1"))
                                            {
                                                // With the receipt prompt off and text receipts off,
                                                // the item receipt prints at once and the customer
                                                // is not asked. PrintingCreditcardWItems is not
                                                // checked on this path.
                                                if ((StationSetting.OffReceiptPrompt == "1") && (Store.SMS_SendTextReceipt == "0"))
                                                {
                                                    // AllowMergeModifierPrice "1" selects
                                                    // printCCReceiptWithItems_MultiLang; any other value
                                                    // selects
                                                    // printCCReceiptWithItems_Seperate_MultiLang. Within
                                                    // each choice, the same method runs for either value
                                                    // of PrintMultiLanguage.
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        // Printing is suppressed only when
                                                        // NoCCReceiptToInvPrinter is set and the integration
                                                        // option is "PAX WIRELESS" at the same time. Either
                                                        // condition on its own still prints.
                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Send to Display                                            
                                                    if (System.Windows.Forms.Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                    {
                                                        // The customer prompt is created only when no
                                                        // frm2ndPrintQuestion is already open. It is shown
                                                        // only when Windows reports more than one screen;
                                                        // with a single screen, this path shows no prompt
                                                        // and prints nothing.
                                                        frm2ndPrintQuestion _Form1 = new frm2ndPrintQuestion();
                                                        if (Screen.AllScreens.Count() > 1)
                                                        {
                                                            // Screen.AllScreens[1] is the second monitor.
                                                            // Placing the form at that monitor's working area
                                                            // and maximizing it fills that screen, not the one
                                                            // holding this form.
                                                            _Form1.Location = Screen.AllScreens[1].WorkingArea.Location;
                                                            _Form1.WindowState = FormWindowState.Maximized;
                                                            _Form1.invoice = invoice;

                                                            // ShowDialog blocks until the prompt closes, so the
                                                            // label shows the waiting text for that whole time
                                                            // and is cleared after either answer.
                                                            lblMessage.Text = ">>> Waiting for Customer. <<<";

                                                            // On OK, receipts print according to
                                                            // PrintingCreditcardWItems. Any other result sets
                                                            // b2ndNoPrint and prints according to the rules in
                                                            // the else branch.
                                                            if (_Form1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                            {
                                                                lblMessage.Text = "";
                                                                // When PrintingCreditcardWItems is "1", one item
                                                                // receipt is printed. Otherwise the card slip and
                                                                // the invoice receipt are printed as two separate
                                                                // calls.
                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Store.AllowMergeModifierPrice == "1")
                                                                    {
                                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            }
                                                                            else
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                            {
                                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                            }
                                                                            else
                                                                            {
                                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Without item receipts, the plain card receipt
                                                                    // prints first. Util.receiptPrint_MultiLang then
                                                                    // prints the invoice from a new list made by ToList
                                                                    // over invoiceItemList.
                                                                    if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                    {
                                                                        printCCReceipt_New(paymentResponse);
                                                                        Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                lblMessage.Text = "";
                                                                // Stored on the form so the event-message step below
                                                                // can tell that the prompt did not return OK. This
                                                                // method only ever sets it to true, never back to
                                                                // false.
                                                                b2ndNoPrint = true;
                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Store.AllowMergeModifierPrice == "1")
                                                                    {

                                                                        // After a non-OK answer, the item receipt prints
                                                                        // only when MerchantCopyOnNoReceipt is "1" and the
                                                                        // usual printer check also passes.
                                                                        if ((!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))) && ((StationSetting.MerchantCopyOnNoReceipt == "1")))
                                                                        {  // print receiptNumber
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            }
                                                                            else
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // The separate-price case has the same
                                                                        // MerchantCopyOnNoReceipt requirement. Here, though,
                                                                        // the plain card receipt and the invoice receipt are
                                                                        // printed.
                                                                        if ((!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))) && (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))) && ((StationSetting.MerchantCopyOnNoReceipt == "1")))
                                                                        { // print receiptNumber
                                                                            printCCReceipt_New(paymentResponse);
                                                                            Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Without item receipts, a non-OK answer on this
                                                                    // path still prints the card and invoice receipts.
                                                                    // MerchantCopyOnNoReceipt is not checked here.
                                                                    if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                    { // print receiptNumber
                                                                        printCCReceipt_New(paymentResponse);
                                                                        Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (Common.Store.AskCCReceipt == "1")
                                            {
                                                // TopMost is lowered so the question box can appear
                                                // above this form. It is raised again at the end of
                                                // this branch, whatever the answer.
                                                TopMost = false;
                                                // Yes prints through the same item or plain receipt
                                                // choice used elsewhere. No prints nothing and
                                                // leaves b2ndNoPrint unchanged.
                                                if (MyMessageBox.ShowMessage("Do you want to print a creditcard receipt?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Information, "Qeustion") == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    if (Common.Store.PrintingCreditcardWItems == "1")
                                                    {
                                                        if (Common.Store.AllowMergeModifierPrice == "1")
                                                        {
                                                            if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                            {
                                                                if (Store.PrintMultiLanguage == "1")
                                                                {
                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                }
                                                                else
                                                                {
                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                            {
                                                                if (Store.PrintMultiLanguage == "1")
                                                                {
                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                }
                                                                else
                                                                {
                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The plain receipt here is only the card slip. The
                                                        // second-display paths also print an invoice
                                                        // receipt, but this one does not.
                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                        {
                                                            printCCReceipt_New(paymentResponse);
                                                        }
                                                    }
                                                }
                                                TopMost = true;
                                            }
                                            else
                                            {
                                                // With no prompt at all, the receipt prints
                                                // directly. Only NoCCReceiptToInvPrinter blocks it;
                                                // CreditCardIntegrationOption is not checked on this
                                                // path.
                                                if (Common.Store.PrintingCreditcardWItems == "1")
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        if (!StationSetting.NoCCReceiptToInvPrinter)
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!StationSetting.NoCCReceiptToInvPrinter)
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!StationSetting.NoCCReceiptToInvPrinter)
                                                    {
                                                        printCCReceipt_New(paymentResponse);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With NoOfCreditReceipt "0", only a tip-prompting
                                            // second display can lead to printing. Any other
                                            // station prints no card receipt here.
                                            if ((StationSetting.SecondDisplay == "1") && (StationSetting.ScreenTipPrompt == "1"))
                                            {
                                                // As in the non-zero case, the item receipt prints
                                                // without asking when the receipt prompt is off and
                                                // text receipts are off.
                                                if ((StationSetting.OffReceiptPrompt == "1") && (Store.SMS_SendTextReceipt == "0"))
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Send to Display                                            
                                                    if (System.Windows.Forms.Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                    {
                                                        // The same single-instance and second-screen checks
                                                        // apply here. On this path, no waiting text is put
                                                        // on lblMessage.
                                                        frm2ndPrintQuestion _Form1 = new frm2ndPrintQuestion();
                                                        if (Screen.AllScreens.Count() > 1)
                                                        {
                                                            _Form1.Location = Screen.AllScreens[1].WorkingArea.Location;
                                                            _Form1.WindowState = FormWindowState.Maximized;
                                                            _Form1.invoice = invoice;
                                                            // The answer is kept in reDr so it can be tested
                                                            // after the NoOfCreditReceipt check below.
                                                            DialogResult reDr = _Form1.ShowDialog();
                                                            // NoOfCreditReceipt is always "0" in this branch,
                                                            // so the customer's answer decides what prints.
                                                            if (Store.NoOfCreditReceipt == "0")
                                                            {
                                                                // OK prints in the same way as in the non-zero path,
                                                                // including the invoice receipt when item receipts
                                                                // are off.
                                                                if (reDr == System.Windows.Forms.DialogResult.OK)
                                                                {
                                                                    if (Store.PrintingCreditcardWItems == "1")
                                                                    {
                                                                        if (Store.AllowMergeModifierPrice == "1")
                                                                        {
                                                                            if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                            {
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                {
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                                }
                                                                                else
                                                                                {
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                            {
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                {
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                                }
                                                                                else
                                                                                {
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                        {
                                                                            printCCReceipt_New(paymentResponse);
                                                                            Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // After a non-OK answer, every sub-branch here
                                                                    // prints only when MerchantCopyOnNoReceipt is "1".
                                                                    // That includes the plain-receipt case, which the
                                                                    // non-zero path prints without this check.
                                                                    b2ndNoPrint = true;
                                                                    if (Store.PrintingCreditcardWItems == "1")
                                                                    {
                                                                        if (Store.AllowMergeModifierPrice == "1")
                                                                        {

                                                                            if ((!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))) && ((StationSetting.MerchantCopyOnNoReceipt == "1")))
                                                                            {  // print receiptNumber
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                {
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                                }
                                                                                else
                                                                                {
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))) && (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))) && ((StationSetting.MerchantCopyOnNoReceipt == "1")))
                                                                            { // print receiptNumber
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                {
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                                }
                                                                                else
                                                                                {
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!((StationSetting.NoCCReceiptToInvPrinter) && (StationSetting.CreditCardIntegrationOption == "PAX WIRELESS")))
                                                                        {

                                                                            if (StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                            {
                                                                                // print receiptNumber
                                                                                printCCReceipt_New(paymentResponse);
                                                                                Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Event messages print after the card receipts. If the
                                        // prompt returned non-OK, they print only when
                                        // ForceEvent2ndNoReceipt is "1". Otherwise they print
                                        // whenever a count other than "0" and non-empty message
                                        // text are set.
                                        if (b2ndNoPrint)
                                        {
                                            if (Store.ForceEvent2ndNoReceipt == "1")
                                            {
                                                if (Store.NoOfEventMessage != "0")
                                                {
                                                    if (Store.EventMessage.Length > 0)
                                                    {
                                                        // Convert.ToInt16 turns the count text into the
                                                        // number of copies, so "2" prints two receipts. A
                                                        // non-numeric count throws, and so does a null
                                                        // EventMessage when Length is read. In both cases
                                                        // the catch block saves the approval and closes with
                                                        // OK.
                                                        for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                        {
                                                            if (Store.AllowMergeModifierPrice == "1")
                                                            {
                                                                // AllowMergeModifierPrice chooses between the merged
                                                                // and the separate-price invoice layouts for each
                                                                // copy.
                                                                Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, decimal.Zero, true);
                                                            }
                                                            else
                                                            {
                                                                Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, decimal.Zero, true);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The same loop as above, for the case where the
                                            // prompt returned OK or was never shown.
                                            if (Store.NoOfEventMessage != "0")
                                            {
                                                if (Store.EventMessage.Length > 0)
                                                {
                                                    for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                    {
                                                        if (Store.AllowMergeModifierPrice == "1")
                                                        {
                                                            Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, decimal.Zero, true);
                                                        }
                                                        else
                                                        {
                                                            Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, decimal.Zero, true);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // The approval is logged to the daily file before the save, so a
                                // log line exists even if the save throws.
                                string msg = " : Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                string FilePath = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                                Util.writeLogToFile(msg, FilePath);
                                // Approval, AuthCode and RefNum are set on the form before the
                                // save. The catch block sets the same three values if a failure
                                // happens earlier.
                                Approval = true;
                                AuthCode = paymentResponse.AuthCode;
                                RefNum = paymentResponse.RefNum;
                                // ADJUST calls updateTip instead of saving a new transaction.
                                // Other types save through saveTrToDB_New with EntryKind and keep
                                // the returned id in CCTransactionsID. Each branch clears
                                // approvedNotSaved just before its call, so a save that throws
                                // leads the catch block to the retry message and Cancel, not to a
                                // second save.
                                if (TransType == "ADJUST")
                                {
                                    approvedNotSaved = false;
                                    updateTip();
                                }
                                else if (ProcessedTotal > Convert.ToDecimal(Total))
                                { approvedNotSaved = false; CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind); }
                                else
                                { approvedNotSaved = false; CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind); }

                                // OK is set only after the save returns, and setting it closes the
                                // form.
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }

                            break;
                        // Uses the same amount scaling and partial-approval handling as "000000".
                        case "000002":
                            ReqeustAmount = Convert.ToDecimal(paymentResponse.RequestedAmount) * 0.01m;
                            ApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m);

                            // If the full amount is approved with this code, no branch runs.
                            // Nothing is saved, logged or closed, and the form stays open.
                            if (ReqeustAmount > ApprovedAmount)
                            {
                                // As in the "000000" case, the else arm differs only by printing a
                                // card receipt when NoCCReceiptToInvPrinter is off.
                                if (Store.DisableParitalApproval == "1")
                                {
                                    getEMVData(extData);

                                    RefNo = paymentResponse.RefNum;
                                    BPartialApproved = true;
                                    PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();
                                    txtPay.Text = PartialApprovedAmount;
                                    saveTrToDB_New(paymentResponse, "22");
                                    partialSaved = true;
                                    string msg = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                    string FilePath = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                                    Util.writeLogToFile(msg, FilePath);
                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    getEMVData(extData);

                                    RefNo = paymentResponse.RefNum;
                                    BPartialApproved = true;
                                    PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();
                                    txtPay.Text = PartialApprovedAmount;
                                    saveTrToDB_New(paymentResponse, "22");
                                    partialSaved = true;
                                    string msg = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                    string FilePath = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                                    Util.writeLogToFile(msg, FilePath);
                                    if (!StationSetting.NoCCReceiptToInvPrinter)
                                    {
                                        printCCReceipt_New(paymentResponse);
                                    }
                                    DialogResult = DialogResult.OK;
                                }
                            }
                            break;
                        default:
                            // This is a decline, so Approval is cleared and the response is logged
                            // with its result code and text.
                            Approval = false;
                            string msg1 = ": Not Approved :" + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " Result Code -> " + paymentResponse.ResultCode + " - " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                            string FilePath1 = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(msg1, FilePath1);

                            // save transaction to cctransactions
                            if (paymentResponse.ResultTxt.ToUpper() != "ABORTED")
                            {
                                // Declines are saved with saveTrToDB unless the result text reads
                                // "ABORTED" in any letter case. A null ResultTxt throws at
                                // ToUpper; no flag is set, so the catch block shows the retry
                                // message and returns Cancel.
                                saveTrToDB(paymentResponse.BogusAccountNum, "", "-1", paymentResponse.RefNum, paymentResponse.ResultTxt, paymentResponse.Message, "1", InvoiceNos);
                            }
                            TopMost = false;
                            // The form's cursor is rebuilt from the current cursor handle, and the
                            // pointer is moved to the top-left screen corner before the warning
                            // box appears.
                            this.Cursor = new Cursor(Cursor.Current.Handle);
                            Cursor.Position = new Point(0, 0);
                            MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, "Warning");
                            TopMost = true;

                            // No DialogResult is set here, so the form stays open with the Cancel
                            // button shown.
                            btnCancel.Visible = true;
                            break;
                    }
                }
                else
                {
                    // As with a decline, no DialogResult is set, and the form stays open with the
                    // Cancel button shown.
                    MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                    btnCancel.Visible = true;
                }
            }
            catch (System.Exception)
            {
                // The checks run in this order. A partial approval that was already saved closes
                // with OK at once, with no message and no second save.
                if (partialSaved)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
                if (approvedNotSaved)
                {
                    // paymentResponse is not null here, because this flag is set only after the
                    // null check. The save repeats the one at the end of the full-approval path;
                    // if it throws here, the exception leaves this method.
                    approvedNotSaved = false;
                    Approval = true;
                    AuthCode = paymentResponse.AuthCode;
                    RefNum = paymentResponse.RefNum;
                    if (TransType == "ADJUST")
                    { updateTip(); }
                    else
                    { CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind); }
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
                // This is reached for any failure before an approval was recorded, or a failure
                // inside the final save itself. The form closes with Cancel.
                MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, "Warning");
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
    }
}
