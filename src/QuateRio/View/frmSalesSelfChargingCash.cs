using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Staff cash top-up of an ID card: the amount received is typed in. OK closes with
    /// DialogResult.OK only for an amount above zero.
    /// </summary>
    public class frmSalesSelfChargingCash : Form
    {
        public Invoice invoice { get; set; }
        public string CustomerName { get; set; }
        public decimal Balance { get; set; }
        public decimal Amount { get; set; }

        private TableLayoutPanel tlMain;
        private Label lblName;
        private Label lblBalance;
        private TextEdit txtAmount;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmSalesSelfChargingCash()
        {
            InitializeComponent();
        }

        private void frmSalesSelfChargingCash_Shown(object sender, EventArgs e)
        {
            lblName.Text = CustomerName;
            lblBalance.Text = "BALANCE : " + Balance.ToString("C");
            txtAmount.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (!decimal.TryParse(txtAmount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                new frmMessageOKSmall { Message = "Please enter the amount.", Title = "Information" }.ShowDialog();
                return;
            }
            Amount = amount;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            lblName = new Label();
            lblBalance = new Label();
            txtAmount = new TextEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            tlMain.SuspendLayout();
            SuspendLayout();
            tlMain.ColumnCount = 2;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlMain.RowCount = 4;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlMain.Controls.Add(lblName, 0, 0);
            tlMain.SetColumnSpan(lblName, 2);
            tlMain.Controls.Add(lblBalance, 0, 1);
            tlMain.SetColumnSpan(lblBalance, 2);
            tlMain.Controls.Add(txtAmount, 0, 2);
            tlMain.SetColumnSpan(txtAmount, 2);
            tlMain.Controls.Add(btnOK, 0, 3);
            tlMain.Controls.Add(btnCancel, 1, 3);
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
            txtAmount.Dock = DockStyle.Fill;
            txtAmount.Font = new Font("Segoe UI", 24f);
            txtAmount.Name = "txtAmount";
            btnOK.Appearance.Font = new Font("Segoe UI", 20f);
            btnOK.Dock = DockStyle.Fill;
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.Appearance.Font = new Font("Segoe UI", 20f);
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "CANCEL";
            btnCancel.Click += btnCancel_Click;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(600, 420);
            Controls.Add(tlMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmSalesSelfChargingCash";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cash Recharge";
            Shown += frmSalesSelfChargingCash_Shown;
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
