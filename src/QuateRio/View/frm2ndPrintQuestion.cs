using QuateRio.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Customer-display question after payment: print a receipt? Yes closes with OK, No with Cancel.
    /// </summary>
    public class frm2ndPrintQuestion : Form
    {
        public Invoice invoice { get; set; }
        private Label lblQuestion;
        private Button btnYes, btnNo;

        public frm2ndPrintQuestion()
        {
            Name = "frm2ndPrintQuestion";
            Text = "Receipt";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(800, 480);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tl.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            tl.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            lblQuestion = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 28F, FontStyle.Bold) };
            btnYes = new Button { Name = "btnYes", Text = "YES", Dock = DockStyle.Fill, Font = new Font("Tahoma", 24F, FontStyle.Bold) };
            btnNo = new Button { Name = "btnNo", Text = "NO", Dock = DockStyle.Fill, Font = new Font("Tahoma", 24F, FontStyle.Bold) };
            btnYes.Click += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            btnNo.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            tl.Controls.Add(lblQuestion, 0, 0);
            tl.SetColumnSpan(lblQuestion, 2);
            tl.Controls.Add(btnYes, 0, 1);
            tl.Controls.Add(btnNo, 1, 1);
            Controls.Add(tl);
            Load += (s, e) => lblQuestion.Text = "Would you like a receipt?" +
                (invoice != null ? "\n\nTotal " + (invoice.Total + invoice.PaidCardTip).ToString("C") : "");
        }
    }
}
