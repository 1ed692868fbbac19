using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Customer-display keypad for a phone number to be texted when the order is ready.
    /// OK returns the digits in PhoneNo; Skip closes with Cancel.
    /// </summary>
    public class frm2ndPhoneNoEntry : Form
    {
        public string PhoneNo { get; set; } = "";
        private Label lblPhone;

        public frm2ndPhoneNoEntry()
        {
            Name = "frm2ndPhoneNoEntry";
            Text = "Phone No.";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(600, 700);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 6 };
            for (int c = 0; c < 3; c++) tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            for (int r = 0; r < 6; r++) tl.RowStyles.Add(new RowStyle(SizeType.Percent, 16.6F));
            lblPhone = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 26F, FontStyle.Bold), Text = "Phone No." };
            tl.Controls.Add(lblPhone, 0, 0);
            tl.SetColumnSpan(lblPhone, 3);
            string[] keys = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "CLR", "0", "<" };
            for (int i = 0; i < keys.Length; i++)
            {
                var b = new Button { Name = "b" + keys[i], Text = keys[i], Dock = DockStyle.Fill, Font = new Font("Tahoma", 22F, FontStyle.Bold) };
                b.Click += Key_Click;
                tl.Controls.Add(b, i % 3, 1 + i / 3);
            }
            var btnSkip = new Button { Name = "btnSkip", Text = "SKIP", Dock = DockStyle.Fill, Font = new Font("Tahoma", 20F, FontStyle.Bold) };
            var btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Fill, Font = new Font("Tahoma", 20F, FontStyle.Bold) };
            btnSkip.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            btnOK.Click += (s, e) =>
            {
                if (PhoneNo.Length < 10) return;
                DialogResult = DialogResult.OK;
                Close();
            };
            tl.Controls.Add(btnSkip, 0, 5);
            tl.Controls.Add(btnOK, 1, 5);
            tl.SetColumnSpan(btnOK, 2);
            Controls.Add(tl);
        }

        private void Key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (key == "CLR") PhoneNo = "";
            else if (key == "<") PhoneNo = PhoneNo.Length > 0 ? PhoneNo.Substring(0, PhoneNo.Length - 1) : "";
            else if (PhoneNo.Length < 10) PhoneNo += key;
            lblPhone.Text = PhoneNo.Length == 0 ? "Phone No." : PhoneNo;
        }
    }
}
