/*
 * Handles the outcome of a card payment after the terminal call has finished. It turns the status
 * in result and the response in pg.PaymentResponse into form state, invoice tip figures, receipts,
 * card-log lines and database rows. threadTrans checks the status code first and then the
 * response's ResultCode. A full approval adjusts the invoice, prints according to store and
 * station settings, logs and saves. A partial approval records the lower amount, and any other
 * code logs, saves a decline and warns the operator. Most paths set DialogResult, and all of them
 * finish by writing a summary log line, aborting process2 and closing messageBoxTimeOut when it
 * exists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;
using System.Threading;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using MailKit.Net.Smtp;
using MimeKit;
using MailKit;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Twilio.Clients;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;
using PrinterUtility;
using Twilio;
using POSLink;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads result, pg, invoice, payDetailsList and the Store and StationSetting values, which
        /// must already be set when it runs. It writes to controls such as lblMessage, txtPay and
        /// btnCancel and opens modal dialogs, so WinForms requires it to run on the thread that
        /// owns this form. Callers read the outcome from DialogResult, Approval, AuthCode, RefNum,
        /// CCTransactionsID and the partial-approval fields it fills.
        /// </summary>
        private void threadTrans()
        {
            // The wait form is hidden before anything else, so it is no longer on screen while the
            // warnings, the Yes/No question or the second-screen form below are shown.
            waitform_sample1.Hide();

            // strOut stays empty unless a response with a ResultCode is read. Its only reader is
            // the closing log line, so the timeout, error and null-response paths log an empty
            // tail after the result code.
            String strOut = "";

            PaymentResponse pr;

            // Only ProcessTransResultCode.OK leads to reading the payment response. Timeout and
            // every other code skip straight to a warning and a Cancel result further down.
            if (result.Code == ProcessTransResultCode.OK)
            {
                pr = pg.PaymentResponse;
                // A call can report OK and still leave PaymentResponse null. That case and a
                // response without a ResultCode end the same way: a warning box, btnCancel shown
                // and DialogResult set to Cancel. Neither case logs card data or saves a row.
                if (pr == null)
                {
                    QuateRio.Common.MyMessageBox.ShowMessage("Unknown error: pg.PaymentResponse is null.", "Warning", MessageBoxButtons.OK,
                           MessageBoxIcon.Asterisk, "Warning");
                    btnCancel.Visible = true;
                    // Cancel is set without touching Approval or the amount fields, so they keep
                    // whatever values they held before this call.
                    this.DialogResult = DialogResult.Cancel;
                }
                else if (pr.ResultCode == null)
                {
                    QuateRio.Common.MyMessageBox.ShowMessage("Unknown error: pg.PaymentResponse is null.", "Warning", MessageBoxButtons.OK,
                           MessageBoxIcon.Asterisk, "Warning");
                    btnCancel.Visible = true;
                    // Same result as the null-response case above: the operator gets btnCancel and
                    // the caller sees Cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    string RespMSG = pr.ResultCode;
                    string Result = pr.ResultTxt;
                    string RefNum = pr.RefNum;

                    string rawResp = pr.RawResponse;

                    string avsResp = pr.AvsResponse;

                    string cvResp = pr.CvResponse;

                    string timeStamp = pr.Timestamp;

                    string hostCode = pr.HostCode;

                    string requestedAmount = pr.RequestedAmount;

                    string approvedAmount = pr.ApprovedAmount;

                    string remainingBalance = pr.RemainingBalance;

                    string extraBalance = pr.ExtraBalance;

                    string hostResponse = pr.HostResponse;

                    string accountNum = pr.BogusAccountNum;

                    string cardType = pr.CardType;

                    string message = pr.Message;

                    string extData = pr.ExtData;

                    string authCode = pr.AuthCode;
                    // ResultCode and ResultTxt are joined with " & " so the final summary line
                    // shows both, whichever branch runs next.
                    strOut = RespMSG + " & " + Result;
                    // CardType is copied to the form before the result code is tested, so a
                    // declined or partial response still leaves its card type here.
                    this.CardType = pr.CardType;
                    // ExtData is kept in its own local because getEMVData is given it on each
                    // approval path below.
                    string ExtData = pr.ExtData;
                    // The match is exact. A ResultCode of "000000" takes the approval handling and
                    // "000002" goes only to the partial-approval handling. Any other string,
                    // including one with other padding or spacing, falls to the decline branch.
                    if (RespMSG == "000000")
                    {
                        // The terminal amounts arrive as whole-number strings and are scaled by
                        // new decimal(1, 0, 0, false, 2), which equals 0.01, so a RequestedAmount
                        // of "5000" becomes 50.00. Convert.ToDecimal uses the current culture and
                        // throws on text that is not a number, and no catch in this method covers
                        // this step.
                        this.ReqeustAmount = Convert.ToDecimal(pr.RequestedAmount) * new decimal(1, 0, 0, false, 2);
                        this.ApprovedAmount = Convert.ToDecimal(pr.ApprovedAmount) * new decimal(1, 0, 0, false, 2);
                        // A partial approval is recognised only when the approved amount is below
                        // the requested one. Requested "5000" and approved "3000" give 50.00 >
                        // 30.00 and enter this block, while equal amounts carry on as a full
                        // approval.
                        if (ReqeustAmount > ApprovedAmount)
                        {
                            // Both sides of this test store the same partial-approval state, save
                            // with "22" and close with OK. The only difference is that the other
                            // side also prints printCCReceipt_New when NoCCReceiptToInvPrinter is
                            // false.
                            if (Common.Store.DisableParitalApproval == "1")
                            {
                                // getEMVData receives ExtData before the save, so any form state
                                // it sets is already in place when saveTrToDB_New writes the
                                // transaction.
                                getEMVData(ExtData);

                                // The reference goes into RefNo here, whereas the full-approval
                                // path stores it in RefNum, so callers reading the partial result
                                // look at RefNo.
                                this.RefNo = pr.RefNum;
                                this.BPartialApproved = true;
                                // The scaled approved amount is kept as text: "3000" times 0.01
                                // gives 30.00, keeping two decimal places. txtPay is then
                                // overwritten with that same text.
                                this.PartialApprovedAmount = (Convert.ToDecimal(pr.ApprovedAmount) * new decimal(1, 0, 0, false, 2)).ToString();
                                this.txtPay.Text = this.PartialApprovedAmount;

                                // The literal "22" is passed where full approvals pass EntryKind.
                                // The returned value is dropped, so CCTransactionsID is not
                                // assigned on a partial approval.
                                saveTrToDB_New(pr, "22");
                                // The log line joins the account field, both raw amounts separated
                                // by "-", then auth code, result code, result text, reference and
                                // ExtData, separated by spaces.
                                string outMsg = " : Partial Approved : " + pr.BogusAccountNum + " : " + pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " " + pr.ResultCode + " " + pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData;
                                writeMessageToFile(outMsg);

                                // DialogResult is OK even though only part was approved.
                                // BPartialApproved and PartialApprovedAmount are what tell this
                                // case apart from a full approval.
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                getEMVData(ExtData);

                                this.RefNo = pr.RefNum;
                                this.BPartialApproved = true;
                                this.PartialApprovedAmount = (Convert.ToDecimal(pr.ApprovedAmount) * new decimal(1, 0, 0, false, 2)).ToString();
                                this.txtPay.Text = this.PartialApprovedAmount;
                                saveTrToDB_New(pr, "22");

                                string outMsg = " : Partial Approved : " + pr.BogusAccountNum + " : " + pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " " + pr.ResultCode + " " + pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData;
                                writeMessageToFile(outMsg);

                                // Only NoCCReceiptToInvPrinter gates this print. The "PAX
                                // WIRELESS" condition that full approvals check is not applied
                                // here.
                                if (!StationSetting.NoCCReceiptToInvPrinter)
                                {
                                    printCCReceipt_New(pr);
                                }
                                this.DialogResult = DialogResult.OK;
                            }
                        }                    
                        else
                        {                    
                            // bWentThru and signFileNameTerminal are set before any invoice change
                            // or printing, so they stay set even if a later step throws.
                            bWentThru = true;
                            this.signFileNameTerminal = pr.SigFileName;

                            getEMVData(ExtData);

                            // An ADJUST transaction skips the tip split, ProcessedTotal and all
                            // printing. It goes straight to the log lines and then to updateTip
                            // instead of a new save.
                            if (TransType != "ADJUST")
                            {
                                // The tip split runs only when the invoice has a positive tip and
                                // this approval alone covers it. The tip is taken out of
                                // invoice.Total and booked against one tender, with card preferred
                                // whenever the card total reaches it. CalculateTipAmount is called
                                // again at each use rather than stored once.
                                if (invoice.CalculateTipAmount() > 0 && ApprovedAmount >= invoice.CalculateTipAmount())
                                {
                                    // Earlier payments in payDetailsList are summed by PayType: 1
                                    // into cashPaid, 3 into checkPaid and 2 into cardPaid. This
                                    // approval's amount is added to cardPaid only, and entries
                                    // with any other PayType are left out of all three sums.
                                    decimal cashPaid = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);
                                    decimal checkPaid = payDetailsList.Sum(x => x.PayType == 3 ? x.Paid : 0);
                                    decimal cardPaid = payDetailsList.Sum(x => x.PayType == 2 ? x.Paid : 0) + ApprovedAmount;

                                    // With no cash or check at all, the card takes the tip. For a
                                    // tip of 5.00, a Total of 55.00 and cardPaid of 55.00, Total
                                    // drops to 50.00, PaidCard becomes 50.00 and PaidCardTip 5.00.
                                    if (cashPaid + checkPaid == 0)
                                    {
                                        invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                        invoice.PaidCard = cardPaid - invoice.CalculateTipAmount();
                                        invoice.PaidCardTip = invoice.CalculateTipAmount();
                                        // BCash_Adjusted is set on each branch that moves the tip.
                                        // When no branch matches it is not touched.
                                        invoice.BCash_Adjusted = true;
                                    }
                                    else if (cashPaid > 0)
                                    {
                                        // Card is preferred even when cash is present. With
                                        // cashPaid 20.00, cardPaid 40.00 and a tip of 6.00,
                                        // PaidCash is 20.00, PaidCardTip 6.00 and PaidCard 34.00.
                                        if (cardPaid >= invoice.CalculateTipAmount())
                                        {
                                            invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                            invoice.PaidCash = cashPaid;
                                            invoice.PaidCardTip = invoice.CalculateTipAmount();
                                            // PaidCard reads PaidCardTip back, so the tip must be
                                            // assigned first. Swapping the two lines would
                                            // subtract the old PaidCardTip value.
                                            invoice.PaidCard = cardPaid - invoice.PaidCardTip;
                                            invoice.BCash_Adjusted = true;
                                        }
                                        else if (cashPaid >= invoice.CalculateTipAmount())
                                        {
                                            invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                            invoice.PaidCash = cashPaid - invoice.CalculateTipAmount();
                                            invoice.PaidCashTip = invoice.CalculateTipAmount();
                                            invoice.PaidCard = cardPaid;
                                            invoice.PaidCardTip = 0;
                                            invoice.BCash_Adjusted = true;
                                        }
                                    }
                                    else if (checkPaid > 0)
                                    {
                                        if (cardPaid >= invoice.CalculateTipAmount())
                                        {
                                            // With checkPaid 25.00, cardPaid 30.00 and a tip of
                                            // 5.00, PaidCheck stays 25.00, PaidCardTip becomes
                                            // 5.00 and PaidCard 25.00.
                                            invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                            invoice.PaidCheck = checkPaid;
                                            invoice.PaidCardTip = invoice.CalculateTipAmount();
                                            invoice.PaidCard = cardPaid - invoice.PaidCardTip;
                                            invoice.BCash_Adjusted = true;
                                        }
                                        else if (checkPaid >= invoice.CalculateTipAmount())
                                        {
                                            invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                            invoice.PaidCheck = checkPaid - invoice.CalculateTipAmount();
                                            invoice.PaidCheckTip = invoice.CalculateTipAmount();
                                            invoice.PaidCard = cardPaid;
                                            invoice.PaidCardTip = 0;
                                            invoice.BCash_Adjusted = true;
                                        }
                                    }
                                    
                                }

                                // ProcessedTotal is the scaled requested amount. When it is larger
                                // than the form's Total, for example 45.00 against 40.00,
                                // PaidCardTip is replaced by tipPrompt, overwriting whatever the
                                // split above wrote.
                                ProcessedTotal = Convert.ToDecimal(pr.RequestedAmount) * new decimal(1, 0, 0, false, 2);
                                if (TransType != "ADJUST" && ProcessedTotal > Convert.ToDecimal(Total))
                                {
                                    invoice.PaidCardTip = tipPrompt;
                                }

                                // With cbNoPrint checked, no card receipt and no event-message
                                // copy is printed. A printing error is shown, and the log line and
                                // the database save still happen.
                                try
                                {
                                // Inside this block NoOfCreditReceipt selects the branch: any
                                // value other than "0" takes the first, "0" takes the second. Both
                                // then fall through to the event-message copies at the end.
                                if (!this.cbNoPrint.Checked)
                                { 
                                    // In this branch every path can print a card receipt, either
                                    // directly, after the operator's Yes or after the customer's
                                    // answer on the second screen.
                                    if (Store.NoOfCreditReceipt != "0")
                                    {
                                        // With SecondDisplay and ScreenTipPrompt both "1", the
                                        // customer-screen path is used. Otherwise AskCCReceipt
                                        // decides between asking the operator and printing at
                                        // once.
                                        if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                                        {
                                            // OffReceiptPrompt "1" together with
                                            // SMS_SendTextReceipt "0" prints without asking
                                            // anyone. Any other combination asks the customer on
                                            // the second screen instead.
                                            if (StationSetting.OffReceiptPrompt == "1" && Store.SMS_SendTextReceipt == "0")
                                            {
                                                // AllowMergeModifierPrice selects the receipt
                                                // method: "1" prints through
                                                // printCCReceiptWithItems_MultiLang, and any other
                                                // value through
                                                // printCCReceiptWithItems_Seperate_MultiLang.
                                                if (Store.AllowMergeModifierPrice == "1")
                                                {
                                                    // The print is skipped only when
                                                    // NoCCReceiptToInvPrinter is true and
                                                    // CreditCardIntegrationOption is exactly "PAX
                                                    // WIRELESS". Either condition on its own still
                                                    // prints.
                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                        {
                                                            printCCReceiptWithItems_MultiLang(pr);
                                                        }
                                                        else
                                                        {
                                                            printCCReceiptWithItems_MultiLang(pr);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                        {
                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                        }
                                                        else
                                                        {
                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The form is looked up by name in
                                                // Application.OpenForms, so a second question form
                                                // is not opened while one is already showing. In
                                                // that case nothing is printed on this path.
                                                if (Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                {
                                                    frm2ndPrintQuestion frm = new frm2ndPrintQuestion();
                                                    // The question needs at least two screens. It is
                                                    // placed at the working area of Screen.AllScreens[1]
                                                    // and maximized there. With a single screen the
                                                    // whole block is skipped, so no card receipt prints
                                                    // and b2ndNoPrint keeps its earlier value.
                                                    if (Screen.AllScreens.Count() > 1)
                                                    {
                                                        frm.Location = Screen.AllScreens[1].WorkingArea.Location;
                                                        frm.WindowState = FormWindowState.Maximized;
                                                        // The question form gets this invoice before it is
                                                        // shown.
                                                        frm.invoice = this.invoice;

                                                        // lblMessage shows the waiting text while ShowDialog
                                                        // blocks this method until the form closes. It is
                                                        // cleared on either answer.
                                                        lblMessage.Text = ">>> Waiting for Customer. <<<";

                                                        // Only OK from the question form counts as a request
                                                        // to print. Any other result, including closing the
                                                        // form, goes to the refusal handling.
                                                        if (frm.ShowDialog() == DialogResult.OK)
                                                        {
                                                            lblMessage.Text = "";

                                                            // PrintingCreditcardWItems "1" uses one of the two
                                                            // receipt methods chosen by AllowMergeModifierPrice.
                                                            // Any other value prints printCCReceipt_New and then
                                                            // Util.receiptPrint_MultiLang over a copy of
                                                            // invoiceItemList with a final argument of false.
                                                            if (Store.PrintingCreditcardWItems == "1")
                                                            {
                                                                if (Store.AllowMergeModifierPrice == "1")
                                                                {
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                    {
                                                                        if (Store.PrintMultiLanguage == "1")
                                                                        {
                                                                            printCCReceiptWithItems_MultiLang(pr);
                                                                        }
                                                                        else
                                                                        {
                                                                            printCCReceiptWithItems_MultiLang(pr);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                    {
                                                                        if (Store.PrintMultiLanguage == "1")
                                                                        {
                                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                        }
                                                                        else
                                                                        {
                                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                {
                                                                    printCCReceipt_New(pr);
                                                                    // ToList hands the print call a new list, so the
                                                                    // helper does not receive invoiceItemList itself.
                                                                    Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The waiting text is cleared here too, so it does
                                                            // not remain after a refusal.
                                                            lblMessage.Text = "";
                                                            // b2ndNoPrint records the refusal. Further down it
                                                            // makes the event-message copies depend on
                                                            // ForceEvent2ndNoReceipt.
                                                            b2ndNoPrint = true;

                                                            if (Store.PrintingCreditcardWItems == "1")
                                                            {
                                                                if (Store.AllowMergeModifierPrice == "1")
                                                                {
                                                                    // After a refusal, the AllowMergeModifierPrice "1"
                                                                    // path prints only when MerchantCopyOnNoReceipt is
                                                                    // also "1".
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") 
                                                                        && (StationSetting.MerchantCopyOnNoReceipt == "1"))
                                                                    {
                                                                        if (Store.PrintMultiLanguage == "1")
                                                                        {
                                                                            printCCReceiptWithItems_MultiLang(pr);
                                                                        }
                                                                        else
                                                                        {
                                                                            printCCReceiptWithItems_MultiLang(pr);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                    {
                                                                        if (Store.PrintMultiLanguage == "1")
                                                                        {
                                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                        }
                                                                        else
                                                                        {
                                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                {
                                                                    printCCReceipt_New(pr);
                                                                    Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (Store.AskCCReceipt == "1")
                                        {
                                            // TopMost is turned off so the message box can come in
                                            // front of this form. It is set back once the answer
                                            // is in, whichever answer was given.
                                            this.TopMost = false;

                                            if (QuateRio.Common.MyMessageBox.ShowMessage("Do you want to print a creditcard receipt?", "Question", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Asterisk, "Qeustion") == DialogResult.Yes)
                                            {
                                                // After a Yes, the same layout choice applies as
                                                // elsewhere. Without PrintingCreditcardWItems "1",
                                                // only printCCReceipt_New runs, with no invoice
                                                // print after it.
                                                if (Store.PrintingCreditcardWItems == "1")
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_MultiLang(pr);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_MultiLang(pr);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                            }
                                                            else
                                                            {
                                                                printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                    {
                                                        printCCReceipt_New(pr);
                                                    }
                                                }
                                            }
                                            this.TopMost = true;
                                        }
                                        else
                                        {
                                            // With no second screen and no question, the receipt
                                            // prints at once. This path checks
                                            // NoCCReceiptToInvPrinter alone, so a true value
                                            // blocks printing for any integration option.
                                            if (Store.PrintingCreditcardWItems == "1")
                                            {
                                                if (Store.AllowMergeModifierPrice == "1")
                                                {
                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true))
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                        {
                                                            printCCReceiptWithItems_MultiLang(pr);
                                                        }
                                                        else
                                                        {
                                                            printCCReceiptWithItems_MultiLang(pr);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true))
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                        {
                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                        }
                                                        else
                                                        {
                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Unlike the second-screen paths, this single-slip
                                                // print is not followed by an invoice print.
                                                if (!(StationSetting.NoCCReceiptToInvPrinter == true))
                                                {
                                                    printCCReceipt_New(pr);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                                        {
                                            // When the prompt is turned off for the customer
                                            // screen, the receipt prints straight away here as
                                            // well, in spite of NoOfCreditReceipt being "0".
                                            if (StationSetting.OffReceiptPrompt == "1" && Store.SMS_SendTextReceipt == "0")
                                            {
                                                if (Store.AllowMergeModifierPrice == "1")
                                                {
                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                        {
                                                            printCCReceiptWithItems_MultiLang(pr);
                                                        }
                                                        else
                                                        {
                                                            printCCReceiptWithItems_MultiLang(pr);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                    {
                                                        if (Store.PrintMultiLanguage == "1")
                                                        {
                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                        }
                                                        else
                                                        {
                                                            printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This uses the same question form as the branch
                                                // above, with the same rules: only one form at a
                                                // time, and only when a second screen exists.
                                                if (Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                {
                                                    frm2ndPrintQuestion frm = new frm2ndPrintQuestion();
                                                    if (Screen.AllScreens.Count() > 1)
                                                    {
                                                        frm.Location = Screen.AllScreens[1].WorkingArea.Location;
                                                        frm.WindowState = FormWindowState.Maximized;
                                                        frm.invoice = this.invoice;

                                                        // The answer is read before NoOfCreditReceipt is
                                                        // checked. In this branch the next test always
                                                        // passes, so the answer decides what prints.
                                                        DialogResult dr = frm.ShowDialog();

                                                        if (Store.NoOfCreditReceipt == "0")
                                                        {
                                                            if (dr == DialogResult.OK)
                                                            {
                                                                // After an OK answer, the printing matches the first
                                                                // branch's OK case.
                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Store.AllowMergeModifierPrice == "1")
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(pr);
                                                                            }
                                                                            else
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(pr);
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                            {
                                                                                printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                            }
                                                                            else
                                                                            {
                                                                                printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                    {
                                                                        printCCReceipt_New(pr);
                                                                        Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0, false);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // After a refusal in this branch, every print below
                                                                // also requires MerchantCopyOnNoReceipt "1". With
                                                                // any other value only b2ndNoPrint changes.
                                                                b2ndNoPrint = true;

                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Store.AllowMergeModifierPrice == "1")
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") 
                                                                            && (StationSetting.MerchantCopyOnNoReceipt == "1"))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(pr);
                                                                            }
                                                                            else
                                                                            {
                                                                                printCCReceiptWithItems_MultiLang(pr);
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") 
                                                                            && (StationSetting.MerchantCopyOnNoReceipt == "1"))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                            {
                                                                                printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                            }
                                                                            else
                                                                            {
                                                                                printCCReceiptWithItems_Seperate_MultiLang(pr);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                    {
                                                                        if (StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                        {
                                                                            printCCReceipt_New(pr);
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

                                    // The event-message copies print after the card receipt. After
                                    // a refused second-screen question they print only when
                                    // ForceEvent2ndNoReceipt is "1". Otherwise they print whenever
                                    // NoOfEventMessage is not "0" and EventMessage has text.
                                    if (b2ndNoPrint)
                                    {
                                        if (Store.ForceEvent2ndNoReceipt == "1")
                                        {
                                            if (Store.NoOfEventMessage != "0" && Store.EventMessage.Length > 0)
                                            {
                                                // NoOfEventMessage is parsed with Convert.ToInt16 on
                                                // every loop test. "2" gives two copies, and text
                                                // that is not a number throws FormatException, which
                                                // the catch below shows as a printing error.
                                                for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                {
                                                    // The layout follows AllowMergeModifierPrice as the
                                                    // card receipts do. These calls pass invoiceItemList
                                                    // itself with a final argument of true, where the
                                                    // invoice prints above pass false.
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                    }
                                                    else
                                                    {
                                                        Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Store.NoOfEventMessage != "0" && Store.EventMessage.Length > 0)
                                        {
                                            // This loop is the same as the one above, without the
                                            // ForceEvent2ndNoReceipt gate, because the customer
                                            // did not refuse.
                                            for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                            {
                                                if (Store.AllowMergeModifierPrice == "1")
                                                {
                                                    Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                }
                                                else
                                                {
                                                    Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                }
                                            }

                                        }
                                    }
                                }
                                }
                                catch (Exception exPrint)
                                {
                                    // Anything thrown in the printing block ends here, including a
                                    // NoOfEventMessage that is not a number. Receipts already
                                    // printed before the failure stay printed, and the remaining
                                    // copies are not attempted.
                                    QuateRio.Common.MyMessageBox.ShowMessage("Receipt printing error : " + exPrint.Message, "Warning", MessageBoxButtons.OK,
                                           MessageBoxIcon.Asterisk, "Warning");
                                }
                            }

                            // Two lines go to the card log: the approval summary ending in a
                            // newline, then the card type and ExtData on a line of their own.
                            string outMsg = " : Approved : " + pr.BogusAccountNum + " : " + pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " " + pr.ResultCode + " " + pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData + "\n";
                            outMsg = outMsg + pr.CardType + " : " + pr.ExtData + "\n";                            

                            // The file name joins month, day and year with no padding or
                            // separators, so a single-digit month or day takes one character.
                            // Every write on the same day goes to the same file.
                            string s = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                            Util.writeLogToFile(outMsg, s);

                            // Approval, AuthCode and RefNum are set only after printing, so they
                            // are set even when printing failed, and they are set for ADJUST as
                            // well.
                            this.Approval = true;
                            this.AuthCode = pr.AuthCode;
                            this.RefNum = pr.RefNum;

                            // ADJUST calls updateTip instead of saving a new transaction, so
                            // CCTransactionsID is not assigned for it.
                            if (this.TransType == "ADJUST")
                            {
                                updateTip();
                            }
                            else
                            {
                                // Both branches save with EntryKind and keep the returned value in
                                // CCTransactionsID. The comparison only repeats the ProcessedTotal
                                // test from above.
                                if (ProcessedTotal > Convert.ToDecimal(Total))
                                {
                                    // Tip Prompt Case
                                    CCTransactionsID = saveTrToDB_New(pr, this.EntryKind);
                                }
                                else
                                {
                                    CCTransactionsID = saveTrToDB_New(pr, this.EntryKind);
                                }
                            }
                            // OK is set last on this path, so if the save or updateTip throws,
                            // DialogResult is left as it was and the exception propagates out of
                            // this method.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else if (RespMSG == "000002")
                    {
                        // The "000002" code uses the same 0.01 scaling and the same
                        // requested-above-approved test as the partial path above.
                        this.ReqeustAmount = Convert.ToDecimal(pr.RequestedAmount) * new decimal(1, 0, 0, false, 2);
                        this.ApprovedAmount = Convert.ToDecimal(pr.ApprovedAmount) * new decimal(1, 0, 0, false, 2);
                        if (ReqeustAmount > ApprovedAmount)
                        {
                            // As with "000000", both sides store the same partial state and save
                            // with "22". Only the second side also prints printCCReceipt_New.
                            if (Common.Store.DisableParitalApproval == "1")
                            {
                                getEMVData(ExtData);

                                this.RefNo = pr.RefNum;
                                this.BPartialApproved = true;
                                this.PartialApprovedAmount = (Convert.ToDecimal(pr.ApprovedAmount) * new decimal(1, 0, 0, false, 2)).ToString();
                                this.txtPay.Text = this.PartialApprovedAmount;

                                saveTrToDB_New(pr, "22");
                                string outMsg = " : Partial Approved : " + pr.BogusAccountNum + " : " + pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " " + pr.ResultCode + " " + pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData;
                                // The "000000" partial path calls writeMessageToFile, but this
                                // path writes straight to the dated card log through
                                // Util.writeLogToFile.
                                string s = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                                Util.writeLogToFile(outMsg, s);

                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                getEMVData(ExtData);

                                this.RefNo = pr.RefNum;
                                this.BPartialApproved = true;
                                this.PartialApprovedAmount = (Convert.ToDecimal(pr.ApprovedAmount) * new decimal(1, 0, 0, false, 2)).ToString();
                                this.txtPay.Text = this.PartialApprovedAmount;
                                saveTrToDB_New(pr, "22");

                                string outMsg = " : Partial Approved : " + pr.BogusAccountNum + " : " + pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " " + pr.ResultCode + " " + pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData;
                                string s = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                                Util.writeLogToFile(outMsg, s);

                                // Only NoCCReceiptToInvPrinter gates this print, as in the
                                // matching "000000" partial branch.
                                if (!StationSetting.NoCCReceiptToInvPrinter)
                                {
                                    printCCReceipt_New(pr);
                                }
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    {
                        // Any other ResultCode is treated as a decline. Approval is cleared and
                        // the full response is written to the card log before anything is saved.
                        Approval = false;
                        string outMsg = ": Not Approved :" + pr.BogusAccountNum + " : " + pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " Result Code -> " + pr.ResultCode + " - " + pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData;
                        string s = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                        Util.writeLogToFile(outMsg, s);

                        // ResultTxt is compared case-insensitively, so "Aborted" or "aborted" also
                        // skip the row. Every other decline is saved through saveTrToDB with the
                        // account field, the reference, ResultTxt, Message, InvoiceNos and the
                        // literal values shown.
                        if (pr.ResultTxt.ToUpper() != "ABORTED")
                        {
                            saveTrToDB(pr.BogusAccountNum, "", "-1", pr.RefNum, pr.ResultTxt, pr.Message, "1", this.InvoiceNos);
                        }

                        // The cursor is rebuilt from the current cursor's handle, and the pointer
                        // is moved to the screen's top-left corner (0, 0) before the warning
                        // appears.
                        this.Cursor = new System.Windows.Forms.Cursor(System.Windows.Forms.Cursor.Current.Handle);
                        Cursor.Position = new System.Drawing.Point(0, 0);

                        // The warning shows ResultCode and Message, not ResultTxt, which appears
                        // only in the log line and the saved row.
                        QuateRio.Common.MyMessageBox.ShowMessage("Result Code:" + pr.ResultCode + " : " + pr.Message, "Warning", MessageBoxButtons.OK,
                               MessageBoxIcon.Asterisk, "Warning");

                        // As on the null-response path, btnCancel is shown and DialogResult is
                        // Cancel.
                        btnCancel.Visible = true;
                        this.DialogResult = DialogResult.Cancel;
                    }

                    // PerformLayout runs only when a response with a ResultCode was read, whatever
                    // that code was.
                    this.PerformLayout();
                }
            }
            else if (result.Code == ProcessTransResultCode.Timeout)
            {
                // Timeout gets a fixed warning. Neither this path nor the one below logs card data
                // or saves a row.
                QuateRio.Common.MyMessageBox.ShowMessage("Action Timeout.", "Warning", MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk, "Warning");
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // For any other status code, result.Msg is shown exactly as given.
                QuateRio.Common.MyMessageBox.ShowMessage(result.Msg, "Warning", MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk, "Warning");
                this.DialogResult = DialogResult.Cancel;
            }

            // The closing log line is written on every path, including null responses and
            // timeouts. Its tail is empty unless a ResultCode was read.
            string s3 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
            Util.writeLogToFile(" : Creditcard Result              : " + result.Code.ToString() + " - " + strOut, s3);

            // process2 is aborted only after all handling, printing and saving are done. The
            // timeout message box is closed only when one exists.
            process2.Abort();
            if (messageBoxTimeOut != null)
                messageBoxTimeOut.Close();
        }
    }
}
