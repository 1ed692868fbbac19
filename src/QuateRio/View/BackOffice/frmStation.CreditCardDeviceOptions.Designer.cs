using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Speech.Synthesis;

using DPUruNet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using QuateRio.Model;
using System.Linq.Expressions;

namespace QuateRio.View.BackOffice
{
    public partial class frmStation : Form
    {

        #region "Windows Form Designer generated code "

        [System.Diagnostics.DebuggerNonUserCode()]
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStation));
 
 
            this.label47.Location = new System.Drawing.Point(3, 405);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(93, 47);
            this.label47.TabIndex = 119;
            this.label47.Text = "Signature Capture";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(3, 358);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 47);
            this.label15.TabIndex = 117;
            this.label15.Text = "Tip Prompt";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkTipGuideCCard
            // 
            this.chkTipGuideCCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTipGuideCCard.Location = new System.Drawing.Point(119, 361);
            this.chkTipGuideCCard.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkTipGuideCCard.Name = "chkTipGuideCCard";
            this.chkTipGuideCCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkTipGuideCCard.Properties.Appearance.Options.UseFont = true;
            this.chkTipGuideCCard.Properties.Caption = "Enable";
            this.chkTipGuideCCard.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkTipGuideCCard.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkTipGuideCCard.Size = new System.Drawing.Size(376, 41);
            this.chkTipGuideCCard.TabIndex = 118;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 47);
            this.label11.TabIndex = 2;
            this.label11.Text = "Integration";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 47);
            this.label12.TabIndex = 3;
            this.label12.Text = "Ip address";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 47);
            this.label13.TabIndex = 4;
            this.label13.Text = "Timeout";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 170);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 47);
            this.label17.TabIndex = 105;
            this.label17.Text = "Port No.";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 311);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 47);
            this.label14.TabIndex = 5;
            this.label14.Text = "MID No.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMID
            // 
            this.txtMID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMID.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMID.Location = new System.Drawing.Point(102, 321);
            this.txtMID.Name = "txtMID";
            this.txtMID.Size = new System.Drawing.Size(382, 27);
            this.txtMID.TabIndex = 103;
            this.txtMID.Text = "Sales Tax";
            this.txtMID.Click += new System.EventHandler(this.TextBox_Click);
            this.txtMID.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtMID.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 264);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 47);
            this.label18.TabIndex = 108;
            this.label18.Text = "Processor";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIpAddress.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIpAddress.Location = new System.Drawing.Point(102, 133);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(382, 27);
            this.txtIpAddress.TabIndex = 100;
            this.txtIpAddress.Click += new System.EventHandler(this.TextBox_Click);
            this.txtIpAddress.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtIpAddress.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // txtPortNo
            // 
            this.txtPortNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPortNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortNo.Location = new System.Drawing.Point(102, 180);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(382, 27);
            this.txtPortNo.TabIndex = 104;
            this.txtPortNo.Text = "Sales Tax";
            this.txtPortNo.Click += new System.EventHandler(this.TextBox_Click);
            this.txtPortNo.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtPortNo.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeOut.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimeOut.Location = new System.Drawing.Point(102, 227);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(382, 27);
            this.txtTimeOut.TabIndex = 111;
            this.txtTimeOut.Text = "Sales Tax";
            this.txtTimeOut.Click += new System.EventHandler(this.TextBox_Click);
            this.txtTimeOut.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtTimeOut.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // txtProcessor
            // 
            this.txtProcessor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtProcessor.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProcessor.Location = new System.Drawing.Point(102, 274);
            this.txtProcessor.Name = "txtProcessor";
            this.txtProcessor.Size = new System.Drawing.Size(382, 27);
            this.txtProcessor.TabIndex = 113;
            this.txtProcessor.Text = "Sales Tax";
            this.txtProcessor.Click += new System.EventHandler(this.TextBox_Click);
            this.txtProcessor.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtProcessor.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 47);
            this.label23.TabIndex = 114;
            this.label23.Text = "Type";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbCreditcardOption
            // 
            this.cbCreditcardOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCreditcardOption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCreditcardOption.FormattingEnabled = true;
            this.cbCreditcardOption.Items.AddRange(new object[] {
            "PAX",
            "PAX WIRELESS"});
            this.cbCreditcardOption.Location = new System.Drawing.Point(102, 86);
            this.cbCreditcardOption.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbCreditcardOption.Name = "cbCreditcardOption";
            this.cbCreditcardOption.Size = new System.Drawing.Size(382, 33);
            this.cbCreditcardOption.TabIndex = 115;
            // 
            // chkCreditcardIntegration
            // 
            this.chkCreditcardIntegration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCreditcardIntegration.Location = new System.Drawing.Point(119, 32);
            this.chkCreditcardIntegration.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.chkCreditcardIntegration.Name = "chkCreditcardIntegration";
            this.chkCreditcardIntegration.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkCreditcardIntegration.Properties.Appearance.Options.UseFont = true;
            this.chkCreditcardIntegration.Properties.Caption = "Enable";
            this.chkCreditcardIntegration.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkCreditcardIntegration.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkCreditcardIntegration.Size = new System.Drawing.Size(376, 41);
            this.chkCreditcardIntegration.TabIndex = 116;
            // 
            // tpOption1
            // 
            this.tpOption1.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 20F, System.Drawing.FontStyle.Bold);
            this.tpOption1.Appearance.Header.Options.UseFont = true;
            this.tpOption1.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpOption1.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpOption1.Controls.Add(this.tlOption1);
            this.tpOption1.Name = "tpOption1";
            this.tpOption1.Size = new System.Drawing.Size(996, 588);
            this.tpOption1.Text = " Option 1 ";
            // 
            // tlOption1
            // 
            this.tlOption1.ColumnCount = 3;
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tlOption1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7F));
            this.tlOption1.Controls.Add(this.tlOption1Right, 2, 0);
            this.tlOption1.Controls.Add(this.tlOption1Left, 0, 0);
            this.tlOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption1.Location = new System.Drawing.Point(0, 0);
            this.tlOption1.Name = "tlOption1";
            this.tlOption1.RowCount = 1;
            this.tlOption1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOption1.Size = new System.Drawing.Size(996, 588);
            this.tlOption1.TabIndex = 2;
            // 
            // tlOption1Right
            // 
            this.tlOption1Right.BackColor = System.Drawing.SystemColors.Menu;
            this.tlOption1Right.ColumnCount = 2;
            this.tlOption1Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption1Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlOption1Right.Controls.Add(this.label66, 1, 12);
            this.tlOption1Right.Controls.Add(this.chkDisableScreenKeyboard, 0, 12);
            this.tlOption1Right.Controls.Add(this.label63, 0, 10);
            this.tlOption1Right.Controls.Add(this.cboFingerReader, 1, 10);
            this.tlOption1Right.Controls.Add(this.label62, 1, 9);
            this.tlOption1Right.Controls.Add(this.chkDisableTimeClock, 0, 9);
            this.tlOption1Right.Controls.Add(this.cboNFCReader, 1, 4);
            this.tlOption1Right.Controls.Add(this.label46, 0, 1);
            this.tlOption1Right.Controls.Add(this.cboCallerIdPort, 1, 6);
            this.tlOption1Right.Controls.Add(this.cboPoleDisplay, 1, 1);
            this.tlOption1Right.Controls.Add(this.cboCallerID, 1, 7);
            this.tlOption1Right.Controls.Add(this.label49, 0, 6);
            this.tlOption1Right.Controls.Add(this.label51, 0, 4);
            this.tlOption1Right.Controls.Add(this.label50, 0, 7);
            this.tlOption1Right.Controls.Add(this.label10, 1, 14);
            this.tlOption1Right.Controls.Add(this.chkAllowItemMerge, 0, 14);
            this.tlOption1Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption1Right.Location = new System.Drawing.Point(503, 3);
            this.tlOption1Right.Name = "tlOption1Right";
            this.tlOption1Right.RowCount = 15;
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlOption1Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOption1Right.Size = new System.Drawing.Size(490, 582);
            this.tlOption1Right.TabIndex = 2;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label66.Location = new System.Drawing.Point(101, 480);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(386, 40);
            this.label66.TabIndex = 145;
            this.label66.Text = "Disable Screen Keyboard";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDisableScreenKeyboard
            // 
            this.chkDisableScreenKeyboard.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDisableScreenKeyboard.Location = new System.Drawing.Point(65, 483);
            this.chkDisableScreenKeyboard.Name = "chkDisableScreenKeyboard";
            this.chkDisableScreenKeyboard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkDisableScreenKeyboard.Properties.Appearance.Options.UseFont = true;
            this.chkDisableScreenKeyboard.Properties.Caption = "";
            this.chkDisableScreenKeyboard.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkDisableScreenKeyboard.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.chkDisableScreenKeyboard.Size = new System.Drawing.Size(30, 34);
            this.chkDisableScreenKeyboard.TabIndex = 144;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Dock = System.Windows.Forms.DockStyle.Right;
            this.label63.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(21, 400);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(74, 40);
            this.label63.TabIndex = 141;
            this.label63.Text = "Fingerprint Reader";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFingerReader
            // 
            this.cboFingerReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboFingerReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFingerReader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFingerReader.FormattingEnabled = true;
            this.cboFingerReader.Items.AddRange(new object[] {
            "None",
            "DigitalPersona"});
            this.cboFingerReader.Location = new System.Drawing.Point(101, 407);
            this.cboFingerReader.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboFingerReader.Name = "cboFingerReader";
            this.cboFingerReader.Size = new System.Drawing.Size(369, 32);
            this.cboFingerReader.TabIndex = 140;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label62.Location = new System.Drawing.Point(101, 360);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(386, 40);
            this.label62.TabIndex = 139;
            this.label62.Text = "Disable Time Clock";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDisableTimeClock
            // 
            this.chkDisableTimeClock.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkDisableTimeClock.Location = new System.Drawing.Point(68, 366);
            this.chkDisableTimeClock.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkDisableTimeClock.Name = "chkDisableTimeClock";
            this.chkDisableTimeClock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkDisableTimeClock.Properties.Appearance.Options.UseFont = true;
            this.chkDisableTimeClock.Properties.Caption = "";
            this.chkDisableTimeClock.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkDisableTimeClock.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.chkDisableTimeClock.Size = new System.Drawing.Size(30, 27);
            this.chkDisableTimeClock.TabIndex = 138;
            // 
            // cboNFCReader
            // 
            this.cboNFCReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboNFCReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNFCReader.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNFCReader.FormattingEnabled = true;
            this.cboNFCReader.Items.AddRange(new object[] {
            "None",
            "HID OMNIKEY 5022 CL"});
            this.cboNFCReader.Location = new System.Drawing.Point(101, 167);
            this.cboNFCReader.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboNFCReader.Name = "cboNFCReader";
            this.cboNFCReader.Size = new System.Drawing.Size(369, 32);
            this.cboNFCReader.TabIndex = 137;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Dock = System.Windows.Forms.DockStyle.Right;
            this.label46.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label46.Location = new System.Drawing.Point(15, 40);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(80, 40);
            this.label46.TabIndex = 50;
            this.label46.Text = "Pole Display";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCallerIdPort
            // 
            this.cboCallerIdPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCallerIdPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCallerIdPort.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCallerIdPort.FormattingEnabled = true;
            this.cboCallerIdPort.Items.AddRange(new object[] {
            "Com1",
            "Com2",
            "Com3",
            "Com4",
            "Com5",
            "Com6",
            "Com7",
            "Com8",
            "Com9",
            "Com10",
            "Com11",
            "Com12",
            "Com13"});
            this.cboCallerIdPort.Location = new System.Drawing.Point(101, 247);
            this.cboCallerIdPort.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboCallerIdPort.Name = "cboCallerIdPort";
            this.cboCallerIdPort.Size = new System.Drawing.Size(369, 32);
            this.cboCallerIdPort.TabIndex = 135;
            // 
            // cboPoleDisplay
            // 
            this.cboPoleDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboPoleDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPoleDisplay.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPoleDisplay.FormattingEnabled = true;
            this.cboPoleDisplay.Items.AddRange(new object[] {
            "None",
            "BIXOLON BCD-2000"});
            this.cboPoleDisplay.Location = new System.Drawing.Point(101, 47);
            this.cboPoleDisplay.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboPoleDisplay.Name = "cboPoleDisplay";
            this.cboPoleDisplay.Size = new System.Drawing.Size(369, 32);
            this.cboPoleDisplay.TabIndex = 131;
            // 
            // cboCallerID
            // 
            this.cboCallerID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCallerID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCallerID.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCallerID.FormattingEnabled = true;
            this.cboCallerID.Items.AddRange(new object[] {
            "None",
            "Conexant CX93010 ACF"});
            this.cboCallerID.Location = new System.Drawing.Point(101, 287);
            this.cboCallerID.Margin = new System.Windows.Forms.Padding(3, 7, 20, 3);
            this.cboCallerID.Name = "cboCallerID";
            this.cboCallerID.Size = new System.Drawing.Size(369, 32);
            this.cboCallerID.TabIndex = 133;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Dock = System.Windows.Forms.DockStyle.Right;
            this.label49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label49.Location = new System.Drawing.Point(37, 240);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(58, 40);
            this.label49.TabIndex = 132;
            this.label49.Text = "Caller ID";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Dock = System.Windows.Forms.DockStyle.Right;
            this.label51.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label51.Location = new System.Drawing.Point(19, 160);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(76, 40);
            this.label51.TabIndex = 136;
            this.label51.Text = "NFC Reader";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Dock = System.Windows.Forms.DockStyle.Right;
            this.label50.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label50.Location = new System.Drawing.Point(61, 280);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(34, 40);
            this.label50.TabIndex = 134;
            this.label50.Text = "Port";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(101, 560);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 14);
            this.label10.TabIndex = 31;
            this.label10.Text = "Allow Item Merge";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // chkAllowItemMerge
            // 
            this.chkAllowItemMerge.Location = new System.Drawing.Point(3, 563);
            this.chkAllowItemMerge.Name = "chkAllowItemMerge";
            this.chkAllowItemMerge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAllowItemMerge.Properties.Appearance.Options.UseFont = true;
            this.chkAllowItemMerge.Properties.Caption = "";
            this.chkAllowItemMerge.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkAllowItemMerge.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAllowItemMerge.Size = new System.Drawing.Size(50, 29);
            this.chkAllowItemMerge.TabIndex = 30;
            this.chkAllowItemMerge.Visible = false;
            // 
            // tlOption1Left
            // 
            this.tlOption1Left.BackColor = System.Drawing.SystemColors.Menu;
            this.tlOption1Left.ColumnCount = 2;
            this.tlOption1Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlOption1Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel10, 1, 6);
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel9, 1, 5);
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel8, 1, 4);
            this.tlOption1Left.Controls.Add(this.txtInterval, 1, 11);
            this.tlOption1Left.Controls.Add(this.label56, 0, 11);
            this.tlOption1Left.Controls.Add(this.label53, 0, 10);
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel1, 1, 3);
            this.tlOption1Left.Controls.Add(this.tlScreenReceipt, 1, 2);
            this.tlOption1Left.Controls.Add(this.label54, 1, 1);
            this.tlOption1Left.Controls.Add(this.chk2ndDisp, 0, 1);
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel5, 1, 12);
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel3, 1, 10);
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel6, 1, 13);
            this.tlOption1Left.Controls.Add(this.tableLayoutPanel7, 1, 7);
            this.tlOption1Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption1Left.Location = new System.Drawing.Point(3, 3);
            this.tlOption1Left.Name = "tlOption1Left";
            this.tlOption1Left.RowCount = 15;
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlOption1Left.Size = new System.Drawing.Size(492, 582);
            this.tlOption1Left.TabIndex = 1;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel10.Controls.Add(this.label60, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.chkCashCopyOnNoReceipt, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(76, 184);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(413, 28);
            this.tableLayoutPanel10.TabIndex = 132;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Dock = System.Windows.Forms.DockStyle.Left;
            this.label60.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label60.Location = new System.Drawing.Point(44, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(345, 28);
            this.label60.TabIndex = 50;
            this.label60.Text = "Force cash  invoice receipt when No Receipt is  selected";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCashCopyOnNoReceipt
            // 
            this.chkCashCopyOnNoReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCashCopyOnNoReceipt.Location = new System.Drawing.Point(6, 3);
            this.chkCashCopyOnNoReceipt.Name = "chkCashCopyOnNoReceipt";
            this.chkCashCopyOnNoReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkCashCopyOnNoReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkCashCopyOnNoReceipt.Properties.Caption = "";
            this.chkCashCopyOnNoReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkCashCopyOnNoReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkCashCopyOnNoReceipt.Size = new System.Drawing.Size(32, 22);
            this.chkCashCopyOnNoReceipt.TabIndex = 49;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel9.Controls.Add(this.label59, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.chkMerchantCopyOnNoReceipt, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(76, 150);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(413, 28);
            this.tableLayoutPanel9.TabIndex = 131;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Dock = System.Windows.Forms.DockStyle.Left;
            this.label59.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label59.Location = new System.Drawing.Point(44, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(365, 28);
            this.label59.TabIndex = 50;
            this.label59.Text = "Force credit card merchant copy when No Receipt selected";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMerchantCopyOnNoReceipt
            // 
            this.chkMerchantCopyOnNoReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkMerchantCopyOnNoReceipt.Location = new System.Drawing.Point(6, 3);
            this.chkMerchantCopyOnNoReceipt.Name = "chkMerchantCopyOnNoReceipt";
            this.chkMerchantCopyOnNoReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkMerchantCopyOnNoReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkMerchantCopyOnNoReceipt.Properties.Caption = "";
            this.chkMerchantCopyOnNoReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkMerchantCopyOnNoReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkMerchantCopyOnNoReceipt.Size = new System.Drawing.Size(32, 22);
            this.chkMerchantCopyOnNoReceipt.TabIndex = 49;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel8.Controls.Add(this.chkOffReceiptPrompt, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.label58, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(76, 116);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(413, 28);
            this.tableLayoutPanel8.TabIndex = 130;
            // 
            // chkOffReceiptPrompt
            // 
            this.chkOffReceiptPrompt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkOffReceiptPrompt.Location = new System.Drawing.Point(6, 3);
            this.chkOffReceiptPrompt.Name = "chkOffReceiptPrompt";
            this.chkOffReceiptPrompt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkOffReceiptPrompt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkOffReceiptPrompt.Properties.Appearance.Options.UseBackColor = true;
            this.chkOffReceiptPrompt.Properties.Appearance.Options.UseFont = true;
            this.chkOffReceiptPrompt.Properties.Caption = "";
            this.chkOffReceiptPrompt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkOffReceiptPrompt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkOffReceiptPrompt.Size = new System.Drawing.Size(32, 22);
            this.chkOffReceiptPrompt.TabIndex = 42;
            this.chkOffReceiptPrompt.CheckedChanged += new System.EventHandler(this.chkOffReceiptPrompt_CheckedChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Dock = System.Windows.Forms.DockStyle.Left;
            this.label58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label58.Location = new System.Drawing.Point(44, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(153, 28);
            this.label58.TabIndex = 43;
            this.label58.Text = "Turn off receipt prompt";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInterval
            // 
            this.txtInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInterval.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterval.Location = new System.Drawing.Point(76, 354);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(413, 27);
            this.txtInterval.TabIndex = 125;
            this.txtInterval.Text = "5";
            this.txtInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInterval.Click += new System.EventHandler(this.TextBox_Click);
            this.txtInterval.Enter += new System.EventHandler(this.TextBox_Enter);
            this.txtInterval.Leave += new System.EventHandler(this.TextBox_Leave);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(3, 351);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(67, 34);
            this.label56.TabIndex = 124;
            this.label56.Text = "Interval";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(3, 317);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(67, 34);
            this.label53.TabIndex = 121;
            this.label53.Text = "File Folder";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel1.Controls.Add(this.chkScreenTip, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label45, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(76, 82);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(413, 28);
            this.tableLayoutPanel1.TabIndex = 48;
            // 
            // chkScreenTip
            // 
            this.chkScreenTip.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkScreenTip.Location = new System.Drawing.Point(6, 3);
            this.chkScreenTip.Name = "chkScreenTip";
            this.chkScreenTip.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkScreenTip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkScreenTip.Properties.Appearance.Options.UseBackColor = true;
            this.chkScreenTip.Properties.Appearance.Options.UseFont = true;
            this.chkScreenTip.Properties.Caption = "";
            this.chkScreenTip.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkScreenTip.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkScreenTip.Size = new System.Drawing.Size(32, 22);
            this.chkScreenTip.TabIndex = 42;
            this.chkScreenTip.CheckedChanged += new System.EventHandler(this.chkScreenTip_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Dock = System.Windows.Forms.DockStyle.Left;
            this.label45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label45.Location = new System.Drawing.Point(44, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(119, 28);
            this.label45.TabIndex = 43;
            this.label45.Text = "Enable Tip Prompt";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlScreenReceipt
            // 
            this.tlScreenReceipt.ColumnCount = 2;
            this.tlScreenReceipt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlScreenReceipt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlScreenReceipt.Controls.Add(this.chkScreenReceipt, 0, 0);
            this.tlScreenReceipt.Controls.Add(this.label55, 1, 0);
            this.tlScreenReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlScreenReceipt.Location = new System.Drawing.Point(76, 48);
            this.tlScreenReceipt.Name = "tlScreenReceipt";
            this.tlScreenReceipt.RowCount = 1;
            this.tlScreenReceipt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlScreenReceipt.Size = new System.Drawing.Size(413, 28);
            this.tlScreenReceipt.TabIndex = 47;
            // 
            // chkScreenReceipt
            // 
            this.chkScreenReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkScreenReceipt.Location = new System.Drawing.Point(6, 3);
            this.chkScreenReceipt.Name = "chkScreenReceipt";
            this.chkScreenReceipt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkScreenReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkScreenReceipt.Properties.Appearance.Options.UseBackColor = true;
            this.chkScreenReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkScreenReceipt.Properties.Caption = "";
            this.chkScreenReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chkScreenReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkScreenReceipt.Size = new System.Drawing.Size(32, 22);
            this.chkScreenReceipt.TabIndex = 42;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Dock = System.Windows.Forms.DockStyle.Left;
            this.label55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label55.Location = new System.Drawing.Point(44, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(147, 28);
            this.label55.TabIndex = 43;
            this.label55.Text = "Show Items and Prices";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label54.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label54.Location = new System.Drawing.Point(76, 11);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(413, 34);
            this.label54.TabIndex = 34;
            this.label54.Text = "Enable 2nd Display";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk2ndDisp
            // 
            this.chk2ndDisp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk2ndDisp.Location = new System.Drawing.Point(43, 14);
            this.chk2ndDisp.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chk2ndDisp.Name = "chk2ndDisp";
            this.chk2ndDisp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chk2ndDisp.Properties.Appearance.Options.UseFont = true;
            this.chk2ndDisp.Properties.Caption = "";
            this.chk2ndDisp.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.chk2ndDisp.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.chk2ndDisp.Size = new System.Drawing.Size(30, 27);
            this.chk2ndDisp.TabIndex = 33;
            this.chk2ndDisp.Click += new System.EventHandler(this.chk2ndDisp_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.Controls.Add(this.simpleButton5, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.simpleButton4, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.btnDeleteSlide2, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.slideBox4, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.slideBox3, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.slideBox2, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.slideBox1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnDeleteSlide1, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(74, 386);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(417, 114);
            this.tableLayoutPanel5.TabIndex = 127;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton5.Location = new System.Drawing.Point(315, 94);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(99, 17);
            this.simpleButton5.TabIndex = 7;
            this.simpleButton5.Text = "Delete";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton4.Location = new System.Drawing.Point(211, 94);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(98, 17);
            this.simpleButton4.TabIndex = 6;
            this.simpleButton4.Text = "Delete";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // btnDeleteSlide2
            // 
            this.btnDeleteSlide2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteSlide2.Location = new System.Drawing.Point(107, 94);
            this.btnDeleteSlide2.Name = "btnDeleteSlide2";
            this.btnDeleteSlide2.Size = new System.Drawing.Size(98, 17);
            this.btnDeleteSlide2.TabIndex = 5;
            this.btnDeleteSlide2.Text = "Delete";
            this.btnDeleteSlide2.Click += new System.EventHandler(this.btnDeleteSlide2_Click);
            // 
            // slideBox4
            // 
            this.slideBox4.BackColor = System.Drawing.Color.White;
            this.slideBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slideBox4.BackgroundImage")));
            this.slideBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.slideBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.slideBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slideBox4.Location = new System.Drawing.Point(315, 3);
            this.slideBox4.Name = "slideBox4";
            this.slideBox4.Size = new System.Drawing.Size(99, 85);
            this.slideBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.slideBox4.TabIndex = 3;
            this.slideBox4.TabStop = false;
            this.slideBox4.Click += new System.EventHandler(this.SlideBox_Clicked);
            // 
            // slideBox3
            // 
            this.slideBox3.BackColor = System.Drawing.Color.White;
            this.slideBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slideBox3.BackgroundImage")));
            this.slideBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.slideBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.slideBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slideBox3.Location = new System.Drawing.Point(211, 3);
            this.slideBox3.Name = "slideBox3";
            this.slideBox3.Size = new System.Drawing.Size(98, 85);
            this.slideBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.slideBox3.TabIndex = 2;
            this.slideBox3.TabStop = false;
            this.slideBox3.Click += new System.EventHandler(this.SlideBox_Clicked);
            // 
            // slideBox2
            // 
            this.slideBox2.BackColor = System.Drawing.Color.White;
            this.slideBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slideBox2.BackgroundImage")));
            this.slideBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.slideBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.slideBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slideBox2.Location = new System.Drawing.Point(107, 3);
            this.slideBox2.Name = "slideBox2";
            this.slideBox2.Size = new System.Drawing.Size(98, 85);
            this.slideBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.slideBox2.TabIndex = 1;
            this.slideBox2.TabStop = false;
            this.slideBox2.Click += new System.EventHandler(this.SlideBox_Clicked);
            // 
            // slideBox1
            // 
            this.slideBox1.BackColor = System.Drawing.Color.White;
            this.slideBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slideBox1.BackgroundImage")));
            this.slideBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.slideBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.slideBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slideBox1.Location = new System.Drawing.Point(3, 3);
            this.slideBox1.Name = "slideBox1";
            this.slideBox1.Size = new System.Drawing.Size(98, 85);
            this.slideBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.slideBox1.TabIndex = 0;
            this.slideBox1.TabStop = false;
            this.slideBox1.Click += new System.EventHandler(this.SlideBox_Clicked);
            // 
            // btnDeleteSlide1
            // 
            this.btnDeleteSlide1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteSlide1.Location = new System.Drawing.Point(3, 94);
            this.btnDeleteSlide1.Name = "btnDeleteSlide1";
            this.btnDeleteSlide1.Size = new System.Drawing.Size(98, 17);
            this.btnDeleteSlide1.TabIndex = 4;
            this.btnDeleteSlide1.Text = "Delete";
            this.btnDeleteSlide1.Click += new System.EventHandler(this.btnDeleteSlide1_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Controls.Add(this.txtSlideFolder, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSlideFolder, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(74, 318);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(417, 32);
            this.tableLayoutPanel3.TabIndex = 126;
            // 
            // txtSlideFolder
            // 
            this.txtSlideFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSlideFolder.Enabled = false;
            this.txtSlideFolder.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlideFolder.Location = new System.Drawing.Point(3, 10);
            this.txtSlideFolder.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        }
        #endregion
    }
}
