using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    /// <summary>
    /// Asks to pick one of two choices. Result is "Choice1" or "Choice2"; a pick closes with
    /// DialogResult.OK, Cancel with DialogResult.Cancel.
    /// </summary>
    public class frmMutipleChoice : Form
    {
        public string Choice1 { get; set; } = "";
        public string Choice2 { get; set; } = "";
        public string Result { get; private set; } = "";

        private TableLayoutPanel tlMain;
        private SimpleButton btnChoice1;
        private SimpleButton btnChoice2;
        private SimpleButton btnCancel;

        public frmMutipleChoice()
        {
            InitializeComponent();
        }

        private void frmMutipleChoice_Shown(object sender, EventArgs e)
        {
            btnChoice1.Text = Choice1;
            btnChoice2.Text = Choice2;
        }

        private void btnChoice_Click(object sender, EventArgs e)
        {
            Result = sender == btnChoice1 ? "Choice1" : "Choice2";
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            tlMain = new TableLayoutPanel();
            btnChoice1 = new SimpleButton();
            btnChoice2 = new SimpleButton();
            btnCancel = new SimpleButton();
            tlMain.SuspendLayout();
            SuspendLayout();
            tlMain.ColumnCount = 2;
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlMain.RowCount = 2;
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 65f));
            tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
            tlMain.Controls.Add(btnChoice1, 0, 0);
            tlMain.Controls.Add(btnChoice2, 1, 0);
            tlMain.Controls.Add(btnCancel, 0, 1);
            tlMain.SetColumnSpan(btnCancel, 2);
            tlMain.Dock = DockStyle.Fill;
            tlMain.Name = "tlMain";
            foreach (SimpleButton b in new[] { btnChoice1, btnChoice2, btnCancel })
            {
                b.Appearance.Font = new Font("Segoe UI", 18f);
                b.Dock = DockStyle.Fill;
            }
            btnChoice1.Name = "btnChoice1";
            btnChoice1.Click += btnChoice_Click;
            btnChoice2.Name = "btnChoice2";
            btnChoice2.Click += btnChoice_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "CANCEL";
            btnCancel.Click += btnCancel_Click;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(520, 300);
            Controls.Add(tlMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmMutipleChoice";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Choice";
            Shown += frmMutipleChoice_Shown;
            tlMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
