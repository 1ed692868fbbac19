/*
 * A borderless, topmost splash screen whose Shown handler drives startup. It reads the local
 * config, checks the remote database connection, starts the POS subsystems through StartPOS and
 * then opens frmCreditcardBatch. If ReadLocalConfigXml returns false, the handler returns early
 * and the splash stays on screen with no batch form. If StartPOS fails, the process is killed.
 * Closing the batch form closes the splash as well.
 */
using QuateRio.Common;
using QuateRio.Model;
using QuateRio.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace QuateRio
{
    public class frmSplashNew : Form
    {
        private bool bDev;

        private IContainer components;

        private Label lblMessage;

        private Label lblVersion;

        private string secret = "<SECRET>";

        private string strKey = "";

        private string strKeyFromFile = "";

        private string cpuID = "";

        private string macID = "";

        public frmSplashNew()
        {
            this.InitializeComponent();
        }

        private void frmSplashNew_Shown(object sender, EventArgs e)
        {
            if (!Util.ReadLocalConfigXml()) { return; }
            Util.checkServerConnection(Global.DB_REMOTE_CONNECT_INFO);
            if (!this.StartPOS())
            {
                // Kill ends the process at once, so the batch form below is never created after a
                // failed start.
                Process.GetCurrentProcess().Kill();
            }
            frmCreditcardBatch frmMainMenu = new frmCreditcardBatch();

            // Ties the splash's lifetime to the batch form: closing that form closes this one.
            frmMainMenu.Closed += (EventHandler)((s, args) => Close());
            frmMainMenu.Show();
        }
        private bool checkInstaceAlreadyRunning()
        {
            // The count includes the current process, so more than one match means another
            // instance with the same executable name is running.
            return Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Count<Process>() > 1;
        }

        /// <summary>
        /// Runs Pos.LoadSystem, Hardware.readHardwareInfo and Store.readStoreInfo in that order. It
        /// stops at the first one that returns false, shows an error and returns false. Any
        /// exception is also shown and turns into false. Global.pos is assigned before loading, so
        /// it stays set even when loading fails.
        /// </summary>
        public bool StartPOS()
        {
            bool result;
            try
            {
                Global.pos = new Pos();
                if (!Global.pos.LoadSystem())
                {
                    MessageBox.Show("Error - " + Global.pos.ErrorMessage);
                    result = false;
                    return result;
                }
                if (!Hardware.readHardwareInfo())
                {
                    MessageBox.Show("Error - readHardwareInfo");        
                    result = false;
                    return result;
                }
                if (!Store.readStoreInfo())
                {
                    MessageBox.Show("Error - readStoreInfo");
                    result = false;
                    return result;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                result = false;
                return result;
            }
            result = true;
            return result;
        }
        private void frmSplashNew_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: both labels start hidden, and the background image is centred on a
        /// 530×401 borderless form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblVersion = new Label();
            base.SuspendLayout();
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(0, 358);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(533, 17);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "       Loading modules...";
            this.lblMessage.Visible = false;
            this.lblVersion.BackColor = Color.Transparent;
            this.lblVersion.Location = new Point(429, 1);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(100, 23);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.TextAlign = ContentAlignment.MiddleRight;
            this.lblVersion.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImage = Properties.Resources.Splash530;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.ClientSize = new Size(530, 401);
            base.ControlBox = false;
            base.Controls.Add(this.lblVersion);
            base.Controls.Add(this.lblMessage);
            this.ForeColor = Color.White;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmSplashNew";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.Load += new EventHandler(this.frmSplashNew_Load);
            base.Shown += new EventHandler(this.frmSplashNew_Shown);
            base.ResumeLayout(false);
        }
    }
}
