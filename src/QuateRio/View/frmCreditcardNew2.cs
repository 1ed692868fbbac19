/*
 * Runs a card sale or a tip adjustment on a POSLink payment terminal from a keypad form. On load,
 * the form takes the terminal address from the station list and sets up a 200 ms one-shot timer.
 * When the form is shown, it fills the amount from Total and, unless in tip-later mode, that timer
 * presses Charge by itself. The Charge handler builds a PaymentRequest, logs it to a card log
 * named by date and starts two background threads. One of those threads calls ProcessTrans and
 * hands the shared result back to the UI thread through Invoke, while a BackgroundWorker is
 * prepared to upload a CCTransaction to the cloud database.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View;
using POSLink;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Speech.Synthesis;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmCreditcardNew2 : Form
    {
        /// <summary>
        /// Replaced on load with the CreditcardIP of the first station whose StationID equals
        /// StationNo, or with the empty string when no station matches.
        /// </summary>
        public string StationCCIP { get; set; }
        public int StationNo { get; set; }

        public decimal PaidGift { get; set; }

        public List<InvoiceItem> invoiceItemList { get; set; }
        public Invoice invoice { get; set; }


        public CCTransaction ccTransactionTr { get; set; }
        public decimal DueAmount { get; set; }
        public Payment payment { get; set; }
        public decimal ZeropayAmount { get; set; }
        public int InvoiceStatus { get; set; }
        public bool NoReceipt { get; set; }
        public string Total { get; set; }
        public decimal ProcessedTotal { get; set; }
        public string CustomerName { get; set; }
        public string InvoiceNos { get; set; }
        public int CustomerID { get; set; }

        /// <summary>
        /// Chooses the header shown for ADJUST: 1 shows the invoice's OrderNoWithSplitNo, 2 shows
        /// RefNum, and any other value hides both the label and the button.
        /// </summary>
        public int InvNo_RefNo { get; set; }
        public decimal ThisTimeTip { get; set; }
        public bool boEditInvoice { get; set; }

        /// <summary>
        /// The only value tested is "ADJUST", which sends an ADJUST request against RefNum, enables
        /// the keypad on load and skips signature capture; any other value is sent as SALE.
        /// </summary>
        public string TransType { get; set; }
        public String AuthCode { get; set; }
        public Boolean Approval { get; set; }
        public string RefNum { get; set; }
        /// <summary>
        /// Only the exact string "TipLater" changes behaviour: Charge is relabelled, the amount
        /// becomes editable, no tip prompt is requested and the automatic Charge click is not
        /// started.
        /// </summary>
        public string TipLater { get; set; }
        public string CCTransactionsID { get; set; }
        public int PrepayOrPickup { get; set; }

        public decimal PickupAmt { get; set; }

        public string RefNo { get; set; }


        /// <summary>
        /// Created in the load handler; its work item casts its argument to CCTransaction.
        /// </summary>
        public BackgroundWorker cloudBGWorker_CreditCardTr;
        public List<PaymentDetails> payDetailsList = new List<PaymentDetails>();

        private String EntryKind = "";

        waitForm waitform_sample1 = new waitForm();
        PosLink pg = new PosLink();
        /// <summary>
        /// Written by the worker thread in Run1 just before it invokes threadTrans on the UI
        /// thread, so threadTrans reads the value of the latest call.
        /// </summary>
        ProcessTransResult result = new ProcessTransResult();

        /// <summary>
        /// When set, the next keypad key clears the amount first, so a new amount replaces the old
        /// one instead of extending it.
        /// </summary>
        bool FirstKeyAfterChange;
        private String nameOnCard;
        private String emvTC;
        private String emvTVR;
        private String emvAID;
        private String emvTSI;
        private String emvATC;
        private String appLaB;

        private string PLEntryMode;
        /// <summary>
        /// Reset to zero each time a request is built.
        /// </summary>
        private decimal tipPrompt;
        private string signFileNameTerminal;

        public bool BPartialApproved { get; set; }
        public string PartialApprovedAmount { get; set; }

        public String CardType { get; set; }

        private String accountInfo;

        public  String AccountInfo
        {
            get
            {
                return accountInfo;
            }
            set
            {
                accountInfo = value;
            }
        }

        private string addressZipcode;


        public String AddressZipcode
        {
            get
            {
                return addressZipcode;
            }
            set
            {
                addressZipcode = value;
            }
        }

        private Thread process2;
        private MessageBoxTimeOut messageBoxTimeOut;

        BigCheckBox cbNoPrint = new BigCheckBox();
        private PaymentResponse paymentResponseBackup;
        private bool bWentThru, b2ndNoPrint;

        /// <summary>
        /// One-shot trigger that presses Charge shortly after the form is shown.
        /// </summary>
        System.Windows.Forms.Timer processClick = new System.Windows.Forms.Timer();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtPay;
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
        private SimpleButton btnOrderNo;
        private System.Windows.Forms.Label lblInv_Ref;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblCancelMessage;
        private System.Windows.Forms.Timer timer1;

        public frmCreditcardNew2()
        {
            MaximizeBox = false;
            InitializeComponent();
        }

        private void frmCreditcard_Load(object sender, EventArgs e)
        {
            bWentThru = false;
            cbNoPrint.Location = new Point(530, 12);
            cbNoPrint.ForeColor = Color.DarkRed;
            cbNoPrint.Font = new Font("Arial", 18f, FontStyle.Bold);
            tlCreditcard.Controls.Add(cbNoPrint);

            List<StationInfo> sList = new List<StationInfo>();
            // FindAll returns a list rather than null, so in practice only the count decides; the
            // first matching station is used.
            sList = Global.pos.stationInfoList.FindAll(x => x.StationID == StationNo).ToList();
            if (sList != null && sList.Count > 0)
            {
                this.StationCCIP = sList[0].CreditcardIP;
            }
            else
            {
                this.StationCCIP = "";
            }
            if (this.TransType == "ADJUST")
            {
                enableNumberPad();
            }

            // Month, day and year are joined without padding and followed by -CardLog.txt;
            // btnCharge_Click builds the same name, so both write to one log per day.
            String fileName2 = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                 + DateTime.Now.Year + "-CardLog.txt";
            string sText = " : Creditcard Processing Start     : ************************************";
            Util.writeLogToFile(sText, fileName2);

            this.b2ndNoPrint = false;
            // Interval and Tick are wired here, but the timer is started only from the Shown
            // handler.
            this.processClick.Interval = 200;
            this.processClick.Tick += new System.EventHandler(this.processClick_Tick);
            cloudBGWorker_CreditCardTr = new BackgroundWorker();
            cloudBGWorker_CreditCardTr.DoWork += new DoWorkEventHandler(bw_DoCloudWork_CreditCardTr);


        }

        private void frmCreditcard_Shown(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // Total is copied as text; the keypad and Charge then work on txtPay, not on Total.
            txtPay.Text = Total;
            cbNoPrint.Visible = false;
            SP30_Payment_Request();
            //For TipLater transaction
            if (TipLater == "TipLater")
            {
                btnCharge.Text = "Process Tip";
                btnChange.Visible = false;
                txtPay.ReadOnly = false;
            }
          
            if (TransType == "ADJUST")
            {
                if (InvNo_RefNo == 1)
                {
                    btnOrderNo.Text = invoice.OrderNoWithSplitNo;
                    lblInv_Ref.Text = "Inv. #";
                }
                else if (InvNo_RefNo == 2)
                {
                    btnOrderNo.Text = RefNum;
                    lblInv_Ref.Text = "Ref. #";
                }
                else
                {
                    btnOrderNo.Visible = false;
                    lblInv_Ref.Visible = false;
                }
            }
            else
            {
                btnOrderNo.Visible = false;
                lblInv_Ref.Visible = false;
                lblMessage.Text = "Please insert or swipe the card..";
            }

            // Outside tip-later mode, the payment starts without a button press: processClick
            // fires once after 200 ms and clicks Charge.
            if (TipLater != "TipLater")
            {
                processClick.Start();
            }
        }

        private void processClick_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped before the click so the tick runs a single time per start.
                this.processClick.Stop();
                this.btnCharge.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the worker's thread; any failure, including an argument that is not a
        /// CCTransaction, is swallowed and the transaction is not uploaded.
        /// </summary>
        void bw_DoCloudWork_CreditCardTr(object sender, DoWorkEventArgs e)
        {

            try
            {
                CCTransaction ccTransaction = (CCTransaction)e.Argument;
                ccTransaction.addCCTransactionToCloudDB();
            }
            catch (Exception ex)
            {

                return;
            }
        }




        /// <summary>
        /// Cash-register style entry where digits shift in from the right. Example: an empty box
        /// and 5 gives 0.05; then 3 gives "0.053" times 10 = 0.53; then 00 gives "0.5300" times 100
        /// = 53.00.
        /// </summary>
        private void Number_Clicked(object sender, EventArgs e)
        {
            // Keys are ignored while the amount is read-only.
            if (txtPay.ReadOnly) return;
            string value = (sender as SimpleButton).Text;
            decimal s = 0;
            if (FirstKeyAfterChange)
            {
                txtPay.Text = "";
                FirstKeyAfterChange = false;
            }
            if (txtPay.Text == "")
            {
                s = Convert.ToDecimal(value) * (decimal)0.01;
                txtPay.Text = String.Format("{0:0.00}", s);
                return;
            }
            if (value == "00")
            {
                value = txtPay.Text + value;
                s = Convert.ToDecimal(value) * 100;
            }
            else
            {
                value = txtPay.Text + value;
                s = Convert.ToDecimal(value) * 10;
            }
            txtPay.Text = String.Format("{0:0.00}", s);
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            // An empty amount returns before any button is hidden, so the form stays usable.
            if (txtPay.Text == "")
            {
                return;
            }
            // Charge and Cancel are hidden while the terminal works, so they cannot be pressed
            // again during the transaction.
            btnCharge.Visible = false;
            btnCancel.Visible = false;

            SP30_Payment_Request();

            CheckForIllegalCrossThreadCalls = false;

            // A closed form is disposed and cannot be shown again, so a fresh wait form is
            // created.
            if (waitform_sample1.IsDisposed)
            {
                waitform_sample1 = new waitForm();
            }

            waitform_sample1.Info0.Text = "Creditcard Is Processing, Please Insert it.";
            waitform_sample1.Show();


            PaymentRequest request = new POSLink.PaymentRequest();
            request.TenderType = request.ParseTenderType("CREDIT");
            if (TransType == "ADJUST")
            {
                request.TransType = request.ParseTransType("ADJUST");
            }
            else
            {
                request.TransType = request.ParseTransType("SALE");
            }
            string strTotal = txtPay.Text;
            if (strTotal == "")
            {
                request.Amount = "";
            }
            else
            {
                // The terminal takes the amount in cents as text: 12.50 becomes 1250.
                double dTotal = Convert.ToDouble(strTotal) * 100;
                string strAmount = System.Convert.ToString(dTotal);
                request.Amount = strAmount;
            }

            if (TransType == "ADJUST")
            {
                request.OrigRefNum = RefNum;
                decimal voidAmount = 0;
                decimal realVoidAmount = 0;
                // When SOption3 is non-empty and non-zero, the amount sent becomes the stored
                // Amount plus the typed amount minus SOption3. Example: Amount 50, typed 10 and
                // SOption3 20 give 40, sent as 4000. A negative result is sent as 0.
                if (ccTransactionTr.SOption3 != "")
                {
                    voidAmount = Convert.ToDecimal(ccTransactionTr.SOption3);
                    if (voidAmount != 0)
                    {
                        realVoidAmount = ccTransactionTr.Amount + Convert.ToDecimal(strTotal) - voidAmount;
                        if (realVoidAmount < 0)
                        {
                            request.Amount = "0";
                        }
                        else
                        {
                            request.Amount = System.Convert.ToString((double)realVoidAmount * 100);
                        }
                    }
                }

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
            // A tip prompt on the terminal is requested only when the station setting is on and
            // this is not a tip-later run.
            if (QuateRio.Common.StationSetting.CreditCardTipPrompt && TipLater != "TipLater")
            {
                request.ExtData += "<TipRequest>1</TipRequest>";
            }
            tipPrompt = 0;
            if (TransType != "ADJUST")
            {
                // Signature capture is requested for sales only, with the signature saved under a
                // Sign folder in the current directory.
                if (QuateRio.Common.StationSetting.CreditCardSign)
                {
                    request.ExtData += "<SignatureCapture>1</SignatureCapture>"
                        + "<GetSign>1</GetSign>";

                    request.SigSavePath = Directory.GetCurrentDirectory() + @"\Sign";
                }
            }

            string logText = ": Processing : " + TransType + " Ref#" + RefNum + " Amount : " + strTotal;
            String fileName = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                + DateTime.Now.Year + "-CardLog.txt";
            Util.writeLogToFile(logText, fileName);
            // The request must be set before the worker thread calls ProcessTrans, which reads it
            // from pg.
            pg.PaymentRequest = request;
            // Both threads are background threads, so they do not keep the process alive when the
            // application exits.
            Thread oThread = new Thread(new ThreadStart(Run1));
            oThread.IsBackground = true;
            oThread.Start();
            ThreadStart job = new ThreadStart(Run2);
            process2 = new Thread(job);
            process2.IsBackground = true;
            process2.Start();

            if (!timer1.Enabled)
            {
                timer1.Enabled = true;
            }
            lblMessage.Text = "";
        }

        private void Run1()
        {
            try
            {
                // Blocks this thread until the terminal returns; the result goes into the shared
                // field, then Invoke runs threadTrans on the UI thread and waits for it to finish.
                result = pg.ProcessTrans();
                myDelegate1 md1 = new myDelegate1(threadTrans);
                this.Invoke(md1);
            }
            catch (Exception err)
            {
                // Errors from the terminal call or from threadTrans are reported here, from the
                // worker thread.
                MessageBox.Show(err.Message, "Exception", MessageBoxButtons.OK);
            }
        }
    }
}
