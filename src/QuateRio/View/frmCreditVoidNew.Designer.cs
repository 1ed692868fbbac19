namespace QuateRio.View
{
    partial class frmCreditVoidNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tlCreditcard = new System.Windows.Forms.TableLayoutPanel();
            lblVoid = new System.Windows.Forms.Label();
            txtTrNo = new System.Windows.Forms.TextBox();
            b7 = new DevExpress.XtraEditors.SimpleButton();
            b8 = new DevExpress.XtraEditors.SimpleButton();
            b9 = new DevExpress.XtraEditors.SimpleButton();
            b4 = new DevExpress.XtraEditors.SimpleButton();
            b5 = new DevExpress.XtraEditors.SimpleButton();
            b6 = new DevExpress.XtraEditors.SimpleButton();
            b1 = new DevExpress.XtraEditors.SimpleButton();
            b2 = new DevExpress.XtraEditors.SimpleButton();
            b3 = new DevExpress.XtraEditors.SimpleButton();
            b0 = new DevExpress.XtraEditors.SimpleButton();
            b00 = new DevExpress.XtraEditors.SimpleButton();
            btnBack = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnCharge = new DevExpress.XtraEditors.SimpleButton();
            txtPay = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            lblCancelMessage = new System.Windows.Forms.Label();
            tlCreditcard.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlCreditcard
            // 
            tlCreditcard.BackColor = System.Drawing.SystemColors.Control;
            tlCreditcard.ColumnCount = 7;
            tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            tlCreditcard.Controls.Add(lblVoid, 5, 1);
            tlCreditcard.Controls.Add(txtTrNo, 1, 1);
            tlCreditcard.Controls.Add(b7, 1, 3);
            tlCreditcard.Controls.Add(b8, 2, 3);
            tlCreditcard.Controls.Add(b9, 3, 3);
            tlCreditcard.Controls.Add(b4, 1, 4);
            tlCreditcard.Controls.Add(b5, 2, 4);
            tlCreditcard.Controls.Add(b6, 3, 4);
            tlCreditcard.Controls.Add(b1, 1, 5);
            tlCreditcard.Controls.Add(b2, 2, 5);
            tlCreditcard.Controls.Add(b3, 3, 5);
            tlCreditcard.Controls.Add(b0, 1, 6);
            tlCreditcard.Controls.Add(b00, 2, 6);
            tlCreditcard.Controls.Add(btnBack, 3, 6);
            tlCreditcard.Controls.Add(btnCancel, 5, 6);
            tlCreditcard.Controls.Add(btnCharge, 5, 3);
            tlCreditcard.Controls.Add(txtPay, 2, 1);
            tlCreditcard.Controls.Add(label1, 0, 1);
            tlCreditcard.Controls.Add(lblCancelMessage, 5, 5);
            tlCreditcard.Dock = System.Windows.Forms.DockStyle.Fill;
            tlCreditcard.Location = new System.Drawing.Point(10, 10);
            tlCreditcard.Name = "tlCreditcard";
            tlCreditcard.RowCount = 8;
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            tlCreditcard.Size = new System.Drawing.Size(914, 641);
            tlCreditcard.TabIndex = 1;
            // 
            // lblVoid
            // 
            lblVoid.AutoSize = true;
            lblVoid.Dock = System.Windows.Forms.DockStyle.Fill;
            lblVoid.Font = new System.Drawing.Font("Microsoft Sans Serif", 40F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblVoid.ForeColor = System.Drawing.Color.Brown;
            lblVoid.Location = new System.Drawing.Point(593, 14);
            lblVoid.Margin = new System.Windows.Forms.Padding(2);
            lblVoid.Name = "lblVoid";
            lblVoid.Size = new System.Drawing.Size(270, 79);
            lblVoid.TabIndex = 22;
            lblVoid.Text = "VOID";
            lblVoid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTrNo
            // 
            txtTrNo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTrNo.Enabled = false;
            txtTrNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            txtTrNo.Location = new System.Drawing.Point(57, 15);
            txtTrNo.Name = "txtTrNo";
            txtTrNo.Size = new System.Drawing.Size(158, 80);
            txtTrNo.TabIndex = 17;
            txtTrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // b7
            // 
            b7.Appearance.BackColor = System.Drawing.Color.White;
            b7.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b7.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b7.Appearance.Options.UseBackColor = true;
            b7.Appearance.Options.UseFont = true;
            b7.Appearance.Options.UseForeColor = true;
            b7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b7.Dock = System.Windows.Forms.DockStyle.Fill;
            b7.Location = new System.Drawing.Point(64, 117);
            b7.Margin = new System.Windows.Forms.Padding(10);
            b7.Name = "b7";
            b7.Size = new System.Drawing.Size(144, 108);
            b7.TabIndex = 0;
            b7.Text = "7";
            // 
            // b8
            // 
            b8.Appearance.BackColor = System.Drawing.Color.White;
            b8.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b8.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b8.Appearance.Options.UseBackColor = true;
            b8.Appearance.Options.UseFont = true;
            b8.Appearance.Options.UseForeColor = true;
            b8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b8.Dock = System.Windows.Forms.DockStyle.Fill;
            b8.Location = new System.Drawing.Point(228, 117);
            b8.Margin = new System.Windows.Forms.Padding(10);
            b8.Name = "b8";
            b8.Size = new System.Drawing.Size(144, 108);
            b8.TabIndex = 1;
            b8.Text = "8";
            // 
            // b9
            // 
            b9.Appearance.BackColor = System.Drawing.Color.White;
            b9.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b9.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b9.Appearance.Options.UseBackColor = true;
            b9.Appearance.Options.UseFont = true;
            b9.Appearance.Options.UseForeColor = true;
            b9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b9.Dock = System.Windows.Forms.DockStyle.Fill;
            b9.Location = new System.Drawing.Point(392, 117);
            b9.Margin = new System.Windows.Forms.Padding(10);
            b9.Name = "b9";
            b9.Size = new System.Drawing.Size(144, 108);
            b9.TabIndex = 2;
            b9.Text = "9";
            // 
            // b4
            // 
            b4.Appearance.BackColor = System.Drawing.Color.White;
            b4.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b4.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b4.Appearance.Options.UseBackColor = true;
            b4.Appearance.Options.UseFont = true;
            b4.Appearance.Options.UseForeColor = true;
            b4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b4.Dock = System.Windows.Forms.DockStyle.Fill;
            b4.Location = new System.Drawing.Point(64, 245);
            b4.Margin = new System.Windows.Forms.Padding(10);
            b4.Name = "b4";
            b4.Size = new System.Drawing.Size(144, 108);
            b4.TabIndex = 3;
            b4.Text = "4";
            // 
            // b5
            // 
            b5.Appearance.BackColor = System.Drawing.Color.White;
            b5.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b5.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b5.Appearance.Options.UseBackColor = true;
            b5.Appearance.Options.UseFont = true;
            b5.Appearance.Options.UseForeColor = true;
            b5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b5.Dock = System.Windows.Forms.DockStyle.Fill;
            b5.Location = new System.Drawing.Point(228, 245);
            b5.Margin = new System.Windows.Forms.Padding(10);
            b5.Name = "b5";
            b5.Size = new System.Drawing.Size(144, 108);
            b5.TabIndex = 4;
            b5.Text = "5";
            // 
            // b6
            // 
            b6.Appearance.BackColor = System.Drawing.Color.White;
            b6.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b6.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b6.Appearance.Options.UseBackColor = true;
            b6.Appearance.Options.UseFont = true;
            b6.Appearance.Options.UseForeColor = true;
            b6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b6.Dock = System.Windows.Forms.DockStyle.Fill;
            b6.Location = new System.Drawing.Point(392, 245);
            b6.Margin = new System.Windows.Forms.Padding(10);
            b6.Name = "b6";
            b6.Size = new System.Drawing.Size(144, 108);
            b6.TabIndex = 5;
            b6.Text = "6";
            // 
            // b1
            // 
            b1.Appearance.BackColor = System.Drawing.Color.White;
            b1.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b1.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b1.Appearance.Options.UseBackColor = true;
            b1.Appearance.Options.UseFont = true;
            b1.Appearance.Options.UseForeColor = true;
            b1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b1.Dock = System.Windows.Forms.DockStyle.Fill;
            b1.Location = new System.Drawing.Point(64, 373);
            b1.Margin = new System.Windows.Forms.Padding(10);
            b1.Name = "b1";
            b1.Size = new System.Drawing.Size(144, 108);
            b1.TabIndex = 6;
            b1.Text = "1";
            // 
            // b2
            // 
            b2.Appearance.BackColor = System.Drawing.Color.White;
            b2.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b2.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b2.Appearance.Options.UseBackColor = true;
            b2.Appearance.Options.UseFont = true;
            b2.Appearance.Options.UseForeColor = true;
            b2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b2.Dock = System.Windows.Forms.DockStyle.Fill;
            b2.Location = new System.Drawing.Point(228, 373);
            b2.Margin = new System.Windows.Forms.Padding(10);
            b2.Name = "b2";
            b2.Size = new System.Drawing.Size(144, 108);
            b2.TabIndex = 7;
            b2.Text = "2";
            // 
            // b3
            // 
            b3.Appearance.BackColor = System.Drawing.Color.White;
            b3.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b3.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b3.Appearance.Options.UseBackColor = true;
            b3.Appearance.Options.UseFont = true;
            b3.Appearance.Options.UseForeColor = true;
            b3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b3.Dock = System.Windows.Forms.DockStyle.Fill;
            b3.Location = new System.Drawing.Point(392, 373);
            b3.Margin = new System.Windows.Forms.Padding(10);
            b3.Name = "b3";
            b3.Size = new System.Drawing.Size(144, 108);
            b3.TabIndex = 8;
            b3.Text = "3";
            // 
            // b0
            // 
            b0.Appearance.BackColor = System.Drawing.Color.White;
            b0.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b0.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b0.Appearance.Options.UseBackColor = true;
            b0.Appearance.Options.UseFont = true;
            b0.Appearance.Options.UseForeColor = true;
            b0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b0.Dock = System.Windows.Forms.DockStyle.Fill;
            b0.Location = new System.Drawing.Point(64, 501);
            b0.Margin = new System.Windows.Forms.Padding(10);
            b0.Name = "b0";
            b0.Size = new System.Drawing.Size(144, 108);
            b0.TabIndex = 9;
            b0.Text = "0";
            // 
            // b00
            // 
            b00.Appearance.BackColor = System.Drawing.Color.White;
            b00.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            b00.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            b00.Appearance.Options.UseBackColor = true;
            b00.Appearance.Options.UseFont = true;
            b00.Appearance.Options.UseForeColor = true;
            b00.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            b00.Dock = System.Windows.Forms.DockStyle.Fill;
            b00.Location = new System.Drawing.Point(228, 501);
            b00.Margin = new System.Windows.Forms.Padding(10);
            b00.Name = "b00";
            b00.Size = new System.Drawing.Size(144, 108);
            b00.TabIndex = 10;
            b00.Text = "00";
            // 
            // btnBack
            // 
            btnBack.Appearance.BackColor = System.Drawing.Color.White;
            btnBack.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            btnBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            btnBack.Appearance.Options.UseBackColor = true;
            btnBack.Appearance.Options.UseFont = true;
            btnBack.Appearance.Options.UseForeColor = true;
            btnBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            btnBack.Location = new System.Drawing.Point(392, 501);
            btnBack.Margin = new System.Windows.Forms.Padding(10);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(144, 108);
            btnBack.TabIndex = 11;
            btnBack.Text = "<<";
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = System.Drawing.Color.Maroon;
            btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCancel.Location = new System.Drawing.Point(594, 494);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(268, 122);
            btnCancel.TabIndex = 14;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // btnCharge
            // 
            btnCharge.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            btnCharge.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            btnCharge.Appearance.ForeColor = System.Drawing.Color.White;
            btnCharge.Appearance.Options.UseBackColor = true;
            btnCharge.Appearance.Options.UseFont = true;
            btnCharge.Appearance.Options.UseForeColor = true;
            btnCharge.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCharge.Location = new System.Drawing.Point(594, 110);
            btnCharge.Name = "btnCharge";
            tlCreditcard.SetRowSpan(btnCharge, 2);
            btnCharge.Size = new System.Drawing.Size(268, 250);
            btnCharge.TabIndex = 15;
            btnCharge.Text = "Void";
            btnCharge.Click += btnCharge_Click;
            // 
            // txtPay
            // 
            tlCreditcard.SetColumnSpan(txtPay, 2);
            txtPay.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            txtPay.Location = new System.Drawing.Point(221, 15);
            txtPay.Name = "txtPay";
            txtPay.Size = new System.Drawing.Size(322, 80);
            txtPay.TabIndex = 16;
            txtPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label1.Location = new System.Drawing.Point(3, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 83);
            label1.TabIndex = 18;
            label1.Text = "TRANS NO.";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCancelMessage
            // 
            lblCancelMessage.AutoSize = true;
            lblCancelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCancelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lblCancelMessage.ForeColor = System.Drawing.Color.Brown;
            lblCancelMessage.Location = new System.Drawing.Point(606, 363);
            lblCancelMessage.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            lblCancelMessage.Name = "lblCancelMessage";
            lblCancelMessage.Size = new System.Drawing.Size(256, 128);
            lblCancelMessage.TabIndex = 21;
            lblCancelMessage.Text = "To cancel the processing, please press the cancel [X] button in the terminal.";
            lblCancelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmCreditVoidNew
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            ClientSize = new System.Drawing.Size(934, 661);
            ControlBox = false;
            Controls.Add(tlCreditcard);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmCreditVoidNew";
            Padding = new System.Windows.Forms.Padding(10);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TopMost = true;
            Load += frmCreditVoidNew_Load;
            Shown += frmCreditVoid_Shown;
            tlCreditcard.ResumeLayout(false);
            tlCreditcard.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlCreditcard;
        private DevExpress.XtraEditors.SimpleButton b7;
        private DevExpress.XtraEditors.SimpleButton b8;
        private DevExpress.XtraEditors.SimpleButton b9;
        private DevExpress.XtraEditors.SimpleButton b4;
        private DevExpress.XtraEditors.SimpleButton b5;
        private DevExpress.XtraEditors.SimpleButton b6;
        private DevExpress.XtraEditors.SimpleButton b1;
        private DevExpress.XtraEditors.SimpleButton b2;
        private DevExpress.XtraEditors.SimpleButton b3;
        private DevExpress.XtraEditors.SimpleButton b0;
        private DevExpress.XtraEditors.SimpleButton b00;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCharge;
        private System.Windows.Forms.TextBox txtPay;
        private System.Windows.Forms.TextBox txtTrNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCancelMessage;
        private System.Windows.Forms.Label lblVoid;
    }
}
