/*
 * Runs a credit card void or refund on a POSLink payment terminal from a numeric-keypad dialog and
 * records the outcome. The caller sets Type (1 void, 2 refund), RefNum, Total and either invoice
 * or CCTransaction_Original, then shows the form modally. The Shown handler fills the amount, sets
 * the terminal connection, and can auto-click the action button. The click builds a PaymentRequest
 * and starts two background threads: Run1 blocks on the terminal and marshals its result to
 * threadTrans on the UI thread, while Run2 polls terminal status into a popup. On approval,
 * threadTrans prints receipts, saves a CCTransaction row, sets ProcessedTotal and closes the
 * dialog through DialogResult.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QuateRio.Common;
using QuateRio.Model;
using Newtonsoft.Json;
using POSLink;
using PrinterUtility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmCreditVoidNew2 : Form
    {
        private bool FirstKeyAfterChange = false;
        public string AutoPerform { get; set; }
        /// <summary>
        /// Holds the mapped entry code that getEMVData derives from PLEntryMode. Only "1" (from
        /// terminal code "4") lets getEMVData go on to read the EMV tags.
        /// </summary>
        private string EntryKind = "";

        /// <summary>
        /// Card and EMV details that getEMVData parses out of the response's ExtData. Each call
        /// resets them first, so stale values from an earlier transaction are cleared before the
        /// new ones are read.
        /// </summary>
        private string nameOnCard;
        private string emvTC;
        private string emvTVR;
        private string emvAID;
        private string emvTSI;
        private string emvATC;
        private string appLaB;
        private string CVM;
        private string CARDBIN;
        private string ExtDate;
        /// <summary>
        /// Raw entry-mode code from the terminal's &lt;PLEntryMode&gt; tag. Both save methods
        /// convert it with Convert.ToInt16, and a null string converts to 0.
        /// </summary>
        private string PLEntryMode;

        public string StationIP { get; set; }
        public List<InvoiceItem> invoiceItemList { get; set; }
        /// <summary>
        /// When set, the approved result is saved by saveTrToDB_New against this order. When null,
        /// saveTrToDB_New_LG is used and builds the record from CCTransaction_Original instead.
        /// </summary>
        public Invoice invoice { get; set; }
        public decimal DueAmount { get; set; }
        public Payment payment { get; set; }
        public int InvoiceStatus { get; set; }
        /// <summary>
        /// Original amount as a string. The Shown handler copies it into txtPay, and
        /// btnCharge_Click parses it with Convert.ToDecimal to cap the entered amount, so it must
        /// hold a decimal number.
        /// </summary>
        public string Total { get; set; }
        /// <summary>
        /// Approved amount in dollars, set only on approval. It is the terminal's cent string times
        /// 0.01; for example "2550" gives 25.50.
        /// </summary>
        public decimal ProcessedTotal { get; set; }
        public string CustomerName { get; set; }
        public string InvoiceNos { get; set; }
        public int CustomerID { get; set; }
        /// <summary>
        /// Record of the charge being reversed. saveTrToDB_New_LG reads its AuthCode, OrderNoS,
        /// OrderID and StationID directly, so it must be set whenever invoice is null.
        /// </summary>
        public CCTransaction CCTransaction_Original { get; set; }
        public bool boEditInvoice { get; set; }
        public string TransType { get; set; }
        public string AuthCode { get; set; }
        /// <summary>
        /// Set true only when the terminal returns result code "000000" and false on any other
        /// result code; it is left unchanged on a timeout or an exception.
        /// </summary>
        public bool Approval { get; set; }
        /// <summary>
        /// Reference number of the original transaction. It is sent as OrigRefNum, shown in
        /// txtTrNo, and used as ECRRefNum for a void.
        /// </summary>
        public string RefNum { get; set; }
        /// <summary>
        /// Shown in the warning for result code "100023", which tells the user which station the
        /// void belongs to.
        /// </summary>
        public string StationNo { get; set; }
        public string TipLater { get; set; }
        public string CCTransactionsID { get; set; }
        public int PrepayOrPickup { get; set; }
        public decimal PickupAmt { get; set; }
        /// <summary>
        /// "VOID" or "REFUND", chosen by Type in btnCharge_Click. It is appended to the saved
        /// record's Comment.
        /// </summary>
        private string VoidOrRefund = "";
        public string RefNo { get; set; }
        public bool BPartialApproved { get; set; }
        public string PartialApprovedAmount { get; set; }
        public string TokenNo { get; set; }
        public string Last4 { get; set; }
        public string ExpDate { get; set; }
        public string CardType { get; set; }

        /// <summary>
        /// Selects the operation: 1 sends a terminal VOID, 2 sends a RETURN with an amount. Any
        /// other value sends neither transaction type and is saved with ProcessStatus 0.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Wait dialog shown while the terminal works. btnCharge_Click creates a new one if this
        /// one has been disposed, and btnCancel_Click checks whether it is visible to tell whether
        /// a transaction is still running.
        /// </summary>
        waitForm waitform_sample1 = new waitForm();
        /// <summary>
        /// The single terminal connection, shared by three threads: the UI thread sets CommSetting
        /// and PaymentRequest and calls CancelTrans, Run1 calls ProcessTrans, and Run2 polls
        /// GetReportedStatus.
        /// </summary>
        private POSLink.PosLink pg = new POSLink.PosLink();
        /// <summary>
        /// Written by Run1 on the worker thread and read by threadTrans after Invoke returns it to
        /// the UI thread. The read comes only after the write, because Run1 invokes threadTrans
        /// only once ProcessTrans has returned.
        /// </summary>
        private POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();

        /// <summary>
        /// One-shot timer that auto-clicks the action button 200 ms after the form is shown when
        /// AutoPerform is "Auto". It is wired up in the Load handler and started in the Shown
        /// handler.
        /// </summary>
        private System.Windows.Forms.Timer processClick = new System.Windows.Forms.Timer();
        
        string PrinterName = "";
        private string RS_TB_ResultCode = "";
        private string RS_TB_ResultTxt = "";
        private string RS_TB_RefNum = "";
        private string RS_TB_RawResponse = "";
        private string RS_TB_AvsResponse = "";
        private string RS_TB_CvResponse = "";
        private string RS_TB_Timestamp = "";
        private string RS_TB_HostCode = "";
        private string RS_TB_RequestedAmt = "";
        private string RS_TB_ApprovedAmt = "";
        private string RS_TB_RemainingBalance = "";
        private string RS_TB_ExtraBalance = "";
        private string RS_TB_HostResponse = "";
        private string RS_TB_BogusAccountNum = "";
        private string RS_TB_CardType = "";
        private string RS_TB_Message = "";
        private string RS_TB_ExtData = "";
        private string RS_TB_AuthCode = "";

        /// <summary>
        /// Status-polling thread running Run2. Its loop never ends on its own, so Run1's catch
        /// block and the end of threadTrans stop it with Abort.
        /// </summary>
        Thread process2;
        /// <summary>
        /// Status popup shared between Run2, which replaces it on each reported status, and the
        /// UI-thread code, which closes it when the transaction ends.
        /// </summary>
        MessageBoxTimeOut messageBoxTimeOut;

        /// <summary>
        /// Parameterless delegate that Run1 uses to invoke threadTrans on the UI thread.
        /// </summary>
        private delegate void myDelegate1();

        public frmCreditVoidNew2()
        {
            InitializeComponent();
        }

        #region Button Events
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The log file name joins month, day and year without zero padding, then adds
            // "-CardLog.txt".
            string fname2 = (DateTime.Now.Month.ToString()) + (DateTime.Now.Day.ToString()) + (DateTime.Now.Year) + "-CardLog.txt";

            Common.Util.writeLogToFile(" : Creditcard Cancel Button Clicked     : ************************************", fname2);

            // Asks the terminal to abort the running transaction. Run1 then returns from
            // ProcessTrans and threadTrans reports the outcome.
            pg.CancelTrans();

            // While the wait form is visible, a transaction is still running, so the form stays
            // open and only the wait text changes. With no transaction running, setting
            // DialogResult closes the modal dialog straight away.
            if (this.waitform_sample1.Visible)
            {
                waitform_sample1.Info0.Text = "Processing is Cancelling, Please wait";
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }

            // Closes the first open form named "frmMessageOK". Closing it changes
            // Application.OpenForms, so the loop must stop at once, because continuing to
            // enumerate a changed collection throws.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "frmMessageOK")
                {
                    frm.Close();
                    break; // exit, as list has changed..
                }
            }
        }
        #endregion
        /// <summary>
        /// Worker-thread body started by btnCharge_Click. ProcessTrans blocks until the terminal
        /// finishes, times out or is cancelled. Afterwards, threadTrans is run on the UI thread
        /// with Invoke, so this thread waits until result handling, receipt printing and saving are
        /// done.
        /// </summary>
        private void Run1()
        {
            try
            {
                result = pg.ProcessTrans();
                myDelegate1 del = new myDelegate1(threadTrans);

                this.Invoke(del);
                
            }
            catch (Exception ex)
            {
                // On an exception, the poller is stopped and the UI is restored on the UI thread:
                // the status popup is closed, the wait form hidden, and both buttons shown again
                // so the user can retry or leave.
                process2?.Abort();
                this.Invoke((MethodInvoker)(() =>
                {
                    if (messageBoxTimeOut != null)
                    {
                        messageBoxTimeOut.Close();
                    }
                    this.waitform_sample1.Hide();
                    btnCharge.Visible = true;
                    btnCancel.Visible = true;
                }));
                System.Windows.Forms.MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK);

            }
        }
        /// <summary>
        /// Runs on the UI thread once ProcessTrans has returned. A transport-level OK still needs
        /// the host result code checked: "000000" is approved, and "100023" gets a message naming
        /// StationNo. Setting DialogResult to OK or Cancel closes the modal form.
        /// </summary>
        private void threadTrans()
        {
            
            // The wait form is hidden first so the receipt question and the warning boxes below
            // are not covered by it.
            this.waitform_sample1.Hide();

            if (result.Code == POSLink.ProcessTransResultCode.OK)
            {
                POSLink.PaymentResponse paymentResponse = pg.PaymentResponse;
                if (paymentResponse != null && paymentResponse.ResultCode != null)
                {
                    string rs_TB_ResultCode = paymentResponse.ResultCode;
                    string rs_TB_ResultTxt = paymentResponse.ResultTxt;
                    string rs_TB_RefNum = paymentResponse.RefNum;
                    string rs_TB_RawResponse = paymentResponse.RawResponse;
                    string rs_TB_AvsResponse = paymentResponse.AvsResponse;
                    string rs_TB_CvResponse = paymentResponse.CvResponse;
                    string rs_TB_Timestamp = paymentResponse.Timestamp;
                    string rs_TB_HostCode = paymentResponse.HostCode;
                    string rs_TB_RequestedAmt = paymentResponse.RequestedAmount;
                    string rs_TB_ApprovedAmt = paymentResponse.ApprovedAmount;
                    string rs_TB_RemainingBalance = paymentResponse.RemainingBalance;
                    string rs_TB_ExtraBalance = paymentResponse.ExtraBalance;
                    string rs_TB_HostResponse = paymentResponse.HostResponse;
                    string rs_TB_BogusAccountNum = paymentResponse.BogusAccountNum;
                    string rs_TB_CardType = paymentResponse.CardType;
                    string rs_TB_Message = paymentResponse.Message;
                    string rs_TB_ExtData = paymentResponse.ExtData;
                    string rs_TB_AuthCode = paymentResponse.AuthCode;
                    CardType = paymentResponse.CardType;

                    string emvData_Results = paymentResponse.ExtData;

                    // On approval, the EMV data is parsed before printing and saving, because the
                    // save reads PLEntryMode and emvAID and the record uses nameOnCard.
                    if (rs_TB_ResultCode == "000000")
                    {
                        getEMVData(emvData_Results);

                        try
                        {
                            // When AskCCVoidReceipt is "1", the user chooses whether to print; any
                            // other value prints without asking. A printing failure is shown as a
                            // warning and does not stop the approval from being saved.
                            if (Store.AskCCVoidReceipt =="1")
                            {
                                if (Common.MyMessageBox.ShowMessage("Do you want to print a void  receipt?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, "Qeustion") == DialogResult.Yes)
                                {
                                    printCCReceipt_New(paymentResponse);
                                }
                            }
                            else
                            {
                                printCCReceipt_New(paymentResponse);
                            }
                        }
                        catch (Exception exPrint)
                        {
                            Common.MyMessageBox.ShowMessage("Receipt printing error : " + exPrint.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        }

                        Approval = true;
                        AuthCode = paymentResponse.AuthCode;

                        // The approved amount comes back in cents as a string; for example "2550"
                        // becomes ProcessedTotal 25.50.
                        if (invoice != null)
                        {
                            saveTrToDB_New(paymentResponse, "1", VoidOrRefund);
                            ProcessedTotal = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m);
                            
                        }
                        else
                        {
                            saveTrToDB_New_LG(paymentResponse, "1", VoidOrRefund);
                            ProcessedTotal = Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m;
                        }
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Approval = false;
                        // The declined response's fields are appended to the card log before the
                        // warning is shown.
                        string OKMessage = paymentResponse.BogusAccountNum + " :" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                        writeMessageToFile(OKMessage);

                        if (rs_TB_ResultCode == "100023")
                        {

                            Common.MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : Should be void on STATION #" + StationNo, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");

                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        }

                        DialogResult = DialogResult.Cancel;
                    }

                    this.PerformLayout();
                }
                else
                {
                    // This branch shows the Cancel button again so the user can leave; the Void
                    // button stays hidden.
                    System.Windows.Forms.MessageBox.Show("Unknown error: pg.PaymentResponse is null.");

                    btnCancel.Visible = true;
                }
            }

            else if (result.Code == POSLink.ProcessTransResultCode.TimeOut)
            {
                System.Windows.Forms.MessageBox.Show("Action Timeout.");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(result.Msg, "Error Processing Payment", MessageBoxButtons.OK);
            }
            // Stops the status poller and closes its last popup. This runs for every result code,
            // including timeouts and errors.
            process2.Abort();
            if (messageBoxTimeOut != null)
            {
                messageBoxTimeOut.Close();
            }

        }
        /// <summary>
        /// Endless poll of the terminal's reported status, run on its own background thread until
        /// it is aborted. Each non-negative status closes the previous popup and opens a new one
        /// for 30000 ms.
        /// </summary>
        private void Run2()
        {
            int returnCode = 9;

            while (true)
            {
                returnCode = pg.GetReportedStatus();
                if (returnCode >= 0)
                {
                    if (messageBoxTimeOut != null)
                    {
                        messageBoxTimeOut.Close();
                    }

                    messageBoxTimeOut = new MessageBoxTimeOut();
                    int i;
                    // GlobalData.ReportStatus is treated as a two-column table of [code, text], so
                    // Length / 2 is its number of rows. A matching code shows its text. If the
                    // loop runs to the end with no match, i equals the row count and the raw
                    // number is shown instead.
                    for (i = 0; i < GlobalData.ReportStatus.Length / 2; i++)
                    {
                        if (Int32.Parse(GlobalData.ReportStatus[i, 0]) == returnCode)
                        {
                            MethodInvoker mi = () =>
                            {
                                // The lambda captures i. The loop breaks right after BeginInvoke
                                // and the while loop declares a new i for each poll, so the value
                                // seen is that of the matched row.
                                messageBoxTimeOut.Show(GlobalData.ReportStatus[i, 1], GlobalData.ReportStatus[i, 1], 30000);
                            };

                            this.BeginInvoke(mi);
                            break;
                        }

                    }
                    if (i >= GlobalData.ReportStatus.Length / 2)
                    {
                        // The code is copied into a local so the queued lambda shows this poll's
                        // value.
                        int code = returnCode;
                        MethodInvoker mi = () =>
                        {
                            messageBoxTimeOut.Show(code.ToString(), code.ToString(), 30000);
                        };

                        this.BeginInvoke(mi);
                    }

                }
            }
        }
        #region Button Editing

        /// <summary>
        /// Entry point for a void or refund, reached by a click or by the auto-click timer. Nothing
        /// happens while txtPay is empty. Otherwise the amount is checked, the buttons are hidden
        /// so the request cannot be sent twice, the request is built, and the worker and poller
        /// threads are started.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            if (txtPay.Text != "")
            {
                decimal amt;
                if (!decimal.TryParse(txtPay.Text, out amt))
                {
                    Common.MyMessageBox.ShowMessage("Please enter a valid amount!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                    return;
                }
                // Rejects an amount above Total; for example, with Total "25.00", typing 30 is
                // refused. An amount up to Total is let through.
                if (amt > Convert.ToDecimal(Total))
                {
                    Common.MyMessageBox.ShowMessage("Amount cannot be more than the original total!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                    return;
                }

                // timer1 shows btnCancel again after its 10-second interval, so the user can
                // cancel a long terminal wait; btnCharge stays hidden until Run1 fails.
                btnCharge.Visible = false;
                btnCancel.Visible = false;

                Control.CheckForIllegalCrossThreadCalls = false;

                if (waitform_sample1.IsDisposed)
                {
                    waitform_sample1 = new waitForm();
                }
                waitform_sample1.Info0.Text = "Creditcard Is Processing, Please Insert it.";
                waitform_sample1.Show();

                POSLink.PaymentRequest PaymentRequest = new POSLink.PaymentRequest();

                string REFUND_Amt = "";

                // A void sends no amount; the terminal finds the original sale through the
                // reference number.
                if (this.Type == 1)
                {
                    VoidOrRefund = "VOID";
                    PaymentRequest.TenderType = PaymentRequest.ParseTenderType("CREDIT");
                    PaymentRequest.TransType = PaymentRequest.ParseTransType("VOID");
                    PaymentRequest.ECRRefNum = RefNum;
                }

                else if (this.Type == 2)
                {
                    VoidOrRefund = "REFUND";
                    PaymentRequest.TenderType = PaymentRequest.ParseTenderType("CREDIT");
                    PaymentRequest.TransType = PaymentRequest.ParseTransType("RETURN");

                    REFUND_Amt = txtPay.Text;
                    if (REFUND_Amt == "")
                    {
                        PaymentRequest.Amount = "";
                    }
                    else
                    {
                        // Converts dollars to a whole-cent string; for example "25.50" becomes
                        // "2550".
                        string ttlamt = Convert.ToString(Convert.ToDouble(REFUND_Amt) * 100);
                        PaymentRequest.Amount = ttlamt;    //This should be like "1001" = $10.01 in RETURN
                    }
                }

                // OrigRefNum carries RefNum, the reference number of the original transaction
                // being voided or returned.
                if (RefNum == "") { PaymentRequest.OrigRefNum = ""; }
                else { PaymentRequest.OrigRefNum = RefNum; }
                PaymentRequest.InvNum = "";
                PaymentRequest.UserID = "";
                PaymentRequest.PassWord = "";
                PaymentRequest.ClerkID = "";
                PaymentRequest.ServerID = "";
                PaymentRequest.ECRRefNum = "1";
                PaymentRequest.PONum = "";
                PaymentRequest.Street = "";
                PaymentRequest.Zip = "";
                PaymentRequest.CssPath = "";
                PaymentRequest.ExtData = "";
                PaymentRequest.AuthCode = "";            // Only for Force Transaction

                string messageCVSH = ": Processing : " + TransType + " Ref#" + RefNum + " Amount : " + REFUND_Amt;

                string fname2 = (DateTime.Now.Month.ToString()) + (DateTime.Now.Day.ToString()) + (DateTime.Now.Year) + "-CardLog.txt";

                Common.Util.writeLogToFile(messageCVSH, fname2);

                // The request must be assigned before Run1 starts, because ProcessTrans reads
                // pg.PaymentRequest on the worker thread.
                pg.PaymentRequest = PaymentRequest;
                new Thread(Run1) { IsBackground = true }.Start();

                ThreadStart ts2 = new ThreadStart(Run2);
                process2 = new Thread(ts2);
                process2.IsBackground = true;
                process2.Start();

                if (!timer1.Enabled)
                {
                    timer1.Enabled = true;
                }

                fname2 = (DateTime.Now.Month.ToString()) + (DateTime.Now.Day.ToString()) + (DateTime.Now.Year) + "-CardLog.txt";

                // This line runs right after the threads start, while Run1 may still be waiting on
                // the terminal, so it logs whatever result holds at that moment.
                Common.Util.writeLogToFile(" : Creditcard Result              : " + result.Code.ToString(), fname2);
            }
        }
        #endregion
        /// <summary>
        /// Handles a terminal response the same way threadTrans does, but clears CardType and
        /// nameOnCard first and does not parse EMV data. Any exception is reported as a retry
        /// message and closes the dialog with Cancel.
        /// </summary>
        private void processSuccess(POSLink.ProcessTransResult result, POSLink.PaymentResponse paymentResponse)
        {
            try
            {

                this.CardType = "";
                this.nameOnCard = "";
                CardType = "";
                nameOnCard = "";
                if (paymentResponse != null && paymentResponse.ResultCode != null)
                {
                    string rs_TB_ResultCode = paymentResponse.ResultCode;
                    string rs_TB_ResultTxt = paymentResponse.ResultTxt;
                    string rs_TB_RefNum = paymentResponse.RefNum;
                    string rs_TB_RawResponse = paymentResponse.RawResponse;
                    string rs_TB_AvsResponse = paymentResponse.AvsResponse;
                    string rs_TB_CvResponse = paymentResponse.CvResponse;
                    string rs_TB_Timestamp = paymentResponse.Timestamp;
                    string rs_TB_HostCode = paymentResponse.HostCode;
                    string rs_TB_RequestedAmt = paymentResponse.RequestedAmount;
                    string rs_TB_ApprovedAmt = paymentResponse.ApprovedAmount;
                    string rs_TB_RemainingBalance = paymentResponse.RemainingBalance;
                    string rs_TB_ExtraBalance = paymentResponse.ExtraBalance;
                    string rs_TB_HostResponse = paymentResponse.HostResponse;
                    string rs_TB_BogusAccountNum = paymentResponse.BogusAccountNum;
                    string rs_TB_CardType = paymentResponse.CardType;
                    string rs_TB_Message = paymentResponse.Message;
                    string rs_TB_ExtData = paymentResponse.ExtData;
                    string rs_TB_AuthCode = paymentResponse.AuthCode;
                    CardType = paymentResponse.CardType;

                    string emvData_Results = paymentResponse.ExtData;

                    if (rs_TB_ResultCode == "000000")
                    {
                        try
                        {
                            if (Store.AskCCVoidReceipt == "1")
                            {
                                if (Common.MyMessageBox.ShowMessage("Do you want to print a void  receipt?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, "Qeustion") == DialogResult.Yes)
                                {
                                    printCCReceipt_New(paymentResponse);
                                }
                            }
                            else
                            {
                                printCCReceipt_New(paymentResponse);
                            }
                        }
                        catch (Exception exPrint)
                        {
                            Common.MyMessageBox.ShowMessage("Receipt printing error : " + exPrint.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        }

                        Approval = true;
                        AuthCode = paymentResponse.AuthCode;

                        if (invoice != null)
                        {
                            saveTrToDB_New(paymentResponse, "1", VoidOrRefund);
                            ProcessedTotal = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m);
                        }
                        else
                        {
                            saveTrToDB_New_LG(paymentResponse, "1", VoidOrRefund);
                            ProcessedTotal = Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01m;
                        }

                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Approval = false;

                        string OKMessage = paymentResponse.BogusAccountNum + " :" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + paymentResponse.RefNum + " " + paymentResponse.ExtData;

                        writeMessageToFile(OKMessage);

                        if (rs_TB_ResultCode == "100023")
                        {
                            Common.MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : Should be void on STATION #" + StationNo, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        }
                        else
                        {
                            Common.MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        }

                        DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                }
            }
            catch (Exception)
            {
                Common.MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Appends a timestamped line to the dated card log in a "logs" folder under the current
        /// directory, creating the folder if it is missing. A write failure is shown in a message
        /// box and not rethrown.
        /// </summary>
        private void writeMessageToFile(string parMessage)
        {
            try
            {
                string folder = Directory.GetCurrentDirectory() + "\\logs";

                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                string fname = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";

                using (StreamWriter w = new StreamWriter(Path.Combine(folder, fname), true))
                {
                    w.Write(DateTime.Now + "  ");
                    w.WriteLine(parMessage);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Saves the approved void or refund as a new CCTransaction row for the current invoice.
        /// The order's first existing card row supplies the auth code and the amount/tip split. The
        /// new row goes to the local database, and to the cloud database only when the local save
        /// returns "0" and a cloud store code is set.
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds, string parVoidOrReturn)
        {
            try
            {
                List<CCTransaction> CCTramsactionList = new List<CCTransaction>();
                CCTransaction OldCC = new CCTransaction();
                // Loads every card transaction for the order; only the first one is used as the
                // original.
                OldCC.getCCTransactionsInfo(CCTramsactionList, "", "", "", "", this.invoice.OrderID.ToString());
                if (CCTramsactionList.Count > 0)
                {
                    OldCC = CCTramsactionList[0];
                }

                //When Kinds == 0 : : Auth   1: APPOved   -1: Not Apporved UNKnown  2: Capture  -2: Capture Pending 3: Void -3:VoidPendding

                CCTransaction cc = new CCTransaction();
                if (this.Type == 1)
                {
                    cc.ProcessStatus = 5;  ////Void
                }
                else if (this.Type == 2)
                {
                    cc.ProcessStatus = 6;    ////Return
                }
                else
                {
                    cc.ProcessStatus = 0;
                }

                cc.EntryMode = Convert.ToInt16(PLEntryMode);
                cc.AID = emvAID;

                // If the approved total equals the original Amount plus Tip, the original split is
                // kept. For example, Amount 20.00 with Tip 3.00 and an approval of "2300" saves
                // 20.00 and 3.00. An approval of "1500" saves Amount 15.00, and Tip keeps its
                // default.
                if (OldCC != null)
                {
                    decimal cc_Ori = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    if (cc_Ori == OldCC.Amount + OldCC.Tip)
                    {
                        cc.Amount = OldCC.Amount;
                        cc.Tip = OldCC.Tip;
                    }
                    else
                    {
                        cc.Amount = cc_Ori;
                    }
                }
                else
                {
                    cc.Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    cc.Tip = 0.0M;
                }

                // An invoice in status 87 always records the full approved amount with no tip and
                // is tagged "Open Refund", overriding the split above.
                if (invoice.Status == 87)
                {
                    cc.Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    cc.Tip = 0.0M;
                    cc.SOption1 = "Open Refund";
                }

                // A void keeps the original sale's auth code; a refund stores the auth code the
                // terminal returned for the return.
                if (this.Type == 1)
                {
                    cc.AuthCode = OldCC.AuthCode;
                }
                else if (this.Type == 2)
                {
                    cc.AuthCode = paymentResponse.AuthCode;
                }
                
                cc.BatchNum = "-1";
                cc.BogusNum = paymentResponse.BogusAccountNum;
                cc.CardType = CardType ?? "";
                cc.CCID = Guid.NewGuid();
                cc.Comment = paymentResponse.Message + " " + VoidOrRefund;
                cc.CustomerID = -1;
                cc.ExpDate = "";
                cc.ID = 0;
                cc.InvoiceNos = invoice.OrderNoH;
                // An empty Kinds argument is saved as -1, using the code list in the comment
                // above.
                if (parKinds == "") { parKinds = "-1"; }
                cc.Kinds = Convert.ToInt16(parKinds);
                cc.Message = paymentResponse.ResultTxt;
                cc.Name = "";
                cc.NameOnCard = nameOnCard ?? "";
                cc.OrderID = this.invoice.OrderID;
                cc.RefNum = paymentResponse.RefNum;
                cc.StationID = invoice.StationID;
                cc.Status = 1;
                cc.StrExt1 = "";
                cc.StrExt2 = StationSetting.StationNo;
                cc.TrDate = DateTime.Now;
                cc.Type = this.invoice.OrderTypeH;
                // The cloud copy is written only after the local save returns "0", and only when
                // CloudStoreCode is neither "-1" nor empty.
                if (cc.saveCCTransactionToDB(0) == "0")
                {
                    if(Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "")
                    {
                        cc.addCCTransactionToCloudDB();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Saves the approved void or refund when there is no invoice, using CCTransaction_Original
        /// for the order, station and auth code. The record type is fixed to "Refill". The
        /// amount/tip split and the cloud step follow the same rules as saveTrToDB_New.
        /// </summary>
        private void saveTrToDB_New_LG(POSLink.PaymentResponse paymentResponse, string parKinds, string parVoidOrReturn)
        {
            try
            {
                //When Kinds == 0 : : Auth   1: APPOved   -1: Not Apporved UNKnown  2: Capture  -2: Capture Pending 3: Void -3:VoidPendding
                CCTransaction oldcc = Common.Util.DeepClone(CCTransaction_Original);

                CCTransaction cc = new CCTransaction();
                if (this.Type == 1)
                {
                    cc.ProcessStatus = 5;  ////Void
                }
                else if (this.Type == 2)
                {
                    cc.ProcessStatus = 6;    ////Return
                }
                else
                {
                    cc.ProcessStatus = 0;
                }

                cc.EntryMode = Convert.ToInt16(PLEntryMode);
                cc.AID = emvAID;
                if (oldcc != null)
                {
                    decimal cc_Ori = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    if (cc_Ori == oldcc.Amount + oldcc.Tip)
                    {
                        cc.Amount = oldcc.Amount;
                        cc.Tip = oldcc.Tip;
                    }
                    else
                    {
                        cc.Amount = cc_Ori;
                    }
                }
                else
                {
                    cc.Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    cc.Tip = 0.0M;
                }
                cc.AuthCode = CCTransaction_Original.AuthCode;
                cc.BatchNum = "-1";
                cc.BogusNum = paymentResponse.BogusAccountNum;
                cc.CardType = CardType ?? "";
                cc.CCID = Guid.NewGuid();
                cc.Comment = paymentResponse.Message + " " + VoidOrRefund;
                cc.CustomerID = -1;
                cc.ExpDate = "";
                cc.ID = 0;
                cc.InvoiceNos = CCTransaction_Original.OrderNoS;
                if (parKinds == "") { parKinds = "-1"; }
                cc.Kinds = Convert.ToInt16(parKinds);
                cc.Message = paymentResponse.ResultTxt;
                cc.Name = "";
                cc.NameOnCard = nameOnCard ?? "";
                cc.OrderID = CCTransaction_Original.OrderID;
                cc.RefNum = paymentResponse.RefNum;
                cc.StationID = CCTransaction_Original.StationID;
                cc.Status = 1;
                cc.StrExt1 = "";
                cc.StrExt2 = StationSetting.StationNo;
                cc.TrDate = DateTime.Now;
                cc.Type = "Refill";
                
                if (cc.saveCCTransactionToDB(0) == "0")
                {
                    if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "")
                    {
                        cc.addCCTransactionToCloudDB();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }
        private void saveDepositToIncomTB(decimal parAmount, string parInvoice, int parPayType, decimal parCash, decimal parCard, decimal parCheck, string AuthCode)
        {
            // Not Used
        }
        /// <summary>
        /// Prints two identical ESC/POS receipts on the station's receipt printer, each followed by
        /// a partial cut. The first is footed "CUSTOMER COPY" and the second "MERCHANT COPY". The
        /// heading and amount line depend on Type: 1 prints VOID AMOUNT, 2 prints REFUND AMOUNT,
        /// and any other value gets the void heading with no amount line.
        /// </summary>
        private void printCCReceipt_New(POSLink.PaymentResponse parPaymentResponse)
        {
            string T1 = "     ";
            string T2 = "     ";

            string prnData = "";
            string customerPrnData = "";

            //********MYSQL STORE TABLE string & POSLink API string is only 40 bytes

            //******************Find Space in StoreName To parsing....
            string storeName = "";
            // Store names over 40 characters are split across two lines at spaces, depending on
            // the word count. Two words go one per line, three words go one then two, and four
            // words go two and two. Other word counts print unchanged.
            if (Store.Name.Length > 40)
            {
                string[] words = Store.Name.Split(' ');
                if (words.Length == 2)
                {
                    storeName = words[0].Trim() + "\n" + words[1].Trim();
                }
                else if (words.Length == 3)
                {
                    storeName = words[0].Trim() + "\n" + words[1].Trim() + " " + words[2].Trim();
                }
                else if (words.Length == 4)
                {
                    storeName = words[0].Trim() + " " + words[1].Trim() + "\n" + words[2].Trim() + " " + words[3].Trim();
                    storeName = storeName.Replace("\n\n", "\n");  //If there are No 2nd space between two words, SpaceText will be double like "Char \n\ Roll" nned to use replace.
                }
                else { storeName = Store.Name; }
            }
            else { storeName = Store.Name; }

            string phoneNumber = "";
            // A ten-digit phone number is shown as 3-3-4; for example "0123456789" prints as
            // "012-345-6789". Any other length prints as stored.
            if (Store.PhoneNo.Length == 10)
            {
                phoneNumber = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
            }
            else
            {
                phoneNumber = Store.PhoneNo;
            }

            prnData = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";

            if (Type == 2)
            { prnData = prnData + ESCph.escClear + ESCph.escCenter + "**   REFUND   **\n"; }
            else
            { prnData = prnData + ESCph.escClear + ESCph.escCenter + "** VOID PAYMENT **\n"; }

            prnData = prnData + ESCph.escHEmpOff + phoneNumber + "\n";
            prnData = prnData + ESCph.escHEmpOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            prnData = prnData + "\n";
            prnData = prnData + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", System.DateTime.Now) + " " + string.Format("{0:T}", System.DateTime.Now) + T2 + "\n";

            if (!string.IsNullOrEmpty(this.CustomerName))
            {
                prnData = prnData + ESCph.escLeft + T1 + "Name      : " + this.CustomerName.ToUpper() + "\n";
            }

            prnData = prnData + ESCph.escLeft + T1 + "Card Type : " + CardType + "\n";
            // Twelve asterisks are printed in front of the BogusAccountNum value from the
            // response.
            prnData = prnData + ESCph.escLeft + T1 + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            prnData = prnData + ESCph.escLeft + T1 + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            prnData = prnData + ESCph.escLeft + T1 + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";

            // The cent string is turned into dollars with two decimals and a period separator
            // whatever the culture; for example "2550" prints as 25.50.
            decimal amoutnDec = Convert.ToDecimal(parPaymentResponse.ApprovedAmount) * 0.01M;
            string amount = amoutnDec.ToString("0.00", CultureInfo.InvariantCulture);

            if (Type == 1)
            { prnData = prnData + ESCph.escEmpOn + ESCph.escRight + "VOID AMOUNT $" + amount + T2 + "\n\n"; }
            else if (Type == 2)
            {
                prnData = prnData + ESCph.escEmpOn + ESCph.escRight + "REFUND AMOUNT $" + amount + T2 + "\n\n";
            }
            prnData = prnData + ESCph.escCenter + "APPROVED\n\n";
            prnData = prnData + ESCph.escCenter + "CUSTOMER COPY\n\n";

            prnData = prnData + "\n";

            ESCph.PrintString(StationSetting.ReceiptPrinter, prnData);
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 0x32);

            customerPrnData = "";

            customerPrnData = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";

            if (Type == 2)
            { customerPrnData = customerPrnData + ESCph.escClear + ESCph.escCenter + "**   REFUND   **\n"; }
            else
            { customerPrnData = customerPrnData + ESCph.escClear + ESCph.escCenter + "** VOID PAYMENT **\n"; }

            customerPrnData = customerPrnData + ESCph.escHEmpOff + phoneNumber + "\n";
            customerPrnData = customerPrnData + ESCph.escHEmpOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            customerPrnData = customerPrnData + "\n";
            customerPrnData = customerPrnData + ESCph.escRight + string.Format("{0:d}", System.DateTime.Now) + " " + string.Format("{0:T}", System.DateTime.Now) + T2 + "\n";

            if (!string.IsNullOrEmpty(this.CustomerName))
            {
                customerPrnData = customerPrnData + ESCph.escLeft + T1 + "Name      : " + this.CustomerName.ToUpper() + "\n";
            }

            customerPrnData = customerPrnData + ESCph.escLeft + T1 + "Card Type : " + CardType + "\n";
            customerPrnData = customerPrnData + ESCph.escLeft + T1 + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            customerPrnData = customerPrnData + ESCph.escLeft + T1 + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            customerPrnData = customerPrnData + ESCph.escLeft + T1 + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";

            if (Type == 1)
            { customerPrnData = customerPrnData + ESCph.escEmpOn + ESCph.escRight + "VOID AMOUNT $" + amount + T2 + "\n\n"; }
            else if (Type == 2)
            {
                customerPrnData = customerPrnData + ESCph.escEmpOn + ESCph.escRight + "REFUND AMOUNT $" + amount + T2 + "\n\n";
            }
            customerPrnData = customerPrnData + ESCph.escCenter + "APPROVED\n\n";
            customerPrnData = customerPrnData + ESCph.escCenter + "MERCHANT COPY\n\n";

            customerPrnData = customerPrnData + "\n";

            ESCph.PrintString(StationSetting.ReceiptPrinter, customerPrnData);
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 0x32);
        }
        /// <summary>
        /// Sets the terminal connection from the station settings: port, IP address and timeout.
        /// CommType is assigned twice and the later value, "TCP", is the one that ends up on pg.
        /// This must run before ProcessTrans, which is why the Shown handler calls it.
        /// </summary>
        private void SP30_Payment_Request()
        {
            try
            {
                POSLink.CommSetting csetting = new POSLink.CommSetting();

                csetting.DestPort = StationSetting.CreditCardPort;
                csetting.DestIP = StationSetting.CreditCardIPAddress;
                csetting.TimeOut = StationSetting.CreditCardTimeOut;
                csetting.CommType = "UART";
                csetting.SerialPort = "COM4";
                csetting.BaudRate = "9600";
                csetting.CommType = "TCP";

                pg.CommSetting = csetting;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("SP30_Payment_Request(): " + ex.ToString());
            }
        }

        /// <summary>
        /// Pulls values out of the tag-delimited ExtData text by splitting on each opening and
        /// closing tag. A missing &lt;PLNameOnCard&gt; tag just leaves the name empty. Any other
        /// missing tag makes the [1] index throw, which is caught and shown in a message box,
        /// leaving the remaining fields empty.
        /// </summary>
        private void getEMVData(string parData)
        {
            try
            {
                nameOnCard = "";
                appLaB = "";
                emvAID = "";
                emvATC = "";
                emvTC = "";
                emvTSI = "";
                emvTVR = "";

                var arrRData = parData.Split(new[] { "<PLNameOnCard>" }, StringSplitOptions.None);
                if (arrRData.Count() < 2) { nameOnCard = ""; }
                else
                {
                    var arrSubData = arrRData[1].Split(new[] { "</PLNameOnCard>" }, StringSplitOptions.None);
                    if (arrSubData.Count() > 1) { nameOnCard = arrSubData[0]; }
                    else { nameOnCard = ""; }
                }

                arrRData = parData.Split(new[] { "<PLEntryMode>" }, StringSplitOptions.None)[1].Split(new[] { "</PLEntryMode>" }, StringSplitOptions.None);
                EntryKind = PLEntryMode = arrRData[0];

                // Maps the terminal entry code: "0" becomes "3", "1" becomes "21" and "4" becomes
                // "1". Any other code gets a "99" prefix, so "2" becomes "992". Only "1" reads the
                // EMV tags below.
                if (arrRData[0] == "0") { EntryKind = "3"; }
                else if (arrRData[0] == "1") { EntryKind = "21"; }    //Manual
                else if (arrRData[0] == "4") { EntryKind = "1"; }
                else { EntryKind = "99" + arrRData[0]; }
                if (EntryKind != "1") { return; }


                arrRData = parData.Split(new[] { "<TC>" }, StringSplitOptions.None)[1].Split(new[] { "</TC>" }, StringSplitOptions.None);
                emvTC = arrRData[0];
                arrRData = parData.Split(new[] { "<TVR>" }, StringSplitOptions.None)[1].Split(new[] { "</TVR>" }, StringSplitOptions.None);
                emvTVR = arrRData[0];

                arrRData = parData.Split(new[] { "<AID>" }, StringSplitOptions.None)[1].Split(new[] { "</AID>" }, StringSplitOptions.None);
                emvAID = arrRData[0];

                arrRData = parData.Split(new[] { "<TSI>" }, StringSplitOptions.None)[1].Split(new[] { "</TSI>" }, StringSplitOptions.None);
                emvTSI = arrRData[0];

                arrRData = parData.Split(new[] { "<ATC>" }, StringSplitOptions.None)[1].Split(new[] { "</ATC>" }, StringSplitOptions.None);
                emvATC = arrRData[0];

                arrRData = parData.Split(new[] { "<APPLAB>" }, StringSplitOptions.None)[1].Split(new[] { "</APPLAB>" }, StringSplitOptions.None);
                appLaB = arrRData[0];
                // The application label is cut to its first 10 characters.
                if (appLaB.Length > 10) { appLaB = appLaB.Substring(0, 10); }
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("NameOnCard(): " + ex.ToString());
            }
        }
        /// <summary>
        /// Simpler save with no Void/Return status, entry mode or original-row lookup. It stores
        /// the full approved amount with a zero tip and the response's auth code. The local save
        /// result is not checked and nothing is sent to the cloud.
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds)
        {
            try
            {
                CCTransaction cc = new CCTransaction
                {
                    AID = emvAID,
                    Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount),
                    AuthCode = paymentResponse.AuthCode,
                    BatchNum = "-1",
                    BogusNum = paymentResponse.BogusAccountNum
                };
                cc.CardType = CardType ?? "";
                cc.CCID = Guid.NewGuid();
                cc.Comment = paymentResponse.Message ?? "";
                cc.CustomerID = -1;
                cc.ExpDate = "";
                cc.ID = 0;
                cc.InvoiceNos = invoice.OrderNoH; 
                if (parKinds == "") { parKinds = "-1"; }
                cc.Kinds = Convert.ToInt16(parKinds);
                cc.Message = paymentResponse.ResultTxt;
                cc.Name = "";
                cc.NameOnCard = nameOnCard ?? "";
                cc.OrderID = invoice.OrderID;
                cc.RefNum = paymentResponse.RefNum;
                cc.StationID = invoice.StationID;

                // cc.Status : 1 : Normal Non Deleted, 99: Deleted manually except EMVOnlie(Print Or POS Terminal)
                cc.Status = 1;
                cc.StrExt1 = "";
                cc.StrExt2 = QuateRio.Common.StationSetting.StationNo;

                cc.TrDate = DateTime.Now;
                cc.Tip = 0;
                cc.Type = invoice.OrderTypeH;
                cc.saveCCTransactionToDB(0);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// txtPay starts at Total, so the amount check in btnCharge_Click passes unless the user
        /// raises it. The terminal connection is configured here, before the auto-click timer can
        /// start a transaction.
        /// </summary>
        private void frmCreditVoid_Shown(object sender, EventArgs e)
        {
            txtPay.Text = Total;
            if (Type == 1)
            {
                this.Text = "Processing Void";
                btnCharge.Text = "VOID";
            }
            else if (Type == 2)
            {
                this.Text = "Processing Refund";
                btnCharge.Text = "REFUND";
            }

            SP30_Payment_Request();
            txtTrNo.Text = RefNum;

            if (this.AutoPerform == "Auto")
            {
                processClick.Start();
            }

        }
        /// <summary>
        /// Wires the auto-click timer before the Shown handler can start it.
        /// </summary>
        private void frmCreditVoidNew_Load(object sender, EventArgs e)
        {
            processClick.Interval = 200;
            processClick.Tick += new EventHandler(processClick_Tick);
        }

        /// <summary>
        /// Stops the timer after the click so the request is sent once. PerformClick runs
        /// btnCharge_Click, which starts the worker threads and returns without waiting for them,
        /// so the timer is stopped right after.
        /// </summary>
        private void processClick_Tick(object sender, EventArgs e)
        {
            try
            {
                btnCharge.PerformClick();
                processClick.Stop();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// One-shot: runs 10 seconds after a request starts (the interval is set in the designer),
        /// shows the Cancel button, then disables itself until the next request re-enables it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {          

            if (btnCancel.Visible==false)
            {
                this.btnCancel.Visible = true;
            }

            this.timer1.Enabled = false;
        }


    }
        
}
