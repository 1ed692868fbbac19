using System;

namespace QuateRio.View
{
    partial class frmSales
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
            tlOnlineCount.Controls.Add(this.lCountKong, 5, 1);
            tlOnlineCount.Controls.Add(this.lCountOnlineKitchen, 5, 0);
            tlOnlineCount.Controls.Add(this.lCountGrub, 3, 1);
            tlOnlineCount.Controls.Add(this.lCountDoor, 1, 1);
            tlOnlineCount.Controls.Add(this.lCountUber, 3, 0);
            tlOnlineCount.Controls.Add(this.pbOnlineKitchen, 4, 0);
            tlOnlineCount.Controls.Add(this.pictureBox2, 2, 0);
            tlOnlineCount.Controls.Add(this.pictureBox3, 0, 1);
            tlOnlineCount.Controls.Add(this.pictureBox4, 2, 1);
            tlOnlineCount.Controls.Add(this.lOthers, 1, 0);
            tlOnlineCount.Controls.Add(this.pbChowlyOthers, 0, 0);
            tlOnlineCount.Dock = System.Windows.Forms.DockStyle.Fill;
            tlOnlineCount.Location = new System.Drawing.Point(637, 0);
            tlOnlineCount.Margin = new System.Windows.Forms.Padding(0);
            tlOnlineCount.Name = "tlOnlineCount";
            tlOnlineCount.RowCount = 2;
            tlOnlineCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            tlOnlineCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlOnlineCount.Size = new System.Drawing.Size(302, 53);
            tlOnlineCount.TabIndex = 6;
            // 
            // pbDalmeRia
            // 
            this.pbDalmeRia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbDalmeRia.Image = ((System.Drawing.Image)(resources.GetObject("pbDalmeRia.Image")));
            this.pbDalmeRia.Location = new System.Drawing.Point(200, 26);
            this.pbDalmeRia.Margin = new System.Windows.Forms.Padding(0);
            this.pbDalmeRia.Name = "pbDalmeRia";
            this.pbDalmeRia.Size = new System.Drawing.Size(60, 27);
            this.pbDalmeRia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDalmeRia.TabIndex = 11;
            this.pbDalmeRia.TabStop = false;
            this.pbDalmeRia.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // lCountKong
            // 
            this.lCountKong.AutoSize = true;
            this.lCountKong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCountKong.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCountKong.ForeColor = System.Drawing.Color.White;
            this.lCountKong.Location = new System.Drawing.Point(260, 26);
            this.lCountKong.Margin = new System.Windows.Forms.Padding(0);
            this.lCountKong.Name = "lCountKong";
            this.lCountKong.Size = new System.Drawing.Size(42, 27);
            this.lCountKong.TabIndex = 9;
            this.lCountKong.Text = "0";
            this.lCountKong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCountKong.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // lCountOnlineKitchen
            // 
            this.lCountOnlineKitchen.AutoSize = true;
            this.lCountOnlineKitchen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCountOnlineKitchen.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCountOnlineKitchen.ForeColor = System.Drawing.Color.White;
            this.lCountOnlineKitchen.Location = new System.Drawing.Point(260, 0);
            this.lCountOnlineKitchen.Margin = new System.Windows.Forms.Padding(0);
            this.lCountOnlineKitchen.Name = "lCountOnlineKitchen";
            this.lCountOnlineKitchen.Size = new System.Drawing.Size(42, 26);
            this.lCountOnlineKitchen.TabIndex = 8;
            this.lCountOnlineKitchen.Text = "0";
            this.lCountOnlineKitchen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCountOnlineKitchen.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // lCountGrub
            // 
            this.lCountGrub.AutoSize = true;
            this.lCountGrub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCountGrub.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCountGrub.ForeColor = System.Drawing.Color.White;
            this.lCountGrub.Location = new System.Drawing.Point(160, 26);
            this.lCountGrub.Margin = new System.Windows.Forms.Padding(0);
            this.lCountGrub.Name = "lCountGrub";
            this.lCountGrub.Size = new System.Drawing.Size(40, 27);
            this.lCountGrub.TabIndex = 7;
            this.lCountGrub.Text = "0";
            this.lCountGrub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCountGrub.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // lCountDoor
            // 
            this.lCountDoor.AutoSize = true;
            this.lCountDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCountDoor.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCountDoor.ForeColor = System.Drawing.Color.White;
            this.lCountDoor.Location = new System.Drawing.Point(60, 26);
            this.lCountDoor.Margin = new System.Windows.Forms.Padding(0);
            this.lCountDoor.Name = "lCountDoor";
            this.lCountDoor.Size = new System.Drawing.Size(40, 27);
            this.lCountDoor.TabIndex = 6;
            this.lCountDoor.Text = "0";
            this.lCountDoor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCountDoor.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // lCountUber
            // 
            this.lCountUber.AutoSize = true;
            this.lCountUber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCountUber.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCountUber.ForeColor = System.Drawing.Color.White;
            this.lCountUber.Location = new System.Drawing.Point(160, 0);
            this.lCountUber.Margin = new System.Windows.Forms.Padding(0);
            this.lCountUber.Name = "lCountUber";
            this.lCountUber.Size = new System.Drawing.Size(40, 26);
            this.lCountUber.TabIndex = 5;
            this.lCountUber.Text = "0";
            this.lCountUber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lCountUber.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // pbOnlineKitchen
            // 
            this.pbOnlineKitchen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbOnlineKitchen.Image = ((System.Drawing.Image)(resources.GetObject("pbOnlineKitchen.Image")));
            this.pbOnlineKitchen.Location = new System.Drawing.Point(200, 0);
            this.pbOnlineKitchen.Margin = new System.Windows.Forms.Padding(0);
            this.pbOnlineKitchen.Name = "pbOnlineKitchen";
            this.pbOnlineKitchen.Size = new System.Drawing.Size(60, 26);
            this.pbOnlineKitchen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOnlineKitchen.TabIndex = 0;
            this.pbOnlineKitchen.TabStop = false;
            this.pbOnlineKitchen.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(100, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 26);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(60, 27);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(100, 26);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(60, 27);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 3;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // lOthers
            // 
            this.lOthers.AutoSize = true;
            this.lOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lOthers.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lOthers.ForeColor = System.Drawing.Color.White;
            this.lOthers.Location = new System.Drawing.Point(60, 0);
            this.lOthers.Margin = new System.Windows.Forms.Padding(0);
            this.lOthers.Name = "lOthers";
            this.lOthers.Size = new System.Drawing.Size(40, 26);
            this.lOthers.TabIndex = 4;
            this.lOthers.Text = "0";
            this.lOthers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lOthers.Click += new System.EventHandler(this.OnlineCount_Click);
            // 
            // pbChowlyOthers
            // 
            this.pbChowlyOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbChowlyOthers.Image = ((System.Drawing.Image)(resources.GetObject("pbChowlyOthers.Image")));
            this.pbChowlyOthers.Location = new System.Drawing.Point(0, 0);
            this.pbChowlyOthers.Margin = new System.Windows.Forms.Padding(0);
            this.pbChowlyOthers.Name = "pbChowlyOthers";
            this.pbChowlyOthers.Size = new System.Drawing.Size(60, 26);
            this.pbChowlyOthers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbChowlyOthers.TabIndex = 12;
            this.pbChowlyOthers.TabStop = false;
            // 
            // btnMenu6
            // 
            this.btnMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnMenu6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnMenu6.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnMenu6.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMenu6.Appearance.Options.UseBackColor = true;
            this.btnMenu6.Appearance.Options.UseFont = true;
            this.btnMenu6.Appearance.Options.UseForeColor = true;
            this.btnMenu6.Appearance.Options.UseTextOptions = true;
            this.btnMenu6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnMenu6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMenu6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMenu6.Location = new System.Drawing.Point(2, 0);
            this.btnMenu6.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenu6.Name = "btnMenu6";
            this.btnMenu6.Size = new System.Drawing.Size(46, 37);
            this.btnMenu6.TabIndex = 6;
            this.btnMenu6.Text = "<size=25>0</size><br><b>ONLINE ORDER</b>";
            this.btnMenu6.Click += new System.EventHandler(this.btnMenu6_Click);
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.Color.White;
            this.tlMain.ColumnCount = 3;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlMain.Controls.Add(this.plOrderHistory, 0, 2);
            this.tlMain.Controls.Add(this.tlTopMenu, 0, 0);
            this.tlMain.Controls.Add(this.btnHome, 1, 0);
            this.tlMain.Controls.Add(this.tlBuffer, 2, 2);
            this.tlMain.Controls.Add(this.tlPayments, 1, 2);
            this.tlMain.Controls.Add(this.tlTopCategoryImageBackup, 2, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.1F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.9F));
            this.tlMain.Size = new System.Drawing.Size(1124, 768);
            this.tlMain.TabIndex = 0;
            this.tlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.tlMain_Paint);
            // 
            // plOrderHistory
            // 
            this.plOrderHistory.BackColor = System.Drawing.Color.Yellow;
            this.plOrderHistory.Controls.Add(this.tlOrderHistory);
            this.plOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plOrderHistory.Location = new System.Drawing.Point(3, 56);
            this.plOrderHistory.Name = "plOrderHistory";
            this.plOrderHistory.Size = new System.Drawing.Size(933, 709);
            this.plOrderHistory.TabIndex = 6;
            this.plOrderHistory.VisibleChanged += new System.EventHandler(this.plOrderHistory_VisibleChanged);
            // 
            // tlOrderHistory
            // 
            this.tlOrderHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(110)))), ((int)(((byte)(113)))));
            this.tlOrderHistory.ColumnCount = 2;
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tlOrderHistory.Controls.Add(this.tlSearchFilterLeft, 0, 1);
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryLeftBottomMenu, 0, 3);
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryRightBottomMenu, 1, 3);
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryLeftInvoice, 0, 2);
            this.tlOrderHistory.Controls.Add(this.gcOrderHistory, 1, 2);
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryFilter, 0, 4);
            this.tlOrderHistory.Controls.Add(this.tlSearchFilter, 1, 1);
            this.tlOrderHistory.Controls.Add(this.lblCommentOrderHistory, 1, 4);
            this.tlOrderHistory.Controls.Add(this.tlSearchFilterTitle, 1, 0);
            this.tlOrderHistory.Controls.Add(this.tlSearchFilterLeftTitle, 0, 0);
            this.tlOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.tlOrderHistory.Margin = new System.Windows.Forms.Padding(0);
            this.tlOrderHistory.Name = "tlOrderHistory";
            this.tlOrderHistory.RowCount = 5;
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.5F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.5F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1f));
            this.tlOrderHistory.Size = new System.Drawing.Size(933, 709);
            this.tlOrderHistory.TabIndex = 0;
            this.tlOrderHistory.Paint += new System.Windows.Forms.PaintEventHandler(this.tlOrderHistory_Paint);
            // 
            // tlSearchFilterLeft
            // 
            this.tlSearchFilterLeft.BackColor = System.Drawing.Color.White;
            this.tlSearchFilterLeft.ColumnCount = 2;
            this.tlSearchFilterLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSearchFilterLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSearchFilterLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSearchFilterLeft.Controls.Add(this.cboPayTypeOrderHistory, 1, 0);
            this.tlSearchFilterLeft.Controls.Add(this.cboPayOrderHistory, 0, 0);
            this.tlSearchFilterLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSearchFilterLeft.Location = new System.Drawing.Point(1, 15);
            this.tlSearchFilterLeft.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlSearchFilterLeft.Name = "tlSearchFilterLeft";
            this.tlSearchFilterLeft.RowCount = 1;
            this.tlSearchFilterLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSearchFilterLeft.Size = new System.Drawing.Size(306, 29);
            this.tlSearchFilterLeft.TabIndex = 0;
            // 
            // cboPayTypeOrderHistory
            // 
            this.cboPayTypeOrderHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPayTypeOrderHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayTypeOrderHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPayTypeOrderHistory.FormattingEnabled = true;
            this.cboPayTypeOrderHistory.Items.AddRange(new object[] {
            "ALL",
            "Cash",
            "CCard",
            "Check",
            "Giftcard",
            "Others"});
            this.cboPayTypeOrderHistory.Location = new System.Drawing.Point(153, 0);
            this.cboPayTypeOrderHistory.Margin = new System.Windows.Forms.Padding(0);
            this.cboPayTypeOrderHistory.Name = "cboPayTypeOrderHistory";
            this.cboPayTypeOrderHistory.Size = new System.Drawing.Size(153, 32);
            this.cboPayTypeOrderHistory.TabIndex = 7;
            // 
            // cboPayOrderHistory
            // 
            this.cboPayOrderHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPayOrderHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayOrderHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPayOrderHistory.FormattingEnabled = true;
            this.cboPayOrderHistory.Items.AddRange(new object[] {
            "ALL",
            "Paid",
            "Open",
            "Void",
            "Refunded"});
            this.cboPayOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.cboPayOrderHistory.Margin = new System.Windows.Forms.Padding(0);
            this.cboPayOrderHistory.Name = "cboPayOrderHistory";
            this.cboPayOrderHistory.Size = new System.Drawing.Size(153, 32);
            this.cboPayOrderHistory.TabIndex = 5;
            // 
            // tlOrderHistoryLeftBottomMenu
            // 
            this.tlOrderHistoryLeftBottomMenu.BackColor = System.Drawing.Color.White;
            this.tlOrderHistoryLeftBottomMenu.ColumnCount = 4;
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryLeftBottomMenu.Controls.Add(this.btnResendOH, 0, 0);
            this.tlOrderHistoryLeftBottomMenu.Controls.Add(this.btnReprintReceiptOH, 0, 0);
            this.tlOrderHistoryLeftBottomMenu.Controls.Add(this.btnEdit, 2, 0);
            this.tlOrderHistoryLeftBottomMenu.Controls.Add(this.btnTipCash, 3, 0);
            this.tlOrderHistoryLeftBottomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryLeftBottomMenu.Location = new System.Drawing.Point(0, 650);
            this.tlOrderHistoryLeftBottomMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tlOrderHistoryLeftBottomMenu.Name = "tlOrderHistoryLeftBottomMenu";
            this.tlOrderHistoryLeftBottomMenu.RowCount = 1;
            this.tlOrderHistoryLeftBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryLeftBottomMenu.Size = new System.Drawing.Size(307, 56);
            this.tlOrderHistoryLeftBottomMenu.TabIndex = 4;
            // 
            // btnResendOH
            // 
            this.btnResendOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnResendOH.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnResendOH.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResendOH.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnResendOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnResendOH.Appearance.Options.UseBackColor = true;
            this.btnResendOH.Appearance.Options.UseFont = true;
            this.btnResendOH.Appearance.Options.UseForeColor = true;
            this.btnResendOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnResendOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResendOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnResendOH.ImageOptions.Image")));
            this.btnResendOH.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnResendOH.Location = new System.Drawing.Point(76, 1);
            this.btnResendOH.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnResendOH.Name = "btnResendOH";
            this.btnResendOH.Size = new System.Drawing.Size(76, 54);
            this.btnResendOH.TabIndex = 2;
            this.btnResendOH.Text = "RESEND";
            this.btnResendOH.Click += new System.EventHandler(this.btnResendOH_Click);
            // 
            // btnReprintReceiptOH
            // 
            this.btnReprintReceiptOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnReprintReceiptOH.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnReprintReceiptOH.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReprintReceiptOH.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnReprintReceiptOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnReprintReceiptOH.Appearance.Options.UseBackColor = true;
            this.btnReprintReceiptOH.Appearance.Options.UseFont = true;
            this.btnReprintReceiptOH.Appearance.Options.UseForeColor = true;
            this.btnReprintReceiptOH.Appearance.Options.UseTextOptions = true;
            this.btnReprintReceiptOH.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReprintReceiptOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReprintReceiptOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReprintReceiptOH.Location = new System.Drawing.Point(1, 1);
            this.btnReprintReceiptOH.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.btnReprintReceiptOH.Name = "btnReprintReceiptOH";
            this.btnReprintReceiptOH.Size = new System.Drawing.Size(75, 54);
            this.btnReprintReceiptOH.TabIndex = 0;
            this.btnReprintReceiptOH.Text = "REPRINT RECEIPT";
            this.btnReprintReceiptOH.Click += new System.EventHandler(this.btnReprintReceiptOH_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnEdit.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnEdit.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(152, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(76, 54);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "REFUND";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnTipCash
            // 
            this.btnTipCash.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnTipCash.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnTipCash.Appearance.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnTipCash.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnTipCash.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnTipCash.Appearance.Options.UseBackColor = true;
            this.btnTipCash.Appearance.Options.UseFont = true;
            this.btnTipCash.Appearance.Options.UseForeColor = true;
            this.btnTipCash.Appearance.Options.UseTextOptions = true;
            this.btnTipCash.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTipCash.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTipCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTipCash.Location = new System.Drawing.Point(228, 1);
            this.btnTipCash.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnTipCash.Name = "btnTipCash";
            this.btnTipCash.Size = new System.Drawing.Size(79, 54);
            this.btnTipCash.TabIndex = 6;
            this.btnTipCash.Text = "CASH TIP ADJUSTMENT";
            this.btnTipCash.Click += new System.EventHandler(this.btnTipCash_Click);
            // 
            // tlOrderHistoryRightBottomMenu
            // 
            this.tlOrderHistoryRightBottomMenu.BackColor = System.Drawing.Color.White;
            this.tlOrderHistoryRightBottomMenu.ColumnCount = 7;
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.34F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnCombineOrders_OH, 0, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnVoid, 1, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnVoidPayment, 2, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnUpOH, 5, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnDownOH, 6, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.tlDateFrom, 3, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.tlDateTo, 4, 0);
            this.tlOrderHistoryRightBottomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryRightBottomMenu.Location = new System.Drawing.Point(307, 650);
            this.tlOrderHistoryRightBottomMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tlOrderHistoryRightBottomMenu.Name = "tlOrderHistoryRightBottomMenu";
            this.tlOrderHistoryRightBottomMenu.RowCount = 1;
            this.tlOrderHistoryRightBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryRightBottomMenu.Size = new System.Drawing.Size(626, 56);
            this.tlOrderHistoryRightBottomMenu.TabIndex = 5;
            // 
            // btnCombineOrders_OH
            // 
            this.btnCombineOrders_OH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnCombineOrders_OH.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnCombineOrders_OH.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCombineOrders_OH.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnCombineOrders_OH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnCombineOrders_OH.Appearance.Options.UseBackColor = true;
            this.btnCombineOrders_OH.Appearance.Options.UseFont = true;
            this.btnCombineOrders_OH.Appearance.Options.UseForeColor = true;
            this.btnCombineOrders_OH.Appearance.Options.UseTextOptions = true;
            this.btnCombineOrders_OH.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCombineOrders_OH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCombineOrders_OH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCombineOrders_OH.Location = new System.Drawing.Point(0, 1);
            this.btnCombineOrders_OH.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnCombineOrders_OH.Name = "btnCombineOrders_OH";
            this.btnCombineOrders_OH.Size = new System.Drawing.Size(83, 54);
            this.btnCombineOrders_OH.TabIndex = 6;
            this.btnCombineOrders_OH.Text = "COMBINE ORDERS";
            this.btnCombineOrders_OH.Click += new System.EventHandler(this.btnCombineOrders_OH_Click);
            // 
            // btnVoid
            // 
            this.btnVoid.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnVoid.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnVoid.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoid.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnVoid.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnVoid.Appearance.Options.UseBackColor = true;
            this.btnVoid.Appearance.Options.UseFont = true;
            this.btnVoid.Appearance.Options.UseForeColor = true;
            this.btnVoid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVoid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoid.Location = new System.Drawing.Point(83, 1);
            this.btnVoid.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(83, 54);
            this.btnVoid.TabIndex = 0;
            this.btnVoid.Text = "VOID";
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // btnVoidPayment
            // 
            this.btnVoidPayment.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnVoidPayment.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnVoidPayment.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoidPayment.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnVoidPayment.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnVoidPayment.Appearance.Options.UseBackColor = true;
            this.btnVoidPayment.Appearance.Options.UseFont = true;
            this.btnVoidPayment.Appearance.Options.UseForeColor = true;
            this.btnVoidPayment.Appearance.Options.UseTextOptions = true;
            this.btnVoidPayment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnVoidPayment.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVoidPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoidPayment.Location = new System.Drawing.Point(166, 1);
            this.btnVoidPayment.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnVoidPayment.Name = "btnVoidPayment";
            this.btnVoidPayment.Size = new System.Drawing.Size(83, 54);
            this.btnVoidPayment.TabIndex = 1;
            this.btnVoidPayment.Text = "VOID PAYMENT";
            this.btnVoidPayment.Click += new System.EventHandler(this.btnVoidPayment_Click);
            // 
            // btnUpOH
            // 
            this.btnUpOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnUpOH.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnUpOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpOH.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnUpOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnUpOH.Appearance.Options.UseBackColor = true;
            this.btnUpOH.Appearance.Options.UseFont = true;
            this.btnUpOH.Appearance.Options.UseForeColor = true;
            this.btnUpOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnUpOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpOH.ImageOptions.Image")));
            this.btnUpOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUpOH.Location = new System.Drawing.Point(499, 1);
            this.btnUpOH.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btnUpOH.Name = "btnUpOH";
            this.btnUpOH.Size = new System.Drawing.Size(62, 54);
            this.btnUpOH.TabIndex = 2;
            this.btnUpOH.Click += new System.EventHandler(this.btnUpOH_Click);
            // 
            // btnDownOH
            // 
            this.btnDownOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnDownOH.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnDownOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDownOH.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnDownOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnDownOH.Appearance.Options.UseBackColor = true;
            this.btnDownOH.Appearance.Options.UseFont = true;
            this.btnDownOH.Appearance.Options.UseForeColor = true;
            this.btnDownOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDownOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDownOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownOH.ImageOptions.Image")));
            this.btnDownOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDownOH.Location = new System.Drawing.Point(561, 1);
            this.btnDownOH.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.btnDownOH.Name = "btnDownOH";
            this.btnDownOH.Size = new System.Drawing.Size(64, 54);
            this.btnDownOH.TabIndex = 3;
            this.btnDownOH.Click += new System.EventHandler(this.btnDownOH_Click);
            // 
            // tlDateFrom
            // 
            this.tlDateFrom.ColumnCount = 1;
            this.tlDateFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDateFrom.Controls.Add(this.lblFromOH, 0, 0);
            this.tlDateFrom.Controls.Add(this.btnFromOH, 0, 1);
            this.tlDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDateFrom.Location = new System.Drawing.Point(249, 0);
            this.tlDateFrom.Margin = new System.Windows.Forms.Padding(0);
            this.tlDateFrom.Name = "tlDateFrom";
            this.tlDateFrom.RowCount = 2;
            this.tlDateFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlDateFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlDateFrom.Size = new System.Drawing.Size(125, 56);
            this.tlDateFrom.TabIndex = 4;
            // 
            // lblFromOH
            // 
            this.lblFromOH.AutoSize = true;
            this.lblFromOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lblFromOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFromOH.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFromOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lblFromOH.Location = new System.Drawing.Point(0, 1);
            this.lblFromOH.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblFromOH.Name = "lblFromOH";
            this.lblFromOH.Size = new System.Drawing.Size(125, 15);
            this.lblFromOH.TabIndex = 0;
            this.lblFromOH.Text = "FROM";
            this.lblFromOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFromOH
            // 
            this.btnFromOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnFromOH.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnFromOH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnFromOH.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnFromOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnFromOH.Appearance.Options.UseBackColor = true;
            this.btnFromOH.Appearance.Options.UseFont = true;
            this.btnFromOH.Appearance.Options.UseForeColor = true;
            this.btnFromOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFromOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFromOH.Location = new System.Drawing.Point(0, 16);
            this.btnFromOH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnFromOH.Name = "btnFromOH";
            this.btnFromOH.Size = new System.Drawing.Size(125, 39);
            this.btnFromOH.TabIndex = 1;
            this.btnFromOH.Text = "simpleButton1";
            this.btnFromOH.Click += new System.EventHandler(this.btnFromOH_Click);
            // 
            // tlDateTo
            // 
            this.tlDateTo.ColumnCount = 1;
            this.tlDateTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDateTo.Controls.Add(this.lblToOH, 0, 0);
            this.tlDateTo.Controls.Add(this.btnToOH, 0, 1);
            this.tlDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDateTo.Location = new System.Drawing.Point(374, 0);
            this.tlDateTo.Margin = new System.Windows.Forms.Padding(0);
            this.tlDateTo.Name = "tlDateTo";
            this.tlDateTo.RowCount = 2;
            this.tlDateTo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlDateTo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlDateTo.Size = new System.Drawing.Size(125, 56);
            this.tlDateTo.TabIndex = 5;
            // 
            // lblToOH
            // 
            this.lblToOH.AutoSize = true;
            this.lblToOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lblToOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToOH.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblToOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lblToOH.Location = new System.Drawing.Point(0, 1);
            this.lblToOH.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblToOH.Name = "lblToOH";
            this.lblToOH.Size = new System.Drawing.Size(125, 15);
            this.lblToOH.TabIndex = 1;
            this.lblToOH.Text = "TO";
            this.lblToOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnToOH
            // 
            this.btnToOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnToOH.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnToOH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnToOH.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnToOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnToOH.Appearance.Options.UseBackColor = true;
            this.btnToOH.Appearance.Options.UseFont = true;
            this.btnToOH.Appearance.Options.UseForeColor = true;
            this.btnToOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnToOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnToOH.Location = new System.Drawing.Point(0, 16);
            this.btnToOH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnToOH.Name = "btnToOH";
            this.btnToOH.Size = new System.Drawing.Size(125, 39);
            this.btnToOH.TabIndex = 2;
            this.btnToOH.Text = "simpleButton2";
            this.btnToOH.Click += new System.EventHandler(this.btnToOH_Click);
            // 
            // tlOrderHistoryLeftInvoice
            // 
            this.tlOrderHistoryLeftInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.tlOrderHistoryLeftInvoice.ColumnCount = 1;
            this.tlOrderHistoryLeftInvoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.tableLayoutPanel9, 0, 3);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.gcSalesHistory, 0, 1);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.lblCommentOH, 0, 2);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.tlOrderHistoryPayment, 0, 4);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tlOrderHistoryLeftInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryLeftInvoice.Location = new System.Drawing.Point(0, 45);
            this.tlOrderHistoryLeftInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.tlOrderHistoryLeftInvoice.Name = "tlOrderHistoryLeftInvoice";
            this.tlOrderHistoryLeftInvoice.RowCount = 5;
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOrderHistoryLeftInvoice.Size = new System.Drawing.Size(307, 605);
            this.tlOrderHistoryLeftInvoice.TabIndex = 6;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel11, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel12, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 453);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(307, 108);
            this.tableLayoutPanel9.TabIndex = 9;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.label12, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.label24, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.label23, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.label22, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(76, 108);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 84);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 24);
            this.label12.TabIndex = 4;
            this.label12.Text = "DELIVERY FEE";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(0, 63);
            this.label24.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(76, 20);
            this.label24.TabIndex = 3;
            this.label24.Text = "TIP";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(0, 42);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
