using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Model;

namespace QuateRio.View
{
    /// <summary>
    /// Sale of a gift card on the order: the card number (typed or swiped) and the amount loaded.
    /// AlreadyRegistered tells whether the number is already in Giftcards (a reload).
    /// </summary>
    public class frmGiftcardSales : Form
    {
        public string CardNo { get => txtCardNo.Text.Trim(); set => txtCardNo.Text = value; }
        public decimal Amount { get; set; }
        public bool AlreadyRegistered { get; private set; }

        private readonly TextBox txtCardNo = new TextBox { Name = "txtCardNo", Font = new Font("Tahoma", 18F), Width = 320 };
        private readonly TextBox txtAmount = new TextBox { Name = "txtAmount", Font = new Font("Tahoma", 18F), Width = 320 };

        public frmGiftcardSales()
        {
            Name = "frmGiftcardSales";
            Text = "Gift Card Sale";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(520, 260);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            tl.Controls.Add(new Label { Text = "Card No.", AutoSize = true, Font = new Font("Tahoma", 14F) }, 0, 0);
            tl.Controls.Add(txtCardNo, 1, 0);
            tl.Controls.Add(new Label { Text = "Amount", AutoSize = true, Font = new Font("Tahoma", 14F) }, 0, 1);
            tl.Controls.Add(txtAmount, 1, 1);
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Size = new Size(150, 50) };
            var btnOK = new Button { Name = "btnOK", Text = "OK", Size = new Size(150, 50) };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += btnOK_Click;
            tl.Controls.Add(btnCancel, 0, 2);
            tl.Controls.Add(btnOK, 1, 2);
            Controls.Add(tl);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CardNo == "" || !decimal.TryParse(txtAmount.Text.Replace("$", ""), out decimal amount) || amount <= 0) return;
            Amount = amount;
            var cards = new List<Giftcard>();
            new Giftcard().GetGiftcardInfo(cards, null, CardNo, new DateTime(2000, 1, 1), DateTime.Now.AddDays(1));
            AlreadyRegistered = cards.Exists(c => c.GiftcardNo == CardNo);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
