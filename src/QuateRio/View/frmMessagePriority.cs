using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Asks the kitchen-display priority of an order: 1, 2 or 3, shown in the border colours the
    /// KDS gives them (white, red, blue). A choice returns Yes with it in Priority.
    /// </summary>
    public class frmMessagePriority : Form
    {
        public string Message { get => lblMessage.Text; set => lblMessage.Text = value; }
        public string Title { get => Text; set => Text = value; }
        public int CurrentPriority { get; set; }
        public int Priority { get; private set; }

        private readonly Label lblMessage = new Label { Dock = DockStyle.Top, Height = 60, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 15F, FontStyle.Bold) };

        public frmMessagePriority()
        {
            Name = "frmMessagePriority";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(560, 260);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4 };
            for (int i = 0; i < 4; i++) tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            Color[] colors = { Color.White, Color.Red, Color.RoyalBlue };
            for (int p = 1; p <= 3; p++)
            {
                var b = new Button { Name = "btnPriority" + p, Text = p.ToString(), Tag = p, Dock = DockStyle.Fill, BackColor = colors[p - 1], Font = new Font("Tahoma", 22F, FontStyle.Bold) };
                b.Click += (s, e) => { Priority = (int)((Button)s).Tag; DialogResult = DialogResult.Yes; Close(); };
                tl.Controls.Add(b, p - 1, 0);
            }
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Fill, Font = new Font("Tahoma", 14F, FontStyle.Bold) };
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            tl.Controls.Add(btnCancel, 3, 0);
            Controls.Add(tl);
            Controls.Add(lblMessage);
            Load += (s, e) =>
            {
                foreach (Control c in tl.Controls)
                    if (c.Tag is int p && p == CurrentPriority) c.Font = new Font(c.Font, FontStyle.Bold | FontStyle.Underline);
            };
        }
    }
}
