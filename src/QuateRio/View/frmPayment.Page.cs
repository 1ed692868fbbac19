using DevExpress.XtraEditors;
using GS.SCard;
using QuateRio.Common;
using QuateRio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// The payment screen's page state (what the order screen hands over and what the tenders
    /// build up), its start, and the saves that close the order.
    /// </summary>
    public partial class frmPayment : Form
    {
        // Set by the caller before ShowDialog.
        public Invoice invoice { get; set; }
        public List<InvoiceItem> invoiceItemList { get; set; }
        public Payment payment { get; set; }
        public decimal DueAmount { get; set; }
        public decimal DueTax { get; set; }
        public decimal DueSubtotal { get; set; }
        public int InvoiceStatus { get; set; }
        public int SavedInvoice { get; set; }
        public string PayKinds { get; set; } = "";
        public string Comment { get; set; } = "";
        public Employee CurrentEmployee { get; set; }
        public int RefundQuantity { get; set; }

        public List<PaymentDetails> payDetailsList = new List<PaymentDetails>();
        private SimpleButton[] payDetailHistoryButtons;
        private int PageNo = 1;
        private List<UsedGiftCard> UsedGiftCardList = new List<UsedGiftCard>();
        private List<CDictionary> customPaymentTypeList = new List<CDictionary>();
        private List<ServiceItem> serviceItemList = Global.pos.serviceItemList;
        private List<ServiceItem> inventoryItemList = Global.pos.inventoryItemList;
        private string strPayTypButtonName = "";

        // Invoice discount and tax as worked out by calculateTotal.
        private string PageInvoiceDiscountType = "";
        private decimal PageInvoiceDiscountHowMuch = 0;
        private decimal PageInvoiceDiscountTotalAmount = 0;
        private decimal PageInvoiceTaxTotalAmount = 0;
        private decimal PageOriginalAmountDue = 0;
        private int PageInvoiceTaxExemptButtonIndex = 0;
        private string PageInvoiceReservedDiscountName = "";
        private int PageInvoiceReservedDiscountButtonIndex = -1;

        // Amount due without the tip, and the tip added on this screen.
        private decimal originalAmountDue = 0;
        private decimal dPaymentAddTip = 0;
        private decimal TotalMinusTipFor2ndScreen = 0;
        private decimal pricipalFor2ndScreen = 0;
        private decimal totalMinusTip = 0;
        private Invoice invoiceBackup;
        private string lRemainBackup = "", lDueAmountBackup = "";
        private bool bRun2ndTipScreen = false;
        private bool bAlreadyPrintedReceipt = false;

        // Card fee ("Zeropay"): rate from the store setting, fee of the current card tender.
        private decimal dZeropayRate = 0;
        private decimal decZeropayAmount = 0;

        // ID card (LG employee) payment.
        private CompanyMember currentCompanyMember = new CompanyMember();
        private List<CouponMember> memberCouponList = new List<CouponMember>();
        private CCTransaction ccTransaction = new CCTransaction();
        private decimal dBenefitCovered = 0, dBenefitCoveredTax = 0, dBenefitCoveredRest = 0, dBenefitRestTax = 0, dNotBenefitCovered = 0;
        private bool ID_Card_Used = false;
        private string CSN_Number = "";
        private BackgroundWorker bgNFCReader_1 = new BackgroundWorker();
        private WinSCard scard = new WinSCard();
        private string readerName1 = "";
        private bool bClosing = false;

        private BackgroundWorker cloudBGWorker_Order = new BackgroundWorker();
        private BackgroundWorker cloudBGWorker_SalesInventory = new BackgroundWorker();
        private BackgroundWorker cloudBGWorker_PayHistory = new BackgroundWorker();
        private BackgroundWorker cloudBGWorker_MealCardTr = new BackgroundWorker();
        private BackgroundWorker cloudBGWorker_CreditCardTr = new BackgroundWorker();

        private System.ComponentModel.IContainer components = null;

        public frmPayment()
        {
            InitializeComponent();
            payDetailHistoryButtons = new[] { bPay1, bPay2, bPay3, bPay4, bPay5, bPay6, bPay7, bPay8 };
            cloudBGWorker_Order.DoWork += bw_DoCloudWork_Order;
            cloudBGWorker_SalesInventory.DoWork += bw_DoCloudWork_SalesInventory;
            cloudBGWorker_PayHistory.DoWork += bw_DoCloudWork_PayHistory;
            cloudBGWorker_MealCardTr.DoWork += bw_DoCloudWork_MealCardTr;
            cloudBGWorker_CreditCardTr.DoWork += bw_DoCloudWork_CreditCardTr;
        }

        /// <summary>Opens the screen at the given point of the order screen.</summary>
        public frmPayment(int parX, int parY) : this()
        {
            StartPosition = FormStartPosition.Manual;
            Location = new Point(parX, parY);
        }

        private void frmPayment_Load(object sender, EventArgs e)
        {
            invoiceBackup = Util.DeepClone(invoice);
            decimal tip = invoice.CalculateTipAmount();
            originalAmountDue = DueAmount - tip;
            TotalMinusTipFor2ndScreen = originalAmountDue;
            PageOriginalAmountDue = originalAmountDue;

            lDueAmount.Text = DueAmount.ToString("0.00", CultureInfo.InvariantCulture);
            lRemaining.Text = lDueAmount.Text;
            lPrice.Text = "0.00";
            lblTipAmt.Text = tip.ToString("0.00", CultureInfo.InvariantCulture);
            lOrderNo.Text = invoice.OrderNoH;
            lblPhoneNo.Text = (invoice.SOption2 ?? "").Replace("!@#", "");
            tlDiscount.Visible = false;
            hidePaidHistoryButtons();

            // The four custom tenders are the "PaymentType" dictionary entries with display order
            // 6 to 9; btnOtherN shows the Nth of them when it is active.
            customPaymentTypeList = Global.pos.dictionaryList.Where(x => x.GroupName == "PaymentType" && x.DisplayOrder >= 6 && x.DisplayOrder <= 9)
                .OrderBy(x => x.DisplayOrder).ToList();
            SimpleButton[] others = { btnOther1, btnOther2, btnOther3, btnOther4 };
            for (int i = 0; i < others.Length; i++)
            {
                others[i].Visible = i < customPaymentTypeList.Count && customPaymentTypeList[i].Active;
                if (others[i].Visible) others[i].Text = customPaymentTypeList[i].Name.Trim();
            }

            if (Store.EnableZeropay && Store.ZeropayRate != "")
            {
                decimal.TryParse(Store.ZeropayRate, NumberStyles.Number, CultureInfo.InvariantCulture, out dZeropayRate);
                btnRemoveZeropay.Visible = true;
                refreshZeropayAmount();
            }
            else
            {
                lZeropayName.Visible = lZeropayAmount.Visible = btnRemoveZeropay.Visible = false;
            }
            // A refund comes in as a negative amount due.
            if (DueAmount < 0) lPrice.Text = lDueAmount.Text;
        }

        private void frmPayment_Shown(object sender, EventArgs e)
        {
            updateTipToScreenReceipt(invoice.CalculateTipAmount());
            if (Store.NFCCardType == 1) readNFCReady();
            else if (Store.NFCCardType == 2 && PayKinds == "LG") MichiganLG();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lPrice.Text = "0.00";
        }

        /// <summary>A tender button whose pay kind was already used in this payment shows a frame.</summary>
        private void ButtonSelect_Paint(object sender, PaintEventArgs e)
        {
            var btn = (SimpleButton)sender;
            int payType = btn == btnCash ? 1 : btn == btnCreditcard ? 2 : btn == btnCheck ? 3 : btn == btnGiftcard ? 4 : 5;
            if (payDetailsList.Any(x => x.PayType == payType))
                ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle, Color.OrangeRed, ButtonBorderStyle.Solid);
        }

        /// <summary>Name of a pay type code as shown on the paid-history buttons.</summary>
        private string getPayType(int parPayType)
        {
            switch (parPayType)
            {
                case 1: return "Cash";
                case 2: return "Creditcard";
                case 3: return "Check";
                case 4: return "Giftcard";
                case 5: return "Account";
                case 6: return "Coupon";
                case 31: case 32: case 33: case 34:
                    int i = parPayType - 31;
                    return i < customPaymentTypeList.Count ? customPaymentTypeList[i].Name.Trim() : "Other" + (i + 1);
                default: return "Other";
            }
        }

        /// <summary>
        /// Writes the payment lines to PayHistory and hands them to the cloud worker.
        /// </summary>
        private void savePaymentToDB()
        {
            PayHistory payHistory = new PayHistory();
            if (payHistory.SavePayHistoriesToDB(payDetailsList, invoice) != "0")
            {
                MessageBox.Show(payHistory.ErrorMessage);
                return;
            }
            if (Store.CloudStoreCode != "-1" && Store.CloudStoreCode != "" && !cloudBGWorker_PayHistory.IsBusy)
            {
                var payHists = new List<PayHistory>();
                if (payHistory.GetPayHistoryInfo(payHists, invoice.OrderID))
                    cloudBGWorker_PayHistory.RunWorkerAsync(new object[] { payHists, Util.DeepClone(invoice) });
            }
        }

        /// <summary>A refund is saved as payment lines of Status 1 (refund).</summary>
        private void saveRefundToPayHistoryDB()
        {
            foreach (PaymentDetails pd in payDetailsList)
                pd.Status = 1;
            savePaymentToDB();
        }

        /// <summary>
        /// Records each gift card used in this payment as a USED transaction with its new balance:
        /// the card's last remaining amount less what this payment took from it.
        /// </summary>
        private void updateGiftcard()
        {
            foreach (UsedGiftCard ug in UsedGiftCardList)
            {
                var hist = new List<GiftcardTransactionHistory>();
                if (new GiftcardTransactionHistory().GetGiftcardTransactionHistoryInfo(hist, ug.GiftcardNo, Guid.Empty) && hist.Count > 0)
                    ug.RemainBalance = hist[0].RemainAmount - ug.ThistimeUsedAmount;
                GiftcardTransaction tr = new GiftcardTransaction
                {
                    Action = 1, Active = true, Comment = "Payment", Note = "Payment", Ext1 = "", ExtInt1 = 0,
                    CustomerID = invoice.CustomerID, EmpID = LoginEmployee.ID, GiftcardID = ug.GiftcardID, OrderID = invoice.OrderID,
                    StoreID = Convert.ToInt32(Store.StoreID), TrDate = DateTime.Now, UsedAmount = ug.ThistimeUsedAmount,
                    RemainAmount = ug.RemainBalance,
                };
                if (tr.saveGiftcardTransactionToDB(0) == 0)
                    MessageBox.Show(tr.ErrorMessage);
            }
        }

        /// <summary>
        /// Gift cards sold on this order (lines of Kind 9, card number in Memo1): a new card is
        /// issued with its first transaction; an already registered card (IOption1 99) is refilled.
        /// </summary>
        private void saveGiftcardAndFirstTransaction()
        {
            foreach (InvoiceItem ii in invoiceItemList.Where(x => x.Kind == 9))
            {
                decimal amount = ii.Price * ii.Quantity;
                int cardID;
                decimal remain = amount;
                var found = new List<Giftcard>();
                if (ii.IOption1 == 99 && new Giftcard().GetGiftcardInfo(found, "", ii.Memo1, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1)) && found.Count > 0)
                {
                    cardID = found[0].ID;
                    var hist = new List<GiftcardTransactionHistory>();
                    if (new GiftcardTransactionHistory().GetGiftcardTransactionHistoryInfo2(hist, ii.Memo1) && hist.Count > 0)
                        remain += hist[0].RemainAmount;
                }
                else
                {
                    Giftcard gc = new Giftcard
                    {
                        StoreID = Convert.ToInt32(Store.StoreID), GiftcardNo = ii.Memo1, IssueDate = DateTime.Now, IssueEmp = LoginEmployee.ID,
                        CustomerID = invoice.CustomerID, CardType = 0, Amount = amount, Balance = amount, Status = 1,
                        InactiveDate = DateTime.Now, InactiveEmpID = 0, Ext1 = "", ExtInt1 = 0, Active = true,
                    };
                    cardID = gc.saveGiftcardToDB(0);
                    if (cardID == 0) { MessageBox.Show(gc.ErrorMessage); continue; }
                }
                GiftcardTransaction tr = new GiftcardTransaction
                {
                    Action = ii.IOption1 == 99 ? 2 : 0, Active = true, Comment = ii.IOption1 == 99 ? "Refill" : "New", Note = invoice.OrderNoH,
                    Ext1 = "", ExtInt1 = 0, CustomerID = invoice.CustomerID, EmpID = LoginEmployee.ID, GiftcardID = cardID,
                    OrderID = invoice.OrderID, StoreID = Convert.ToInt32(Store.StoreID), TrDate = DateTime.Now, UsedAmount = 0, RemainAmount = remain,
                };
                if (tr.saveGiftcardTransactionToDB(0) == 0)
                    MessageBox.Show(tr.ErrorMessage);
            }
        }

        /// <summary>
        /// Closes an ID-card (LG) order: the paid fields were set by the ID-card flow; the order is
        /// marked paid and saved with its lines.
        /// </summary>
        private void payAllDone_LG()
        {
            invoice.Status = (int)InvoiceStatusType.Payment;
            invoice.PaidDate = DateTime.Now;
            invoice.PaidStationID = Convert.ToInt32(StationSetting.StationNo);
            invoice.PaidTender = payDetailsList.Sum(x => x.Paid);
            invoice.PaidChange = payDetailsList.Sum(x => x.Change);
            invoice.Payment = invoice.PaidTender - invoice.PaidChange;
            if (invoice.PaidEmp == 0) invoice.PaidEmp = invoice.OrderEmp;
            string ret = invoice.saveInvoiceToDB((int)TransactionStatus.Edit, false, true, -1);
            if (ret != "0")
            {
                Util.writeLogToFileDebug(invoice.ErrorMessage, invoice);
                MessageBox.Show(ret);
            }
            foreach (InvoiceItem item in invoiceItemList)
            {
                var r = item.saveInvoiceItemsToDB((int)TransactionStatus.Edit);
                if (r != "0") MessageBox.Show(r);
            }
        }

        /// <summary>
        /// Starts the background ID-card read (PC/SC reader); the card's serial lands in CSN_Number.
        /// </summary>
        private void readNFCReady()
        {
            if (bgNFCReader_1 == null) bgNFCReader_1 = new BackgroundWorker();
            if (bgNFCReader_1.IsBusy) return;
            CSN_Number = "";
            bgNFCReader_1.WorkerSupportsCancellation = true;
            bgNFCReader_1.DoWork -= bg_DoWorkReadNFCCard;
            bgNFCReader_1.DoWork += bg_DoWorkReadNFCCard;
            bgNFCReader_1.RunWorkerCompleted -= bg_NFCCardRunWorkerCompleted;
            bgNFCReader_1.RunWorkerCompleted += bg_NFCCardRunWorkerCompleted;
            bgNFCReader_1.RunWorkerAsync();
        }

        private void bg_DoWorkReadNFCCard(object sender, DoWorkEventArgs e)
        {
            try
            {
                scard.EstablishContext();
                scard.ListReaders();
                readerName1 = scard.ReaderNames[0];
                if (readerName1 == "") return;
                scard.WaitForCardPresent(readerName1);
                scard.Connect(readerName1);
                byte[] apdu = { 0xFF, 0xCA, 0x00, 0x00, 0x00 };
                byte[] resp = new byte[256];
                int outlen = resp.Length;
                scard.Transmit(apdu, apdu.Length, resp, ref outlen);
                if (outlen < 6 || resp[outlen - 2] != 0x90 || resp[outlen - 1] != 0x00) return;
                e.Result = (resp[0] * 256 + resp[1]).ToString().PadLeft(5, '0') + (resp[2] * 256 + resp[3]).ToString().PadLeft(5, '0');
            }
            catch (WinSCardException)
            {
            }
            finally
            {
                scard.Disconnect();
                scard.ReleaseContext();
            }
        }

        private void bg_NFCCardRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (bClosing || e.Cancelled || e.Error != null) return;
            CSN_Number = (string)e.Result ?? "";
            lblTitle.Text = CSN_Number;
            // With ID cards of type 2 the card read after an ID-card tender pays the order.
            if (Store.NFCCardType == 2 && CSN_Number != "") MichiganLG();
        }
    }
}
