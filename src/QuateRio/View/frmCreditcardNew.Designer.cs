using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    public partial class frmCreditcardNew
    {
        private void InitializeComponent()
        {
            this.txtPay = new TextBox();
            this.btnCharge = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.b00 = new DevExpress.XtraEditors.SimpleButton();
            this.b0 = new DevExpress.XtraEditors.SimpleButton();
            this.b3 = new DevExpress.XtraEditors.SimpleButton();
            this.b2 = new DevExpress.XtraEditors.SimpleButton();
            this.b1 = new DevExpress.XtraEditors.SimpleButton();
            this.b6 = new DevExpress.XtraEditors.SimpleButton();
            this.b5 = new DevExpress.XtraEditors.SimpleButton();
            this.b4 = new DevExpress.XtraEditors.SimpleButton();
            this.b9 = new DevExpress.XtraEditors.SimpleButton();
            this.b8 = new DevExpress.XtraEditors.SimpleButton();
            this.b7 = new DevExpress.XtraEditors.SimpleButton();
            this.tlCreditcard = new TableLayoutPanel();
            this.btnOrderNo = new DevExpress.XtraEditors.SimpleButton();
            this.lblInv_Ref = new Label();
            this.lblMessage = new Label();
            this.lblCancelMessage = new Label();
            this.tlCreditcard.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPay
            // 
            this.tlCreditcard.SetColumnSpan(this.txtPay, 2);
            this.txtPay.Dock = DockStyle.Fill;
            this.txtPay.Enabled = false;
            this.txtPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPay.Location = new System.Drawing.Point(221, 15);
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(322, 80);
            this.txtPay.TabIndex = 16;
            this.txtPay.TextAlign = HorizontalAlignment.Center;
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
            this.btnCharge.Dock = DockStyle.Fill;
            this.btnCharge.Location = new System.Drawing.Point(594, 162);
            this.btnCharge.Name = "btnCharge";
            this.tlCreditcard.SetRowSpan(this.btnCharge, 2);
            this.btnCharge.Size = new System.Drawing.Size(268, 224);
            this.btnCharge.TabIndex = 15;
            this.btnCharge.Text = "Process";
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Maroon;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(594, 507);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(268, 109);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChange
            // 
            this.btnChange.Appearance.BackColor = System.Drawing.Color.White;
            this.btnChange.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.btnChange.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.btnChange.Appearance.Options.UseBackColor = true;
            this.btnChange.Appearance.Options.UseFont = true;
            this.btnChange.Appearance.Options.UseForeColor = true;
            this.btnChange.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnChange.Dock = DockStyle.Fill;
            this.btnChange.Enabled = false;
            this.btnChange.Location = new System.Drawing.Point(594, 15);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(268, 77);
            this.btnChange.TabIndex = 12;
            this.btnChange.Text = "AMOUNT";
            this.btnChange.Visible = false;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnBack.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.btnBack.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.Appearance.Options.UseForeColor = true;
            this.btnBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBack.Dock = DockStyle.Fill;
            this.btnBack.Enabled = false;
            this.btnBack.Location = new System.Drawing.Point(392, 514);
            this.btnBack.Margin = new Padding(10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(144, 95);
            this.btnBack.TabIndex = 11;
            this.btnBack.Text = "<<";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // b00
            // 
            this.b00.Appearance.BackColor = System.Drawing.Color.White;
            this.b00.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b00.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.b00.Appearance.Options.UseBackColor = true;
            this.b00.Appearance.Options.UseFont = true;
            this.b00.Appearance.Options.UseForeColor = true;
            this.b00.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b00.Dock = DockStyle.Fill;
            this.b00.Enabled = false;
            this.b00.Location = new System.Drawing.Point(228, 514);
            this.b00.Margin = new Padding(10);
            this.b00.Name = "b00";
            this.b00.Size = new System.Drawing.Size(144, 95);
            this.b00.TabIndex = 10;
            this.b00.Text = "00";
            this.b00.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b0
            // 
            this.b0.Appearance.BackColor = System.Drawing.Color.White;
            this.b0.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b0.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.b0.Appearance.Options.UseBackColor = true;
            this.b0.Appearance.Options.UseFont = true;
            this.b0.Appearance.Options.UseForeColor = true;
            this.b0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b0.Dock = DockStyle.Fill;
            this.b0.Enabled = false;
            this.b0.Location = new System.Drawing.Point(64, 514);
            this.b0.Margin = new Padding(10);
            this.b0.Name = "b0";
            this.b0.Size = new System.Drawing.Size(144, 95);
            this.b0.TabIndex = 9;
            this.b0.Text = "0";
            this.b0.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b3
            // 
            this.b3.Appearance.BackColor = System.Drawing.Color.White;
            this.b3.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b3.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.b3.Appearance.Options.UseBackColor = true;
            this.b3.Appearance.Options.UseFont = true;
            this.b3.Appearance.Options.UseForeColor = true;
            this.b3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b3.Dock = DockStyle.Fill;
            this.b3.Enabled = false;
            this.b3.Location = new System.Drawing.Point(392, 399);
            this.b3.Margin = new Padding(10);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(144, 95);
            this.b3.TabIndex = 8;
            this.b3.Text = "3";
            this.b3.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b2
            // 
            this.b2.Appearance.BackColor = System.Drawing.Color.White;
            this.b2.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.b2.Appearance.Options.UseBackColor = true;
            this.b2.Appearance.Options.UseFont = true;
            this.b2.Appearance.Options.UseForeColor = true;
            this.b2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b2.Dock = DockStyle.Fill;
            this.b2.Enabled = false;
            this.b2.Location = new System.Drawing.Point(228, 399);
            this.b2.Margin = new Padding(10);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(144, 95);
            this.b2.TabIndex = 7;
            this.b2.Text = "2";
            this.b2.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b1
            // 
            this.b1.Appearance.BackColor = System.Drawing.Color.White;
            this.b1.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1.Appearance.ForeColor =  Color.FromArgb(28, 117, 188);
            this.b1.Appearance.Options.UseBackColor = true;
            this.b1.Appearance.Options.UseFont = true;
            this.b1.Appearance.Options.UseForeColor = true;
            this.b1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b1.Dock = DockStyle.Fill;
            this.b1.Enabled = false;
            this.b1.Location = new System.Drawing.Point(64, 399);
            this.b1.Margin = new Padding(10);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(144, 95);
            this.b1.TabIndex = 6;
            this.b1.Text = "1";
            this.b1.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b6
            // 
            this.b6.Appearance.BackColor = System.Drawing.Color.White;
            this.b6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b6.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.b6.Appearance.Options.UseBackColor = true;
            this.b6.Appearance.Options.UseFont = true;
            this.b6.Appearance.Options.UseForeColor = true;
            this.b6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b6.Dock = DockStyle.Fill;
            this.b6.Enabled = false;
            this.b6.Location = new System.Drawing.Point(392, 284);
            this.b6.Margin = new Padding(10);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(144, 95);
            this.b6.TabIndex = 5;
            this.b6.Text = "6";
            this.b6.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b5
            // 
            this.b5.Appearance.BackColor = System.Drawing.Color.White;
            this.b5.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b5.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.b5.Appearance.Options.UseBackColor = true;
            this.b5.Appearance.Options.UseFont = true;
            this.b5.Appearance.Options.UseForeColor = true;
            this.b5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b5.Dock = DockStyle.Fill;
            this.b5.Enabled = false;
            this.b5.Location = new System.Drawing.Point(228, 284);
            this.b5.Margin = new Padding(10);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(144, 95);
            this.b5.TabIndex = 4;
            this.b5.Text = "5";
            this.b5.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b4
            // 
            this.b4.Appearance.BackColor = System.Drawing.Color.White;
            this.b4.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b4.Appearance.ForeColor =  Color.FromArgb(28, 117, 188);
            this.b4.Appearance.Options.UseBackColor = true;
            this.b4.Appearance.Options.UseFont = true;
            this.b4.Appearance.Options.UseForeColor = true;
            this.b4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b4.Dock = DockStyle.Fill;
            this.b4.Enabled = false;
            this.b4.Location = new System.Drawing.Point(64, 284);
            this.b4.Margin = new Padding(10);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(144, 95);
            this.b4.TabIndex = 3;
            this.b4.Text = "4";
            this.b4.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b9
            // 
            this.b9.Appearance.BackColor = System.Drawing.Color.White;
            this.b9.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b9.Appearance.ForeColor =  Color.FromArgb(28, 117, 188);
            this.b9.Appearance.Options.UseBackColor = true;
            this.b9.Appearance.Options.UseFont = true;
            this.b9.Appearance.Options.UseForeColor = true;
            this.b9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b9.Dock = DockStyle.Fill;
            this.b9.Enabled = false;
            this.b9.Location = new System.Drawing.Point(392, 169);
            this.b9.Margin = new Padding(10);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(144, 95);
            this.b9.TabIndex = 2;
            this.b9.Text = "9";
            this.b9.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b8
            // 
            this.b8.Appearance.BackColor = System.Drawing.Color.White;
            this.b8.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b8.Appearance.ForeColor =  Color.FromArgb(28, 117, 188);
            this.b8.Appearance.Options.UseBackColor = true;
            this.b8.Appearance.Options.UseFont = true;
            this.b8.Appearance.Options.UseForeColor = true;
            this.b8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b8.Dock = DockStyle.Fill;
            this.b8.Enabled = false;
            this.b8.Location = new System.Drawing.Point(228, 169);
            this.b8.Margin = new Padding(10);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(144, 95);
            this.b8.TabIndex = 1;
            this.b8.Text = "8";
            this.b8.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // b7
            // 
            this.b7.Appearance.BackColor = System.Drawing.Color.White;
            this.b7.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b7.Appearance.ForeColor =  Color.FromArgb(28, 117, 188);
            this.b7.Appearance.Options.UseBackColor = true;
            this.b7.Appearance.Options.UseFont = true;
            this.b7.Appearance.Options.UseForeColor = true;
            this.b7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.b7.Dock = DockStyle.Fill;
            this.b7.Enabled = false;
            this.b7.Location = new System.Drawing.Point(64, 169);
            this.b7.Margin = new Padding(10);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(144, 95);
            this.b7.TabIndex = 0;
            this.b7.Text = "7";
            this.b7.Click += new System.EventHandler(this.Number_Clicked);
            // 
            // tlCreditcard
            // 
            this.tlCreditcard.BackColor = SystemColors.Control;
            this.tlCreditcard.ColumnCount = 7;
            this.tlCreditcard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6F));
            this.tlCreditcard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.tlCreditcard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            this.tlCreditcard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlCreditcard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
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
            this.tlCreditcard.Controls.Add(this.btnChange, 5, 1);
            this.tlCreditcard.Controls.Add(this.btnOrderNo, 1, 1);
            this.tlCreditcard.Controls.Add(this.lblInv_Ref, 0, 1);
            this.tlCreditcard.Controls.Add(this.lblMessage, 1, 2);
            this.tlCreditcard.Controls.Add(this.lblCancelMessage, 5, 5);
            this.tlCreditcard.Dock = DockStyle.Fill;
            this.tlCreditcard.Location = new System.Drawing.Point(10, 10);
            this.tlCreditcard.Name = "tlCreditcard";
            this.tlCreditcard.RowCount = 8;
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 2F));
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 13F));
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            this.tlCreditcard.RowStyles.Add(new RowStyle(SizeType.Percent, 3F));
            this.tlCreditcard.Size = new System.Drawing.Size(914, 641);
            this.tlCreditcard.TabIndex = 0;
            // 
            // btnOrderNo
            // 
            this.btnOrderNo.Appearance.BackColor = Color.White;
            this.btnOrderNo.Appearance.Font = new System.Drawing.Font("Segoe UI", 50F);
            this.btnOrderNo.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.btnOrderNo.Appearance.Options.UseBackColor = true;
            this.btnOrderNo.Appearance.Options.UseFont = true;
            this.btnOrderNo.Appearance.Options.UseForeColor = true;
            this.btnOrderNo.Appearance.Options.UseTextOptions = true;
            this.btnOrderNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderNo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOrderNo.Dock = DockStyle.Fill;
            this.btnOrderNo.Location = new System.Drawing.Point(57, 15);
            this.btnOrderNo.Margin = new Padding(3, 3, 3, 0);
            this.btnOrderNo.Name = "btnOrderNo";
            this.btnOrderNo.Size = new System.Drawing.Size(158, 80);
            this.btnOrderNo.TabIndex = 17;
            this.btnOrderNo.Text = "#";
            // 
            // lblInv_Ref
            // 
            this.lblInv_Ref.AutoSize = true;
            this.lblInv_Ref.Dock = DockStyle.Fill;
            this.lblInv_Ref.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblInv_Ref.ForeColor = Color.FromArgb(28, 117, 188);
            this.lblInv_Ref.Location = new System.Drawing.Point(3, 12);
            this.lblInv_Ref.Name = "lblInv_Ref";
            this.lblInv_Ref.Size = new System.Drawing.Size(48, 83);
            this.lblInv_Ref.TabIndex = 18;
            this.lblInv_Ref.Text = "Ref. #";
            this.lblInv_Ref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.tlCreditcard.SetColumnSpan(this.lblMessage, 5);
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMessage.ForeColor = System.Drawing.Color.Crimson;
            this.lblMessage.Location = new System.Drawing.Point(64, 95);
            this.lblMessage.Margin = new Padding(10,0,3,0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(798, 64);
            this.lblMessage.TabIndex = 19;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCancelMessage
            // 
            this.lblCancelMessage.AutoSize = true;
            this.lblCancelMessage.Dock = DockStyle.Fill;
            this.lblCancelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCancelMessage.ForeColor = System.Drawing.Color.Brown;
            this.lblCancelMessage.Location = new System.Drawing.Point(606, 389);
            this.lblCancelMessage.Margin = new Padding(15, 0, 3, 0);
            this.lblCancelMessage.Name = "lblCancelMessage";
            this.lblCancelMessage.Size = new System.Drawing.Size(256, 115);
            this.lblCancelMessage.TabIndex = 20;
            this.lblCancelMessage.Text = "To cancel the processing, please press the cancel [X] button in the terminal.";
            this.lblCancelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCancelMessage.Click += new System.EventHandler(this.label1_Click);
            // 
            // frmCreditcardNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.ClientSize = new System.Drawing.Size(934, 661);
            this.ControlBox = false;
            this.Controls.Add(this.tlCreditcard);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmCreditcardNew";
            this.Padding = new Padding(10);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Credit card processing";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmCreditcardNew_Activated);
            this.Load += new System.EventHandler(this.frmCreditcard_Load);
            this.Shown += new System.EventHandler(this.frmCreditcard_Shown);
            this.tlCreditcard.ResumeLayout(false);
            this.tlCreditcard.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
