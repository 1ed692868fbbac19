using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View.Report
{
    /// <summary>
    /// The day's card transactions (since the business-day start) with their tips. TIP ADJUST
    /// sends the tip of the chosen sale to the card terminal (frmCreditcardNew2, "ADJUST"). OK
    /// returns decTotalAmount: the card total, amounts plus tips, of the transactions not voided.
    /// </summary>
    public class frmCreditcardHistory : Form
    {
        public decimal decTotalAmount { get; set; }

        private List<CCTransaction> ccList = new List<CCTransaction>();
        private TableLayoutPanel tlMain;
        private TableLayoutPanel tlBottom;
        private DataGridView gridCC;
        private Label lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnTipAdjust;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public frmCreditcardHistory()
        {
            InitializeComponent();
        }

        private void frmCreditcardHistory_Load(object sender, EventArgs e)
        {
            loadTransactions();
        }

        private void loadTransactions()
        {
            DateTime dtBegin = Util.generateHours(DateTime.Today, Store.BusinessStart);
            new CCTransaction().getCCTransactionsInfo(ccList, "", dtBegin.ToString(), dtBegin.AddDays(1).ToString(), "", "");
            gridCC.DataSource = ccList.Select(x => new { Date = x.TrDateH, Invoice = x.InvoiceNos, Card = x.CardTypeS, Number = x.BogusNum, Amount = x.AmountS, Tip = x.TipS, Total = x.TotalS, Status = x.StatusS }).ToList();
            decTotalAmount = ccList.Where(x => x.Status != 9).Sum(x => x.Amount + x.Tip);
            lblTotal.Text = "Card Total : " + decTotalAmount.ToString("C");
        }

        private void btnTipAdjust_Click(object sender, EventArgs e)
        {
            if (gridCC.CurrentRow == null || gridCC.CurrentRow.Index >= ccList.Count)
                return;
            CCTransaction cc = ccList[gridCC.CurrentRow.Index];
            if (cc.Status == 9)
                return;

            frmCreditcardNew2 frm = new frmCreditcardNew2
            {
                TransType = "ADJUST",
                // The cashier keys the tip and presses Process Tip; nothing is sent on its own.
                TipLater = "TipLater",
                ccTransactionTr = cc,
                CCTransactionsID = cc.CCIDS,
                RefNum = cc.RefNum,
                InvNo_RefNo = 2,
                invoice = new Invoice { OrderID = cc.OrderID },
                Total = cc.Tip.ToString("0.00")
            };
            frm.ShowDialog();
            loadTransactions();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            tlBottom = new TableLayoutPanel();
            gridCC = new DataGridView();
            lblTotal = new Label();
            btnTipAdjust = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            tlMain.SuspendLayout();
            tlBottom.SuspendLayout();
            SuspendLayout();

            tlMain.ColumnCount = 1;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlMain.RowCount = 3;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            tlMain.Controls.Add(gridCC, 0, 0);
            tlMain.Controls.Add(lblTotal, 0, 1);
            tlMain.Controls.Add(tlBottom, 0, 2);

            gridCC.AllowUserToAddRows = false;
            gridCC.AllowUserToDeleteRows = false;
            gridCC.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridCC.Dock = DockStyle.Fill;
            gridCC.MultiSelect = false;
            gridCC.Name = "gridCC";
            gridCC.ReadOnly = true;
            gridCC.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            lblTotal.Dock = DockStyle.Fill;
            lblTotal.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            lblTotal.Name = "lblTotal";
            lblTotal.TextAlign = ContentAlignment.MiddleRight;

            tlBottom.ColumnCount = 3;
            for (int i = 0; i < 3; i++) tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            tlBottom.RowCount = 1;
            tlBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlBottom.Dock = DockStyle.Fill;
            tlBottom.Name = "tlBottom";
            int col = 0;
            foreach (var b in new[] { btnTipAdjust, btnOK, btnClose })
            {
                b.Dock = DockStyle.Fill;
                b.Font = new Font("Tahoma", 14F, FontStyle.Bold);
                tlBottom.Controls.Add(b, col++, 0);
            }
            btnTipAdjust.Name = "btnTipAdjust";
            btnTipAdjust.Text = "TIP ADJUST";
            btnTipAdjust.Click += new EventHandler(btnTipAdjust_Click);
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnClose.Name = "btnClose";
            btnClose.Text = "CLOSE";
            btnClose.Click += new EventHandler(btnClose_Click);

            ClientSize = new Size(900, 600);
            Controls.Add(tlMain);
            Name = "frmCreditcardHistory";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Credit Card History";
            Load += new EventHandler(frmCreditcardHistory_Load);
            tlBottom.ResumeLayout(false);
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
