using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuateRio.Model;
using QuateRio.Common;
using System.IO;
using POSLink;

namespace QuateRio.View
{
    /// <summary>
    /// Modal void/refund screen. Before showing it, the caller sets Type (1 = void, 2 = refund),
    /// Total, RefNum and invoice. After DialogResult.OK it reads Approval, AuthCode and
    /// ProcessedTotal. invoice must not be null, because saving the transaction reads its order
    /// fields.
    /// </summary>
    public class frmCreditVoid : Form
    {
        public List<InvoiceItem> invoiceItemList { get; set; }

        public Model.Invoice invoice { get; set; }

        public decimal DueAmount { get; set; }

        public Model.Payment payment { get; set; }

        public int InvoiceStatus { get; set; }

        public string Total { get; set; }

        public decimal ProcessedTotal { get; set; }

        public string CustomerName { get; set; }

        public string InvoiceNos { get; set; }

        public int CustomerID { get; set; }

        public bool boEditInvoice { get; set; }

        bool FirstKeyAfterChange = false;
        string EntryKind = "";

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

        //general
        public string TokenNo { get; set; }

        //creditcard
        public string Last4 { get; set; }

        public string ExpDate { get; set; }

        public string CardType { get; set; }

        public int Type { get; set; }
        private string VoidOrRefund = "";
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
        waitForm waitform_sample1 = new waitForm();
        System.Threading.Thread process2;

        /// <summary>
        /// One PosLink instance serves every attempt on this form. Its CommSetting is assigned once
        /// in frmCreditVoid_Shown, so that must run before the first btnCharge_Click.
        /// </summary>
        POSLink.PosLink pg = new POSLink.PosLink();
        POSLink.ProcessTransResult result = new POSLink.ProcessTransResult();
        string PrinterName = "";
        //for result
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

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlCreditcard;
        private DevExpress.XtraEditors.SimpleButton b7;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton b0;
        private DevExpress.XtraEditors.SimpleButton b00;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCharge;
        private System.Windows.Forms.TextBox txtPay;
        private System.Windows.Forms.TextBox txtTrNo;
        private System.Windows.Forms.Label label1;

        private delegate void myDelegate1();

        private void threadTrans()
        {
           
        }

