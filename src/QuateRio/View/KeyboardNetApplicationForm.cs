using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Modeless on-screen keyboard. Keys type into the text box that has the focus on the owner
    /// form; dialogs close it by its form name when they close.
    /// </summary>
    public class KeyboardNetApplicationForm : Form
    {
        public KeyboardNetApplicationForm()
        {
            Name = "KeyboardNetApplicationForm";
            Text = "Keyboard";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(1024, 330);
            string[] rows = { "1234567890-<", "QWERTYUIOP", "ASDFGHJKL'", "ZXCVBNM,./" };
            var fl = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (string row in rows)
            {
                foreach (char ch in row)
                {
                    var b = new Button { Text = ch == '<' ? "Back" : ch.ToString(), Size = new Size(78, 62), Font = new Font("Tahoma", 14F, FontStyle.Bold) };
                    b.Click += (s, e) => type(((Button)s).Text);
                    fl.Controls.Add(b);
                }
                fl.SetFlowBreak(fl.Controls[fl.Controls.Count - 1], true);
            }
            var space = new Button { Text = "Space", Size = new Size(400, 55), Font = new Font("Tahoma", 14F, FontStyle.Bold) };
            space.Click += (s, e) => type(" ");
            fl.Controls.Add(space);
            Controls.Add(fl);
        }

        void type(string key)
        {
            Control c = Owner?.ActiveControl;
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            if (!(c is TextBoxBase box)) return;
            if (key == "Back") { if (box.Text.Length > 0) box.Text = box.Text.Substring(0, box.Text.Length - 1); }
            else box.Text += key;
            box.SelectionStart = box.Text.Length;
        }
    }
}
