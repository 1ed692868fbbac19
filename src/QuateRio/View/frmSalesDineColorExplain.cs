using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>What the table-button colours of the dining map mean (as refreshDiningPanel sets them).</summary>
    public class frmSalesDineColorExplain : Form
    {
        public frmSalesDineColorExplain()
        {
            Name = "frmSalesDineColorExplain";
            Text = "Table Colors";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(460, 520);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            var legend = new (Color, string)[]
            {
                (Color.White, "Empty table"),
                (Color.Plum, "Order taken, nothing sent to the kitchen"),
                (Color.LightBlue, "Order sent to the kitchen"),
                (Color.LimeGreen, "Check printed"),
                (Color.LightPink, "Split check"),
                (Color.Orange, "Karaoke room in use"),
                (Color.MediumPurple, "Karaoke room, prepaid"),
                (Color.Red, "Karaoke room, time is over"),
            };
            foreach (var (color, text) in legend)
            {
                tl.Controls.Add(new Label { BackColor = color, BorderStyle = BorderStyle.FixedSingle, Size = new Size(70, 40) });
                tl.Controls.Add(new Label { Text = text, AutoSize = true, Font = new Font("Tahoma", 12F), Padding = new Padding(0, 10, 0, 0) });
            }
            var btnClose = new Button { Name = "btnClose", Text = "Close", Dock = DockStyle.Bottom, Height = 50 };
            btnClose.Click += (s, e) => Close();
            Controls.Add(tl);
            Controls.Add(btnClose);
        }
    }
}
