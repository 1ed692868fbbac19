using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : Form
    {
        /// <summary>
        /// Only sets properties, so every control it touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            tableLayoutPanel2.RowCount = 13;

            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));

            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 2f));

            tableLayoutPanel2.Size = new System.Drawing.Size(497, 653);
            tableLayoutPanel2.TabIndex = 2;


            // 
            // chk2ndDispDollarTip
            // 
            chk2ndDispDollarTip.Dock = DockStyle.Right;
            chk2ndDispDollarTip.Location = new Point(46, 172);
            chk2ndDispDollarTip.Name = "chk2ndDispDollarTip";
            chk2ndDispDollarTip.Properties.Appearance.Font = new Font("Tahoma", 20f, FontStyle.Bold);
            chk2ndDispDollarTip.Properties.Appearance.Options.UseFont = true;
            chk2ndDispDollarTip.Properties.Caption = "";
            chk2ndDispDollarTip.Properties.CheckBoxOptions.Style = CheckBoxStyle.SvgToggle1;
            chk2ndDispDollarTip.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            chk2ndDispDollarTip.Size = new Size(50, 46);
            chk2ndDispDollarTip.TabIndex = 153;

            // 
            // tableLayoutPanel28
            // 
            tableLayoutPanel28.ColumnCount = 4;
            tableLayoutPanel28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel28.Controls.Add(this.txtTipD3, 3, 0);
            tableLayoutPanel28.Controls.Add(this.label23, 0, 0);
            tableLayoutPanel28.Controls.Add(this.txtTipD2, 2, 0);
            tableLayoutPanel28.Controls.Add(this.txtTipD1, 1, 0);
            tableLayoutPanel28.Dock = DockStyle.Fill;
            tableLayoutPanel28.Location = new System.Drawing.Point(102, 172);
            tableLayoutPanel28.Name = "tableLayoutPanel28";
            tableLayoutPanel28.RowCount = 1;
            tableLayoutPanel28.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel28.Size = new System.Drawing.Size(392, 46);
            tableLayoutPanel28.TabIndex = 152;
            // 
            // txtTipD3
            // 
            this.txtTipD3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtTipD3.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTipD3.Location = new Point(297, 8);
            this.txtTipD3.Margin = new Padding(3, 0, 3, 3);
            this.txtTipD3.Name = "txtTipD3";
            this.txtTipD3.Size = new Size(92, 27);
            this.txtTipD3.TabIndex = 38;
            this.txtTipD3.TextAlign = HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label23.Location = new Point(3, 13);
            this.label23.Margin = new Padding(3, 8, 3, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(92, 28);
            this.label23.TabIndex = 151;
            this.label23.Text = "2nd Display $ Tip";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtTipD2
            // 
            this.txtTipD2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtTipD2.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTipD2.Location = new Point(199, 8);
            this.txtTipD2.Margin = new Padding(3, 0, 3, 3);
            this.txtTipD2.Name = "txtTipD2";
            this.txtTipD2.Size = new Size(92, 27);
            this.txtTipD2.TabIndex = 37;
            this.txtTipD2.TextAlign = HorizontalAlignment.Center;
            // 
            // txtTipD1
            // 
            this.txtTipD1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtTipD1.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTipD1.Location = new Point(101, 8);
            this.txtTipD1.Margin = new Padding(3, 0, 3, 3);
            this.txtTipD1.Name = "txtTipD1";
            this.txtTipD1.Size = new Size(92, 27);
            this.txtTipD1.TabIndex = 36;
            this.txtTipD1.TextAlign = HorizontalAlignment.Center;

            // 
            // tableLayoutPanel12
            // 
            tableLayoutPanel12.ColumnCount = 2;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80f));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel12.Controls.Add(this.btnManualBackup, 1, 0);
            tableLayoutPanel12.Controls.Add(this.cboBackupTime, 0, 0);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.Location = new System.Drawing.Point(100, 586);
            tableLayoutPanel12.Margin = new Padding(1);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 1;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel12.Size = new System.Drawing.Size(396, 50);
            tableLayoutPanel12.TabIndex = 150;
            // 
            // btnManualBackup
            // 
            btnManualBackup.AllowHtmlDraw = DefaultBoolean.True;
            btnManualBackup.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);
            btnManualBackup.Appearance.Options.UseFont = true;
            btnManualBackup.Appearance.Options.UseTextOptions = true;
            btnManualBackup.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            btnManualBackup.Dock = DockStyle.Fill;
            btnManualBackup.Location = new System.Drawing.Point(319, 3);
            btnManualBackup.Name = "btnManualBackup";
            btnManualBackup.Size = new System.Drawing.Size(74, 44);
            btnManualBackup.TabIndex = 0;
            btnManualBackup.Text = "Manual Backup";
            btnManualBackup.Click += new System.EventHandler(this.btnManualBackup_Click);

            // 
            // cboBackupTime
            // 
            this.cboBackupTime.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cboBackupTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBackupTime.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboBackupTime.FormattingEnabled = true;
            this.cboBackupTime.Items.AddRange(new object[] {
            "05:00 PM",
            "05:30 PM",
            "06:00 PM",
            "06:30 PM",
            "07:00 PM",
            "07:30 PM",
            "08:00 PM",
            "08:30 PM",
            "09:00 PM",
            "09:30 PM",
            "10:00 PM",
            "10:30 PM",
            "11:00 PM",
            "11:30 PM"});
            this.cboBackupTime.Location = new Point(3, 9);
            this.cboBackupTime.Margin = new Padding(3, 2, 2, 2);
            this.cboBackupTime.Name = "cboBackupTime";
            this.cboBackupTime.Size = new Size(155, 32);
            this.cboBackupTime.TabIndex = 142;

            // 
            // cboStorePayDay
            // 
            this.cboStorePayDay.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cboStorePayDay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStorePayDay.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboStorePayDay.FormattingEnabled = true;
            this.cboStorePayDay.ItemHeight = 24;
            this.cboStorePayDay.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.cboStorePayDay.Location = new Point(102, 439);
            this.cboStorePayDay.Margin = new Padding(3, 2, 2, 2);
            this.cboStorePayDay.Name = "cboStorePayDay";
            this.cboStorePayDay.Size = new Size(210, 32);
            this.cboStorePayDay.TabIndex = 149;
            this.cboStorePayDay.DrawItem += new DrawItemEventHandler(this.cboStorePayDay_DrawItem);

            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Dock = DockStyle.Fill;
            this.label70.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label70.Location = new Point(3, 429);
            this.label70.Name = "label70";
            this.label70.Size = new Size(93, 52);
            this.label70.TabIndex = 148;
            this.label70.Text = "Paycheck Pay Day";
            this.label70.TextAlign = ContentAlignment.MiddleCenter;

            // 
            // tlGratuity
            // 
            this.tlGratuity.ColumnCount = 4;
            this.tlGratuity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.36364F));
            this.tlGratuity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.18182F));
            this.tlGratuity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.27273F));
            this.tlGratuity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.18182F));
            this.tlGratuity.Controls.Add(this.label44, 2, 0);
            this.tlGratuity.Controls.Add(this.label43, 0, 0);
            this.tlGratuity.Controls.Add(this.txtGratuityCustomers, 1, 0);
            this.tlGratuity.Controls.Add(this.txtGratuityCharge, 3, 0);
            this.tlGratuity.Dock = DockStyle.Fill;
            this.tlGratuity.Location = new Point(102, 328);
            this.tlGratuity.Name = "tlGratuity";
            this.tlGratuity.RowCount = 1;
            this.tlGratuity.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlGratuity.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.tlGratuity.Size = new Size(392, 46);
            this.tlGratuity.TabIndex = 145;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Dock = DockStyle.Fill;
            this.label44.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.label44.Location = new Point(216, 0);
            this.label44.Name = "label44";
            this.label44.Size = new Size(100, 46);
            this.label44.TabIndex = 1;
            this.label44.Text = "Charge(%)";
            this.label44.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Dock = DockStyle.Fill;
            this.label43.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.label43.Location = new Point(3, 0);
            this.label43.Name = "label43";
            this.label43.Size = new Size(136, 46);
            this.label43.TabIndex = 0;
            this.label43.Text = "Minimum # of Guests";
            this.label43.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtGratuityCustomers
            // 
            this.txtGratuityCustomers.Dock = DockStyle.Fill;
            this.txtGratuityCustomers.Font = new Font("Tahoma", 20f);
            this.txtGratuityCustomers.Location = new Point(145, 3);
            this.txtGratuityCustomers.Multiline = true;
            this.txtGratuityCustomers.Name = "txtGratuityCustomers";
            this.txtGratuityCustomers.Size = new Size(65, 40);
            this.txtGratuityCustomers.TabIndex = 2;
            this.txtGratuityCustomers.TextAlign = HorizontalAlignment.Center;
            // 
            // txtGratuityCharge
            // 
            this.txtGratuityCharge.Dock = DockStyle.Fill;
            this.txtGratuityCharge.Font = new Font("Tahoma", 20f);
            this.txtGratuityCharge.Location = new Point(322, 3);
            this.txtGratuityCharge.Multiline = true;
            this.txtGratuityCharge.Name = "txtGratuityCharge";
            this.txtGratuityCharge.Size = new Size(67, 40);
            this.txtGratuityCharge.TabIndex = 3;
            this.txtGratuityCharge.Text = "0";
            this.txtGratuityCharge.TextAlign = HorizontalAlignment.Center;

            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Dock = DockStyle.Fill;
            this.label42.Font = new Font("Tahoma", 11.5F, FontStyle.Bold);
            this.label42.Location = new Point(102, 273);
            this.label42.Name = "label42";
            this.label42.Size = new Size(392, 52);
            this.label42.TabIndex = 144;
            this.label42.Text = "Enable group gratuity";
            this.label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkEnableGratuity
            // 
            this.chkEnableGratuity.Dock = DockStyle.Right;
            this.chkEnableGratuity.Location = new Point(46, 276);
            this.chkEnableGratuity.Name = "chkEnableGratuity";
            this.chkEnableGratuity.Properties.Appearance.Font = new Font("Tahoma", 20f, FontStyle.Bold);
            this.chkEnableGratuity.Properties.Appearance.Options.UseFont = true;
            this.chkEnableGratuity.Properties.Caption = "";
            this.chkEnableGratuity.Properties.CheckBoxOptions.Style = CheckBoxStyle.SvgToggle1;
            this.chkEnableGratuity.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkEnableGratuity.Size = new Size(50, 46);
            this.chkEnableGratuity.TabIndex = 143;

            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Dock = DockStyle.Fill;
            this.label49.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label49.Location = new Point(3, 585);
            this.label49.Name = "label49";
            this.label49.Size = new Size(93, 52);
            this.label49.TabIndex = 122;
            this.label49.Text = "Automatic Backup Time";
            this.label49.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Dock = DockStyle.Fill;
            this.label48.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label48.Location = new Point(3, 533);
            this.label48.Name = "label48";
            this.label48.Size = new Size(93, 52);
            this.label48.TabIndex = 119;
            this.label48.Text = "Backup Folder";
            this.label48.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(93, 59);
            this.panel4.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = DockStyle.Fill;
            this.label22.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label22.Location = new Point(3, 65);
            this.label22.Name = "label22";
            this.label22.Size = new Size(93, 52);
            this.label22.TabIndex = 1;
            this.label22.Text = "Tip Guide Option";
            this.label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Dock = DockStyle.Fill;
            this.lblTip.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTip.Location = new Point(3, 117);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(93, 52);
            this.lblTip.TabIndex = 2;
            this.lblTip.Text = "Tip %";
            this.lblTip.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbTipGuideOption
            // 
            this.cbTipGuideOption.Dock = DockStyle.Fill;
            this.cbTipGuideOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipGuideOption.Font = new Font("Tahoma", 13f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbTipGuideOption.FormattingEnabled = true;
            this.cbTipGuideOption.Items.AddRange(new object[] {
            "None",
            "Show Tip(%) Amount Only",
            "Show Total Amount including Tip(%)"});
            this.cbTipGuideOption.Location = new Point(102, 75);
            this.cbTipGuideOption.Margin = new Padding(3, 10, 3, 3);
            this.cbTipGuideOption.Name = "cbTipGuideOption";
            this.cbTipGuideOption.Size = new Size(392, 29);
            this.cbTipGuideOption.TabIndex = 117;
            this.cbTipGuideOption.TextChanged += new EventHandler(this.cboBusinessStart_SelectedIndexChanged);

            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Controls.Add(this.txtTip3, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtTip2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtTip1, 0, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(102, 120);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.tableLayoutPanel6.Size = new Size(392, 46);
            this.tableLayoutPanel6.TabIndex = 118;
            // 
            // txtTip3
            // 
            this.txtTip3.Dock = DockStyle.Fill;
            this.txtTip3.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTip3.Location = new Point(263, 10);
            this.txtTip3.Margin = new Padding(3, 10, 3, 3);
            this.txtTip3.Name = "txtTip3";
            this.txtTip3.Size = new Size(126, 27);
            this.txtTip3.TabIndex = 38;
            this.txtTip3.TextAlign = HorizontalAlignment.Center;
            // 
            // txtTip2
            // 
            this.txtTip2.Dock = DockStyle.Fill;
            this.txtTip2.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTip2.Location = new Point(133, 10);
            this.txtTip2.Margin = new Padding(3, 10, 3, 3);
            this.txtTip2.Name = "txtTip2";
            this.txtTip2.Size = new Size(124, 27);
            this.txtTip2.TabIndex = 37;
            this.txtTip2.TextAlign = HorizontalAlignment.Center;
            // 
            // txtTip1
            // 
            this.txtTip1.Dock = DockStyle.Fill;
            this.txtTip1.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTip1.Location = new Point(3, 10);
            this.txtTip1.Margin = new Padding(3, 10, 3, 3);
            this.txtTip1.Name = "txtTip1";
            this.txtTip1.Size = new Size(124, 27);
            this.txtTip1.TabIndex = 36;
            this.txtTip1.TextAlign = HorizontalAlignment.Center;
            // 
            // tlBackupFolder
            // 
            this.tlBackupFolder.ColumnCount = 2;
            this.tlBackupFolder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80f));
            this.tlBackupFolder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlBackupFolder.Controls.Add(this.txtBackupFolder, 0, 0);
            this.tlBackupFolder.Controls.Add(this.btnBackupFolder, 1, 0);
            this.tlBackupFolder.Dock = DockStyle.Fill;
            this.tlBackupFolder.Location = new Point(100, 534);
            this.tlBackupFolder.Margin = new Padding(1);
            this.tlBackupFolder.Name = "tlBackupFolder";
            this.tlBackupFolder.RowCount = 1;
            this.tlBackupFolder.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlBackupFolder.Size = new Size(396, 50);
            this.tlBackupFolder.TabIndex = 121;
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.Dock = DockStyle.Fill;
            this.txtBackupFolder.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBackupFolder.Location = new Point(3, 10);
            this.txtBackupFolder.Margin = new Padding(3, 10, 3, 3);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.Size = new Size(310, 30);
            this.txtBackupFolder.TabIndex = 44;
            this.txtBackupFolder.Text = "1";
            this.txtBackupFolder.TextAlign = HorizontalAlignment.Center;
            // 
            // btnBackupFolder
            // 
            this.btnBackupFolder.AllowHtmlDraw = DefaultBoolean.True;
            this.btnBackupFolder.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.btnBackupFolder.Appearance.Options.UseFont = true;
            this.btnBackupFolder.Appearance.Options.UseTextOptions = true;
            this.btnBackupFolder.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.btnBackupFolder.Dock = DockStyle.Fill;
            this.btnBackupFolder.Location = new Point(319, 3);
            this.btnBackupFolder.Name = "btnBackupFolder";
            this.btnBackupFolder.Size = new Size(74, 44);
            this.btnBackupFolder.TabIndex = 0;
            this.btnBackupFolder.Text = "Choose Folder";
            this.btnBackupFolder.Click += new EventHandler(this.btnBackupFolder_Click);

            // 
            // tlGeneralLeft
            // 
            this.tlGeneralLeft.BackColor = SystemColors.Menu;
            this.tlGeneralLeft.ColumnCount = 2;
            this.tlGeneralLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlGeneralLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            this.tlGeneralLeft.Controls.Add(this.cboDinnerStart, 1, 9);
            this.tlGeneralLeft.Controls.Add(this.cboLunchStart, 1, 8);
            this.tlGeneralLeft.Controls.Add(this.txtStoreID, 1, 10);
            this.tlGeneralLeft.Controls.Add(this.label46, 0, 10);
            this.tlGeneralLeft.Controls.Add(this.panel1, 0, 0);
            this.tlGeneralLeft.Controls.Add(this.label2, 0, 1);
            this.tlGeneralLeft.Controls.Add(this.label3, 0, 2);
            this.tlGeneralLeft.Controls.Add(this.label4, 0, 3);
            this.tlGeneralLeft.Controls.Add(this.label5, 0, 4);
            this.tlGeneralLeft.Controls.Add(this.label6, 0, 5);
            this.tlGeneralLeft.Controls.Add(this.txtBizName, 1, 1);
            this.tlGeneralLeft.Controls.Add(this.txtBizAddress, 1, 2);
            this.tlGeneralLeft.Controls.Add(this.txtBizPhoneNo, 1, 4);
            this.tlGeneralLeft.Controls.Add(this.txtBizEmail, 1, 5);
            this.tlGeneralLeft.Controls.Add(this.tlCityStateZip, 1, 3);
            this.tlGeneralLeft.Controls.Add(this.label9, 0, 9);
            this.tlGeneralLeft.Controls.Add(this.label8, 0, 8);
            this.tlGeneralLeft.Controls.Add(this.label7, 0, 7);
            this.tlGeneralLeft.Controls.Add(this.label1, 0, 6);
            this.tlGeneralLeft.Controls.Add(this.txtBizWebsite, 1, 6);
            this.tlGeneralLeft.Controls.Add(this.tableLayoutPanel8, 1, 11);
            this.tlGeneralLeft.Controls.Add(this.tableLayoutPanel27, 1, 7);
            this.tlGeneralLeft.Dock = DockStyle.Fill;
            this.tlGeneralLeft.Location = new Point(3, 3);
            this.tlGeneralLeft.Name = "tlGeneralLeft";
            this.tlGeneralLeft.RowCount = 12;
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlGeneralLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlGeneralLeft.Size = new Size(500, 653);
            this.tlGeneralLeft.TabIndex = 1;
            // 
            // cboDinnerStart
            // 
            this.cboDinnerStart.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cboDinnerStart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDinnerStart.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboDinnerStart.FormattingEnabled = true;
            this.cboDinnerStart.Items.AddRange(new object[] {
            "01:00 AM",
            "02:00 AM",
            "03:00 AM",
            "04:00 AM",
            "05:00 AM",
            "06:00 AM",
            "07:00 AM",
            "08:00 AM",
            "09:00 AM",
            "10:00 AM",
            "11:00 AM",
            "12:00 PM",
            "01:00 PM",
            "02:00 PM",
            "03:00 PM",
            "04:00 PM",
            "05:00 PM",
            "06:00 PM",
            "07:00 PM",
            "08:00 PM",
            "09:00 PM",
            "10:00 PM",
            "11:00 PM",
            "00:00 AM"});
            this.cboDinnerStart.Location = new Point(103, 491);
            this.cboDinnerStart.Margin = new Padding(3, 2, 2, 2);
            this.cboDinnerStart.Name = "cboDinnerStart";
            this.cboDinnerStart.Size = new Size(155, 32);
            this.cboDinnerStart.TabIndex = 147;
            // 
            // cboLunchStart
            // 
            this.cboLunchStart.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cboLunchStart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLunchStart.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboLunchStart.FormattingEnabled = true;
            this.cboLunchStart.Items.AddRange(new object[] {
            "01:00 AM",
            "02:00 AM",
            "03:00 AM",
            "04:00 AM",
            "05:00 AM",
            "06:00 AM",
            "07:00 AM",
            "08:00 AM",
            "09:00 AM",
            "10:00 AM",
            "11:00 AM",
            "12:00 PM",
            "01:00 PM",
            "02:00 PM",
            "03:00 PM",
            "04:00 PM",
            "05:00 PM",
            "06:00 PM",
            "07:00 PM",
            "08:00 PM",
            "09:00 PM",
            "10:00 PM",
            "11:00 PM",
            "00:00 AM"});
            this.cboLunchStart.Location = new Point(103, 439);
            this.cboLunchStart.Margin = new Padding(3, 2, 2, 2);
            this.cboLunchStart.Name = "cboLunchStart";
            this.cboLunchStart.Size = new Size(155, 32);
            this.cboLunchStart.TabIndex = 146;
            // 
            // txtStoreID
            // 
            this.txtStoreID.Dock = DockStyle.Fill;
            this.txtStoreID.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtStoreID.Location = new Point(103, 543);
            this.txtStoreID.Margin = new Padding(3, 10, 3, 3);
            this.txtStoreID.Name = "txtStoreID";
            this.txtStoreID.Size = new Size(394, 30);
            this.txtStoreID.TabIndex = 43;
            this.txtStoreID.Text = "1";
            this.txtStoreID.TextAlign = HorizontalAlignment.Center;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Dock = DockStyle.Fill;
            this.label46.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label46.Location = new Point(3, 533);
            this.label46.Name = "label46";
            this.label46.Size = new Size(94, 52);
            this.label46.TabIndex = 42;
            this.label46.Text = "Store ID";
            this.label46.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(94, 59);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(3, 65);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 52);
            this.label2.TabIndex = 1;
            this.label2.Text = "Business Name";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(3, 117);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 52);
            this.label3.TabIndex = 2;
            this.label3.Text = "Address";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(3, 169);
            this.label4.Name = "label4";
            this.label4.Size = new Size(94, 52);
            this.label4.TabIndex = 3;
            this.label4.Text = "City, State, Zipcode";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(3, 221);
            this.label5.Name = "label5";
            this.label5.Size = new Size(94, 52);
            this.label5.TabIndex = 4;
            this.label5.Text = "Phone #   (No Dash)";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(3, 273);
            this.label6.Name = "label6";
            this.label6.Size = new Size(94, 52);
            this.label6.TabIndex = 5;
            this.label6.Text = "Email Address";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtBizName
            // 
            this.txtBizName.Dock = DockStyle.Fill;
            this.txtBizName.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBizName.Location = new Point(103, 75);
            this.txtBizName.Margin = new Padding(3, 10, 3, 3);
            this.txtBizName.Name = "txtBizName";
            this.txtBizName.Size = new Size(394, 30);
            this.txtBizName.TabIndex = 31;
            this.txtBizName.KeyDown += new KeyEventHandler(this.txtBizName_KeyDown);
            // 
            // txtBizAddress
            // 
            this.txtBizAddress.Dock = DockStyle.Fill;
            this.txtBizAddress.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBizAddress.Location = new Point(103, 127);
            this.txtBizAddress.Margin = new Padding(3, 10, 3, 3);
            this.txtBizAddress.Name = "txtBizAddress";
            this.txtBizAddress.Size = new Size(394, 30);
            this.txtBizAddress.TabIndex = 32;
            this.txtBizAddress.KeyDown += new KeyEventHandler(this.txtBizName_KeyDown);
            // 
            // txtBizPhoneNo
            // 
            this.txtBizPhoneNo.Dock = DockStyle.Fill;
            this.txtBizPhoneNo.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBizPhoneNo.Location = new Point(103, 231);
            this.txtBizPhoneNo.Margin = new Padding(3, 10, 3, 3);
            this.txtBizPhoneNo.Name = "txtBizPhoneNo";
            this.txtBizPhoneNo.Size = new Size(394, 30);
            this.txtBizPhoneNo.TabIndex = 36;
            this.txtBizPhoneNo.KeyPress += new KeyPressEventHandler(this.txtBizPhoneNo_KeyPress);
            // 
            // txtBizEmail
            // 
            this.txtBizEmail.Dock = DockStyle.Fill;
            this.txtBizEmail.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBizEmail.Location = new Point(103, 283);
            this.txtBizEmail.Margin = new Padding(3, 10, 3, 3);
            this.txtBizEmail.Name = "txtBizEmail";
            this.txtBizEmail.Size = new Size(394, 30);
            this.txtBizEmail.TabIndex = 37;
            this.txtBizEmail.KeyDown += new KeyEventHandler(this.txtBizName_KeyDown);

            // 
            // tlCityStateZip
            // 
            this.tlCityStateZip.ColumnCount = 3;
            this.tlCityStateZip.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tlCityStateZip.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            this.tlCityStateZip.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.tlCityStateZip.Controls.Add(this.txtBizZipcode, 2, 0);
            this.tlCityStateZip.Controls.Add(this.txtBizState, 1, 0);
            this.tlCityStateZip.Controls.Add(this.txtBizCity, 0, 0);
            this.tlCityStateZip.Dock = DockStyle.Fill;
            this.tlCityStateZip.Location = new Point(100, 169);
            this.tlCityStateZip.Margin = new Padding(0);
            this.tlCityStateZip.Name = "tlCityStateZip";
            this.tlCityStateZip.RowCount = 1;
            this.tlCityStateZip.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlCityStateZip.Size = new Size(400, 52);
            this.tlCityStateZip.TabIndex = 1;
            // 
            // txtBizZipcode
            // 
            this.txtBizZipcode.Dock = DockStyle.Fill;
            this.txtBizZipcode.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBizZipcode.Location = new Point(331, 10);
            this.txtBizZipcode.Margin = new Padding(3, 10, 3, 3);
            this.txtBizZipcode.Name = "txtBizZipcode";
            this.txtBizZipcode.Size = new Size(66, 30);
            this.txtBizZipcode.TabIndex = 35;
            this.txtBizZipcode.KeyDown += new KeyEventHandler(this.txtBizName_KeyDown);
            // 
            // txtBizState
            // 
            this.txtBizState.Dock = DockStyle.Fill;
            this.txtBizState.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBizState.Location = new Point(283, 10);
            this.txtBizState.Margin = new Padding(3, 10, 3, 3);
            this.txtBizState.Name = "txtBizState";
            this.txtBizState.Size = new Size(42, 30);
            this.txtBizState.TabIndex = 34;
            this.txtBizState.KeyDown += new KeyEventHandler(this.txtBizName_KeyDown);
            // 
            // txtBizCity
            // 
            this.txtBizCity.Dock = DockStyle.Fill;
            this.txtBizCity.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBizCity.Location = new Point(3, 10);
            this.txtBizCity.Margin = new Padding(3, 10, 3, 3);
            this.txtBizCity.Name = "txtBizCity";
            this.txtBizCity.Size = new Size(274, 30);
            this.txtBizCity.TabIndex = 0;
            this.txtBizCity.KeyDown += new KeyEventHandler(this.txtBizName_KeyDown);

            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = DockStyle.Fill;
            this.label9.Font = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(3, 481);
            this.label9.Name = "label9";
            this.label9.Size = new Size(94, 52);
            this.label9.TabIndex = 8;
            this.label9.Text = "Dinner Starting Time";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = DockStyle.Fill;
            this.label8.Font = new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(3, 429);
            this.label8.Name = "label8";
            this.label8.Size = new Size(94, 52);
            this.label8.TabIndex = 7;
            this.label8.Text = "Lunch Starting Time";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new Font("Tahoma", 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(3, 377);
            this.label7.Name = "label7";
            this.label7.Size = new Size(94, 52);
            this.label7.TabIndex = 6;
            this.label7.Text = "Business Starting Time(cut off time)";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(3, 325);
            this.label1.Name = "label1";
            this.label1.Size = new Size(94, 52);
            this.label1.TabIndex = 29;
            this.label1.Text = "Website";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtBizWebsite
            // 
            this.txtBizWebsite.Dock = DockStyle.Fill;
            this.txtBizWebsite.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            this.txtBizWebsite.Location = new Point(103, 335);
            this.txtBizWebsite.Margin = new Padding(3, 10, 3, 3);
            this.txtBizWebsite.Name = "txtBizWebsite";
            this.txtBizWebsite.Size = new Size(394, 30);
            this.txtBizWebsite.TabIndex = 38;
            this.txtBizWebsite.KeyDown += new KeyEventHandler(this.txtBizName_KeyDown);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.Controls.Add(this.btnStations, 0, 0);
            this.tableLayoutPanel8.Dock = DockStyle.Fill;
            this.tableLayoutPanel8.Location = new Point(100, 585);
            this.tableLayoutPanel8.Margin = new Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new Size(400, 68);
            this.tableLayoutPanel8.TabIndex = 44;
            // 
            // btnStations
            // 
            this.btnStations.Appearance.BackColor = Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnStations.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.btnStations.Appearance.ForeColor = Color.White;
            this.btnStations.Appearance.Options.UseBackColor = true;
            this.btnStations.Appearance.Options.UseFont = true;
            this.btnStations.Appearance.Options.UseForeColor = true;
            this.btnStations.ButtonStyle = BorderStyles.HotFlat;
            this.btnStations.Dock = DockStyle.Fill;
            this.btnStations.Location = new Point(3, 3);
            this.btnStations.Name = "btnStations";
            this.btnStations.Size = new Size(127, 62);
            this.btnStations.TabIndex = 0;
            this.btnStations.Text = "Reset Stations";
            this.btnStations.Click += new EventHandler(this.btnStations_Click);

            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 3;
            this.tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel27.Controls.Add(this.cboBusinessStart, 0, 0);
            this.tableLayoutPanel27.Dock = DockStyle.Fill;
            this.tableLayoutPanel27.Location = new Point(100, 380);
            this.tableLayoutPanel27.Margin = new Padding(0, 3, 3, 3);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel27.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.tableLayoutPanel27.Size = new Size(397, 46);
            this.tableLayoutPanel27.TabIndex = 148;
            // 
            // cboBusinessStart
            // 
            this.cboBusinessStart.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.cboBusinessStart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBusinessStart.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboBusinessStart.FormattingEnabled = true;
            this.cboBusinessStart.Items.AddRange(new object[] {
            "01:00 AM",
            "02:00 AM",
            "03:00 AM",
            "04:00 AM",
            "05:00 AM",
            "06:00 AM",
            "07:00 AM",
            "08:00 AM",
            "09:00 AM",
            "10:00 AM",
            "11:00 AM",
            "12:00 PM",
            "01:00 PM",
            "02:00 PM",
            "03:00 PM",
            "04:00 PM",
            "05:00 PM",
            "06:00 PM",
            "07:00 PM",
            "08:00 PM",
            "09:00 PM",
            "10:00 PM",
            "11:00 PM",
            "00:00 AM"});
            this.cboBusinessStart.Location = new Point(3, 7);
            this.cboBusinessStart.Margin = new Padding(3, 2, 2, 2);
            this.cboBusinessStart.Name = "cboBusinessStart";
            this.cboBusinessStart.Size = new Size(155, 32);
            this.cboBusinessStart.TabIndex = 143;
            this.cboBusinessStart.SelectedIndexChanged += new EventHandler(this.cboBusinessStart_SelectedIndexChanged);
            // 
            // tpHour
            // 
            this.tpHour.Appearance.Header.Font = new Font("Century Gothic", 15f, FontStyle.Bold);
            this.tpHour.Appearance.Header.Options.UseFont = true;
            this.tpHour.Appearance.HeaderActive.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpHour.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpHour.Name = "tpHour";
            this.tpHour.PageVisible = false;
            this.tpHour.Size = new Size(1012, 659);
            this.tpHour.Text = "  Hours  ";
            // 
            // tpTax
            // 
            this.tpTax.Appearance.Header.Font = new Font("Century Gothic", 15f, FontStyle.Bold);
            this.tpTax.Appearance.Header.Options.UseFont = true;
            this.tpTax.Appearance.HeaderActive.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpTax.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpTax.Controls.Add(this.tlTax);
            this.tpTax.Name = "tpTax";
            this.tpTax.Size = new Size(1012, 659);
            this.tpTax.Text = "   Tax   ";
            // 
            // tlTax
            // 
            this.tlTax.ColumnCount = 3;
            this.tlTax.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlTax.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.3F));
            this.tlTax.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.7F));
            this.tlTax.Controls.Add(this.tlTaxRight, 2, 0);
            this.tlTax.Controls.Add(this.tlTaxLeft, 0, 0);
            this.tlTax.Dock = DockStyle.Fill;
            this.tlTax.Location = new Point(0, 0);
            this.tlTax.Name = "tlTax";
            this.tlTax.RowCount = 1;
            this.tlTax.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlTax.Size = new Size(1012, 659);
            this.tlTax.TabIndex = 3;
            // 
            // tlTaxRight
            // 
            this.tlTaxRight.BackColor = SystemColors.Menu;
            this.tlTaxRight.ColumnCount = 1;
            this.tlTaxRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlTaxRight.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlTaxRight.Dock = DockStyle.Fill;
            this.tlTaxRight.Location = new Point(512, 3);
            this.tlTaxRight.Name = "tlTaxRight";
            this.tlTaxRight.RowCount = 4;
            this.tlTaxRight.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlTaxRight.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlTaxRight.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlTaxRight.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlTaxRight.Size = new Size(497, 653);
            this.tlTaxRight.TabIndex = 2;
            // 
            // tlTaxLeft
            // 
            this.tlTaxLeft.BackColor = SystemColors.Menu;
            this.tlTaxLeft.ColumnCount = 2;
            this.tlTaxLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlTaxLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            this.tlTaxLeft.Controls.Add(this.label11, 0, 1);
            this.tlTaxLeft.Controls.Add(this.label12, 0, 2);
            this.tlTaxLeft.Controls.Add(this.tlTaxDetails, 1, 2);
            this.tlTaxLeft.Controls.Add(this.txtTax1Name, 1, 1);
            this.tlTaxLeft.Controls.Add(this.label15, 0, 6);
            this.tlTaxLeft.Controls.Add(this.label13, 0, 5);
            this.tlTaxLeft.Controls.Add(this.txtTax2Name, 1, 5);
            this.tlTaxLeft.Controls.Add(this.label17, 0, 3);
            this.tlTaxLeft.Controls.Add(this.tableLayoutPanel1, 1, 3);
            this.tlTaxLeft.Controls.Add(this.tableLayoutPanel4, 1, 7);
            this.tlTaxLeft.Controls.Add(this.tlTaxDetail2, 1, 6);
            this.tlTaxLeft.Controls.Add(this.label14, 0, 9);
            this.tlTaxLeft.Controls.Add(this.txtTax3Name, 1, 9);
            this.tlTaxLeft.Controls.Add(this.label16, 0, 10);
            this.tlTaxLeft.Controls.Add(this.tlTaxDetail3, 1, 10);
            this.tlTaxLeft.Controls.Add(this.label18, 0, 7);
            this.tlTaxLeft.Controls.Add(this.label19, 0, 11);
            this.tlTaxLeft.Controls.Add(this.tableLayoutPanel5, 1, 11);
            this.tlTaxLeft.Controls.Add(this.panel2, 0, 4);
            this.tlTaxLeft.Controls.Add(this.panel3, 0, 8);
            this.tlTaxLeft.Controls.Add(this.tlTaxCopyButtons, 0, 12);
            this.tlTaxLeft.Dock = DockStyle.Fill;
            this.tlTaxLeft.Location = new Point(0, 0);
            this.tlTaxLeft.Margin = new Padding(0);
            this.tlTaxLeft.Name = "tlTaxLeft";
            this.tlTaxLeft.RowCount = 14;
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 5F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 0.5F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 0.5F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlTaxLeft.Size = new Size(506, 659);
            this.tlTaxLeft.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = DockStyle.Fill;
            this.label11.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(3, 32);
            this.label11.Name = "label11";
            this.label11.Size = new Size(95, 52);
            this.label11.TabIndex = 2;
            this.label11.Text = "Tax1 Name";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = DockStyle.Fill;
            this.label12.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(3, 84);
            this.label12.Name = "label12";
            this.label12.Size = new Size(95, 52);
            this.label12.TabIndex = 3;
            this.label12.Text = "Tax1 Rate";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tlTaxDetails
            // 
            this.tlTaxDetails.ColumnCount = 3;
            this.tlTaxDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlTaxDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlTaxDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tlTaxDetails.Controls.Add(this.rgTax1, 1, 0);
            this.tlTaxDetails.Controls.Add(this.txtTax1Rate, 0, 0);
            this.tlTaxDetails.Dock = DockStyle.Fill;
            this.tlTaxDetails.Location = new Point(104, 87);
            this.tlTaxDetails.Name = "tlTaxDetails";
            this.tlTaxDetails.RowCount = 1;
            this.tlTaxDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlTaxDetails.Size = new Size(399, 46);
            this.tlTaxDetails.TabIndex = 37;
            // 
            // rgTax1
            // 
            this.rgTax1.Dock = DockStyle.Fill;
            this.rgTax1.Location = new Point(122, 3);
            this.rgTax1.Name = "rgTax1";
            this.rgTax1.Properties.Appearance.BackColor = Color.Transparent;
        }
    }
}
