using System.Windows.Forms;

namespace QuateRio.Common
{
    /// <summary>Modal message with a heading line above the text; returns the button pressed.</summary>
    public static class MyMessageBox
    {
        public static DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string heading)
        {
            return MessageBox.Show(heading + "\n\n" + message, caption, buttons, icon);
        }
    }
}
