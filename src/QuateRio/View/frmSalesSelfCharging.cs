using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Card top-up of an ID card: the member picks an amount, which is charged through
    /// frmSalesSelfPayCreditCard. Closes with OK when the terminal answered with an approval
    /// (full or partial); the card results are handed back to the caller.
    /// </summary>
    public class frmSalesSelfCharging : Form
    {
        public Invoice invoice { get; set; }
        public string CustomerName { get; set; }
        public decimal Balance { get; set; }
        public string CSN { get; set; }
        public decimal Amount { get; set; }
        public bool BPartialApproved { get; set; }
        public decimal ReqeustAmount { get; set; }
        public decimal ApprovedAmount { get; set; }
        public string RefNo { get; set; }
        public CCTransaction CCTransaction_OK { get; set; }

        private TableLayoutPanel tlMain;
        private Label lblName;
        private Label lblBalance;
        private SimpleButton btn10;
        private SimpleButton btn20;
        private SimpleButton btn50;
        private SimpleButton btn100;
        private SimpleButton btnCancel;

        public frmSalesSelfCharging()
        {
            InitializeComponent();
        }

        private void frmSalesSelfCharging_Shown(object sender, EventArgs e)
        {
            lblName.Text = CustomerName;
            lblBalance.Text = "BALANCE : " + Balance.ToString("C");
        }

        private void btnAmount_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the top-up amount.
            Amount = Convert.ToDecimal(((SimpleButton)sender).Tag);
            frmSalesSelfPayCreditCard payCard = new frmSalesSelfPayCreditCard();
            payCard.Amount = Amount;
            // A top-up belongs to no order (the caller passes none): the card transaction is
            // recorded against an empty invoice.
            payCard.invoice = invoice ?? new Invoice();
            payCard.CustomerName = CustomerName;
            payCard.ShowDialog();
            if (payCard.DialogResult != DialogResult.OK)
                return;
            BPartialApproved = payCard.BPartialApproved;
            ReqeustAmount = payCard.ReqeustAmount;
            ApprovedAmount = payCard.ApprovedAmount;
            RefNo = payCard.RefNo;
            CCTransaction_OK = payCard.CCTransaction_OK;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private SimpleButton amountButton(string name, decimal amount)
        {
            SimpleButton b = new SimpleButton();
            b.Appearance.Font = new Font("Segoe UI", 24f);
            b.Dock = DockStyle.Fill;
            b.Name = name;
            b.Tag = amount;
            b.Text = amount.ToString("C0");
            b.Click += btnAmount_Click;
            return b;
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            lblName = new Label();
            lblBalance = new Label();
            btn10 = amountButton("btn10", 10m);
            btn20 = amountButton("btn20", 20m);
            btn50 = amountButton("btn50", 50m);
            btn100 = amountButton("btn100", 100m);
            btnCancel = new SimpleButton();
            tlMain.SuspendLayout();
            SuspendLayout();
            tlMain.ColumnCount = 2;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlMain.RowCount = 5;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 15f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tlMain.Controls.Add(lblName, 0, 0);
            tlMain.SetColumnSpan(lblName, 2);
            tlMain.Controls.Add(lblBalance, 0, 1);
            tlMain.SetColumnSpan(lblBalance, 2);
            tlMain.Controls.Add(btn10, 0, 2);
            tlMain.Controls.Add(btn20, 1, 2);
            tlMain.Controls.Add(btn50, 0, 3);
            tlMain.Controls.Add(btn100, 1, 3);
            tlMain.Controls.Add(btnCancel, 0, 4);
            tlMain.SetColumnSpan(btnCancel, 2);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("Segoe UI", 20f);
            lblName.Name = "lblName";
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            lblBalance.Dock = DockStyle.Fill;
            lblBalance.Font = new Font("Segoe UI", 20f, FontStyle.Bold);
            lblBalance.Name = "lblBalance";
            lblBalance.TextAlign = ContentAlignment.MiddleCenter;
            btnCancel.Appearance.Font = new Font("Segoe UI", 20f);
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "CANCEL";
            btnCancel.Click += btnCancel_Click;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(700, 560);
            Controls.Add(tlMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmSalesSelfCharging";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Recharge";
            Shown += frmSalesSelfCharging_Shown;
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
