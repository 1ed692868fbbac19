using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    /// <summary>
    /// Shows the card holder's name and meal-card balance. OK closes with DialogResult.OK.
    /// </summary>
    public class frmSalesSelfCheckBalance : Form
    {
        public string CustomerName { get; set; }
        public decimal Balance { get; set; }

        private TableLayoutPanel tlMain;
        private Label lblName;
        private Label lblBalance;
        private SimpleButton btnOK;

        public frmSalesSelfCheckBalance()
        {
            InitializeComponent();
        }

        private void frmSalesSelfCheckBalance_Shown(object sender, EventArgs e)
        {
            lblName.Text = CustomerName;
            lblBalance.Text = "BALANCE : " + Balance.ToString("C");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            lblName = new Label();
            lblBalance = new Label();
            btnOK = new SimpleButton();
            tlMain.SuspendLayout();
            SuspendLayout();
            tlMain.ColumnCount = 1;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlMain.RowCount = 3;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 30f));
            tlMain.Controls.Add(lblName, 0, 0);
            tlMain.Controls.Add(lblBalance, 0, 1);
            tlMain.Controls.Add(btnOK, 0, 2);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("Segoe UI", 24f);
            lblName.Name = "lblName";
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            lblBalance.Dock = DockStyle.Fill;
            lblBalance.Font = new Font("Segoe UI", 30f, FontStyle.Bold);
            lblBalance.Name = "lblBalance";
            lblBalance.TextAlign = ContentAlignment.MiddleCenter;
            btnOK.Appearance.Font = new Font("Segoe UI", 24f);
            btnOK.Dock = DockStyle.Fill;
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(600, 400);
            Controls.Add(tlMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmSalesSelfCheckBalance";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Balance";
            Shown += frmSalesSelfCheckBalance_Shown;
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
