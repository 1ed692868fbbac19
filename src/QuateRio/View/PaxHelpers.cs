using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    /// <summary>
    /// Terminal status codes reported by POSLink while a transaction runs, as rows of [code, text].
    /// </summary>
    public static class GlobalData
    {
        public static readonly string[,] ReportStatus =
        {
            { "0", "Ready for CARD INPUT" },
            { "1", "Ready for PIN ENTRY" },
            { "2", "Ready for SIGNATURE" },
            { "3", "Ready for ONLINE PROCESSING" },
            { "4", "Ready for NEW CARD INPUT" },
        };
    }

    /// <summary>
    /// A message window that closes itself after the given time, or when Close is called.
    /// </summary>
    public class MessageBoxTimeOut
    {
        private Form form;
        private Timer timer;

        public void Show(string text, string caption, int timeout)
        {
            Close();
            form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(420, 160), TopMost = true, ControlBox = false, ShowInTaskbar = false };
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 12F) });
            timer = new Timer { Interval = Math.Max(1, timeout) };
            timer.Tick += (s, e) => Close();
            timer.Start();
            form.Show();
        }

        public void Close()
        {
            if (timer != null) { timer.Stop(); timer.Dispose(); timer = null; }
            if (form != null && !form.IsDisposed) form.Close();
            form = null;
        }
    }

    /// <summary>
    /// The "please wait" window shown while the card terminal works; Info0 carries the message.
    /// </summary>
    public class waitForm : Form
    {
        public Label Info0;

        public waitForm()
        {
            Info0 = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 14F, FontStyle.Bold) };
            Controls.Add(Info0);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(520, 140);
            BackColor = Color.White;
            TopMost = true;
            ShowInTaskbar = false;
        }
    }
}
