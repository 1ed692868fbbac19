/*
 * Runs a credit-card void or refund through a POSLink terminal and records the result. Public
 * properties such as Type, Total, RefNum, invoice, CCTransaction_Original and LGOptions are set
 * before the form is shown. The Shown handler fills the amount and reference boxes, sets the
 * connection on the shared PosLink instance, and can start a timer that presses the charge button.
 * btnCharge_Click checks the amount, builds a PaymentRequest and calls ProcessTrans. An answered
 * request goes to processSuccess, which parses the extended data, prints receipts, saves a
 * CCTransaction row and sets DialogResult; Approval, AuthCode and ProcessedTotal stay on the form
 * as results.
 */
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using POSLink;

namespace QuateRio.View
{
    public partial class frmCreditVoidNew : Form
    {
        bool FirstKeyAfterChange;
        /// <summary>
        /// When this equals "Auto", the Shown handler starts processClick, so the form presses its
        /// own charge button about 200 ms after it appears.
        /// </summary>
        public string AutoPerform { get; set; }

        private void threadTrans()
        {

        }

        #region class property
        public string StationIP { get; set; }
        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }
        public decimal DueAmount { get; set; }
        public Payment payment { get; set; }
        public int InvoiceStatus { get; set; }
        /// <summary>
        /// Kept as text. It pre-fills the amount box and caps the amount entered. btnCharge_Click
        /// converts it with Convert.ToDecimal, which throws when it is not a number.
        /// </summary>
        public string Total { get; set; }
        /// <summary>
        /// Set only on approval, as the approved cents times -0.01, so a reversal of 1250 cents
        /// leaves -12.50 here.
        /// </summary>
        public decimal ProcessedTotal { get; set; }
        public string CustomerName { get; set; }
        public string InvoiceNos { get; set; }
        public int CustomerID { get; set; }
        /// <summary>
        /// Read by the LG save path when Type is 1, and by the two-argument saveTrToDB_New overload
        /// for the AuthCode.
        /// </summary>
        public CCTransaction CCTransaction_Original { get; set; }
        public bool boEditInvoice { get; set; }
        public string TransType { get; set; }
        public string AuthCode { get; set; }
        public bool Approval { get; set; }
        /// <summary>
        /// Reference of the transaction being reversed. It is sent as OrigRefNum and copied into
        /// txtTrNo, which the invoice save path then uses to pick the matching stored row.
        /// </summary>
        public string RefNum { get; set; }
        public string StationNo { get; set; }
        public string TipLater { get; set; }
        public string CCTransactionsID { get; set; }
        public int PrepayOrPickup { get; set; }
        public decimal PickupAmt { get; set; }
        public string RefNo { get; set; }

        public bool BPartialApproved { get; set; }
        public string PartialApprovedAmount { get; set; }
        /// <summary>
        /// Only 999, 998 and 997 are recognised when naming the Type of the LG row; any other value
        /// leaves that field unset.
        /// </summary>
        public int LGOptions { get; set; }
        public string TokenNo { get; set; }
        public string Last4 { get; set; }
        public string ExpDate { get; set; }

        public string CardType { get; set; }
        /// <summary>
        /// 1 selects a void and 2 selects a refund. The same value later picks ProcessStatus, the
        /// AuthCode source and the amount line on the receipt.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Derived from PLEntryMode inside getEMVData; only the value "1" lets that method go on to
        /// read the EMV tags.
        /// </summary>
        string EntryKind = "";
        /// <summary>
        /// Set to "VOID" or "REFUND" in btnCharge_Click and appended to the Comment of the saved
        /// row.
        /// </summary>
        string VoidOrRefund = "";
        #endregion

        waitForm waitform_sample1 = new waitForm();
        /// <summary>
        /// One PosLink object for the whole form: SP30_Payment_Request gives it the CommSetting,
        /// btnCharge_Click gives it the PaymentRequest, and the response is read back from its
        /// PaymentResponse.
        /// </summary>
        POSLink.PosLink pg = new POSLink.PosLink();
        POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();
        /// <summary>
        /// One-shot trigger for auto mode. Its interval and Tick handler are attached in the Load
        /// handler, which runs before Shown starts it.
        /// </summary>
        System.Windows.Forms.Timer processClick = new System.Windows.Forms.Timer();

        /// <summary>
        /// Raw copies of every PaymentResponse field, filled by processSuccess. Of these, only
        /// RS_TB_ResultCode is used to choose a branch.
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

