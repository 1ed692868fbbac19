/*
 * Turns a terminal payment response into one of three outcomes for the form: a partial approval, a
 * full approval or a decline. It also builds the TCP settings that pg uses to reach the terminal.
 * A partial approval is saved, logged and closes the dialog. A full approval first moves any tip
 * between cash, check and card on the invoice, then prints receipts as store and station settings
 * direct, then logs, saves and closes the dialog. A decline is logged, saved unless aborted, and
 * shown while the form stays open. Two local flags track whether the card record exists, so the
 * catch can still save a charged approval and close with OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using POSLink;

namespace QuateRio.View

{
    public partial class frmCreditcardNew : Form

    {
        /// <summary>
        /// Only ResultCode "000000" counts as approved. Within it, the requested and approved
        /// amounts choose between the partial and full paths. The caller learns the outcome through
        /// DialogResult and through form fields such as Approval, AuthCode, RefNum,
        /// CCTransactionsID and BPartialApproved, not through a return value.
        /// </summary>
        private void processSuccess_0223_2023(ProcessTransResult result, PaymentResponse paymentResponse)
        {
            // Becomes true once a card record has been written, either on the partial path or
            // inside the catch. When it is true, the catch closes the dialog with OK instead of
            // showing an error, because the charge is already on record.
            bool trSaved = false;
            // True only from the start of the full-approval path until just before its save. If
            // anything throws in that window, such as printing or the tip arithmetic, the catch
            // performs the save itself so the approval still gets recorded.
            bool approvedNotSaved = false;
            try
            {
                // Both card fields are cleared first, so a null or failed response does not leave
                // values from an earlier attempt on the form. CardType is filled again from the
                // response a few lines below.
                CardType = "";
                nameOnCard = "";
                // Kept on the form before any check, so the last response is available even when
                // it turns out to be a decline.
                paymentResponseBackup = paymentResponse;

                // A null response or a null result code goes to the final else branch. That branch
                // shows "Unknown error", re-enables Cancel and leaves the dialog open without
                // logging or saving.
                if (paymentResponse != null && paymentResponse.ResultCode != null)
                {
                    String resultCode = paymentResponse.ResultCode;//000000: approved
                    String resultTxt = paymentResponse.ResultTxt;
                    String refNum = paymentResponse.RefNum;
                    string RawResponse = paymentResponse.RawResponse;
                    string avsCode = paymentResponse.AvsResponse;
                    string cvv2Code = paymentResponse.CvResponse;
                    string timestamp = paymentResponse.Timestamp;
                    string hostCode = paymentResponse.HostCode;
                    string requestedAmount = paymentResponse.RequestedAmount;
                    string approvedAmount = paymentResponse.ApprovedAmount;
                    string remainingBalance = paymentResponse.RemainingBalance;
                    string extraBalance = paymentResponse.ExtraBalance;
                    string hostResponse = paymentResponse.HostResponse;
                    string bogusAccountNum = paymentResponse.BogusAccountNum;
                    string cardType = paymentResponse.CardType;
                    string message = paymentResponse.Message;
                    string authCode = paymentResponse.AuthCode;
                    // CardType is taken from the response before the result code is checked, so it
                    // is filled for declines as well as approvals.
                    CardType = paymentResponse.CardType;
                    string extData = paymentResponse.ExtData;
                    // Any other result code goes to the Not Approved branch, which logs it,
                    // usually saves it and shows the host's text.
                    if (resultCode == "000000")//added on 19Feb2018 - for partial approved or over approved.
                    {
                        // The response carries amounts as whole hundredths in strings, so "2500"
                        // becomes 25.00. Convert.ToDecimal turns a null string into 0 and throws
                        // FormatException on non-numeric text. That exception reaches the catch
                        // while neither flag is set, so the dialog ends with Cancel.
                        ReqeustAmount = Convert.ToDecimal(paymentResponse.RequestedAmount) * 0.01m;
                        ApprovedAmount = Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m;
                        // Only a requested amount above the approved one counts as partial; equal
                        // or over-approved amounts take the full path. Example: requested "5000"
                        // and approved "3000" give 50.00 > 30.00, so the partial path runs.
                        if (ReqeustAmount > ApprovedAmount)
                        {
                            // Both partial branches save, log and close the same way. With
                            // DisableParitalApproval at "1" no card receipt prints. The other
                            // branch prints one unless NoCCReceiptToInvPrinter is set.
                            if (Store.DisableParitalApproval == "1")
                            {
                                getEMVData(extData);
                                this.RefNo = paymentResponse.RefNum;
                                BPartialApproved = true;
                                // Stored as text with the scale the multiplication produces:
                                // "3000" × 0.01m gives 30.00, which becomes "30.00". That text is
                                // shown in txtPay, so the field holds the amount actually approved
                                // rather than the one requested.
                                PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();
                                txtPay.Text = PartialApprovedAmount;

                                // The partial approval is saved before the dialog closes. If
                                // logging or printing throws afterwards, the record already exists
                                // and the catch still closes the dialog with OK.
                                saveTrToDB_New(paymentResponse, "22");
                                // Set immediately after the save returns. If the log write or
                                // anything later throws, the catch still closes with OK rather
                                // than Cancel.
                                trSaved = true;

                                string contentPartial = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " +
                                   paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " +
                                    paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " +
                                    paymentResponse.ResultTxt + " " + paymentResponse.RefNum
                                    + " " + paymentResponse.ExtData;

                                // One log file per day, named by joining month, day and year with
                                // no separators and adding "-CardLog.txt". The partial, approved
                                // and declined paths all build the name this way and write to it.
                                string CardLogfilePartial = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() +
                                    System.DateTime.Now.Year + "-CardLog.txt";

                                Util.writeLogToFile(contentPartial, CardLogfilePartial);
                                // Setting DialogResult on the modally shown form closes it and
                                // hands OK back to the code that called ShowDialog.
                                this.DialogResult = DialogResult.OK;

                            }
                            else
                            {
                                getEMVData(extData);
                                this.RefNo = paymentResponse.RefNum;
                                BPartialApproved = true;
                                PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();
                                txtPay.Text = PartialApprovedAmount;

                                saveTrToDB_New(paymentResponse, "22");
                                trSaved = true;

                                string contentPartial = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " +
                                   paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " +
                                    paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " +
                                    paymentResponse.ResultTxt + " " + paymentResponse.RefNum
                                    + " " + paymentResponse.ExtData;

                                string CardLogfilePartial = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() +
                                    System.DateTime.Now.Year + "-CardLog.txt";

                                Common.Util.writeLogToFile(contentPartial, CardLogfilePartial);

                                // Printing comes after the save and the log, so a print failure
                                // cannot undo the record; the catch sees trSaved and still returns
                                // OK.
                                if (!Common.StationSetting.NoCCReceiptToInvPrinter)
                                    printCCReceipt_New(paymentResponse);
                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            #region originalcode
                            // From here until the flag is cleared just before the save,
                            // approvedNotSaved marks an approval that is not yet in the database.
                            // signFileNameTerminal takes the SigFileName the response reports.
                            bWentThru = true;
                            approvedNotSaved = true;
                            this.signFileNameTerminal = paymentResponse.SigFileName;
                            getEMVData(extData);

                            // ADJUST transactions skip tip redistribution, all receipt and event
                            // printing, and the tip-prompt check. Further down they call updateTip
                            // instead of saving a new record.
                            if (this.TransType != "ADJUST")
                            {
                                // Card Slide - In Case Of A Cash Payment
                                if (this.invoice.CalculateTipAmount() > 0)
                                {
                                    // Each sum walks payDetailsList and keeps rows of one pay type
                                    // only: type 1 into paidCash, 3 into paidCheck and 2 into
                                    // paidCard. An empty list gives zero for all three.
                                    decimal paidCash = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);
                                    decimal paidCheck = payDetailsList.Sum(x => x.PayType == 3 ? x.Paid : 0);
                                    decimal paidCard = payDetailsList.Sum(x => x.PayType == 2 ? x.Paid : 0);

                                    // With no cash or check on the bill the whole tip stays on the
                                    // card. invoice.Total is reduced by the tip, and the tip goes
                                    // to PaidCardTip.
                                    if ((paidCash + paidCheck) == 0)
                                    {
                                        this.invoice.Total = this.invoice.Total - this.invoice.CalculateTipAmount();
                                        // PaidCard comes from the form's own Total converted to
                                        // decimal, not from the reduced invoice.Total on the
                                        // previous line.
                                        this.invoice.PaidCard = Convert.ToDecimal(Total);
                                        this.invoice.PaidCardTip = this.invoice.CalculateTipAmount();
                                    }
                                    else
                                    {
                                        // Cash is tested before check, so when both are present
                                        // only the cash path takes the tip and paidCheck plays no
                                        // part.
                                        if (paidCash > 0)
                                        {
                                            // If The Cash Amount Is More Than The Tip Amount The Set All The Tip In Cash
                                            if (paidCash >= this.invoice.CalculateTipAmount())
                                            {
                                                // Example: cash 20 and tip 5 leave PaidCash 15 and
                                                // PaidCashTip 5, with no tip on the card. The
                                                // _Adjust fields copy these splits and
                                                // BCash_Adjusted flags them for the printout.
                                                this.invoice.Total = this.invoice.Total - this.invoice.CalculateTipAmount();
                                                this.invoice.PaidCash = paidCash - this.invoice.CalculateTipAmount();
                                                this.invoice.PaidCashTip = this.invoice.CalculateTipAmount();
                                                this.invoice.PaidCard = Convert.ToDecimal(Total);
                                                // Keeps Track Of The Card Ajustment For Printing
                                                this.invoice.BCash_Adjusted = true;
                                                this.invoice.Cash_Adjust = this.invoice.PaidCash;
                                                this.invoice.CashTip_Adjust = this.invoice.PaidCashTip;
                                                this.invoice.Card_Adjust += this.invoice.PaidCard;
                                                this.invoice.CardTip_Adjust = 0;
                                            }
                                            else
                                            {
                                                // Example: cash 3 against a tip of 5 makes all 3 the
                                                // cash tip and sets PaidCash to 0. PaidCardTip
                                                // becomes 5 − 3 = 2, and PaidCard becomes the form
                                                // Total minus that 2.
                                                this.invoice.Total = this.invoice.Total - this.invoice.CalculateTipAmount();
                                                this.invoice.PaidCashTip = paidCash;
                                                this.invoice.PaidCash = 0;
                                                this.invoice.PaidCard = Convert.ToDecimal(Total) - (this.invoice.CalculateTipAmount() - this.invoice.PaidCashTip);
                                                this.invoice.PaidCardTip = this.invoice.CalculateTipAmount() - this.invoice.PaidCashTip;
                                                // Keeps Track Of The Card Ajustment For Printing
                                                this.invoice.BCash_Adjusted = true;
                                                this.invoice.Cash_Adjust = this.invoice.PaidCash;
                                                this.invoice.CashTip_Adjust = this.invoice.PaidCashTip;
                                                this.invoice.Card_Adjust = this.invoice.PaidCard;
                                                this.invoice.CardTip_Adjust = this.invoice.PaidCardTip;
                                            }
                                        }
                                        else if (paidCheck > 0)
                                        {
                                            // If The Check Amount Is More Than The Tip Amount The Set All The Tip In Check
                                            if (paidCheck >= this.invoice.CalculateTipAmount())
                                            {
                                                // Example: with the invoice's PaidCheck at 10 and a
                                                // tip of 4, PaidCheck drops to 6 and PaidCheckTip
                                                // becomes 4; the card carries no tip.
                                                this.invoice.Total = this.invoice.Total - this.invoice.CalculateTipAmount();
                                                this.invoice.PaidCheck = this.invoice.PaidCheck - this.invoice.CalculateTipAmount();
                                                this.invoice.PaidCheckTip = this.invoice.CalculateTipAmount();
                                                // Keeps Track Of The Card Ajustment For Printing
                                                this.invoice.BCash_Adjusted = true;
                                                this.invoice.Check_Adjust = this.invoice.PaidCheck;
                                                this.invoice.CheckTip_Adjust = this.invoice.PaidCheckTip;
                                                this.invoice.Card_Adjust = this.invoice.PaidCard;
                                                this.invoice.CardTip_Adjust = 0;
                                            }
                                            else
                                            {
                                                // Example: an invoice PaidCheck of 3 against a tip
                                                // of 5 makes the whole check the tip and sets
                                                // PaidCheck to 0. PaidCardTip becomes 2, and
                                                // PaidCard becomes the form Total minus 2.
                                                this.invoice.Total = this.invoice.Total - this.invoice.CalculateTipAmount();
                                                this.invoice.PaidCheckTip = this.invoice.PaidCheck;
                                                this.invoice.PaidCheck = 0;
                                                this.invoice.PaidCard = Convert.ToDecimal(Total) - (this.invoice.CalculateTipAmount() - this.invoice.PaidCheckTip);
                                                this.invoice.PaidCardTip = this.invoice.CalculateTipAmount() - this.invoice.PaidCheckTip;
                                                // Keeps Track Of The Card Ajustment For Printing
                                                this.invoice.BCash_Adjusted = true;
                                                this.invoice.Check_Adjust = paidCash;
                                                this.invoice.CheckTip_Adjust = 0;
                                                this.invoice.Card_Adjust = this.invoice.PaidCard;
                                                this.invoice.CardTip_Adjust = this.invoice.PaidCardTip;
                                            }
                                        }
                                    }
                                }

                                #region tipprompt
                                // The amount sent to the terminal, converted the same way as in
                                // the partial check: "4500" becomes 45.00.
                                ProcessedTotal = Convert.ToDecimal(paymentResponse.RequestedAmount) * 0.01m;
                                if (TransType != "ADJUST")
                                {
                                    // When the processed amount exceeds the form Total,
                                    // PaidCardTip takes tipPrompt and replaces any card tip set by
                                    // the split above. Example: Total 40 and requested "4500" give
                                    // 45.00 > 40, so tipPrompt is stored.
                                    if (ProcessedTotal > Convert.ToDecimal(Total))
                                    {
                                        invoice.PaidCardTip = tipPrompt;       // Set the tip in the invoice's Credit Tip Amount
                                    }
                                }
                                #endregion

                                // With cbNoPrint checked, no card receipt, invoice receipt or
                                // event message prints. The log, the flags and the save below
                                // still run.
                                if (cbNoPrint.Checked == false)
                                {
                                    // The outer split is on the configured number of card
                                    // receipts. The "0" branch below prints only through the
                                    // second display's tip prompt and receipt question.
                                    if (Store.NoOfCreditReceipt != "0")
                                    {
                                        // A second display with the on-screen tip prompt moves the
                                        // receipt decision to the customer screen. Otherwise
                                        // AskCCReceipt decides whether the cashier is asked.
                                        if (StationSetting.SecondDisplay == "1" &&
                                                StationSetting.ScreenTipPrompt == "1")
                                        {
                                            // With OffReceiptPrompt "1" and SMS receipts off, the
                                            // customer is not asked and an itemised card receipt
                                            // prints at once, whatever PrintingCreditcardWItems
                                            // holds. AllowMergeModifierPrice chooses between the
                                            // merged and the separate receipt method.
                                            if (Common.StationSetting.OffReceiptPrompt == "1" && Store.SMS_SendTextReceipt == "0")
                                            {
                                                if (Common.Store.AllowMergeModifierPrice == "1")
                                                {
                                                    // The condition reduces to this: print unless
                                                    // NoCCReceiptToInvPrinter is set and
                                                    // CreditCardIntegrationOption equals the wireless
                                                    // value named in it. Every guard written in this
                                                    // two-part shape in the method behaves the same way.
                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                    {
                                                        if (Common.Store.PrintMultiLanguage == "1")
                                                            printCCReceiptWithItems_MultiLang(paymentResponse);
                                                        else
                                                            printCCReceiptWithItems_MultiLang(paymentResponse);
                                                    }
                                                }
                                                else
                                                {
                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                    {
                                                        if (Common.Store.PrintMultiLanguage == "1")
                                                            printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                        else
                                                            printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The question form appears only when no instance is
                                                // already open and more than one screen is attached.
                                                // With a single screen nothing prints here and
                                                // b2ndNoPrint keeps its value.
                                                if (Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                {
                                                    frm2ndPrintQuestion frmPrint = new frm2ndPrintQuestion();
                                                    if (Screen.AllScreens.Count() > 1)
                                                    {
                                                        // The form opens maximised over the working area of
                                                        // the second entry in Screen.AllScreens and receives
                                                        // the invoice to show.
                                                        frmPrint.Location = Screen.AllScreens[1].WorkingArea.Location;
                                                        frmPrint.WindowState = FormWindowState.Maximized;
                                                        frmPrint.invoice = invoice;
                                                        // The label tells the cashier that the modal dialog
                                                        // is waiting on the customer. It is cleared on
                                                        // either answer.
                                                        lblMessage.Text = ">>> Waiting for Customer. <<<";
                                                        if (frmPrint.ShowDialog() == DialogResult.OK)
                                                        {
                                                            lblMessage.Text = "";
                                                            // On OK, PrintingCreditcardWItems "1" prints one
                                                            // itemised card receipt. Otherwise the plain card
                                                            // receipt prints, followed by a full invoice receipt
                                                            // built from a copy of invoiceItemList.
                                                            if (Store.PrintingCreditcardWItems == "1")
                                                            {
                                                                if (Common.Store.AllowMergeModifierPrice == "1")
                                                                {
                                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                    {
                                                                        if (Common.Store.PrintMultiLanguage == "1")
                                                                            printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                        else
                                                                            printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                    {
                                                                        if (Common.Store.PrintMultiLanguage == "1")
                                                                            printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                        else
                                                                            printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                    || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                {
                                                                    printCCReceipt_New(paymentResponse);
                                                                    Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Any result other than OK counts as the customer
                                                            // declining. b2ndNoPrint is set, and it later
                                                            // decides whether event messages print.
                                                            lblMessage.Text = "";
                                                            b2ndNoPrint = true;
                                                            if (Store.PrintingCreditcardWItems == "1")
                                                            {
                                                                if (Common.Store.AllowMergeModifierPrice == "1")
                                                                {
                                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                    {
                                                                        // After a decline, an itemised merchant copy prints
                                                                        // only when MerchantCopyOnNoReceipt is "1".
                                                                        if (Common.StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                        {
                                                                            if (Common.Store.PrintMultiLanguage == "1")
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            else
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                    {
                                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                                || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                        {
                                                                            if (Common.StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                            {
                                                                                printCCReceipt_New(paymentResponse);
                                                                                Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // On this path the card and invoice receipts print
                                                                // after a decline, whatever MerchantCopyOnNoReceipt
                                                                // holds, exactly as when the customer accepts.
                                                                if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                    || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                {
                                                                    printCCReceipt_New(paymentResponse);
                                                                    Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without the customer screen, AskCCReceipt "1" asks
                                            // the cashier. A No answer prints nothing and leaves
                                            // b2ndNoPrint untouched.
                                            if (Common.Store.AskCCReceipt == "1")
                                            {
                                                // TopMost is dropped so the message box can appear
                                                // above this form. It is restored after either
                                                // answer.
                                                TopMost = false;
                                                if (Common.MyMessageBox.ShowMessage("Do you want to print a creditcard receipt?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, "Qeustion") == DialogResult.Yes)
                                                {
                                                    if (Store.PrintingCreditcardWItems == "1")
                                                    {
                                                        if (Common.Store.AllowMergeModifierPrice == "1")
                                                        {
                                                            if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                            {
                                                                if (Common.Store.PrintMultiLanguage == "1")
                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                else
                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                            {
                                                                if (Common.Store.PrintMultiLanguage == "1")
                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                else
                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                        {
                                                            printCCReceipt_New(paymentResponse);
                                                        }
                                                    }
                                                }
                                                TopMost = true;
                                            }
                                            else
                                            {
                                                // With no question asked the receipt prints
                                                // directly. Here only NoCCReceiptToInvPrinter blocks
                                                // printing, whatever the integration option is.
                                                if (Store.PrintingCreditcardWItems == "1")
                                                {
                                                    if (Common.Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter)
                                                        {
                                                            if (Common.Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter)
                                                        {
                                                            if (Common.Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter)
                                                        printCCReceipt_New(paymentResponse);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With the receipt count at "0", printing can happen only
                                        // through the customer screen. Without a second display
                                        // and the screen tip prompt, this branch prints nothing.
                                        if (StationSetting.SecondDisplay == "1" &&
                                                StationSetting.ScreenTipPrompt == "1")
                                        {
                                            // As in the branch above, this setting combination
                                            // prints an itemised receipt without asking, even
                                            // though the receipt count is "0".
                                            if (Common.StationSetting.OffReceiptPrompt == "1" && Store.SMS_SendTextReceipt == "0")
                                            {
                                                if (Common.Store.AllowMergeModifierPrice == "1")
                                                {
                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                    {
                                                        if (Common.Store.PrintMultiLanguage == "1")
                                                            printCCReceiptWithItems_MultiLang(paymentResponse);
                                                        else
                                                            printCCReceiptWithItems_MultiLang(paymentResponse);
                                                    }
                                                }
                                                else
                                                {
                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                    {
                                                        if (Common.Store.PrintMultiLanguage == "1")
                                                            printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                        else
                                                            printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Same single-instance and multi-screen gating as
                                                // the earlier customer question, but no waiting
                                                // message is shown to the cashier here.
                                                if (Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                {
                                                    frm2ndPrintQuestion frmPrint = new frm2ndPrintQuestion();
                                                    if (Screen.AllScreens.Count() > 1)
                                                    {
                                                        frmPrint.Location = Screen.AllScreens[1].WorkingArea.Location;
                                                        frmPrint.WindowState = FormWindowState.Maximized;
                                                        frmPrint.invoice = invoice;
                                                        // The customer's answer is taken before the receipt
                                                        // count is checked. In this branch that check always
                                                        // passes, so the answer decides what prints.
                                                        DialogResult result1 = frmPrint.ShowDialog();
                                                        if (Store.NoOfCreditReceipt == "0")
                                                        {
                                                            if (result1 == DialogResult.OK)
                                                            {
                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Common.Store.AllowMergeModifierPrice == "1")
                                                                    {
                                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                            || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                        {
                                                                            if (Common.Store.PrintMultiLanguage == "1")
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            else
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                            || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                        {
                                                                            if (Common.Store.PrintMultiLanguage == "1")
                                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                            else
                                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                    {
                                                                        printCCReceipt_New(paymentResponse);
                                                                        Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A decline here sets b2ndNoPrint and, as in the
                                                                // other declined cases, prints a merchant copy only
                                                                // when MerchantCopyOnNoReceipt is "1".
                                                                b2ndNoPrint = true;
                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Common.Store.AllowMergeModifierPrice == "1")
                                                                    {
                                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                            || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                        {
                                                                            if (Common.StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                            {
                                                                                if (Common.Store.PrintMultiLanguage == "1")
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                                else
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                            || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                        {
                                                                            if (Common.StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                            {
                                                                                if (Common.Store.PrintMultiLanguage == "1")
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                                else
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!Common.StationSetting.NoCCReceiptToInvPrinter
                                                                        || (Common.StationSetting.NoCCReceiptToInvPrinter && Common.StationSetting.CreditCardIntegrationOption != "PAX WIRELESS"))
                                                                    {
                                                                        if (Common.StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                        {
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

                                    // b2ndNoPrint is a form field that this method only ever sets
                                    // to true. While it is true, event messages print only when
                                    // ForceEvent2ndNoReceipt is "1".
                                    if (b2ndNoPrint == true)
                                    {
                                        if (Store.ForceEvent2ndNoReceipt == "1")
                                        {
                                            if (Store.NoOfEventMessage != "0")
                                            {
                                                if (Store.EventMessage.Length > 0)
                                                {
                                                    // NoOfEventMessage is the copy count: "2" prints the
                                                    // event receipt twice, each time with the last
                                                    // argument true. The count is parsed on every pass,
                                                    // so non-numeric text throws. That exception reaches
                                                    // the catch while approvedNotSaved is still true,
                                                    // and the catch then saves the approval.
                                                    for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                    {
                                                        if (Common.Store.AllowMergeModifierPrice == "1")
                                                            Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                        else
                                                            Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When the customer did not decline, event receipts print
                                        // whenever a non-zero count and a non-empty EventMessage
                                        // are configured.
                                        if (Store.NoOfEventMessage != "0")
                                        {
                                            if (Store.EventMessage.Length > 0)
                                            {
                                                for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                {
                                                    if (Common.Store.AllowMergeModifierPrice == "1")
                                                        Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                    else
                                                        Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Logged before the save, so the daily card log shows the approval
                            // even if the save below throws.
                            String content = " : Approved : " + paymentResponse.BogusAccountNum + " : " +
                               paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " +
                                paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " +
                                paymentResponse.ResultTxt + " " + paymentResponse.RefNum
                                + " " + paymentResponse.ExtData;

                            string CardLogfile = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() +
                                System.DateTime.Now.Year + "-CardLog.txt";

                            Util.writeLogToFile(content, CardLogfile);

                            // The caller reads the outcome from these fields once the dialog
                            // returns.
                            Approval = true;
                            AuthCode = paymentResponse.AuthCode;
                            RefNum = paymentResponse.RefNum;
                            // Cleared before the save. If the save itself throws, both flags are
                            // false and the catch shows the error and returns Cancel.
                            approvedNotSaved = false;

                            // ADJUST changes the tip on an existing transaction through updateTip,
                            // so no new record is written and CCTransactionsID is left unchanged.
                            if (this.TransType == "ADJUST")
                            {
                                updateTip();
                            }
                            else
                            {
                                if (ProcessedTotal > Convert.ToDecimal(Total))
                                {
                                    // The value saveTrToDB_New returns is kept in
                                    // CCTransactionsID, and EntryKind is passed through unchanged.
                                    CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind);
                                }
                                else
                                {
                                    CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind);
                                }
                            }
                            // Reached only when nothing above threw; the dialog closes with OK.
                            this.DialogResult = DialogResult.OK;
                            #endregion
                        }
                    }
                    else
                    {
                        // A decline clears Approval and logs the result code and host text before
                        // anything is saved or shown.
                        Approval = false;
                        String contentNotApproved = ": Not Approved :" + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount +
                           " " + paymentResponse.AuthCode + " Result Code -> " + paymentResponse.ResultCode + " - " +
                           paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;

                        string CardLogfileNotApproved = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() +
                            System.DateTime.Now.Year + "-CardLog.txt";

                        Util.writeLogToFile(contentNotApproved, CardLogfileNotApproved);

                        // An ABORTED result, compared case-insensitively through ToUpper, writes
                        // no database record. Any other decline is saved through saveTrToDB. A
                        // null ResultTxt throws here and ends in the catch with Cancel.
                        if (paymentResponse.ResultTxt.ToUpper() != "ABORTED")
                            saveTrToDB(paymentResponse.BogusAccountNum, "", "-1", paymentResponse.RefNum, paymentResponse.ResultTxt, paymentResponse.Message, "1", InvoiceNos);//Not Approved - 

                        // TopMost is lifted around the warning so the message box can appear above
                        // the form. Before it is shown, the form's cursor is rebuilt from the
                        // current handle and the pointer moves to the top-left corner.
                        TopMost = false;
                        this.Cursor = new Cursor(Cursor.Current.Handle);
                        Cursor.Position = new Point(0, 0);
                        Common.MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        TopMost = true;
                        // No DialogResult is set on a decline, so the form stays open. Re-enabling
                        // Cancel lets the cashier leave or try again.
                        this.btnCancel.Enabled = true;
                    }
                }
                else
                {
                    // The form stays open with Cancel available, as after a decline, but nothing
                    // is logged or saved.
                    MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                    this.btnCancel.Enabled = true;
                }
            }
            catch (Exception error)
            {
                // A full approval that was not saved yet is saved here, so the charged card is
                // recorded and reported as approved.
                if (approvedNotSaved)
                {
                    // Runs only when the full-approval path threw before reaching its save. It
                    // repeats that save, or updateTip for ADJUST, so the charge is recorded and
                    // reported as approved.
                    Approval = true;
                    AuthCode = paymentResponse.AuthCode;
                    RefNum = paymentResponse.RefNum;
                    if (this.TransType == "ADJUST")
                        updateTip();
                    else
                        CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind);
                    trSaved = true;
                }
                // Any record already written, whether by the partial path or just above, closes
                // the dialog with OK despite the exception.
                if (trSaved)
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                // Reached when no record was written: either a failure before any save, or an
                // exception thrown from inside a save call. The dialog closes with Cancel.
                MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Set in currency units at the start of the approved path. Being public, they let the
        /// caller compare the amount asked with the amount approved after the dialog returns.
        /// </summary>
        public decimal ReqeustAmount { get; set; }
        public decimal ApprovedAmount { get; set; }

        private void saveDepositToIncomTB(decimal parAmount, string parInvoice, int parPayType, decimal parCash, decimal parCard, decimal parCheck, string AuthCode)
        {
        }

        /// <summary>
        /// Builds the terminal connection for pg: a TCP CommSetting with port and timeout from
        /// StationSetting, and a destination IP chosen by the tip-later mode. pg.CommSetting is
        /// replaced only at the end, so a failure partway through leaves the previous setting in
        /// place.
        /// </summary>
        private void SP30_Payment_Request()
        {
            try
            {
                CommSetting cs = new CommSetting();
                cs.DestPort = StationSetting.CreditCardPort;         
                cs.TimeOut = StationSetting.CreditCardTimeOut;
                cs.CommType = "TCP";

                // In tip-later mode the station-specific StationCCIP is used when it holds more
                // than seven characters. Otherwise the address configured in StationSetting
                // applies.
                if (TipLater == "TipLater" && StationCCIP.Length > 7)
                {
                    cs.DestIP = StationCCIP;
                }
                else
                {
                    cs.DestIP = StationSetting.CreditCardIPAddress;
                }

                // The CommSetting is fully built first and assigned to pg in one step.
                pg.CommSetting = cs;
            }
            catch (Exception error)
            {
                // Errors are shown with the full exception text and are not rethrown, so the
                // caller carries on with pg as it was.
                MessageBox.Show("SP30_Payment_Request(): " + error.ToString());
            }
        }
    }
}
