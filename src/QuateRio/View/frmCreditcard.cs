using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

using System.IO;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using QuateRio.Common;
using QuateRio.Model;


namespace QuateRio.View
{
    public class frmCreditcard : Form
    {
        private delegate void myDelegate1();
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
        /// When true, the next keypad press clears the amount before adding its digit.
        /// </summary>
        bool FirstKeyAfterChange = false;
        
        /// <summary>
        /// Set by getEMVData from the terminal's entry mode. It is read when saving and printing.
        /// </summary>
        private string EntryKind = "";
        
        private string chargeUsingTokenURL = "https://secure.suregate.net/ws/cardsafe.asmx/ProcessCreditCard?";

        waitForm waitform_sample1 = new waitForm();
        POSLink.PosLink pg = new POSLink.PosLink();
        POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();
        System.Threading.Thread process2;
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

        BigCheckBox cbNoPrint = new BigCheckBox();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlCreditcard;
        private SimpleButton b7;
        private SimpleButton b8;
        private SimpleButton b9;
        private SimpleButton b4;
        private SimpleButton b5;
        private SimpleButton b6;
        private SimpleButton b1;
        private SimpleButton b2;
        private SimpleButton b3;
        private SimpleButton b0;
        private SimpleButton b00;
        private SimpleButton btnBack;
        private SimpleButton btnChange;
        private SimpleButton btnCancel;
        private SimpleButton btnCharge;
        private System.Windows.Forms.TextBox txtPay;
        

        public frmCreditcard()
        {
            InitializeComponent();
        }

     
        private void Number_Clicked(object sender, EventArgs e)
        {
            // In read-only mode the keypad must not alter the amount.
            if (txtPay.ReadOnly)
                return;
            SimpleButton theSender = sender as SimpleButton;
            string theNumber = theSender.Text;
            decimal theNumberAsDecimal = 0;
            // The first key after Change replaces the amount rather than extending it.
            if (FirstKeyAfterChange)
            {
                this.txtPay.Text = "";
                FirstKeyAfterChange = false;
            }
            if (this.txtPay.Text == "")
            {
                // The keypad fills the amount from the right, like a till. An empty box plus "5"
                // gives 5 × 0.01 = 0.05, shown as "0.05".
                theNumberAsDecimal = Convert.ToDecimal(theNumber) * 0.01m;
                this.txtPay.Text = String.Format("{0:0.00}", theNumberAsDecimal);
            }
            else
            {
                if (theNumber == "00")
                {
                    // The digits are appended and the value is scaled back up. "0.53" plus "00"
                    // gives "0.5300" × 100 = 53.00. Each key press is one digit or two places to
                    // the left.
                    theNumber = this.txtPay.Text + theNumber;
                    theNumberAsDecimal = Convert.ToDecimal(theNumber) * 100;
                }
                else
                {
                    // "0.05" plus "3" gives "0.053" × 10 = 0.53. The "{0:0.00}" format below then
                    // re-pads the value to two decimals.
                    theNumber = this.txtPay.Text + theNumber;
                    theNumberAsDecimal = Convert.ToDecimal(theNumber) * 10;
                }
                this.txtPay.Text = String.Format("{0:0.00}", theNumberAsDecimal);
            }
        }

        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }
        public decimal DueAmount { get; set; }
        public Payment payment { get; set; }
        public int InvoiceStatus { get; set; }
        public string Total { get; set; }
        public decimal ProcessedTotal { get; set; }
        public string CustomerName { get; set; }
        public string InvoiceNos { get; set; }
        public int CustomerID { get; set; }
        public bool boEditInvoice { get; set; }
        public string TransType { get; set; }
        public string AuthCode { get; set; }
        public bool Approval { get; set; }
        public string RefNum { get; set; }
        public string TipLater { get; set; }
        public string CCTransactionsID { get; set; }
        public int PrepayOrPickup { get; set; }
        public decimal PickupAmt { get; set; }
        public string RefNo { get; set; }
        public bool BPartialApproved { get; set; }
        public string PartialApprovedAmount { get; set; }
        public string TokenNo { get; set; }
        public string Last4 { get; set; }
        public string ExpDate { get; set; }
        public string CardType { get; set; }

        private string accountInfo;
        public string AccountInfo
        {
            get { return accountInfo; }
            set { accountInfo = value; }
        }
        private string addressZipcode;
        public string AddressZipcode
        {
            get { return addressZipcode; }
            set { addressZipcode = value; }
        }
        

