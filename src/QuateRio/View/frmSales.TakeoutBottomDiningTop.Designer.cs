namespace QuateRio.View
{
    partial class frmSales
    {
        void InitializeComponentPart6()
        {
            this.bTO28.Margin = new System.Windows.Forms.Padding(1);
            this.bTO28.Name = "bTO28";
            this.bTO28.Padding = new System.Windows.Forms.Padding(5);
            this.bTO28.Size = new System.Drawing.Size(12, 10);
            this.bTO28.TabIndex = 28;
            this.bTO28.Text = "#1";
            this.bTO28.Visible = false;
            this.bTO28.Click += new System.EventHandler(this.bTO_Click);
            this.bTO28.Paint += new System.Windows.Forms.PaintEventHandler(this.bTO_Paint);
            // 
            // bTON
            // 
            this.bTON.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.bTON.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.bTON.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bTON.Appearance.Options.UseBackColor = true;
            this.bTON.Appearance.Options.UseFont = true;
            this.bTON.Appearance.Options.UseForeColor = true;
            this.bTON.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bTON.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTON.Location = new System.Drawing.Point(75, 52);
            this.bTON.Margin = new System.Windows.Forms.Padding(1);
            this.bTON.Name = "bTON";
            this.bTON.Size = new System.Drawing.Size(12, 10);
            this.bTON.TabIndex = 29;
            this.bTON.Text = "NEXT";
            this.bTON.Visible = false;
            // 
            // tlTakeoutBottom
            // 
            this.tlTakeoutBottom.ColumnCount = 11;
            this.tlTakeout.SetColumnSpan(this.tlTakeoutBottom, 8);
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlTakeoutBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlTakeoutBottom.Controls.Add(this.btnDining, 7, 0);
            this.tlTakeoutBottom.Controls.Add(this.btnSendAll_Takeout, 6, 0);
            this.tlTakeoutBottom.Controls.Add(this.btnVoidTakeout, 9, 0);
            this.tlTakeoutBottom.Controls.Add(this.btnOpenDrawerTO, 1, 0);
            this.tlTakeoutBottom.Controls.Add(this.btnResendTakeout, 4, 0);
            this.tlTakeoutBottom.Controls.Add(this.btnHistory, 3, 0);
            this.tlTakeoutBottom.Controls.Add(this.btnChangeNameTO, 2, 0);
            this.tlTakeoutBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTakeoutBottom.Location = new System.Drawing.Point(0, 63);
            this.tlTakeoutBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlTakeoutBottom.Name = "tlTakeoutBottom";
            this.tlTakeoutBottom.RowCount = 1;
            this.tlTakeoutBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTakeoutBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlTakeoutBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlTakeoutBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlTakeoutBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlTakeoutBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlTakeoutBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlTakeoutBottom.Size = new System.Drawing.Size(94, 7);
            this.tlTakeoutBottom.TabIndex = 33;
            // 
            // btnDining
            // 
            this.btnDining.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnDining.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnDining.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnDining.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnDining.Appearance.Options.UseBackColor = true;
            this.btnDining.Appearance.Options.UseFont = true;
            this.btnDining.Appearance.Options.UseForeColor = true;
            this.btnDining.Appearance.Options.UseTextOptions = true;
            this.btnDining.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDining.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDining.Location = new System.Drawing.Point(57, 1);
            this.btnDining.Margin = new System.Windows.Forms.Padding(1);
            this.btnDining.Name = "btnDining";
            this.btnDining.Size = new System.Drawing.Size(6, 5);
            this.btnDining.TabIndex = 36;
            this.btnDining.Text = "Move To Dining";
            this.btnDining.Click += new System.EventHandler(this.btnDining_Click);
            // 
            // btnSendAll_Takeout
            // 
            this.btnSendAll_Takeout.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSendAll_Takeout.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnSendAll_Takeout.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnSendAll_Takeout.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnSendAll_Takeout.Appearance.Options.UseBackColor = true;
            this.btnSendAll_Takeout.Appearance.Options.UseFont = true;
            this.btnSendAll_Takeout.Appearance.Options.UseForeColor = true;
            this.btnSendAll_Takeout.Appearance.Options.UseTextOptions = true;
            this.btnSendAll_Takeout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSendAll_Takeout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSendAll_Takeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSendAll_Takeout.Location = new System.Drawing.Point(49, 1);
            this.btnSendAll_Takeout.Margin = new System.Windows.Forms.Padding(1);
            this.btnSendAll_Takeout.Name = "btnSendAll_Takeout";
            this.btnSendAll_Takeout.Size = new System.Drawing.Size(6, 5);
            this.btnSendAll_Takeout.TabIndex = 35;
            this.btnSendAll_Takeout.Text = "Send All";
            this.btnSendAll_Takeout.Click += new System.EventHandler(this.btnSendAll_Takeout_Click);
            // 
            // btnVoidTakeout
            // 
            this.btnVoidTakeout.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnVoidTakeout.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnVoidTakeout.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnVoidTakeout.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnVoidTakeout.Appearance.Options.UseBackColor = true;
            this.btnVoidTakeout.Appearance.Options.UseFont = true;
            this.btnVoidTakeout.Appearance.Options.UseForeColor = true;
            this.btnVoidTakeout.Appearance.Options.UseTextOptions = true;
            this.btnVoidTakeout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnVoidTakeout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVoidTakeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoidTakeout.Location = new System.Drawing.Point(73, 1);
            this.btnVoidTakeout.Margin = new System.Windows.Forms.Padding(1);
            this.btnVoidTakeout.Name = "btnVoidTakeout";
            this.btnVoidTakeout.Size = new System.Drawing.Size(6, 5);
            this.btnVoidTakeout.TabIndex = 34;
            this.btnVoidTakeout.Text = "Void";
            this.btnVoidTakeout.Click += new System.EventHandler(this.btnVoidTakeout_Click);
            // 
            // btnOpenDrawerTO
            // 
            this.btnOpenDrawerTO.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnOpenDrawerTO.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnOpenDrawerTO.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenDrawerTO.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOpenDrawerTO.Appearance.Options.UseBackColor = true;
            this.btnOpenDrawerTO.Appearance.Options.UseFont = true;
            this.btnOpenDrawerTO.Appearance.Options.UseForeColor = true;
            this.btnOpenDrawerTO.Appearance.Options.UseTextOptions = true;
            this.btnOpenDrawerTO.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenDrawerTO.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOpenDrawerTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpenDrawerTO.Location = new System.Drawing.Point(9, 1);
            this.btnOpenDrawerTO.Margin = new System.Windows.Forms.Padding(1);
            this.btnOpenDrawerTO.Name = "btnOpenDrawerTO";
            this.btnOpenDrawerTO.Size = new System.Drawing.Size(6, 5);
            this.btnOpenDrawerTO.TabIndex = 33;
            this.btnOpenDrawerTO.Text = "Open Cashdrawer";
            this.btnOpenDrawerTO.Click += new System.EventHandler(this.btnOpenDrawerTO_Click);
            // 
            // btnResendTakeout
            // 
            this.btnResendTakeout.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnResendTakeout.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnResendTakeout.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnResendTakeout.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnResendTakeout.Appearance.Options.UseBackColor = true;
            this.btnResendTakeout.Appearance.Options.UseFont = true;
            this.btnResendTakeout.Appearance.Options.UseForeColor = true;
            this.btnResendTakeout.Appearance.Options.UseTextOptions = true;
            this.btnResendTakeout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnResendTakeout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnResendTakeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResendTakeout.Location = new System.Drawing.Point(33, 1);
            this.btnResendTakeout.Margin = new System.Windows.Forms.Padding(1);
            this.btnResendTakeout.Name = "btnResendTakeout";
            this.btnResendTakeout.Size = new System.Drawing.Size(6, 5);
            this.btnResendTakeout.TabIndex = 32;
            this.btnResendTakeout.Text = "Resend";
            this.btnResendTakeout.Click += new System.EventHandler(this.btnResendTakeout_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnHistory.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnHistory.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnHistory.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnHistory.Appearance.Options.UseBackColor = true;
            this.btnHistory.Appearance.Options.UseFont = true;
            this.btnHistory.Appearance.Options.UseForeColor = true;
            this.btnHistory.Appearance.Options.UseTextOptions = true;
            this.btnHistory.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnHistory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHistory.Location = new System.Drawing.Point(25, 1);
            this.btnHistory.Margin = new System.Windows.Forms.Padding(1);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(6, 5);
            this.btnHistory.TabIndex = 31;
            this.btnHistory.Text = "History";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnChangeNameTO
            // 
            this.btnChangeNameTO.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnChangeNameTO.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnChangeNameTO.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeNameTO.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnChangeNameTO.Appearance.Options.UseBackColor = true;
            this.btnChangeNameTO.Appearance.Options.UseFont = true;
            this.btnChangeNameTO.Appearance.Options.UseForeColor = true;
            this.btnChangeNameTO.Appearance.Options.UseTextOptions = true;
            this.btnChangeNameTO.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnChangeNameTO.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnChangeNameTO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChangeNameTO.Location = new System.Drawing.Point(17, 1);
            this.btnChangeNameTO.Margin = new System.Windows.Forms.Padding(1);
            this.btnChangeNameTO.Name = "btnChangeNameTO";
            this.btnChangeNameTO.Size = new System.Drawing.Size(6, 5);
            this.btnChangeNameTO.TabIndex = 30;
            this.btnChangeNameTO.Text = "Change<br>Customer Name";
            this.btnChangeNameTO.Click += new System.EventHandler(this.btnChangeNameTO_Click);
            // 
            // plDining
            // 
            this.plDining.BackColor = System.Drawing.Color.Silver;
            this.plDining.Controls.Add(this.tlDining);
            this.plDining.Location = new System.Drawing.Point(1, 1);
            this.plDining.Margin = new System.Windows.Forms.Padding(1);
            this.plDining.Name = "plDining";
            this.plDining.Size = new System.Drawing.Size(92, 68);
            this.plDining.TabIndex = 2;
            this.plDining.VisibleChanged += new System.EventHandler(this.plDining_VisibleChanged);
            // 
            // tlDining
            // 
            this.tlDining.BackColor = System.Drawing.Color.White;
            this.tlDining.ColumnCount = 1;
            this.tlDining.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDining.Controls.Add(this.tlDiningTop, 0, 0);
            this.tlDining.Controls.Add(this.tlDiningMain, 0, 1);
            this.tlDining.Controls.Add(this.tlDiningBottom, 0, 2);
            this.tlDining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDining.Location = new System.Drawing.Point(0, 0);
            this.tlDining.Margin = new System.Windows.Forms.Padding(0);
            this.tlDining.Name = "tlDining";
            this.tlDining.RowCount = 3;
            this.tlDining.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlDining.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84F));
            this.tlDining.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlDining.Size = new System.Drawing.Size(92, 68);
            this.tlDining.TabIndex = 3;
            // 
            // tlDiningTop
            // 
            this.tlDiningTop.BackColor = System.Drawing.Color.White;
            this.tlDiningTop.ColumnCount = 8;
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningTop.Controls.Add(this.btnDineM8, 7, 0);
            this.tlDiningTop.Controls.Add(this.btnDineM7, 6, 0);
            this.tlDiningTop.Controls.Add(this.btnDineM1, 0, 0);
            this.tlDiningTop.Controls.Add(this.btnDineM2, 1, 0);
            this.tlDiningTop.Controls.Add(this.btnDineM3, 2, 0);
            this.tlDiningTop.Controls.Add(this.btnDineM4, 3, 0);
            this.tlDiningTop.Controls.Add(this.btnDineM5, 4, 0);
            this.tlDiningTop.Controls.Add(this.btnDineM6, 5, 0);
            this.tlDiningTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDiningTop.Location = new System.Drawing.Point(0, 0);
            this.tlDiningTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlDiningTop.Name = "tlDiningTop";
            this.tlDiningTop.RowCount = 1;
            this.tlDiningTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDiningTop.Size = new System.Drawing.Size(92, 5);
            this.tlDiningTop.TabIndex = 0;
            // 
            // btnDineM8
            // 
            this.btnDineM8.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM8.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM8.Appearance.Options.UseBackColor = true;
            this.btnDineM8.Appearance.Options.UseBorderColor = true;
            this.btnDineM8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM8.Location = new System.Drawing.Point(77, 0);
            this.btnDineM8.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM8.Name = "btnDineM8";
            this.btnDineM8.Size = new System.Drawing.Size(15, 5);
            this.btnDineM8.TabIndex = 7;
            this.btnDineM8.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM8.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // btnDineM7
            // 
            this.btnDineM7.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM7.Appearance.Options.UseBackColor = true;
            this.btnDineM7.Appearance.Options.UseBorderColor = true;
            this.btnDineM7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM7.Location = new System.Drawing.Point(66, 0);
            this.btnDineM7.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM7.Name = "btnDineM7";
            this.btnDineM7.Size = new System.Drawing.Size(11, 5);
            this.btnDineM7.TabIndex = 6;
            this.btnDineM7.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM7.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // btnDineM1
            // 
            this.btnDineM1.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDineM1.Appearance.Options.UseBackColor = true;
            this.btnDineM1.Appearance.Options.UseBorderColor = true;
            this.btnDineM1.Appearance.Options.UseFont = true;
            this.btnDineM1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM1.Location = new System.Drawing.Point(0, 0);
            this.btnDineM1.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM1.Name = "btnDineM1";
            this.btnDineM1.Size = new System.Drawing.Size(11, 5);
            this.btnDineM1.TabIndex = 0;
            this.btnDineM1.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM1.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // btnDineM2
            // 
            this.btnDineM2.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDineM2.Appearance.Options.UseBackColor = true;
            this.btnDineM2.Appearance.Options.UseBorderColor = true;
            this.btnDineM2.Appearance.Options.UseFont = true;
            this.btnDineM2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM2.Location = new System.Drawing.Point(11, 0);
            this.btnDineM2.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM2.Name = "btnDineM2";
            this.btnDineM2.Size = new System.Drawing.Size(11, 5);
            this.btnDineM2.TabIndex = 1;
            this.btnDineM2.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM2.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // btnDineM3
            // 
            this.btnDineM3.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDineM3.Appearance.Options.UseBackColor = true;
            this.btnDineM3.Appearance.Options.UseBorderColor = true;
            this.btnDineM3.Appearance.Options.UseFont = true;
            this.btnDineM3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM3.Location = new System.Drawing.Point(22, 0);
            this.btnDineM3.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM3.Name = "btnDineM3";
            this.btnDineM3.Size = new System.Drawing.Size(11, 5);
            this.btnDineM3.TabIndex = 2;
            this.btnDineM3.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM3.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // btnDineM4
            // 
            this.btnDineM4.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM4.Appearance.Options.UseBackColor = true;
            this.btnDineM4.Appearance.Options.UseBorderColor = true;
            this.btnDineM4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM4.Location = new System.Drawing.Point(33, 0);
            this.btnDineM4.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM4.Name = "btnDineM4";
            this.btnDineM4.Size = new System.Drawing.Size(11, 5);
            this.btnDineM4.TabIndex = 3;
            this.btnDineM4.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM4.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // btnDineM5
            // 
            this.btnDineM5.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM5.Appearance.Options.UseBackColor = true;
            this.btnDineM5.Appearance.Options.UseBorderColor = true;
            this.btnDineM5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM5.Location = new System.Drawing.Point(44, 0);
            this.btnDineM5.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM5.Name = "btnDineM5";
            this.btnDineM5.Size = new System.Drawing.Size(11, 5);
            this.btnDineM5.TabIndex = 4;
            this.btnDineM5.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM5.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // btnDineM6
            // 
            this.btnDineM6.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDineM6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDineM6.Appearance.Options.UseBackColor = true;
            this.btnDineM6.Appearance.Options.UseBorderColor = true;
            this.btnDineM6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDineM6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDineM6.Location = new System.Drawing.Point(55, 0);
            this.btnDineM6.Margin = new System.Windows.Forms.Padding(0);
            this.btnDineM6.Name = "btnDineM6";
            this.btnDineM6.Size = new System.Drawing.Size(11, 5);
            this.btnDineM6.TabIndex = 5;
            this.btnDineM6.Click += new System.EventHandler(this.TableGroup_Click);
            this.btnDineM6.Paint += new System.Windows.Forms.PaintEventHandler(this.TableGroup_Paint);
            // 
            // tlDiningMain
            // 
            this.tlDiningMain.BackColor = System.Drawing.Color.White;
            this.tlDiningMain.ColumnCount = 10;
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.922605F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02183F));
            this.tlDiningMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.902759F));
            this.tlDiningMain.Controls.Add(this.bT1, 0, 0);
            this.tlDiningMain.Controls.Add(this.bT2, 1, 0);
            this.tlDiningMain.Controls.Add(this.bT3, 2, 0);
            this.tlDiningMain.Controls.Add(this.bT4, 3, 0);
            this.tlDiningMain.Controls.Add(this.bT5, 4, 0);
            this.tlDiningMain.Controls.Add(this.bT6, 5, 0);
            this.tlDiningMain.Controls.Add(this.bT7, 6, 0);
            this.tlDiningMain.Controls.Add(this.bT8, 7, 0);
            this.tlDiningMain.Controls.Add(this.bT9, 8, 0);
            this.tlDiningMain.Controls.Add(this.bT10, 9, 0);
            this.tlDiningMain.Controls.Add(this.bT11, 0, 1);
            this.tlDiningMain.Controls.Add(this.bT12, 1, 1);
            this.tlDiningMain.Controls.Add(this.bT13, 2, 1);
            this.tlDiningMain.Controls.Add(this.bT14, 3, 1);
            this.tlDiningMain.Controls.Add(this.bT15, 4, 1);
            this.tlDiningMain.Controls.Add(this.bT16, 5, 1);
            this.tlDiningMain.Controls.Add(this.bT17, 6, 1);
            this.tlDiningMain.Controls.Add(this.bT18, 7, 1);
            this.tlDiningMain.Controls.Add(this.bT19, 8, 1);
            this.tlDiningMain.Controls.Add(this.bT20, 9, 1);
            this.tlDiningMain.Controls.Add(this.bT21, 0, 2);
            this.tlDiningMain.Controls.Add(this.bT22, 1, 2);
            this.tlDiningMain.Controls.Add(this.bT23, 2, 2);
            this.tlDiningMain.Controls.Add(this.bT24, 3, 2);
            this.tlDiningMain.Controls.Add(this.bT25, 4, 2);
            this.tlDiningMain.Controls.Add(this.bT26, 5, 2);
            this.tlDiningMain.Controls.Add(this.bT27, 6, 2);
            this.tlDiningMain.Controls.Add(this.bT28, 7, 2);
            this.tlDiningMain.Controls.Add(this.bT29, 8, 2);
            this.tlDiningMain.Controls.Add(this.bT30, 9, 2);
            this.tlDiningMain.Controls.Add(this.bT31, 0, 3);
            this.tlDiningMain.Controls.Add(this.bT32, 1, 3);
            this.tlDiningMain.Controls.Add(this.bT33, 2, 3);
            this.tlDiningMain.Controls.Add(this.bT34, 3, 3);
            this.tlDiningMain.Controls.Add(this.bT35, 4, 3);
            this.tlDiningMain.Controls.Add(this.bT36, 5, 3);
            this.tlDiningMain.Controls.Add(this.bT37, 6, 3);
            this.tlDiningMain.Controls.Add(this.bT38, 7, 3);
            this.tlDiningMain.Controls.Add(this.bT39, 8, 3);
            this.tlDiningMain.Controls.Add(this.bT40, 9, 3);
            this.tlDiningMain.Controls.Add(this.bT41, 0, 4);
            this.tlDiningMain.Controls.Add(this.bT42, 1, 4);
            this.tlDiningMain.Controls.Add(this.bT43, 2, 4);
            this.tlDiningMain.Controls.Add(this.bT44, 3, 4);
            this.tlDiningMain.Controls.Add(this.bT45, 4, 4);
            this.tlDiningMain.Controls.Add(this.bT46, 5, 4);
            this.tlDiningMain.Controls.Add(this.bT47, 6, 4);
            this.tlDiningMain.Controls.Add(this.bT48, 7, 4);
            this.tlDiningMain.Controls.Add(this.bT49, 8, 4);
            this.tlDiningMain.Controls.Add(this.bT50, 9, 4);
            this.tlDiningMain.Controls.Add(this.bT51, 0, 5);
            this.tlDiningMain.Controls.Add(this.bT52, 1, 5);
            this.tlDiningMain.Controls.Add(this.bT53, 2, 5);
            this.tlDiningMain.Controls.Add(this.bT54, 3, 5);
            this.tlDiningMain.Controls.Add(this.bT55, 4, 5);
            this.tlDiningMain.Controls.Add(this.bT56, 5, 5);
            this.tlDiningMain.Controls.Add(this.bT57, 6, 5);
            this.tlDiningMain.Controls.Add(this.bT58, 7, 5);
            this.tlDiningMain.Controls.Add(this.bT59, 8, 5);
            this.tlDiningMain.Controls.Add(this.bT60, 9, 5);
            this.tlDiningMain.Controls.Add(this.bT61, 0, 6);
            this.tlDiningMain.Controls.Add(this.bT62, 1, 6);
            this.tlDiningMain.Controls.Add(this.bT63, 2, 6);
            this.tlDiningMain.Controls.Add(this.bT64, 3, 6);
            this.tlDiningMain.Controls.Add(this.bT65, 4, 6);
            this.tlDiningMain.Controls.Add(this.bT66, 5, 6);
            this.tlDiningMain.Controls.Add(this.bT67, 6, 6);
            this.tlDiningMain.Controls.Add(this.bT68, 7, 6);
            this.tlDiningMain.Controls.Add(this.bT69, 8, 6);
            this.tlDiningMain.Controls.Add(this.bT70, 9, 6);
            this.tlDiningMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDiningMain.Location = new System.Drawing.Point(0, 5);
            this.tlDiningMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlDiningMain.Name = "tlDiningMain";
            this.tlDiningMain.RowCount = 7;
            this.tlDiningMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlDiningMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlDiningMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlDiningMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlDiningMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlDiningMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlDiningMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlDiningMain.Size = new System.Drawing.Size(92, 57);
            this.tlDiningMain.TabIndex = 1;
            // 
            // bT1
            // 
            this.bT1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT1.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.bT1.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.bT1.Appearance.BorderColor = System.Drawing.Color.White;
            this.bT1.Appearance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT1.Appearance.Options.UseBackColor = true;
            this.bT1.Appearance.Options.UseBorderColor = true;
            this.bT1.Appearance.Options.UseFont = true;
            this.bT1.Appearance.Options.UseForeColor = true;
            this.bT1.Appearance.Options.UseTextOptions = true;
            this.bT1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.bT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT1.Location = new System.Drawing.Point(1, 1);
            this.bT1.Margin = new System.Windows.Forms.Padding(1);
            this.bT1.Name = "bT1";
            this.bT1.Size = new System.Drawing.Size(7, 6);
            this.bT1.TabIndex = 0;
            this.bT1.Text = "<color=255, 0, 0>Sample<br> Text</color></size>";
            this.bT1.Click += new System.EventHandler(this.Table_Click);
            this.bT1.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT1.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT2
            // 
            this.bT2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT2.Appearance.BackColor = System.Drawing.Color.White;
            this.bT2.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT2.Appearance.Options.UseBackColor = true;
            this.bT2.Appearance.Options.UseFont = true;
            this.bT2.Appearance.Options.UseForeColor = true;
            this.bT2.Appearance.Options.UseTextOptions = true;
            this.bT2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT2.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.bT2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT2.Location = new System.Drawing.Point(11, 2);
            this.bT2.Margin = new System.Windows.Forms.Padding(2);
            this.bT2.Name = "bT2";
            this.bT2.Size = new System.Drawing.Size(5, 4);
            this.bT2.TabIndex = 1;
            this.bT2.Text = "Subscript: H<sub>2</sub>O";
            this.bT2.Click += new System.EventHandler(this.Table_Click);
            this.bT2.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT2.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT3
            // 
            this.bT3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT3.Appearance.BackColor = System.Drawing.Color.White;
            this.bT3.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT3.Appearance.Options.UseBackColor = true;
            this.bT3.Appearance.Options.UseBorderColor = true;
            this.bT3.Appearance.Options.UseFont = true;
            this.bT3.Appearance.Options.UseForeColor = true;
            this.bT3.Appearance.Options.UseTextOptions = true;
            this.bT3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT3.Location = new System.Drawing.Point(20, 2);
            this.bT3.Margin = new System.Windows.Forms.Padding(2);
            this.bT3.Name = "bT3";
            this.bT3.Size = new System.Drawing.Size(5, 4);
            this.bT3.TabIndex = 2;
            this.bT3.Text = "bT3";
            this.bT3.Click += new System.EventHandler(this.Table_Click);
            this.bT3.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT3.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT4
            // 
            this.bT4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT4.Appearance.BackColor = System.Drawing.Color.White;
            this.bT4.Appearance.BorderColor = System.Drawing.Color.White;
            this.bT4.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT4.Appearance.Options.UseBackColor = true;
            this.bT4.Appearance.Options.UseBorderColor = true;
            this.bT4.Appearance.Options.UseFont = true;
            this.bT4.Appearance.Options.UseForeColor = true;
            this.bT4.Appearance.Options.UseTextOptions = true;
            this.bT4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT4.Location = new System.Drawing.Point(29, 2);
            this.bT4.Margin = new System.Windows.Forms.Padding(2);
            this.bT4.Name = "bT4";
            this.bT4.Size = new System.Drawing.Size(5, 4);
            this.bT4.TabIndex = 3;
            this.bT4.Text = "bT4";
            this.bT4.Click += new System.EventHandler(this.Table_Click);
            this.bT4.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT4.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT5
            // 
            this.bT5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT5.Appearance.BackColor = System.Drawing.Color.White;
            this.bT5.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT5.Appearance.Options.UseBackColor = true;
            this.bT5.Appearance.Options.UseBorderColor = true;
            this.bT5.Appearance.Options.UseFont = true;
            this.bT5.Appearance.Options.UseForeColor = true;
            this.bT5.Appearance.Options.UseTextOptions = true;
            this.bT5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT5.Location = new System.Drawing.Point(38, 2);
            this.bT5.Margin = new System.Windows.Forms.Padding(2);
            this.bT5.Name = "bT5";
            this.bT5.Size = new System.Drawing.Size(5, 4);
            this.bT5.TabIndex = 4;
            this.bT5.Text = "bT5";
            this.bT5.Click += new System.EventHandler(this.Table_Click);
            this.bT5.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT5.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT6
            // 
            this.bT6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT6.Appearance.BackColor = System.Drawing.Color.White;
            this.bT6.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT6.Appearance.Options.UseBackColor = true;
            this.bT6.Appearance.Options.UseBorderColor = true;
            this.bT6.Appearance.Options.UseFont = true;
            this.bT6.Appearance.Options.UseForeColor = true;
            this.bT6.Appearance.Options.UseTextOptions = true;
            this.bT6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bT6.Location = new System.Drawing.Point(47, 2);
            this.bT6.Margin = new System.Windows.Forms.Padding(2);
            this.bT6.Name = "bT6";
            this.bT6.Size = new System.Drawing.Size(5, 4);
            this.bT6.TabIndex = 5;
            this.bT6.Text = "bT6";
            this.bT6.Click += new System.EventHandler(this.Table_Click);
            this.bT6.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_Paint);
            this.bT6.DoubleClick += new System.EventHandler(this.Table_DoubleClick);
            // 
            // bT7
            // 
            this.bT7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bT7.Appearance.BackColor = System.Drawing.Color.White;
            this.bT7.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bT7.Appearance.Options.UseBackColor = true;
            this.bT7.Appearance.Options.UseBorderColor = true;
            this.bT7.Appearance.Options.UseFont = true;
            this.bT7.Appearance.Options.UseForeColor = true;
            this.bT7.Appearance.Options.UseTextOptions = true;
            this.bT7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bT7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bT7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bT7.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
