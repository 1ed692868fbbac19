namespace QuateRio.View
{
    using QuateRio.Model;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// ShowSecond values: 9000 + N closes the message by itself after N seconds.
    /// </summary>
    public enum EnumShowSecond
    {
        NameShort = 9004
    }

    /// <summary>
    /// sayWords values: Name reads the message aloud.
    /// </summary>
    public enum EnumSayWords
    {
        Name = 9000
    }

    /// <summary>
    /// Small modal message with one OK button. FontColor "RED" shows the message in red;
    /// ShowSecond (see EnumShowSecond) closes it by itself; sayWords (see EnumSayWords) reads it
    /// aloud; invoice is the order the message is about (a copy).
    /// </summary>
    public class frmMessageOKSmall : Form
    {
        protected Label lblTitle;
        protected Label lblMessage;
        protected Button btnOK;
        private Timer timerClose;

        public string Message { get; set; } = "";
        public string Title { get; set; } = "";
        public string FontColor { get; set; } = "";
        public int ShowSecond { get; set; }
        public int sayWords { get; set; }
        public Invoice invoice { get; set; }

        public frmMessageOKSmall()
        {
            this.InitializeComponent();
        }

        protected virtual void frmMessageOKSmall_Load(object sender, EventArgs e)
        {
            this.lblTitle.Text = string.IsNullOrEmpty(this.Title) ? "Information" : this.Title;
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

        private void frmMessageOKSmall_Shown(object sender, EventArgs e)
        {
            if (this.sayWords == (int)EnumSayWords.Name)
            {
                try
                {
                    this.say(this.Message);
                }
                catch (Exception)
                {
                    // No speech engine on this machine: the message is only shown.
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void say(string text)
        {
            System.Speech.Synthesis.SpeechSynthesizer synth = new System.Speech.Synthesis.SpeechSynthesizer();
            synth.SpeakCompleted += (s, a) => synth.Dispose();
            synth.SpeakAsync(text.Replace("\n", " "));
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            this.timerClose.Stop();
            base.DialogResult = DialogResult.OK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMessage = new Label();
            this.btnOK = new Button();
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
            // btnOK
            // 
            this.btnOK.BackColor = Color.FromArgb(28, 117, 188);
            this.btnOK.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(175, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(150, 55);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // timerClose
            // 
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            // 
            // frmMessageOKSmall
            // 
            this.AcceptButton = this.btnOK;
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 260);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "frmMessageOKSmall";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.frmMessageOKSmall_Load);
            this.Shown += new EventHandler(this.frmMessageOKSmall_Shown);
            this.FormClosed += (s, a) => this.timerClose.Dispose();
            this.ResumeLayout(false);
        }
    }
}
