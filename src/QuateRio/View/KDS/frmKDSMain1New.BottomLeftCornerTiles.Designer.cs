namespace QuateRio.View.KDS
{
    partial class frmKDSMain1New
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKDSMain1New));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule9 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression9 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule10 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression10 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            gc9.TabIndex = 6;
            gc9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv9 });
            // 
            // gv9
            // 
            gv9.ColumnPanelRowHeight = 18;
            gv9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn66, gridColumn67, gridColumn68, gridColumn69, gridColumn70 });
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "StartsWith([KitchenDisplayDone], '1')";
            formatConditionRuleExpression1.PredefinedName = "Green Fill, Green Text";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Expression = "StartsWith([IsVoid], 't')";
            formatConditionRuleExpression2.PredefinedName = "Red Text";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Name = "Format3";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([KitchenDisplayDone], '9')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "Format2";
            formatConditionRuleExpression4.Expression = "StartsWith([KitchenDisplayDone], '2')";
            formatConditionRuleExpression4.PredefinedName = "Green Fill, Green Text";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.Name = "Format4";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "StartsWith([KitchenDisplayDone], '7')";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gv9.FormatRules.Add(gridFormatRule1);
            gv9.FormatRules.Add(gridFormatRule2);
            gv9.FormatRules.Add(gridFormatRule3);
            gv9.FormatRules.Add(gridFormatRule4);
            gv9.FormatRules.Add(gridFormatRule5);
            gv9.GridControl = gc9;
            gv9.Name = "gv9";
            gv9.OptionsDetail.EnableMasterViewMode = false;
            gv9.OptionsNavigation.AutoMoveRowFocus = false;
            gv9.OptionsNavigation.UseOfficePageNavigation = false;
            gv9.OptionsSelection.EnableAppearanceFocusedCell = false;
            gv9.OptionsSelection.EnableAppearanceFocusedRow = false;
            gv9.OptionsSelection.MultiSelect = true;
            gv9.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gv9.OptionsView.RowAutoHeight = true;
            gv9.OptionsView.ShowColumnHeaders = false;
            gv9.OptionsView.ShowGroupPanel = false;
            gv9.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gv9.OptionsView.ShowIndicator = false;
            gv9.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gv9.RowHeight = 25;
            gv9.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gv1_CustomDrawCell);
            gv9.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gv_RowStyle);
            gv9.TopRowChanged += new System.EventHandler(gv_TopRowChanged);
            gv9.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gv_PopupMenuShowing);
            gv9.DoubleClick += new System.EventHandler(gv_DoubleClick);
            // 
            // gridColumn66
            // 
            gridColumn66.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            gridColumn66.AppearanceCell.Options.UseFont = true;
            gridColumn66.AppearanceCell.Options.UseTextOptions = true;
            gridColumn66.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn66.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            gridColumn66.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            gridColumn66.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn66.AppearanceHeader.Options.UseBackColor = true;
            gridColumn66.AppearanceHeader.Options.UseFont = true;
            gridColumn66.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn66.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn66.Caption = "Q";
            gridColumn66.FieldName = "Quantity";
            gridColumn66.Name = "gridColumn66";
            gridColumn66.OptionsColumn.AllowEdit = false;
            gridColumn66.Visible = true;
            gridColumn66.VisibleIndex = 0;
            gridColumn66.Width = 35;
            // 
            // gridColumn67
            // 
            gridColumn67.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumn67.AppearanceCell.Options.UseFont = true;
            gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn67.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn67.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            gridColumn67.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn67.AppearanceHeader.Options.UseBackColor = true;
            gridColumn67.AppearanceHeader.Options.UseFont = true;
            gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn67.Caption = "NAME";
            gridColumn67.ColumnEdit = repositoryItemMemoEdit27;
            gridColumn67.FieldName = "KDSDescription";
            gridColumn67.Name = "gridColumn67";
            gridColumn67.OptionsColumn.AllowEdit = false;
            gridColumn67.Visible = true;
            gridColumn67.VisibleIndex = 1;
            gridColumn67.Width = 170;
            // 
            // repositoryItemMemoEdit27
            // 
            repositoryItemMemoEdit27.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemMemoEdit27.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit27.Name = "repositoryItemMemoEdit27";
            repositoryItemMemoEdit27.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            repositoryItemMemoEdit27.ReadOnly = true;
            // 
            // gridColumn68
            // 
            gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn68.Caption = "Void";
            gridColumn68.FieldName = "IsVoid";
            gridColumn68.Name = "gridColumn68";
            // 
            // gridColumn69
            // 
            gridColumn69.Caption = "Refund";
            gridColumn69.FieldName = "Refund";
            gridColumn69.Name = "gridColumn69";
            // 
            // gridColumn70
            // 
            gridColumn70.Caption = "KitchenDisplayDone";
            gridColumn70.FieldName = "KitchenDisplayDone";
            gridColumn70.Name = "gridColumn70";
            // 
            // repositoryItemMemoEdit28
            // 
            repositoryItemMemoEdit28.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemMemoEdit28.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit28.Name = "repositoryItemMemoEdit28";
            // 
            // tableLayoutPanel67
            // 
            tableLayoutPanel67.ColumnCount = 3;
            tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel67.Controls.Add(btnOrderNo9, 2, 0);
            tableLayoutPanel67.Controls.Add(btnOrderType9, 1, 0);
            tableLayoutPanel67.Controls.Add(lblTableNo9, 0, 0);
            tableLayoutPanel67.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel67.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel67.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel67.Name = "tableLayoutPanel67";
            tableLayoutPanel67.RowCount = 1;
            tableLayoutPanel67.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel67.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel67.TabIndex = 4;
            // 
            // btnOrderNo9
            // 
            btnOrderNo9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderNo9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOrderNo9.Appearance.Options.UseBackColor = true;
            btnOrderNo9.Appearance.Options.UseFont = true;
            btnOrderNo9.Appearance.Options.UseTextOptions = true;
            btnOrderNo9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderNo9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderNo9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderNo9.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOrderNo9.Location = new System.Drawing.Point(138, 0);
            btnOrderNo9.Margin = new System.Windows.Forms.Padding(0);
            btnOrderNo9.Name = "btnOrderNo9";
            btnOrderNo9.Size = new System.Drawing.Size(60, 20);
            btnOrderNo9.TabIndex = 14;
            btnOrderNo9.Text = "#9";
            btnOrderNo9.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // btnOrderType9
            // 
            btnOrderType9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderType9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOrderType9.Appearance.Options.UseBackColor = true;
            btnOrderType9.Appearance.Options.UseFont = true;
            btnOrderType9.Appearance.Options.UseTextOptions = true;
            btnOrderType9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderType9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderType9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderType9.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOrderType9.Location = new System.Drawing.Point(59, 0);
            btnOrderType9.Margin = new System.Windows.Forms.Padding(0);
            btnOrderType9.Name = "btnOrderType9";
            btnOrderType9.Size = new System.Drawing.Size(79, 20);
            btnOrderType9.TabIndex = 13;
            btnOrderType9.Text = "O Type";
            btnOrderType9.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblTableNo9
            // 
            lblTableNo9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblTableNo9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTableNo9.Appearance.Options.UseBackColor = true;
            lblTableNo9.Appearance.Options.UseFont = true;
            lblTableNo9.Appearance.Options.UseTextOptions = true;
            lblTableNo9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTableNo9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTableNo9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTableNo9.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTableNo9.Location = new System.Drawing.Point(0, 0);
            lblTableNo9.Margin = new System.Windows.Forms.Padding(0);
            lblTableNo9.Name = "lblTableNo9";
            lblTableNo9.Size = new System.Drawing.Size(59, 20);
            lblTableNo9.TabIndex = 12;
            lblTableNo9.Text = "Table #";
            lblTableNo9.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // tableLayoutPanel68
            // 
            tableLayoutPanel68.ColumnCount = 3;
            tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel68.Controls.Add(lblCustrNo9, 1, 0);
            tableLayoutPanel68.Controls.Add(lblPassedTime9, 2, 0);
            tableLayoutPanel68.Controls.Add(lblOrderTime9, 0, 0);
            tableLayoutPanel68.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel68.Location = new System.Drawing.Point(0, 20);
            tableLayoutPanel68.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel68.Name = "tableLayoutPanel68";
            tableLayoutPanel68.RowCount = 1;
            tableLayoutPanel68.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel68.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel68.TabIndex = 5;
            // 
            // lblCustrNo9
            // 
            lblCustrNo9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblCustrNo9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCustrNo9.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            lblCustrNo9.Appearance.Options.UseBackColor = true;
            lblCustrNo9.Appearance.Options.UseFont = true;
            lblCustrNo9.Appearance.Options.UseForeColor = true;
            lblCustrNo9.Appearance.Options.UseTextOptions = true;
            lblCustrNo9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCustrNo9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCustrNo9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblCustrNo9.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCustrNo9.Location = new System.Drawing.Point(79, 0);
            lblCustrNo9.Margin = new System.Windows.Forms.Padding(0);
            lblCustrNo9.Name = "lblCustrNo9";
            lblCustrNo9.Size = new System.Drawing.Size(39, 20);
            lblCustrNo9.TabIndex = 13;
            lblCustrNo9.Text = "5";
            lblCustrNo9.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblPassedTime9
            // 
            lblPassedTime9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblPassedTime9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPassedTime9.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblPassedTime9.Appearance.Options.UseBackColor = true;
            lblPassedTime9.Appearance.Options.UseFont = true;
            lblPassedTime9.Appearance.Options.UseForeColor = true;
            lblPassedTime9.Appearance.Options.UseTextOptions = true;
            lblPassedTime9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblPassedTime9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPassedTime9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblPassedTime9.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPassedTime9.Location = new System.Drawing.Point(118, 0);
            lblPassedTime9.Margin = new System.Windows.Forms.Padding(0);
            lblPassedTime9.Name = "lblPassedTime9";
            lblPassedTime9.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            lblPassedTime9.Size = new System.Drawing.Size(80, 20);
            lblPassedTime9.TabIndex = 12;
            lblPassedTime9.Text = "0H 0M";
            lblPassedTime9.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblOrderTime9
            // 
            lblOrderTime9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblOrderTime9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOrderTime9.Appearance.Options.UseBackColor = true;
            lblOrderTime9.Appearance.Options.UseFont = true;
            lblOrderTime9.Appearance.Options.UseTextOptions = true;
            lblOrderTime9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblOrderTime9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblOrderTime9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblOrderTime9.Dock = System.Windows.Forms.DockStyle.Fill;
            lblOrderTime9.Location = new System.Drawing.Point(0, 0);
            lblOrderTime9.Margin = new System.Windows.Forms.Padding(0);
            lblOrderTime9.Name = "lblOrderTime9";
            lblOrderTime9.Size = new System.Drawing.Size(79, 20);
            lblOrderTime9.TabIndex = 11;
            lblOrderTime9.Text = "0:00PM";
            lblOrderTime9.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // tlContent12
            // 
            tlContent12.BackColor = System.Drawing.Color.White;
            tlContent12.ColumnCount = 1;
            tlContent12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlContent12.Controls.Add(tableLayoutPanel60, 0, 3);
            tlContent12.Controls.Add(tlGridContent12, 0, 2);
            tlContent12.Controls.Add(tableLayoutPanel62, 0, 0);
            tlContent12.Controls.Add(tableLayoutPanel63, 0, 1);
            tlContent12.Dock = System.Windows.Forms.DockStyle.Fill;
            tlContent12.Location = new System.Drawing.Point(598, 426);
            tlContent12.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            tlContent12.Name = "tlContent12";
            tlContent12.RowCount = 4;
            tlContent12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlContent12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlContent12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlContent12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tlContent12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlContent12.Size = new System.Drawing.Size(198, 422);
            tlContent12.TabIndex = 23;
            // 
            // tableLayoutPanel60
            // 
            tableLayoutPanel60.ColumnCount = 3;
            tableLayoutPanel60.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel60.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel60.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel60.Controls.Add(btnNext12, 0, 0);
            tableLayoutPanel60.Controls.Add(btnPrev12, 0, 0);
            tableLayoutPanel60.Controls.Add(btnDone12, 2, 0);
            tableLayoutPanel60.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel60.Location = new System.Drawing.Point(0, 397);
            tableLayoutPanel60.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel60.Name = "tableLayoutPanel60";
            tableLayoutPanel60.RowCount = 1;
            tableLayoutPanel60.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel60.Size = new System.Drawing.Size(198, 25);
            tableLayoutPanel60.TabIndex = 2;
            // 
            // btnNext12
            // 
            btnNext12.Appearance.BackColor = System.Drawing.Color.White;
            btnNext12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnNext12.Appearance.Options.UseBackColor = true;
            btnNext12.Appearance.Options.UseFont = true;
            btnNext12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnNext12.Dock = System.Windows.Forms.DockStyle.Fill;
            btnNext12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext12.ImageOptions.Image")));
            btnNext12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            btnNext12.Location = new System.Drawing.Point(59, 0);
            btnNext12.Margin = new System.Windows.Forms.Padding(0);
            btnNext12.Name = "btnNext12";
            btnNext12.Size = new System.Drawing.Size(59, 25);
            btnNext12.TabIndex = 2;
            // 
            // btnPrev12
            // 
            btnPrev12.Appearance.BackColor = System.Drawing.Color.White;
            btnPrev12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnPrev12.Appearance.Options.UseBackColor = true;
            btnPrev12.Appearance.Options.UseFont = true;
            btnPrev12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnPrev12.Dock = System.Windows.Forms.DockStyle.Fill;
            btnPrev12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev12.ImageOptions.Image")));
            btnPrev12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnPrev12.Location = new System.Drawing.Point(0, 0);
            btnPrev12.Margin = new System.Windows.Forms.Padding(0);
            btnPrev12.Name = "btnPrev12";
            btnPrev12.Size = new System.Drawing.Size(59, 25);
            btnPrev12.TabIndex = 0;
            // 
            // btnDone12
            // 
            btnDone12.Appearance.BackColor = System.Drawing.Color.White;
            btnDone12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnDone12.Appearance.Options.UseBackColor = true;
            btnDone12.Appearance.Options.UseFont = true;
            btnDone12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnDone12.Dock = System.Windows.Forms.DockStyle.Fill;
            btnDone12.Location = new System.Drawing.Point(118, 0);
            btnDone12.Margin = new System.Windows.Forms.Padding(0);
            btnDone12.Name = "btnDone12";
            btnDone12.Size = new System.Drawing.Size(80, 25);
            btnDone12.TabIndex = 1;
            btnDone12.Text = "Done";
            // 
            // tlGridContent12
            // 
            tlGridContent12.ColumnCount = 1;
            tlGridContent12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlGridContent12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlGridContent12.Controls.Add(gc12, 0, 0);
            tlGridContent12.Dock = System.Windows.Forms.DockStyle.Fill;
            tlGridContent12.Location = new System.Drawing.Point(0, 40);
            tlGridContent12.Margin = new System.Windows.Forms.Padding(0);
            tlGridContent12.Name = "tlGridContent12";
            tlGridContent12.Padding = new System.Windows.Forms.Padding(2);
            tlGridContent12.RowCount = 1;
            tlGridContent12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlGridContent12.Size = new System.Drawing.Size(198, 357);
            tlGridContent12.TabIndex = 1;
            // 
            // gc12
            // 
            gc12.Dock = System.Windows.Forms.DockStyle.Fill;
            gc12.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gc12.Location = new System.Drawing.Point(2, 2);
            gc12.MainView = gv12;
            gc12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            gc12.Name = "gc12";
            gc12.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit25, repositoryItemMemoEdit26 });
            gc12.Size = new System.Drawing.Size(194, 351);
            gc12.TabIndex = 7;
            gc12.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv12 });
            // 
            // gv12
            // 
            gv12.ColumnPanelRowHeight = 18;
            gv12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn61, gridColumn62, gridColumn63, gridColumn64, gridColumn65 });
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Name = "Format0";
            formatConditionRuleExpression6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression6.Appearance.Options.UseFont = true;
            formatConditionRuleExpression6.Expression = "StartsWith([KitchenDisplayDone], '1')";
            formatConditionRuleExpression6.PredefinedName = "Green Fill, Green Text";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.ApplyToRow = true;
            gridFormatRule7.Name = "Format1";
            formatConditionRuleExpression7.Expression = "StartsWith([IsVoid], 't')";
            formatConditionRuleExpression7.PredefinedName = "Red Text";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            gridFormatRule8.ApplyToRow = true;
            gridFormatRule8.Name = "Format3";
            formatConditionRuleExpression8.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression8.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression8.Expression = "StartsWith([KitchenDisplayDone], '9')";
            gridFormatRule8.Rule = formatConditionRuleExpression8;
            gridFormatRule9.ApplyToRow = true;
            gridFormatRule9.Name = "Format2";
            formatConditionRuleExpression9.Expression = "StartsWith([KitchenDisplayDone], '2')";
            formatConditionRuleExpression9.PredefinedName = "Green Fill, Green Text";
            gridFormatRule9.Rule = formatConditionRuleExpression9;
            gridFormatRule10.ApplyToRow = true;
            gridFormatRule10.Name = "Format4";
            formatConditionRuleExpression10.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression10.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression10.Expression = "StartsWith([KitchenDisplayDone], '7')";
            gridFormatRule10.Rule = formatConditionRuleExpression10;
            gv12.FormatRules.Add(gridFormatRule6);
            gv12.FormatRules.Add(gridFormatRule7);
            gv12.FormatRules.Add(gridFormatRule8);
            gv12.FormatRules.Add(gridFormatRule9);
            gv12.FormatRules.Add(gridFormatRule10);
            gv12.GridControl = gc12;
            gv12.Name = "gv12";
            gv12.OptionsDetail.EnableMasterViewMode = false;
            gv12.OptionsNavigation.AutoMoveRowFocus = false;
            gv12.OptionsNavigation.UseOfficePageNavigation = false;
            gv12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gv12.OptionsSelection.EnableAppearanceFocusedRow = false;
            gv12.OptionsSelection.MultiSelect = true;
            gv12.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gv12.OptionsView.RowAutoHeight = true;
            gv12.OptionsView.ShowColumnHeaders = false;
            gv12.OptionsView.ShowGroupPanel = false;
            gv12.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gv12.OptionsView.ShowIndicator = false;
            gv12.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gv12.RowHeight = 25;
            gv12.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gv1_CustomDrawCell);
            gv12.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gv_RowStyle);
            gv12.TopRowChanged += new System.EventHandler(gv_TopRowChanged);
            gv12.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gv_PopupMenuShowing);
            gv12.DoubleClick += new System.EventHandler(gv_DoubleClick);
            // 
            // gridColumn61
            // 
            gridColumn61.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            gridColumn61.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            gridColumn61.AppearanceCell.Options.UseBackColor = true;
            gridColumn61.AppearanceCell.Options.UseFont = true;
            gridColumn61.AppearanceCell.Options.UseTextOptions = true;
            gridColumn61.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn61.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            gridColumn61.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            gridColumn61.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn61.AppearanceHeader.Options.UseBackColor = true;
            gridColumn61.AppearanceHeader.Options.UseFont = true;
            gridColumn61.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn61.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn61.Caption = "Q";
            gridColumn61.FieldName = "Quantity";
            gridColumn61.Name = "gridColumn61";
            gridColumn61.OptionsColumn.AllowEdit = false;
            gridColumn61.Visible = true;
            gridColumn61.VisibleIndex = 0;
            gridColumn61.Width = 35;
            // 
            // gridColumn62
            // 
            gridColumn62.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            gridColumn62.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumn62.AppearanceCell.Options.UseBackColor = true;
            gridColumn62.AppearanceCell.Options.UseFont = true;
            gridColumn62.AppearanceCell.Options.UseTextOptions = true;
            gridColumn62.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn62.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn62.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            gridColumn62.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn62.AppearanceHeader.Options.UseBackColor = true;
            gridColumn62.AppearanceHeader.Options.UseFont = true;
            gridColumn62.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn62.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn62.Caption = "NAME";
            gridColumn62.ColumnEdit = repositoryItemMemoEdit25;
            gridColumn62.FieldName = "KDSDescription";
            gridColumn62.Name = "gridColumn62";
            gridColumn62.OptionsColumn.AllowEdit = false;
            gridColumn62.Visible = true;
            gridColumn62.VisibleIndex = 1;
            gridColumn62.Width = 170;
            // 
            // repositoryItemMemoEdit25
            // 
            repositoryItemMemoEdit25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemMemoEdit25.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit25.Name = "repositoryItemMemoEdit25";
            repositoryItemMemoEdit25.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            repositoryItemMemoEdit25.ReadOnly = true;
            // 
            // gridColumn63
            // 
            gridColumn63.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn63.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn63.Caption = "Void";
            gridColumn63.FieldName = "IsVoid";
            gridColumn63.Name = "gridColumn63";
            // 
            // gridColumn64
            // 
            gridColumn64.Caption = "Refund";
            gridColumn64.FieldName = "Refund";
            gridColumn64.Name = "gridColumn64";
            // 
            // gridColumn65
            // 
            gridColumn65.Caption = "KitchenDisplayDone";
            gridColumn65.FieldName = "KitchenDisplayDone";
            gridColumn65.Name = "gridColumn65";
            // 
            // repositoryItemMemoEdit26
            // 
            repositoryItemMemoEdit26.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemMemoEdit26.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit26.Name = "repositoryItemMemoEdit26";
            // 
            // tableLayoutPanel62
            // 
            tableLayoutPanel62.ColumnCount = 3;
            tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel62.Controls.Add(btnOrderNo12, 2, 0);
            tableLayoutPanel62.Controls.Add(btnOrderType12, 1, 0);
            tableLayoutPanel62.Controls.Add(lblTableNo12, 0, 0);
            tableLayoutPanel62.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel62.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel62.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel62.Name = "tableLayoutPanel62";
            tableLayoutPanel62.RowCount = 1;
            tableLayoutPanel62.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel62.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel62.TabIndex = 4;
            // 
            // btnOrderNo12
            // 
            btnOrderNo12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderNo12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOrderNo12.Appearance.Options.UseBackColor = true;
            btnOrderNo12.Appearance.Options.UseFont = true;
            btnOrderNo12.Appearance.Options.UseTextOptions = true;
            btnOrderNo12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderNo12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderNo12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderNo12.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOrderNo12.Location = new System.Drawing.Point(138, 0);
            btnOrderNo12.Margin = new System.Windows.Forms.Padding(0);
            btnOrderNo12.Name = "btnOrderNo12";
            btnOrderNo12.Size = new System.Drawing.Size(60, 20);
            btnOrderNo12.TabIndex = 14;
            btnOrderNo12.Text = "#12";
            btnOrderNo12.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // btnOrderType12
            // 
            btnOrderType12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderType12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOrderType12.Appearance.Options.UseBackColor = true;
            btnOrderType12.Appearance.Options.UseFont = true;
            btnOrderType12.Appearance.Options.UseTextOptions = true;
            btnOrderType12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderType12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderType12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderType12.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOrderType12.Location = new System.Drawing.Point(59, 0);
            btnOrderType12.Margin = new System.Windows.Forms.Padding(0);
            btnOrderType12.Name = "btnOrderType12";
            btnOrderType12.Size = new System.Drawing.Size(79, 20);
            btnOrderType12.TabIndex = 13;
            btnOrderType12.Text = "O Type";
            btnOrderType12.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblTableNo12
            // 
            lblTableNo12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblTableNo12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTableNo12.Appearance.Options.UseBackColor = true;
            lblTableNo12.Appearance.Options.UseFont = true;
            lblTableNo12.Appearance.Options.UseTextOptions = true;
            lblTableNo12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTableNo12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTableNo12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTableNo12.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTableNo12.Location = new System.Drawing.Point(0, 0);
            lblTableNo12.Margin = new System.Windows.Forms.Padding(0);
            lblTableNo12.Name = "lblTableNo12";
            lblTableNo12.Size = new System.Drawing.Size(59, 20);
            lblTableNo12.TabIndex = 12;
            lblTableNo12.Text = "Table #";
            lblTableNo12.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // tableLayoutPanel63
            // 
            tableLayoutPanel63.ColumnCount = 3;
            tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel63.Controls.Add(lblCustrNo12, 1, 0);
            tableLayoutPanel63.Controls.Add(lblPassedTime12, 2, 0);
            tableLayoutPanel63.Controls.Add(lblOrderTime12, 0, 0);
            tableLayoutPanel63.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel63.Location = new System.Drawing.Point(0, 20);
            tableLayoutPanel63.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel63.Name = "tableLayoutPanel63";
            tableLayoutPanel63.RowCount = 1;
            tableLayoutPanel63.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel63.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel63.TabIndex = 5;
            // 
            // lblCustrNo12
            // 
            lblCustrNo12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblCustrNo12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCustrNo12.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            lblCustrNo12.Appearance.Options.UseBackColor = true;
            lblCustrNo12.Appearance.Options.UseFont = true;
            lblCustrNo12.Appearance.Options.UseForeColor = true;
            lblCustrNo12.Appearance.Options.UseTextOptions = true;
            lblCustrNo12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCustrNo12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCustrNo12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblCustrNo12.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCustrNo12.Location = new System.Drawing.Point(79, 0);
            lblCustrNo12.Margin = new System.Windows.Forms.Padding(0);
            lblCustrNo12.Name = "lblCustrNo12";
            lblCustrNo12.Size = new System.Drawing.Size(39, 20);
            lblCustrNo12.TabIndex = 13;
            lblCustrNo12.Text = "5";
            lblCustrNo12.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblPassedTime12
            // 
            lblPassedTime12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblPassedTime12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPassedTime12.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblPassedTime12.Appearance.Options.UseBackColor = true;
        }
    }
}
