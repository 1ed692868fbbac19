using DevExpress.XtraEditors;
using POSLink;
using QuateRio.Common;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// The start, keypad and charge of the older card form that its designer wires but no piece
    /// declares, after frmCreditcardNew2: the charge sends the sale to the terminal on a worker
    /// thread and hands the reply to processSuccess.
    /// </summary>
    public partial class frmCreditcardNew
    {
        /// <summary>Orders.OrderType 1 (dine-in), as the receipt pieces name it.</summary>
        enum OrderType { Dine_In = 1 }
        enum InvoiceOrderType { DineIn = 1 }
        /// <summary>PaymentDetails.PayType 1 (cash).</summary>
        enum PayType { Cash = 1 }
        static class BuiltIn { public enum PaymentType { Cash = 1 } }

        public frmCreditcardNew()
        {
            InitializeComponent();
        }

        private void frmCreditcard_Load(object sender, EventArgs e)
        {
            bWentThru = false;
            cbNoPrint.Location = new Point(530, 12);
            cbNoPrint.ForeColor = Color.DarkRed;
            cbNoPrint.Font = new Font("Arial", 18f, FontStyle.Bold);
            tlCreditcard.Controls.Add(cbNoPrint);
            StationCCIP = Global.pos.stationInfoList.Where(x => x.StationID == StationNo).Select(x => x.CreditcardIP).FirstOrDefault() ?? "";
            if (TransType == "ADJUST")
                enableNumberPad();
        }

        private void frmCreditcard_Shown(object sender, EventArgs e)
        {
            txtPay.Text = Total;
            cbNoPrint.Visible = false;
            SP30_Payment_Request();
            if (TipLater == "TipLater")
            {
                btnCharge.Text = "Process Tip";
                btnChange.Visible = false;
                txtPay.ReadOnly = false;
            }
        }

        /// <summary>The keypad fills the amount from the right: 5 gives 0.05, then 3 gives 0.53, 00 gives 53.00.</summary>
        private void Number_Clicked(object sender, EventArgs e)
        {
            if (txtPay.ReadOnly) return;
            string value = (sender as SimpleButton).Text;
            if (FirstKeyAfterChange)
            {
                txtPay.Text = "";
                FirstKeyAfterChange = false;
            }
            decimal s = txtPay.Text == "" ? Convert.ToDecimal(value) * 0.01m
                : Convert.ToDecimal(txtPay.Text + value) * (value == "00" ? 100 : 10);
            txtPay.Text = String.Format("{0:0.00}", s);
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            if (txtPay.Text == "") return;
            btnCharge.Visible = false;
            btnCancel.Visible = false;
            SP30_Payment_Request();
            if (waitform_sample1.IsDisposed)
                waitform_sample1 = new waitForm();
            waitform_sample1.Info0.Text = "Creditcard Is Processing, Please Insert it.";
            waitform_sample1.Show();

            PaymentRequest request = new PaymentRequest();
            request.TenderType = request.ParseTenderType("CREDIT");
            request.TransType = request.ParseTransType(TransType == "ADJUST" ? "ADJUST" : "SALE");
            request.Amount = Convert.ToString(Convert.ToDouble(txtPay.Text) * 100);
            request.OrigRefNum = TransType == "ADJUST" ? RefNum : "";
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
            request.ExtData = StationSetting.CreditCardTipPrompt && TipLater != "TipLater" ? "<TipRequest>1</TipRequest>" : "";
            request.AuthCode = "";
            tipPrompt = 0;
            pg.PaymentRequest = request;

            // ProcessTrans blocks until the terminal answers; the reply is handled on the UI thread.
            Thread t = new Thread(() =>
            {
                try { result = pg.ProcessTrans(); }
                catch (Exception err) { result = new ProcessTransResult { Code = ProcessTransResultCode.Failed, Msg = err.Message }; }
                BeginInvoke((MethodInvoker)delegate
                {
                    waitform_sample1.Hide();
                    if (result.Code == ProcessTransResultCode.OK)
                    {
                        processSuccess(result, pg.PaymentResponse);
                    }
                    else
                    {
                        MyMessageBox.ShowMessage(result.Msg ?? result.Code.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                        btnCharge.Visible = true;
                        btnCancel.Visible = true;
                    }
                });
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
