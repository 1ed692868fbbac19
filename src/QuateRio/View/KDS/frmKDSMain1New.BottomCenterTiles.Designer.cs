namespace QuateRio.View.KDS
{
    partial class frmKDSMain1New
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKDSMain1New));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule49 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression49 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule50 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression50 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule51 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression51 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule52 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression52 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule53 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression53 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule54 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression54 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule55 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression55 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule56 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression56 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule57 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression57 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule58 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression58 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.lblPassedTime12.Appearance.Options.UseFont = true;
            this.lblPassedTime12.Appearance.Options.UseForeColor = true;
            this.lblPassedTime12.Appearance.Options.UseTextOptions = true;
            this.lblPassedTime12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPassedTime12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPassedTime12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblPassedTime12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassedTime12.Location = new System.Drawing.Point(118, 0);
            this.lblPassedTime12.Margin = new System.Windows.Forms.Padding(0);
            this.lblPassedTime12.Name = "lblPassedTime12";
            this.lblPassedTime12.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblPassedTime12.Size = new System.Drawing.Size(80, 20);
            this.lblPassedTime12.TabIndex = 12;
            this.lblPassedTime12.Text = "0H 0M";
            this.lblPassedTime12.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblOrderTime12
            // 
            this.lblOrderTime12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOrderTime12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5000004F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderTime12.Appearance.Options.UseBackColor = true;
            this.lblOrderTime12.Appearance.Options.UseFont = true;
            this.lblOrderTime12.Appearance.Options.UseTextOptions = true;
            this.lblOrderTime12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOrderTime12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOrderTime12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblOrderTime12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderTime12.Location = new System.Drawing.Point(0, 0);
            this.lblOrderTime12.Margin = new System.Windows.Forms.Padding(0);
            this.lblOrderTime12.Name = "lblOrderTime12";
            this.lblOrderTime12.Size = new System.Drawing.Size(79, 20);
            this.lblOrderTime12.TabIndex = 11;
            this.lblOrderTime12.Text = "0:00PM";
            this.lblOrderTime12.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tlContent14
            // 
            this.tlContent14.BackColor = System.Drawing.Color.White;
            this.tlContent14.ColumnCount = 1;
            this.tlContent14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent14.Controls.Add(this.tableLayoutPanel55, 0, 3);
            this.tlContent14.Controls.Add(this.tlGridContent14, 0, 2);
            this.tlContent14.Controls.Add(this.tableLayoutPanel57, 0, 0);
            this.tlContent14.Controls.Add(this.tableLayoutPanel58, 0, 1);
            this.tlContent14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContent14.Location = new System.Drawing.Point(996, 426);
            this.tlContent14.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlContent14.Name = "tlContent14";
            this.tlContent14.RowCount = 4;
            this.tlContent14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlContent14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent14.Size = new System.Drawing.Size(198, 422);
            this.tlContent14.TabIndex = 22;
            // 
            // tableLayoutPanel55
            // 
            this.tableLayoutPanel55.ColumnCount = 3;
            this.tableLayoutPanel55.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel55.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel55.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel55.Controls.Add(this.btnNext14, 0, 0);
            this.tableLayoutPanel55.Controls.Add(this.btnPrev14, 0, 0);
            this.tableLayoutPanel55.Controls.Add(this.btnDone14, 2, 0);
            this.tableLayoutPanel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel55.Location = new System.Drawing.Point(0, 397);
            this.tableLayoutPanel55.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel55.Name = "tableLayoutPanel55";
            this.tableLayoutPanel55.RowCount = 1;
            this.tableLayoutPanel55.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel55.Size = new System.Drawing.Size(198, 25);
            this.tableLayoutPanel55.TabIndex = 2;
            // 
            // btnNext14
            // 
            this.btnNext14.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNext14.Appearance.Options.UseBackColor = true;
            this.btnNext14.Appearance.Options.UseFont = true;
            this.btnNext14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext14.ImageOptions.Image")));
            this.btnNext14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnNext14.Location = new System.Drawing.Point(59, 0);
            this.btnNext14.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext14.Name = "btnNext14";
            this.btnNext14.Size = new System.Drawing.Size(59, 25);
            this.btnNext14.TabIndex = 2;
            // 
            // btnPrev14
            // 
            this.btnPrev14.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrev14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrev14.Appearance.Options.UseBackColor = true;
            this.btnPrev14.Appearance.Options.UseFont = true;
            this.btnPrev14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrev14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev14.ImageOptions.Image")));
            this.btnPrev14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrev14.Location = new System.Drawing.Point(0, 0);
            this.btnPrev14.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev14.Name = "btnPrev14";
            this.btnPrev14.Size = new System.Drawing.Size(59, 25);
            this.btnPrev14.TabIndex = 0;
            // 
            // btnDone14
            // 
            this.btnDone14.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDone14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDone14.Appearance.Options.UseBackColor = true;
            this.btnDone14.Appearance.Options.UseFont = true;
            this.btnDone14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDone14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDone14.Location = new System.Drawing.Point(118, 0);
            this.btnDone14.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone14.Name = "btnDone14";
            this.btnDone14.Size = new System.Drawing.Size(80, 25);
            this.btnDone14.TabIndex = 1;
            this.btnDone14.Text = "Done";
            // 
            // tlGridContent14
            // 
            this.tlGridContent14.ColumnCount = 1;
            this.tlGridContent14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGridContent14.Controls.Add(this.gc14, 0, 0);
            this.tlGridContent14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridContent14.Location = new System.Drawing.Point(0, 40);
            this.tlGridContent14.Margin = new System.Windows.Forms.Padding(0);
            this.tlGridContent14.Name = "tlGridContent14";
            this.tlGridContent14.Padding = new System.Windows.Forms.Padding(2);
            this.tlGridContent14.RowCount = 1;
            this.tlGridContent14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent14.Size = new System.Drawing.Size(198, 357);
            this.tlGridContent14.TabIndex = 1;
            // 
            // gc14
            // 
            this.gc14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc14.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gc14.Location = new System.Drawing.Point(2, 2);
            this.gc14.MainView = this.gv14;
            this.gc14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.gc14.Name = "gc14";
            this.gc14.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit23,
            this.repositoryItemMemoEdit24});
            this.gc14.Size = new System.Drawing.Size(194, 351);
            this.gc14.TabIndex = 6;
            this.gc14.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv14});
            // 
            // gv14
            // 
            this.gv14.ColumnPanelRowHeight = 18;
            this.gv14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60});
            gridFormatRule49.ApplyToRow = true;
            gridFormatRule49.Name = "Format0";
            formatConditionRuleExpression49.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression49.Appearance.Options.UseFont = true;
            formatConditionRuleExpression49.Expression = "StartsWith([KitchenDisplayDone], \'1\')";
            formatConditionRuleExpression49.PredefinedName = "Green Fill, Green Text";
            gridFormatRule49.Rule = formatConditionRuleExpression49;
            gridFormatRule50.ApplyToRow = true;
            gridFormatRule50.Name = "Format1";
            formatConditionRuleExpression50.Expression = "StartsWith([IsVoid], \'t\')";
            formatConditionRuleExpression50.PredefinedName = "Red Text";
            gridFormatRule50.Rule = formatConditionRuleExpression50;
            gridFormatRule51.ApplyToRow = true;
            gridFormatRule51.Name = "Format3";
            formatConditionRuleExpression51.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression51.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression51.Expression = "StartsWith([KitchenDisplayDone], \'9\')";
            gridFormatRule51.Rule = formatConditionRuleExpression51;
            gridFormatRule52.ApplyToRow = true;
            gridFormatRule52.Name = "Format2";
            formatConditionRuleExpression52.Expression = "StartsWith([KitchenDisplayDone], \'2\')";
            formatConditionRuleExpression52.PredefinedName = "Green Fill, Green Text";
            gridFormatRule52.Rule = formatConditionRuleExpression52;
            gridFormatRule53.ApplyToRow = true;
            gridFormatRule53.Name = "Format4";
            formatConditionRuleExpression53.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression53.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression53.Expression = "StartsWith([KitchenDisplayDone], \'7\')";
            gridFormatRule53.Rule = formatConditionRuleExpression53;
            this.gv14.FormatRules.Add(gridFormatRule49);
            this.gv14.FormatRules.Add(gridFormatRule50);
            this.gv14.FormatRules.Add(gridFormatRule51);
            this.gv14.FormatRules.Add(gridFormatRule52);
            this.gv14.FormatRules.Add(gridFormatRule53);
            this.gv14.GridControl = this.gc14;
            this.gv14.Name = "gv14";
            this.gv14.OptionsDetail.EnableMasterViewMode = false;
            this.gv14.OptionsNavigation.AutoMoveRowFocus = false;
            this.gv14.OptionsNavigation.UseOfficePageNavigation = false;
            this.gv14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv14.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv14.OptionsSelection.MultiSelect = true;
            this.gv14.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv14.OptionsView.RowAutoHeight = true;
            this.gv14.OptionsView.ShowColumnHeaders = false;
            this.gv14.OptionsView.ShowGroupPanel = false;
            this.gv14.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv14.OptionsView.ShowIndicator = false;
            this.gv14.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv14.RowHeight = 25;
            this.gv14.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv1_CustomDrawCell);
            this.gv14.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            this.gv14.TopRowChanged += new System.EventHandler(this.gv_TopRowChanged);
            this.gv14.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gv_PopupMenuShowing);
            this.gv14.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // gridColumn56
            // 
            this.gridColumn56.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridColumn56.AppearanceCell.Options.UseFont = true;
            this.gridColumn56.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn56.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn56.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn56.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn56.AppearanceHeader.Options.UseFont = true;
            this.gridColumn56.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn56.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn56.Caption = "Q";
            this.gridColumn56.FieldName = "Quantity";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 0;
            this.gridColumn56.Width = 35;
            // 
            // gridColumn57
            // 
            this.gridColumn57.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn57.AppearanceCell.Options.UseFont = true;
            this.gridColumn57.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn57.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn57.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn57.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn57.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn57.AppearanceHeader.Options.UseFont = true;
            this.gridColumn57.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn57.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn57.Caption = "NAME";
            this.gridColumn57.ColumnEdit = this.repositoryItemMemoEdit23;
            this.gridColumn57.FieldName = "KDSDescription";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 1;
            this.gridColumn57.Width = 170;
            // 
            // repositoryItemMemoEdit23
            // 
            this.repositoryItemMemoEdit23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit23.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit23.Name = "repositoryItemMemoEdit23";
            this.repositoryItemMemoEdit23.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit23.ReadOnly = true;
            // 
            // gridColumn58
            // 
            this.gridColumn58.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn58.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn58.Caption = "Void";
            this.gridColumn58.FieldName = "IsVoid";
            this.gridColumn58.Name = "gridColumn58";
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "Refund";
            this.gridColumn59.FieldName = "Refund";
            this.gridColumn59.Name = "gridColumn59";
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "KitchenDisplayDone";
            this.gridColumn60.FieldName = "KitchenDisplayDone";
            this.gridColumn60.Name = "gridColumn60";
            // 
            // repositoryItemMemoEdit24
            // 
            this.repositoryItemMemoEdit24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit24.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit24.Name = "repositoryItemMemoEdit24";
            // 
            // tableLayoutPanel57
            // 
            this.tableLayoutPanel57.ColumnCount = 3;
            this.tableLayoutPanel57.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel57.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel57.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel57.Controls.Add(this.btnOrderNo14, 2, 0);
            this.tableLayoutPanel57.Controls.Add(this.btnOrderType14, 1, 0);
            this.tableLayoutPanel57.Controls.Add(this.lblTableNo14, 0, 0);
            this.tableLayoutPanel57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel57.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel57.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel57.Name = "tableLayoutPanel57";
            this.tableLayoutPanel57.RowCount = 1;
            this.tableLayoutPanel57.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel57.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel57.TabIndex = 4;
            // 
            // btnOrderNo14
            // 
            this.btnOrderNo14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnOrderNo14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderNo14.Appearance.Options.UseBackColor = true;
            this.btnOrderNo14.Appearance.Options.UseFont = true;
            this.btnOrderNo14.Appearance.Options.UseTextOptions = true;
            this.btnOrderNo14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderNo14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderNo14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderNo14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderNo14.Location = new System.Drawing.Point(138, 0);
            this.btnOrderNo14.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderNo14.Name = "btnOrderNo14";
            this.btnOrderNo14.Size = new System.Drawing.Size(60, 20);
            this.btnOrderNo14.TabIndex = 14;
            this.btnOrderNo14.Text = "#14";
            this.btnOrderNo14.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // btnOrderType14
            // 
            this.btnOrderType14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnOrderType14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderType14.Appearance.Options.UseBackColor = true;
            this.btnOrderType14.Appearance.Options.UseFont = true;
            this.btnOrderType14.Appearance.Options.UseTextOptions = true;
            this.btnOrderType14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderType14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderType14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderType14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderType14.Location = new System.Drawing.Point(59, 0);
            this.btnOrderType14.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderType14.Name = "btnOrderType14";
            this.btnOrderType14.Size = new System.Drawing.Size(79, 20);
            this.btnOrderType14.TabIndex = 13;
            this.btnOrderType14.Text = "O Type";
            this.btnOrderType14.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblTableNo14
            // 
            this.lblTableNo14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblTableNo14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNo14.Appearance.Options.UseBackColor = true;
            this.lblTableNo14.Appearance.Options.UseFont = true;
            this.lblTableNo14.Appearance.Options.UseTextOptions = true;
            this.lblTableNo14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTableNo14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTableNo14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTableNo14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTableNo14.Location = new System.Drawing.Point(0, 0);
            this.lblTableNo14.Margin = new System.Windows.Forms.Padding(0);
            this.lblTableNo14.Name = "lblTableNo14";
            this.lblTableNo14.Size = new System.Drawing.Size(59, 20);
            this.lblTableNo14.TabIndex = 12;
            this.lblTableNo14.Text = "Table #";
            this.lblTableNo14.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tableLayoutPanel58
            // 
            this.tableLayoutPanel58.ColumnCount = 3;
            this.tableLayoutPanel58.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel58.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel58.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel58.Controls.Add(this.lblCustrNo14, 0, 0);
            this.tableLayoutPanel58.Controls.Add(this.lblPassedTime14, 2, 0);
            this.tableLayoutPanel58.Controls.Add(this.lblOrderTime14, 0, 0);
            this.tableLayoutPanel58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel58.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel58.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel58.Name = "tableLayoutPanel58";
            this.tableLayoutPanel58.RowCount = 1;
            this.tableLayoutPanel58.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel58.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel58.TabIndex = 5;
            // 
            // lblCustrNo14
            // 
            this.lblCustrNo14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblCustrNo14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustrNo14.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCustrNo14.Appearance.Options.UseBackColor = true;
            this.lblCustrNo14.Appearance.Options.UseFont = true;
            this.lblCustrNo14.Appearance.Options.UseForeColor = true;
            this.lblCustrNo14.Appearance.Options.UseTextOptions = true;
            this.lblCustrNo14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustrNo14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCustrNo14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblCustrNo14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustrNo14.Location = new System.Drawing.Point(79, 0);
            this.lblCustrNo14.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustrNo14.Name = "lblCustrNo14";
            this.lblCustrNo14.Size = new System.Drawing.Size(39, 20);
            this.lblCustrNo14.TabIndex = 13;
            this.lblCustrNo14.Text = "5";
            this.lblCustrNo14.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblPassedTime14
            // 
            this.lblPassedTime14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblPassedTime14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassedTime14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPassedTime14.Appearance.Options.UseBackColor = true;
            this.lblPassedTime14.Appearance.Options.UseFont = true;
            this.lblPassedTime14.Appearance.Options.UseForeColor = true;
            this.lblPassedTime14.Appearance.Options.UseTextOptions = true;
            this.lblPassedTime14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPassedTime14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPassedTime14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblPassedTime14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassedTime14.Location = new System.Drawing.Point(118, 0);
            this.lblPassedTime14.Margin = new System.Windows.Forms.Padding(0);
            this.lblPassedTime14.Name = "lblPassedTime14";
            this.lblPassedTime14.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblPassedTime14.Size = new System.Drawing.Size(80, 20);
            this.lblPassedTime14.TabIndex = 12;
            this.lblPassedTime14.Text = "0H 0M";
            this.lblPassedTime14.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblOrderTime14
            // 
            this.lblOrderTime14.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblOrderTime14.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5000004F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderTime14.Appearance.Options.UseBackColor = true;
            this.lblOrderTime14.Appearance.Options.UseFont = true;
            this.lblOrderTime14.Appearance.Options.UseTextOptions = true;
            this.lblOrderTime14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOrderTime14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOrderTime14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblOrderTime14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderTime14.Location = new System.Drawing.Point(0, 0);
            this.lblOrderTime14.Margin = new System.Windows.Forms.Padding(0);
            this.lblOrderTime14.Name = "lblOrderTime14";
            this.lblOrderTime14.Size = new System.Drawing.Size(79, 20);
            this.lblOrderTime14.TabIndex = 11;
            this.lblOrderTime14.Text = "0:00PM";
            this.lblOrderTime14.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tlContent13
            // 
            this.tlContent13.BackColor = System.Drawing.Color.White;
            this.tlContent13.ColumnCount = 1;
            this.tlContent13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent13.Controls.Add(this.tableLayoutPanel50, 0, 3);
            this.tlContent13.Controls.Add(this.tlGridContent13, 0, 2);
            this.tlContent13.Controls.Add(this.tableLayoutPanel52, 0, 0);
            this.tlContent13.Controls.Add(this.tableLayoutPanel53, 0, 1);
            this.tlContent13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContent13.Location = new System.Drawing.Point(797, 426);
            this.tlContent13.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlContent13.Name = "tlContent13";
            this.tlContent13.RowCount = 4;
            this.tlContent13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlContent13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent13.Size = new System.Drawing.Size(198, 422);
            this.tlContent13.TabIndex = 21;
            // 
            // tableLayoutPanel50
            // 
            this.tableLayoutPanel50.ColumnCount = 3;
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel50.Controls.Add(this.btnNext13, 0, 0);
            this.tableLayoutPanel50.Controls.Add(this.btnPrev13, 0, 0);
            this.tableLayoutPanel50.Controls.Add(this.btnDone13, 2, 0);
            this.tableLayoutPanel50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel50.Location = new System.Drawing.Point(0, 397);
            this.tableLayoutPanel50.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            this.tableLayoutPanel50.RowCount = 1;
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel50.Size = new System.Drawing.Size(198, 25);
            this.tableLayoutPanel50.TabIndex = 2;
            // 
            // btnNext13
            // 
            this.btnNext13.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNext13.Appearance.Options.UseBackColor = true;
            this.btnNext13.Appearance.Options.UseFont = true;
            this.btnNext13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext13.ImageOptions.Image")));
            this.btnNext13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnNext13.Location = new System.Drawing.Point(59, 0);
            this.btnNext13.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext13.Name = "btnNext13";
            this.btnNext13.Size = new System.Drawing.Size(59, 25);
            this.btnNext13.TabIndex = 2;
            // 
            // btnPrev13
            // 
            this.btnPrev13.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrev13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrev13.Appearance.Options.UseBackColor = true;
            this.btnPrev13.Appearance.Options.UseFont = true;
            this.btnPrev13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrev13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev13.ImageOptions.Image")));
            this.btnPrev13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrev13.Location = new System.Drawing.Point(0, 0);
            this.btnPrev13.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev13.Name = "btnPrev13";
            this.btnPrev13.Size = new System.Drawing.Size(59, 25);
            this.btnPrev13.TabIndex = 0;
            // 
            // btnDone13
            // 
            this.btnDone13.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDone13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDone13.Appearance.Options.UseBackColor = true;
            this.btnDone13.Appearance.Options.UseFont = true;
            this.btnDone13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDone13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDone13.Location = new System.Drawing.Point(118, 0);
            this.btnDone13.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone13.Name = "btnDone13";
            this.btnDone13.Size = new System.Drawing.Size(80, 25);
            this.btnDone13.TabIndex = 1;
            this.btnDone13.Text = "Done";
            // 
            // tlGridContent13
            // 
            this.tlGridContent13.ColumnCount = 1;
            this.tlGridContent13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGridContent13.Controls.Add(this.gc13, 0, 0);
            this.tlGridContent13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridContent13.Location = new System.Drawing.Point(0, 40);
            this.tlGridContent13.Margin = new System.Windows.Forms.Padding(0);
            this.tlGridContent13.Name = "tlGridContent13";
            this.tlGridContent13.Padding = new System.Windows.Forms.Padding(2);
            this.tlGridContent13.RowCount = 1;
            this.tlGridContent13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent13.Size = new System.Drawing.Size(198, 357);
            this.tlGridContent13.TabIndex = 1;
            // 
            // gc13
            // 
            this.gc13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc13.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gc13.Location = new System.Drawing.Point(2, 2);
            this.gc13.MainView = this.gv13;
            this.gc13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.gc13.Name = "gc13";
            this.gc13.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit21,
            this.repositoryItemMemoEdit22});
            this.gc13.Size = new System.Drawing.Size(194, 351);
            this.gc13.TabIndex = 6;
            this.gc13.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv13});
            // 
            // gv13
            // 
            this.gv13.ColumnPanelRowHeight = 18;
            this.gv13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55});
            gridFormatRule54.ApplyToRow = true;
            gridFormatRule54.Name = "Format0";
            formatConditionRuleExpression54.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression54.Appearance.Options.UseFont = true;
            formatConditionRuleExpression54.Expression = "StartsWith([KitchenDisplayDone], \'1\')";
            formatConditionRuleExpression54.PredefinedName = "Green Fill, Green Text";
            gridFormatRule54.Rule = formatConditionRuleExpression54;
            gridFormatRule55.ApplyToRow = true;
            gridFormatRule55.Name = "Format1";
            formatConditionRuleExpression55.Expression = "StartsWith([IsVoid], \'t\')";
            formatConditionRuleExpression55.PredefinedName = "Red Text";
            gridFormatRule55.Rule = formatConditionRuleExpression55;
            gridFormatRule56.ApplyToRow = true;
            gridFormatRule56.Name = "Format3";
            formatConditionRuleExpression56.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression56.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression56.Expression = "StartsWith([KitchenDisplayDone], \'9\')";
            gridFormatRule56.Rule = formatConditionRuleExpression56;
            gridFormatRule57.ApplyToRow = true;
            gridFormatRule57.Name = "Format2";
            formatConditionRuleExpression57.Expression = "StartsWith([KitchenDisplayDone], \'2\')";
            formatConditionRuleExpression57.PredefinedName = "Green Fill, Green Text";
            gridFormatRule57.Rule = formatConditionRuleExpression57;
            gridFormatRule58.ApplyToRow = true;
            gridFormatRule58.Name = "Format4";
            formatConditionRuleExpression58.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression58.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression58.Expression = "StartsWith([KitchenDisplayDone], \'7\')";
            gridFormatRule58.Rule = formatConditionRuleExpression58;
            this.gv13.FormatRules.Add(gridFormatRule54);
            this.gv13.FormatRules.Add(gridFormatRule55);
            this.gv13.FormatRules.Add(gridFormatRule56);
            this.gv13.FormatRules.Add(gridFormatRule57);
            this.gv13.FormatRules.Add(gridFormatRule58);
            this.gv13.GridControl = this.gc13;
            this.gv13.Name = "gv13";
            this.gv13.OptionsDetail.EnableMasterViewMode = false;
            this.gv13.OptionsNavigation.AutoMoveRowFocus = false;
            this.gv13.OptionsNavigation.UseOfficePageNavigation = false;
            this.gv13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv13.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv13.OptionsSelection.MultiSelect = true;
            this.gv13.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv13.OptionsView.RowAutoHeight = true;
            this.gv13.OptionsView.ShowColumnHeaders = false;
            this.gv13.OptionsView.ShowGroupPanel = false;
            this.gv13.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv13.OptionsView.ShowIndicator = false;
            this.gv13.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv13.RowHeight = 25;
            this.gv13.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv1_CustomDrawCell);
            this.gv13.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            this.gv13.TopRowChanged += new System.EventHandler(this.gv_TopRowChanged);
            this.gv13.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gv_PopupMenuShowing);
            this.gv13.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.gridColumn51.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridColumn51.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn51.AppearanceCell.Options.UseFont = true;
            this.gridColumn51.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn51.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn51.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn51.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn51.AppearanceHeader.Options.UseFont = true;
            this.gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.Caption = "Q";
            this.gridColumn51.FieldName = "Quantity";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 0;
            this.gridColumn51.Width = 35;
            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.gridColumn52.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn52.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn52.AppearanceCell.Options.UseFont = true;
            this.gridColumn52.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn52.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn52.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn52.AppearanceHeader.Options.UseFont = true;
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.Caption = "NAME";
            this.gridColumn52.ColumnEdit = this.repositoryItemMemoEdit21;
            this.gridColumn52.FieldName = "KDSDescription";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 1;
            this.gridColumn52.Width = 170;
            // 
            // repositoryItemMemoEdit21
            // 
            this.repositoryItemMemoEdit21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit21.Appearance.Options.UseTextOptions = true;
        }

        #endregion
    }
}
