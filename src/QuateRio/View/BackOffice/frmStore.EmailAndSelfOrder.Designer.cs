using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using QuateRio.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Threading;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : Form
    {
        private void InitializeComponentPart5()
        {
            this.chkRequirePassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkRequirePassword.Properties.Appearance.Options.UseFont = true;
            this.chkRequirePassword.Properties.Caption = "";
            this.chkRequirePassword.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkRequirePassword.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkRequirePassword.Size = new System.Drawing.Size(50, 27);
            this.chkRequirePassword.TabIndex = 36;
            this.chkRequirePassword.CheckedChanged += new System.EventHandler(this.Password_CheckedChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label53.Location = new System.Drawing.Point(100, 198);
            this.label53.Margin = new System.Windows.Forms.Padding(0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(400, 33);
            this.label53.TabIndex = 43;
            this.label53.Text = "Lock order by server password";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.label134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label134.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label134.Location = new System.Drawing.Point(100, 165);
            this.label134.Margin = new System.Windows.Forms.Padding(0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(400, 33);
            this.label134.TabIndex = 157;
            this.label134.Text = "Prompt server password once until logout";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label38.Location = new System.Drawing.Point(100, 132);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(400, 33);
            this.label38.TabIndex = 37;
            this.label38.Text = "Prompt server password for every order";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel21.Controls.Add(this.chkPasswordItemDelete, 0, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 231);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(100, 33);
            this.tableLayoutPanel21.TabIndex = 165;
            // 
            // chkPasswordItemDelete
            // 
            this.chkPasswordItemDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPasswordItemDelete.Location = new System.Drawing.Point(47, 3);
            this.chkPasswordItemDelete.Name = "chkPasswordItemDelete";
            this.chkPasswordItemDelete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkPasswordItemDelete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPasswordItemDelete.Properties.Appearance.Options.UseBackColor = true;
            this.chkPasswordItemDelete.Properties.Appearance.Options.UseFont = true;
            this.chkPasswordItemDelete.Properties.Caption = "";
            this.chkPasswordItemDelete.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkPasswordItemDelete.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPasswordItemDelete.Size = new System.Drawing.Size(50, 27);
            this.chkPasswordItemDelete.TabIndex = 43;
            // 
            // tpOption2
            // 
            this.tpOption2.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold);
            this.tpOption2.Appearance.Header.Options.UseFont = true;
            this.tpOption2.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpOption2.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpOption2.Controls.Add(this.tlOption2);
            this.tpOption2.Name = "tpOption2";
            this.tpOption2.Size = new System.Drawing.Size(1012, 659);
            this.tpOption2.Text = " Option 2 ";
            // 
            // tlOption2
            // 
            this.tlOption2.ColumnCount = 3;
            this.tlOption2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOption2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            this.tlOption2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.5F));
            this.tlOption2.Controls.Add(this.tlOption2Right, 2, 0);
            this.tlOption2.Controls.Add(this.tlOption2Left, 0, 0);
            this.tlOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption2.Location = new System.Drawing.Point(0, 0);
            this.tlOption2.Name = "tlOption2";
            this.tlOption2.RowCount = 1;
            this.tlOption2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOption2.Size = new System.Drawing.Size(1012, 659);
            this.tlOption2.TabIndex = 3;
            // 
            // tlOption2Right
            // 
            this.tlOption2Right.BackColor = System.Drawing.SystemColors.Menu;
            this.tlOption2Right.ColumnCount = 2;
            this.tlOption2Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption2Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlOption2Right.Controls.Add(this.txtNotifyBreakMessage, 1, 16);
            this.tlOption2Right.Controls.Add(this.tableLayoutPanel29, 1, 3);
            this.tlOption2Right.Controls.Add(this.tableLayoutPanel31, 1, 15);
            this.tlOption2Right.Controls.Add(this.cboEmailFormat, 1, 9);
            this.tlOption2Right.Controls.Add(this.label152, 1, 14);
            this.tlOption2Right.Controls.Add(this.label65, 0, 9);
            this.tlOption2Right.Controls.Add(this.chkNotifyBreakMessage, 0, 14);
            this.tlOption2Right.Controls.Add(this.chkSelfOrder, 0, 2);
            this.tlOption2Right.Controls.Add(this.txtSelfOrderUrl, 1, 1);
            this.tlOption2Right.Controls.Add(this.label64, 1, 5);
            this.tlOption2Right.Controls.Add(this.chkAutoEmailReport, 0, 5);
            this.tlOption2Right.Controls.Add(this.label63, 1, 11);
            this.tlOption2Right.Controls.Add(this.chkEmailSalesDetails, 0, 11);
            this.tlOption2Right.Controls.Add(this.cboBusinessOption, 1, 0);
            this.tlOption2Right.Controls.Add(this.label62, 1, 10);
            this.tlOption2Right.Controls.Add(this.txtRecipientEmail, 1, 7);
            this.tlOption2Right.Controls.Add(this.txtSenderEmail, 1, 6);
            this.tlOption2Right.Controls.Add(this.chkEmailSalesSummary, 0, 10);
            this.tlOption2Right.Controls.Add(this.label61, 0, 8);
            this.tlOption2Right.Controls.Add(this.label60, 0, 7);
            this.tlOption2Right.Controls.Add(this.label59, 0, 6);
            this.tlOption2Right.Controls.Add(this.btnSendEmail, 1, 12);
            this.tlOption2Right.Controls.Add(this.tableLayoutPanel3, 1, 8);
            this.tlOption2Right.Controls.Add(this.label57, 0, 0);
            this.tlOption2Right.Controls.Add(this.label69, 0, 1);
            this.tlOption2Right.Controls.Add(this.label68, 1, 2);
            this.tlOption2Right.Controls.Add(this.tableLayoutPanel34, 1, 4);
            this.tlOption2Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption2Right.Location = new System.Drawing.Point(514, 3);
            this.tlOption2Right.Name = "tlOption2Right";
            this.tlOption2Right.RowCount = 17;
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlOption2Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOption2Right.Size = new System.Drawing.Size(495, 653);
            this.tlOption2Right.TabIndex = 2;
            // 
            // txtNotifyBreakMessage
            // 
            this.txtNotifyBreakMessage.Font = new System.Drawing.Font("Consolas", 10F);
            this.txtNotifyBreakMessage.Location = new System.Drawing.Point(102, 587);
            this.txtNotifyBreakMessage.MaxLength = 197;
            this.txtNotifyBreakMessage.Multiline = true;
            this.txtNotifyBreakMessage.Name = "txtNotifyBreakMessage";
            this.txtNotifyBreakMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotifyBreakMessage.Size = new System.Drawing.Size(390, 63);
            this.txtNotifyBreakMessage.TabIndex = 174;
            this.txtNotifyBreakMessage.Text = "Hi @Employee, Just a friendly reminder that it\'s time for your scheduled @break.";
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 4;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel29.Controls.Add(this.label74, 2, 0);
            this.tableLayoutPanel29.Controls.Add(this.label90, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.txtSelfUsername, 1, 0);
            this.tableLayoutPanel29.Controls.Add(this.txtSelfPassword, 3, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Location = new System.Drawing.Point(102, 120);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(390, 33);
            this.tableLayoutPanel29.TabIndex = 146;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label74.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label74.Location = new System.Drawing.Point(198, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(72, 33);
            this.label74.TabIndex = 1;
            this.label74.Text = "password";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label90.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label90.Location = new System.Drawing.Point(3, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(72, 33);
            this.label90.TabIndex = 0;
            this.label90.Text = "username";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSelfUsername
            // 
            this.txtSelfUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelfUsername.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtSelfUsername.Location = new System.Drawing.Point(81, 3);
            this.txtSelfUsername.Multiline = true;
            this.txtSelfUsername.Name = "txtSelfUsername";
            this.txtSelfUsername.Size = new System.Drawing.Size(111, 27);
            this.txtSelfUsername.TabIndex = 2;
            this.txtSelfUsername.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSelfPassword
            // 
            this.txtSelfPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelfPassword.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtSelfPassword.Location = new System.Drawing.Point(276, 3);
            this.txtSelfPassword.Multiline = true;
            this.txtSelfPassword.Name = "txtSelfPassword";
            this.txtSelfPassword.Size = new System.Drawing.Size(111, 27);
            this.txtSelfPassword.TabIndex = 3;
            this.txtSelfPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 3;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.Controls.Add(this.label153, 3, 0);
            this.tableLayoutPanel31.Controls.Add(this.cbNotifyBreakMinutes, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.label154, 0, 0);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tableLayoutPanel31.Location = new System.Drawing.Point(102, 555);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 1;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(390, 26);
            this.tableLayoutPanel31.TabIndex = 173;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Dock = System.Windows.Forms.DockStyle.Left;
            this.label153.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label153.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label153.Location = new System.Drawing.Point(163, 0);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(127, 26);
            this.label153.TabIndex = 118;
            this.label153.Text = "Minutes before break";
            this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbNotifyBreakMinutes
            // 
            this.cbNotifyBreakMinutes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNotifyBreakMinutes.FormattingEnabled = true;
            this.cbNotifyBreakMinutes.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "30"});
            this.cbNotifyBreakMinutes.Location = new System.Drawing.Point(60, 2);
            this.cbNotifyBreakMinutes.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cbNotifyBreakMinutes.Name = "cbNotifyBreakMinutes";
            this.cbNotifyBreakMinutes.Size = new System.Drawing.Size(100, 24);
            this.cbNotifyBreakMinutes.TabIndex = 117;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label154.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label154.Location = new System.Drawing.Point(3, 0);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(54, 26);
            this.label154.TabIndex = 42;
            this.label154.Text = "Notify";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboEmailFormat
            // 
            this.cboEmailFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmailFormat.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmailFormat.FormattingEnabled = true;
            this.cboEmailFormat.Items.AddRange(new object[] {
            "          PDF"});
            this.cboEmailFormat.Location = new System.Drawing.Point(102, 361);
            this.cboEmailFormat.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cboEmailFormat.Name = "cboEmailFormat";
            this.cboEmailFormat.Size = new System.Drawing.Size(304, 31);
            this.cboEmailFormat.TabIndex = 133;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label152.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label152.Location = new System.Drawing.Point(102, 520);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(390, 32);
            this.label152.TabIndex = 172;
            this.label152.Text = "Send break time notification to clocked in employees";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label65.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(3, 351);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(93, 39);
            this.label65.TabIndex = 132;
            this.label65.Text = "File Format";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkNotifyBreakMessage
            // 
            this.chkNotifyBreakMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNotifyBreakMessage.Location = new System.Drawing.Point(46, 523);
            this.chkNotifyBreakMessage.Name = "chkNotifyBreakMessage";
            this.chkNotifyBreakMessage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkNotifyBreakMessage.Properties.Appearance.Options.UseFont = true;
            this.chkNotifyBreakMessage.Properties.Caption = "";
            this.chkNotifyBreakMessage.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkNotifyBreakMessage.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkNotifyBreakMessage.Size = new System.Drawing.Size(50, 26);
            this.chkNotifyBreakMessage.TabIndex = 171;
            // 
            // chkSelfOrder
            // 
            this.chkSelfOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkSelfOrder.Location = new System.Drawing.Point(46, 81);
            this.chkSelfOrder.Name = "chkSelfOrder";
            this.chkSelfOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkSelfOrder.Properties.Appearance.Options.UseFont = true;
            this.chkSelfOrder.Properties.Caption = "";
            this.chkSelfOrder.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkSelfOrder.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkSelfOrder.Size = new System.Drawing.Size(50, 33);
            this.chkSelfOrder.TabIndex = 129;
            this.chkSelfOrder.CheckedChanged += new System.EventHandler(this.chkSelfOrder_CheckedChanged);
            // 
            // txtSelfOrderUrl
            // 
            this.txtSelfOrderUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelfOrderUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelfOrderUrl.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSelfOrderUrl.Location = new System.Drawing.Point(102, 43);
            this.txtSelfOrderUrl.Name = "txtSelfOrderUrl";
            this.txtSelfOrderUrl.Size = new System.Drawing.Size(390, 30);
            this.txtSelfOrderUrl.TabIndex = 132;
            this.txtSelfOrderUrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label64.Location = new System.Drawing.Point(102, 195);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(390, 39);
            this.label64.TabIndex = 130;
            this.label64.Text = "Send Email Report Automatically";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAutoEmailReport
            // 
            this.chkAutoEmailReport.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoEmailReport.Location = new System.Drawing.Point(46, 198);
            this.chkAutoEmailReport.Name = "chkAutoEmailReport";
            this.chkAutoEmailReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAutoEmailReport.Properties.Appearance.Options.UseFont = true;
            this.chkAutoEmailReport.Properties.Caption = "";
            this.chkAutoEmailReport.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkAutoEmailReport.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAutoEmailReport.Size = new System.Drawing.Size(50, 33);
            this.chkAutoEmailReport.TabIndex = 129;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label63.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(102, 429);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(390, 39);
            this.label63.TabIndex = 128;
            this.label63.Text = "Send Sales Details";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEmailSalesDetails
            // 
            this.chkEmailSalesDetails.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkEmailSalesDetails.Location = new System.Drawing.Point(46, 432);
            this.chkEmailSalesDetails.Name = "chkEmailSalesDetails";
            this.chkEmailSalesDetails.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkEmailSalesDetails.Properties.Appearance.Options.UseFont = true;
            this.chkEmailSalesDetails.Properties.Caption = "";
            this.chkEmailSalesDetails.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkEmailSalesDetails.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkEmailSalesDetails.Size = new System.Drawing.Size(50, 33);
            this.chkEmailSalesDetails.TabIndex = 127;
            // 
            // cboBusinessOption
            // 
            this.cboBusinessOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBusinessOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBusinessOption.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBusinessOption.FormattingEnabled = true;
            this.cboBusinessOption.Items.AddRange(new object[] {
            "Default",
            "BBQ"});
            this.cboBusinessOption.Location = new System.Drawing.Point(102, 10);
            this.cboBusinessOption.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cboBusinessOption.Name = "cboBusinessOption";
            this.cboBusinessOption.Size = new System.Drawing.Size(390, 31);
            this.cboBusinessOption.TabIndex = 128;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label62.Location = new System.Drawing.Point(102, 390);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(390, 39);
            this.label62.TabIndex = 126;
            this.label62.Text = "Send Sales Summary";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRecipientEmail
            // 
            this.txtRecipientEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRecipientEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecipientEmail.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecipientEmail.Location = new System.Drawing.Point(102, 276);
            this.txtRecipientEmail.Name = "txtRecipientEmail";
            this.txtRecipientEmail.Size = new System.Drawing.Size(390, 30);
            this.txtRecipientEmail.TabIndex = 124;
            this.txtRecipientEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSenderEmail
            // 
            this.txtSenderEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSenderEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSenderEmail.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenderEmail.Location = new System.Drawing.Point(102, 238);
            this.txtSenderEmail.Name = "txtSenderEmail";
            this.txtSenderEmail.Size = new System.Drawing.Size(390, 30);
            this.txtSenderEmail.TabIndex = 123;
            this.txtSenderEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkEmailSalesSummary
            // 
            this.chkEmailSalesSummary.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkEmailSalesSummary.Location = new System.Drawing.Point(46, 393);
            this.chkEmailSalesSummary.Name = "chkEmailSalesSummary";
            this.chkEmailSalesSummary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkEmailSalesSummary.Properties.Appearance.Options.UseFont = true;
            this.chkEmailSalesSummary.Properties.Caption = "";
            this.chkEmailSalesSummary.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkEmailSalesSummary.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkEmailSalesSummary.Size = new System.Drawing.Size(50, 33);
            this.chkEmailSalesSummary.TabIndex = 122;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(3, 312);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(93, 39);
            this.label61.TabIndex = 121;
            this.label61.Text = "Report Time";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label60.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(3, 273);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(93, 39);
            this.label60.TabIndex = 120;
            this.label60.Text = "Recipient\'s Email";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label59.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(3, 234);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(93, 39);
            this.label59.TabIndex = 119;
            this.label59.Text = "Sender\'s Email";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSendEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSendEmail.Appearance.Options.UseFont = true;
            this.btnSendEmail.Location = new System.Drawing.Point(188, 471);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(218, 32);
            this.btnSendEmail.TabIndex = 134;
            this.btnSendEmail.Text = "Send Email Now";
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel3.Controls.Add(this.cboEmailReportAMPM, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboEmailReportMinute, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboEmailReportHour, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(99, 312);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(307, 38);
            this.tableLayoutPanel3.TabIndex = 135;
            // 
            // cboEmailReportAMPM
            // 
            this.cboEmailReportAMPM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboEmailReportAMPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmailReportAMPM.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmailReportAMPM.FormattingEnabled = true;
            this.cboEmailReportAMPM.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cboEmailReportAMPM.Location = new System.Drawing.Point(205, 10);
            this.cboEmailReportAMPM.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cboEmailReportAMPM.Name = "cboEmailReportAMPM";
            this.cboEmailReportAMPM.Size = new System.Drawing.Size(99, 31);
            this.cboEmailReportAMPM.TabIndex = 133;
            // 
            // cboEmailReportMinute
            // 
            this.cboEmailReportMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboEmailReportMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmailReportMinute.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmailReportMinute.FormattingEnabled = true;
            this.cboEmailReportMinute.Items.AddRange(new object[] {
            "00M",
            "05M",
            "10M",
            "15M",
            "20M",
            "25M",
            "30M",
            "35M",
            "40M",
            "45M",
            "50M",
            "55M"});
            this.cboEmailReportMinute.Location = new System.Drawing.Point(104, 10);
            this.cboEmailReportMinute.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cboEmailReportMinute.Name = "cboEmailReportMinute";
            this.cboEmailReportMinute.Size = new System.Drawing.Size(95, 31);
            this.cboEmailReportMinute.TabIndex = 132;
            // 
            // cboEmailReportHour
            // 
            this.cboEmailReportHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboEmailReportHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmailReportHour.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmailReportHour.FormattingEnabled = true;
            this.cboEmailReportHour.Items.AddRange(new object[] {
            "01H",
            "02H",
            "03H",
            "04H",
            "05H",
            "06H",
            "07H",
            "08H",
            "09H",
            "10H",
            "11H",
            "12H"});
            this.cboEmailReportHour.Location = new System.Drawing.Point(3, 10);
            this.cboEmailReportHour.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cboEmailReportHour.Name = "cboEmailReportHour";
            this.cboEmailReportHour.Size = new System.Drawing.Size(95, 31);
            this.cboEmailReportHour.TabIndex = 131;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(3, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(93, 39);
            this.label57.TabIndex = 127;
            this.label57.Text = "Business Option";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label69.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(3, 39);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(93, 39);
            this.label69.TabIndex = 131;
            this.label69.Text = "Url for Self Order";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label68.Location = new System.Drawing.Point(102, 78);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(390, 39);
            this.label68.TabIndex = 130;
            this.label68.Text = "Enable LandeVio self order menu integration";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel34
            // 
            this.tableLayoutPanel34.ColumnCount = 3;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel34.Controls.Add(this.btnSyncSelfOrder, 0, 0);
            this.tableLayoutPanel34.Controls.Add(this.label157, 1, 0);
            this.tableLayoutPanel34.Controls.Add(this.lSelfSyncDate, 2, 0);
            this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel34.Location = new System.Drawing.Point(102, 159);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 1;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel34.Size = new System.Drawing.Size(390, 33);
            this.tableLayoutPanel34.TabIndex = 175;
            // 
            // btnSyncSelfOrder
            // 
            this.btnSyncSelfOrder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSyncSelfOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSyncSelfOrder.Appearance.Options.UseFont = true;
            this.btnSyncSelfOrder.Location = new System.Drawing.Point(3, 3);
            this.btnSyncSelfOrder.Name = "btnSyncSelfOrder";
            this.btnSyncSelfOrder.Size = new System.Drawing.Size(122, 27);
            this.btnSyncSelfOrder.TabIndex = 135;
            this.btnSyncSelfOrder.Text = "Sync 2 yrs w/ Self";
            this.btnSyncSelfOrder.Click += new System.EventHandler(this.btnSyncSelfOrder_Click);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Dock = System.Windows.Forms.DockStyle.Right;
            this.label157.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label157.Location = new System.Drawing.Point(206, 0);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(47, 33);
            this.label157.TabIndex = 136;
            this.label157.Text = "since";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lSelfSyncDate
            // 
            this.lSelfSyncDate.AutoSize = true;
            this.lSelfSyncDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lSelfSyncDate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lSelfSyncDate.Location = new System.Drawing.Point(259, 0);
            this.lSelfSyncDate.Name = "lSelfSyncDate";
            this.lSelfSyncDate.Size = new System.Drawing.Size(47, 33);
            this.lSelfSyncDate.TabIndex = 137;
            this.lSelfSyncDate.Text = "None";
            this.lSelfSyncDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlOption2Left
            // 
            this.tlOption2Left.BackColor = System.Drawing.SystemColors.Menu;
            this.tlOption2Left.ColumnCount = 2;
            this.tlOption2Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlOption2Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.tlOption2Left.Controls.Add(this.label155, 1, 6);
            this.tlOption2Left.Controls.Add(this.chkRequireCoinsBills, 0, 6);
            this.tlOption2Left.Controls.Add(this.tableLayoutPanel30, 1, 3);
            this.tlOption2Left.Controls.Add(this.tableLayoutPanel23, 1, 5);
            this.tlOption2Left.Controls.Add(this.label150, 1, 4);
            this.tlOption2Left.Controls.Add(this.label148, 1, 8);
            this.tlOption2Left.Controls.Add(this.chkRequireClockInBefStart, 0, 4);
            this.tlOption2Left.Controls.Add(this.chkLockCashierInOutPass, 0, 8);
            this.tlOption2Left.Controls.Add(this.chkDefaultCashierInAmt, 0, 7);
            this.tlOption2Left.Controls.Add(this.tableLayoutPanel22, 1, 7);
            this.tlOption2Left.Controls.Add(this.label142, 1, 2);
            this.tlOption2Left.Controls.Add(this.chkForceCashierIn, 0, 2);
            this.tlOption2Left.Controls.Add(this.txtNotifyMsgOnlineOrder, 1, 12);
            this.tlOption2Left.Controls.Add(this.label141, 0, 12);
            this.tlOption2Left.Controls.Add(this.label140, 0, 11);
            this.tlOption2Left.Controls.Add(this.txtNotifyMsg, 1, 11);
            this.tlOption2Left.Controls.Add(this.chkAutoClockout, 0, 1);
            this.tlOption2Left.Controls.Add(this.label135, 1, 0);
            this.tlOption2Left.Controls.Add(this.chkShowCustomerPayScreen, 0, 0);
            this.tlOption2Left.Controls.Add(this.tableLayoutPanel26, 1, 1);
            this.tlOption2Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption2Left.Location = new System.Drawing.Point(3, 3);
            this.tlOption2Left.Name = "tlOption2Left";
            this.tlOption2Left.RowCount = 15;
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlOption2Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlOption2Left.Size = new System.Drawing.Size(500, 653);
            this.tlOption2Left.TabIndex = 1;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label155.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label155.Location = new System.Drawing.Point(93, 234);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(404, 39);
            this.label155.TabIndex = 172;
            this.label155.Text = "Require coins and bills record for cashier in / out";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRequireCoinsBills
            // 
            this.chkRequireCoinsBills.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkRequireCoinsBills.Location = new System.Drawing.Point(37, 237);
            this.chkRequireCoinsBills.Name = "chkRequireCoinsBills";
            this.chkRequireCoinsBills.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkRequireCoinsBills.Properties.Appearance.Options.UseFont = true;
            this.chkRequireCoinsBills.Properties.Caption = "";
            this.chkRequireCoinsBills.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkRequireCoinsBills.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkRequireCoinsBills.Size = new System.Drawing.Size(50, 33);
            this.chkRequireCoinsBills.TabIndex = 171;
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 2;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Controls.Add(this.chkPreventCashierOut, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.label145, 1, 0);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(90, 118);
            this.tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 1;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(407, 37);
            this.tableLayoutPanel30.TabIndex = 170;
            // 
            // chkPreventCashierOut
            // 
            this.chkPreventCashierOut.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPreventCashierOut.Location = new System.Drawing.Point(17, 3);
            this.chkPreventCashierOut.Name = "chkPreventCashierOut";
            this.chkPreventCashierOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPreventCashierOut.Properties.Appearance.Options.UseFont = true;
            this.chkPreventCashierOut.Properties.Caption = "";
            this.chkPreventCashierOut.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkPreventCashierOut.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPreventCashierOut.Size = new System.Drawing.Size(25, 31);
            this.chkPreventCashierOut.TabIndex = 159;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Dock = System.Windows.Forms.DockStyle.Left;
            this.label145.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label145.Location = new System.Drawing.Point(48, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(312, 37);
            this.label145.TabIndex = 161;
            this.label145.Text = "Prevent cashier out when there is opened orders.";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 2;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Controls.Add(this.label146, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.chkPreventClockOut, 0, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(90, 196);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(407, 37);
            this.tableLayoutPanel23.TabIndex = 169;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Dock = System.Windows.Forms.DockStyle.Left;
            this.label146.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label146.Location = new System.Drawing.Point(48, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(335, 37);
            this.label146.TabIndex = 162;
            this.label146.Text = "Prevent clocking out when there is opened order for employee";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPreventClockOut
            // 
            this.chkPreventClockOut.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPreventClockOut.Location = new System.Drawing.Point(12, 3);
            this.chkPreventClockOut.Name = "chkPreventClockOut";
            this.chkPreventClockOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPreventClockOut.Properties.Appearance.Options.UseFont = true;
            this.chkPreventClockOut.Properties.Caption = "";
            this.chkPreventClockOut.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkPreventClockOut.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPreventClockOut.Size = new System.Drawing.Size(30, 31);
            this.chkPreventClockOut.TabIndex = 160;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label150.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label150.Location = new System.Drawing.Point(93, 156);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(404, 39);
            this.label150.TabIndex = 168;
            this.label150.Text = "Require employees to clock-in before starting shift";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label148.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label148.Location = new System.Drawing.Point(93, 312);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(404, 39);
            this.label148.TabIndex = 167;
            this.label148.Text = "Lock Cashier In/Out by employee password";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRequireClockInBefStart
            // 
            this.chkRequireClockInBefStart.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkRequireClockInBefStart.Location = new System.Drawing.Point(37, 159);
            this.chkRequireClockInBefStart.Name = "chkRequireClockInBefStart";
            this.chkRequireClockInBefStart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkRequireClockInBefStart.Properties.Appearance.Options.UseFont = true;
            this.chkRequireClockInBefStart.Properties.Caption = "";
            this.chkRequireClockInBefStart.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkRequireClockInBefStart.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkRequireClockInBefStart.Size = new System.Drawing.Size(50, 33);
            this.chkRequireClockInBefStart.TabIndex = 166;
            this.chkRequireClockInBefStart.CheckedChanged += new System.EventHandler(this.chkRequireClockInBefStart_CheckedChanged);
            // 
            // chkLockCashierInOutPass
            // 
            this.chkLockCashierInOutPass.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkLockCashierInOutPass.Location = new System.Drawing.Point(37, 315);
            this.chkLockCashierInOutPass.Name = "chkLockCashierInOutPass";
            this.chkLockCashierInOutPass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkLockCashierInOutPass.Properties.Appearance.Options.UseFont = true;
            this.chkLockCashierInOutPass.Properties.Caption = "";
            this.chkLockCashierInOutPass.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
            this.chkLockCashierInOutPass.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkLockCashierInOutPass.Size = new System.Drawing.Size(50, 33);
            this.chkLockCashierInOutPass.TabIndex = 165;
            // 
            // chkDefaultCashierInAmt
            // 
            this.chkDefaultCashierInAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDefaultCashierInAmt.Location = new System.Drawing.Point(37, 276);
            this.chkDefaultCashierInAmt.Name = "chkDefaultCashierInAmt";
            this.chkDefaultCashierInAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkDefaultCashierInAmt.Properties.Appearance.Options.UseFont = true;
            this.chkDefaultCashierInAmt.Properties.Caption = "";
            this.chkDefaultCashierInAmt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgColorful;
        }
    }
}
