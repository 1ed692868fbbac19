using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>The payments (PayHistory rows) of the order chosen on the order history.</summary>
    public class frmPaymentDetailsOH : Form
    {
        public Invoice invoice { get; set; }

        private readonly DataGridView gridPayments = new DataGridView { Name = "gridPayments", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public frmPaymentDetailsOH()
        {
            Name = "frmPaymentDetailsOH";
            Text = "Payment Details";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(760, 420);
            var btnClose = new Button { Name = "btnClose", Text = "Close", Dock = DockStyle.Bottom, Height = 50 };
            btnClose.Click += (s, e) => Close();
            Controls.Add(gridPayments);
            Controls.Add(btnClose);
            Load += (s, e) =>
            {
                Text = "Payment Details #" + invoice.OrderNo;
                var rows = new List<PayHistory>();
                new PayHistory().GetPayHistoryInfo(rows, invoice.OrderID);
                gridPayments.DataSource = rows.Where(p => p.Active).Select(p => new { p.CreateDate, p.PayType, p.Paid, p.Tip, p.Void, p.Ext3 }).ToList();
            };
        }
    }
}
