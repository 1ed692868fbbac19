using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Done / Undone buttons beside the order-history row of frmSales (its Owner): each runs the
    /// owner's own Done or Undone handler for the focused order, then closes.
    /// </summary>
    public class dlgDoneUndone : Form
    {
        public dlgDoneUndone()
        {
            Name = "dlgDoneUndone";
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            Size = new Size(360, 90);
            var tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42F));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42F));
            tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            var btnDone = new Button { Name = "btnDone", Text = "Done", Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold) };
            var btnUnDone = new Button { Name = "btnUnDone", Text = "Undone", Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold) };
            var btnExit = new Button { Name = "btnExit", Text = "X", Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold) };
            btnDone.Click += (s, e) => { Close(); ((frmSales)Owner).btnDone_Click(s, e); };
            btnUnDone.Click += (s, e) => { Close(); ((frmSales)Owner).btnUnDone_Click(s, e); };
            btnExit.Click += (s, e) => Close();
            tl.Controls.Add(btnDone, 0, 0);
            tl.Controls.Add(btnUnDone, 1, 0);
            tl.Controls.Add(btnExit, 2, 0);
            Controls.Add(tl);
        }
    }
}
