using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>Asks whether the order is eaten here or taken away: Yes with Result "Here" or "ToGo".</summary>
    public class frmHereToGo : Form
    {
        public string Result { get; private set; } = "";

        public frmHereToGo()
        {
            Name = "frmHereToGo";
            Text = "Here or To Go?";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new Size(520, 220);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            foreach (var r in new[] { "Here", "ToGo" })
            {
                var b = new Button { Name = "btn" + r, Text = r == "Here" ? "For Here" : "To Go", Tag = r, Dock = DockStyle.Fill, Font = new Font("Tahoma", 22F, FontStyle.Bold) };
                b.Click += (s, e) => { Result = (string)((Button)s).Tag; DialogResult = DialogResult.Yes; Close(); };
                tl.Controls.Add(b);
            }
            Controls.Add(tl);
        }
    }
}