        public frmCreditVoidNew()
        {

            this.MaximizeBox = false;
            InitializeComponent();

        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // While the wait form is visible the cancel press does nothing, so the dialog cannot
            // close in the middle of a terminal call.
            if (waitform_sample1.Visible)
            {
                return;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {

            // An empty amount box returns without a message or any request.
            if(txtPay.Text =="")
            {
                return;
            }

            // A non-numeric entry is refused with a warning. Total must parse as a decimal. The
            // entered amount may be at most Total, so the operator can lower the amount but never
            // raise it above the original figure.
            decimal a;
            if (!decimal.TryParse(txtPay.Text, out a))
            {
                MyMessageBox.ShowMessage("Please enter a valid amount!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                return;
            }
            if (a > Convert.ToDecimal(Total))
            {
                MyMessageBox.ShowMessage("Amount cannot be more than the original total!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                return;
            }

            // Hidden before the terminal call so the operator cannot start a second transaction.
            // Failure branches below re-enable only Cancel, so after a failure the operator's only
            // way out is to close.
            btnCharge.Visible = false;
            btnCancel.Visible = true;

            
            CheckForIllegalCrossThreadCalls = false;

            PaymentRequest payrequest = new PaymentRequest();
            string tempAmount = "";
            POSLink.ProcessTransResult result;


            // A void names the earlier transaction and sends no amount. A refund sends the amount
            // in cents. For any other Type neither branch runs, and TenderType and TransType keep
            // their defaults.
            if (Type == 1)  // Void
            {
                VoidOrRefund = "VOID";
                payrequest.TenderType = payrequest.ParseTenderType("CREDIT");

                payrequest.TransType = payrequest.ParseTransType("VOID");
                payrequest.ECRRefNum = RefNum;

            }
            else if (Type == 2)  // Refund
            {
                VoidOrRefund = "REFUND";
                payrequest.TenderType = payrequest.ParseTenderType("CREDIT");

                payrequest.TransType = payrequest.ParseTransType("RETURN");

                tempAmount = txtPay.Text;
                if (tempAmount == "")
                {
                    payrequest.Amount = "";
                }
                else
                {
                    // Converts dollars to cents by multiplying by 100, so "12.50" becomes 1250 and
                    // is sent as "1250".
                    string amt = Convert.ToString(Convert.ToDouble(tempAmount) * 100);
                    payrequest.Amount = amt;
                }



            }


            // OrigRefNum carries RefNum in both branches; the empty case is spelled out so the
            // field gets an empty string.
            if(RefNum=="")
            {
                payrequest.OrigRefNum = "";
            }
            else
            {
                payrequest.OrigRefNum = RefNum;
            }

            // The remaining request fields are sent as empty strings, apart from ECRRefNum.
            payrequest.InvNum = "";
            payrequest.UserID = "";
            payrequest.PassWord = "";
            payrequest.ClerkID = "";
            payrequest.ServerID = "";
            payrequest.ECRRefNum = "1";
            payrequest.PONum = "";
            payrequest.Street = "";
            payrequest.Zip = "";
            payrequest.CssPath = "";
            payrequest.ExtData = "";
            payrequest.AuthCode = "";

            pg.PaymentRequest = payrequest;

            
            // ProcessTrans runs on the UI thread, and the handler does not go on until it returns
            // a result.
            result = pg.ProcessTrans();



            // Only OK goes on to parse the response. Failed, TIMEOUT and any other code show a
            // message, keep the form open and re-enable Cancel.
            switch (result.Code)
            {
                case POSLink.ProcessTransResultCode.OK:
                    processSuccess(result, pg.PaymentResponse);
                    break;

                case POSLink.ProcessTransResultCode.Failed:
                    MyMessageBox.ShowMessage("Error Processing Payment" + result.Msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                    btnCancel.Enabled = true;
                    break;

                case POSLink.ProcessTransResultCode.TIMEOUT:
                    MyMessageBox.ShowMessage("Error - Action Timeout!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                    btnCancel.Enabled = true;
                    break;
                default:
                    MyMessageBox.ShowMessage("Error Processing Payment" + result.Msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                    btnCancel.Enabled = true;
                    break;

            }



        }



        /// <summary>
        /// Handles a response that reached the terminal. "000000" counts as approved and everything
        /// else as declined. The receipt prints before Approval, AuthCode and the database row are
        /// set. Any exception from parsing or saving sets DialogResult to Cancel through
        /// the catch below.
        /// </summary>
        private void processSuccess(POSLink.ProcessTransResult result, POSLink.PaymentResponse paymentResponse)
        {
            try
            {
                CardType = "";
                nameOnCard = "";


                CardType = "";
                nameOnCard = "";

                // Check for null to prevent NullReferenceException
                if (paymentResponse != null && paymentResponse.ResultCode != null)
                {
                    #region LineDataBind
                    // Each response field is copied before anything else reads it, so the raw
                    // values are kept even if a later step throws.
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
                    #endregion

                    CardType = paymentResponse.CardType;

                    string tempExtData = paymentResponse.ExtData;

                    switch (RS_TB_ResultCode)
                    {
                        case "000000":
                            // Must run before the save calls below, because both save methods read
                            // emvAID, PLEntryMode and nameOnCard, which this call fills.
                            getEMVData(tempExtData);

                            try
                            {
                                // With the store setting "1" the operator is asked first; any
                                // other value prints without asking.
                                if (Store.AskCCVoidReceipt == "1")
                                {
                                    if (MyMessageBox.ShowMessage("Do you want to print a void  receipt?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, "Qeustion") == DialogResult.Yes)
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
                                // A printing failure is reported but does not stop the approval
                                // from being saved.
                                MyMessageBox.ShowMessage("Receipt printing error : " + exPrint.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                            }


                            Approval = true;
                            AuthCode = paymentResponse.AuthCode;

                            // A non-null invoice selects the invoice save path; without one the
                            // row is built from CCTransaction_Original or defaults.
                            if (invoice!=null)
                             {
                                saveTrToDB_New(paymentResponse, "1", VoidOrRefund);
                                // ApprovedAmount is in cents and the result is negative because
                                // money goes back: "2300" becomes -23.00.
                                ProcessedTotal = Convert.ToDecimal(paymentResponse.ApprovedAmount) * -0.01m; ;
                             }
                             else
                             {
                                saveTrToDB_New_LG(paymentResponse, "1", VoidOrRefund);
                                ProcessedTotal = Convert.ToDecimal(paymentResponse.ApprovedAmount) * -0.01m; ;
                             }


                            // Both save methods catch their own exceptions, so this line still
                            // runs when saving failed.
                            DialogResult = DialogResult.OK;

                            break;
                        default:
                            
                            Approval = false;

                           
                            // Written to the card log before any message box, so the decline is
                            // recorded even if the operator closes the form at once.
                            string ErrorMessage = paymentResponse.BogusAccountNum + " :" + paymentResponse.ApprovedAmount + " " + paymentResponse.AuthCode + " " + paymentResponse.ResultCode + " " + paymentResponse.ResultTxt + paymentResponse.RefNum + " " + paymentResponse.ExtData;
                            writeMessageToFile(ErrorMessage);


                            // For this result code the operator is told to void on the station
                            // named by StationNo; every other decline shows ResultTxt and Message.
                            if (paymentResponse.ResultCode == "100023")
                            {

                                MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : Should be void on STATION #"+StationNo , "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                            }
                            else
                            {
                                MyMessageBox.ShowMessage(paymentResponse.ResultTxt + " : " + paymentResponse.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                            }



                            DialogResult = DialogResult.Cancel;


                            break;
                    }
                }
                else
                {
                    // No DialogResult is set here, so the form stays open with the charge button
                    // hidden.
                    MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                }
            }
            catch (Exception)
            {
                MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                DialogResult = DialogResult.Cancel;
            }
        }


        private void writeMessageToFile(string parMessage)
        {
            try
            {
                // The logs folder lives under the process's current directory and is created on
                // first use.
                String path_1 = Directory.GetCurrentDirectory() + "\\logs";

                if (!Directory.Exists(path_1))
                {
                    Directory.CreateDirectory(path_1);
                }

                String fileName_Log;
                // Month and day are not zero-padded, so the name prefix varies in length. All
                // messages from one day go to the same file.
                fileName_Log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-" + "CardLog.txt";

                // The true argument opens the file in append mode, and each entry is one line
                // starting with the current time.
                using (StreamWriter outputFile = new StreamWriter(Path.Combine(path_1, fileName_Log), true))
                {
                    outputFile.Write(DateTime.Now + "  ");
                    outputFile.WriteLine(parMessage);
                }
            }
            catch (Exception ex)
            {
                // Any I/O failure is shown to the operator instead of being raised, so logging
                // never stops the payment flow.
                MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }


        }



        /// <summary>
        /// Builds and saves the reversal row for an invoice. The earlier row is looked up to copy
        /// its Amount and Tip split and its AuthCode. parVoidOrReturn is not read; the Comment uses
        /// the VoidOrRefund field instead.
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds, string parVoidOrReturn)
        {
            try
            {

                List<CCTransaction> CCTransactions = new List<CCTransaction>();
                CCTransaction oldCCTransaction = new CCTransaction();
                // Fills CCTransactions with every stored row for this invoice's OrderID.
                oldCCTransaction.getCCTransactionsInfo(CCTransactions, "", "", "", "", invoice.OrderID.ToString());

                if (CCTransactions.Count > 0)
                {
                    // Defaults to the first row, then prefers the row whose RefNum equals txtTrNo,
                    // which the Shown handler set to RefNum. When no row is found,
                    // oldCCTransaction stays the freshly built instance.
                    oldCCTransaction = CCTransactions[0];


                    foreach (var tr in CCTransactions)
                    {
                        if (tr.RefNum == txtTrNo.Text)
                        {
                            oldCCTransaction = tr;
                            break;
                        }


                    }

                }
                CCTransaction ccTransaction = new CCTransaction();

                // ProcessStatus is 5 for a void, 6 for a refund and 0 for any other Type.
                if (Type == 1)
                {
                    ccTransaction.ProcessStatus = 5;  //VoidOrRefund 
                }
                else if (Type == 2)
                {
                    ccTransaction.ProcessStatus = 6;  //VoidOrRefund 
                }
                else
                {
                    ccTransaction.ProcessStatus = 0;  //VoidOrRefund                 
                }


                // PLEntryMode comes from getEMVData. Convert.ToInt16 throws when it is not
                // numeric, and the catch below then skips the save.
                ccTransaction.EntryMode = Convert.ToInt16(PLEntryMode);
                
                ccTransaction.AID = emvAID;  

                if (oldCCTransaction != null)
                {
                    decimal temp1 = 0.01m * Convert.ToDecimal(paymentResponse.ApprovedAmount);



                    // A reversal equal to the old Amount plus Tip copies the split: old 20.00 plus
                    // 3.00 with "2300" approved gives Amount 20.00 and Tip 3.00. A partial "1000"
                    // sets Amount to 10.00 and leaves Tip unset.
                    if (temp1 == oldCCTransaction.Amount + oldCCTransaction.Tip)
                    {
                        ccTransaction.Amount = oldCCTransaction.Amount;
                        ccTransaction.Tip = oldCCTransaction.Tip;

                    }
                    else
                    {
                        ccTransaction.Amount = temp1;

                    }
                }
                else
                {
                    ccTransaction.Amount = 0.01m * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    ccTransaction.Tip = 0.00m;
                }

                // For this invoice status the split above is replaced: the whole approved amount
                // goes to Amount, Tip is zero, and the row is tagged "Open Refund".
                if (invoice.Status == 87)
                {
                    ccTransaction.Amount = 0.01m * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    ccTransaction.Tip = 0.00m;                    
                    ccTransaction.SOption1 = "Open Refund";
                }

                
                // A void keeps the AuthCode of the row it reverses; a refund stores the code the
                // terminal returned.
                if (Type == 1)
                {
                    ccTransaction.AuthCode = oldCCTransaction.AuthCode;
                }
                else
                {
                    ccTransaction.AuthCode = paymentResponse.AuthCode;
                }


                ccTransaction.BatchNum = "-1";
                ccTransaction.BogusNum = paymentResponse.BogusAccountNum;
                ccTransaction.CardType = CardType == null ? "" : CardType;
                ccTransaction.CCID = Guid.NewGuid();
                ccTransaction.Comment = paymentResponse.Message + " " + VoidOrRefund;
                ccTransaction.CustomerID = -1;
                ccTransaction.ExpDate = "";

                ccTransaction.ID = 0;
                ccTransaction.InvoiceNos = invoice.OrderNoH.ToString();

                // An empty kind is stored as -1. Convert.ToInt16 throws on non-numeric text, which
                // the catch reports without saving.
                if (parKinds == "")
                {
                    parKinds = "-1";
                }
                ccTransaction.Kinds = Convert.ToInt16(parKinds);
                ccTransaction.Message = paymentResponse.ResultTxt;
                ccTransaction.Name = "";
                ccTransaction.NameOnCard = nameOnCard == null ? "" : nameOnCard;
                ccTransaction.OrderID = invoice.OrderID;
                ccTransaction.RefNum = paymentResponse.RefNum;
                ccTransaction.StationID = invoice.StationID;
                ccTransaction.Status = 1;
                ccTransaction.StrExt1 = "";
                ccTransaction.StrExt2 = StationSetting.StationNo;
                ccTransaction.TrDate = DateTime.Now;
                ccTransaction.Type = invoice.OrderTypeH;


                string Message = "";
                // A return value of "0" means the local save succeeded, and it is the only case
                // that goes on to the cloud copy.
                Message = ccTransaction.saveCCTransactionToDB(0);


                // The cloud copy is skipped when CloudStoreCode is "-1" or empty.
                if ((Message == "0") && (Store.CloudStoreCode != "-1") && (Store.CloudStoreCode != ""))
                {
                    ccTransaction.addCCTransactionToCloudDB();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }

        }


        /// <summary>
        /// Save path used when there is no invoice. A void with CCTransaction_Original copies that
        /// row's identity fields; otherwise the row gets Guid.Empty as OrderID, "0" as InvoiceNos
        /// and this station's number. parVoidOrReturn is not read.
        /// </summary>
        private void saveTrToDB_New_LG(POSLink.PaymentResponse paymentResponse, string parKinds,string parVoidOrReturn)
        {
            try
            {


                CCTransaction oldCCTransaction = new CCTransaction();
                string refillAuthCode = "";
                Guid refillOrderID;
                string refillOrderNoS;
                int refillStationID;


                if (CCTransaction_Original != null && Type == 1)
                {
                    // Works from a deep copy of the original row; AuthCode, OrderID, OrderNoS and
                    // StationID are then read from the copy.
                    oldCCTransaction = Util.DeepClone(CCTransaction_Original);

                    refillAuthCode = oldCCTransaction.AuthCode;
                    refillOrderID = oldCCTransaction.OrderID;
                    refillOrderNoS = oldCCTransaction.OrderNoS;
                    refillStationID = oldCCTransaction.StationID;
                }
                else
                {
                    oldCCTransaction = null;
                    refillAuthCode = paymentResponse.AuthCode;
                    refillOrderID = Guid.Empty;
                    refillOrderNoS = "0";
                    // StationSetting.StationNo must be numeric here; otherwise Convert.ToInt32
                    // throws and the catch skips the save.
                    refillStationID = Convert.ToInt32(StationSetting.StationNo);
                }

                CCTransaction ccTransaction = new CCTransaction();



                if (Type == 1)
                {
                    ccTransaction.ProcessStatus = 5;  //VoidOrRefund 
                }
                else if (Type == 2)
                {
                    ccTransaction.ProcessStatus = 6;  //VoidOrRefund 
                }
                else
                {
                    ccTransaction.ProcessStatus = 0;  //VoidOrRefund                 
                }

                ccTransaction.EntryMode = Convert.ToInt16(PLEntryMode);

                ccTransaction.AID = emvAID;  


                // Same Amount and Tip rule as the invoice path. Without an original row the full
                // approved amount goes to Amount and Tip is zero.
                if (oldCCTransaction != null)
                {
                    decimal temp1 = 0.01m * Convert.ToDecimal(paymentResponse.ApprovedAmount);

                    if (temp1 == oldCCTransaction.Amount + oldCCTransaction.Tip)
                    {
                        ccTransaction.Amount = oldCCTransaction.Amount;
                        ccTransaction.Tip = oldCCTransaction.Tip;

                    }
                    else
                    {
                        ccTransaction.Amount = temp1;

                    }
                }
                else
                {
                    ccTransaction.Amount = 0.01m * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                    ccTransaction.Tip = 0.00m;
                }


                ccTransaction.AuthCode = refillAuthCode;


                ccTransaction.BatchNum = "-1";
                ccTransaction.BogusNum = paymentResponse.BogusAccountNum;
                ccTransaction.CardType = CardType == null ? "" : CardType;
                ccTransaction.CCID = Guid.NewGuid();
                ccTransaction.Comment = paymentResponse.Message + " " + VoidOrRefund;
                ccTransaction.CustomerID = -1;
                ccTransaction.ExpDate = "";

                ccTransaction.ID = 0;
                ccTransaction.InvoiceNos = refillOrderNoS;

                if (parKinds == "")
                {
                    parKinds = "-1";
                }
                ccTransaction.Kinds = Convert.ToInt16(parKinds);
                ccTransaction.Message = paymentResponse.ResultTxt;
                ccTransaction.Name = "";
                ccTransaction.NameOnCard = nameOnCard == null ? "" : nameOnCard;
                ccTransaction.OrderID = refillOrderID;
                ccTransaction.RefNum = paymentResponse.RefNum;
                ccTransaction.StationID = refillStationID;

                ccTransaction.Status = 1;
                ccTransaction.StrExt1 = "";
                ccTransaction.StrExt2 = StationSetting.StationNo;
                ccTransaction.TrDate = DateTime.Now;


                // The row Type is chosen from LGOptions: 999 gives "Terminate Refund", 998 "Refill
                // Refund", 997 "Refill Void".
                if(LGOptions==999)   // Terminate
                {
                    ccTransaction.Type = "Terminate Refund";
                }
                else if(LGOptions == 998)  // Refill
                {
                    ccTransaction.Type = "Refill Refund";
                }
                else if(LGOptions==997)   // Refill Void
                {
                    ccTransaction.Type = "Refill Void";
                }

               

                string Message = "";
                Message = ccTransaction.saveCCTransactionToDB(0);


                // Uses the same local-success and store-code checks as the invoice path before the
                // cloud copy.
                if ((Message == "0") && (Store.CloudStoreCode != "-1") && (Store.CloudStoreCode != ""))
                {
                    ccTransaction.addCCTransactionToCloudDB();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }

        }



        private void saveDepositToIncomTB(decimal parAmount, string parInvoice, int parPayType, decimal parCash, decimal parCard, decimal parCheck,string AuthCode)
        {

        }



        /// <summary>
        /// Prints two receipts in a row, a customer copy and then a merchant copy, each with the
        /// same header, card lines and amount, and each ended by a partial cut.
        /// </summary>
        private void printCCReceipt_New(POSLink.PaymentResponse parPaymentResponse)
        {

            string stringSituation = "     ";
            string tempBlank = "     ";

            string textForCCPrinter = "";
            string tempStoreName = "";
            string tempStorePhoneNo = "";
            // A store name over 40 characters is split at spaces. Two words go on two lines, three
            // words give one plus two, and four words give two plus two. Any other count prints
            // the name unchanged.
            if (Store.Name.Length > 40)
            {
                string[] temp = Store.Name.Split(' ');
                if (temp.Length == 2)
                {
                    tempStoreName = temp[0].Trim()
                      + "\n" + temp[1].Trim();
                }
                else if (temp.Length == 3)
                {
                    tempStoreName = temp[0].Trim()
                            + "\n" + temp[1].Trim() + " " + temp[2].Trim();
                }
                else if (temp.Length == 4)
                {
                    tempStoreName = temp[0].Trim() + " " + temp[1].Trim()
                       + "\n" + temp[2].Trim() + " " + temp[3].Trim();
                    tempStoreName = tempStoreName.Replace("\n\n", "\n");
                }
                else
                {
                    tempStoreName = Store.Name;
                }


            }
            else
            {
                tempStoreName = Store.Name;
            }

            tempStorePhoneNo = "";
            // A ten-digit phone number is printed as 3-3-4 with dashes, so "5551234567" prints as
            // "555-123-4567"; any other length prints as stored.
            if (Store.PhoneNo.Length == 10)
            {
                tempStorePhoneNo = Store.PhoneNo.Substring(0, 3) + "-"
                               + Store.PhoneNo.Substring(3, 3) + "-"
                               + Store.PhoneNo.Substring(6, 4);
            }
            else
            {
                tempStorePhoneNo = Store.PhoneNo;
            }


            textForCCPrinter = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + tempStoreName + "\n";
            textForCCPrinter = textForCCPrinter + ESCph.escClear + ESCph.escCenter + "** VOID PAYMENT **\n";
            textForCCPrinter = textForCCPrinter + ESCph.escHEmpOff + tempStorePhoneNo + "\n";
            textForCCPrinter = textForCCPrinter + ESCph.escHEmpOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
            textForCCPrinter = textForCCPrinter + "\n";

            // Date and time are printed right-aligned, with the same five-space pad the amount
            // line uses.
            textForCCPrinter = textForCCPrinter + ESCph.escClear + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + tempBlank + "\n";



            if (!string.IsNullOrEmpty(CustomerName))
            {
                textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Name      : " + CustomerName.ToUpper() + "\n";
            }


            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Card Type : " + CardType + "\n";      
            // Only BogusAccountNum from the response follows the fixed row of asterisks.
            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "AuthCode  : " + parPaymentResponse.AuthCode + "\n"; 
            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";

            // ApprovedAmount is in cents and is formatted with invariant culture, so "1250" prints
            // as 12.50 on any locale.
            decimal temp1 = 0.01m * Convert.ToDecimal(parPaymentResponse.ApprovedAmount);
            string amt = temp1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);


            // The amount line is printed only for Type 1 or 2; any other Type leaves it out.
            if (Type == 1)   // Void
            {
                textForCCPrinter = textForCCPrinter + ESCph.escEmpOn + ESCph.escRight + "VOID AMOUNT $" + amt + tempBlank+ "\n\n";
            }
            else if (Type == 2)  // Refund
            {
                textForCCPrinter = textForCCPrinter + ESCph.escEmpOn + ESCph.escRight + "REFUND AMOUNT $" + amt + tempBlank + "\n\n";
            }



       
            textForCCPrinter = textForCCPrinter + ESCph.escCenter + "APPROVED\n\n";
            textForCCPrinter = textForCCPrinter + ESCph.escCenter + "CUSTOMER COPY\n\n";

            textForCCPrinter = textForCCPrinter + "\n";            

            // Both print and cut go to the station's receipt printer. The customer copy is cut off
            // before the merchant copy text is built.
            ESCph.PrintString(StationSetting.ReceiptPrinter, textForCCPrinter);
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);


                textForCCPrinter = "";          
                // The buffer is rebuilt from empty so the merchant copy does not repeat the
                // customer copy.
                textForCCPrinter = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + tempStoreName + "\n";
                textForCCPrinter = textForCCPrinter + ESCph.escClear + ESCph.escCenter + "** VOID PAYMENT **\n";
                textForCCPrinter = textForCCPrinter + ESCph.escHEmpOff + tempStorePhoneNo + "\n";
                textForCCPrinter = textForCCPrinter + ESCph.escHEmpOff + Store.Address + "\n" + Store.City + " " + Store.State + " " + Store.Zipcode + "\n";
                textForCCPrinter = textForCCPrinter + "\n";

            textForCCPrinter = textForCCPrinter + ESCph.escRight + string.Format("{0:d}", DateTime.Now) + " " + string.Format("{0:T}", DateTime.Now) + tempBlank + "\n";



            if (!string.IsNullOrEmpty(CustomerName))
            {
                textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Name      : " + CustomerName.ToUpper() + "\n";
            }

            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Card Type : " + CardType + "\n";
            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            textForCCPrinter = textForCCPrinter + ESCph.escLeft + stringSituation + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";

            if (Type == 1)   // Void
            {
                textForCCPrinter = textForCCPrinter + ESCph.escEmpOn + ESCph.escRight + "VOID AMOUNT $" + amt + tempBlank + "\n\n";
            }
            else if (Type == 2)  // Refund
            {
                textForCCPrinter = textForCCPrinter + ESCph.escEmpOn + ESCph.escRight + "REFUND AMOUNT $" + amt + tempBlank + "\n\n";
            }



            
            textForCCPrinter = textForCCPrinter + ESCph.escCenter + "APPROVED\n\n";
            textForCCPrinter = textForCCPrinter + ESCph.escCenter + "MERCHANT COPY\n\n";

            textForCCPrinter = textForCCPrinter + "\n";

            ESCph.PrintString(StationSetting.ReceiptPrinter, textForCCPrinter);
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);

        }

        /// <summary>
        /// Copies the terminal's IP, port and timeout from StationSetting into a CommSetting and
        /// hands it to pg. The Shown handler calls it before the auto-click timer starts, so the
        /// connection is set before any ProcessTrans.
        /// </summary>
        private void SP30_Payment_Request()
        {
            try
            {
                CommSetting commSetting = new CommSetting();
                commSetting.DestPort = StationSetting.CreditCardPort;
                commSetting.DestIP = StationSetting.CreditCardIPAddress;
                commSetting.TimeOut = StationSetting.CreditCardTimeOut;
                commSetting.CommType = "UART";
                commSetting.SerialPort = "COM4";
                commSetting.BaudRate = "9600";
                commSetting.CommType = "TCP";
                pg.CommSetting = commSetting;
            }
            catch (System.Exception ex)
            {
                // A failure is shown to the operator, and pg keeps whatever CommSetting it had
                // before.
                MessageBox.Show("SP30_Payment_Request(): " + ex.ToString());
            }
        }

        string appLaB;
        /// <summary>
        /// Filled by getEMVData from the PLNameOnCard tag and stored on the saved row, with null
        /// turned into an empty string.
        /// </summary>
        string nameOnCard;

        string emvTC;  //   <TC>4AAE72F3F2132CC0</TC> : Tranaction Certificate : This is the cryptographic check of the transaction. This should not be stored in your database.
        string emvTVR;  //  <TVR>0000808000</TVR> : Terminal Verification Request : This is an entry mode security check. This can be stored in your database. Each binary code corresponds to a risk management procedure.
        string emvAID;  //  <AID>A0000000031010</AID> : Application identifier : This can be stored in your database and is most often used for reporting purposes.
        string emvTSI;  //  <TSI>E800</TSI> :  The Transaction Status Information tells you if an EMV contactless transaction was declined in multiple parts. This can be stored in your database.
        string emvATC;  //  <ATC>0058</ATC> : Application Transaction Code : This is a counter that keeps track of every EMV chip transaction. You can store this in your database.
        string CVM; //  <CVM>3B1F0200204105034203</CVM> : This is not necessary to store, and is used for debugging only. This will dump a hexidecimal string of the CVM tags response from the card issuer.
        string CARDBIN;//  <CARDBIN>424242</CARDBIN> : first 6 digit of card number.

        /// <summary>
        /// Sample of the raw ExtData layout that getEMVData cuts apart.
        /// </summary>
        string ExtDate;  // <ExtDate>CARDBIN<CARDBIN>541333</CARDBIN>^EntryMode<PLEntryMode>3</PLEntryMode></ExtDate> 

        /// <summary>
        /// Raw entry mode text from the response. getEMVData sets it, and both save paths convert
        /// it to a number for EntryMode.
        /// </summary>
        string PLEntryMode;


        /// <summary>
        /// Extracts values from the ExtData string by splitting on each opening tag and then its
        /// closing tag, so only the first match counts. For "..&lt;TVR&gt;X&lt;/TVR&gt;.." the
        /// result is X.
        /// </summary>
        private void getEMVData(string parData)
        {
            try
            {

                // These fields are cleared first so values from an earlier response do not carry
                // into this transaction's row.
                nameOnCard = "";

                appLaB = "";
                emvAID = "";
                emvATC = "";
                emvTC = "";
                emvTSI = "";
                emvTVR = "";

                #region OnCard
                string[] split1 = parData.Split(new string[] { "<PLNameOnCard>" }, StringSplitOptions.None);

                // A missing name tag, or an opening tag with no closing tag, leaves nameOnCard
                // empty instead of throwing.
                if (split1.Count() < 2)
                {
                    nameOnCard = "";
                }
                else
                {
                    string[] split2 = split1[1].Split(new string[] { "</PLNameOnCard>" }, StringSplitOptions.None);

                    if (split2.Count() > 1)
                    {
                        nameOnCard = split2[0];
                    }
                    else
                    {
                        nameOnCard = "";
                    }
                }
                #endregion

                #region PLEntryMode 

                String[] split31 = parData.Split(new string[] { "<PLEntryMode>" }, StringSplitOptions.None);

                // Unlike the name block, this assumes the tag is present. Without it, split31[1]
                // throws, the catch shows the error, and the EMV fields stay empty.
                var split32 = split31[1].Split(new string[] { "</PLEntryMode>" }, StringSplitOptions.None);

                EntryKind = PLEntryMode = split32[0];

                // Maps the entry mode: "0" gives "3", "1" gives "21", "4" gives "1", and any other
                // value is prefixed with "99", so "2" becomes "992".
                if (split32[0] == "0")
                {
                    EntryKind = "3";
                }
                else if (split32[0] == "1")
                {
                    EntryKind = "21";
                }
                else if (split32[0] == "4")
                {
                    EntryKind = "1";
                }
                else
                {
                    EntryKind = "99" + split32[0];
                }


                #endregion

                // Only entry mode "4", which maps to "1", goes on to read the EMV tags; every
                // other mode returns with them empty.
                if (EntryKind != "1")
                {
                    return;
                }

                #region EVM
                // Each EMV tag must be present once this point is reached. The first missing tag
                // throws, and the tags after it keep their cleared values.
                split31 = parData.Split(new string[] { "<TC>" }, StringSplitOptions.None);
                split32 = split31[1].Split(new string[] { "</TC>" }, StringSplitOptions.None);
                emvTC = split32[0];

                split31 = parData.Split(new string[] { "<TVR>" }, StringSplitOptions.None);
                split32 = split31[1].Split(new string[] { "</TVR>" }, StringSplitOptions.None);
                emvTVR = split32[0];

                split31 = parData.Split(new string[] { "<AID>" }, StringSplitOptions.None);
                split32 = split31[1].Split(new string[] { "</AID>" }, StringSplitOptions.None);
                emvAID = split32[0];

                split31 = parData.Split(new string[] { "<TSI>" }, StringSplitOptions.None);
                split32 = split31[1].Split(new string[] { "</TSI>" }, StringSplitOptions.None);
                emvTSI = split32[0];

                split31 = parData.Split(new string[] { "<ATC>" }, StringSplitOptions.None);
                split32 = split31[1].Split(new string[] { "</ATC>" }, StringSplitOptions.None);
                emvATC = split32[0];

                split31 = parData.Split(new string[] { "<APPLAB>" }, StringSplitOptions.None);
                split32 = split31[1].Split(new string[] { "</APPLAB>" }, StringSplitOptions.None);
                appLaB = split32[0];

                // The application label is cut to its first 10 characters.
                if (appLaB.Length > 10)
                {
                    appLaB = appLaB.Substring(0, 10);

                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("NameOnCard(): " + ex.ToString());
            }


        }


        /// <summary>
        /// Simpler overload that saves the full approved amount with zero Tip and no Amount/Tip
        /// split. It returns without pushing to the cloud, and it ignores the result of the local
        /// save.
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse, string parKinds)
        {
            try
            {

                CCTransaction ccTransaction = new CCTransaction();

                ccTransaction.AID = emvAID;  
                ccTransaction.Amount = 0.01m * Convert.ToDecimal(paymentResponse.ApprovedAmount);
                ccTransaction.AuthCode = paymentResponse.AuthCode;


                if (Type == 1)
                {
                    // For a void the stored AuthCode comes from CCTransaction_Original when one
                    // was given; otherwise it keeps the terminal's code set above.
                    if (CCTransaction_Original!=null)
                    {
                        ccTransaction.AuthCode = CCTransaction_Original.AuthCode;
                    }
                }
                else
                {
                    ccTransaction.AuthCode = paymentResponse.AuthCode;                  
                }

               

                ccTransaction.BatchNum = "-1";
                ccTransaction.BogusNum = paymentResponse.BogusAccountNum;
                ccTransaction.CardType = CardType == null ? "" : CardType;
                ccTransaction.CCID = Guid.NewGuid();
                ccTransaction.Comment = paymentResponse.Message == null ? "" : paymentResponse.Message;
                ccTransaction.CustomerID = -1;      
                ccTransaction.ExpDate = "";

                ccTransaction.ID = 0;
                ccTransaction.InvoiceNos = invoice.OrderNoH.ToString();

                if (parKinds == "")
                {
                    parKinds = "-1";
                }
                ccTransaction.Kinds = Convert.ToInt16(parKinds);
                ccTransaction.Message = paymentResponse.ResultTxt;
                ccTransaction.Name = "";
                ccTransaction.NameOnCard = nameOnCard == null ? "" : nameOnCard;
                ccTransaction.OrderID = invoice.OrderID;
                ccTransaction.RefNum = paymentResponse.RefNum;
                ccTransaction.StationID = invoice.StationID;
                ccTransaction.Status = 1;
                ccTransaction.StrExt1 = "";
                ccTransaction.StrExt2 = StationSetting.StationNo;
                ccTransaction.TrDate = DateTime.Now;

                ccTransaction.Tip = 0.00m;
              
                ccTransaction.Type = invoice.OrderTypeH;

                ccTransaction.saveCCTransactionToDB(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }

        }

        private void frmCreditVoid_Shown(object sender, EventArgs e)
        {

            // Runs on every Shown. Setting the amount before the auto timer starts means an
            // automatic charge uses Total unchanged.
            WindowState = FormWindowState.Normal;


            // The amount box starts at Total, so the maximum-amount check passes unless the
            // operator raises the figure.
            txtPay.Text = Total;

            // Window title, button text and banner all follow Type; any value other than 1 or 2
            // keeps the designer's "Void" text.
            if (Type == 1)   // Void
            {
                this.Text = "Processing Void";
                btnCharge.Text = "VOID";
                lblVoid.Text = "VOID";
            }
            else if (Type ==2)
            {
                this.Text = "Processing Refund";
                btnCharge.Text = "REFUND";
                lblVoid.Text = "REFUND";
            }

            SP30_Payment_Request();            

            // The save path for invoices matches stored rows by this box's text, so it has to hold
            // RefNum before any charge.
            txtTrNo.Text = RefNum;

            if (AutoPerform == "Auto")
            {
                processClick.Start();            
            }
            

        }

        private void frmCreditVoidNew_Load(object sender, EventArgs e)
        {
            // 200 ms gives the form time to paint after Shown before the automatic click runs.
            processClick.Interval = 200;
            processClick.Tick += new EventHandler(processClick_Tick);

        }

        private void processClick_Tick(object sender, EventArgs e)
        {
            try
            {
                // The click runs before Stop; the timer acts as a one-shot trigger that starts the
                // charge once after the form appears.
                btnCharge.PerformClick();
                processClick.Stop();

            }
            catch (Exception fex)
            {
                MessageBox.Show(fex.ToString());
            }
        }

        private delegate void myDelegate1();

    }
}
