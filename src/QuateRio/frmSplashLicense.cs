/*
 * A dialog that shows the machine serial number and accepts a license key typed across five boxes,
 * then reports through DialogResult whether startup may continue. SerialNo, RemainDays and
 * checkYearlyLicense must be set before the form is shown, because Load and Shown read them. Load
 * hides the key boxes and message when the yearly check is off, and picks the expiry message from
 * RemainDays. While RemainDays is zero or more, both buttons close with OK. Once it is negative,
 * only a key equal to Util.createNewYearlyLicense() gives OK, and that key is first saved with
 * Util.updateKeyFile.
 */
using QuateRio.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio
{
    public class frmSplashLicense : Form
    {
        private IContainer components;

        private Label label2;

        private Label lblMessage;

        private Button btnOK;

        private Label label4;

        private Label label1;

        private Button btnCancel;

        private TextBox txtSerialNo;

        private TextBox txtL1;

        private TextBox txtL2;

        private TextBox txtL3;

        private TextBox txtL4;

        private TextBox txtL5;

        public string SerialNo
        {
            get;
            set;
        }

        public string NewLicenseNo
        {
            get;
            set;
        }

        public bool correctLicense
        {
            get;
            set;
        }

        /// <summary>
        /// Days left on the license. Load and both button handlers treat a negative value as
        /// expired, and 0 to 9 bring up the countdown message.
        /// </summary>
        public int RemainDays
        {
            get;
            set;
        }

        /// <summary>
        /// When false, Load hides the key label, the five key boxes and the message, leaving the
        /// serial number and buttons.
        /// </summary>
        public bool checkYearlyLicense
        {
            get;
            set;
        }

        public frmSplashLicense()
        {
            this.InitializeComponent();
        }

        private void frmSplashLicense_Load(object sender, EventArgs e)
        {
            if (!this.checkYearlyLicense)
            {
                this.label1.Visible = false;
                this.txtL1.Visible = false;
                this.txtL2.Visible = false;
                this.txtL3.Visible = false;
                this.txtL4.Visible = false;
                this.txtL5.Visible = false;
                this.lblMessage.Visible = false;
            }
            // For example, RemainDays 3 shows "License will be expired in 3 days.". A value of 10
            // or more keeps the designer text.
            if (this.RemainDays < 10 && this.RemainDays >= 0)
            {
                this.lblMessage.Text = "License will be expired in " + this.RemainDays.ToString() + " days.";
            }
            if (this.RemainDays < 0)
            {
                this.lblMessage.Text = "License was expired.";
            }
        }

        private void maskedTextBox3_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void frmSplashLicense_Shown(object sender, EventArgs e)
        {
            this.txtSerialNo.Text = this.SerialNo;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel results only after expiry; before that, Cancel still closes the dialog with
            // OK.
            if (this.RemainDays < 0)
            {
                base.DialogResult = DialogResult.Cancel;
                return;
            }
            base.DialogResult = DialogResult.OK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The five boxes are joined with no separator, so five 4-character parts make a
            // 20-character key.
            string str = string.Concat(new string[]
            {
                this.txtL1.Text,
                this.txtL2.Text,
                this.txtL3.Text,
                this.txtL4.Text,
                this.txtL5.Text
            });
            if (this.RemainDays < 0)
            {
                if (str.Length < 20)
                {
                    base.DialogResult = DialogResult.Cancel;
                }
                // The string == comparison is exact and case-sensitive. After expiry the final
                // result is OK only on a match and Cancel otherwise.
                if (Util.createNewYearlyLicense() == str)
                {
                    Util.updateKeyFile(str);
                    base.DialogResult = DialogResult.OK;
                    return;
                }
                base.DialogResult = DialogResult.Cancel;
                return;
            }
            else
            {
                // Before expiry the dialog always ends with OK, whatever is typed. The key file is
                // rewritten only when the entry matches the generated license.
                if (str.Length < 20)
                {
                    base.DialogResult = DialogResult.OK;
                }
                if (Util.createNewYearlyLicense() == str)
                {
                    Util.updateKeyFile(str);
                }
                base.DialogResult = DialogResult.OK;
                return;
            }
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
        /// Designer layout: the five key boxes sit 76 px apart at y=266 with tab indexes 15–19 in
        /// entry order, on a borderless, topmost, centred 600×450 form.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.label4 = new Label();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.txtSerialNo = new TextBox();
            this.txtL1 = new TextBox();
            this.txtL2 = new TextBox();
            this.txtL3 = new TextBox();
            this.txtL4 = new TextBox();
            this.txtL5 = new TextBox();
            base.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(185, 128);
            this.label2.Name = "label2";
            this.label2.Size = new Size(202, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Please update your license.";
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(185, 156);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(244, 20);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "License will be expired in 10 days.";
            this.btnOK.BackColor = Color.Green;
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(427, 351);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 55);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK (Renew)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(60, 221);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Serial No.";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(56, 276);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "License No.";
            this.btnCancel.BackColor = Color.Crimson;
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(94, 351);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 55);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.txtSerialNo.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtSerialNo.Location = new Point(132, 214);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new Size(376, 30);
            this.txtSerialNo.TabIndex = 14;
            this.txtL1.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtL1.Location = new Point(132, 266);
            this.txtL1.Name = "txtL1";
            this.txtL1.Size = new Size(70, 30);
            this.txtL1.TabIndex = 15;
            this.txtL2.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtL2.Location = new Point(208, 266);
            this.txtL2.Name = "txtL2";
            this.txtL2.Size = new Size(70, 30);
            this.txtL2.TabIndex = 16;
            this.txtL3.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtL3.Location = new Point(284, 266);
            this.txtL3.Name = "txtL3";
            this.txtL3.Size = new Size(70, 30);
            this.txtL3.TabIndex = 17;
            this.txtL4.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtL4.Location = new Point(360, 266);
            this.txtL4.Name = "txtL4";
            this.txtL4.Size = new Size(70, 30);
            this.txtL4.TabIndex = 18;
            this.txtL5.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtL5.Location = new Point(436, 266);
            this.txtL5.Name = "txtL5";
            this.txtL5.Size = new Size(70, 30);
            this.txtL5.TabIndex = 19;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.BackgroundImage = Properties.Resources.Restaurant_Lite;
            base.ClientSize = new Size(600, 450);
            base.ControlBox = false;
            base.Controls.Add(this.txtL5);
            base.Controls.Add(this.txtL4);
            base.Controls.Add(this.txtL3);
            base.Controls.Add(this.txtL2);
            base.Controls.Add(this.txtL1);
            base.Controls.Add(this.txtSerialNo);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.label2);
            this.ForeColor = Color.White;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmSplashLicense";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmSplashLicense";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmSplashLicense_Load);
            base.Shown += new EventHandler(this.frmSplashLicense_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
