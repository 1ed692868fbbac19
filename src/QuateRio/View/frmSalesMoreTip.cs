using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Tip entry: an amount typed on the keypad, as dollars (TipType 9) or as a percent of the
    /// order (TipType 8). OK hands back TotalTipAmount and TipType.
    /// </summary>
    public class frmSalesMoreTip : Form
    {
        public decimal TotalTipAmount { get; set; }
        public int TipType { get; set; } = 9;
        private Label lblAmount;
        private Button btnDollar, btnPercent;

        public frmSalesMoreTip()
        {
            Name = "frmSalesMoreTip";
            Text = "Tip";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(420, 600);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 7 };
            for (int c = 0; c < 3; c++) tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            for (int r = 0; r < 7; r++) tl.RowStyles.Add(new RowStyle(SizeType.Percent, 14.2F));
            lblAmount = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, Font = new Font("Tahoma", 22F, FontStyle.Bold) };
            tl.Controls.Add(lblAmount, 0, 0);
            tl.SetColumnSpan(lblAmount, 3);
            btnDollar = new Button { Name = "btnDollar", Text = "$", Dock = DockStyle.Fill };
            btnPercent = new Button { Name = "btnPercent", Text = "%", Dock = DockStyle.Fill };
            btnDollar.Click += (s, e) => { TipType = 9; showType(); };
            btnPercent.Click += (s, e) => { TipType = 8; showType(); };
            var btnClear = new Button { Name = "btnClear", Text = "CLR", Dock = DockStyle.Fill };
            btnClear.Click += (s, e) => { TotalTipAmount = 0; showAmount(); };
            tl.Controls.Add(btnDollar, 0, 1);
            tl.Controls.Add(btnPercent, 1, 1);
            tl.Controls.Add(btnClear, 2, 1);
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "00", "0" };
            for (int i = 0; i < keys.Length; i++)
            {
                var b = new Button { Name = "b" + keys[i], Text = keys[i], Dock = DockStyle.Fill, Font = new Font("Tahoma", 18F, FontStyle.Bold) };
                b.Click += Number_Clicked;
                tl.Controls.Add(b, i % 3, 2 + i / 3);
            }
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill };
            var btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Fill };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            tl.Controls.Add(btnCancel, 2, 5);
            tl.Controls.Add(btnOK, 0, 6);
            tl.SetColumnSpan(btnOK, 3);
            Controls.Add(tl);
            Load += (s, e) => { if (TipType != 8) TipType = 9; showType(); showAmount(); };
        }

        /// <summary>Each key shifts the amount left like a register: 1, 2, 5 gives 1.25.</summary>
        private void Number_Clicked(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            TotalTipAmount = TotalTipAmount * (key == "00" ? 100 : 10) + Convert.ToDecimal(key) / 100;
            showAmount();
        }

        private void showAmount()
        {
            lblAmount.Text = TipType == 8 ? TotalTipAmount.ToString("0.00", CultureInfo.InvariantCulture) + " %" : TotalTipAmount.ToString("C");
        }

        private void showType()
        {
            btnDollar.BackColor = TipType == 9 ? Color.LightGreen : SystemColors.Control;
            btnPercent.BackColor = TipType == 8 ? Color.LightGreen : SystemColors.Control;
            showAmount();
        }
    }
}
