#pragma warning disable 1591

namespace QuateRio.View.KDS {
    partial class frmKDSMain1New {
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKDSMain1New));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule25 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression29 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule26 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression30 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule27 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression31 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule28 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression32 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule29 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression33 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            // 
            // repositoryItemMemoEdit21
            // 
            this.repositoryItemMemoEdit21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit21.Name = "repositoryItemMemoEdit21";
            this.repositoryItemMemoEdit21.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit21.ReadOnly = true;
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.Caption = "Void";
            this.gridColumn53.FieldName = "IsVoid";
            this.gridColumn53.Name = "gridColumn53";
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "Refund";
            this.gridColumn54.FieldName = "Refund";
            this.gridColumn54.Name = "gridColumn54";
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "KitchenDisplayDone";
            this.gridColumn55.FieldName = "KitchenDisplayDone";
            this.gridColumn55.Name = "gridColumn55";
            // 
            // repositoryItemMemoEdit22
            // 
            this.repositoryItemMemoEdit22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit22.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit22.Name = "repositoryItemMemoEdit22";
            // 
            // tableLayoutPanel52
            // 
            this.tableLayoutPanel52.ColumnCount = 3;
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel52.Controls.Add(this.btnOrderNo13, 2, 0);
            this.tableLayoutPanel52.Controls.Add(this.btnOrderType13, 1, 0);
            this.tableLayoutPanel52.Controls.Add(this.lblTableNo13, 0, 0);
            this.tableLayoutPanel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel52.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel52.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            this.tableLayoutPanel52.RowCount = 1;
            this.tableLayoutPanel52.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel52.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel52.TabIndex = 4;
            // 
            // btnOrderNo13
            // 
            this.btnOrderNo13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderNo13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderNo13.Appearance.Options.UseBackColor = true;
            this.btnOrderNo13.Appearance.Options.UseFont = true;
            this.btnOrderNo13.Appearance.Options.UseTextOptions = true;
            this.btnOrderNo13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderNo13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderNo13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderNo13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderNo13.Location = new System.Drawing.Point(138, 0);
            this.btnOrderNo13.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderNo13.Name = "btnOrderNo13";
            this.btnOrderNo13.Size = new System.Drawing.Size(60, 20);
            this.btnOrderNo13.TabIndex = 14;
            this.btnOrderNo13.Text = "#13";
            this.btnOrderNo13.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // btnOrderType13
            // 
            this.btnOrderType13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderType13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderType13.Appearance.Options.UseBackColor = true;
            this.btnOrderType13.Appearance.Options.UseFont = true;
            this.btnOrderType13.Appearance.Options.UseTextOptions = true;
            this.btnOrderType13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderType13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderType13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderType13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderType13.Location = new System.Drawing.Point(59, 0);
            this.btnOrderType13.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderType13.Name = "btnOrderType13";
            this.btnOrderType13.Size = new System.Drawing.Size(79, 20);
            this.btnOrderType13.TabIndex = 13;
            this.btnOrderType13.Text = "O Type";
            this.btnOrderType13.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblTableNo13
            // 
            this.lblTableNo13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTableNo13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNo13.Appearance.Options.UseBackColor = true;
            this.lblTableNo13.Appearance.Options.UseFont = true;
            this.lblTableNo13.Appearance.Options.UseTextOptions = true;
            this.lblTableNo13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTableNo13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTableNo13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTableNo13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTableNo13.Location = new System.Drawing.Point(0, 0);
            this.lblTableNo13.Margin = new System.Windows.Forms.Padding(0);
            this.lblTableNo13.Name = "lblTableNo13";
            this.lblTableNo13.Size = new System.Drawing.Size(59, 20);
            this.lblTableNo13.TabIndex = 12;
            this.lblTableNo13.Text = "Table #";
            this.lblTableNo13.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tableLayoutPanel53
            // 
            this.tableLayoutPanel53.ColumnCount = 3;
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel53.Controls.Add(this.lblCustrNo13, 1, 0);
            this.tableLayoutPanel53.Controls.Add(this.lblPassedTime13, 2, 0);
            this.tableLayoutPanel53.Controls.Add(this.lblOrderTime13, 0, 0);
            this.tableLayoutPanel53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel53.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel53.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel53.Name = "tableLayoutPanel53";
            this.tableLayoutPanel53.RowCount = 1;
            this.tableLayoutPanel53.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel53.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel53.TabIndex = 5;
            // 
            // lblCustrNo13
            // 
            this.lblCustrNo13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCustrNo13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustrNo13.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCustrNo13.Appearance.Options.UseBackColor = true;
            this.lblCustrNo13.Appearance.Options.UseFont = true;
            this.lblCustrNo13.Appearance.Options.UseForeColor = true;
            this.lblCustrNo13.Appearance.Options.UseTextOptions = true;
            this.lblCustrNo13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustrNo13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCustrNo13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblCustrNo13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustrNo13.Location = new System.Drawing.Point(79, 0);
            this.lblCustrNo13.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustrNo13.Name = "lblCustrNo13";
            this.lblCustrNo13.Size = new System.Drawing.Size(39, 20);
            this.lblCustrNo13.TabIndex = 13;
            this.lblCustrNo13.Text = "5";
            this.lblCustrNo13.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblPassedTime13
            // 
            this.lblPassedTime13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblPassedTime13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassedTime13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPassedTime13.Appearance.Options.UseBackColor = true;
            this.lblPassedTime13.Appearance.Options.UseFont = true;
            this.lblPassedTime13.Appearance.Options.UseForeColor = true;
            this.lblPassedTime13.Appearance.Options.UseTextOptions = true;
            this.lblPassedTime13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPassedTime13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPassedTime13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblPassedTime13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassedTime13.Location = new System.Drawing.Point(118, 0);
            this.lblPassedTime13.Margin = new System.Windows.Forms.Padding(0);
            this.lblPassedTime13.Name = "lblPassedTime13";
            this.lblPassedTime13.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblPassedTime13.Size = new System.Drawing.Size(80, 20);
            this.lblPassedTime13.TabIndex = 12;
            this.lblPassedTime13.Text = "0H 0M";
            this.lblPassedTime13.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblOrderTime13
            // 
            this.lblOrderTime13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblOrderTime13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderTime13.Appearance.Options.UseBackColor = true;
            this.lblOrderTime13.Appearance.Options.UseFont = true;
            this.lblOrderTime13.Appearance.Options.UseTextOptions = true;
            this.lblOrderTime13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOrderTime13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOrderTime13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblOrderTime13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderTime13.Location = new System.Drawing.Point(0, 0);
            this.lblOrderTime13.Margin = new System.Windows.Forms.Padding(0);
            this.lblOrderTime13.Name = "lblOrderTime13";
            this.lblOrderTime13.Size = new System.Drawing.Size(79, 20);
            this.lblOrderTime13.TabIndex = 11;
            this.lblOrderTime13.Text = "0:00PM";
            this.lblOrderTime13.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tlContent15
            // 
            this.tlContent15.BackColor = System.Drawing.Color.White;
            this.tlContent15.ColumnCount = 1;
            this.tlContent15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent15.Controls.Add(this.tableLayoutPanel45, 0, 3);
            this.tlContent15.Controls.Add(this.tlGridContent15, 0, 2);
            this.tlContent15.Controls.Add(this.tableLayoutPanel47, 0, 0);
            this.tlContent15.Controls.Add(this.tableLayoutPanel48, 0, 1);
            this.tlContent15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContent15.Location = new System.Drawing.Point(1195, 426);
            this.tlContent15.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlContent15.Name = "tlContent15";
            this.tlContent15.RowCount = 4;
            this.tlContent15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlContent15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent15.Size = new System.Drawing.Size(198, 422);
            this.tlContent15.TabIndex = 20;
            // 
            // tableLayoutPanel45
            // 
            this.tableLayoutPanel45.ColumnCount = 3;
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel45.Controls.Add(this.btnNext15, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.btnPrev15, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.btnDone15, 2, 0);
            this.tableLayoutPanel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel45.Location = new System.Drawing.Point(0, 397);
            this.tableLayoutPanel45.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            this.tableLayoutPanel45.RowCount = 1;
            this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel45.Size = new System.Drawing.Size(198, 25);
            this.tableLayoutPanel45.TabIndex = 2;
            // 
            // btnNext15
            // 
            this.btnNext15.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNext15.Appearance.Options.UseBackColor = true;
            this.btnNext15.Appearance.Options.UseFont = true;
            this.btnNext15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext15.ImageOptions.Image")));
            this.btnNext15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnNext15.Location = new System.Drawing.Point(59, 0);
            this.btnNext15.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext15.Name = "btnNext15";
            this.btnNext15.Size = new System.Drawing.Size(59, 25);
            this.btnNext15.TabIndex = 2;
            // 
            // btnPrev15
            // 
            this.btnPrev15.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrev15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrev15.Appearance.Options.UseBackColor = true;
            this.btnPrev15.Appearance.Options.UseFont = true;
            this.btnPrev15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrev15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev15.ImageOptions.Image")));
            this.btnPrev15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrev15.Location = new System.Drawing.Point(0, 0);
            this.btnPrev15.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev15.Name = "btnPrev15";
            this.btnPrev15.Size = new System.Drawing.Size(59, 25);
            this.btnPrev15.TabIndex = 0;
            // 
            // btnDone15
            // 
            this.btnDone15.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDone15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDone15.Appearance.Options.UseBackColor = true;
            this.btnDone15.Appearance.Options.UseFont = true;
            this.btnDone15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDone15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDone15.Location = new System.Drawing.Point(118, 0);
            this.btnDone15.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone15.Name = "btnDone15";
            this.btnDone15.Size = new System.Drawing.Size(80, 25);
            this.btnDone15.TabIndex = 1;
            this.btnDone15.Text = "Done";
            // 
            // tlGridContent15
            // 
            this.tlGridContent15.ColumnCount = 1;
            this.tlGridContent15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGridContent15.Controls.Add(this.gc15, 0, 0);
            this.tlGridContent15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridContent15.Location = new System.Drawing.Point(0, 40);
            this.tlGridContent15.Margin = new System.Windows.Forms.Padding(0);
            this.tlGridContent15.Name = "tlGridContent15";
            this.tlGridContent15.Padding = new System.Windows.Forms.Padding(2);
            this.tlGridContent15.RowCount = 1;
            this.tlGridContent15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent15.Size = new System.Drawing.Size(198, 357);
            this.tlGridContent15.TabIndex = 1;
            // 
            // gc15
            // 
            this.gc15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc15.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gc15.Location = new System.Drawing.Point(2, 2);
            this.gc15.MainView = this.gv15;
            this.gc15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.gc15.Name = "gc15";
            this.gc15.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit19,
            this.repositoryItemMemoEdit20});
            this.gc15.Size = new System.Drawing.Size(194, 351);
            this.gc15.TabIndex = 7;
            this.gc15.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv15});
            // 
            // gv15
            // 
            this.gv15.ColumnPanelRowHeight = 18;
            this.gv15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50});
            gridFormatRule25.ApplyToRow = true;
            gridFormatRule25.Name = "Format0";
            formatConditionRuleExpression29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression29.Appearance.Options.UseFont = true;
            formatConditionRuleExpression29.Expression = "StartsWith([KitchenDisplayDone], \'1\')";
            formatConditionRuleExpression29.PredefinedName = "Green Fill, Green Text";
            gridFormatRule25.Rule = formatConditionRuleExpression29;
            gridFormatRule26.ApplyToRow = true;
            gridFormatRule26.Name = "Format1";
            formatConditionRuleExpression30.Expression = "StartsWith([IsVoid], \'t\')";
            formatConditionRuleExpression30.PredefinedName = "Red Text";
            gridFormatRule26.Rule = formatConditionRuleExpression30;
            gridFormatRule27.ApplyToRow = true;
            gridFormatRule27.Name = "Format3";
            formatConditionRuleExpression31.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression31.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression31.Expression = "StartsWith([KitchenDisplayDone], \'9\')";
            gridFormatRule27.Rule = formatConditionRuleExpression31;
            gridFormatRule28.ApplyToRow = true;
            gridFormatRule28.Name = "Format2";
            formatConditionRuleExpression32.Expression = "StartsWith([KitchenDisplayDone], \'2\')";
            formatConditionRuleExpression32.PredefinedName = "Green Fill, Green Text";
            gridFormatRule28.Rule = formatConditionRuleExpression32;
            gridFormatRule29.ApplyToRow = true;
            gridFormatRule29.Name = "Format4";
            formatConditionRuleExpression33.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression33.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression33.Expression = "StartsWith([KitchenDisplayDone], \'7\')";
            gridFormatRule29.Rule = formatConditionRuleExpression33;
            this.gv15.FormatRules.Add(gridFormatRule25);
            this.gv15.FormatRules.Add(gridFormatRule26);
            this.gv15.FormatRules.Add(gridFormatRule27);
            this.gv15.FormatRules.Add(gridFormatRule28);
            this.gv15.FormatRules.Add(gridFormatRule29);
            this.gv15.GridControl = this.gc15;
            this.gv15.Name = "gv15";
            this.gv15.OptionsDetail.EnableMasterViewMode = false;
            this.gv15.OptionsNavigation.AutoMoveRowFocus = false;
            this.gv15.OptionsNavigation.UseOfficePageNavigation = false;
            this.gv15.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv15.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv15.OptionsSelection.MultiSelect = true;
            this.gv15.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv15.OptionsView.RowAutoHeight = true;
            this.gv15.OptionsView.ShowColumnHeaders = false;
            this.gv15.OptionsView.ShowGroupPanel = false;
            this.gv15.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv15.OptionsView.ShowIndicator = false;
            this.gv15.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv15.RowHeight = 25;
            this.gv15.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv1_CustomDrawCell);
            this.gv15.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            this.gv15.TopRowChanged += new System.EventHandler(this.gv_TopRowChanged);
            this.gv15.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gv_PopupMenuShowing);
            this.gv15.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridColumn46.AppearanceCell.Options.UseFont = true;
            this.gridColumn46.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn46.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn46.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn46.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn46.AppearanceHeader.Options.UseFont = true;
            this.gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.Caption = "Q";
            this.gridColumn46.FieldName = "Quantity";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 35;
            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn47.AppearanceCell.Options.UseFont = true;
            this.gridColumn47.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn47.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn47.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn47.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn47.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn47.AppearanceHeader.Options.UseFont = true;
            this.gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn47.Caption = "NAME";
            this.gridColumn47.ColumnEdit = this.repositoryItemMemoEdit19;
            this.gridColumn47.FieldName = "KDSDescription";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 170;
            // 
            // repositoryItemMemoEdit19
            // 
            this.repositoryItemMemoEdit19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit19.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit19.Name = "repositoryItemMemoEdit19";
            this.repositoryItemMemoEdit19.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit19.ReadOnly = true;
            // 
            // gridColumn48
            // 
            this.gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.Caption = "Void";
            this.gridColumn48.FieldName = "IsVoid";
            this.gridColumn48.Name = "gridColumn48";
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Refund";
            this.gridColumn49.FieldName = "Refund";
            this.gridColumn49.Name = "gridColumn49";
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "KitchenDisplayDone";
            this.gridColumn50.FieldName = "KitchenDisplayDone";
            this.gridColumn50.Name = "gridColumn50";
            // 
            // repositoryItemMemoEdit20
            // 
            this.repositoryItemMemoEdit20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit20.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit20.Name = "repositoryItemMemoEdit20";
            // 
            // tableLayoutPanel47
            // 
            this.tableLayoutPanel47.ColumnCount = 3;
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel47.Controls.Add(this.btnOrderNo15, 2, 0);
            this.tableLayoutPanel47.Controls.Add(this.btnOrderType15, 1, 0);
            this.tableLayoutPanel47.Controls.Add(this.lblTableNo15, 0, 0);
            this.tableLayoutPanel47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel47.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel47.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 1;
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel47.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel47.TabIndex = 4;
            // 
            // btnOrderNo15
            // 
            this.btnOrderNo15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderNo15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderNo15.Appearance.Options.UseBackColor = true;
            this.btnOrderNo15.Appearance.Options.UseFont = true;
            this.btnOrderNo15.Appearance.Options.UseTextOptions = true;
            this.btnOrderNo15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderNo15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderNo15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderNo15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderNo15.Location = new System.Drawing.Point(138, 0);
            this.btnOrderNo15.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderNo15.Name = "btnOrderNo15";
            this.btnOrderNo15.Size = new System.Drawing.Size(60, 20);
            this.btnOrderNo15.TabIndex = 14;
            this.btnOrderNo15.Text = "#15";
            this.btnOrderNo15.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // btnOrderType15
            // 
            this.btnOrderType15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderType15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderType15.Appearance.Options.UseBackColor = true;
            this.btnOrderType15.Appearance.Options.UseFont = true;
            this.btnOrderType15.Appearance.Options.UseTextOptions = true;
            this.btnOrderType15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderType15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderType15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderType15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderType15.Location = new System.Drawing.Point(59, 0);
            this.btnOrderType15.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderType15.Name = "btnOrderType15";
            this.btnOrderType15.Size = new System.Drawing.Size(79, 20);
            this.btnOrderType15.TabIndex = 13;
            this.btnOrderType15.Text = "O Type";
            this.btnOrderType15.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblTableNo15
            // 
            this.lblTableNo15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTableNo15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNo15.Appearance.Options.UseBackColor = true;
            this.lblTableNo15.Appearance.Options.UseFont = true;
            this.lblTableNo15.Appearance.Options.UseTextOptions = true;
            this.lblTableNo15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTableNo15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTableNo15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTableNo15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTableNo15.Location = new System.Drawing.Point(0, 0);
            this.lblTableNo15.Margin = new System.Windows.Forms.Padding(0);
            this.lblTableNo15.Name = "lblTableNo15";
            this.lblTableNo15.Size = new System.Drawing.Size(59, 20);
            this.lblTableNo15.TabIndex = 12;
            this.lblTableNo15.Text = "Table #";
            this.lblTableNo15.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tableLayoutPanel48
            // 
            this.tableLayoutPanel48.ColumnCount = 3;
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel48.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel48.Controls.Add(this.lblCustrNo15, 0, 0);
            this.tableLayoutPanel48.Controls.Add(this.lblPassedTime15, 2, 0);
            this.tableLayoutPanel48.Controls.Add(this.lblOrderTime15, 0, 0);
            this.tableLayoutPanel48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel48.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel48.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            this.tableLayoutPanel48.RowCount = 1;
            this.tableLayoutPanel48.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel48.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel48.TabIndex = 5;
            // 
            // lblCustrNo15
            // 
            this.lblCustrNo15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCustrNo15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustrNo15.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCustrNo15.Appearance.Options.UseBackColor = true;
            this.lblCustrNo15.Appearance.Options.UseFont = true;
            this.lblCustrNo15.Appearance.Options.UseForeColor = true;
            this.lblCustrNo15.Appearance.Options.UseTextOptions = true;
            this.lblCustrNo15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustrNo15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCustrNo15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblCustrNo15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustrNo15.Location = new System.Drawing.Point(79, 0);
            this.lblCustrNo15.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustrNo15.Name = "lblCustrNo15";
            this.lblCustrNo15.Size = new System.Drawing.Size(39, 20);
            this.lblCustrNo15.TabIndex = 13;
            this.lblCustrNo15.Text = "5";
            this.lblCustrNo15.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblPassedTime15
            // 
            this.lblPassedTime15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblPassedTime15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassedTime15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPassedTime15.Appearance.Options.UseBackColor = true;
            this.lblPassedTime15.Appearance.Options.UseFont = true;
            this.lblPassedTime15.Appearance.Options.UseForeColor = true;
            this.lblPassedTime15.Appearance.Options.UseTextOptions = true;
            this.lblPassedTime15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPassedTime15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPassedTime15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblPassedTime15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassedTime15.Location = new System.Drawing.Point(118, 0);
            this.lblPassedTime15.Margin = new System.Windows.Forms.Padding(0);
            this.lblPassedTime15.Name = "lblPassedTime15";
            this.lblPassedTime15.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblPassedTime15.Size = new System.Drawing.Size(80, 20);
            this.lblPassedTime15.TabIndex = 12;
            this.lblPassedTime15.Text = "0H 0M";
            this.lblPassedTime15.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblOrderTime15
            // 
            this.lblOrderTime15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblOrderTime15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderTime15.Appearance.Options.UseBackColor = true;
            this.lblOrderTime15.Appearance.Options.UseFont = true;
            this.lblOrderTime15.Appearance.Options.UseTextOptions = true;
            this.lblOrderTime15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOrderTime15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOrderTime15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblOrderTime15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderTime15.Location = new System.Drawing.Point(0, 0);
            this.lblOrderTime15.Margin = new System.Windows.Forms.Padding(0);
            this.lblOrderTime15.Name = "lblOrderTime15";
            this.lblOrderTime15.Size = new System.Drawing.Size(79, 20);
            this.lblOrderTime15.TabIndex = 11;
            this.lblOrderTime15.Text = "0:00PM";
            this.lblOrderTime15.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tlContent8
            // 
            this.tlContent8.BackColor = System.Drawing.Color.White;
            this.tlContent8.ColumnCount = 1;
            this.tlContent8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent8.Controls.Add(this.tableLayoutPanel35, 0, 3);
            this.tlContent8.Controls.Add(this.tlGridContent8, 0, 2);
            this.tlContent8.Controls.Add(this.tableLayoutPanel37, 0, 0);
            this.tlContent8.Controls.Add(this.tableLayoutPanel38, 0, 1);
            this.tlContent8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContent8.Location = new System.Drawing.Point(1394, 1);
            this.tlContent8.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlContent8.Name = "tlContent8";
            this.tlContent8.RowCount = 4;
            this.tlContent8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlContent8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent8.Size = new System.Drawing.Size(200, 422);
            this.tlContent8.TabIndex = 18;
            // 
            // tableLayoutPanel35
            // 
            this.tableLayoutPanel35.ColumnCount = 3;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel35.Controls.Add(this.btnNext8, 0, 0);
            this.tableLayoutPanel35.Controls.Add(this.btnPrev8, 0, 0);
            this.tableLayoutPanel35.Controls.Add(this.btnDone8, 2, 0);
            this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel35.Location = new System.Drawing.Point(0, 397);
            this.tableLayoutPanel35.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(200, 25);
            this.tableLayoutPanel35.TabIndex = 2;
            // 
            // btnNext8
            // 
            this.btnNext8.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNext8.Appearance.Options.UseBackColor = true;
            this.btnNext8.Appearance.Options.UseFont = true;
            this.btnNext8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext8.ImageOptions.Image")));
            this.btnNext8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnNext8.Location = new System.Drawing.Point(60, 0);
            this.btnNext8.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext8.Name = "btnNext8";
            this.btnNext8.Size = new System.Drawing.Size(60, 25);
            this.btnNext8.TabIndex = 2;
            // 
            // btnPrev8
            // 
            this.btnPrev8.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrev8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrev8.Appearance.Options.UseBackColor = true;
            this.btnPrev8.Appearance.Options.UseFont = true;
            this.btnPrev8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrev8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev8.ImageOptions.Image")));
            this.btnPrev8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrev8.Location = new System.Drawing.Point(0, 0);
            this.btnPrev8.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev8.Name = "btnPrev8";
            this.btnPrev8.Size = new System.Drawing.Size(60, 25);
            this.btnPrev8.TabIndex = 0;
            // 
            // btnDone8
            // 
            this.btnDone8.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDone8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDone8.Appearance.Options.UseBackColor = true;
            this.btnDone8.Appearance.Options.UseFont = true;
            this.btnDone8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDone8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDone8.Location = new System.Drawing.Point(120, 0);
            this.btnDone8.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone8.Name = "btnDone8";
            this.btnDone8.Size = new System.Drawing.Size(80, 25);
            this.btnDone8.TabIndex = 1;
            this.btnDone8.Text = "Done";
            // 
            // tlGridContent8
            // 
            this.tlGridContent8.ColumnCount = 1;
            this.tlGridContent8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGridContent8.Controls.Add(this.gc8, 0, 0);
        }
    }
}

#pragma warning restore 1591
