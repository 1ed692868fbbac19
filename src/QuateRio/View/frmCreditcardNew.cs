/*
 * Reads one reply from the payment terminal and turns it into form fields, invoice tip figures,
 * printed receipts, a card log line and a saved transaction record. The reply takes one of three
 * routes. A ResultCode of "000000" with an approved amount below the requested one is a partial
 * approval. A "000000" whose approved amount covers the request is a full approval. Any other code
 * is a decline. Amounts from the terminal are whole numbers scaled by 0.01. Three local flags
 * record how far an approval got, so the catch block can choose between finishing the record of
 * the charge and reporting a generic failure.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio;
using QuateRio.Common;
using QuateRio.Model;
using POSLink;
using Newtonsoft.Json;
using Twilio;
using System.Linq;
using PrinterUtility;
using Zen.Barcode;


namespace QuateRio.View
{
    public partial class frmCreditcardNew : Form
    {
        /// <summary>
        /// Handles the terminal's reply for one card payment: a partial approval, a full approval
        /// (tip split, receipts, log, save) or a decline. If a full approval throws before its save
        /// starts, the charge is still recorded and DialogResult is OK, as it is when a partial
        /// approval throws after its save. Any other exception ends in a generic warning and sets
        /// DialogResult to Cancel.
        /// </summary>
        private void processSuccess(ProcessTransResult result, PaymentResponse paymentResponse)
        {
            // bCardApproved becomes true as soon as a full approval is seen, before any tip split
            // or printing. bSaveStarted becomes true just before the final save, so the catch
            // block never runs that save a second time. bPartialSaved becomes true only after a
            // partial approval's save has returned.
            bool bCardApproved = false;
            bool bSaveStarted = false;
            bool bPartialSaved = false;
            try
            {
                // The card type and name fields are cleared first. A null or declined reply
                // therefore leaves them empty instead of holding values from an earlier attempt.
                CardType = "";
                nameOnCard = "";

                // The reply is kept in paymentResponseBackup before any null check, so that field
                // is overwritten even when the reply is null.
                paymentResponseBackup = paymentResponse;

                // A null reply and a reply with a null ResultCode both end the same way: a message
                // box, Cancel re-enabled, and DialogResult left unset, so the form stays open.
                if (paymentResponse != null)
                {
                    if (paymentResponse.ResultCode != null)
                    {
                        // These locals copy the reply's fields under the same names. ResultCode is
                        // the one tested below. The local CardType hides the field of the same
                        // name for the rest of this block.
                        string ResultCode = paymentResponse.ResultCode;
                        string ResultTxt = paymentResponse.ResultTxt;
                        string RefNum = paymentResponse.RefNum;
                        string RawResponse = paymentResponse.RawResponse;
                        string AvsResponse = paymentResponse.AvsResponse;
                        string CvResponse = paymentResponse.CvResponse;
                        string Timestamp = paymentResponse.Timestamp;
                        string HostCode = paymentResponse.HostCode;
                        string RequestedAmount = paymentResponse.RequestedAmount;
                        string ApprovedAmount = paymentResponse.ApprovedAmount;
                        string RemainingBalance = paymentResponse.RemainingBalance;
                        string ExtraBalance = paymentResponse.ExtraBalance;
                        string HostResponse = paymentResponse.HostResponse;
                        string BogusAccountNum = paymentResponse.BogusAccountNum;
                        string CardType = paymentResponse.CardType;
                        string Message = paymentResponse.Message;
                        string ExtData = paymentResponse.ExtData;
                        string AuthCode = paymentResponse.AuthCode;

                        // The field has to be written through "this." because the local CardType
                        // declared above hides it.
                        this.CardType = paymentResponse.CardType;

                        string xmdData = paymentResponse.ExtData;
                        // Only this exact string leads into the approval handling. Every other
                        // result code goes to the decline branch further down.
                        if (ResultCode == "000000")
                        {


                            // Both amounts are scaled by 0.01, so a RequestedAmount of "5500"
                            // becomes 55.00. ApprovedAmount is set here for both routes, and the
                            // full approval's card-total sum reads it later.
                            this.ReqeustAmount = Convert.ToDecimal(paymentResponse.RequestedAmount) * 0.01m;
                            this.ApprovedAmount = Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m;

                            // Example: requested 5500 and approved 4000 give 55.00 > 40.00, which
                            // takes the partial route. Equal amounts, or an approval above the
                            // request, take the full-approval route.
                            if (this.ReqeustAmount > this.ApprovedAmount)
                            {
                                // Both branches record the partial approval in the same way. The
                                // only difference is that this "1" branch prints no card receipt,
                                // while the other branch may print one.
                                if (Store.DisableParitalApproval == "1")
                                {
                                    
                                    getEMVData(xmdData);

                                    this.RefNo = paymentResponse.RefNum;
                                    this.BPartialApproved = true;
                                    // An approved "4000" becomes 40.00 and is stored as text.
                                    // txtPay then shows that amount, using the current culture's
                                    // decimal separator.
                                    this.PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();

                                    this.txtPay.Text = this.PartialApprovedAmount;

                                    // Partial approvals are always saved with the fixed kind "22",
                                    // not with EntryKind. If this save throws, bPartialSaved stays
                                    // false and the catch block ends with the generic warning and
                                    // Cancel.
                                    saveTrToDB_New(paymentResponse, "22");
                                    // The flag is set only after the save returns. A failure in
                                    // the logging that follows then still closes the form with OK,
                                    // because the partial charge is already recorded.
                                    bPartialSaved = true;
                                    
                                    string str = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                    QuateRio.Common.Util.writeLogToFile(str, DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                                    DialogResult = DialogResult.OK;

                                }
                                else
                                {
                                    // This branch runs the same steps as the one above and adds a
                                    // card receipt print afterwards.
                                    getEMVData(xmdData);

                                    this.RefNo = paymentResponse.RefNum;
                                    this.BPartialApproved = true;
                                    this.PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m).ToString();

                                    this.txtPay.Text = this.PartialApprovedAmount;

                                    saveTrToDB_New(paymentResponse, "22");
                                    bPartialSaved = true;

                                    string str = " : Partial Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                    QuateRio.Common.Util.writeLogToFile(str, DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                                    // This receipt is skipped whenever NoCCReceiptToInvPrinter is
                                    // set, whatever the integration option is.
                                    if(!StationSetting.NoCCReceiptToInvPrinter)
                                        printCCReceipt_New(paymentResponse);

                                    // Setting DialogResult on a modal form closes it. The caller
                                    // sees OK together with BPartialApproved true and the partial
                                    // amount.
                                    DialogResult = DialogResult.OK;
                                }

                            }
                            else
                            {

                                // These flags are set before the tip split, printing and logging.
                                // An exception anywhere between here and bSaveStarted lets the
                                // catch block still record the approved charge.
                                bWentThru = true;
                                bCardApproved = true;
                                signFileNameTerminal = paymentResponse.SigFileName;

                                // getEMVData receives the terminal's ExtData here, before any
                                // receipt is printed or the transaction is saved.
                                getEMVData(xmdData);

                                // For an ADJUST transaction the whole tip split and print block is
                                // skipped. The logging still runs, and updateTip replaces the
                                // save.
                                if (this.TransType != "ADJUST")
                                {
                                    // The tip is moved out of the invoice total and charged
                                    // against one payment type. Cash is tried first, then check,
                                    // then card alone.
                                    if (invoice.CalculateTipAmount() > 0)
                                    {
                                        // Earlier payments are summed by PayType: 1 for the cash
                                        // figure, 3 for the check figure and 2 for the card
                                        // figure. The card sum also includes this approval's
                                        // ApprovedAmount, so it is the total card amount once this
                                        // charge is counted.
                                        decimal nCashPay = payDetailsList.Sum(x => x.PayType == 1 ? x.Paid : 0);
                                        decimal nCheckPay = payDetailsList.Sum(x => x.PayType == 3 ? x.Paid : 0);
                                        decimal nCardPay = payDetailsList.Sum(x => x.PayType == 2 ? x.Paid : 0) + this.ApprovedAmount;

                                        // With no cash and no check, the whole tip goes on the
                                        // card. Example: tip 5 and card total 50 give Total
                                        // reduced by 5, PaidCard 45 and PaidCardTip 5.
                                        if ((nCashPay + nCheckPay) == 0)
                                        {
                                            invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                            invoice.PaidCard = nCardPay - invoice.CalculateTipAmount();
                                            invoice.PaidCardTip = invoice.CalculateTipAmount();
                                            invoice.BCash_Adjusted = true;
                                        }
                                        else if (nCashPay > 0)
                                        {
                                            // Cash is tested before check. When both exist, only
                                            // this cash branch runs and the check totals do not
                                            // take any of the tip. Example: cash 20 and tip 5 give
                                            // PaidCash 15, PaidCashTip 5, and the full card total
                                            // as PaidCard with no card tip.
                                            if (nCashPay >= invoice.CalculateTipAmount())
                                            {
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                invoice.PaidCash = nCashPay - invoice.CalculateTipAmount();
                                                invoice.PaidCashTip = invoice.CalculateTipAmount();
                                                invoice.PaidCard = nCardPay;
                                                invoice.PaidCardTip = 0;
                                                invoice.BCash_Adjusted = true;
                                            }
                                            else
                                            {
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                // Cash smaller than the tip: all of the cash becomes
                                                // tip and the rest of the tip goes on the card.
                                                // Example: cash 3 and tip 5 give PaidCashTip 3,
                                                // PaidCash 0, PaidCardTip 2 and PaidCard equal to
                                                // the card total minus 2. PaidCashTip must be set
                                                // before the next two lines read it.
                                                invoice.PaidCashTip = nCashPay;
                                                invoice.PaidCash = 0;
                                                invoice.PaidCardTip = invoice.CalculateTipAmount() - invoice.PaidCashTip;
                                                invoice.PaidCard = nCardPay - invoice.PaidCardTip;
                                                invoice.BCash_Adjusted = true;
                                            }

                                        }
                                        else if (nCheckPay > 0)
                                        {
                                            // This mirrors the cash rule for check payments.
                                            // Example: check 20 and tip 5 give PaidCheck 15,
                                            // PaidCheckTip 5, and the full card total as PaidCard.
                                            if (nCheckPay >= invoice.CalculateTipAmount())
                                            {
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                invoice.PaidCheck = nCheckPay - invoice.CalculateTipAmount();
                                                invoice.PaidCheckTip = invoice.CalculateTipAmount();
                                                invoice.PaidCard = nCardPay;
                                                invoice.PaidCardTip = 0;
                                                invoice.BCash_Adjusted = true;
                                            }
                                            else
                                            {
                                                invoice.Total = invoice.Total - invoice.CalculateTipAmount();
                                                // Check smaller than the tip: check 3 and tip 5 give
                                                // PaidCheckTip 3, PaidCheck 0 and PaidCardTip 2, and
                                                // PaidCard is reduced by that 2.
                                                invoice.PaidCheckTip = nCheckPay;
                                                invoice.PaidCheck = 0;
                                                invoice.PaidCardTip = invoice.CalculateTipAmount() - invoice.PaidCheckTip;
                                                invoice.PaidCard = nCardPay - invoice.PaidCardTip;
                                                invoice.BCash_Adjusted = true;
                                            }
                                        }
                                    }
                                    // ProcessedTotal uses the requested amount, not the approved
                                    // one. A RequestedAmount of "5500" gives 55.00, and the save
                                    // step below compares this value again.
                                    this.ProcessedTotal = Convert.ToDecimal(paymentResponse.RequestedAmount) * 0.01m;

                                    if (this.TransType != "ADJUST")
                                    {
                                        // Example: ProcessedTotal 55.00 against a Total of "50"
                                        // replaces PaidCardTip with tipPrompt. Because this runs
                                        // after the tip split, it overrides whatever card tip the
                                        // split set.
                                        if (this.ProcessedTotal > Convert.ToDecimal(this.Total))
                                        {
                                            this.invoice.PaidCardTip = this.tipPrompt;
                                        }
                                    }

                                    // When cbNoPrint is checked, no card receipt, question screen
                                    // or event message is printed. The log and the save still
                                    // follow.
                                    if (!cbNoPrint.Checked)
                                    {
                                        // A receipt count other than "0" follows the print rules
                                        // below. A count of "0" goes to the else branch, where
                                        // only the second-display question can lead to printing.
                                        if (Store.NoOfCreditReceipt != "0")
                                        {
                                            // A second display together with the on-screen tip
                                            // prompt lets the customer answer the receipt question
                                            // there. Without it, the cashier-side rules in the
                                            // else branch apply.
                                            if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                                            {
                                                // With the receipt prompt turned off and text
                                                // receipts off, the itemised receipt prints without
                                                // asking the customer.
                                                if (StationSetting.OffReceiptPrompt == "1" && Store.SMS_SendTextReceipt == "0")
                                                {
                                                    // AllowMergeModifierPrice "1" selects
                                                    // printCCReceiptWithItems_MultiLang. Any other value
                                                    // selects
                                                    // printCCReceiptWithItems_Seperate_MultiLang.
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        // This guard suppresses the receipt only when
                                                        // NoCCReceiptToInvPrinter is set and the option is
                                                        // also "PAX WIRELESS". The cashier-side branches
                                                        // further down suppress it on
                                                        // NoCCReceiptToInvPrinter alone.
                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The form is looked up by name among the open
                                                    // forms. If a question form is already open, nothing
                                                    // prints on this path and b2ndNoPrint keeps its
                                                    // current value.
                                                    if (Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                    {
                                                        frm2ndPrintQuestion frmPrintQuestion = new frm2ndPrintQuestion();
                                                        // The question only appears when more than one
                                                        // screen exists. It is maximised on the working area
                                                        // of the second screen, and with a single screen
                                                        // nothing prints on this path.
                                                        if (Screen.AllScreens.Count() > 1)
                                                        {
                                                            frmPrintQuestion.Location = new Point(Screen.AllScreens[1].WorkingArea.Location.X, Screen.AllScreens[1].WorkingArea.Location.Y);
                                                            frmPrintQuestion.WindowState = FormWindowState.Maximized;
                                                            frmPrintQuestion.invoice = invoice;
                                                            // ShowDialog blocks until the customer answers, so
                                                            // the label stays visible during the wait and is
                                                            // cleared afterwards in both outcomes.
                                                            lblMessage.Text = ">>> Waiting for Customer. <<<";
                                                            if (frmPrintQuestion.ShowDialog() == DialogResult.OK)
                                                            {
                                                                lblMessage.Text = "";

                                                                // When the customer accepts,
                                                                // PrintingCreditcardWItems "1" prints an itemised
                                                                // card receipt. Otherwise the plain card receipt
                                                                // prints, followed by receiptPrint_MultiLang for the
                                                                // invoice items.
                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Store.AllowMergeModifierPrice == "1")
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            else
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                            else
                                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                    {
                                                                        printCCReceipt_New(paymentResponse);
                                                                        Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                lblMessage.Text = "";

                                                                // b2ndNoPrint records that the customer declined.
                                                                // Further down it decides whether event messages
                                                                // print only under ForceEvent2ndNoReceipt.
                                                                b2ndNoPrint = true;

                                                                if (Store.PrintingCreditcardWItems == "1")
                                                                {
                                                                    if (Store.AllowMergeModifierPrice == "1")
                                                                    {
                                                                        // After a decline, the itemised merchant copy prints
                                                                        // only when MerchantCopyOnNoReceipt is "1", in
                                                                        // addition to the terminal-option guard.
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") && StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                        {
                                                                            if (Store.PrintMultiLanguage == "1")
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            else
                                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") && !(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") && StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                        {
                                                                            printCCReceipt_New(paymentResponse);
                                                                            Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // In this non-itemised path, the card receipt and
                                                                    // item receipt print without a
                                                                    // MerchantCopyOnNoReceipt test.
                                                                    if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                    {
                                                                        printCCReceipt_New(paymentResponse);
                                                                        Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With AskCCReceipt "1", the cashier is asked on
                                                // this screen. When it is off, the receipt prints
                                                // directly under the rules below.
                                                if (Store.AskCCReceipt == "1")
                                                {
                                                    // TopMost is dropped so the message box can appear
                                                    // above this form. It is restored after the question
                                                    // whatever the answer.
                                                    this.TopMost = false;
                                                    // A Yes answer prints through the same itemised or
                                                    // plain choice as the other paths. A No answer
                                                    // prints nothing here.
                                                    if (MyMessageBox.ShowMessage("Do you want to print a creditcard receipt?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, "Qeustion") == DialogResult.Yes)
                                                    {

                                                        if (Store.PrintingCreditcardWItems == "1")
                                                        {
                                                            if (Store.AllowMergeModifierPrice == "1")
                                                            {
                                                                if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                {
                                                                    if (Store.PrintMultiLanguage == "1")
                                                                        printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                    else
                                                                        printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                {
                                                                    if (Store.PrintMultiLanguage == "1")
                                                                        printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                    else
                                                                        printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                printCCReceipt_New(paymentResponse);
                                                        }
                                                    }
                                                    this.TopMost = true;
                                                }
                                                else if (Store.PrintingCreditcardWItems == "1")
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        // In the cashier-side direct print,
                                                        // NoCCReceiptToInvPrinter alone suppresses the
                                                        // receipt, whatever the integration option.
                                                        if (!StationSetting.NoCCReceiptToInvPrinter)
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!StationSetting.NoCCReceiptToInvPrinter)
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!StationSetting.NoCCReceiptToInvPrinter)
                                                        printCCReceipt_New(paymentResponse);
                                                }
                                            }
                                        }
                                        else
                                        {

                                            // With a receipt count of "0", card receipts can still
                                            // print through the customer's second-display answer.
                                            // Without a second display and screen tip prompt,
                                            // nothing card-related prints here.
                                            if (StationSetting.SecondDisplay == "1" && StationSetting.ScreenTipPrompt == "1")
                                            {
                                                if (StationSetting.OffReceiptPrompt == "1" && Store.SMS_SendTextReceipt == "0")
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                        {
                                                            if (Store.PrintMultiLanguage == "1")
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                            else
                                                                printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // This repeats the one-at-a-time and second-screen
                                                    // rules of the branch above. With no second screen,
                                                    // nothing prints and the customer is not asked.
                                                    if (Application.OpenForms["frm2ndPrintQuestion"] == null)
                                                    {
                                                        frm2ndPrintQuestion frmPrintQuestion = new frm2ndPrintQuestion();
                                                        if (Screen.AllScreens.Count() > 1)
                                                        {
                                                            frmPrintQuestion.Location = new Point(Screen.AllScreens[1].WorkingArea.Location.X, Screen.AllScreens[1].WorkingArea.Location.Y);
                                                            frmPrintQuestion.WindowState = FormWindowState.Maximized;
                                                            frmPrintQuestion.invoice = invoice;
                                                            // The customer's answer is stored before the nested
                                                            // test so both outcomes can branch on it.
                                                            DialogResult ret = frmPrintQuestion.ShowDialog();

                                                            // NoOfCreditReceipt was already "0" to reach this
                                                            // branch, so this test always passes and the
                                                            // customer's answer decides what prints.
                                                            if (Store.NoOfCreditReceipt == "0")
                                                            {
                                                                if (ret == DialogResult.OK)
                                                                {
                                                                    if (Store.PrintingCreditcardWItems == "1")
                                                                    {
                                                                        if (Store.AllowMergeModifierPrice == "1")
                                                                        {
                                                                            if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                            {
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                                else
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                            {
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                                else
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                        {
                                                                            printCCReceipt_New(paymentResponse);
                                                                            Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A declined receipt sets b2ndNoPrint here as well,
                                                                    // so the event-message rules below see the refusal.
                                                                    b2ndNoPrint = true;
                                                                    if (Store.PrintingCreditcardWItems == "1")
                                                                    {
                                                                        if (Store.AllowMergeModifierPrice == "1")
                                                                        {
                                                                            // After a decline, the itemised merchant copy needs
                                                                            // MerchantCopyOnNoReceipt "1" in addition to the
                                                                            // terminal-option guard.
                                                                            if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") && StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                            {
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                                else
                                                                                    printCCReceiptWithItems_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS") && StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                            {
                                                                                if (Store.PrintMultiLanguage == "1")
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                                else
                                                                                    printCCReceiptWithItems_Seperate_MultiLang(paymentResponse);
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // In this non-itemised path the
                                                                        // MerchantCopyOnNoReceipt test is nested, so both
                                                                        // conditions must hold before the card and item
                                                                        // receipts print.
                                                                        if (!(StationSetting.NoCCReceiptToInvPrinter == true && StationSetting.CreditCardIntegrationOption == "PAX WIRELESS"))
                                                                        {
                                                                            if (StationSetting.MerchantCopyOnNoReceipt == "1")
                                                                            {
                                                                                printCCReceipt_New(paymentResponse);
                                                                                Util.receiptPrint_MultiLang(false, invoiceItemList.ToList(), invoice, 0);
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
                                        // Once the customer has declined, event messages print
                                        // only when ForceEvent2ndNoReceipt is "1". Otherwise they
                                        // print under the count rule alone.
                                        if (b2ndNoPrint)
                                        {
                                            if (Store.ForceEvent2ndNoReceipt == "1")
                                            {
                                                // Event messages need a count other than "0" and a
                                                // non-empty EventMessage. A null EventMessage throws
                                                // here, which leads to the catch block's
                                                // approved-charge recovery.
                                                if (Store.NoOfEventMessage != "0" && Store.EventMessage.Length > 0)
                                                {
                                                    // The count is parsed on every pass. "2" prints two
                                                    // copies. Text that is not a number throws, which
                                                    // also leads to the recovery save in the catch
                                                    // block.
                                                    for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                    {
                                                        if (Store.AllowMergeModifierPrice == "1")
                                                        {
                                                            // The print function is chosen by
                                                            // AllowMergeModifierPrice, as for the card receipts,
                                                            // and is called with the trailing true argument.
                                                            QuateRio.Common.Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                        }
                                                        else
                                                        {
                                                            QuateRio.Common.Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without a customer refusal, event messages follow
                                            // the same count rule, with no ForceEvent2ndNoReceipt
                                            // test.
                                            if (Store.NoOfEventMessage != "0" && Store.EventMessage.Length > 0)
                                            {
                                                for (int i = 0; i < Convert.ToInt16(Store.NoOfEventMessage); i++)
                                                {
                                                    if (Store.AllowMergeModifierPrice == "1")
                                                    {
                                                        QuateRio.Common.Util.receiptPrint_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                    }
                                                    else
                                                    {
                                                        QuateRio.Common.Util.receiptPrint_SeperatePrice_MultiLang(false, invoiceItemList, invoice, 0, true);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Every full approval is logged, ADJUST included, to a file named
                                // from the month, day and year without zero padding.
                                string str2 = " : Approved : " + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                                QuateRio.Common.Util.writeLogToFile(str2, DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");
                                this.Approval = true;
                                this.AuthCode = paymentResponse.AuthCode;
                                this.RefNum = paymentResponse.RefNum;
                                // The flag is raised before the save or updateTip. If that step
                                // throws, the catch block does not retry it and ends with the
                                // generic warning and Cancel.
                                bSaveStarted = true;
                                if (TransType == "ADJUST")
                                {
                                    // ADJUST calls updateTip instead of saving a new transaction,
                                    // so CCTransactionsID is not assigned on that path.
                                    updateTip();
                                }
                                else
                                {


                                    if (this.ProcessedTotal > Convert.ToDecimal(this.Total))
                                    {
                                        // CCTransactionsID keeps the value returned by
                                        // saveTrToDB_New, called with EntryKind as the second
                                        // argument.
                                        CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind);
                                    }
                                    else
                                    {
                                        CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind);
                                    }
                                }

                                // OK is set last, after logging and saving, so the caller only
                                // sees it once the approval has been fully recorded.
                                DialogResult = DialogResult.OK;

                            }
                        }
                        else
                        {
                            // Approval is cleared for a decline. AuthCode and RefNum are not
                            // changed here.
                            Approval = false;

                            string str = ": Not Approved :" + paymentResponse.BogusAccountNum + " : " + paymentResponse.RequestedAmount + "-" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " Result Code -> " + paymentResponse.ResultCode + " - " + paymentResponse.ResultTxt + " " + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                            QuateRio.Common.Util.writeLogToFile(str, DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt");

                            // The comparison is case-insensitive, so an aborted attempt is logged
                            // but not saved. A null ResultTxt throws here and ends in the generic
                            // warning with Cancel.
                            if (paymentResponse.ResultTxt.ToUpper() != "ABORTED")
                            {
                                // A declined attempt is stored through the older saveTrToDB, which
                                // takes the account number, RefNum, result text, message and
                                // InvoiceNos.
                                saveTrToDB(paymentResponse.BogusAccountNum, "", "-1", paymentResponse.RefNum, paymentResponse.ResultTxt, paymentResponse.Message, "1", InvoiceNos);
                            }

                            this.TopMost = false;
                            // TopMost is lowered for the message box. Before it appears, the
                            // cursor is re-created from the current handle and moved to the
                            // screen's top-left corner.
                            this.Cursor = new Cursor(Cursor.Current.Handle);
                            Cursor.Position = new System.Drawing.Point(0, 0);
                            MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                            this.TopMost = true;

                            // DialogResult is not set after a decline, so the form stays open with
                            // Cancel enabled.
                            btnCancel.Enabled = true;
                        }

                    }
                    else
                    {
                        // A non-null reply without a ResultCode shows this message, and the form
                        // stays open with Cancel enabled.
                        MessageBox.Show("Unknown error: pg.PaymentResponse is null.");

                        btnCancel.Enabled = true;
                    }
                }
                else
                {
                    // A null reply shows the same text and also leaves the form open.
                    MessageBox.Show("Unknown error: pg.PaymentResponse is null.");

                    btnCancel.Enabled = true;
                }
            }
            catch (Exception)
            {
                // A partial approval already saved closes with OK.
                if (bPartialSaved)
                {
                    // This return skips the warning. The caller receives OK with the partial
                    // amount already saved.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
                // A charge already approved on the card is still recorded and reported as approved.
                if (bCardApproved && !bSaveStarted)
                {
                    // The recovery runs inside its own try block. If updateTip or the save throws
                    // again, the error is swallowed and control falls through to the warning and
                    // Cancel.
                    try
                    {
                        // The same fields set in the normal approval path are set here, so the
                        // caller sees the same state as after a normal approval.
                        this.Approval = true;
                        this.AuthCode = paymentResponse.AuthCode;
                        this.RefNum = paymentResponse.RefNum;
                        if (TransType == "ADJUST")
                            updateTip();
                        else
                            CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind);
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                    catch (Exception)
                    {
                    }
                }
                // The warning and Cancel are reached when nothing was approved, when the final
                // save itself failed, or when the recovery save failed.
                MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
        
    }
}