        private void threadTrans()
        {
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            if (txtPay.Text == "")
                return;
            decimal tipAmt = 0.03M;
            decimal paymentAmt = 0.03M;
            if (paymentAmt > tipAmt)
            {
                MyMessageBox.ShowMessage("Payment cannot be less than due amount!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                return;
            }

            btnCharge.Visible = false;
            btnCancel.Visible = true;
            // Run2 shows its status messages from a worker thread. This setting turns off the
            // Windows Forms cross-thread check so that such calls do not throw.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The wait form may have been closed by an earlier failed attempt, so it is recreated
            // before use.
            if (waitform_sample1.IsDisposed)
            {
                waitform_sample1 = new waitForm();
            }
            // The wait form is shown before the worker threads start, and Cancel uses its
            // visibility to detect a pending transaction.
            waitform_sample1.Info0.Text = "Creditcard Is Processing, Please Insert it.";

            POSLink.PaymentRequest request = new POSLink.PaymentRequest();
            request.TenderType = request.ParseTenderType("CREDIT");
            // ADJUST is sent as it is and carries the original reference number below. Every other
            // TransType is sent as a SALE with no original reference.
            if (TransType == "ADJUST")
            {
                request.TransType = request.ParseTransType(TransType);
            }
            else
            {
                request.TransType = request.ParseTransType("SALE");
            }
            string payAmount = txtPay.Text;
            if (payAmount == "")
            {
                request.Amount = "";
            }
            else
            {
                // The terminal takes the amount in whole cents as text. "12.34" is sent as "1234".
                double dAmount = Convert.ToDouble(payAmount);
                dAmount = dAmount * 100;
                String sAmount = Convert.ToString(dAmount);
                request.Amount = sAmount;
            }
            if (TransType == "ADJUST")
            {
                request.OrigRefNum = RefNum;
            }
            else
            {
                request.OrigRefNum = "";
            }
            request.InvNum = "";
            request.UserID = "";
            request.PassWord = "";
            request.ClerkID = "";
            request.ServerID = "";
            request.ECRRefNum = "1";
            request.PONum = "";
            request.Street = "";
            request.Zip = "";
            request.CssPath = "";
            request.ExtData = "";
            request.AuthCode = "";

            waitform_sample1.Show();

            // The request must be attached to pg before Run1 starts, because ProcessTrans reads
            // pg.PaymentRequest.
            pg.PaymentRequest = request;

            // ProcessTrans blocks until the terminal answers, so it runs on a background thread.
            // This keeps the UI free for Cancel.
            System.Threading.ThreadStart childref1 = new System.Threading.ThreadStart(Run1);
            System.Threading.Thread myThread1 = new System.Threading.Thread(childref1);
            myThread1.IsBackground = true;
            myThread1.Start();

            // Run2 polls the terminal status while Run1 waits. It runs until Run1 aborts it.
            System.Threading.ThreadStart childref2 = new System.Threading.ThreadStart(Run2);
            process2 = new System.Threading.Thread(childref2);
            process2.IsBackground = true;
            process2.Start();
        }

        private void Run1()
        {
            // ProcessTrans blocks until the terminal returns, times out or is cancelled, so only
            // that call runs on the worker thread. Run1 then runs again on the UI thread for the
            // steps that touch controls and the wait form. A null result falls into the catch.
            if (InvokeRequired)
            {
                try
                {
                    result = pg.ProcessTrans();
                }
                catch (Exception)
                {
                    result = null;
                }
                BeginInvoke(new myDelegate1(Run1));
                return;
            }
            try
            {
                myDelegate1 md1 = new myDelegate1(threadTrans);

                // Invoke runs threadTrans, which is empty.
                Invoke(md1);
                waitform_sample1.Hide();

                if (result.Code == POSLink.ProcessTransResultCode.OK)
                {
                    CardType = "";
                    nameOnCard = "";
                    POSLink.PaymentResponse paymentResponse = this.pg.PaymentResponse;
                    if (paymentResponse != null && paymentResponse.ResultCode != null)
                    {
                        string theResultCode = paymentResponse.ResultCode;
                        string theResultTxt = paymentResponse.ResultTxt;
                        string theRefNum = paymentResponse.RefNum;
                        string theRawResponse = paymentResponse.RawResponse;
                        string theAvsResponse = paymentResponse.AvsResponse;
                        string theCvResponse = paymentResponse.CvResponse;
                        string theTimestamp = paymentResponse.Timestamp;
                        string theHostCode = paymentResponse.HostCode;
                        string theRequestedAmt = paymentResponse.RequestedAmount;
                        string theApprovedAmt = paymentResponse.ApprovedAmount;
                        string theRemainingBalance = paymentResponse.RemainingBalance;
                        string theExtraBalance = paymentResponse.ExtraBalance;
                        string theHostResponse = paymentResponse.HostResponse;
                        string theBogusAccountNum = paymentResponse.BogusAccountNum;
                        string theCardType = paymentResponse.CardType;
                        string theMessage = paymentResponse.Message;
                        string theExtData = paymentResponse.ExtData;
                        string theAuthCode = paymentResponse.AuthCode;

                        CardType = paymentResponse.CardType;
                        String sExtData = paymentResponse.ExtData;

                        // Only ResultCode "000000" takes the approved path. Every other code is
                        // treated as a decline.
                        if (theResultCode == "000000")
                        {
                            // A partial approval is approved but for less than was requested. This
                            // branch parses the entry data, saves the record and closes the dialog.
                            // It prints nothing and does not set Approval.
                            if (Convert.ToDecimal(paymentResponse.RequestedAmount) > Convert.ToDecimal(paymentResponse.ApprovedAmount))
                            {
                                RefNo = paymentResponse.RefNum;
                                BPartialApproved = true;
                                // Terminal amounts come back in cents. An approved "3000" against
                                // a requested "5000" becomes 30.00. That value is shown in the box
                                // and saved with kind "22".
                                PartialApprovedAmount = (Convert.ToDecimal(paymentResponse.ApprovedAmount) * 0.01M).ToString();
                                txtPay.Text = PartialApprovedAmount;
                                getEMVData(sExtData);
                                saveTrToDB_New(paymentResponse, "22");
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                getEMVData(sExtData);

                                // No receipt is printed for a tip adjustment, or when the no-print
                                // box is checked.
                                if (!cbNoPrint.Checked && TransType !="ADJUST")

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

                                // Each approval and decline is appended to the daily card log.
                                // This line joins the masked number, approved amount, auth code,
                                // result code, text, reference and ExtData.
                                string foo = paymentResponse.BogusAccountNum + " :" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + paymentResponse.RefNum + " " + paymentResponse.ExtData; 
                                writeMessageToFile(foo); 
                                Approval = true;
                                AuthCode = paymentResponse.AuthCode;
                                RefNum = paymentResponse.RefNum;
                                // RequestedAmount is in cents, so "1234" gives 12.34. It is
                                // compared with Total, which is parsed from its string form.
                                ProcessedTotal = Convert.ToDecimal(paymentResponse.RequestedAmount)*0.01M;
                                if (TransType == "ADJUST")
                                {
                                    updateTip();
                                }
                                else
                                {
                                    // When the processed amount is above the order total, the row
                                    // goes through saveTrToDB with InvoiceNos prefixed by "* ".
                                    // Otherwise saveTrToDB_New is used. Only that path sets
                                    // CCTransactionsID.
                                    if (ProcessedTotal > Convert.ToDecimal(Total))
                                    {
                                        saveTrToDB(paymentResponse.BogusAccountNum, "", paymentResponse.AuthCode, paymentResponse.RefNum, paymentResponse.ResultTxt, paymentResponse.Message, EntryKind, "* "+InvoiceNos);
                                    }
                                    else
                                    {
                                        CCTransactionsID = saveTrToDB_New(paymentResponse, EntryKind);
                                    }
                                }
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            Approval = false;
                            string foo = paymentResponse.BogusAccountNum + " :" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + paymentResponse.RefNum + " " + paymentResponse.ExtData; 
                            writeMessageToFile(foo); 

                            // A decline is saved with AuthCode "-1" and kind "1". The exception is
                            // a ResultTxt of "ABORTED" in any letter case, which is not saved. The
                            // message is shown in either case.
                            if (paymentResponse.ResultTxt.ToUpper() != "ABORTED")
                            {
                                saveTrToDB(paymentResponse.BogusAccountNum, "", "-1", paymentResponse.RefNum, paymentResponse.ResultTxt, paymentResponse.Message, "1", InvoiceNos);
                            }
                            MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                    }
                }
                else if (result.Code == POSLink.ProcessTransResultCode.TimeOut)
                {
                    MyMessageBox.ShowMessage("Error - Action Timeout!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                }
                else
                {
                    MyMessageBox.ShowMessage("Error Processing Payment" + result.Msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                }
                this.Focus();
                btnCharge.Enabled = true;
                btnCharge.Visible = true;
                // The status poller has no exit of its own, so Run1 stops it here and also in the
                // catch below.
                process2.Abort();
            }
            catch (Exception)
            {
                MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                process2.Abort();
                waitform_sample1.Close();
                DialogResult = DialogResult.Cancel;
            }
        }

        private void saveDepositToIncomTB(decimal parAmount, string parInvoice, int parPayType, decimal parCash, decimal parCard, decimal parCheck, string AuthCode)
        {
            try
            {
               
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("dlgPaymentSP30 : saveDepositToIncomTB() " + ex.Message.ToString());
            }
        }

        private void SP30_Payment_Request()
        {
            try
            {
                POSLink.CommSetting commsetting = new POSLink.CommSetting();
                commsetting.DestPort = QuateRio.Common.StationSetting.CreditCardPort;
                commsetting.DestIP = QuateRio.Common.StationSetting.CreditCardIPAddress;
                commsetting.TimeOut = QuateRio.Common.StationSetting.CreditCardTimeOut;
                commsetting.CommType = "UART";
                commsetting.SerialPort = "COM4";
                commsetting.BaudRate = "9600";
                commsetting.CommType = "TCP";

                pg.CommSetting = commsetting;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("SP30_Payment_Request(): " + ex.ToString());
            }
        }

        
        /// <summary>
        /// This parses the terminal's ExtData by splitting on literal tag text. A missing name tag
        /// only leaves nameOnCard empty. A missing PLEntryMode tag, or any missing EMV tag on a
        /// chip read, makes an index throw; the catch then shows a message and the remaining fields
        /// keep the values set so far.
        /// </summary>
        private void getEMVData(string parData)
        {
            try
            {
                // The EMV fields are cleared first, so a non-chip read never carries over values
                // from an earlier card.
                nameOnCard = "";
                appLaB = "";
                emvAID = "";
                emvATC = "";
                emvTC = "";
                emvTSI = "";
                emvTVR = "";
                string[] stringSeparators = new string[] { "<PLNameOnCard>" };
                string[] splitResponse = parData.Split(stringSeparators, StringSplitOptions.None);
                
                int theCount = splitResponse.Count();
                if (theCount < 2)
                {
                    nameOnCard = "";
                }
                else
                {
                    string[] nameEndSeparators = new string[] { "</PLNameOnCard>" };
                    String[] splitName = splitResponse[1].Split(nameEndSeparators, StringSplitOptions.None);

                    if (splitName.Count() > 1)
                    {
                        nameOnCard = splitName[0];
                    }
                    else
                    {
                        nameOnCard = "";
                    }

                }

                string[] stringSeparators1 = new string[] { "<PLEntryMode>" };
                String[] Resp1 = parData.Split(stringSeparators1, StringSplitOptions.None);
                string[] stringSeparators0 = new string[] { "</PLEntryMode>" };
                String[] PLEntryM = Resp1[1].Split(stringSeparators0, StringSplitOptions.None);
                // The raw mode is kept in PLEntryMode, and EntryKind gets the stored code. "0"
                // becomes "3", "1" becomes "21", "4" becomes "1", and any other value x becomes
                // "99" followed by x.
                EntryKind = PLEntryMode = PLEntryM[0];
                if (PLEntryM[0] == "0")
                {
                    EntryKind = "3";
                }
                else if (PLEntryM[0] == "1")
                {
                    EntryKind = "21";
                }
                else if (PLEntryM[0] == "4")
                {
                    EntryKind = "1";
                }
                else
                {
                    EntryKind = "99" + PLEntryM[0];
                }

                // The EMV tags below are read only for EntryKind "1", which comes from raw mode
                // "4".
                if (EntryKind != "1")
                    return;

                string[] stringSeparators21 = new string[] { "<TC>" };
                String[] Resp = parData.Split(stringSeparators21, StringSplitOptions.None);
                
                string[] stringSeparators2 = new string[] { "</TC>" };
                String[] splitTC = Resp[1].Split(stringSeparators2, StringSplitOptions.None);
                emvTC = splitTC[0];

                string[] stringSeparators3 = new string[] { "<TVR>" };
                String[] Resp3 = parData.Split(stringSeparators3, StringSplitOptions.None);
                string[] stringSeparators4 = new string[] { "</TVR>" };
                String[] splitTVR = Resp3[1].Split(stringSeparators4, StringSplitOptions.None);
                emvTVR = splitTVR[0];

                string[] stringSeparators5 = new string[] { "<AID>" };
                String[] Resp5 = parData.Split(stringSeparators5, StringSplitOptions.None);
                string[] stringSeparators6 = new string[] { "</AID>" };
                String[] splitAID = Resp5[1].Split(stringSeparators6, StringSplitOptions.None);
                emvAID = splitAID[0];


                string[] stringSeparators7 = new string[] { "<TSI>" };
                String[] Resp7 = parData.Split(stringSeparators7, StringSplitOptions.None);
                string[] stringSeparators8 = new string[] { "</TSI>" };
                String[] splitTSI = Resp7[1].Split(stringSeparators8, StringSplitOptions.None);
                emvTSI = splitTSI[0];

                string[] stringSeparators9 = new string[] { "<ATC>" };
                String[] Resp9 = parData.Split(stringSeparators9, StringSplitOptions.None);
                string[] stringSeparators10 = new string[] { "</ATC>" };
                String[] splitATC = Resp9[1].Split(stringSeparators10, StringSplitOptions.None);
                emvATC = splitATC[0];

                string[] stringSeparators11 = new string[] { "<APPLAB>" };
                String[] Resp11 = parData.Split(stringSeparators11, StringSplitOptions.None);
                string[] stringSeparators12 = new string[] { "</APPLAB>" };
                String[] splitAPPLAB = Resp11[1].Split(stringSeparators12, StringSplitOptions.None);
                appLaB = splitAPPLAB[0];
                // The application label is cut to its first 10 characters.
                if (appLaB.Length > 10)
                    appLaB = appLaB.Substring(0, 10);               

            }
            catch (System.Exception ex)
            {
                MessageBox.Show("NameOnCard(): " + ex.ToString());
            }
        }
        private void Run2()
        {
            int yy = 9;
            // The loop has no exit condition; it ends only through Thread.Abort from Run1. Each
            // known status code 0 to 6 shows a message for 1500 ms. Other codes show nothing.
            while (true)
            {
                yy = pg.GetReportedStatus();
                MessageBoxTimeOut messageBoxTimeOut = new MessageBoxTimeOut();
                if (yy == 0)
                {
                    messageBoxTimeOut.Show("Ready for swipe card/input account.", "Ready for swipe card/input account", 1500);
                }
                else if (yy == 1)
                {
                    messageBoxTimeOut.Show("Ready for PIN entry.", "Ready for PIN entry", 1500);
                }
                else if (yy == 2)
                {
                    messageBoxTimeOut.Show("Ready for Signature.", "Ready for Signature", 1500);
                }
                else if (yy == 3)
                {
                    messageBoxTimeOut.Show("Ready for Online Processing.", "Ready for Online Processing", 1500);
                }
                else if (yy == 4)
                {
                    messageBoxTimeOut.Show("Ready for second card input.", "Ready for second card input", 1500);
                }
                else if (yy == 5)
                {
                    messageBoxTimeOut.Show("Signature retry.", "Signature retry", 1500);
                }
                else if (yy == 6)
                {
                    messageBoxTimeOut.Show("PIN retry.", "PIN retry", 1500);
                }
            }
        }

       
        /// <summary>
        /// This builds and saves one CCTransaction from the response and returns its new CCID as
        /// text. The CCID is assigned before saveCCTransactionToDB runs. If an exception is thrown
        /// earlier than that, the method returns "".
        /// </summary>
        string saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds) 
        {
            string CCID = "";
            try
            {
                CCTransaction record = new CCTransaction();
                record.ProcessStatus = 1;
                // EntryKind and parKinds must parse as Int16. An empty parKinds is stored as -1;
                // an empty EntryKind throws into the catch.
                record.EntryMode = Convert.ToInt16(EntryKind);
                record.AID = this.emvAID;
                record.TC = this.emvTC;
                // ApprovedAmount is in cents, so "1234" is stored as 12.34. Tip starts at zero and
                // is set later by updateTip.
                record.Amount = 0.01M * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                record.AuthCode = paymentResponse.AuthCode;
                record.BatchNum = "-1";
                record.BogusNum = paymentResponse.BogusAccountNum;
                record.CardType = CardType == null ? "" : CardType;
                record.CCID = Guid.NewGuid();
                CCID = record.CCID.ToString();
                record.Comment = paymentResponse.Message == null ? "" : paymentResponse.Message;
                record.CustomerID = -1;
                record.ExpDate = "";
                record.ID = 0;
                record.InvoiceNos = invoice.OrderNoH;
                if (parKinds == "")
                    parKinds = "-1";
                record.Kinds = Convert.ToInt16(parKinds);
                record.Message = paymentResponse.ResultTxt;
                record.Name = "";
                record.NameOnCard = nameOnCard == null ? "" : nameOnCard;
                record.OrderID = invoice.OrderID;
                record.RefNum = paymentResponse.RefNum;
                record.StationID = invoice.StationID;
                record.Status = 1;
                record.StrExt1 = "";
                record.StrExt2 = "";
                record.TrDate = DateTime.Now;
                record.Tip = 0.0M;
                record.Type = invoice.OrderTypeH;
                record.saveCCTransactionToDB(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
            return CCID;
        }

        void saveTrToDB(string parBogus, string parExpDate, string parAuthCode, string parRefNum, string parResultText, string parMessage, string parKinds, string parInvoiceNos)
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
        /// This sets the tip on an adjust. The CCTransactions row whose CCID is CCTransactionsID
        /// gets Status 2, and the order gets the same value as PaidCardTip. The amount box holds
        /// the tip amount in this mode.
        /// </summary>
        void updateTip()
        {
            try
            {
                System.Data.SqlClient.SqlConnection SQLConnection;

                SQLConnection = new System.Data.SqlClient.SqlConnection(Global.DB_REMOTE_CONNECT_INFO);
                SQLConnection.Open();
                System.Data.SqlClient.SqlCommand commandDatabase;
                commandDatabase = SQLConnection.CreateCommand();
                commandDatabase.CommandText = "Update CCTransactions set Tip=@Tip, Status=@Status Where CCID = @CCID ";
                commandDatabase.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                commandDatabase.Parameters.Add("@Status", System.Data.SqlDbType.Int);
                commandDatabase.Parameters.Add("@CCID", System.Data.SqlDbType.VarChar);
                commandDatabase.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text); 
                commandDatabase.Parameters["@Status"].Value = 2;
                commandDatabase.Parameters["@CCID"].Value = CCTransactionsID;
                // The two updates are separate commands with no transaction around them. If the
                // second one throws, the first stays applied.
                commandDatabase.ExecuteNonQuery();

                commandDatabase = SQLConnection.CreateCommand();
                commandDatabase.CommandText = "update orders set PaidCardTip =@Tip Where OrderID = @OrderID  ";
                commandDatabase.Parameters.Add("@Tip", System.Data.SqlDbType.Money);
                commandDatabase.Parameters.Add("@OrderID", System.Data.SqlDbType.UniqueIdentifier);
                commandDatabase.Parameters["@Tip"].Value = Convert.ToDecimal(txtPay.Text);
                commandDatabase.Parameters["@OrderID"].Value = invoice.OrderID;
                commandDatabase.ExecuteNonQuery();

                SQLConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("updateTip() : " + ex.Message.ToString());
            }
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A visible wait form means a transaction is in progress. Cancel is then sent to the
            // terminal, and Run1 receives the outcome from ProcessTrans and shows the charge
            // button again. With no transaction pending, the dialog simply closes.
            if (waitform_sample1.Visible)
            {
                pg.CancelTrans();
                waitform_sample1.Info0.Text = "POSLink is Cancelling, Please wait";
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void frmCreditcard_Load(object sender, EventArgs e)
        {
            cbNoPrint.Location = new System.Drawing.Point(530, 12);
            cbNoPrint.ForeColor = System.Drawing.Color.DarkRed;
            cbNoPrint.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            tlCreditcard.Controls.Add(cbNoPrint);
        }

        private void printCCReceipt_OLD(string parAuthCode, string parCardType, string parBogusAccountNum, string parRefNo, string parEmvAID, string parEmvTC, string parEntryMode)
        {
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
            printDoc.DocumentName = "Creditcard Receipt";
            printDoc.PrintController = new System.Drawing.Printing.StandardPrintController();
            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            printerSettings.PrinterName = Hardware.Kitchen1;
            printDoc.PrinterSettings = printerSettings;
            printDoc.Print();
        }
       
        /// <summary>
        /// This prints the customer copy and then the merchant copy to the receipt printer, with a
        /// partial cut after each when ForceCutPrinter is set. Both copies show the amount as it
        /// appears in the box.
        /// </summary>
        private void printCCReceipt_New(POSLink.PaymentResponse parPaymentResponse)
        {
            string escBoldOn = "     ";
            string escBoldOff = "     ";
            string escRet = "";
            string dataEntry = "";
            if (EntryKind == "1")
            {
                dataEntry = "Chip";
            }
            else if (EntryKind == "21")
            {
                dataEntry = "Swipped";
            }
            if (EntryKind == "3")
            {
                dataEntry = "Key In";
            }

            // Store Name
            string storeName = "";
            string[] nameSplitted;
            // Names over 40 characters are split onto two lines, but only when they have two,
            // three or four words. Any other name is printed as it is.
            if (Store.Name.Length > 40)
            {
                nameSplitted = Store.Name.Split(' ');
                if (nameSplitted.Count() == 2)
                {
                    storeName = nameSplitted[0].Trim() + "\n" + nameSplitted[1].Trim();
                }
                else if (nameSplitted.Count() == 3)
                {
                    storeName = nameSplitted[0].Trim() + "\n" + nameSplitted[1].Trim() + " " + nameSplitted[2].Trim(); ;
                }
                else if (nameSplitted.Count() == 4)
                {
                    storeName = nameSplitted[0].Trim() + " " + nameSplitted[1].Trim() + "\n" + nameSplitted[2].Trim() + " " + nameSplitted[3].Trim(); ;
                    storeName = storeName.Replace("\n\n", "\n");
                }
                else
                {
                    storeName = Store.Name;
                }
            }
            else
            {
                storeName = Store.Name;
            }
            string storePhoneNo = "";
                        // Only a 10-digit number is grouped. "1234567890" prints as
                        // "123-456-7890".
                        if (Store.PhoneNo.Length == 10)
            {
                storePhoneNo = Store.PhoneNo.Substring(0, 3) + "-" + Store.PhoneNo.Substring(3, 3) + "-" + Store.PhoneNo.Substring(6, 4);
            }
                        else
            {
                storePhoneNo = Store.PhoneNo;
            }

            // receipt header
            escRet = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
            escRet += ESCph.escBigCharOff + storePhoneNo + "\n";
            escRet += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            escRet += "\n";
            escRet += ESCph.escClear + ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + escBoldOff + "\n";
            if (!string.IsNullOrEmpty(CustomerName))
            {
                escRet += ESCph.escLeft + escBoldOff + "Name      : " + CustomerName.ToUpper() + "\n";
            }
            escRet += ESCph.escLeft + escBoldOff + "Card Type : " + CardType + "\n";
            escRet += ESCph.escLeft + escBoldOff + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            // AID and TC are printed only for raw entry mode "4", the chip case that getEMVData
            // fills.
            if (PLEntryMode == "4")
            {
                escRet += ESCph.escLeft + escBoldOff + "AID       : " + emvAID + "\n";
                escRet += ESCph.escLeft + escBoldOff + "TC        : " + emvTC + "\n";
            }
            escRet += ESCph.escLeft + escBoldOff + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            escRet += ESCph.escLeft + escBoldOff + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
            // The entry-mode line appears only for the three kinds that have a label.
            if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
            {
                escRet += ESCph.escLeft + escBoldOff + "Entry Mode: " + dataEntry + "\n";
            }
            escRet += "\n";
            escRet += ESCph.escLeft + escBoldOff + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
            escRet += ESCph.escEmpOn + ESCph.escRight + "AMOUNT    $" + txtPay.Text + escBoldOff + "\n\n";
            escRet += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + escBoldOff + "\n\n";
            escRet += ESCph.escRight + "TOTAL __________________" + escBoldOff + "\n\n";
            escRet += ESCph.escCenter + "APPROVED\n\n";
            escRet += ESCph.escCenter + "CUSTOMER COPY\n\n";
            escRet += "\n";
            ESCph.PrintString(StationSetting.ReceiptPrinter, escRet);

            if (StationSetting.ForceCutPrinter)
            {
                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
            }
            escRet = "";
            // merchant receipt
            // receipt header
            escRet = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + storeName + "\n";
            escRet += ESCph.escBigCharOff + storePhoneNo + "\n";
            escRet += ESCph.escBigCharOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            escRet += "\n";
            escRet += ESCph.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + escBoldOff + "\n";
            if (!string.IsNullOrEmpty(CustomerName))
            {
                escRet += ESCph.escLeft + escBoldOff + "Name      : " + CustomerName.ToUpper() + "\n";
            }
            escRet += ESCph.escLeft + escBoldOff + "Card Type : " + CardType + "\n";
            escRet += ESCph.escLeft + escBoldOff + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            if (PLEntryMode == "4")
            {
                escRet += ESCph.escLeft + escBoldOff + "AID       : " + emvAID + "\n";
                escRet += ESCph.escLeft + escBoldOff + "TC        : " + emvTC + "\n";
            }
            escRet += ESCph.escLeft + escBoldOff + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            escRet += ESCph.escLeft + escBoldOff + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
            if (EntryKind == "1" || EntryKind == "21" || EntryKind == "3")
            {
                escRet += ESCph.escLeft + escBoldOff + "Entry Mode: " + dataEntry + "\n";
            }
            escRet += "\n";
            escRet += ESCph.escLeft + escBoldOff + "Receipt No.  : #" + invoice.OrderNoH + "\n\n";
            escRet += ESCph.escEmpOn + ESCph.escRight + "AMOUNT         $" + txtPay.Text + escBoldOff + "\n\n";
            escRet += ESCph.escBigCharOff + ESCph.escRight + "TIP   __________________" + escBoldOff + "\n\n";
            escRet += ESCph.escRight + "TOTAL __________________" + escBoldOff + "\n\n";
            escRet += "\n";
            // Only the merchant copy has a signature line. The cardholder name goes under it
            // unless the card was swiped.
            escRet += escBoldOn + "Signature : _________________________\n";
            if (dataEntry != "Swipped")
            {
                escRet += escBoldOn + "            " + nameOnCard + "\n\n";
            }
            escRet += ESCph.escCenter + "APPROVED\n\n";
            escRet += ESCph.escCenter + "MERCHANT COPY\n\n";
            escRet += "\n";
            ESCph.PrintString(StationSetting.ReceiptPrinter, escRet);

            if (StationSetting.ForceCutPrinter)
            {
                ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
            }

        }

        private void printCCReceipt(POSLink.PaymentResponse parPaymentRequest)
        {
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
            printDoc.DocumentName = "Creditcard Receipt";
            printDoc.PrintPage += (sender, e) => PrintCCReceipt(sender, e, parPaymentRequest);
            printDoc.PrintController = new System.Drawing.Printing.StandardPrintController();
            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            printerSettings.PrinterName = StationSetting.ReceiptPrinter;
            printDoc.PrinterSettings = printerSettings;
            printDoc.Print();
        }

        private void PrintCCReceipt(object sender, System.Drawing.Printing.PrintPageEventArgs e, POSLink.PaymentResponse parPaymentRequest)
        {
        }

        private void writeHistoryNreturn(string parResultMessage, string parAuthCode, string parHostResponse)
        {
        }

        private void writeMessageToFile(string parMessage)
        {
            try
            {
                string logPath = System.IO.Directory.GetCurrentDirectory() + @"\logs";
                if (!System.IO.Directory.Exists(logPath))
                {
                    System.IO.Directory.CreateDirectory(logPath);
                }
                // The name has no zero padding. June 5, 2021 gives "652021-CardLog.txt". One file
                // per day is appended to under the logs folder of the current directory.
                string fileName = System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Year + "-CardLog.txt";
                string fullPath = Path.Combine(logPath, fileName);
                using (var sw = new StreamWriter(fullPath, true))
                {
                    sw.Write(DateTime.Now + "  ");
                    sw.WriteLine(parMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }

        }

        /// <summary>
        /// On first show, the amount starts from Total and the terminal connection settings are
        /// applied. In tip-later mode the button becomes "Process Tip", Change is hidden and the
        /// box is made editable.
        /// </summary>
        private void frmCreditcard_Shown(object sender, EventArgs e)
        {
            txtPay.Text = this.Total;
            cbNoPrint.Visible = false;
            SP30_Payment_Request();
            if (TipLater == "TipLater")
            {
                btnCharge.Text = "Process Tip";
                btnChange.Visible = false;
                this.txtPay.ReadOnly = false; 
            }
        }

        /// <summary>
        /// Paint fires many times. This flag makes the automatic charge happen only on the first
        /// paint.
        /// </summary>
        bool _run = true;
        private void frmCreditcard_Paint(object sender, PaintEventArgs e)
        {
            if (!_run) return;

            // Outside tip-later mode, the charge starts on its own as soon as the dialog is drawn.
            if (TipLater != "TipLater")
            {
                btnCharge.PerformClick();
            }
            _run = false;
        }
        
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (txtPay.ReadOnly)
                return;
            if (FirstKeyAfterChange)
            {
                this.txtPay.Text = "";
                FirstKeyAfterChange = false;
            }
            else if (this.txtPay.Text.ToString().Length == 1)
            {
                this.txtPay.Text = "";
            }
            else if (this.txtPay.Text.ToString().Length > 0)
            {
                // Backspace shifts the amount one digit to the right. "0.05" becomes "0.00" and
                // "12.34" becomes "1.23".
                this.txtPay.Text = String.Format("{0:0.00}", Math.Truncate(Convert.ToDecimal(this.txtPay.Text) * 10) / 100);
                if (this.txtPay.Text == "" || Convert.ToDecimal(this.txtPay.Text) == 0)
                    this.txtPay.Text = "0.00";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlCreditcard = new System.Windows.Forms.TableLayoutPanel();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b0 = new DevExpress.XtraEditors.SimpleButton();
            this.b00 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCharge = new DevExpress.XtraEditors.SimpleButton();
            this.txtPay = new System.Windows.Forms.TextBox();
            this.tlCreditcard.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlCreditcard
            // 
            this.tlCreditcard.ColumnCount = 7;
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlCreditcard.Controls.Add(this.b7, 1, 3);
            this.tlCreditcard.Controls.Add(this.b8, 2, 3);
            this.tlCreditcard.Controls.Add(this.b9, 3, 3);
            this.tlCreditcard.Controls.Add(this.b4, 1, 4);
            this.tlCreditcard.Controls.Add(this.b5, 2, 4);
            this.tlCreditcard.Controls.Add(this.b6, 3, 4);
            this.tlCreditcard.Controls.Add(this.b1, 1, 5);
            this.tlCreditcard.Controls.Add(this.b2, 2, 5);
            this.tlCreditcard.Controls.Add(this.b3, 3, 5);
            this.tlCreditcard.Controls.Add(this.b0, 1, 6);
            this.tlCreditcard.Controls.Add(this.b00, 2, 6);
            this.tlCreditcard.Controls.Add(this.btnBack, 3, 6);
            this.tlCreditcard.Controls.Add(this.btnChange, 1, 1);
            this.tlCreditcard.Controls.Add(this.btnCancel, 5, 6);
            this.tlCreditcard.Controls.Add(this.btnCharge, 5, 3);
            this.tlCreditcard.Controls.Add(this.txtPay, 2, 1);
            this.tlCreditcard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCreditcard.Location = new System.Drawing.Point(0, 0);
            this.tlCreditcard.Name = "tlCreditcard";
            this.tlCreditcard.RowCount = 8;
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlCreditcard.Size = new System.Drawing.Size(934, 661);
            this.tlCreditcard.TabIndex = 0;
            // 
            // b7
            // 
            this.b7.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b7.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b7.Appearance.Options.UseBackColor = true;
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b7.Location = new System.Drawing.Point(66, 121);
            this.b7.Margin = new System.Windows.Forms.Padding(10);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(148, 112);
            this.b7.TabIndex = 0;
            this.b7.Text = "7";
            this.b7.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b8
            // 
            this.b8.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b8.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b8.Appearance.Options.UseBackColor = true;
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b8.Location = new System.Drawing.Point(234, 121);
            this.b8.Margin = new System.Windows.Forms.Padding(10);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(148, 112);
            this.b8.TabIndex = 1;
            this.b8.Text = "8";
            this.b8.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b9
            // 
            this.b9.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b9.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b9.Appearance.Options.UseBackColor = true;
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b9.Location = new System.Drawing.Point(402, 121);
            this.b9.Margin = new System.Windows.Forms.Padding(10);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(148, 112);
            this.b9.TabIndex = 2;
            this.b9.Text = "9";
            this.b9.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b4
            // 
            this.b4.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b4.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b4.Appearance.Options.UseBackColor = true;
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b4.Location = new System.Drawing.Point(66, 253);
            this.b4.Margin = new System.Windows.Forms.Padding(10);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(148, 112);
            this.b4.TabIndex = 3;
            this.b4.Text = "4";
            this.b4.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b5
            // 
            this.b5.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b5.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b5.Appearance.Options.UseBackColor = true;
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b5.Location = new System.Drawing.Point(234, 253);
            this.b5.Margin = new System.Windows.Forms.Padding(10);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(148, 112);
            this.b5.TabIndex = 4;
            this.b5.Text = "5";
            this.b5.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b6
            // 
            this.b6.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b6.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b6.Appearance.Options.UseBackColor = true;
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b6.Location = new System.Drawing.Point(402, 253);
            this.b6.Margin = new System.Windows.Forms.Padding(10);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(148, 112);
            this.b6.TabIndex = 5;
            this.b6.Text = "6";
            this.b6.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b1
            // 
            this.b1.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b1.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b1.Appearance.Options.UseBackColor = true;
            this.b1.Appearance.Options.UseFont = true;
            this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b1.Location = new System.Drawing.Point(66, 385);
            this.b1.Margin = new System.Windows.Forms.Padding(10);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(148, 112);
            this.b1.TabIndex = 6;
            this.b1.Text = "1";
            this.b1.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b2
            // 
            this.b2.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b2.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b2.Appearance.Options.UseBackColor = true;
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b2.Location = new System.Drawing.Point(234, 385);
            this.b2.Margin = new System.Windows.Forms.Padding(10);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(148, 112);
            this.b2.TabIndex = 7;
            this.b2.Text = "2";
            this.b2.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b3
            // 
            this.b3.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b3.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b3.Appearance.Options.UseBackColor = true;
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b3.Location = new System.Drawing.Point(402, 385);
            this.b3.Margin = new System.Windows.Forms.Padding(10);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(148, 112);
            this.b3.TabIndex = 8;
            this.b3.Text = "3";
            this.b3.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b0
            // 
            this.b0.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b0.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b0.Appearance.Options.UseBackColor = true;
            this.b0.Appearance.Options.UseFont = true;
            this.b0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b0.Location = new System.Drawing.Point(66, 517);
            this.b0.Margin = new System.Windows.Forms.Padding(10);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(148, 112);
            this.b0.TabIndex = 9;
            this.b0.Text = "0";
            this.b0.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b00
            // 
            this.b00.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.b00.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.b00.Appearance.Options.UseBackColor = true;
            this.b00.Appearance.Options.UseFont = true;
            this.b00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b00.Location = new System.Drawing.Point(234, 517);
            this.b00.Margin = new System.Windows.Forms.Padding(10);
            this.b00.Name = "b00";
            this.b00.Size = new System.Drawing.Size(148, 112);
            this.b00.TabIndex = 10;
            this.b00.Text = "00";
            this.b00.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Location = new System.Drawing.Point(402, 517);
            this.btnBack.Margin = new System.Windows.Forms.Padding(10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(148, 112);
            this.btnBack.TabIndex = 11;
            this.btnBack.Text = "<<";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnChange
            // 
            this.btnChange.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnChange.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnChange.Appearance.Options.UseBackColor = true;
            this.btnChange.Appearance.Options.UseFont = true;
            this.btnChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChange.Location = new System.Drawing.Point(59, 16);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(162, 79);
            this.btnChange.TabIndex = 12;
            this.btnChange.Text = "Change";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Maroon;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(609, 510);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(274, 126);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCharge
            // 
            this.btnCharge.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.btnCharge.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.btnCharge.Appearance.Options.UseBackColor = true;
            this.btnCharge.Appearance.Options.UseFont = true;
            this.btnCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCharge.Location = new System.Drawing.Point(609, 114);
            this.btnCharge.Name = "btnCharge";
            this.tlCreditcard.SetRowSpan(this.btnCharge, 2);
            this.btnCharge.Size = new System.Drawing.Size(274, 258);
            this.btnCharge.TabIndex = 15;
            this.btnCharge.Text = "Process";
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // txtPay
            // 
            this.tlCreditcard.SetColumnSpan(this.txtPay, 2);
            this.txtPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPay.Location = new System.Drawing.Point(227, 16);
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(330, 80);
            this.txtPay.TabIndex = 16;
            this.txtPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmCreditcard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.ControlBox = false;
            this.Controls.Add(this.tlCreditcard);
            this.Name = "frmCreditcard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Credit card processing";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCreditcard_Load);
            this.Shown += new System.EventHandler(this.frmCreditcard_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCreditcard_Paint);
            this.tlCreditcard.ResumeLayout(false);
            this.tlCreditcard.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
