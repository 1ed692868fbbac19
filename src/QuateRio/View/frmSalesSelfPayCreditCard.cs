/*
 * Runs one credit-card sale on a POSLink terminal and reports the outcome to the caller through
 * DialogResult and public properties. Showing the form clicks Process automatically. That handler
 * sets up the connection, builds a SALE request for Amount and starts two background threads. Run1
 * performs the blocking transaction and then marshals threadTrans onto the UI thread. Run2 polls
 * the device status and shows it in a timed message box. threadTrans parses the response, saves an
 * approved sale as a CCTransaction row, stops the polling thread and sets DialogResult to OK for a
 * saved approval or Cancel otherwise.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Common;
using Dapper;
using QuateRio.Model;
using POSLink;


namespace QuateRio.View
{
    public partial class frmSalesSelfPayCreditCard : Form
    {
        #region Define local
        /// <summary>
        /// Copies of the latest PaymentResponse fields, filled by SetPaymentResponse; threadTrans
        /// reads RS_TB_ResultCode to decide between the approved and declined paths.
        /// </summary>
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
        /// Entry-mode code derived by getEMVData from the response ExtData; saveTrToDB_New stores
        /// it both as EntryMode and as Kinds.
        /// </summary>
        private string EntryKind = "";
        /// <summary>
        /// EMV and card details parsed from ExtData by getEMVData; emvAID, emvTC and nameOnCard are
        /// written into the saved transaction.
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
        private string PLEntryMode;
        /// <summary>
        /// Tip in dollars taken from the TipAmount tag, reset to zero before each request and again
        /// at each parse.
        /// </summary>
        private decimal tipPrompt;
        /// <summary>
        /// Shared by Run2 and the UI thread: Run2 replaces it for each reported status, and
        /// threadTrans or the Run1 error path closes it when the transaction ends.
        /// </summary>
        MessageBoxTimeOut messageBoxTimeOut;
        /// <summary>
        /// Holds the status-polling thread so the UI thread can stop it once the transaction result
        /// arrives.
        /// </summary>
        Thread process2;

        /// <summary>
        /// Recreated in btnProcess_Click if it has been disposed; its visibility tells
        /// btnCancel_Click whether a transaction is still running.
        /// </summary>
        waitForm waitform_sample1 = new waitForm();

        /// <summary>
        /// Single device link used for the request, the blocking ProcessTrans, status polling and
        /// CancelTrans.
        /// </summary>
        PosLink pg = new PosLink();
        /// <summary>
        /// Written by Run1 on the background thread, then read by threadTrans after the Invoke
        /// hands control back.
        /// </summary>
        ProcessTransResult result = new ProcessTransResult();
        #endregion
        /// <summary>
        /// Sale amount in dollars; it must be set before the form is shown, because Shown displays
        /// it and starts processing at once.
        /// </summary>
        public decimal Amount { get; set; }
        public string TokenNo { get; set; }
        public string Last4 { get; set; }
        public string ExpDate { get; set; }
        public string CardType { get; set; }
        /// <summary>
        /// Requested and approved amounts in dollars, converted from the device's cent strings in
        /// threadTrans.
        /// </summary>
        public decimal ReqeustAmount { get; set; }
        public decimal ApprovedAmount { get; set; }
        public string RefNo { get; set; }
        /// <summary>
        /// Set when the device approved less than was requested, for example 20.00 approved against
        /// 25.50 requested.
        /// </summary>
        public bool BPartialApproved { get; set; }
        public string PartialApprovedAmount { get; set; }
        public string TransType { get; set; }
        public string AuthCode { get; set; }
        public bool Approval { get; set; }
        public string RefNum { get; set; }
        public string TipLater { get; set; }
        public string Total { get; set; }
        public decimal ProcessedTotal { get; set; }
        public string CustomerName { get; set; }
        public string InvoiceNos { get; set; }
        public int CustomerID { get; set; }
        /// <summary>
        /// The GUID string of the saved CCTransaction, or an empty string if saving failed.
        /// </summary>
        public string CCTransactionsID { get; set; }
        /// <summary>
        /// Must be set before an approval arrives: saveTrToDB_New reads PaidCardTip, OrderNoH,
        /// OrderID, StationID and OrderTypeH from it, and a null invoice ends in the
        /// caught-exception message with an empty ID.
        /// </summary>
        public QuateRio.Model.Invoice invoice { get; set; }

        /// <summary>
        /// Outputs for the caller after an approved sale: the raw device response and the saved
        /// transaction record.
        /// </summary>
        public POSLink.PaymentResponse PaymentResponse_OK { get; set; }
        public QuateRio.Model.CCTransaction CCTransaction_OK { get; set; }

        public frmSalesSelfPayCreditCard()
        {
            InitializeComponent();
            messageBoxTimeOut = new MessageBoxTimeOut();
        }

        private void frmSalesSelfPayCreditCard_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Starts the payment as soon as the form becomes visible, with no operator click needed.
        /// </summary>
        private void frmSalesSelfPayCreditCard_Shown(object sender, EventArgs e)
        {
            // The "C" format uses the current culture's currency symbol and decimal places.
            txtPay.Text = Amount.ToString("C");

            // PerformClick runs btnProcess_Click, which also hides the Process button so it cannot
            // be pressed a second time.
            this.btnProcess.PerformClick();

        }

        /// <summary>
        /// Builds the terminal connection from station settings and assigns it to pg; it must run
        /// before pg.ProcessTrans. Any exception is shown to the user and not rethrown.
        /// </summary>
        private void SP30_Payment_Request()
        {
            try
            {
                CommSetting csSetting = new CommSetting();

                csSetting.DestPort = QuateRio.Common.StationSetting.CreditCardPort;
                csSetting.TimeOut = QuateRio.Common.StationSetting.CreditCardTimeOut;
                csSetting.CommType = "TCP";
                csSetting.SerialPort = "COM4";
                csSetting.BaudRate = "9600";
                csSetting.DestIP = QuateRio.Common.StationSetting.CreditCardIPAddress;
                pg.CommSetting = csSetting;
            }
            catch (Exception ex)
            {
                MessageBox.Show("SP30_Payment_Request(): " + ex.ToString());
            }
        }


        /// <summary>
        /// Runs on the UI thread through the Invoke in Run1 once ProcessTrans returns. It branches
        /// on the result code and the response, stops status polling, and sets DialogResult so the
        /// caller learns the outcome.
        /// </summary>
        private void threadTrans()
        {
            // True means the caller receives Cancel; only the two approved branches clear it to
            // get OK.
            bool parResult = true;
            waitform_sample1.Hide();

            if (result.Code == ProcessTransResultCode.OK)
            {
                // The device response filled in by the completed ProcessTrans call.
                PaymentResponse pr = pg.PaymentResponse;

                if (pr != null && pr.ResultCode != null)
                {
                    SetPaymentResponse(pr);
                    btnCancel.Visible = true;
                    this.PerformLayout();
                }
                else
                {
                    MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                }
                BPartialApproved = false;
                // Only a result code of "000000" takes the saving path; any other non-null result
                // code goes to the not-approved branch.
                if (RS_TB_ResultCode == "000000")
                {
                    getEMVData(pr.ExtData);
                    // The device sends amounts in cents, so "2550" becomes 25.50 here.
                    ReqeustAmount = (Convert.ToDecimal(pr.RequestedAmount) * (decimal)0.01);
                    ApprovedAmount = (Convert.ToDecimal(pr.ApprovedAmount) * (decimal)0.01);

                    // For a partial approval the sale is still saved and reported as OK, but
                    // BPartialApproved and RefNo are set so the caller can collect the rest.
                    if (ReqeustAmount > ApprovedAmount)
                    {
                        BPartialApproved = true;
                        parResult = false;
                        // getEMVData must run before this call, because saving reads EntryKind,
                        // emvAID, emvTC and nameOnCard.
                        CCTransactionsID = saveTrToDB_New(pr, EntryKind);


                        PaymentResponse_OK = pr;
                        RefNo = pr.RefNum;
                    }
                    else
                    {
                        parResult = false;
                        CCTransactionsID = saveTrToDB_New(pr, EntryKind);
                        PaymentResponse_OK = pr;
                    }

                }
                else if (pr != null && pr.ResultCode != null)
                {
                    // Declined, with a response: log the details, store the decline unless the
                    // device reports it as aborted, and tell the user to retry.
                    Approval = false;

                    String msgNotApproved = ": Not Approved :" + pr.BogusAccountNum + " : " +
                    pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " Result Code -> " + pr.ResultCode + " - " +
                    pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData;
                    writeMessageToFile(msgNotApproved);
                    // An aborted result is logged but skips the database record.
                    if (pr.ResultTxt.ToUpper() != "ABORTED")
                    {
                        saveTrToDB(pr.BogusAccountNum, "", "-1", pr.RefNum, pr.ResultTxt, pr.Message, "1", InvoiceNos);
                    }
                    // TopMost is lowered so the message box can show above this form, and restored
                    // after the user dismisses it.
                    TopMost = false;
                    this.Cursor = new Cursor(Cursor.Current.Handle);
                    Cursor.Position = new System.Drawing.Point(0, 0);
                    Common.MyMessageBox.ShowMessage(pr.ResultTxt + " : " + pr.Message + 
                        "\nTry again", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning");
                    TopMost = true;

                    btnCancel.Enabled = true;
                    parResult = true;
                }
            }
            else if (result.Code == ProcessTransResultCode.TimeOut)
            {
                // A timeout or any other non-OK result code from ProcessTrans ends with Cancel
                // after a message.
                MessageBox.Show("Action Timeout.");
                parResult = true;
            }
            else
            {
                MessageBox.Show(result.Msg, "Error Processing Payment", MessageBoxButtons.OK);
                parResult = true;
            }

            // The polling loop in Run2 never exits by itself, so it is stopped here, before the
            // last status box is closed.
            process2.Abort();

            if (messageBoxTimeOut != null)
            {

                messageBoxTimeOut.Close();
            }

            // Setting DialogResult passes the outcome to the caller; a form shown with ShowDialog
            // also closes on this assignment.
            if (parResult)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }



        /// <summary>
        /// Same flow as threadTrans, except that it does not parse the EMV data and does not
        /// compare the requested and approved amounts. It also sends every non-"000000" result to
        /// the decline branch, and the decline message does not end with "Try again".
        /// </summary>
        private void threadTrans_08_26_2023()
        {
            bool parResult = true;
            waitform_sample1.Hide();

            if (result.Code == ProcessTransResultCode.OK)
            {
                PaymentResponse pr = pg.PaymentResponse;

                if (pr != null && pr.ResultCode != null)
                {
                    SetPaymentResponse(pr);
                    btnCancel.Visible = true;
                    this.PerformLayout();
                }
                else
                {
                    MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                }

                // On this path RefNo, BPartialApproved and the decimal amounts are left unchanged.
                if (RS_TB_ResultCode == "000000")
                {

                    parResult = false;
                    CCTransactionsID = saveTrToDB_New(pr, EntryKind);
                    PaymentResponse_OK = pr;
                    

                }
                else
                {
                    Approval = false;

                    String msgNotApproved = ": Not Approved :" + pr.BogusAccountNum + " : " +
                    pr.RequestedAmount + "-" + pr.ApprovedAmount + " " + pr.AuthCode + " Result Code -> " + pr.ResultCode + " - " +
                    pr.ResultTxt + " " + pr.RefNum + " " + pr.ExtData;
                    writeMessageToFile(msgNotApproved);
                    if (pr.ResultTxt.ToUpper() != "ABORTED")
                    {
                        saveTrToDB(pr.BogusAccountNum, "", "-1", pr.RefNum, pr.ResultTxt, pr.Message, "1", InvoiceNos);
                    }
                    TopMost = false;
                    this.Cursor = new Cursor(Cursor.Current.Handle);
                    Cursor.Position = new System.Drawing.Point(0, 0);
                    Common.MyMessageBox.ShowMessage(pr.ResultTxt + " : " + pr.Message, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, "Warning");
                    TopMost = true;

                    btnCancel.Enabled = true;
                    parResult = true;
                }
            }
            else if (result.Code == ProcessTransResultCode.TimeOut)
            {
                MessageBox.Show("Action Timeout.");
                parResult = true;
            }
            else
            {
                MessageBox.Show(result.Msg, "Error Processing Payment", MessageBoxButtons.OK);
                parResult = true;
            }

            process2.Abort();

            if (messageBoxTimeOut != null)
            {

                messageBoxTimeOut.Close();
            }

            if (parResult)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Mirrors every field of the response into the RS_TB_* fields and copies the card type
        /// into CardType, which saveTrToDB_New later stores.
        /// </summary>
        private void SetPaymentResponse(PaymentResponse paymentResponse)
        {
            RS_TB_ResultCode = paymentResponse.ResultCode;
            RS_TB_ResultTxt = paymentResponse.ResultTxt;
            RS_TB_RefNum = paymentResponse.RefNum;
            RS_TB_RawResponse = paymentResponse.RawResponse;
            RS_TB_AvsResponse = paymentResponse.AvsResponse;
            RS_TB_CvResponse = paymentResponse.CvResponse;
            RS_TB_Timestamp = paymentResponse.Timestamp;
            RS_TB_HostCode = paymentResponse.HostCode;
            RS_TB_RequestedAmt = paymentResponse.RequestedAmount;
            RS_TB_ApprovedAmt = paymentResponse.ApprovedAmount;
            RS_TB_RemainingBalance = paymentResponse.RemainingBalance;
            RS_TB_ExtraBalance = paymentResponse.ExtraBalance;
            RS_TB_HostResponse = paymentResponse.HostResponse;
            RS_TB_BogusAccountNum = paymentResponse.BogusAccountNum;
            RS_TB_CardType = paymentResponse.CardType;
            RS_TB_Message = paymentResponse.Message;
            RS_TB_ExtData = paymentResponse.ExtData;
            RS_TB_AuthCode = paymentResponse.AuthCode;
            CardType = paymentResponse.CardType;
        }

        /// <summary>
        /// Starts a transaction. It sets up the link, tells the customer display to prompt for a
        /// card, shows the wait form, builds the SALE request, then starts the processing and
        /// polling threads and the timer that reveals Cancel.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            btnCancel.Visible = false;

            // The connection settings have to be on pg before ProcessTrans runs on process1.
            SP30_Payment_Request();

            this.btnProcess.Visible = false;
            // The customer-facing display is looked up by form name; if it is not open, the prompt
            // is skipped.
            frm2ndDisplayNew frm2ndDisplayNew = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Name == "frm2ndDisplayNew");
            if (frm2ndDisplayNew != null)
            {
                frm2ndDisplayNew.ForcePopup = true;
                frm2ndDisplayNew.MessageFromMain = "   PLEASE INSERT OR TAP YOUR CREDIT CARD.  ";
            }

            Control.CheckForIllegalCrossThreadCalls = false;
            // A wait form that was closed earlier is disposed and cannot be shown again, so a new
            // one is created.
            if (waitform_sample1.IsDisposed)
            {
                waitform_sample1 = new waitForm();
            }
            waitform_sample1.Info0.Text = "Creditcard Is Processing, Please Insert it.";
            btnProcess.Enabled = false;
            waitform_sample1.Show();


            PaymentRequest pr = new PaymentRequest();

            // Add required fields
            pr.TenderType = pr.ParseTenderType("CREDIT");
            pr.TransType = pr.ParseTransType("SALE");

            // Add request specific fields
            String amt = Convert.ToString(Convert.ToDouble(Amount) * 100);
            // Amount is sent in cents as a string, for example 25.5 becomes "2550".
            pr.Amount = amt;
            pr.OrigRefNum = "";
            pr.InvNum = "";
            pr.UserID = "";
            pr.PassWord = "";
            pr.ClerkID = "";
            pr.ServerID = "";
            pr.ECRRefNum = "1"; //Reference number.

            // Optional fields
            pr.PONum = "";          // Purchase order number
            pr.Street = "";         // Street address field for AVS
            pr.Zip = "";            // Zip code field for AVS
            pr.CssPath = "";        // Full file pathname of the CSS file. E.g. "C:\\local_files\\CSSFiles\\demo.css"


            pr.ExtData = "";

            pr.AuthCode = "";


            // Cleared so a tip from a previous response cannot carry over into this one.
            tipPrompt = 0;

            // Logs the start of the attempt to the daily card log before contacting the device.
            String msgProcessing = ": Processing : " + TransType + " Ref#" + RefNum + " Amount : " +
                Amount.ToString();
            writeMessageToFile(msgProcessing);

            // The request must be on pg before process1 calls ProcessTrans.
            pg.PaymentRequest = pr;

            // ProcessTrans blocks until the device answers, so it runs off the UI thread; as a
            // background thread it will not keep the process alive.
            Thread process1 = new Thread(Run1);
            process1.IsBackground = true;
            process1.Start();

            // The polling thread is kept in process2 so threadTrans and the Run1 error path can
            // stop it.
            ThreadStart threadStart2 = new ThreadStart(Run2);
            process2 = new Thread(threadStart2);
            process2.IsBackground = true;
            process2.Start();

            // With the designer's 3000 ms interval, the Cancel button appears three seconds after
            // processing starts.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Background worker for process1. It runs the blocking transaction and hands the result to
        /// the UI thread.
        /// </summary>
        private void Run1()
        {
            try
            {
                // Stores the outcome in the shared field that threadTrans reads.
                result = pg.ProcessTrans();
                myDelegate1 md = new myDelegate1(threadTrans);
                // Invoke waits until threadTrans has finished on the UI thread.
                this.Invoke(md);
            }
            catch (Exception e)
            {
                // On an exception the form is closed with Cancel; the cleanup is posted to the UI
                // thread because it touches controls.
                MessageBox.Show((e.Message), "Exception", MessageBoxButtons.OK);
                MethodInvoker closeForm = () =>
                {
                    process2.Abort();
                    waitform_sample1.Hide();
                    if (messageBoxTimeOut != null)
                    {
                        messageBoxTimeOut.Close();
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                // BeginInvoke queues the cleanup without blocking this worker thread.
                this.BeginInvoke(closeForm);
            }
        }

        /// <summary>
        /// Use this thread to poll the status of a transaction that is being processed separately.
        /// POSLink reports a code corresponding to the device execution state, which is shown
        /// in a timed message box.
        /// </summary>
        private void Run2()
        {
            // Overwritten by the first poll; only non-negative reported codes lead to a message.
            int status = 9;
            while (true)
            {
                status = pg.GetReportedStatus();
                // Each reported code closes the previous status box and opens a new one, so at
                // most one is shown at a time.
                if (status >= 0)
                {
                    if (messageBoxTimeOut != null)
                    {
                        messageBoxTimeOut.Close();
                    }
                    // A fresh instance is created for each status; threadTrans closes whichever
                    // one is current.
                    messageBoxTimeOut = new MessageBoxTimeOut();
                    int i = 0;
                    // ReportStatus is a two-column table of code text and message, so Length / 2
                    // is its row count.
                    for (i = 0; i < GlobalData.ReportStatus.Length / 2; i++)
                    {
                        // Column 0 holds the code as text; a row that does not parse as an int
                        // throws and ends the polling thread.
                        if (int.Parse(GlobalData.ReportStatus[i, 0]) == status)
                        {

                            MethodInvoker method = () =>
                              {
                                  messageBoxTimeOut.Show(GlobalData.ReportStatus[i, 1],
                                      GlobalData.ReportStatus[i, 1], 30000);
                              };
                            this.BeginInvoke(method);
                            break;
                        }
                    }
                    // If the loop ran to the end without a match, the raw numeric code is shown as
                    // the message.
                    if (i >= GlobalData.ReportStatus.Length / 2)
                    {
                        int code = status;
                        MethodInvoker method = () =>
                        {
                            messageBoxTimeOut.Show(code.ToString(), code.ToString(), 30000);
                        };
                        this.BeginInvoke(method);
                    }
                }
            }
        }

        /// <summary>
        /// Pulls tagged values out of the response ExtData by splitting on opening and closing tag
        /// text. It resets each target first, so a missing tag leaves an empty value. Exceptions
        /// are shown and not rethrown.
        /// </summary>
        private void getEMVData(String parData)
        {
            try
            {
                tipPrompt = 0;
                nameOnCard = "";
                appLaB = "";
                emvAID = "";
                emvATC = "";
                emvTC = "";
                emvTSI = "";
                emvTVR = "";

                // Split on the opening tag: fewer than two parts means the tag is absent.
                String[] spt = parData.Split(new[] { "<TipAmount>" }, StringSplitOptions.None);
                if (spt.Count() < 2)
                {
                    tipPrompt = 0;
                }
                else
                {
                    // A value of "300" between the TipAmount tags becomes a tip of 3.00.
                    string result = spt[1].Split(new[] { "</TipAmount>" }, StringSplitOptions.None)[0];
                    tipPrompt = Convert.ToDecimal(result) * (decimal)0.01;
                }



                String[] sptNameOnCard = parData.Split(new[] { "<PLNameOnCard>" }, StringSplitOptions.None);
                if (sptNameOnCard.Count() < 2)
                {
                    nameOnCard = "";
                }
                else
                {
                    String[] sptNameOnCard1 = sptNameOnCard[1].Split(new[] { "</PLNameOnCard>" }, StringSplitOptions.None);
                    // The name is accepted only if the closing tag is also present.
                    if (sptNameOnCard1.Count() > 1)
                    {
                        nameOnCard = sptNameOnCard1[0];
                    }
                    else
                    {
                        nameOnCard = "";
                    }
                }


                // A missing PLEntryMode tag gives "99NoPL", which saveTrToDB_New stores as entry
                // mode 99.
                String[] sptEntryMode = parData.Split(new[] { "<PLEntryMode>" }, StringSplitOptions.None);
                if (sptEntryMode.Count() < 2)
                {
                    EntryKind = "99NoPL";
                }
                else
                {
                    String[] sptEntryMode1 = sptEntryMode[1].Split(new[] { "</PLEntryMode>" }, StringSplitOptions.None);

                    // Device codes are mapped to stored codes: "0" becomes "3", "1" becomes "21"
                    // and "4" becomes "1". Any other code gets a 99 prefix, for example "2"
                    // becomes "992". PLEntryMode keeps the raw device value.
                    EntryKind = PLEntryMode = sptEntryMode1[0];

                    if (sptEntryMode1[0] == "0")   // 0: Not read
                    {
                        EntryKind = "3";
                    }
                    else if (sptEntryMode1[0] == "1")   // 1:Magstripe read
                    {
                        EntryKind = "21";
                    }
                    else if (sptEntryMode1[0] == "4")   // 4: ContactEMVOfflineApproval
                    {
                        EntryKind = "1";

                    }
                    else                                   // 99:NoPlConfig like Promo Card or Loyality Card
                    {
                        EntryKind = "99" + sptEntryMode1[0];
                    }

                }

                // 99: Promo Card or Loyality Card
                // 1: IC Card
                // 3: Manual Credit Card
                // 21: Swiped Credit Card
                if (EntryKind != "1")
                {
                    // The EMV tags are parsed only for entry kind "1"; for the other kinds they
                    // remain empty.
                    return;
                }


                // TC start
                String[] sptTC = parData.Split(new[] { "<TC>" }, StringSplitOptions.None);
                if (sptTC.Count() < 2)
                {
                    emvTC = "";
                }
                else
                {
                    String[] sptTC1 = sptTC[1].Split(new[] { "</TC>" }, StringSplitOptions.None);
                    emvTC = sptTC1[0];
                }
                // TC end

                // TVR start
                String[] sptTVR = parData.Split(new[] { "<TVR>" }, StringSplitOptions.None);
                if (sptTVR.Count() < 2)
                {
                    emvTVR = "";
                }
                else
                {
                    String[] sptTVR1 = sptTVR[1].Split(new[] { "</TVR>" }, StringSplitOptions.None);
                    emvTVR = sptTVR1[0];
                }
                // TVR end

                // AID start
                String[] sptAID = parData.Split(new[] { "<AID>" }, StringSplitOptions.None);
                if (sptAID.Count() < 2)
                {
                    emvAID = "";
                }
                else
                {
                    String[] sptAID1 = sptAID[1].Split(new[] { "</AID>" }, StringSplitOptions.None);
                    emvAID = sptAID1[0];
                }
                // AID end

                // TSI start
                String[] sptTSI = parData.Split(new[] { "<TSI>" }, StringSplitOptions.None);
                if (sptTSI.Count() < 2)
                {
                    emvTSI = "";
                }
                else
                {
                    String[] sptTSI1 = sptTSI[1].Split(new[] { "</TSI>" }, StringSplitOptions.None);
                    emvTSI = sptTSI1[0];
                }
                // TSI end

                // ATC start
                String[] sptATC = parData.Split(new[] { "<ATC>" }, StringSplitOptions.None);
                if (sptATC.Count() < 2)
                {
                    emvATC = "";
                }
                else
                {
                    String[] sptATC1 = sptATC[1].Split(new[] { "</ATC>" }, StringSplitOptions.None);
                    emvATC = sptATC1[0];
                }
                // ATC end

                // APPLAB start
                String[] sptAPPLAB = parData.Split(new[] { "<APPLAB>" }, StringSplitOptions.None);
                if (sptAPPLAB.Count() < 2)
                {
                    appLaB = "";
                }
                else
                {
                    String[] sptAPPLAB1 = sptAPPLAB[1].Split(new[] { "</APPLAB>" }, StringSplitOptions.None);
                    appLaB = sptAPPLAB1[0];
                    // The application label is cut to its first 10 characters.
                    if (appLaB.Length > 10)
                    {
                        appLaB = appLaB.Substring(0, 10);
                    }
                }
                // APPLAB end

            }
            catch (Exception ex)
            {
                // Any failure while parsing is only shown; the fields already set keep their
                // values and processing continues.
                MessageBox.Show("NameOnCard(): " + ex.ToString());
            }
        }




        /// <summary>
        /// Builds a CCTransaction from the approved response, the parsed EMV fields and invoice,
        /// then saves it. It returns the new record's GUID as a string, or an empty string if any
        /// step throws.
        /// </summary>
        private String saveTrToDB_New(POSLink.PaymentResponse paymentResponse, String parKinds)
        {
            String CCTransactionID = "";
            try
            {
                QuateRio.Model.CCTransaction cc = new QuateRio.Model.CCTransaction();
                cc.ProcessStatus = 1;          // 1:sale, 2:void, 9..other
                // A non-numeric EntryKind such as "99NoPL" is stored as 99; a numeric one, such as
                // "992", is stored as its value.
                if (Common.Util.checkDouble(EntryKind))
                {
                    cc.EntryMode = Convert.ToInt16(EntryKind); // 1: IC Card, 21:swiped, 3: manual credit card, 99:loyality or promo.
                }
                else
                {
                    cc.EntryMode = 99;
                }

                cc.AID = emvAID;             // 'Application ID Code from Return Message(EMV only)
                cc.TC = emvTC;               // 'TC number from Return Message(EMV only)
                // The stored amount excludes the tip, for example approved "2550" with PaidCardTip
                // 3.00 gives 22.50.
                cc.Amount = new decimal(0.01) * Convert.ToDecimal(paymentResponse.ApprovedAmount) - invoice.PaidCardTip;
                cc.Tip = invoice.PaidCardTip;                // 'Tip amount
                // Status is 2 when the invoice carries a card tip and 1 otherwise.
                if (invoice.PaidCardTip > 0)
                {
                    cc.Status = 2;
                }
                else
                {
                    cc.Status = 1;
                }
                // "TipPrompt" is recorded only when tip prompting is enabled for the station,
                // TipLater is not "TipLater", and a tip was paid.
                if (StationSetting.CreditCardTipPrompt)
                {

                    if (TipLater != "TipLater" && invoice.PaidCardTip > 0)
                    {
                        cc.StrExt1 = "TipPrompt";
                    }
                    else
                    {
                        cc.StrExt1 = "";
                    }
                }
                else
                {
                    cc.StrExt1 = "";
                }
                cc.StrExt2 = StationSetting.StationNo;        // 'stationID

                cc.AuthCode = paymentResponse.AuthCode;    //' authorization code
                cc.BatchNum = "-1";
                cc.BogusNum = paymentResponse.BogusAccountNum;
                if (CardType == null)
                {
                    cc.CardType = "";
                }
                else
                {
                    cc.CardType = CardType;
                }

                // The GUID is generated here, so the returned ID is the same value that is saved
                // in CCID.
                cc.CCID = Guid.NewGuid();
                CCTransactionID = cc.CCID.ToString();
                if (paymentResponse.Message == null)  {
                    cc.Comment = "";
                }
                else
                {
                    cc.Comment = paymentResponse.Message;         // 'original Response
                }

                cc.CustomerID = -1;
                cc.ExpDate = "";              // 'exp  month/year
                cc.ID = 0;
                // The invoice numbers come from invoice.OrderNoH, not from the InvoiceNos
                // property.
                cc.InvoiceNos = invoice.OrderNoH;       // 'Inoices
                // Convert.ToInt16 throws on an empty string, so an empty kind is stored as -1. A
                // non-numeric kind is stored as 99, like the entry mode.
                if (parKinds == "")
                {
                    parKinds = "-1";
                }
                else if (!Common.Util.checkDouble(parKinds))
                {
                    parKinds = "99";
                }
                cc.Kinds = Convert.ToInt16(parKinds);     //'kinds
                cc.Message = paymentResponse.ResultTxt;
                cc.Name = "";                 // 'customer Name
                if (nameOnCard == null)
                {
                    cc.NameOnCard = "";
                }
                else
                {
                    cc.NameOnCard = nameOnCard;
                }
                cc.OrderID = invoice.OrderID;       // 'orderid index 
                cc.RefNum = paymentResponse.RefNum;  //'Ref. Number
                cc.StationID = invoice.StationID;
                cc.TrDate = DateTime.Now;
                cc.Type = invoice.OrderTypeH;
                cc.SignFileName = paymentResponse.SigFileName;

                // CCTransaction_OK is set only after this save returns without throwing.
                cc.saveCCTransactionToDB(0);
                CCTransaction_OK = new QuateRio.Model.CCTransaction();
                CCTransaction_OK = cc;
            }
            catch (Exception ex1)
            {
                MessageBox.Show(" saveTrToDB() : " + ex1.Message.ToString());
            }
            // Empty when an exception was caught before the GUID was assigned.
            return CCTransactionID;
        }
        private void saveTrToDB(string parBogus, string parExpDate, string parAuthCode, string parRefNum, string parResultText, string parMessage, string parKinds,
            string parInvoiceNos)
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }



        /// <summary>
        /// Appends a timestamped line to a daily card log under the working directory's logs
        /// folder, creating the folder if needed; write errors are shown in a message box.
        /// </summary>
        private void writeMessageToFile(string parMessage)
        {
            try
            {
                string path = Directory.GetCurrentDirectory() + "\\logs";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                // Month and day are not zero-padded, then the four-digit year follows; for
                // example, month 3 day 5 gives a name starting with "35".
                String StrFileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                using (var tw = new StreamWriter(Path.Combine(path, StrFileName), true))
                {
                    tw.Write("---- " + DateTime.Now + "  ");
                    tw.WriteLine(parMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Clears the customer display and asks the device to cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            frm2ndDisplayNew frm2ndDisplayNew = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Name == "frm2ndDisplayNew");
            if (frm2ndDisplayNew != null)
            {
                frm2ndDisplayNew.ForcePopup = false;
                frm2ndDisplayNew.MessageFromMain = "";
            }

            // While a transaction is running, the form stays open: the cancelled ProcessTrans
            // returns and threadTrans closes the form.
            pg.CancelTrans();
            // When no transaction is running, the form is closed with Cancel right away.
            if (waitform_sample1.Visible)
            {
                waitform_sample1.Info0.Text = "Processing is Cancelling, Please wait";
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void tlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fires once per Process click: it reveals Cancel and then disables itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!this.btnCancel.Visible)
            {
                this.btnCancel.Visible = true;
            }
            timer1.Enabled = false;
        }

        /// <summary>
        /// Resets the customer display however the form closes, so the card prompt does not stay on
        /// screen.
        /// </summary>
        private void frmSalesSelfPayCreditCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm2ndDisplayNew frm2ndDisplayNew = (frm2ndDisplayNew)Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Name == "frm2ndDisplayNew");
            if (frm2ndDisplayNew != null)
            {
                frm2ndDisplayNew.ForcePopup = false;
                frm2ndDisplayNew.MessageFromMain = "";
            }
        }

        /// <summary>
        /// Delegate type for the parameterless threadTrans call that Run1 invokes on the UI thread.
        /// </summary>
        private delegate void myDelegate1();
    }
}
