using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Common;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Refund of a paid order (Invoice_R) from the order history: the lines not yet refunded are
    /// listed; the checked ones are refunded. Every line refunded is a full refund (Orders.Status
    /// 89, the order's amount less discounts plus tax), otherwise a partial one (88, the lines'
    /// value with their tax). The lines get Refund set, and the money goes back in cash as a
    /// negative PayHistory row marked "Refund Full" / "Refund Partial". OK when refunded.
    /// </summary>
    public class frmSalesRefundNew : Form
    {
        public Invoice Invoice_R { get; set; }
        public Employee CurrentEmployee { get; set; }

        private readonly List<InvoiceItem> items = new List<InvoiceItem>();
        private readonly CheckedListBox clbItems = new CheckedListBox { Name = "clbItems", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F), CheckOnClick = true };
        private readonly Label lblAmount = new Label { Name = "lblAmount", Dock = DockStyle.Top, Height = 50, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 18F, FontStyle.Bold) };

        public frmSalesRefundNew()
        {
            Name = "frmSalesRefundNew";
            Text = "Refund";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(640, 600);
            var tlBottom = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 64, ColumnCount = 3 };
            for (int i = 0; i < 3; i++) tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var btnAll = new Button { Name = "btnAll", Text = "ALL", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            var btnRefund = new Button { Name = "btnRefund", Text = "REFUND", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnAll.Click += (s, e) => { for (int i = 0; i < clbItems.Items.Count; i++) clbItems.SetItemChecked(i, true); showAmount(); };
            btnRefund.Click += btnRefund_Click;
            clbItems.ItemCheck += (s, e) => BeginInvoke((Action)showAmount);
            tlBottom.Controls.Add(btnCancel, 0, 0);
            tlBottom.Controls.Add(btnAll, 1, 0);
            tlBottom.Controls.Add(btnRefund, 2, 0);
            Controls.Add(clbItems);
            Controls.Add(lblAmount);
            Controls.Add(tlBottom);
            Load += (s, e) =>
            {
                var all = new List<InvoiceItem>();
                new InvoiceItem().GetEditInvoiceItemsInfo(all, Invoice_R.OrderID.ToString());
                items.AddRange(all.Where(x => !x.Refund));
                foreach (var it in items) clbItems.Items.Add(it.Quantity + "  " + it.NameOriginal + "  " + lineValue(it).ToString("0.00"));
                showAmount();
            };
        }

        static decimal lineValue(InvoiceItem it) => it.Price * it.Quantity + it.Upcharge - it.Discount * it.Quantity + it.Tax;

        private List<InvoiceItem> chosen() => clbItems.CheckedIndices.Cast<int>().Select(i => items[i]).ToList();
        private bool isFull() => clbItems.CheckedIndices.Count == items.Count && items.Count > 0 && Invoice_R.Status == 2;

        /// <summary>The amount the checked lines give back, rounded to cents.</summary>
        public decimal RefundAmount => Math.Round(isFull() ? Invoice_R.Amount - Invoice_R.DiscAmount - Invoice_R.DiscRateAmt + Invoice_R.Tax : chosen().Sum(lineValue), 2, MidpointRounding.AwayFromZero);

        private void showAmount() { lblAmount.Text = "Refund: " + RefundAmount.ToString("0.00"); }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            var lines = chosen();
            if (lines.Count == 0) return;
            bool full = isFull();
            decimal amount = RefundAmount;
            int status = full ? 89 : 88;
            using (var conn = new SqlConnection(Global.DB_REMOTE_CONNECT_INFO))
            {
                conn.Open();
                foreach (var it in lines)
                    using (var cmd = new SqlCommand("Update Order_Details Set Refund = @Refund Where DetailsID = @DetailsID", conn))
                    {
                        cmd.Parameters.AddWithValue("@Refund", true);
                        cmd.Parameters.AddWithValue("@DetailsID", it.DetailsID);
                        cmd.ExecuteNonQuery();
                    }
                using (var cmd = new SqlCommand("Update Orders Set Status = @Status, ModifiedDate = @ModifiedDate, ModifiedEmp = @ModifiedEmp Where OrderID = @OrderID", conn))
                {
                    cmd.Parameters.AddWithValue("@Status", status);
                    cmd.Parameters.AddWithValue("@ModifiedDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@ModifiedEmp", CurrentEmployee?.ID ?? -1);
                    cmd.Parameters.AddWithValue("@OrderID", Invoice_R.OrderID);
                    cmd.ExecuteNonQuery();
                }
            }
            Invoice_R.Status = status;
            var ph = new PayHistory
            {
                OrderID = Invoice_R.OrderID,
                OrderDate = Invoice_R.OrderDate,
                CreateDate = DateTime.Now,
                StationID = Convert.ToInt32(StationSetting.StationNo),
                OrderEmp = CurrentEmployee?.ID ?? Invoice_R.OrderEmp,
                CustomerID = Invoice_R.CustomerID,
                OrderNo = Invoice_R.OrderNo,
                Paid = -amount,
                Tendered = -amount,
                PayType = (int)PaymentKind.Cash,
                Ext1 = full ? "Refund Full" : "Refund Partial",
                Active = true
            };
            string result = ph.SavePayHistoryToDB(new List<PayHistory> { ph }, Invoice_R);
            if (result != "0") { Util.popupMessage(result); return; }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
