using QuateRio.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Customer-display tip prompt before a card charge: 15, 18 or 20 percent of Total, or no tip.
    /// A chosen tip is put on the invoice as a flat tip (type 9) and the open payment screen is
    /// told to recompute its amounts. Cancel leaves the invoice as it was.
    /// </summary>
    public class frm2ndTipPropmpt : Form
    {
        public decimal Total { get; set; }
        public Invoice invoice { get; set; }
        public bool bChosedTip { get; private set; }
        public decimal Tip { get; private set; }
        private static readonly int[] Percents = { 15, 18, 20 };

        public frm2ndTipPropmpt()
        {
            Name = "frm2ndTipPropmpt";
            Text = "Tip";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(800, 480);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 3 };
            for (int c = 0; c < 3; c++) tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tl.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tl.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
            tl.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            var title = new Label { Name = "lblTitle", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 26F, FontStyle.Bold), Text = "Add a tip?" };
            tl.Controls.Add(title, 0, 0);
            tl.SetColumnSpan(title, 3);
            for (int i = 0; i < Percents.Length; i++)
            {
                int pct = Percents[i];
                var b = new Button { Name = "btnTip" + pct, Dock = DockStyle.Fill, Font = new Font("Tahoma", 20F, FontStyle.Bold) };
                b.Click += (s, e) => chooseTip(Math.Round(Total * pct / 100m, 2, MidpointRounding.AwayFromZero));
                tl.Controls.Add(b, i, 1);
            }
            var btnNoTip = new Button { Name = "btnNoTip", Text = "NO TIP", Dock = DockStyle.Fill, Font = new Font("Tahoma", 20F, FontStyle.Bold) };
            var btnCancel = new Button { Name = "btnCancel", Text = "CANCEL", Dock = DockStyle.Fill, Font = new Font("Tahoma", 16F) };
            btnNoTip.Click += (s, e) => { bChosedTip = false; DialogResult = DialogResult.OK; Close(); };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            tl.Controls.Add(btnNoTip, 0, 2);
            tl.SetColumnSpan(btnNoTip, 2);
            tl.Controls.Add(btnCancel, 2, 2);
            Controls.Add(tl);
            Load += (s, e) =>
            {
                foreach (int pct in Percents)
                    tl.Controls["btnTip" + pct].Text = pct + "%\n" + Math.Round(Total * pct / 100m, 2, MidpointRounding.AwayFromZero).ToString("C");
            };
        }

        private void chooseTip(decimal parTip)
        {
            Tip = parTip;
            bChosedTip = true;
            invoice.PaidTipType = (int)Constants.TipType.AMOUNT;
            invoice.PaidTip = parTip;
            var payForm = Application.OpenForms.OfType<frmPayment>().FirstOrDefault();
            if (payForm != null) payForm.addTipFrom2ndScreen();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
