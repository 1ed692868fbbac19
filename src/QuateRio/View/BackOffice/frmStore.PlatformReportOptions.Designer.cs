using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Net.Http;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using MimeKit;
using MailKit.Net.Smtp;

using System.Xml.Serialization;
using System.Data.Common;
using SpreadsheetLight;

namespace QuateRio.View.BackOffice
{
    public partial class frmStore : Form
    {
        #region UI
        /// <summary>
        /// Lays out cashier-in, auto clock-out, ready-message, report-platform and printing
        /// controls; both message boxes cap at 197 characters.
        /// </summary>
        void InitializeComponentPart6()
        {
            // 
            // chkDefaultCashierInAmt
            // 
            this.chkDefaultCashierInAmt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkDefaultCashierInAmt.Size = new System.Drawing.Size(50, 33);
            this.chkDefaultCashierInAmt.TabIndex = 164;
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 2;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Controls.Add(this.label149, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.txtDefaultCashierInAmt, 1, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(90, 274);
            this.tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(407, 37);
            this.tableLayoutPanel22.TabIndex = 163;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label149.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label149.Location = new System.Drawing.Point(3, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(174, 37);
            this.label149.TabIndex = 0;
            this.label149.Text = "Default cashier-In amount";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDefaultCashierInAmt
            // 
            this.txtDefaultCashierInAmt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDefaultCashierInAmt.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtDefaultCashierInAmt.Location = new System.Drawing.Point(183, 3);
            this.txtDefaultCashierInAmt.Multiline = true;
            this.txtDefaultCashierInAmt.Name = "txtDefaultCashierInAmt";
            this.txtDefaultCashierInAmt.Size = new System.Drawing.Size(151, 31);
            this.txtDefaultCashierInAmt.TabIndex = 2;
            this.txtDefaultCashierInAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label142.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label142.Location = new System.Drawing.Point(93, 78);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(404, 39);
            this.label142.TabIndex = 158;
            this.label142.Text = "Require Cashier In/Out before  starting the day for each station";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkForceCashierIn
            // 
            this.chkForceCashierIn.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkForceCashierIn.Location = new System.Drawing.Point(37, 81);
            this.chkForceCashierIn.Name = "chkForceCashierIn";
            this.chkForceCashierIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkForceCashierIn.Properties.Appearance.Options.UseFont = true;
            this.chkForceCashierIn.Properties.Caption = "";
            this.chkForceCashierIn.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkForceCashierIn.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkForceCashierIn.Size = new System.Drawing.Size(50, 33);
            this.chkForceCashierIn.TabIndex = 157;
            this.chkForceCashierIn.CheckedChanged += new System.EventHandler(this.chkForceCashierIn_CheckedChanged);
            // 
            // txtNotifyMsgOnlineOrder
            // 
            this.txtNotifyMsgOnlineOrder.Font = new System.Drawing.Font("Consolas", 10F);
            this.txtNotifyMsgOnlineOrder.Location = new System.Drawing.Point(93, 497);
            this.txtNotifyMsgOnlineOrder.MaxLength = 197;
            this.txtNotifyMsgOnlineOrder.Multiline = true;
            this.txtNotifyMsgOnlineOrder.Name = "txtNotifyMsgOnlineOrder";
            this.txtNotifyMsgOnlineOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotifyMsgOnlineOrder.Size = new System.Drawing.Size(404, 84);
            this.txtNotifyMsgOnlineOrder.TabIndex = 156;
            this.txtNotifyMsgOnlineOrder.Text = "Hi! Thank you for visiting DalmeRia.  Your Order #{} is ready. Please Pick up your" +
    " order from the pick up area.";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label141.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(3, 494);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(84, 91);
            this.label141.TabIndex = 155;
            this.label141.Text = "Online Order Complete Notification Message";
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label140.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(3, 403);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(84, 91);
            this.label140.TabIndex = 154;
            this.label140.Text = "POS/Kiosk Order Complete Notification Message";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNotifyMsg
            // 
            this.txtNotifyMsg.Font = new System.Drawing.Font("Consolas", 10F);
            this.txtNotifyMsg.Location = new System.Drawing.Point(93, 406);
            this.txtNotifyMsg.MaxLength = 197;
            this.txtNotifyMsg.Multiline = true;
            this.txtNotifyMsg.Name = "txtNotifyMsg";
            this.txtNotifyMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotifyMsg.Size = new System.Drawing.Size(404, 84);
            this.txtNotifyMsg.TabIndex = 153;
            this.txtNotifyMsg.Text = "Hi! Thank you for visiting DalmeRia.  Your Order #{} is ready. Please Pick up your" +
    " order from the pick up area.";
            this.txtNotifyMsg.TextChanged += new System.EventHandler(this.txtNotifyMsg_TextChanged);
            // 
            // chkAutoClockout
            // 
            this.chkAutoClockout.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoClockout.Location = new System.Drawing.Point(37, 42);
            this.chkAutoClockout.Name = "chkAutoClockout";
            this.chkAutoClockout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAutoClockout.Properties.Appearance.Options.UseFont = true;
            this.chkAutoClockout.Properties.Caption = "";
            this.chkAutoClockout.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkAutoClockout.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkAutoClockout.Size = new System.Drawing.Size(50, 33);
            this.chkAutoClockout.TabIndex = 150;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label135.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label135.Location = new System.Drawing.Point(93, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(404, 39);
            this.label135.TabIndex = 149;
            this.label135.Text = "Show customer button on payment screen option";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowCustomerPayScreen
            // 
            this.chkShowCustomerPayScreen.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkShowCustomerPayScreen.Location = new System.Drawing.Point(37, 3);
            this.chkShowCustomerPayScreen.Name = "chkShowCustomerPayScreen";
            this.chkShowCustomerPayScreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkShowCustomerPayScreen.Properties.Appearance.Options.UseFont = true;
            this.chkShowCustomerPayScreen.Properties.Caption = "";
            this.chkShowCustomerPayScreen.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkShowCustomerPayScreen.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkShowCustomerPayScreen.Size = new System.Drawing.Size(50, 33);
            this.chkShowCustomerPayScreen.TabIndex = 148;

            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 4;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel26.Controls.Add(this.cboAutoClockHour, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.cboAutoClockMin, 2, 0);
            this.tableLayoutPanel26.Controls.Add(this.label73, 0, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(90, 42);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(407, 33);
            this.tableLayoutPanel26.TabIndex = 152;
            // 
            // cboAutoClockHour
            // 
            this.cboAutoClockHour.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboAutoClockHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoClockHour.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAutoClockHour.FormattingEnabled = true;
            this.cboAutoClockHour.Items.AddRange(new object[] {
            "06 PM",
            "07 PM",
            "08 PM",
            "09 PM",
            "10 PM",
            "11 PM",
            "12 PM",
            "01 AM",
            "02 AM",
            "03 AM",
            "04 AM",
            "05 AM",
            "06 AM",
            "07 AM",
            "08 AM",
            "09 AM",
            "10 AM",
            "11 AM",
            "12 AM",
            "01 PM",
            "02 PM",
            "03 PM",
            "04 PM",
            "05 PM"});
            this.cboAutoClockHour.Location = new System.Drawing.Point(167, 2);
            this.cboAutoClockHour.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.cboAutoClockHour.Name = "cboAutoClockHour";
            this.cboAutoClockHour.Size = new System.Drawing.Size(94, 32);
            this.cboAutoClockHour.TabIndex = 153;
            // 
            // cboAutoClockMin
            // 
            this.cboAutoClockMin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboAutoClockMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoClockMin.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAutoClockMin.FormattingEnabled = true;
            this.cboAutoClockMin.Items.AddRange(new object[] {
            "00",
            "05",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55"});
            this.cboAutoClockMin.Location = new System.Drawing.Point(266, 2);
            this.cboAutoClockMin.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.cboAutoClockMin.Name = "cboAutoClockMin";
            this.cboAutoClockMin.Size = new System.Drawing.Size(94, 32);
            this.cboAutoClockMin.TabIndex = 152;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Dock = System.Windows.Forms.DockStyle.Left;
            this.label73.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label73.Location = new System.Drawing.Point(3, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(136, 33);
            this.label73.TabIndex = 151;
            this.label73.Text = "Enable auto clockout";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpOption3
            // 
            this.tpOption3.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold);
            this.tpOption3.Appearance.Header.Options.UseFont = true;
            this.tpOption3.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpOption3.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tpOption3.Controls.Add(this.tlOption3);
            this.tpOption3.Name = "tpOption3";
            this.tpOption3.Size = new System.Drawing.Size(1012, 659);
            this.tpOption3.Text = "  Option3";
            // 
            // tlOption3
            // 
            this.tlOption3.ColumnCount = 3;
            this.tlOption3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOption3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            this.tlOption3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.5F));
            this.tlOption3.Controls.Add(this.tableLayoutPanel33, 2, 0);
            this.tlOption3.Controls.Add(this.tableLayoutPanel37, 0, 0);
            this.tlOption3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption3.Location = new System.Drawing.Point(0, 0);
            this.tlOption3.Name = "tlOption3";
            this.tlOption3.RowCount = 1;
            this.tlOption3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOption3.Size = new System.Drawing.Size(1012, 659);
            this.tlOption3.TabIndex = 4;
            // 
            // tableLayoutPanel33
            // 
            this.tableLayoutPanel33.BackColor = System.Drawing.SystemColors.Menu;
            this.tableLayoutPanel33.ColumnCount = 2;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel33.Location = new System.Drawing.Point(514, 3);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            this.tableLayoutPanel33.RowCount = 17;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel33.Size = new System.Drawing.Size(495, 653);
            this.tableLayoutPanel33.TabIndex = 2;
            // 
            // tableLayoutPanel37
            // 
            this.tableLayoutPanel37.BackColor = System.Drawing.SystemColors.Menu;
            this.tableLayoutPanel37.ColumnCount = 2;
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.tableLayoutPanel37.Controls.Add(this.label156, 1, 0);
            this.tableLayoutPanel37.Controls.Add(this.tableLayoutPanel32, 1, 1);
            this.tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel37.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 10;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel37.Size = new System.Drawing.Size(500, 653);
            this.tableLayoutPanel37.TabIndex = 1;
            //
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label156.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label156.Location = new System.Drawing.Point(93, 0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(404, 26);
            this.label156.TabIndex = 172;
            this.label156.Text = "Platform report selections";
            this.label156.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 4;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel32.Controls.Add(this.lPR_Ktown, 3, 5);
            this.tableLayoutPanel32.Controls.Add(this.lPR_DalmeRia, 3, 4);
            this.tableLayoutPanel32.Controls.Add(this.lPR_Seamless, 3, 3);
            this.tableLayoutPanel32.Controls.Add(this.lPR_Caviar, 3, 2);
            this.tableLayoutPanel32.Controls.Add(this.lPR_Postmates, 3, 1);
            this.tableLayoutPanel32.Controls.Add(this.lPR_Doordash, 3, 0);
            this.tableLayoutPanel32.Controls.Add(this.lPR_Grubhub, 1, 5);
            this.tableLayoutPanel32.Controls.Add(this.lPR_Ubereats, 1, 4);
            this.tableLayoutPanel32.Controls.Add(this.lPR_Aggregator, 1, 3);
            this.tableLayoutPanel32.Controls.Add(this.lPR_OnlineKitchen, 1, 2);
            this.tableLayoutPanel32.Controls.Add(this.lPR_SelfOrder, 1, 1);
            this.tableLayoutPanel32.Controls.Add(this.label50, 1, 0);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Ktown, 2, 5);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Grubhub, 0, 5);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_DalmeRia, 2, 4);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Aggregator, 0, 3);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Seamless, 2, 3);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Ubereats, 0, 4);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Doordash, 2, 0);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Postmates, 2, 1);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_Caviar, 2, 2);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_OnlineKitchen, 0, 2);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_SelfOrder, 0, 1);
            this.tableLayoutPanel32.Controls.Add(this.chkPR_POS, 0, 0);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(93, 29);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 7;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(404, 229);
            this.tableLayoutPanel32.TabIndex = 173;
            // 
            // lPR_Ktown
            // 
            this.lPR_Ktown.AutoSize = true;
            this.lPR_Ktown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Ktown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Ktown.Location = new System.Drawing.Point(244, 170);
            this.lPR_Ktown.Name = "lPR_Ktown";
            this.lPR_Ktown.Size = new System.Drawing.Size(157, 34);
            this.lPR_Ktown.TabIndex = 187;
            this.lPR_Ktown.Text = "KtownTogo";
            this.lPR_Ktown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_DalmeRia
            // 
            this.lPR_DalmeRia.AutoSize = true;
            this.lPR_DalmeRia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_DalmeRia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_DalmeRia.Location = new System.Drawing.Point(244, 136);
            this.lPR_DalmeRia.Name = "lPR_DalmeRia";
            this.lPR_DalmeRia.Size = new System.Drawing.Size(157, 34);
            this.lPR_DalmeRia.TabIndex = 186;
            this.lPR_DalmeRia.Text = "DalmeRia";
            this.lPR_DalmeRia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_Seamless
            // 
            this.lPR_Seamless.AutoSize = true;
            this.lPR_Seamless.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Seamless.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Seamless.Location = new System.Drawing.Point(244, 102);
            this.lPR_Seamless.Name = "lPR_Seamless";
            this.lPR_Seamless.Size = new System.Drawing.Size(157, 34);
            this.lPR_Seamless.TabIndex = 185;
            this.lPR_Seamless.Text = "Seamless";
            this.lPR_Seamless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_Caviar
            // 
            this.lPR_Caviar.AutoSize = true;
            this.lPR_Caviar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Caviar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Caviar.Location = new System.Drawing.Point(244, 68);
            this.lPR_Caviar.Name = "lPR_Caviar";
            this.lPR_Caviar.Size = new System.Drawing.Size(157, 34);
            this.lPR_Caviar.TabIndex = 184;
            this.lPR_Caviar.Text = "Caviar";
            this.lPR_Caviar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_Postmates
            // 
            this.lPR_Postmates.AutoSize = true;
            this.lPR_Postmates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Postmates.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Postmates.Location = new System.Drawing.Point(244, 34);
            this.lPR_Postmates.Name = "lPR_Postmates";
            this.lPR_Postmates.Size = new System.Drawing.Size(157, 34);
            this.lPR_Postmates.TabIndex = 183;
            this.lPR_Postmates.Text = "Postmates";
            this.lPR_Postmates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_Doordash
            // 
            this.lPR_Doordash.AutoSize = true;
            this.lPR_Doordash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Doordash.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Doordash.Location = new System.Drawing.Point(244, 0);
            this.lPR_Doordash.Name = "lPR_Doordash";
            this.lPR_Doordash.Size = new System.Drawing.Size(157, 34);
            this.lPR_Doordash.TabIndex = 182;
            this.lPR_Doordash.Text = "Doordash";
            this.lPR_Doordash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_Grubhub
            // 
            this.lPR_Grubhub.AutoSize = true;
            this.lPR_Grubhub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Grubhub.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Grubhub.Location = new System.Drawing.Point(43, 170);
            this.lPR_Grubhub.Name = "lPR_Grubhub";
            this.lPR_Grubhub.Size = new System.Drawing.Size(155, 34);
            this.lPR_Grubhub.TabIndex = 181;
            this.lPR_Grubhub.Text = "Grubhub";
            this.lPR_Grubhub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_Ubereats
            // 
            this.lPR_Ubereats.AutoSize = true;
            this.lPR_Ubereats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Ubereats.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Ubereats.Location = new System.Drawing.Point(43, 136);
            this.lPR_Ubereats.Name = "lPR_Ubereats";
            this.lPR_Ubereats.Size = new System.Drawing.Size(155, 34);
            this.lPR_Ubereats.TabIndex = 180;
            this.lPR_Ubereats.Text = "Ubereats";
            this.lPR_Ubereats.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_Aggregator
            // 
            this.lPR_Aggregator.AutoSize = true;
            this.lPR_Aggregator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_Aggregator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_Aggregator.Location = new System.Drawing.Point(43, 102);
            this.lPR_Aggregator.Name = "lPR_Aggregator";
            this.lPR_Aggregator.Size = new System.Drawing.Size(155, 34);
            this.lPR_Aggregator.TabIndex = 179;
            this.lPR_Aggregator.Text = "Aggregator";
            this.lPR_Aggregator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_OnlineKitchen
            // 
            this.lPR_OnlineKitchen.AutoSize = true;
            this.lPR_OnlineKitchen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_OnlineKitchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_OnlineKitchen.Location = new System.Drawing.Point(43, 68);
            this.lPR_OnlineKitchen.Name = "lPR_OnlineKitchen";
            this.lPR_OnlineKitchen.Size = new System.Drawing.Size(155, 34);
            this.lPR_OnlineKitchen.TabIndex = 178;
            this.lPR_OnlineKitchen.Text = "Online Kitchen";
            this.lPR_OnlineKitchen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPR_SelfOrder
            // 
            this.lPR_SelfOrder.AutoSize = true;
            this.lPR_SelfOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPR_SelfOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lPR_SelfOrder.Location = new System.Drawing.Point(43, 34);
            this.lPR_SelfOrder.Name = "lPR_SelfOrder";
            this.lPR_SelfOrder.Size = new System.Drawing.Size(155, 34);
            this.lPR_SelfOrder.TabIndex = 177;
            this.lPR_SelfOrder.Text = "Self Order";
            this.lPR_SelfOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label50.Location = new System.Drawing.Point(43, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(155, 34);
            this.label50.TabIndex = 176;
            this.label50.Text = "POS";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPR_Ktown
            // 
            this.chkPR_Ktown.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Ktown.Location = new System.Drawing.Point(214, 173);
            this.chkPR_Ktown.Name = "chkPR_Ktown";
            this.chkPR_Ktown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Ktown.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Ktown.Properties.Caption = "";
            this.chkPR_Ktown.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Ktown.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Ktown.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Ktown.TabIndex = 175;
            // 
            // chkPR_Grubhub
            // 
            this.chkPR_Grubhub.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Grubhub.Location = new System.Drawing.Point(13, 173);
            this.chkPR_Grubhub.Name = "chkPR_Grubhub";
            this.chkPR_Grubhub.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Grubhub.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Grubhub.Properties.Caption = "";
            this.chkPR_Grubhub.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Grubhub.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Grubhub.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Grubhub.TabIndex = 174;
            // 
            // chkPR_DalmeRia
            // 
            this.chkPR_DalmeRia.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_DalmeRia.Location = new System.Drawing.Point(214, 139);
            this.chkPR_DalmeRia.Name = "chkPR_DalmeRia";
            this.chkPR_DalmeRia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_DalmeRia.Properties.Appearance.Options.UseFont = true;
            this.chkPR_DalmeRia.Properties.Caption = "";
            this.chkPR_DalmeRia.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_DalmeRia.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_DalmeRia.Size = new System.Drawing.Size(24, 28);
            this.chkPR_DalmeRia.TabIndex = 173;
            // 
            // chkPR_Aggregator
            // 
            this.chkPR_Aggregator.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Aggregator.Location = new System.Drawing.Point(13, 105);
            this.chkPR_Aggregator.Name = "chkPR_Aggregator";
            this.chkPR_Aggregator.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Aggregator.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Aggregator.Properties.Caption = "";
            this.chkPR_Aggregator.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Aggregator.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Aggregator.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Aggregator.TabIndex = 172;
            // 
            // chkPR_Seamless
            // 
            this.chkPR_Seamless.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Seamless.Location = new System.Drawing.Point(214, 105);
            this.chkPR_Seamless.Name = "chkPR_Seamless";
            this.chkPR_Seamless.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Seamless.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Seamless.Properties.Caption = "";
            this.chkPR_Seamless.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Seamless.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Seamless.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Seamless.TabIndex = 171;
            // 
            // chkPR_Ubereats
            // 
            this.chkPR_Ubereats.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Ubereats.Location = new System.Drawing.Point(13, 139);
            this.chkPR_Ubereats.Name = "chkPR_Ubereats";
            this.chkPR_Ubereats.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Ubereats.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Ubereats.Properties.Caption = "";
            this.chkPR_Ubereats.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Ubereats.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Ubereats.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Ubereats.TabIndex = 170;
            // 
            // chkPR_Doordash
            // 
            this.chkPR_Doordash.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Doordash.Location = new System.Drawing.Point(214, 3);
            this.chkPR_Doordash.Name = "chkPR_Doordash";
            this.chkPR_Doordash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Doordash.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Doordash.Properties.Caption = "";
            this.chkPR_Doordash.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Doordash.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Doordash.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Doordash.TabIndex = 169;
            // 
            // chkPR_Postmates
            // 
            this.chkPR_Postmates.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Postmates.Location = new System.Drawing.Point(214, 37);
            this.chkPR_Postmates.Name = "chkPR_Postmates";
            this.chkPR_Postmates.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Postmates.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Postmates.Properties.Caption = "";
            this.chkPR_Postmates.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Postmates.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Postmates.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Postmates.TabIndex = 168;
            // 
            // chkPR_Caviar
            // 
            this.chkPR_Caviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_Caviar.Location = new System.Drawing.Point(214, 71);
            this.chkPR_Caviar.Name = "chkPR_Caviar";
            this.chkPR_Caviar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_Caviar.Properties.Appearance.Options.UseFont = true;
            this.chkPR_Caviar.Properties.Caption = "";
            this.chkPR_Caviar.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_Caviar.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_Caviar.Size = new System.Drawing.Size(24, 28);
            this.chkPR_Caviar.TabIndex = 167;
            // 
            // chkPR_OnlineKitchen
            // 
            this.chkPR_OnlineKitchen.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_OnlineKitchen.Location = new System.Drawing.Point(13, 71);
            this.chkPR_OnlineKitchen.Name = "chkPR_OnlineKitchen";
            this.chkPR_OnlineKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_OnlineKitchen.Properties.Appearance.Options.UseFont = true;
            this.chkPR_OnlineKitchen.Properties.Caption = "";
            this.chkPR_OnlineKitchen.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_OnlineKitchen.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_OnlineKitchen.Size = new System.Drawing.Size(24, 28);
            this.chkPR_OnlineKitchen.TabIndex = 166;
            // 
            // chkPR_SelfOrder
            // 
            this.chkPR_SelfOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_SelfOrder.Location = new System.Drawing.Point(13, 37);
            this.chkPR_SelfOrder.Name = "chkPR_SelfOrder";
            this.chkPR_SelfOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_SelfOrder.Properties.Appearance.Options.UseFont = true;
            this.chkPR_SelfOrder.Properties.Caption = "";
            this.chkPR_SelfOrder.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_SelfOrder.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_SelfOrder.Size = new System.Drawing.Size(24, 28);
            this.chkPR_SelfOrder.TabIndex = 165;
            // 
            // chkPR_POS
            // 
            this.chkPR_POS.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPR_POS.Location = new System.Drawing.Point(13, 3);
            this.chkPR_POS.Name = "chkPR_POS";
            this.chkPR_POS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkPR_POS.Properties.Appearance.Options.UseFont = true;
            this.chkPR_POS.Properties.Caption = "";
            this.chkPR_POS.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkPR_POS.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.chkPR_POS.Size = new System.Drawing.Size(24, 28);
            this.chkPR_POS.TabIndex = 164;

            // 
            // tpPrinting
            // 
            this.tpPrinting.Appearance.Header.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold);
            this.tpPrinting.Appearance.Header.Options.UseFont = true;
            this.tpPrinting.Controls.Add(this.tableLayoutPanel7);
            this.tpPrinting.Name = "tpPrinting";
            this.tpPrinting.Size = new System.Drawing.Size(1012, 659);
            this.tpPrinting.Text = " Printing ";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.7F));
            this.tableLayoutPanel7.Controls.Add(this.tlPrintingRight, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.tlPrintingLeft, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1012, 659);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // tlPrintingRight
            // 
            this.tlPrintingRight.BackColor = System.Drawing.SystemColors.Menu;
            this.tlPrintingRight.ColumnCount = 2;
            this.tlPrintingRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlPrintingRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlPrintingRight.Controls.Add(this.label138, 1, 14);
            this.tlPrintingRight.Controls.Add(this.chkAskCCVoidReceipt, 0, 14);
            this.tlPrintingRight.Controls.Add(this.label137, 1, 5);
            this.tlPrintingRight.Controls.Add(this.txtNoOfOrderReceiptOnline, 0, 5);
            this.tlPrintingRight.Controls.Add(this.label100, 1, 11);
            this.tlPrintingRight.Controls.Add(this.chkNoCustomerReceiptCC, 0, 11);
            this.tlPrintingRight.Controls.Add(this.label99, 1, 18);
            this.tlPrintingRight.Controls.Add(this.chkTipSuggestCCReceipt, 0, 18);
            this.tlPrintingRight.Controls.Add(this.label96, 1, 7);
            this.tlPrintingRight.Controls.Add(this.chkPrintPriceOrderSheet, 0, 7);
            this.tlPrintingRight.Controls.Add(this.label47, 1, 4);
            this.tlPrintingRight.Controls.Add(this.txtNoOfOrderReceiptQuick, 0, 4);
            this.tlPrintingRight.Controls.Add(this.cboNoOfKitchen, 1, 8);
            this.tlPrintingRight.Controls.Add(this.txtNoOfKitchenSlip, 0, 8);
            this.tlPrintingRight.Controls.Add(this.label93, 1, 1);
            this.tlPrintingRight.Controls.Add(this.chkPrintMultiLang, 0, 1);
            this.tlPrintingRight.Controls.Add(this.label89, 1, 16);
            this.tlPrintingRight.Controls.Add(this.chkPrintSignMerchantCopy, 0, 16);
            this.tlPrintingRight.Controls.Add(this.label88, 1, 15);
            this.tlPrintingRight.Controls.Add(this.chkPrintSignCustomerCopy, 0, 15);
            this.tlPrintingRight.Controls.Add(this.chkAskCCReceipt, 0, 13);
            this.tlPrintingRight.Controls.Add(this.label81, 1, 13);
            this.tlPrintingRight.Controls.Add(this.label80, 1, 12);
            this.tlPrintingRight.Controls.Add(this.chkAskCustomerReceipt, 0, 12);
            this.tlPrintingRight.Controls.Add(this.label75, 0, 0);
            this.tlPrintingRight.Controls.Add(this.label35, 1, 3);
            this.tlPrintingRight.Controls.Add(this.txtNoOfOrderReceipt, 0, 3);
            this.tlPrintingRight.Controls.Add(this.label32, 1, 2);
            this.tlPrintingRight.Controls.Add(this.txtNoOfReceipt, 0, 2);
            this.tlPrintingRight.Controls.Add(this.lblNoOfCreditReceipt, 1, 9);
            this.tlPrintingRight.Controls.Add(this.txtNoOfCreditReceipt, 0, 9);
            this.tlPrintingRight.Controls.Add(this.label29, 1, 10);
            this.tlPrintingRight.Controls.Add(this.chkCreditcardReceiptWItems, 0, 10);
            this.tlPrintingRight.Controls.Add(this.chkPhoneNoOnCheck, 0, 17);
            this.tlPrintingRight.Controls.Add(this.label86, 1, 17);
            this.tlPrintingRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPrintingRight.Location = new System.Drawing.Point(512, 3);
            this.tlPrintingRight.Name = "tlPrintingRight";
            this.tlPrintingRight.RowCount = 20;
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.941141F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.099941F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.259939F));
            this.tlPrintingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlPrintingRight.Size = new System.Drawing.Size(497, 653);
            this.tlPrintingRight.TabIndex = 2;
            this.tlPrintingRight.Paint += new System.Windows.Forms.PaintEventHandler(this.tlPrintingRight_Paint);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label138.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label138.Location = new System.Drawing.Point(102, 448);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(392, 33);
            this.label138.TabIndex = 181;
            this.label138.Text = "Ask to print creditcard void payment receipt ";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAskCCVoidReceipt
            // 
            this.chkAskCCVoidReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAskCCVoidReceipt.Location = new System.Drawing.Point(46, 451);
            this.chkAskCCVoidReceipt.Name = "chkAskCCVoidReceipt";
            this.chkAskCCVoidReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAskCCVoidReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkAskCCVoidReceipt.Properties.Caption = "";
            this.chkAskCCVoidReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkAskCCVoidReceipt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAskCCVoidReceipt.Size = new System.Drawing.Size(50, 27);
            this.chkAskCCVoidReceipt.TabIndex = 180;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label137.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label137.Location = new System.Drawing.Point(102, 151);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(392, 33);
            this.label137.TabIndex = 179;
            this.label137.Text = "No. of order sheets for Online order";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNoOfOrderReceiptOnline
            // 
            this.txtNoOfOrderReceiptOnline.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtNoOfOrderReceiptOnline.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfOrderReceiptOnline.Location = new System.Drawing.Point(21, 154);
            this.txtNoOfOrderReceiptOnline.Name = "txtNoOfOrderReceiptOnline";
            this.txtNoOfOrderReceiptOnline.Size = new System.Drawing.Size(75, 27);
            this.txtNoOfOrderReceiptOnline.TabIndex = 178;
            this.txtNoOfOrderReceiptOnline.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label100.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label100.Location = new System.Drawing.Point(102, 349);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(392, 33);
            this.label100.TabIndex = 177;
            this.label100.Text = "Don\'t print customer receipt for credit card payment";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkNoCustomerReceiptCC
            // 
            this.chkNoCustomerReceiptCC.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNoCustomerReceiptCC.Location = new System.Drawing.Point(46, 352);
            this.chkNoCustomerReceiptCC.Name = "chkNoCustomerReceiptCC";
            this.chkNoCustomerReceiptCC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkNoCustomerReceiptCC.Properties.Appearance.Options.UseFont = true;
            this.chkNoCustomerReceiptCC.Properties.Caption = "";
            this.chkNoCustomerReceiptCC.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkNoCustomerReceiptCC.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkNoCustomerReceiptCC.Size = new System.Drawing.Size(50, 27);
            this.chkNoCustomerReceiptCC.TabIndex = 176;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label99.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label99.Location = new System.Drawing.Point(102, 580);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(392, 33);
            this.label99.TabIndex = 175;
            this.label99.Text = "Show Suggested Tip on credit card receipt";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTipSuggestCCReceipt
            // 
            this.chkTipSuggestCCReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkTipSuggestCCReceipt.Location = new System.Drawing.Point(46, 583);
            this.chkTipSuggestCCReceipt.Name = "chkTipSuggestCCReceipt";
            this.chkTipSuggestCCReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkTipSuggestCCReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkTipSuggestCCReceipt.Properties.Caption = "";
            this.chkTipSuggestCCReceipt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
        }
        #endregion 
    }
}
