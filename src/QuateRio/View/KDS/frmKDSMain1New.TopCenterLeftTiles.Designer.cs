using System.Windows.Forms;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : System.Windows.Forms.Form
    {
        private void InitializeComponentPart9()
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
            // 
            // repositoryItemMemoEdit9
            // 
            repositoryItemMemoEdit9.Padding = new Padding(0, 3, 0, 3);
            repositoryItemMemoEdit9.ReadOnly = true;
            // 
            // gridColumn21
            // 
            gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.Caption = "Void";
            gridColumn21.FieldName = "IsVoid";
            gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            gridColumn22.Caption = "Refund";
            gridColumn22.FieldName = "Refund";
            gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "KitchenDisplayDone";
            gridColumn23.FieldName = "KitchenDisplayDone";
            gridColumn23.Name = "gridColumn23";
            // 
            // repositoryItemMemoEdit10
            // 
            repositoryItemMemoEdit10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemMemoEdit10.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit10.Name = "repositoryItemMemoEdit10";
            // 
            // tableLayoutPanel22
            // 
            tableLayoutPanel22.ColumnCount = 3;
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel22.Controls.Add(btnOrderNo5, 2, 0);
            tableLayoutPanel22.Controls.Add(btnOrderType5, 1, 0);
            tableLayoutPanel22.Controls.Add(lblTableNo5, 0, 0);
            tableLayoutPanel22.Dock = DockStyle.Fill;
            tableLayoutPanel22.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel22.Margin = new Padding(0);
            tableLayoutPanel22.Name = "tableLayoutPanel22";
            tableLayoutPanel22.RowCount = 1;
            tableLayoutPanel22.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel22.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel22.TabIndex = 4;
            // 
            // btnOrderNo5
            // 
            btnOrderNo5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderNo5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnOrderNo5.Appearance.Options.UseBackColor = true;
            btnOrderNo5.Appearance.Options.UseFont = true;
            btnOrderNo5.Appearance.Options.UseTextOptions = true;
            btnOrderNo5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderNo5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderNo5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderNo5.Dock = DockStyle.Fill;
            btnOrderNo5.Location = new System.Drawing.Point(138, 0);
            btnOrderNo5.Margin = new Padding(0);
            btnOrderNo5.Name = "btnOrderNo5";
            btnOrderNo5.Size = new System.Drawing.Size(60, 20);
            btnOrderNo5.TabIndex = 14;
            btnOrderNo5.Text = "#5";
            btnOrderNo5.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // btnOrderType5
            // 
            btnOrderType5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderType5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnOrderType5.Appearance.Options.UseBackColor = true;
            btnOrderType5.Appearance.Options.UseFont = true;
            btnOrderType5.Appearance.Options.UseTextOptions = true;
            btnOrderType5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderType5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderType5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderType5.Dock = DockStyle.Fill;
            btnOrderType5.Location = new System.Drawing.Point(59, 0);
            btnOrderType5.Margin = new Padding(0);
            btnOrderType5.Name = "btnOrderType5";
            btnOrderType5.Size = new System.Drawing.Size(79, 20);
            btnOrderType5.TabIndex = 13;
            btnOrderType5.Text = "O Type";
            btnOrderType5.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblTableNo5
            // 
            lblTableNo5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblTableNo5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblTableNo5.Appearance.Options.UseBackColor = true;
            lblTableNo5.Appearance.Options.UseFont = true;
            lblTableNo5.Appearance.Options.UseTextOptions = true;
            lblTableNo5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTableNo5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTableNo5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTableNo5.Dock = DockStyle.Fill;
            lblTableNo5.Location = new System.Drawing.Point(0, 0);
            lblTableNo5.Margin = new Padding(0);
            lblTableNo5.Name = "lblTableNo5";
            lblTableNo5.Size = new System.Drawing.Size(59, 20);
            lblTableNo5.TabIndex = 12;
            lblTableNo5.Text = "Table #";
            lblTableNo5.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // tableLayoutPanel23
            // 
            tableLayoutPanel23.ColumnCount = 3;
            tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel23.Controls.Add(lblCustrNo5, 1, 0);
            tableLayoutPanel23.Controls.Add(lblPassedTime5, 2, 0);
            tableLayoutPanel23.Controls.Add(lblOrderTime5, 0, 0);
            tableLayoutPanel23.Dock = DockStyle.Fill;
            tableLayoutPanel23.Location = new System.Drawing.Point(0, 20);
            tableLayoutPanel23.Margin = new Padding(0);
            tableLayoutPanel23.Name = "tableLayoutPanel23";
            tableLayoutPanel23.RowCount = 1;
            tableLayoutPanel23.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel23.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel23.TabIndex = 5;
            // 
            // lblCustrNo5
            // 
            lblCustrNo5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblCustrNo5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblCustrNo5.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            lblCustrNo5.Appearance.Options.UseBackColor = true;
            lblCustrNo5.Appearance.Options.UseFont = true;
            lblCustrNo5.Appearance.Options.UseForeColor = true;
            lblCustrNo5.Appearance.Options.UseTextOptions = true;
            lblCustrNo5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCustrNo5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCustrNo5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblCustrNo5.Dock = DockStyle.Fill;
            lblCustrNo5.Location = new System.Drawing.Point(79, 0);
            lblCustrNo5.Margin = new Padding(0);
            lblCustrNo5.Name = "lblCustrNo5";
            lblCustrNo5.Size = new System.Drawing.Size(39, 20);
            lblCustrNo5.TabIndex = 13;
            lblCustrNo5.Text = "5";
            lblCustrNo5.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblPassedTime5
            // 
            lblPassedTime5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblPassedTime5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblPassedTime5.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblPassedTime5.Appearance.Options.UseBackColor = true;
            lblPassedTime5.Appearance.Options.UseFont = true;
            lblPassedTime5.Appearance.Options.UseForeColor = true;
            lblPassedTime5.Appearance.Options.UseTextOptions = true;
            lblPassedTime5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblPassedTime5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPassedTime5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblPassedTime5.Dock = DockStyle.Fill;
            lblPassedTime5.Location = new System.Drawing.Point(118, 0);
            lblPassedTime5.Margin = new Padding(0);
            lblPassedTime5.Name = "lblPassedTime5";
            lblPassedTime5.Padding = new Padding(0, 0, 5, 0);
            lblPassedTime5.Size = new System.Drawing.Size(80, 20);
            lblPassedTime5.TabIndex = 12;
            lblPassedTime5.Text = "0H 0M";
            lblPassedTime5.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblOrderTime5
            // 
            lblOrderTime5.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblOrderTime5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblOrderTime5.Appearance.Options.UseBackColor = true;
            lblOrderTime5.Appearance.Options.UseFont = true;
            lblOrderTime5.Appearance.Options.UseTextOptions = true;
            lblOrderTime5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblOrderTime5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblOrderTime5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblOrderTime5.Dock = DockStyle.Fill;
            lblOrderTime5.Location = new System.Drawing.Point(0, 0);
            lblOrderTime5.Margin = new Padding(0);
            lblOrderTime5.Name = "lblOrderTime5";
            lblOrderTime5.Size = new System.Drawing.Size(79, 20);
            lblOrderTime5.TabIndex = 11;
            lblOrderTime5.Text = "0:00PM";
            lblOrderTime5.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // tlContent4
            // 
            tlContent4.BackColor = System.Drawing.Color.White;
            tlContent4.ColumnCount = 1;
            tlContent4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlContent4.Controls.Add(tableLayoutPanel15, 0, 3);
            tlContent4.Controls.Add(tlGridContent4, 0, 2);
            tlContent4.Controls.Add(tableLayoutPanel17, 0, 0);
            tlContent4.Controls.Add(tableLayoutPanel18, 0, 1);
            tlContent4.Dock = DockStyle.Fill;
            tlContent4.Location = new System.Drawing.Point(598, 1);
            tlContent4.Margin = new Padding(1, 1, 0, 1);
            tlContent4.Name = "tlContent4";
            tlContent4.RowCount = 4;
            tlContent4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlContent4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlContent4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlContent4.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlContent4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlContent4.Size = new System.Drawing.Size(198, 422);
            tlContent4.TabIndex = 14;
            // 
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.ColumnCount = 3;
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel15.Controls.Add(btnNext4, 0, 0);
            tableLayoutPanel15.Controls.Add(btnPrev4, 0, 0);
            tableLayoutPanel15.Controls.Add(btnDone4, 2, 0);
            tableLayoutPanel15.Dock = DockStyle.Fill;
            tableLayoutPanel15.Location = new System.Drawing.Point(0, 397);
            tableLayoutPanel15.Margin = new Padding(0);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 1;
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel15.Size = new System.Drawing.Size(198, 25);
            tableLayoutPanel15.TabIndex = 2;
            // 
            // btnNext4
            // 
            btnNext4.Appearance.BackColor = System.Drawing.Color.White;
            btnNext4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnNext4.Appearance.Options.UseBackColor = true;
            btnNext4.Appearance.Options.UseFont = true;
            btnNext4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnNext4.Dock = DockStyle.Fill;
            btnNext4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNext4.ImageOptions.Image");
            btnNext4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            btnNext4.Location = new System.Drawing.Point(59, 0);
            btnNext4.Margin = new Padding(0);
            btnNext4.Name = "btnNext4";
            btnNext4.Size = new System.Drawing.Size(59, 25);
            btnNext4.TabIndex = 2;
            // 
            // btnPrev4
            // 
            btnPrev4.Appearance.BackColor = System.Drawing.Color.White;
            btnPrev4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnPrev4.Appearance.Options.UseBackColor = true;
            btnPrev4.Appearance.Options.UseFont = true;
            btnPrev4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnPrev4.Dock = DockStyle.Fill;
            btnPrev4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPrev4.ImageOptions.Image");
            btnPrev4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnPrev4.Location = new System.Drawing.Point(0, 0);
            btnPrev4.Margin = new Padding(0);
            btnPrev4.Name = "btnPrev4";
            btnPrev4.Size = new System.Drawing.Size(59, 25);
            btnPrev4.TabIndex = 0;
            // 
            // btnDone4
            // 
            btnDone4.Appearance.BackColor = System.Drawing.Color.White;
            btnDone4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnDone4.Appearance.Options.UseBackColor = true;
            btnDone4.Appearance.Options.UseFont = true;
            btnDone4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnDone4.Dock = DockStyle.Fill;
            btnDone4.Location = new System.Drawing.Point(118, 0);
            btnDone4.Margin = new Padding(0);
            btnDone4.Name = "btnDone4";
            btnDone4.Size = new System.Drawing.Size(80, 25);
            btnDone4.TabIndex = 1;
            btnDone4.Text = "Done";
            // 
            // tlGridContent4
            // 
            tlGridContent4.ColumnCount = 1;
            tlGridContent4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlGridContent4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlGridContent4.Controls.Add(gc4, 0, 0);
            tlGridContent4.Dock = DockStyle.Fill;
            tlGridContent4.Location = new System.Drawing.Point(0, 40);
            tlGridContent4.Margin = new Padding(0);
            tlGridContent4.Name = "tlGridContent4";
            tlGridContent4.Padding = new Padding(2);
            tlGridContent4.RowCount = 1;
            tlGridContent4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlGridContent4.Size = new System.Drawing.Size(198, 357);
            tlGridContent4.TabIndex = 1;
            // 
            // gc4
            // 
            gc4.Dock = DockStyle.Fill;
            gc4.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)129);
            gc4.Location = new System.Drawing.Point(2, 2);
            gc4.MainView = gv4;
            gc4.Margin = new Padding(0, 0, 0, 2);
            gc4.Name = "gc4";
            gc4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit7, repositoryItemMemoEdit8 });
            gc4.Size = new System.Drawing.Size(194, 351);
            gc4.TabIndex = 6;
            gc4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv4 });
            // 
            // gv4
            // 
            gv4.ColumnPanelRowHeight = 18;
            gv4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn13, gridColumn14, gridColumn16, gridColumn17, gridColumn18 });
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, (byte)0);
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
            gv4.FormatRules.Add(gridFormatRule1);
            gv4.FormatRules.Add(gridFormatRule2);
            gv4.FormatRules.Add(gridFormatRule3);
            gv4.FormatRules.Add(gridFormatRule4);
            gv4.FormatRules.Add(gridFormatRule5);
            gv4.GridControl = gc4;
            gv4.Name = "gv4";
            gv4.OptionsDetail.EnableMasterViewMode = false;
            gv4.OptionsNavigation.AutoMoveRowFocus = false;
            gv4.OptionsNavigation.UseOfficePageNavigation = false;
            gv4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gv4.OptionsSelection.EnableAppearanceFocusedRow = false;
            gv4.OptionsSelection.MultiSelect = true;
            gv4.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gv4.OptionsView.RowAutoHeight = true;
            gv4.OptionsView.ShowColumnHeaders = false;
            gv4.OptionsView.ShowGroupPanel = false;
            gv4.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gv4.OptionsView.ShowIndicator = false;
            gv4.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gv4.RowHeight = 25;
            gv4.CustomDrawCell += gv1_CustomDrawCell;
            gv4.RowStyle += gv_RowStyle;
            gv4.TopRowChanged += gv_TopRowChanged;
            gv4.PopupMenuShowing += gv_PopupMenuShowing;
            gv4.DoubleClick += gv_DoubleClick;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            gridColumn13.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn13.AppearanceHeader.Options.UseBackColor = true;
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.Caption = "Q";
            gridColumn13.FieldName = "Quantity";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 0;
            gridColumn13.Width = 35;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            gridColumn14.AppearanceCell.Options.UseFont = true;
            gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn14.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn14.AppearanceHeader.Options.UseBackColor = true;
            gridColumn14.AppearanceHeader.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.Caption = "NAME";
            gridColumn14.ColumnEdit = repositoryItemMemoEdit7;
            gridColumn14.FieldName = "KDSDescription";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 1;
            gridColumn14.Width = 170;
            // 
            // repositoryItemMemoEdit7
            // 
            repositoryItemMemoEdit7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemMemoEdit7.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            repositoryItemMemoEdit7.Padding = new Padding(0, 3, 0, 3);
            repositoryItemMemoEdit7.ReadOnly = true;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.Caption = "Void";
            gridColumn16.FieldName = "IsVoid";
            gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "Refund";
            gridColumn17.FieldName = "Refund";
            gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "KitchenDisplayDone";
            gridColumn18.FieldName = "KitchenDisplayDone";
            gridColumn18.Name = "gridColumn18";
            // 
            // repositoryItemMemoEdit8
            // 
            repositoryItemMemoEdit8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemMemoEdit8.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit8.Name = "repositoryItemMemoEdit8";
            // 
            // tableLayoutPanel17
            // 
            tableLayoutPanel17.ColumnCount = 3;
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel17.Controls.Add(btnOrderNo4, 2, 0);
            tableLayoutPanel17.Controls.Add(btnOrderType4, 1, 0);
            tableLayoutPanel17.Controls.Add(lblTableNo4, 0, 0);
            tableLayoutPanel17.Dock = DockStyle.Fill;
            tableLayoutPanel17.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel17.Margin = new Padding(0);
            tableLayoutPanel17.Name = "tableLayoutPanel17";
            tableLayoutPanel17.RowCount = 1;
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel17.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel17.TabIndex = 4;
            // 
            // btnOrderNo4
            // 
            btnOrderNo4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderNo4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnOrderNo4.Appearance.Options.UseBackColor = true;
            btnOrderNo4.Appearance.Options.UseFont = true;
            btnOrderNo4.Appearance.Options.UseTextOptions = true;
            btnOrderNo4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderNo4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderNo4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderNo4.Dock = DockStyle.Fill;
            btnOrderNo4.Location = new System.Drawing.Point(138, 0);
            btnOrderNo4.Margin = new Padding(0);
            btnOrderNo4.Name = "btnOrderNo4";
            btnOrderNo4.Size = new System.Drawing.Size(60, 20);
            btnOrderNo4.TabIndex = 14;
            btnOrderNo4.Text = "#4";
            btnOrderNo4.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // btnOrderType4
            // 
            btnOrderType4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnOrderType4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnOrderType4.Appearance.Options.UseBackColor = true;
            btnOrderType4.Appearance.Options.UseFont = true;
            btnOrderType4.Appearance.Options.UseTextOptions = true;
            btnOrderType4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrderType4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOrderType4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnOrderType4.Dock = DockStyle.Fill;
            btnOrderType4.Location = new System.Drawing.Point(59, 0);
            btnOrderType4.Margin = new Padding(0);
            btnOrderType4.Name = "btnOrderType4";
            btnOrderType4.Size = new System.Drawing.Size(79, 20);
            btnOrderType4.TabIndex = 13;
            btnOrderType4.Text = "O Type";
            btnOrderType4.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblTableNo4
            // 
            lblTableNo4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblTableNo4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblTableNo4.Appearance.Options.UseBackColor = true;
            lblTableNo4.Appearance.Options.UseFont = true;
            lblTableNo4.Appearance.Options.UseTextOptions = true;
            lblTableNo4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTableNo4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTableNo4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTableNo4.Dock = DockStyle.Fill;
            lblTableNo4.Location = new System.Drawing.Point(0, 0);
            lblTableNo4.Margin = new Padding(0);
            lblTableNo4.Name = "lblTableNo4";
            lblTableNo4.Size = new System.Drawing.Size(59, 20);
            lblTableNo4.TabIndex = 12;
            lblTableNo4.Text = "Table #";
            lblTableNo4.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // tableLayoutPanel18
            // 
            tableLayoutPanel18.ColumnCount = 3;
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel18.Controls.Add(lblCustrNo4, 1, 0);
            tableLayoutPanel18.Controls.Add(lblOrderTime4, 0, 0);
            tableLayoutPanel18.Controls.Add(lblPassedTime4, 2, 0);
            tableLayoutPanel18.Dock = DockStyle.Fill;
            tableLayoutPanel18.Location = new System.Drawing.Point(0, 20);
            tableLayoutPanel18.Margin = new Padding(0);
            tableLayoutPanel18.Name = "tableLayoutPanel18";
            tableLayoutPanel18.RowCount = 1;
            tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel18.Size = new System.Drawing.Size(198, 20);
            tableLayoutPanel18.TabIndex = 5;
            // 
            // lblCustrNo4
            // 
            lblCustrNo4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblCustrNo4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblCustrNo4.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            lblCustrNo4.Appearance.Options.UseBackColor = true;
            lblCustrNo4.Appearance.Options.UseFont = true;
            lblCustrNo4.Appearance.Options.UseForeColor = true;
            lblCustrNo4.Appearance.Options.UseTextOptions = true;
            lblCustrNo4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCustrNo4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCustrNo4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblCustrNo4.Dock = DockStyle.Fill;
            lblCustrNo4.Location = new System.Drawing.Point(79, 0);
            lblCustrNo4.Margin = new Padding(0);
            lblCustrNo4.Name = "lblCustrNo4";
            lblCustrNo4.Size = new System.Drawing.Size(39, 20);
            lblCustrNo4.TabIndex = 13;
            lblCustrNo4.Text = "5";
            lblCustrNo4.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblOrderTime4
            // 
            lblOrderTime4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblOrderTime4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblOrderTime4.Appearance.Options.UseBackColor = true;
            lblOrderTime4.Appearance.Options.UseFont = true;
            lblOrderTime4.Appearance.Options.UseTextOptions = true;
            lblOrderTime4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblOrderTime4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblOrderTime4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblOrderTime4.Dock = DockStyle.Fill;
            lblOrderTime4.Location = new System.Drawing.Point(0, 0);
            lblOrderTime4.Margin = new Padding(0);
            lblOrderTime4.Name = "lblOrderTime4";
            lblOrderTime4.Size = new System.Drawing.Size(79, 20);
            lblOrderTime4.TabIndex = 11;
            lblOrderTime4.Text = "0:00PM";
            lblOrderTime4.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // lblPassedTime4
            // 
            lblPassedTime4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lblPassedTime4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblPassedTime4.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblPassedTime4.Appearance.Options.UseBackColor = true;
            lblPassedTime4.Appearance.Options.UseFont = true;
            lblPassedTime4.Appearance.Options.UseForeColor = true;
            lblPassedTime4.Appearance.Options.UseTextOptions = true;
            lblPassedTime4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblPassedTime4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPassedTime4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            lblPassedTime4.Dock = DockStyle.Fill;
            lblPassedTime4.Location = new System.Drawing.Point(118, 0);
            lblPassedTime4.Margin = new Padding(0);
            lblPassedTime4.Name = "lblPassedTime4";
            lblPassedTime4.Padding = new Padding(0, 0, 5, 0);
            lblPassedTime4.Size = new System.Drawing.Size(80, 20);
            lblPassedTime4.TabIndex = 12;
            lblPassedTime4.Text = "0H 0M";
            lblPassedTime4.Click += new System.EventHandler(HeaderLabel_Click);
            // 
            // tlContent3
            // 
            tlContent3.BackColor = System.Drawing.Color.White;
            tlContent3.ColumnCount = 1;
            tlContent3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlContent3.Controls.Add(tableLayoutPanel8, 0, 3);
            tlContent3.Controls.Add(tlGridContent3, 0, 2);
            tlContent3.Controls.Add(tableLayoutPanel12, 0, 0);
            tlContent3.Controls.Add(tableLayoutPanel13, 0, 1);
            tlContent3.Dock = DockStyle.Fill;
            tlContent3.Location = new System.Drawing.Point(399, 1);
            tlContent3.Margin = new Padding(1, 1, 0, 1);
            tlContent3.Name = "tlContent3";
            tlContent3.RowCount = 4;
            tlContent3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlContent3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlContent3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlContent3.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlContent3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlContent3.Size = new System.Drawing.Size(198, 422);
            tlContent3.TabIndex = 13;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 3;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel8.Controls.Add(btnNext3, 0, 0);
            tableLayoutPanel8.Controls.Add(btnPrev3, 0, 0);
            tableLayoutPanel8.Controls.Add(btnDone3, 2, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(0, 397);
            tableLayoutPanel8.Margin = new Padding(0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Size = new System.Drawing.Size(198, 25);
            tableLayoutPanel8.TabIndex = 2;
            // 
            // btnNext3
            // 
            btnNext3.Appearance.BackColor = System.Drawing.Color.White;
            btnNext3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnNext3.Appearance.Options.UseBackColor = true;
            btnNext3.Appearance.Options.UseFont = true;
            btnNext3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnNext3.Dock = DockStyle.Fill;
            btnNext3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNext3.ImageOptions.Image");
            btnNext3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            btnNext3.Location = new System.Drawing.Point(59, 0);
            btnNext3.Margin = new Padding(0);
            btnNext3.Name = "btnNext3";
            btnNext3.Size = new System.Drawing.Size(59, 25);
            btnNext3.TabIndex = 2;
            // 
            // btnPrev3
            // 
            btnPrev3.Appearance.BackColor = System.Drawing.Color.White;
            btnPrev3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnPrev3.Appearance.Options.UseBackColor = true;
            btnPrev3.Appearance.Options.UseFont = true;
            btnPrev3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnPrev3.Dock = DockStyle.Fill;
            btnPrev3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPrev3.ImageOptions.Image");
            btnPrev3.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnPrev3.Location = new System.Drawing.Point(0, 0);
            btnPrev3.Margin = new Padding(0);
            btnPrev3.Name = "btnPrev3";
            btnPrev3.Size = new System.Drawing.Size(59, 25);
            btnPrev3.TabIndex = 0;
            // 
            // btnDone3
            // 
            btnDone3.Appearance.BackColor = System.Drawing.Color.White;
            btnDone3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            btnDone3.Appearance.Options.UseBackColor = true;
            btnDone3.Appearance.Options.UseFont = true;
            btnDone3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnDone3.Dock = DockStyle.Fill;
            btnDone3.Location = new System.Drawing.Point(118, 0);
            btnDone3.Margin = new Padding(0);
            btnDone3.Name = "btnDone3";
            btnDone3.Size = new System.Drawing.Size(80, 25);
            btnDone3.TabIndex = 1;
            btnDone3.Text = "Done";
            // 
            // tlGridContent3
            // 
            tlGridContent3.ColumnCount = 1;
            tlGridContent3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlGridContent3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlGridContent3.Controls.Add(gc3, 0, 0);
            tlGridContent3.Dock = DockStyle.Fill;
            tlGridContent3.Location = new System.Drawing.Point(0, 40);
            tlGridContent3.Margin = new Padding(0);
            tlGridContent3.Name = "tlGridContent3";
            tlGridContent3.Padding = new Padding(2);
            tlGridContent3.RowCount = 1;
            tlGridContent3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlGridContent3.Size = new System.Drawing.Size(198, 357);
            tlGridContent3.TabIndex = 1;
            // 
            // gc3
            // 
            gc3.Dock = DockStyle.Fill;
        }
    }
}