        public frmCreditVoid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While the wait form is showing, a transaction is in flight. Cancel then asks the
        /// terminal to abort it, so the blocked ProcessTrans call in Run1 returns, and the dialog
        /// stays open. Only when nothing is pending does Cancel close the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (waitform_sample1.Visible)
            {
                pg.CancelTrans();
                waitform_sample1.Info0.Text = "POSLink is Cancelling, Please wait";
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            // An empty amount does nothing, so the refund branch always has text to convert.
            if (txtPay.Text == "") return;

            decimal dePayAmt;
            if (!decimal.TryParse(txtPay.Text, out dePayAmt))
            {
                MyMessageBox.ShowMessage("Please enter a valid amount!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                return;
            }

            decimal deTotalDue = System.Convert.ToDecimal(Total);

            // The entered amount may equal or fall below Total but never exceed it. Total is
            // prefilled into txtPay on Shown, so the default entry passes.
            if (dePayAmt>deTotalDue)
            {
                MyMessageBox.ShowMessage("Amount cannot be more than the original total!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                return;
            }

            btnCharge.Visible = false;
            btnCancel.Visible = true;
            // Run2 shows messages from a background thread. This
            // switch turns off the cross-thread check that would otherwise throw
            // InvalidOperationException under the debugger.
            Control.CheckForIllegalCrossThreadCalls = false;

            // The catch in Run1 closes, and so disposes, the wait form. A retry on the same screen
            // needs a fresh instance.
            if (waitform_sample1.IsDisposed)
            {
                waitform_sample1 = new waitForm();
            }

            waitform_sample1.Info0.Text = "Creditcard Void Is Processing, Please Insert it.";
            POSLink.PaymentRequest request = new POSLink.PaymentRequest();
            string strAmt = "";

            // A void references the original sale by RefNum and sends no amount. A refund is sent
            // as a RETURN with its own amount.
            if (Type == 1)
            {
                VoidOrRefund = "VOID";
                request.TenderType = request.ParseTenderType("CREDIT");
                request.TransType = request.ParseTransType("VOID");
                request.ECRRefNum = RefNum;
            }
            else if(Type == 2)
            {
                VoidOrRefund = "REFUND";
                request.TenderType = request.ParseTenderType("CREDIT");
                request.TransType = request.ParseTransType("RETURN");
                strAmt = txtPay.Text;
                if (strAmt == "")
                {
                    request.Amount = "";
                }
                else
                {
                    // The terminal takes the amount in cents as a whole-number string, e.g.
                    // "12.50" × 100 = 1250, sent as "1250".
                    double amt = System.Convert.ToDouble(strAmt);
                    amt *= 100;
                    string intAmt = System.Convert.ToString(amt);
                    request.Amount = intAmt;
                }
            }

         
            
            // OrigRefNum ties the void or return to the original sale's reference number.
            if (RefNum == "")
            {
                request.OrigRefNum = "";
            }
            else
            {
                request.OrigRefNum = RefNum;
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



            // The wait form is shown before the worker threads start, so Cancel can see it as
            // visible. Both threads are background threads and do not keep the process alive on
            // exit.
            waitform_sample1.Show();
            pg.PaymentRequest = request;
            // Run1 blocks on the terminal transaction. Run2 polls the terminal status and shows
            // prompts meanwhile.
            System.Threading.Thread process = new System.Threading.Thread(Run1);
            process.IsBackground = true;
            process.Start();
            process2 = new System.Threading.Thread(Run2);
            process2.IsBackground = true;
            process2.Start();

        }
        private void Run1()
        {
            try
            {
                myDelegate1 my1 = new myDelegate1(threadTrans);

                // This blocks until the terminal answers, times out, or CancelTrans is called.
                result = pg.ProcessTrans();

                this.Invoke(my1);
                this.Invoke((MethodInvoker)delegate
                {
                waitform_sample1.Hide();

                if (result.Code == ProcessTransResultCode.OK)
                {
                    CardType = "";
                    nameOnCard = "";

                    PaymentResponse response = pg.PaymentResponse;

                    if (response != null && response.ResultCode != null)
                    {

                        string RS_TB_ResultCode = response.ResultCode;
                        string RS_TB_ResultTxt = response.ResultTxt;
                        string RS_TB_RefNum = response.RefNum;
                        string RS_TB_RawResponse = response.RawResponse;
                        string RS_TB_AvsResponse = response.AvsResponse;
                        string RS_TB_CvResponse = response.CvResponse;
                        string RS_TB_Timestamp = response.Timestamp;
                        string RS_TB_HostCode = response.HostCode;
                        string RS_TB_RequestedAmt = response.RequestedAmount;
                        string RS_TB_ApprovedAmt = response.ApprovedAmount;
                        string RS_TB_RemainingBalance = response.RemainingBalance;
                        string RS_TB_ExtraBalance = response.ExtraBalance;
                        string RS_TB_HostResponse = response.HostResponse;
                        string RS_TB_BogusAccountNum = response.BogusAccountNum;
                        string RS_TB_CardType = response.CardType;
                        string RS_TB_Message = response.Message;
                        string RS_TB_ExtData = response.ExtData;
                        string RS_TB_AuthCode = response.AuthCode;

                        CardType = response.CardType;
                        string strExtData = response.ExtData;

                        // "000000" is the only result code treated as approved. The receipt is
                        // printed and the transaction saved before DialogResult is set, because
                        // setting it closes the modal form.
                        if (RS_TB_ResultCode == "000000")
                        {
                            try
                            {
                                printCCReceipt_New(response);
                            }
                            catch (Exception exPrint)
                            {
                                MyMessageBox.ShowMessage("Receipt printing error : " + exPrint.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                            }
                            
                            Approval = true;
                            AuthCode = response.AuthCode;
                            saveTrToDB_New(response, "1", VoidOrRefund);
                            
                            // ApprovedAmount comes back in cents. It is scaled to dollars and
                            // negated because money is going back, e.g. "1250" → -12.50.
                            ProcessedTotal = System.Convert.ToDecimal(response.ApprovedAmount) * -(decimal).01;
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            Approval = false;
                            // The decline line includes the trailing account digits, amount, codes
                            // and ext data. This supports tracing a failed reversal from the log
                            // file alone.
                            string strMessage = response.BogusAccountNum + " :" + response.ApprovedAmount + " " + response.AuthCode + " " + response.ResultCode + " " + response.ResultTxt + response.RefNum + " " + response.ExtData;
                            writeMessageToFile(strMessage);
                            MyMessageBox.ShowMessage(RS_TB_ResultTxt + " : " + response.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
						}
                    }else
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
                // Run2 loops forever and never exits on its own. Aborting it is what stops the
                // status prompts once the transaction ends.
                process2.Abort();
                });
            }
            catch (Exception)
            {
                // Any exception in the transaction path ends the dialog as Cancel, so the caller
                // records nothing.
                this.Invoke((MethodInvoker)delegate
                {
                MyMessageBox.ShowMessage("Error - Please Try again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                process2.Abort();
                waitform_sample1.Close();
                DialogResult = DialogResult.Cancel;
                });
            }
        }

        /// <summary>
        /// Appends one line per call to a daily file in a "logs" folder under the current
        /// directory, creating the folder if needed. A write failure is shown to the user, not
        /// rethrown.
        /// </summary>
        private void writeMessageToFile(string parMessage)
        {
            try
            {
                string PathName = Directory.GetCurrentDirectory() + "\\logs";
                if (!Directory.Exists(PathName))
                {
                    Directory.CreateDirectory(PathName);
                }
                // Month and day are not zero-padded, so month 3, day 7 gives a name starting "37"
                // followed by the year.
                string FileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                string FullName = Path.Combine(PathName, FileName);

                using (StreamWriter outputFile = new StreamWriter(FullName, true))
                {
                    outputFile.Write(DateTime.Now + "  ");
                    outputFile.WriteLine(parMessage);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ticket - Error : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Records the approved reversal. ProcessStatus is 5 for a void, 6 for a refund and 0 for
        /// any other Type. The Comment field carries the response message plus "VOID" or "REFUND".
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse,string parKinds, string parVoidOrReturn)//parKinds(EMV=1,MSR=21,KeyIn=3)
        {
            try
            {
                CCTransaction CCt = new CCTransaction();
                if (Type == 1)
                {
                    CCt.ProcessStatus = 5;
                }
                else if (Type == 2) 
                {
                    CCt.ProcessStatus = 6; 
                }
                else
                {
                    CCt.ProcessStatus = 0; 
                }

                // PLEntryMode is assigned only in getEMVData. Convert.ToInt16 turns a null string
                // into 0.
                CCt.EntryMode = System.Convert.ToInt16(PLEntryMode);
                CCt.AID = emvAID;
                // Stored as a positive dollar amount, e.g. "1250" → 12.50. The sign reversal
                // exists only in ProcessedTotal.
                CCt.Amount = (decimal).01 * System.Convert.ToDecimal(paymentResponse.ApprovedAmount);
                CCt.AuthCode = paymentResponse.AuthCode;
                CCt.BatchNum = "-1";
                CCt.BogusNum = paymentResponse.BogusAccountNum;
                CCt.CardType = CardType == null ? "" : CardType;
                CCt.CCID = Guid.NewGuid();
                CCt.Comment = paymentResponse.Message + " " + VoidOrRefund;
                CCt.CustomerID = -1;
                CCt.ExpDate = "";
                CCt.ID = 0;
                CCt.InvoiceNos = invoice.OrderNoH;

                // An empty kind is stored as -1. Non-numeric text throws, and the catch below
                // reports it.
                if (parKinds == "") parKinds = "-1";
                CCt.Kinds = System.Convert.ToInt16(parKinds);//(EMV=>1,MSR=>21,KEYIN=>3)
                CCt.Message = paymentResponse.ResultTxt;
                CCt.Name = "";
                CCt.NameOnCard = nameOnCard == null ? "" : nameOnCard;
                CCt.OrderID = invoice.OrderID;
                CCt.RefNum = paymentResponse.RefNum;
                CCt.StationID = invoice.StationID;
                CCt.Status = 1;
                CCt.StrExt1 = "";
                CCt.StrExt2 = "";
                CCt.TrDate = DateTime.Now;
                CCt.Tip = 0M;
                CCt.Type = invoice.OrderTypeH;

                CCt.saveCCTransactionToDB(0);

            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }

        private void saveDepositToIncomTB(decimal parAmount, string parInvoice, int parPayType, decimal parCash, decimal parCard, decimal parCheck, string AuthCode)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show("dlgPaymentSP30 : saveDepositToIncomTB() " + ex.Message.ToString());
            }
        }



        /// <summary>
        /// Prints a customer copy and then a merchant copy to the station's receipt printer,
        /// cutting after each only when ForceCutPrinter is set. The amount printed is the text
        /// entered in txtPay, not the terminal's approved amount.
        /// </summary>
        private void printCCReceipt_New(POSLink.PaymentResponse parPaymentResponse)
        {
            string strSpace5 = "     ";
            string strSpace6 = "     ";
            string strData = "";
            string strCCMode = "";

            //1:EMV 21:MSR ,3:Key In
            if (EntryKind == "1") { strCCMode = "Chip"; }
            else if (EntryKind == "21") { strCCMode = "Swipped"; }

            if (EntryKind == "3") { strCCMode = "Key In"; }
            
            string strBusinessName = "";
            // Names over 40 characters are broken onto two lines only when they have 2–4
            // space-separated words. For example, four words "A B C D" become "A B\nC D". Longer
            // or single-word names print on one line.
            if (Common.Store.Name.Length > 40)
            {
                string[] parts = Common.Store.Name.Split(' ');
                if (parts.Length == 2)
                {
                    strBusinessName = parts[0].Trim() + "\n" + parts[1].Trim();
                }
                else if (parts.Length == 3)
                {
                    strBusinessName = parts[0].Trim() + "\n" + parts[1].Trim() + " " + parts[2].Trim();
                }
                else if (parts.Length == 4)
                {
                    strBusinessName = parts[0].Trim() + " " + parts[1].Trim() + "\n" + parts[2].Trim() + " " + parts[3].Trim();
                    strBusinessName = strBusinessName.Replace("\n\n", "\n");
                }
                else
                {
                    strBusinessName = Common.Store.Name;
                }
            }
            else
            {
                strBusinessName = Common.Store.Name;
            }

            string strPhone = "";
            // Exactly 10 digits are shown as 3-3-4, e.g. "0123456789" → "012-345-6789". Any other
            // length prints unchanged.
            if (Common.Store.PhoneNo.Length == 10)
            {
                strPhone = Common.Store.PhoneNo.Substring(0, 3) + "-" + Common.Store.PhoneNo.Substring(3, 3) + "-" + Common.Store.PhoneNo.Substring(6, 4);
            }
            else
            {
                strPhone = Common.Store.PhoneNo;
            }

            strData = EscPrinterHelper.escClear + EscPrinterHelper.escCenter + EscPrinterHelper.escEmpOn + strBusinessName + "\n";
            strData = strData + EscPrinterHelper.escBigCharOff + strPhone + "\n";
            strData = strData + EscPrinterHelper.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
            strData = strData + "\n";
            strData = strData + EscPrinterHelper.escClear + EscPrinterHelper.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + strSpace6 + "\n";

            if (!String.IsNullOrEmpty(CustomerName))
            {
                strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Name      : " + CustomerName.ToUpper() + "\n";
            }

            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Card Type : " + CardType + "\n";
            // Twelve asterisks precede the trailing digits returned in BogusAccountNum.
            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";

            if (Type == 1) { strData = strData + EscPrinterHelper.escEmpOn + EscPrinterHelper.escRight + "VOID AMOUNT $" + txtPay.Text + strSpace6 + "\n\n"; }
            else if (Type == 2) { strData = strData + EscPrinterHelper.escEmpOn + EscPrinterHelper.escRight + "REFUND AMOUNT $" + txtPay.Text + strSpace6 + "\n\n"; }
            
            strData = strData + EscPrinterHelper.escCenter + "APPROVED\n\n" +
            EscPrinterHelper.escCenter + "CUSTOMER COPY" + "\n\n" ;
            strData = strData + "\n";

            EscPrinterHelper.PrintString(StationSetting.ReceiptPrinter, strData);

            if (StationSetting.ForceCutPrinter)
            {
                EscPrinterHelper.PartialCut(StationSetting.ReceiptPrinter,(byte)50);
            }

            //MERCHANT COOPY

            strData = "";
            strData = EscPrinterHelper.escClear + EscPrinterHelper.escCenter + EscPrinterHelper.escEmpOn + strBusinessName + "\n";
            strData = strData + EscPrinterHelper.escBigCharOff + strPhone + "\n";
            strData = strData + EscPrinterHelper.escBigCharOff + Common.Store.Address + "\n" + Common.Store.City + " " + Common.Store.State + " " + Common.Store.Zipcode + "\n";
            strData = strData + "\n";
            strData = strData + EscPrinterHelper.escRight + String.Format("{0:d}", DateTime.Now) + " " + String.Format("{0:T}", DateTime.Now) + strSpace6 + "\n";

            if (!String.IsNullOrEmpty(CustomerName))
            {
                strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Name      : " + CustomerName.ToUpper() + "\n";
            }

            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Card Type : " + CardType + "\n";
            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Card Num  : ************" + parPaymentResponse.BogusAccountNum + "\n";
            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "AuthCode  : " + parPaymentResponse.AuthCode + "\n";
            strData = strData + EscPrinterHelper.escLeft + strSpace5 + "Ref. Num  : " + parPaymentResponse.RefNum + "\n";
            strData = strData + EscPrinterHelper.escEmpOn + EscPrinterHelper.escRight + "AMOUNT    $" + txtPay.Text + strSpace6 + "\n\n";
            strData = strData + EscPrinterHelper.escCenter + "APPROVED\n\n" +
            EscPrinterHelper.escCenter + "MERCHANT COPY" + "\n\n";
            strData = strData + "\n";

            EscPrinterHelper.PrintString(StationSetting.ReceiptPrinter, strData);

            if (StationSetting.ForceCutPrinter)
            {
                EscPrinterHelper.PartialCut(StationSetting.ReceiptPrinter, (byte)50);
            }

        }

        /// <summary>
        /// Takes port, IP address and timeout from the station settings. CommType ends as "TCP"
        /// because the later assignment replaces the earlier one.
        /// </summary>
        private void SP30_Payment_Request()
        {
            try
            {
                POSLink.CommSetting settings = new POSLink.CommSetting();
                settings.DestPort = StationSetting.CreditCardPort;
                settings.DestIP = StationSetting.CreditCardIPAddress;
                settings.TimeOut = StationSetting.CreditCardTimeOut;
                settings.CommType = "UART";
                settings.SerialPort = "COM4";
                settings.BaudRate = "9600";
                settings.CommType = "TCP";
                pg.CommSetting = settings;
            }
            catch (Exception ex)
            {
                MessageBox.Show("SP30_Payment_Request(): " + ex.ToString());
            }
        }

        /// <summary>
        /// Reads tag-delimited values out of the terminal's ext data string. All outputs are
        /// cleared first so a previous card's values never carry over. A missing PLNameOnCard tag
        /// leaves the name empty. A missing PLEntryMode or EMV tag throws IndexOutOfRangeException,
        /// which is caught and shown.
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

                string[] parts = parData.Split(new string[] { "<PLNameOnCard>" }, StringSplitOptions.None);

                if (parts.Count() < 2)
                {
                    nameOnCard = "";
                }
                else
                {
                    string[] myleft = parts[1].Split(new string[] { "</PLNameOnCard>" }, StringSplitOptions.None);
                    if (myleft.Count() > 1)
                    {
                        nameOnCard = myleft[0];
                    }
                    else
                    {
                        nameOnCard = "";
                    }

                }

                string[] partsTemp = parData.Split(new string[] { "<PLEntryMode>" }, StringSplitOptions.None);
                string[] myleftTemp = partsTemp[1].Split(new string[] { "</PLEntryMode>" }, StringSplitOptions.None);

                // PLEntryMode keeps the raw terminal code, while EntryKind is remapped. Unknown
                // codes become "99" plus the raw value, e.g. "2" → "992".
                EntryKind = PLEntryMode = myleftTemp[0];
                if (myleftTemp[0] == "0") { EntryKind = "3"; } else if (myleftTemp[0] == "1") { EntryKind = "21"; } //(0:KeyIn,1:MSR)
                else if (myleftTemp[0] == "4") { EntryKind = "1"; }
                else { EntryKind = "99" + myleftTemp[0]; }

                // The EMV tags are read only for chip entries.
                if (EntryKind != "1") return;

                
                partsTemp = parData.Split(new string[] { "<TC>" }, StringSplitOptions.None);
                myleftTemp = partsTemp[1].Split(new string[] { "</TC>" }, StringSplitOptions.None);
                emvTC = myleftTemp[0];

                partsTemp = parData.Split(new string[] { "<TVR>" }, StringSplitOptions.None);
                myleftTemp = partsTemp[1].Split(new string[] { "</TVR>" }, StringSplitOptions.None);
                emvTVR = myleftTemp[0];

                partsTemp = parData.Split(new string[] { "<AID>" }, StringSplitOptions.None);
                myleftTemp = partsTemp[1].Split(new string[] { "</AID>" }, StringSplitOptions.None);
                emvAID = myleftTemp[0];

                partsTemp = parData.Split(new string[] { "<TSI>" }, StringSplitOptions.None);
                myleftTemp = partsTemp[1].Split(new string[] { "</TSI>" }, StringSplitOptions.None);
                emvTSI = myleftTemp[0];

                partsTemp = parData.Split(new string[] { "<ATC>" }, StringSplitOptions.None);
                myleftTemp = partsTemp[1].Split(new string[] { "</ATC>" }, StringSplitOptions.None);
                emvATC = myleftTemp[0];

                partsTemp = parData.Split(new string[] { "<APPLAB>" }, StringSplitOptions.None);
                myleftTemp = partsTemp[1].Split(new string[] { "</APPLAB>" }, StringSplitOptions.None);
                appLaB = myleftTemp[0];
                // The application label is cut to at most 10 characters.
                if (appLaB.Length > 10) appLaB = appLaB.Substring(0, 10);

            }
            catch (Exception ex)
            {
                MessageBox.Show("NameOnCard(): " + ex.ToString());
            }
        }
        
        /// <summary>
        /// Polls the terminal's reported status with no delay between calls. Codes 0–6 each raise a
        /// 1.5-second timed message, and any other code shows nothing. The loop ends only when Run1
        /// aborts this thread.
        /// </summary>
        private void Run2()
        {
            int status = 9;

            while (true)
            {
                status = pg.GetReportedStatus();
                MessageBoxTimeOut mymsg = new MessageBoxTimeOut();
                if (status == 0)
                {
                    mymsg.Show("Ready for swipe card/input account.", "Ready for swipe card/input account", 1500);
                }
                else if (status == 1)
                {
                    mymsg.Show("Ready for PIN entry.", "Ready for PIN entry", 1500);
                }
                else if (status == 2)
                {
                    mymsg.Show("Ready for Signature.", "Ready for Signature", 1500);
                }
                else if (status == 3)
                {
                    mymsg.Show("Ready for Online Processing.", "Ready for Online Processing", 1500);
                }
                else if (status == 4)
                {
                    mymsg.Show("Ready for second card input.", "Ready for second card input", 1500);
                }
                else if (status == 5)
                {
                    mymsg.Show("Signature retry.", "Signature retry", 1500);
                }
                else if (status == 6)
                {
                    mymsg.Show("PIN retry.", "PIN retry", 1500);
                }
            }
        }


        
        /// <summary>
        /// Overload without the void/refund marker. It sets neither ProcessStatus nor EntryMode,
        /// and stores a null response message as "".
        /// </summary>
        private void saveTrToDB_New(POSLink.PaymentResponse paymentResponse,string parKinds)//parKinds(EMV=1,MSR=21,KeyIn=3)
        {
            try
            {
                

                CCTransaction CCt = new CCTransaction();

                CCt.AID = emvAID;
                CCt.Amount = (decimal).01 * System.Convert.ToDecimal(paymentResponse.ApprovedAmount);
                CCt.AuthCode = paymentResponse.AuthCode;
                CCt.BatchNum = "-1";
                CCt.BogusNum = paymentResponse.BogusAccountNum;
                CCt.CardType = CardType == null ? "" : CardType;
                CCt.CCID = Guid.NewGuid();
                CCt.Comment = paymentResponse.Message == null ? "" : paymentResponse.Message;
                CCt.CustomerID = -1;
                CCt.ExpDate = "";
                CCt.ID = 0;
                CCt.InvoiceNos = invoice.OrderNoH;

                if (parKinds == "") parKinds = "-1";
                CCt.Kinds = System.Convert.ToInt16(parKinds);//(EMV=>1,MSR=>21,KEYIN=>3)
                CCt.Message = paymentResponse.ResultTxt;
                CCt.Name = "";
                CCt.NameOnCard = nameOnCard == null ? "" : nameOnCard;
                CCt.OrderID = invoice.OrderID;
                CCt.RefNum = paymentResponse.RefNum;
                CCt.StationID = invoice.StationID;
                CCt.Status = 1;
                CCt.StrExt1 = "";
                CCt.StrExt2 = "";
                CCt.TrDate = DateTime.Now;
                CCt.Tip = 0M;
                CCt.Type = invoice.OrderTypeH;

                CCt.saveCCTransactionToDB(0);

            }
            catch (Exception ex)
            {
                MessageBox.Show(" saveTrToDB() : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Prefills the amount with Total, labels the action button from Type, and applies the
        /// terminal connection settings before any transaction can start.
        /// </summary>
        private void frmCreditVoid_Shown(object sender, EventArgs e)
        {
            txtPay.Text = Total;
            if(Type == 1) btnCharge.Text = "VOID";
            else if (Type == 2) btnCharge.Text = "REFUND";
            SP30_Payment_Request();

            txtTrNo.Text = RefNum;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlCreditcard = new System.Windows.Forms.TableLayoutPanel();
            this.txtTrNo = new System.Windows.Forms.TextBox();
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCharge = new DevExpress.XtraEditors.SimpleButton();
            this.txtPay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.tlCreditcard.Controls.Add(this.txtTrNo, 1, 1);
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
            this.tlCreditcard.Controls.Add(this.btnCancel, 5, 6);
            this.tlCreditcard.Controls.Add(this.btnCharge, 5, 3);
            this.tlCreditcard.Controls.Add(this.txtPay, 2, 1);
            this.tlCreditcard.Controls.Add(this.label1, 0, 1);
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
            this.tlCreditcard.TabIndex = 1;
            // 
            // txtTrNo
            // 
            this.txtTrNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTrNo.Enabled = false;
            this.txtTrNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTrNo.Location = new System.Drawing.Point(59, 16);
            this.txtTrNo.Name = "txtTrNo";
            this.txtTrNo.Size = new System.Drawing.Size(162, 80);
            this.txtTrNo.TabIndex = 17;
            this.txtTrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.btnCharge.Text = "Void";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 85);
            this.label1.TabIndex = 18;
            this.label1.Text = "Trans Num";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCreditVoid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.Controls.Add(this.tlCreditcard);
            this.Name = "frmCreditVoid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Creditcard Void Processing";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmCreditVoid_Shown);
            this.tlCreditcard.ResumeLayout(false);
            this.tlCreditcard.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
