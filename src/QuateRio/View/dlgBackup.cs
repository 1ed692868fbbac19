using System;
using System.Drawing;
using System.Windows.Forms;
using QuateRio.Common;

namespace QuateRio.View
{
    /// <summary>
    /// Shows while the database is backed up into today's weekday folder under the backup
    /// folder (Util.backup_database); closes with OK when done, or tells the error and closes
    /// with Cancel.
    /// </summary>
    public class dlgBackup : Form
    {
        private Label lblMessage;

        public dlgBackup()
        {
            lblMessage = new Label();
            SuspendLayout();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            lblMessage.Name = "lblMessage";
            lblMessage.Text = "Backing up database ...";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            ClientSize = new Size(480, 160);
            Controls.Add(lblMessage);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "dlgBackup";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Backup";
            Shown += new EventHandler(dlgBackup_Shown);
            ResumeLayout(false);
        }

        private void dlgBackup_Shown(object sender, EventArgs e)
        {
            Refresh();
            if (Util.backup_database())
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Backup failed : " + Util.ErrorMessage);
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }
    }
}
