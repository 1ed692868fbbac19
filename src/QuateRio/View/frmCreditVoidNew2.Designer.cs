namespace QuateRio.View
{
    partial class frmCreditVoidNew2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlCreditcard = new System.Windows.Forms.TableLayoutPanel();
            this.txtTrNo = new System.Windows.Forms.TextBox();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b0 = new DevExpress.XtraEditors.SimpleButton();
            this.b00 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCharge = new DevExpress.XtraEditors.SimpleButton();
            this.txtPay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCancelMessage = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tlCreditcard.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlCreditcard
            // 
            this.tlCreditcard.BackColor = System.Drawing.SystemColors.Control;
            this.tlCreditcard.ColumnCount = 7;
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlCreditcard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlCreditcard.Controls.Add(this.txtTrNo, 1, 1);
            this.tlCreditcard.Controls.Add(this.b7, 1, 3);
            this.tlCreditcard.Controls.Add(this.b8, 2, 3);
            this.tlCreditcard.Controls.Add(this.b9, 3, 3);
            this.tlCreditcard.Controls.Add(this.b4, 1, 4);
            this.tlCreditcard.Controls.Add(this.b5, 2, 4);
            this.tlCreditcard.Controls.Add(this.b6, 3, 4);
            this.tlCreditcard.Controls.Add(this.b1, 1, 5);
            this.tlCreditcard.Controls.Add(this.b2, 2, 5);
            this.tlCreditcard.Controls.Add(this.b3, 3, 5);
            this.tlCreditcard.Controls.Add(this.b0, 1, 6);
            this.tlCreditcard.Controls.Add(this.b00, 2, 6);
            this.tlCreditcard.Controls.Add(this.btnBack, 3, 6);
            this.tlCreditcard.Controls.Add(this.btnCancel, 5, 6);
            this.tlCreditcard.Controls.Add(this.btnCharge, 5, 3);
            this.tlCreditcard.Controls.Add(this.txtPay, 2, 1);
            this.tlCreditcard.Controls.Add(this.label1, 0, 1);
            this.tlCreditcard.Controls.Add(this.lblCancelMessage, 5, 5);
            this.tlCreditcard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCreditcard.Location = new System.Drawing.Point(10, 10);
            this.tlCreditcard.Name = "tlCreditcard";
            this.tlCreditcard.RowCount = 8;
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCreditcard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlCreditcard.Size = new System.Drawing.Size(914, 641);
            this.tlCreditcard.TabIndex = 1;
            // 
            // txtTrNo
            // 
            this.txtTrNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTrNo.Enabled = false;
            this.txtTrNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTrNo.Location = new System.Drawing.Point(57, 15);
            this.txtTrNo.Name = "txtTrNo";
            this.txtTrNo.Size = new System.Drawing.Size(158, 80);
            this.txtTrNo.TabIndex = 17;
            this.txtTrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // b7
            // 
            this.b7.Appearance.BackColor = System.Drawing.Color.White;
            this.b7.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b7.Appearance.Options.UseBackColor = true;
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Appearance.Options.UseForeColor = true;
            this.b7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b7.Location = new System.Drawing.Point(64, 117);
            this.b7.Margin = new System.Windows.Forms.Padding(10);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(144, 108);
            this.b7.TabIndex = 0;
            this.b7.Text = "7";
            // 
            // b8
            // 
            this.b8.Appearance.BackColor = System.Drawing.Color.White;
            this.b8.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b8.Appearance.Options.UseBackColor = true;
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Appearance.Options.UseForeColor = true;
            this.b8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b8.Location = new System.Drawing.Point(228, 117);
            this.b8.Margin = new System.Windows.Forms.Padding(10);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(144, 108);
            this.b8.TabIndex = 1;
            this.b8.Text = "8";
            // 
            // b9
            // 
            this.b9.Appearance.BackColor = System.Drawing.Color.White;
            this.b9.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b9.Appearance.Options.UseBackColor = true;
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Appearance.Options.UseForeColor = true;
            this.b9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b9.Location = new System.Drawing.Point(392, 117);
            this.b9.Margin = new System.Windows.Forms.Padding(10);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(144, 108);
            this.b9.TabIndex = 2;
            this.b9.Text = "9";
            // 
            // b4
            // 
            this.b4.Appearance.BackColor = System.Drawing.Color.White;
            this.b4.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b4.Appearance.Options.UseBackColor = true;
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Appearance.Options.UseForeColor = true;
            this.b4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b4.Location = new System.Drawing.Point(64, 245);
            this.b4.Margin = new System.Windows.Forms.Padding(10);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(144, 108);
            this.b4.TabIndex = 3;
            this.b4.Text = "4";
            // 
            // b5
            // 
            this.b5.Appearance.BackColor = System.Drawing.Color.White;
            this.b5.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b5.Appearance.Options.UseBackColor = true;
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Appearance.Options.UseForeColor = true;
            this.b5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b5.Location = new System.Drawing.Point(228, 245);
            this.b5.Margin = new System.Windows.Forms.Padding(10);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(144, 108);
            this.b5.TabIndex = 4;
            this.b5.Text = "5";
            // 
            // b6
            // 
            this.b6.Appearance.BackColor = System.Drawing.Color.White;
            this.b6.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b6.Appearance.Options.UseBackColor = true;
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Appearance.Options.UseForeColor = true;
            this.b6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b6.Location = new System.Drawing.Point(392, 245);
            this.b6.Margin = new System.Windows.Forms.Padding(10);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(144, 108);
            this.b6.TabIndex = 5;
            this.b6.Text = "6";
            // 
            // b1
            // 
            this.b1.Appearance.BackColor = System.Drawing.Color.White;
            this.b1.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b1.Appearance.Options.UseBackColor = true;
            this.b1.Appearance.Options.UseFont = true;
            this.b1.Appearance.Options.UseForeColor = true;
            this.b1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b1.Location = new System.Drawing.Point(64, 373);
            this.b1.Margin = new System.Windows.Forms.Padding(10);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(144, 108);
            this.b1.TabIndex = 6;
            this.b1.Text = "1";
            // 
            // b2
            // 
            this.b2.Appearance.BackColor = System.Drawing.Color.White;
            this.b2.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b2.Appearance.Options.UseBackColor = true;
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Appearance.Options.UseForeColor = true;
            this.b2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b2.Location = new System.Drawing.Point(228, 373);
            this.b2.Margin = new System.Windows.Forms.Padding(10);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(144, 108);
            this.b2.TabIndex = 7;
            this.b2.Text = "2";
            // 
            // b3
            // 
            this.b3.Appearance.BackColor = System.Drawing.Color.White;
            this.b3.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b3.Appearance.Options.UseBackColor = true;
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Appearance.Options.UseForeColor = true;
            this.b3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b3.Location = new System.Drawing.Point(392, 373);
            this.b3.Margin = new System.Windows.Forms.Padding(10);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(144, 108);
            this.b3.TabIndex = 8;
            this.b3.Text = "3";
            // 
            // b0
            // 
            this.b0.Appearance.BackColor = System.Drawing.Color.White;
            this.b0.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b0.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b0.Appearance.Options.UseBackColor = true;
            this.b0.Appearance.Options.UseFont = true;
            this.b0.Appearance.Options.UseForeColor = true;
            this.b0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b0.Location = new System.Drawing.Point(64, 501);
            this.b0.Margin = new System.Windows.Forms.Padding(10);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(144, 108);
            this.b0.TabIndex = 9;
            this.b0.Text = "0";
            // 
            // b00
            // 
            this.b00.Appearance.BackColor = System.Drawing.Color.White;
            this.b00.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.b00.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.b00.Appearance.Options.UseBackColor = true;
            this.b00.Appearance.Options.UseFont = true;
            this.b00.Appearance.Options.UseForeColor = true;
            this.b00.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b00.Location = new System.Drawing.Point(228, 501);
            this.b00.Margin = new System.Windows.Forms.Padding(10);
            this.b00.Name = "b00";
            this.b00.Size = new System.Drawing.Size(144, 108);
            this.b00.TabIndex = 10;
            this.b00.Text = "00";
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = System.Drawing.Color.White;
            this.btnBack.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.btnBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.Appearance.Options.UseForeColor = true;
            this.btnBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Location = new System.Drawing.Point(392, 501);
            this.btnBack.Margin = new System.Windows.Forms.Padding(10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(144, 108);
            this.btnBack.TabIndex = 11;
            this.btnBack.Text = "<<";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.LightCoral;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(594, 494);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(268, 122);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCharge
            // 
            this.btnCharge.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnCharge.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold);
            this.btnCharge.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCharge.Appearance.Options.UseBackColor = true;
            this.btnCharge.Appearance.Options.UseFont = true;
            this.btnCharge.Appearance.Options.UseForeColor = true;
            this.btnCharge.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCharge.Location = new System.Drawing.Point(594, 110);
            this.btnCharge.Name = "btnCharge";
            this.tlCreditcard.SetRowSpan(this.btnCharge, 2);
            this.btnCharge.Size = new System.Drawing.Size(268, 250);
            this.btnCharge.TabIndex = 15;
            this.btnCharge.Text = "Void";
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // txtPay
            // 
            this.tlCreditcard.SetColumnSpan(this.txtPay, 2);
            this.txtPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPay.Location = new System.Drawing.Point(221, 15);
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(322, 80);
            this.txtPay.TabIndex = 16;
            this.txtPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 83);
            this.label1.TabIndex = 18;
            this.label1.Text = "TRANS NO.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCancelMessage
            // 
            this.lblCancelMessage.AutoSize = true;
            this.lblCancelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCancelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCancelMessage.ForeColor = System.Drawing.Color.Brown;
            this.lblCancelMessage.Location = new System.Drawing.Point(606, 363);
            this.lblCancelMessage.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.lblCancelMessage.Name = "lblCancelMessage";
            this.lblCancelMessage.Size = new System.Drawing.Size(256, 128);
            this.lblCancelMessage.TabIndex = 21;
            this.lblCancelMessage.Text = "To cancel the processing, please press the cancel [X] button in the terminal.";
            this.lblCancelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmCreditVoidNew2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.ControlBox = false;
            this.Controls.Add(this.tlCreditcard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmCreditVoidNew2";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Creditcard Void Processing";
            this.Load += new System.EventHandler(this.frmCreditVoidNew_Load);
            this.Shown += new System.EventHandler(this.frmCreditVoid_Shown);
            this.tlCreditcard.ResumeLayout(false);
            this.tlCreditcard.PerformLayout();
            this.ResumeLayout(false);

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
        private System.Windows.Forms.Timer timer1;
    }
}
