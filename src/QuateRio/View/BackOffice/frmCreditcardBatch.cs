using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POSLink;
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.View.Report;
using SpreadsheetLight;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Credit card batches in the dates chosen: the batches closed (CreditBatch) and the card sales,
    /// voids and refunds of each day (CCBatch). Batch Close settles the open batch on the station's
    /// card terminal and records it.
    /// </summary>
    public partial class frmCreditcardBatch : Form
    {
        private TextBox txtFrom, txtTo;
        private Button btnFrom, btnTo, btnSearch, btnBatch, btnPrint, btnExcel, btnReturn;
        private DataGridView grid;
        private List<CCBatch> batchList = new List<CCBatch>();

        public frmCreditcardBatch()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtFrom = new TextBox { Name = "txtFrom", Location = new Point(10, 12), Width = 100 };
            btnFrom = new Button { Name = "btnFrom", Text = "...", Location = new Point(112, 10), Width = 30 };
            txtTo = new TextBox { Name = "txtTo", Location = new Point(150, 12), Width = 100 };
            btnTo = new Button { Name = "btnTo", Text = "...", Location = new Point(252, 10), Width = 30 };
            btnSearch = new Button { Name = "btnSearch", Text = "Search", Location = new Point(300, 10), Width = 80 };
            btnBatch = new Button { Name = "btnBatch", Text = "Batch Close", Location = new Point(390, 10), Width = 100 };
            btnPrint = new Button { Name = "btnPrint", Text = "Print", Location = new Point(500, 10), Width = 80 };
            btnExcel = new Button { Name = "btnExcel", Text = "Excel", Location = new Point(590, 10), Width = 80 };
            btnReturn = new Button { Name = "btnReturn", Text = "Return", Location = new Point(680, 10), Width = 80 };
            grid = new DataGridView { Name = "grid", Location = new Point(10, 45), Size = new Size(760, 500), ReadOnly = true, AllowUserToAddRows = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            btnFrom.Click += (s, e) => pickDate(txtFrom);
            btnTo.Click += (s, e) => pickDate(txtTo);
            btnSearch.Click += btnSearch_Click;
            btnBatch.Click += btnBatch_Click;
            btnPrint.Click += btnPrint_Click;
            btnExcel.Click += btnExcel_Click;
            btnReturn.Click += (s, e) => Close();
            ClientSize = new Size(780, 555);
            Controls.AddRange(new Control[] { txtFrom, btnFrom, txtTo, btnTo, btnSearch, btnBatch, btnPrint, btnExcel, btnReturn, grid });
            Name = "frmCreditcardBatch";
            Text = "Credit Card Batch Summary";
            StartPosition = FormStartPosition.CenterScreen;
            Load += (s, e) => { txtFrom.Text = txtTo.Text = DateTime.Today.ToShortDateString(); btnSearch.PerformClick(); };
        }

        private void pickDate(TextBox box)
        {
            frmCalendar frm = new frmCalendar { SelectedDateTime = Convert.ToDateTime(box.Text) };
            frm.ShowDialog();
            box.Text = frm.SelectedDateTime.ToShortDateString();
        }

        /// <summary>The batches closed in the dates, then each day's card sales, voids and refunds.</summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string begin = Convert.ToDateTime(txtFrom.Text).ToString();
                // The dates are at midnight; one day more covers the whole last day.
                string end = Convert.ToDateTime(txtTo.Text).AddDays(1).ToString();
                CCBatch model = new CCBatch();
                batchList = new List<CCBatch>();
                List<CCBatch> part = new List<CCBatch>();
                if (model.GetCreditBatch(part, begin, end)) batchList.AddRange(part.Select(x => { x.SaleVoidRefund = "BATCH"; return x; }));
                if (model.GetCreditBatch2(part, begin, end)) batchList.AddRange(part);
                if (model.GetCreditVoidBatch(part, begin, end)) batchList.AddRange(part);
                if (model.GetCreditRefundBatch(part, begin, end)) batchList.AddRange(part);
                if (model.ErrorMessage != null) MessageBox.Show("frmCreditcardBatch : " + model.ErrorMessage);
                grid.DataSource = batchList.Select(x => new { Kind = x.SaleVoidRefund, Time = x.BatchTime, Station = x.StationNo, Batch = x.BatchNo, Transactions = x.NoOfTrs, Amount = x.TotalAmtH }).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCreditcardBatch : " + ex.Message);
            }
        }

        /// <summary>
        /// Settles the open batch on the card terminal (POSLink BATCHCLOSE), records the terminal's
        /// batch number, count and total in CreditBatch and gives this station's card transactions
        /// that no batch took yet (BatchNum -1) that batch number.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            frmMessageYesNoSmall msg = new frmMessageYesNoSmall { Message = "Do you want to close the credit card batch?", Title = "Question" };
            if (msg.ShowDialog() != DialogResult.Yes) return;
            try
            {
                PosLink pg = new PosLink();
                pg.CommSetting = new CommSetting { CommType = "TCP", DestIP = StationSetting.CreditCardIPAddress, DestPort = StationSetting.CreditCardPort, TimeOut = StationSetting.CreditCardTimeOut };
                BatchRequest request = new BatchRequest();
                request.TransType = request.ParseTransType("BATCHCLOSE");
                request.EDCType = request.ParseEDCType("ALL");
                pg.BatchRequest = request;
                Cursor = Cursors.WaitCursor;
                ProcessTransResult result = pg.ProcessTrans();
                Cursor = Cursors.Default;
                BatchResponse r = pg.BatchResponse;
                string log = DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Year + "-CardLog.txt";
                if (result.Code != ProcessTransResultCode.OK || r == null || r.ResultCode != "000000")
                {
                    string why = r == null ? result.Msg : r.ResultCode + " : " + r.ResultTxt;
                    Util.writeLogToFile(" : Batch Close Failed : " + why, log);
                    MyMessageBox.ShowMessage("Batch failed. " + why, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, "Warning");
                    return;
                }
                decimal total = Convert.ToDecimal(r.CreditAmount) / 100 + Convert.ToDecimal(r.DebitAmount == "" ? "0" : r.DebitAmount) / 100;
                CCBatch batch = new CCBatch
                {
                    BatchTime = DateTime.Now.ToString(), StationNo = StationSetting.StationNo, BatchNo = r.BatchNum,
                    NoOfTrs = (Convert.ToInt32(r.CreditCount) + Convert.ToInt32(r.DebitCount == "" ? "0" : r.DebitCount)).ToString(),
                    TotalAmount = total, StrExt1 = r.HostResponse ?? "", StrExt2 = r.Timestamp ?? "", Active = true,
                };
                if (!batch.SaveBatch(batch) || batch.ErrorMessage != null)
                {
                    MessageBox.Show("frmCreditcardBatch : " + batch.ErrorMessage);
                    return;
                }
                using (SqlConnection conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
                using (SqlCommand cmd = new SqlCommand("Update CCTransactions Set BatchNum = @BatchNum Where BatchNum = '-1' And StationID = @StationID", conn))
                {
                    cmd.Parameters.AddWithValue("@BatchNum", r.BatchNum);
                    cmd.Parameters.AddWithValue("@StationID", Convert.ToInt32(StationSetting.StationNo));
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                Util.writeLogToFile(" : Batch Closed : #" + r.BatchNum + " " + batch.NoOfTrs + " " + total.ToString("C"), log);
                Util.popupMessage("*        Batch #" + r.BatchNum + " closed : " + batch.NoOfTrs + " transactions, " + total.ToString("C") + "        *\n\n");
                btnSearch.PerformClick();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmCreditcardBatch : " + ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (batchList.Count == 0) return;
            string strPrint = ESCph.escClear + ESCph.escCenter + ESCph.escEmpOn + "Credit Card Batch Summary\n";
            strPrint += "Period : " + txtFrom.Text + " - " + txtTo.Text + "\n\n" + ESCph.escClear + ESCph.escLeft;
            foreach (CCBatch b in batchList)
                strPrint += " " + b.SaleVoidRefund + " " + b.BatchTime + (b.BatchNo != null ? "  #" + b.BatchNo : "") + "\n   " + b.NoOfTrs + " trs  " + b.TotalAmtH + "\n";
            ESCph.PrintString(StationSetting.ReceiptPrinter, strPrint + "\n\n\n");
            ESCph.PartialCut(StationSetting.ReceiptPrinter, 50);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (batchList.Count == 0) return;
            SaveFileDialog dlg = new SaveFileDialog { Filter = "excel files|*.xlsx", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) };
            if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName == "") return;
            SLDocument excel = new SLDocument();
            string[] head = { "Kind", "Time", "Station", "Batch", "Transactions", "Amount" };
            for (int c = 0; c < head.Length; c++) excel.SetCellValue(1, c + 1, head[c]);
            for (int r = 0; r < batchList.Count; r++)
            {
                CCBatch b = batchList[r];
                string[] cells = { b.SaleVoidRefund, b.BatchTime, b.StationNo, b.BatchNo, b.NoOfTrs, b.TotalAmount.ToString("0.00") };
                for (int c = 0; c < cells.Length; c++) excel.SetCellValue(r + 2, c + 1, cells[c] ?? "");
            }
            excel.SaveAs(dlg.FileName);
        }
    }
}
