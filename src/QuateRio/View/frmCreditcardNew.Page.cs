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
    /// <summary>
    /// Page state of the older card form, the same as frmCreditcardNew2 keeps.
    /// </summary>
    public partial class frmCreditcardNew : Form
    {
        private System.ComponentModel.IContainer components = null;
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

        public int InvNo_RefNo { get; set; }
        public decimal ThisTimeTip { get; set; }
        public bool boEditInvoice { get; set; }

        public string TransType { get; set; }
        public String AuthCode { get; set; }
        public Boolean Approval { get; set; }
        public string RefNum { get; set; }
        public string TipLater { get; set; }
        public string CCTransactionsID { get; set; }
        public int PrepayOrPickup { get; set; }

        public decimal PickupAmt { get; set; }

        public string RefNo { get; set; }


        public BackgroundWorker cloudBGWorker_CreditCardTr;
        public List<PaymentDetails> payDetailsList = new List<PaymentDetails>();

        private String EntryKind = "";

        waitForm waitform_sample1 = new waitForm();
        PosLink pg = new PosLink();
        ProcessTransResult result = new ProcessTransResult();

        bool FirstKeyAfterChange;
        private String nameOnCard;
        private String emvTC;
        private String emvTVR;
        private String emvAID;
        private String emvTSI;
        private String emvATC;
        private String appLaB;

        private string PLEntryMode;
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

        System.Windows.Forms.Timer processClick = new System.Windows.Forms.Timer();
    }
}
