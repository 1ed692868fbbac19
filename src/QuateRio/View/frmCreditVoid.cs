/*
 * Runs a credit card void or refund on a payment terminal and records the result. When the form is
 * shown it fills the amount and reference, sets up the terminal connection and, in "Auto" mode,
 * presses the action button itself. The click handler checks the amount against Total, builds a
 * request chosen by Type (1 void, 2 refund), shows the wait form and starts two background
 * threads. Run1 sends the request and handles the reply on the UI thread: an approval prints
 * receipts, saves a transaction row and closes with OK. Run2 keeps polling the terminal status and
 * shows short status messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using QuateRio.Common;
using QuateRio.Model;
using System.Drawing.Printing;
using System.Threading;
using System.IO;

namespace QuateRio.View
{
    public partial class frmCreditVoid : Form
    {
        /// <summary>
        /// "Auto" makes the Shown handler click the action button straight away, and makes Run1
        /// skip receipt printing on an approval.
        /// </summary>
        public string AutoPerform { get; set; }
        public string StationIP { get; set; }
        public List<InvoiceItem> invoiceItemList { get; set; }
        /// <summary>
        /// Must be set before an approved transaction is saved. saveTrToDB_New reads OrderID,
        /// OrderNoH, StationID, OrderTypeH and Status from it. A null here ends in that method's
        /// catch block, so no row is stored.
        /// </summary>
        public Invoice invoice { get; set; }
        public decimal DueAmount { get; set; }
        public Payment payment { get; set; }
        public int InvoiceStatus { get; set; }
        /// <summary>
        /// Copied into txtPay when the form is shown, and used as the upper limit for the entered
        /// amount. It is read with Convert.ToDecimal, so it must be a decimal in the current
        /// culture, or null.
        /// </summary>
        public string Total { get; set; }
        /// <summary>
        /// Set only on an approval, as the approved cents times -0.01. For example, "2500" gives
        /// -25.00.
        /// </summary>
        public decimal ProcessedTotal { get; set; }
        public string CustomerName { set; get; }
        public string InvoiceNos { set; get; }
        public int CustomerID { set; get; }
        public bool boEditInvoice { set; get; }
        public string TransType { set; get; }
        public string AuthCode { get; set; }
        /// <summary>
        /// Set to true for result code "000000" and to false for any other result code. It is left
        /// as it was after a timeout, a communication error or an exception.
        /// </summary>
        public bool Approval { get; set; }
        /// <summary>
        /// Reference of the original transaction. It is shown in txtTrNo and sent to the terminal
        /// as OrigRefNum.
        /// </summary>
        public string RefNum { get; set; }
        /// <summary>
        /// Used only in the warning shown for result code "100023".
        /// </summary>
        public string StationNo { get; set; }
        public string TipLater { get; set; }
        public string CCTransactionsID { set; get; }
        public int PrepayOrPickup { set; get; }
        public decimal PickupAmt { set; get; }
        public string RefNo { set; get; }
        public bool BPartialApproved { get; set; }
        public string PartialApprovedAmount { get; set; }
        public string TokenNo { set; get; }
        public string Last4 { set; get; }
        public string ExpDate { set; get; }
        public string CardType { set; get; }
        /// <summary>
        /// 1 runs a void and 2 a refund. It also picks the wait text, window title, button caption,
        /// receipt amount label and the ProcessStatus that is stored.
        /// </summary>
        public int Type { set; get; }
        private bool FirstKeyAfterChange;
        /// <summary>
        /// Set by getEMVData from the entry-mode tag, mapped to its own codes.
        /// </summary>
        string EntryKind = "";
        /// <summary>
        /// Filled by getEMVData and stored as NameOnCard. Run1 clears it on each OK result.
        /// </summary>
        private string nameOnCard;
        private string emvTC;
        private string emvTVR;
        /// <summary>
        /// EMV application id from getEMVData, stored as AID. It stays "" unless the entry mode
        /// maps to EntryKind "1".
        /// </summary>
        private string emvAID;
        private string emvTSI;
        private string emvATC;
        private string appLaB;
        private string CVM;
        private string CARDBIN;
        private string ExtDate;
        /// <summary>
        /// Raw entry-mode text from getEMVData. saveTrToDB_New converts it with Convert.ToInt16,
        /// which gives 0 for null, so the stored EntryMode is 0 if this was never set.
        /// </summary>
        private string PLEntryMode;

        /// <summary>
        /// "VOID" or "REFUND", set in btnCharge_Click. It is passed to saveTrToDB_New and added to
        /// the stored Comment.
        /// </summary>
        string VoidOrRefund = "";

        /// <summary>
        /// Replaced in btnCharge_Click if it was disposed, because Run1's error path closes it.
        /// </summary>
        private waitForm waitform_sample1 = new waitForm();

        /// <summary>
        /// One terminal session shared by three places: the click handler sets PaymentRequest, Run1
        /// calls ProcessTrans and reads PaymentResponse, and Run2 calls GetReportedStatus.
        /// SP30_Payment_Request must assign CommSetting first, and the Shown handler does that.
        /// </summary>
        private POSLink.PosLink pg = new POSLink.PosLink();
        /// <summary>
        /// Overwritten by Run1 with the value returned by ProcessTrans, then checked on the UI
        /// thread.
        /// </summary>
        private POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();
        string PrinterName = "";
        string RS_TB_ResultCode = "";
        string RS_TB_ResultTxt = "";
        string RS_TB_RefNum = "";
        string RS_TB_RawResponse = "";
        string RS_TB_AvsResponse = "";
        string RS_TB_CvResponse = "";
        string RS_TB_Timestamp = "";
        string RS_TB_HostCode = "";
        string RS_TB_RequestedAmt = "";
        string RS_TB_ApprovedAmt = "";
        string RS_TB_RemainingBalance = "";
        string RS_TB_ExtraBalance = "";
        string RS_TB_HostResponse = "";
        string RS_TB_BogusAccountNum = "";
        string RS_TB_CardType = "";
        string RS_TB_Message = "";
        string RS_TB_ExtData = "";
        string RS_TB_AuthCode = "";
        /// <summary>
        /// Kept as a field so Run1 can stop the status-polling thread when the transaction ends.
        /// </summary>
        private Thread process2;
        public frmCreditVoid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult closes this modal form. It happens only while the wait form is
        /// hidden, so Cancel does nothing while a transaction is in progress.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!waitform_sample1.Visible)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Signature used to send threadTrans to the UI thread through Invoke.
        /// </summary>
        private delegate void myDelegate1();

        /// <summary>
        /// Checks the entered amount, builds the terminal request and starts the worker threads.
        /// The request is fully set on pg before either thread starts.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            // Empty text is ignored without any message.
            if (txtPay.Text == "")
            {
                return;
            }
            decimal dPayment;
            // Parsed in the current culture. Text such as "abc" shows a warning and nothing is
            // sent.
            if (!decimal.TryParse(txtPay.Text, out dPayment))
            {
                MyMessageBox.ShowMessage("Please enter a valid amount!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                return;
            }
            // The amount on screen may be lowered but not raised above Total; with Total "25.00",
            // "30.00" is rejected and "20.00" goes through. Convert.ToDecimal returns 0 for a null
            // Total, so any amount above zero is rejected then.
            if (dPayment > Convert.ToDecimal(Total))
            {
                MyMessageBox.ShowMessage("Amount cannot be more than the original total!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                return;
            }

            // The action button is hidden so the same request cannot be clicked again while it
            // runs.
            btnCharge.Visible = false;
            btnCancel.Visible = true;
            Control.CheckForIllegalCrossThreadCalls = false;
            // Run1's error path calls Close on the wait form, which disposes a form shown with
            // Show. A retry therefore needs a new instance before Info0 is touched.
            if (waitform_sample1.IsDisposed)
            {
                waitform_sample1 = new waitForm();
            }
            if (Type == 1)
            {
                waitform_sample1.Info0.Text = "Creditcard Void Is Processing, Please Insert it.";
            }
            else if (Type == 2)
            {
                waitform_sample1.Info0.Text = "Creditcard Refund Is Processing, Please Insert it.";
            }

            // Only Type 1 and Type 2 set a tender and transaction type on the request. The lines
            // after the branch apply to every Type.
            POSLink.PaymentRequest paymentRequest = new POSLink.PaymentRequest();
            //1. Setup PaymentRequest Field
            string AMOUNT = "";
            // A void refers to the original transaction only, so no amount is set.
            if (Type == 1) //VOID
            {
                VoidOrRefund = "VOID";
                paymentRequest.TenderType = paymentRequest.ParseTenderType("CREDIT");
                paymentRequest.TransType = paymentRequest.ParseTransType("VOID");
                paymentRequest.ECRRefNum = RefNum;
            }
            else if (Type == 2) //REFUND
            {
                // A refund sends the amount on screen, which may be lower than Total.
                VoidOrRefund = "REFUND";
                paymentRequest.TenderType = paymentRequest.ParseTenderType("CREDIT");
                paymentRequest.TransType = paymentRequest.ParseTransType("RETURN");

                AMOUNT = txtPay.Text;
                if (AMOUNT == "")
                {
                    paymentRequest.Amount = "";
                }
                else
                {
                    // Converts dollars to cents as a double. For example, "20.5" becomes 2050 and
                    // is sent as "2050".
                    string strAMOUNT = Convert.ToString(Convert.ToDouble(AMOUNT) * 100);
                    paymentRequest.Amount = strAMOUNT;  //Here Must 100 times the amount
                }
            }

            if (RefNum == "")
            {
                paymentRequest.OrigRefNum = "";
            }
            else
            {
                paymentRequest.OrigRefNum = RefNum;
            }
            paymentRequest.InvNum = "";
            paymentRequest.UserID = "";
            paymentRequest.PassWord = "";
            paymentRequest.ClerkID = "";
            paymentRequest.ServerID = "";
            // This runs after the Type branch, so "1" is the ECRRefNum the request carries for
            // every Type.
            paymentRequest.ECRRefNum = "1";
            paymentRequest.PONum = "";
            paymentRequest.Street = "";
            paymentRequest.Zip = "";
            paymentRequest.CssPath = "";
            paymentRequest.ExtData = "";
            paymentRequest.AuthCode = "";
            // Making this form the owner keeps the wait form in front of it.
            waitform_sample1.Owner = this;

            // Shown without blocking, so the click handler can go on to start the threads.
            waitform_sample1.Show();

            // Must be assigned before Run1 calls ProcessTrans, which sends this request.
            pg.PaymentRequest = paymentRequest;

            // Run1 blocks on the terminal and Run2 polls its status. Both are background threads,
            // so neither keeps the process alive on exit.
            Thread process1 = new Thread(Run1);
            process1.IsBackground = true;
            process1.Start();

            ThreadStart ts = new ThreadStart(Run2);
            process2 = new Thread(ts);
            process2.IsBackground = true;
            process2.Start();
        }
        /// <summary>
        /// Runs on a worker thread. Only ProcessTrans runs off the UI thread. All handling of the
        /// result runs inside Invoke on the UI thread, where message boxes, printing and setting
        /// DialogResult happen. An exception thrown inside Invoke is rethrown here and reaches the
        /// catch block.
        /// </summary>
        private void Run1()
        {
            try
            {
                myDelegate1 mydelegate = new myDelegate1(threadTrans);
                result = pg.ProcessTrans();
                this.Invoke(mydelegate);
                this.Invoke((MethodInvoker)delegate
                {
                // Hidden before any result message is shown. This also re-enables the Cancel
                // button, which checks Visible.
                waitform_sample1.Hide();

                if (result.Code == POSLink.ProcessTransResultCode.OK)
                {
                    // Cleared before reading the response. The property is then refilled from the
                    // response with this.CardType below.
                    CardType = "";
                    nameOnCard = "";

                    POSLink.PaymentResponse paymentResponse = pg.PaymentResponse;
                    // A response without a ResultCode only shows an error box. DialogResult is not
                    // set, so the form stays open.
                    if (paymentResponse != null && paymentResponse.ResultCode != null)
                    {
                        // These are local copies. The locals CardType, RefNum and AuthCode hide
                        // the properties of the same name, so only the this.-qualified assignments
                        // below change the form's state.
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
                        this.CardType = paymentResponse.CardType;
                        string InvNum = paymentResponse.ExtData;
                        // Only the exact result code "000000" takes the approved path. Any other
                        // code, including an empty one, is logged and closes the form with Cancel.
                        if (ResultCode == "000000")
                        {
                            // A printing failure is reported but does not stop the save or the OK
                            // result.
                            if (AutoPerform != "Auto")
                            {
                                try
                                {
                                    printCCReceipt_New(paymentResponse);
                                }
                                catch (Exception exPrint)
                                {
                                    MyMessageBox.ShowMessage("Receipt printing error : " + exPrint.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                                }
                            }
                            Approval = true;
                            this.AuthCode = paymentResponse.AuthCode;
                            // Saved with Kinds "1" through the three-argument overload, which
                            // catches its own errors. The form still closes with OK even when
                            // saving fails.
                            saveTrToDB_New(paymentResponse, "1", VoidOrRefund);
                            // ApprovedAmount is in cents and is made negative. For example, "2500"
                            // gives -25.00. A value that is not numeric throws here; Invoke
                            // rethrows it on the worker, and the catch block cancels the form.
                            ProcessedTotal = Convert.ToDecimal(paymentResponse.ApprovedAmount) * -0.01M;
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // For a decline, a line with the masked account, amounts, codes and
                            // reference is written to the daily card log.
                            Approval = false;
                            string logMassage = paymentResponse.BogusAccountNum + " :" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                            writeMessageToFile(logMassage);
                            // Result code "100023" gets a message naming the station in StationNo.
                            // Other codes show the terminal's ResultTxt and Message.
                            if (ResultCode == "100023")
                            {
                                MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : Should be void on STATION #" + StationNo, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                            }
                            else
                            {
                                MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                            }
                            this.DialogResult = DialogResult.Cancel;

                        }
                    }
                    else
                    {
                        MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                    }
                }
                else if (result.Code == POSLink.ProcessTransResultCode.TimeOut)
                {
                    // On a timeout or other failure only a message is shown. DialogResult is not
                    // set, so the form stays open.
                    MyMessageBox.ShowMessage("Error - Action Timeout!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                }
                else
                {
                    MyMessageBox.ShowMessage("Error Processing Payment" + result.Msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                }

                // Runs after every non-exception outcome and stops the status thread started with
                // this request.
                this.Focus();
                btnCharge.Enabled = true;
                process2.Abort();
                });
            }
            catch (Exception)
            {
                // Reached if ProcessTrans throws, or if the handling inside Invoke throws.
                this.Invoke((MethodInvoker)delegate
                {
                MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                process2.Abort();
                // Close disposes the wait form, which is why btnCharge_Click checks IsDisposed.
                waitform_sample1.Close();
                this.DialogResult = DialogResult.Cancel;
                });
            }
        }
        /// <summary>
        /// Appends one timestamped line to a per-day file under "logs" in the current working
        /// directory, creating the folder if needed.
        /// </summary>
        private void writeMessageToFile(string parMessage)
        {
            try
            {
                string exeName = Directory.GetCurrentDirectory() + "\\logs";

                if (!Directory.Exists(exeName))
                {
                    Directory.CreateDirectory(exeName);
                }
                // Month and day are not zero-padded. Month 3, day 7 gives "37", then the
                // four-digit year, then "-CardLog.txt".
                string fileOrderScene = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";

                // The true argument opens the file for appending, so each call adds a line and the
                // file is created on first use.
                using (StreamWriter sw = new StreamWriter(Path.Combine(exeName, fileOrderScene), true))
                {
                    sw.Write(DateTime.Now + "  ");
                    sw.WriteLine(parMessage);
                }
            }
            catch (Exception ex)
            {
                // Any I/O failure is shown in a message box instead of being thrown to Run1.
                MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Builds the CCTransaction for an approved void or refund and stores it. It is copied to
        /// the cloud only after the local save returns "0". The first stored transaction for the
        /// order decides how amount and tip are split.
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds, string parVoidOrReturn)
        {
            try
            {
                var seletedCCTransactionList = new List<CCTransaction>();
                var seletedCCTransaction = new CCTransaction();
                // Looks up transactions by invoice.OrderID. Only the first match is used, and with
                // no match a blank CCTransaction is compared instead.
                seletedCCTransaction.getCCTransactionsInfo(seletedCCTransactionList, "", "", "", "", invoice.OrderID.ToString());
                if (seletedCCTransactionList.Count > 0)
                {
                    seletedCCTransaction = seletedCCTransactionList[0];
                }

                CCTransaction cct = new CCTransaction();
                // ProcessStatus is 5 for Type 1, 6 for Type 2 and 0 otherwise.
                if (Type == 1)
                {
                    cct.ProcessStatus = 5;
                }
                else if (Type == 2)
                {
                    cct.ProcessStatus = 6;
                }
                else
                { cct.ProcessStatus = 0; };

                // Text that is not numeric, or too large for a short, throws into the catch block,
                // so nothing is saved.
                cct.EntryMode = Convert.ToInt16(PLEntryMode);

                cct.AID = emvAID;

                // Keeps the original split when the whole amount comes back. For example, 20.00
                // plus a 5.00 tip with approved "2500" gives 25.00 = 25.00, so 20.00 and 5.00 are
                // stored. Approved "2000" stores amount 20.00 and tip 0.00.
                if (seletedCCTransaction != null && (0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount)) == (seletedCCTransaction.Amount + seletedCCTransaction.Tip))
                {
                    cct.Amount = seletedCCTransaction.Amount;
                    cct.Tip = seletedCCTransaction.Tip;

                }
                else
                {
                    cct.Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    cct.Tip = 0.00M;
                }
                // Status 87 overrides the comparison above. It always stores the full approved
                // amount with no tip and marks SOption1.
                if (invoice.Status == 87)
                {
                    cct.Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    cct.Tip = 0.00M;
                    cct.SOption1 = "Open Refund";
                }
                cct.AuthCode = paymentResponse.AuthCode;
                cct.BatchNum = "-1";
                cct.BogusNum = paymentResponse.BogusAccountNum;
                cct.CardType = CardType ?? "";
                cct.CCID = Guid.NewGuid();
                cct.Comment = paymentResponse.Message + " " + VoidOrRefund;
                cct.CustomerID = -1;
                cct.ExpDate = "";
                cct.ID = 0;
                cct.InvoiceNos = invoice.OrderNoH;
                // Empty means -1. Any other value must parse as a short.
                if (parKinds == "") { parKinds = "-1"; }
                cct.Kinds = Convert.ToInt16(parKinds);
                cct.Message = paymentResponse.ResultTxt;
                cct.Name = "";
                cct.NameOnCard = nameOnCard ?? "";
                cct.OrderID = invoice.OrderID;
                cct.RefNum = paymentResponse.RefNum;
                cct.StationID = invoice.StationID;
                cct.Status = 1;
                cct.StrExt1 = "";
                cct.StrExt2 = "";
                cct.TrDate = DateTime.Now;
                cct.Type = invoice.OrderTypeH;
                // The cloud copy needs a successful local save ("0") and a cloud store code that
                // is neither "-1" nor empty.
                if (cct.saveCCTransactionToDB(0) == "0")
                {
                    if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "")
                    {
                        cct.addCCTransactionToCloudDB();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures only show a message. Run1 goes on to set ProcessedTotal and
                // DialogResult.
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }

        private void saveDepositToIncomTB(decimal parAmount, string parInvoice, int parPayType, decimal parCash, decimal parCard, decimal parCheck, string AuthCode)
        {

        }

        /// <summary>
        /// Builds and prints two receipt strings with ESC control codes, first the customer copy
        /// and then the merchant copy. Each copy is followed by a partial cut on the station's
        /// receipt printer. Store.Name and Store.PhoneNo must not be null.
        /// </summary>
        private void printCCReceipt_New(POSLink.PaymentResponse parPaymentResponse)
        {
            string PrinterEnd = "     "; //5 EMPTY
            string EntryKindD = "     "; //5 EMPTY
            string streceipt = "";
            string OptStoreName = "";
            // A name longer than 40 characters is split at single spaces onto two lines. Two
            // words: one per line. Three words: the first word, then the other two. Four words:
            // two and two. Any other count is printed unchanged. Double spaces produce empty
            // words, which change the count.
            if (Store.Name.Length > 40)
            {
                string[] StNames = Store.Name.Split(' ');
                if (StNames.Length == 2)
                {
                    OptStoreName = StNames[0].Trim() + "\n" + StNames[1].Trim();
                }
                else if (StNames.Length == 3)
                {
                    OptStoreName = StNames[0].Trim() + "\n" + StNames[1].Trim() + " " + StNames[2].Trim();
                }
                else if (StNames.Length == 4)
                {
                    OptStoreName = StNames[0].Trim() + " " + StNames[1].Trim() + "\n" + StNames[2].Trim() + " " + StNames[3].Trim();
                    OptStoreName = OptStoreName.Replace("\n\n", "\n");
                }
                else
                {
                    OptStoreName = Store.Name;
                }
            }
            else
            {
                OptStoreName = Store.Name;
            }
            string PhStr = "";
            // Ten characters are printed as 3-3-4. For example, "0123456789" becomes
            // "012-345-6789". Any other length is printed as it is.
            if (Store.PhoneNo.Length == 10)
            {
                PhStr = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + '-' + Store.PhoneNo.Substring(6, 4);
            }
            else
            {
                PhStr = Store.PhoneNo;
            }

            // Centered, emphasized store name followed by phone and address lines. escClear comes
            // first, so leftover modes from an earlier job do not carry over.
            streceipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + OptStoreName + "\n";
            streceipt = streceipt + ESCph.escBigCharOff + PhStr + "\n";
            streceipt = streceipt + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            streceipt = streceipt + "\n";

            streceipt = streceipt + ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " +
                String.Format("{0:T}", DateTime.Now) + PrinterEnd + "\n";

            if (!string.IsNullOrEmpty(CustomerName))
            {
                streceipt = streceipt + ESCph.escLeft + EntryKindD + "Name      : " + CustomerName.ToUpper() + "\n";
            }
            streceipt = streceipt + ESCph.escLeft + EntryKindD + "Card Type : " + CardType + "\n";
            // Twelve asterisks are placed in front of BogusAccountNum as returned by the terminal.
            streceipt = streceipt + ESCph.escLeft + EntryKindD + "Card Num  : " + "************" + parPaymentResponse.BogusAccountNum + "\n";
            streceipt = streceipt + ESCph.escLeft + EntryKindD + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";

            streceipt = streceipt + ESCph.escLeft + EntryKindD + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
            // Cents to dollars, always in invariant format. For example, "2050" gives "20.50".
            decimal Payamt = Convert.ToDecimal(parPaymentResponse.ApprovedAmount) / 100;
            string PAmt = Payamt.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

            // A Type other than 1 or 2 prints no amount line.
            if (Type == 1)
            {
                streceipt = streceipt + ESCph.escEmpOn + ESCph.escRight + "VOID AMOUNT $" + PAmt + PrinterEnd
                    + "\n\n";
            }
            else if (Type == 2)
            {
                streceipt = streceipt + ESCph.escEmpOn + ESCph.escRight + "REFUND AMOUNT $" + PAmt + PrinterEnd
                    + "\n\n";
            }

            // The receipt always says APPROVED, because Run1 calls this method only for result
            // code "000000".
            streceipt = streceipt + ESCph.escCenter + "APPROVED\n\n";
            streceipt = streceipt + ESCph.escCenter + "CUSTOMER COPY\n\n";
            streceipt = streceipt + "\n";



            // The customer copy is sent and cut before the merchant copy is built.
            ESCph.PrintString(StationSetting.ReceiptPrinter, streceipt);
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);

            // Same layout as the customer copy. Only the footer differs.
            streceipt = "";
            streceipt = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + OptStoreName + "\n";
            streceipt = streceipt + ESCph.escBigCharOff + PhStr + "\n";
            streceipt = streceipt + ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            streceipt = streceipt + "\n";

            streceipt = streceipt + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " +
                String.Format("{0:T}", DateTime.Now) + PrinterEnd + "\n";

            if (!string.IsNullOrEmpty(CustomerName))
            {
                streceipt = streceipt + ESCph.escLeft + EntryKindD + "Name      : " + CustomerName.ToUpper() + "\n";
            }
            streceipt = streceipt + ESCph.escLeft + EntryKindD + "Card Type : " + CardType + "\n";
            streceipt = streceipt + ESCph.escLeft + EntryKindD + "Card Num  : " + "************" + parPaymentResponse.BogusAccountNum + "\n";
            streceipt = streceipt + ESCph.escLeft + EntryKindD + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";

            streceipt = streceipt + ESCph.escLeft + EntryKindD + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";

            if (Type == 1)
            {
                streceipt = streceipt + ESCph.escEmpOn + ESCph.escRight + "VOID AMOUNT $" + PAmt + PrinterEnd
                    + "\n\n";
            }
            else if (Type == 2)
            {
                streceipt = streceipt + ESCph.escEmpOn + ESCph.escRight + "REFUND AMOUNT $" + PAmt + PrinterEnd
                    + "\n\n";
            }

            streceipt = streceipt + ESCph.escCenter + "APPROVED\n\n";
            streceipt = streceipt + ESCph.escCenter + "MERCHANT COPY\n\n";
            streceipt = streceipt + "\n";

            ESCph.PrintString(StationSetting.ReceiptPrinter, streceipt);
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);


        }

        /// <summary>
        /// Sets pg.CommSetting from the station's card terminal port, IP address and timeout. Must
        /// run before ProcessTrans; the Shown handler calls it. Any failure is shown and leaves pg
        /// without new settings.
        /// </summary>
        private void SP30_Payment_Request()
        {
            try
            {
                POSLink.CommSetting cs = new POSLink.CommSetting();
                cs.DestPort = StationSetting.CreditCardPort;
                cs.DestIP = StationSetting.CreditCardIPAddress;
                cs.TimeOut = StationSetting.CreditCardTimeOut;

                cs.CommType = "UART";
                cs.SerialPort = "COM4";  //Windows上类似 “COM1”
                                         //Unix/Linux/MacOS中类似“/dev/ttyS0”
                cs.BaudRate = "9600";
                // The last CommType assignment is the one kept, so the terminal is reached over
                // TCP at DestIP and DestPort. The serial port and baud rate set above stay on the
                // object.
                cs.CommType = "TCP";

                pg.CommSetting = cs;
            }
            catch (Exception ex)
            {
                MessageBox.Show("SP30_Payment_Request(): " + ex.ToString());
            }
        }

        /// <summary>
        /// Pulls tagged values out of a response string by splitting on each opening and closing
        /// tag. A missing name tag leaves nameOnCard "". Every other tag is read with index [1], so
        /// a missing one throws into the catch block, and fields after it keep the "" set at the
        /// start.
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
                string[] strResults;
                string[] strTokens = parData.Split(new string[] { "<PLNameOnCard>" }, StringSplitOptions.None);
                if (strTokens.Count() < 2)
                {
                    nameOnCard = "";
                }
                else
                {
                    strResults = strTokens[1].Split(new string[] { "</PLNameOnCard>" }, StringSplitOptions.None);
                    if (strResults.Count() > 1)
                    {
                        nameOnCard = strResults[0];
                    }
                    else
                    {
                        nameOnCard = "";
                    }
                }

                strTokens = parData.Split(new string[] { "<PLEntryMode>" }, StringSplitOptions.None)[1].Split(new string[] { "</PLEntryMode>" }, StringSplitOptions.None);
                // Maps entry modes: "0" to "3", "1" to "21", "4" to "1", and any other code gets
                // "99" prefixed. For example, "2" gives "992". PLEntryMode keeps the raw code.
                EntryKind = PLEntryMode = strTokens[0];
                if (strTokens[0] == "0")
                {
                    EntryKind = "3";
                }
                else if (strTokens[0] == "1")
                {
                    EntryKind = "21";
                }
                else if (strTokens[0] == "4")
                {
                    EntryKind = "1";
                }
                else
                {
                    EntryKind = "99" + strTokens[0];
                }

                // EMV tags are read only for EntryKind "1". For other entry modes the EMV fields
                // stay "".
                if (EntryKind != "1") return;

                strTokens = parData.Split(new string[] { "<TC>" }, StringSplitOptions.None)[1].Split(new string[] { "</TC>" }, StringSplitOptions.None);
                emvTC = strTokens[0];

                strTokens = parData.Split(new string[] { "<TVR>" }, StringSplitOptions.None)[1].Split(new string[] { "</TVR>" }, StringSplitOptions.None);
                emvTVR = strTokens[0];

                strTokens = parData.Split(new string[] { "<AID>" }, StringSplitOptions.None)[1].Split(new string[] { "</AID>" }, StringSplitOptions.None);
                emvAID = strTokens[0];

                strTokens = parData.Split(new string[] { "<TSI>" }, StringSplitOptions.None)[1].Split(new string[] { "</TSI>" }, StringSplitOptions.None);
                emvTSI = strTokens[0];

                strTokens = parData.Split(new string[] { "<ATC>" }, StringSplitOptions.None)[1].Split(new string[] { "</ATC>" }, StringSplitOptions.None);
                emvATC = strTokens[0];

                strTokens = parData.Split(new string[] { "<APPLAB>" }, StringSplitOptions.None)[1].Split(new string[] { "</APPLAB>" }, StringSplitOptions.None);
                appLaB = strTokens[0];

                // The application label is cut to its first 10 characters.
                if (appLaB.Length > 10) appLaB = appLaB.Substring(0, 10);
            }
            catch (Exception ex)
            {
                MessageBox.Show("NameOnCard(): " + ex.ToString());
            }
        }

        private void threadTrans()
        {

        }

        /// <summary>
        /// Loops without end on its own thread, reading the terminal's reported status. For codes 0
        /// to 6 it shows the matching message for 1500 ms; other values are skipped. It ends only
        /// when Run1 aborts it.
        /// </summary>
        private void Run2()
        {
            int iIndex = 9;
            while (true)
            {
                iIndex = pg.GetReportedStatus();
                // A new timed box is created on every pass through the loop.
                MessageBoxTimeOut ms = new MessageBoxTimeOut();
                if (iIndex == 0)
                {
                    ms.Show("Ready for swipe card/input account.", "Ready for swipe card/input account", 1500);
                }
                else if (iIndex == 1)
                {
                    ms.Show("Ready for PIN entry.", "Ready for PIN entry", 1500);
                }
                else if (iIndex == 2)
                {
                    ms.Show("Ready for Signature.", "Ready for Signature", 1500);
                }
                else if (iIndex == 3)
                {
                    ms.Show("Ready for Online Processing.", "Ready for Online Processing", 1500);
                }
                else if (iIndex == 4)
                {
                    ms.Show("Ready for second card input.", "Ready for second card input", 1500);
                }
                else if (iIndex == 5)
                {
                    ms.Show("Signature retry.", "Signature retry", 1500);
                }
                else if (iIndex == 6)
                {
                    ms.Show("PIN retry.", "PIN retry", 1500);
                }
            }
        }

        /// <summary>
        /// Unlike the three-argument overload, this one does no lookup of the original transaction,
        /// sets no ProcessStatus or EntryMode, stores the full approved amount with zero tip, and
        /// makes no cloud copy.
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds)
        {
            try
            {
                CCTransaction cct = new CCTransaction();
                cct.AID = emvAID;
                cct.Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                cct.AuthCode = paymentResponse.AuthCode;
                cct.BatchNum = "-1";
                cct.BogusNum = paymentResponse.BogusAccountNum;
                cct.CardType = CardType ?? "";
                cct.CCID = Guid.NewGuid();
                cct.Comment = paymentResponse.Message ?? "";
                cct.CustomerID = -1;
                cct.ExpDate = "";
                cct.ID = 0;
                cct.InvoiceNos = invoice.OrderNoH;
                if (parKinds == "") { parKinds = "-1"; }
                cct.Kinds = Convert.ToInt16(parKinds);
                cct.Message = paymentResponse.ResultTxt;
                cct.Name = "";
                cct.NameOnCard = nameOnCard ?? "";
                cct.OrderID = invoice.OrderID;
                cct.RefNum = paymentResponse.RefNum;
                cct.StationID = invoice.StationID;
                cct.Status = 1;
                cct.StrExt1 = "";
                cct.StrExt2 = "";
                cct.TrDate = DateTime.Now;
                cct.Tip = 0.00M;
                cct.Type = invoice.OrderTypeH;
                cct.saveCCTransactionToDB(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Prepares the form after it appears. Type, Total, RefNum and invoice must already be set,
        /// because in Auto mode the transaction starts here.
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

            // Must come before PerformClick, so pg has its CommSetting before Run1 calls
            // ProcessTrans.
            SP30_Payment_Request();
            txtTrNo.Text = RefNum;

            if (AutoPerform == "Auto")
            {
                // Goes through btnCharge_Click with the same amount checks as a real click.
                btnCharge.PerformClick();
            }
        }
    }
}
