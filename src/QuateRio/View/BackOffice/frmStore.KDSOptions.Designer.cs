using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// Partial class containing designer-generated control initialization
    /// </summary>
    public partial class frmStore
    {
        /// <summary>
        /// Finishes designer setup, ending init and resuming layout for every panel.
        /// </summary>
        private void InitializeComponentPart9()
        {
            comboBox2.TabIndex = 169;
            comboBox2.Visible = false;
            textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            textBox4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox4.Location = new System.Drawing.Point(21, 578);
            textBox4.Name = "textBox4";
            textBox4.Size = new System.Drawing.Size(75, 27);
            textBox4.TabIndex = 168;
            textBox4.Text = "1";
            textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textBox4.Visible = false;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.BackColor = System.Drawing.SystemColors.Menu;
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel15.Controls.Add(this.label132, 1, 8);
            this.tableLayoutPanel15.Controls.Add(this.chkKDS_ClearPaidTakeout, 0, 8);
            this.tableLayoutPanel15.Controls.Add(this.label124, 1, 14);
            this.tableLayoutPanel15.Controls.Add(this.chkAutoClearKDS, 0, 14);
            this.tableLayoutPanel15.Controls.Add(this.label123, 0, 15);
            this.tableLayoutPanel15.Controls.Add(this.tableLayoutPanel13, 1, 15);
            this.tableLayoutPanel15.Controls.Add(this.cboSoundTimes, 1, 7);
            this.tableLayoutPanel15.Controls.Add(this.label118, 0, 7);
            this.tableLayoutPanel15.Controls.Add(this.label117, 1, 6);
            this.tableLayoutPanel15.Controls.Add(this.chkKDS_DisableTableClose, 0, 6);
            this.tableLayoutPanel15.Controls.Add(this.cboHowDoneItem, 1, 4);
            this.tableLayoutPanel15.Controls.Add(this.label116, 0, 4);
            this.tableLayoutPanel15.Controls.Add(this.label113, 0, 3);
            this.tableLayoutPanel15.Controls.Add(this.label111, 1, 5);
            this.tableLayoutPanel15.Controls.Add(this.chkKDS_SortByCategory, 0, 5);
            this.tableLayoutPanel15.Controls.Add(this.label110, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.label109, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.txtOrderNoPrefix, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.cboPriority, 1, 3);
            this.tableLayoutPanel15.Controls.Add(this.cboLanguage, 1, 2);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 17;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.796117F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.796117F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.796117F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.825244F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.883496F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(500, 653);
            this.tableLayoutPanel15.TabIndex = 1;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label132.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label132.Location = new System.Drawing.Point(153, 322);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(344, 38);
            this.label132.TabIndex = 168;
            this.label132.Text = "Clear paid Takeout order";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKDS_ClearPaidTakeout
            // 
            this.chkKDS_ClearPaidTakeout.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkKDS_ClearPaidTakeout.Location = new System.Drawing.Point(97, 325);
            this.chkKDS_ClearPaidTakeout.Name = "chkKDS_ClearPaidTakeout";
            this.chkKDS_ClearPaidTakeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkKDS_ClearPaidTakeout.Properties.Appearance.Options.UseFont = true;
            this.chkKDS_ClearPaidTakeout.Properties.Caption = "";
            this.chkKDS_ClearPaidTakeout.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkKDS_ClearPaidTakeout.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkKDS_ClearPaidTakeout.Size = new System.Drawing.Size(50, 32);
            this.chkKDS_ClearPaidTakeout.TabIndex = 167;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label124.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label124.Location = new System.Drawing.Point(153, 550);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(344, 38);
            this.label124.TabIndex = 166;
            this.label124.Text = "Auto clear kitchen display and  history order history";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAutoClearKDS
            // 
            this.chkAutoClearKDS.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoClearKDS.Location = new System.Drawing.Point(97, 553);
            this.chkAutoClearKDS.Name = "chkAutoClearKDS";
            this.chkAutoClearKDS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkAutoClearKDS.Properties.Appearance.Options.UseFont = true;
            this.chkAutoClearKDS.Properties.Caption = "";
            this.chkAutoClearKDS.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkAutoClearKDS.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkAutoClearKDS.Size = new System.Drawing.Size(50, 32);
            this.chkAutoClearKDS.TabIndex = 165;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Dock = System.Windows.Forms.DockStyle.Right;
            this.label123.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(43, 588);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(104, 38);
            this.label123.TabIndex = 164;
            this.label123.Text = "Auto Clear Time";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel13.Controls.Add(this.cboAutoClearKDSAMPM, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.cboAutoClearKDSMinute, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.cboAutoClearKDSHour, 0, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(160, 588);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(307, 36);
            this.tableLayoutPanel13.TabIndex = 163;
            // 
            // cboAutoClearKDSAMPM
            // 
            this.cboAutoClearKDSAMPM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAutoClearKDSAMPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoClearKDSAMPM.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAutoClearKDSAMPM.FormattingEnabled = true;
            this.cboAutoClearKDSAMPM.Items.AddRange(new object[] {"AM", "PM"});
            this.cboAutoClearKDSAMPM.Location = new System.Drawing.Point(205, 3);
            this.cboAutoClearKDSAMPM.Name = "cboAutoClearKDSAMPM";
            this.cboAutoClearKDSAMPM.Size = new System.Drawing.Size(99, 31);
            this.cboAutoClearKDSAMPM.TabIndex = 133;
            // 
            // cboAutoClearKDSMinute
            // 
            this.cboAutoClearKDSMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAutoClearKDSMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoClearKDSMinute.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAutoClearKDSMinute.FormattingEnabled = true;
            this.cboAutoClearKDSMinute.Items.AddRange(new object[] {"00M", "30M"});
            this.cboAutoClearKDSMinute.Location = new System.Drawing.Point(104, 3);
            this.cboAutoClearKDSMinute.Name = "cboAutoClearKDSMinute";
            this.cboAutoClearKDSMinute.Size = new System.Drawing.Size(95, 31);
            this.cboAutoClearKDSMinute.TabIndex = 132;
            // 
            // cboAutoClearKDSHour
            // 
            this.cboAutoClearKDSHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAutoClearKDSHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoClearKDSHour.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAutoClearKDSHour.FormattingEnabled = true;
            this.cboAutoClearKDSHour.Items.AddRange(new object[] {"01H", "02H", "03H", "04H", "05H", "06H", "07H", "08H", "09H", "10H", "11H", "12H"});
            this.cboAutoClearKDSHour.Location = new System.Drawing.Point(3, 3);
            this.cboAutoClearKDSHour.Name = "cboAutoClearKDSHour";
            this.cboAutoClearKDSHour.Size = new System.Drawing.Size(95, 31);
            this.cboAutoClearKDSHour.TabIndex = 131;
            // 
            // cboSoundTimes
            // 
            this.cboSoundTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSoundTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSoundTimes.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSoundTimes.FormattingEnabled = true;
            this.cboSoundTimes.Items.AddRange(new object[] {"0", "1", "3", "5", "7", "10", "15", "20", "100"});
            this.cboSoundTimes.Location = new System.Drawing.Point(152, 287);
            this.cboSoundTimes.Margin = new System.Windows.Forms.Padding(2);
            this.cboSoundTimes.Name = "cboSoundTimes";
            this.cboSoundTimes.Size = new System.Drawing.Size(346, 31);
            this.cboSoundTimes.TabIndex = 161;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Dock = System.Windows.Forms.DockStyle.Right;
            this.label118.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(97, 284);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(50, 38);
            this.label118.TabIndex = 160;
            this.label118.Text = "Chimes";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label117.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label117.Location = new System.Drawing.Point(153, 246);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(344, 38);
            this.label117.TabIndex = 159;
            this.label117.Text = "Disable double tap to close order for Table orders";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKDS_DisableTableClose
            // 
            this.chkKDS_DisableTableClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkKDS_DisableTableClose.Location = new System.Drawing.Point(97, 249);
            this.chkKDS_DisableTableClose.Name = "chkKDS_DisableTableClose";
            this.chkKDS_DisableTableClose.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkKDS_DisableTableClose.Properties.Appearance.Options.UseFont = true;
            this.chkKDS_DisableTableClose.Properties.Caption = "";
            this.chkKDS_DisableTableClose.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkKDS_DisableTableClose.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkKDS_DisableTableClose.Size = new System.Drawing.Size(50, 32);
            this.chkKDS_DisableTableClose.TabIndex = 158;
            // 
            // cboHowDoneItem
            // 
            this.cboHowDoneItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboHowDoneItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHowDoneItem.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHowDoneItem.FormattingEnabled = true;
            this.cboHowDoneItem.Items.AddRange(new object[] {"Double tap to grey out done item", "Double tap to remove done item", "Double tap to grey out items & remove"});
            this.cboHowDoneItem.Location = new System.Drawing.Point(152, 173);
            this.cboHowDoneItem.Margin = new System.Windows.Forms.Padding(2);
            this.cboHowDoneItem.Name = "cboHowDoneItem";
            this.cboHowDoneItem.Size = new System.Drawing.Size(346, 31);
            this.cboHowDoneItem.TabIndex = 157;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Dock = System.Windows.Forms.DockStyle.Right;
            this.label116.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(75, 170);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(72, 38);
            this.label116.TabIndex = 156;
            this.label116.Text = "Done Item";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Dock = System.Windows.Forms.DockStyle.Right;
            this.label113.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(43, 132);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(104, 38);
            this.label113.TabIndex = 154;
            this.label113.Text = "Priority Method";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label111.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label111.Location = new System.Drawing.Point(153, 208);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(344, 38);
            this.label111.TabIndex = 151;
            this.label111.Text = "Display by Category";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKDS_SortByCategory
            // 
            this.chkKDS_SortByCategory.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkKDS_SortByCategory.Location = new System.Drawing.Point(97, 211);
            this.chkKDS_SortByCategory.Name = "chkKDS_SortByCategory";
            this.chkKDS_SortByCategory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkKDS_SortByCategory.Properties.Appearance.Options.UseFont = true;
            this.chkKDS_SortByCategory.Properties.Caption = "";
            this.chkKDS_SortByCategory.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.chkKDS_SortByCategory.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.chkKDS_SortByCategory.Size = new System.Drawing.Size(50, 32);
            this.chkKDS_SortByCategory.TabIndex = 150;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Dock = System.Windows.Forms.DockStyle.Right;
            this.label110.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(80, 88);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(67, 44);
            this.label110.TabIndex = 148;
            this.label110.Text = "Language";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Dock = System.Windows.Forms.DockStyle.Left;
            this.label109.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(153, 44);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(100, 44);
            this.label109.TabIndex = 146;
            this.label109.Text = "Order No Prefix";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtOrderNoPrefix
            // 
            this.txtOrderNoPrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNoPrefix.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtOrderNoPrefix.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNoPrefix.Location = new System.Drawing.Point(53, 51);
            this.txtOrderNoPrefix.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.txtOrderNoPrefix.Name = "txtOrderNoPrefix";
            this.txtOrderNoPrefix.Size = new System.Drawing.Size(94, 30);
            this.txtOrderNoPrefix.TabIndex = 145;
            this.txtOrderNoPrefix.Text = "#";
            this.txtOrderNoPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboPriority
            // 
            this.cboPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPriority.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPriority.FormattingEnabled = true;
            this.cboPriority.Items.AddRange(new object[] {"None", "Tap", "Auto"});
            this.cboPriority.Location = new System.Drawing.Point(152, 135);
            this.cboPriority.Margin = new System.Windows.Forms.Padding(2);
            this.cboPriority.Name = "cboPriority";
            this.cboPriority.Size = new System.Drawing.Size(346, 31);
            this.cboPriority.TabIndex = 155;
            // 
            // cboLanguage
            // 
            this.cboLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Items.AddRange(new object[] {"Primary Name", "Kitchen Name", "Both"});
            this.cboLanguage.Location = new System.Drawing.Point(152, 95);
            this.cboLanguage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(346, 31);
            this.cboLanguage.TabIndex = 149;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(502, 33);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(139, 28);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // frmStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.tlStore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStore";
            this.Text = "frmStore";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmStore_Load);
            this.Shown += new System.EventHandler(this.frmStore_Shown);
            this.tlStore.ResumeLayout(false);
            this.tlStoreBottom.ResumeLayout(false);
            this.tlStoreBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerRegisteration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcControl)).EndInit();
            this.tcControl.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tlGeneral.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk2ndDispDollarTip.Properties)).EndInit();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tlGratuity.ResumeLayout(false);
            this.tlGratuity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableGratuity.Properties)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tlBackupFolder.ResumeLayout(false);
            this.tlBackupFolder.PerformLayout();
            this.tlGeneralLeft.ResumeLayout(false);
            this.tlGeneralLeft.PerformLayout();
            this.tlCityStateZip.ResumeLayout(false);
            this.tlCityStateZip.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tpTax.ResumeLayout(false);
            this.tlTax.ResumeLayout(false);
            this.tlTaxLeft.ResumeLayout(false);
            this.tlTaxLeft.PerformLayout();
            this.tlTaxDetails.ResumeLayout(false);
            this.tlTaxDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTax1.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTax1Quick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax1Bar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax1Delivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax1Takeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax1Table.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTax2Quick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax2Bar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax2Delivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax2Takeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax2Table.Properties)).EndInit();
            this.tlTaxDetail2.ResumeLayout(false);
            this.tlTaxDetail2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTax2.Properties)).EndInit();
            this.tlTaxDetail3.ResumeLayout(false);
            this.tlTaxDetail3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTax3.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTax3Quick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax3Bar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax3Delivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax3Takeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTax3Table.Properties)).EndInit();
            this.tlTaxCopyButtons.ResumeLayout(false);
            this.tpOption1.ResumeLayout(false);
            this.tlOption1.ResumeLayout(false);
            this.tlOption1Right.ResumeLayout(false);
            this.tlOption1Right.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableChangeQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableChangePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowChangePriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKDS_DoneWithDinePay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChangePriceTogether.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByGuest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowNameButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidEmpCardTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskNameOnQuickAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskHereOrToGo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInv_AllowDoubleUPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskNameSmart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskNameOnTakingOutAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTimecardMainScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskNameOnTakingOutBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyPriority.Properties)).EndInit();
            this.tlOption1Left.ResumeLayout(false);
            this.tlOption1Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskReasonItemDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableParitalApproval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideAddTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisableTip2ForTakeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSimpleTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskVoidReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeletePermanently.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashDrawerOnlyCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowMergeModifierPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowMergeModifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowMergeItem.Properties)).EndInit();
            this.tableLayoutPanel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepPassword.Properties)).EndInit();
            this.tableLayoutPanel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTableLock.Properties)).EndInit();
            this.tableLayoutPanel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRequirePassword.Properties)).EndInit();
            this.tableLayoutPanel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPasswordItemDelete.Properties)).EndInit();
            this.tpOption2.ResumeLayout(false);
            this.tlOption2.ResumeLayout(false);
            this.tlOption2Right.ResumeLayout(false);
            this.tlOption2Right.PerformLayout();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotifyBreakMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelfOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoEmailReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailSalesDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailSalesSummary.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            this.tlOption2Left.ResumeLayout(false);
            this.tlOption2Left.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireCoinsBills.Properties)).EndInit();
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreventCashierOut.Properties)).EndInit();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreventClockOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireClockInBefStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLockCashierInOutPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultCashierInAmt.Properties)).EndInit();
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceCashierIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoClockout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCustomerPayScreen.Properties)).EndInit();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tpOption3.ResumeLayout(false);
            this.tlOption3.ResumeLayout(false);
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Ktown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Grubhub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_DalmeRia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Aggregator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Seamless.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Ubereats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Doordash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Postmates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_Caviar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_OnlineKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_SelfOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPR_POS.Properties)).EndInit();
            this.tpPrinting.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tlPrintingRight.ResumeLayout(false);
            this.tlPrintingRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskCCVoidReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoCustomerReceiptCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTipSuggestCCReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPriceOrderSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintMultiLang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSignMerchantCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSignCustomerCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskCCReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskCustomerReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreditcardReceiptWItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhoneNoOnCheck.Properties)).EndInit();
            this.tlPrintingLeft.ResumeLayout(false);
            this.tlPrintingLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoKitchenOnDeleteItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintTotalQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintTotalGuestNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskPrintBarTap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitchenBeforePay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintVoidandLiveItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskSendingVoidTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoVoidKitchenTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoldFontTopOrderKitchenPtr.Properties)).EndInit();
            this.tpPrinting2.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPrintDiningCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPrintClockOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoPrintTipLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAskResendOrdersheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintExtraTipLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableCashierInReport.Properties)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableBoldCheckMsg.Properties)).EndInit();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableBoldThankyou.Properties)).EndInit();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoubleHeightEventNoe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineSameModifiersReceipt.Properties)).EndInit();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForceEvent2ndNoReceipt.Properties)).EndInit();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableBoldEventNoe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombineSameItemReceipt.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            this.tpKitchenDisplay.ResumeLayout(false);
            this.tlKDS.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKDS_ClearPaidTakeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoClearKDS.Properties)).EndInit();
            this.tableLayoutPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkKDS_DisableTableClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKDS_SortByCategory.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
