namespace QuateRio.View
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Small modal question with Yes and No buttons; ShowDialog returns DialogResult.Yes or
    /// DialogResult.No. FontColor "RED" shows the question in red; ShowSecond (see
    /// EnumShowSecond) answers No by itself after the time given.
    /// </summary>
    public class frmMessageYesNoSmall : Form
    {
        protected Label lblTitle;
        protected Label lblMessage;
        protected Button btnYes;
        protected Button btnNo;
        private Timer timerClose;

        public string Message { get; set; } = "";
        public string Title { get; set; } = "";
        public string FontColor { get; set; } = "";
        public int ShowSecond { get; set; }

        public frmMessageYesNoSmall()
        {
            this.InitializeComponent();
        }

        private void frmMessageYesNoSmall_Load(object sender, EventArgs e)
        {
            this.lblTitle.Text = string.IsNullOrEmpty(this.Title) ? "Confirm" : this.Title;
            this.lblMessage.Text = this.Message;
            if (string.Equals(this.FontColor, "RED", StringComparison.OrdinalIgnoreCase))
            {
                this.lblMessage.ForeColor = Color.Red;
            }
            int seconds = this.ShowSecond > 9000 ? this.ShowSecond - 9000 : this.ShowSecond;
            if (seconds > 0)
            {
                this.timerClose.Interval = seconds * 1000;
                this.timerClose.Start();
            }
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            this.timerClose.Stop();
            base.DialogResult = DialogResult.No;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.No;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMessage = new Label();
            this.btnYes = new Button();
            this.btnNo = new Button();
            this.timerClose = new Timer();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.FromArgb(28, 117, 188);
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(500, 40);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.lblMessage.Location = new Point(10, 50);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(480, 130);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnYes
            // 
            this.btnYes.BackColor = Color.Green;
            this.btnYes.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.btnYes.ForeColor = Color.White;
            this.btnYes.Location = new Point(70, 190);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(150, 55);
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.BackColor = Color.Crimson;
            this.btnNo.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.btnNo.ForeColor = Color.White;
            this.btnNo.Location = new Point(280, 190);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(150, 55);
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // timerClose
            // 
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            // 
            // frmMessageYesNoSmall
            // 
            this.BackColor = Color.White;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(500, 260);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "frmMessageYesNoSmall";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.frmMessageYesNoSmall_Load);
            this.FormClosed += (s, a) => this.timerClose.Dispose();
            this.ResumeLayout(false);
        }
    }
}
