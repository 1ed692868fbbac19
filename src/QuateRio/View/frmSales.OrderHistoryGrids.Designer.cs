namespace QuateRio.View
{
    public partial class frmSales : System.Windows.Forms.Form
    {
        #region private void InitializeComponentPart3()

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule18 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression18 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule19 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression19 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule24 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression24 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule32 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression32 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule33 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression33 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule34 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression34 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 21);
            this.label23.TabIndex = 2;
            this.label23.Text = "TAX";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(3, 21);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 21);
            this.label22.TabIndex = 1;
            this.label22.Text = "DISCOUNT";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(76, 21);
            this.label21.TabIndex = 0;
            this.label21.Text = "TOTAL";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.lDeliveryFeeOH, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.lTipOH, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.lTotalOH, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lTaxOH, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.lDiscountOH, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(76, 0);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 5;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(76, 108);
            this.tableLayoutPanel11.TabIndex = 1;
            // 
            // lDeliveryFeeOH
            // 
            this.lDeliveryFeeOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lDeliveryFeeOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDeliveryFeeOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lDeliveryFeeOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lDeliveryFeeOH.Location = new System.Drawing.Point(0, 84);
            this.lDeliveryFeeOH.Margin = new System.Windows.Forms.Padding(0);
            this.lDeliveryFeeOH.Name = "lDeliveryFeeOH";
            this.lDeliveryFeeOH.Size = new System.Drawing.Size(76, 24);
            this.lDeliveryFeeOH.TabIndex = 9;
            this.lDeliveryFeeOH.Text = "0.00";
            this.lDeliveryFeeOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTipOH
            // 
            this.lTipOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lTipOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTipOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTipOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lTipOH.Location = new System.Drawing.Point(0, 63);
            this.lTipOH.Margin = new System.Windows.Forms.Padding(0);
            this.lTipOH.Name = "lTipOH";
            this.lTipOH.Size = new System.Drawing.Size(76, 21);
            this.lTipOH.TabIndex = 8;
            this.lTipOH.Text = "0.00";
            this.lTipOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTotalOH
            // 
            this.lTotalOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lTotalOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTotalOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTotalOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lTotalOH.Location = new System.Drawing.Point(0, 0);
            this.lTotalOH.Margin = new System.Windows.Forms.Padding(0);
            this.lTotalOH.Name = "lTotalOH";
            this.lTotalOH.Size = new System.Drawing.Size(76, 21);
            this.lTotalOH.TabIndex = 5;
            this.lTotalOH.Text = "0.00";
            this.lTotalOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTaxOH
            // 
            this.lTaxOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lTaxOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTaxOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTaxOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lTaxOH.Location = new System.Drawing.Point(0, 42);
            this.lTaxOH.Margin = new System.Windows.Forms.Padding(0);
            this.lTaxOH.Name = "lTaxOH";
            this.lTaxOH.Size = new System.Drawing.Size(76, 21);
            this.lTaxOH.TabIndex = 7;
            this.lTaxOH.Text = "0.00";
            this.lTaxOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDiscountOH
            // 
            this.lDiscountOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lDiscountOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDiscountOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lDiscountOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lDiscountOH.Location = new System.Drawing.Point(0, 21);
            this.lDiscountOH.Margin = new System.Windows.Forms.Padding(0);
            this.lDiscountOH.Name = "lDiscountOH";
            this.lDiscountOH.Size = new System.Drawing.Size(76, 21);
            this.lDiscountOH.TabIndex = 6;
            this.lDiscountOH.Text = "0.00";
            this.lDiscountOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Controls.Add(this.lFinalPriceOH, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(152, 0);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(155, 108);
            this.tableLayoutPanel12.TabIndex = 9;
            // 
            // lFinalPriceOH
            // 
            this.lFinalPriceOH.BackColor = System.Drawing.Color.White;
            this.lFinalPriceOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFinalPriceOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lFinalPriceOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lFinalPriceOH.Location = new System.Drawing.Point(0, 54);
            this.lFinalPriceOH.Margin = new System.Windows.Forms.Padding(0);
            this.lFinalPriceOH.Name = "lFinalPriceOH";
            this.lFinalPriceOH.Size = new System.Drawing.Size(155, 54);
            this.lFinalPriceOH.TabIndex = 0;
            this.lFinalPriceOH.Text = "$0.00";
            this.lFinalPriceOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Maroon;
            this.label25.Location = new System.Drawing.Point(3, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(149, 54);
            this.label25.TabIndex = 1;
            this.label25.Text = "TOTAL";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcSalesHistory
            // 
            this.gcSalesHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalesHistory.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcSalesHistory.Location = new System.Drawing.Point(0, 24);
            this.gcSalesHistory.MainView = this.gridView3;
            this.gcSalesHistory.Margin = new System.Windows.Forms.Padding(0);
            this.gcSalesHistory.Name = "gcSalesHistory";
            this.gcSalesHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5});
            this.gcSalesHistory.Size = new System.Drawing.Size(307, 405);
            this.gcSalesHistory.TabIndex = 5;
            this.gcSalesHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.ColumnPanelRowHeight = 27;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.ColumnApplyTo = this.gridColumn3;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "StartsWith([Refund], \'t\')";
            formatConditionRuleExpression1.PredefinedName = "Red Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Name = "Format1";
            formatConditionRuleExpression6.Expression = "StartsWith([IsVoid], \'t\')";
            formatConditionRuleExpression6.PredefinedName = "Red Text";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.Name = "Format2";
            formatConditionRuleExpression7.Expression = "StartsWith([Printed], \'1\')";
            formatConditionRuleExpression7.PredefinedName = "Green Bold Text";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            this.gridView3.FormatRules.Add(gridFormatRule1);
            this.gridView3.FormatRules.Add(gridFormatRule6);
            this.gridView3.FormatRules.Add(gridFormatRule7);
            this.gridView3.GridControl = this.gcSalesHistory;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowColumnMoving = false;
            this.gridView3.OptionsCustomization.AllowColumnResizing = false;
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowSort = false;
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.RowAutoHeight = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 25;
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            this.gridView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Q";
            this.gridColumn1.FieldName = "Quantity";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 35;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "NAME";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn2.FieldName = "Description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 170;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit2.ReadOnly = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "PRICE";
            this.gridColumn4.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn4.FieldName = "SubtotalS";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 42;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Refund";
            this.gridColumn6.FieldName = "Refund";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            this.repositoryItemMemoEdit4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit4.ReadOnly = true;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // lblCommentOH
            // 
            this.lblCommentOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lblCommentOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommentOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCommentOH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lblCommentOH.Location = new System.Drawing.Point(3, 429);
            this.lblCommentOH.Name = "lblCommentOH";
            this.lblCommentOH.Size = new System.Drawing.Size(301, 24);
            this.lblCommentOH.TabIndex = 7;
            this.lblCommentOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCommentOH.TextChanged += new System.EventHandler(this.lblCommentOH_TextChanged);
            this.lblCommentOH.Click += new System.EventHandler(this.plTakeout_VisibleChanged);
            // 
            // tlOrderHistoryPayment
            // 
            this.tlOrderHistoryPayment.BackColor = System.Drawing.Color.White;
            this.tlOrderHistoryPayment.ColumnCount = 4;
            this.tlOrderHistoryPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryPayment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlOrderHistoryPayment.Controls.Add(this.lOHOthers, 3, 1);
            this.tlOrderHistoryPayment.Controls.Add(this.lOHCheck, 2, 1);
            this.tlOrderHistoryPayment.Controls.Add(this.lOHCCard, 1, 1);
            this.tlOrderHistoryPayment.Controls.Add(this.label16, 3, 0);
            this.tlOrderHistoryPayment.Controls.Add(this.label15, 2, 0);
            this.tlOrderHistoryPayment.Controls.Add(this.label14, 1, 0);
            this.tlOrderHistoryPayment.Controls.Add(this.label13, 0, 0);
            this.tlOrderHistoryPayment.Controls.Add(this.lOHCash, 0, 1);
            this.tlOrderHistoryPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryPayment.Location = new System.Drawing.Point(0, 561);
            this.tlOrderHistoryPayment.Margin = new System.Windows.Forms.Padding(0);
            this.tlOrderHistoryPayment.Name = "tlOrderHistoryPayment";
            this.tlOrderHistoryPayment.RowCount = 2;
            this.tlOrderHistoryPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlOrderHistoryPayment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlOrderHistoryPayment.Size = new System.Drawing.Size(307, 44);
            this.tlOrderHistoryPayment.TabIndex = 8;
            // 
            // lOHOthers
            // 
            this.lOHOthers.AutoSize = true;
            this.lOHOthers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lOHOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lOHOthers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lOHOthers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lOHOthers.Location = new System.Drawing.Point(228, 15);
            this.lOHOthers.Margin = new System.Windows.Forms.Padding(0);
            this.lOHOthers.Name = "lOHOthers";
            this.lOHOthers.Size = new System.Drawing.Size(79, 29);
            this.lOHOthers.TabIndex = 7;
            this.lOHOthers.Text = "$0.00";
            this.lOHOthers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lOHCheck
            // 
            this.lOHCheck.AutoSize = true;
            this.lOHCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lOHCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lOHCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lOHCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lOHCheck.Location = new System.Drawing.Point(152, 15);
            this.lOHCheck.Margin = new System.Windows.Forms.Padding(0);
            this.lOHCheck.Name = "lOHCheck";
            this.lOHCheck.Size = new System.Drawing.Size(76, 29);
            this.lOHCheck.TabIndex = 6;
            this.lOHCheck.Text = "$0.00";
            this.lOHCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lOHCCard
            // 
            this.lOHCCard.AutoSize = true;
            this.lOHCCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lOHCCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lOHCCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lOHCCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lOHCCard.Location = new System.Drawing.Point(76, 15);
            this.lOHCCard.Margin = new System.Windows.Forms.Padding(0);
            this.lOHCCard.Name = "lOHCCard";
            this.lOHCCard.Size = new System.Drawing.Size(76, 29);
            this.lOHCCard.TabIndex = 5;
            this.lOHCCard.Text = "$0.00";
            this.lOHCCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(228, 0);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 15);
            this.label16.TabIndex = 3;
            this.label16.Text = "OTHERS";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(152, 0);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 15);
            this.label15.TabIndex = 2;
            this.label15.Text = "CHECK";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(76, 0);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 15);
            this.label14.TabIndex = 1;
            this.label14.Text = "CREDITCARD";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "CASH";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lOHCash
            // 
            this.lOHCash.AutoSize = true;
            this.lOHCash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.lOHCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lOHCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lOHCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lOHCash.Location = new System.Drawing.Point(0, 15);
            this.lOHCash.Margin = new System.Windows.Forms.Padding(0);
            this.lOHCash.Name = "lOHCash";
            this.lOHCash.Size = new System.Drawing.Size(76, 29);
            this.lOHCash.TabIndex = 4;
            this.lOHCash.Text = "$0.00";
            this.lOHCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel13.Controls.Add(this.btnDetailsDownOH, 3, 0);
            this.tableLayoutPanel13.Controls.Add(this.btnDetailsUpOH, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.lblTitleOH, 1, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(307, 24);
            this.tableLayoutPanel13.TabIndex = 10;
            // 
            // btnDetailsDownOH
            // 
            this.btnDetailsDownOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDetailsDownOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDetailsDownOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnDetailsDownOH.Appearance.Options.UseBackColor = true;
            this.btnDetailsDownOH.Appearance.Options.UseFont = true;
            this.btnDetailsDownOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDetailsDownOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDetailsDownOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDetailsDownOH.ImageOptions.Image")));
            this.btnDetailsDownOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDetailsDownOH.Location = new System.Drawing.Point(267, 0);
            this.btnDetailsDownOH.Margin = new System.Windows.Forms.Padding(0);
            this.btnDetailsDownOH.Name = "btnDetailsDownOH";
            this.btnDetailsDownOH.Size = new System.Drawing.Size(40, 24);
            this.btnDetailsDownOH.TabIndex = 4;
            this.btnDetailsDownOH.Click += new System.EventHandler(this.btnDetailsDownOH_Click);
            // 
            // btnDetailsUpOH
            // 
            this.btnDetailsUpOH.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDetailsUpOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDetailsUpOH.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnDetailsUpOH.Appearance.Options.UseBackColor = true;
            this.btnDetailsUpOH.Appearance.Options.UseFont = true;
            this.btnDetailsUpOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDetailsUpOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDetailsUpOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDetailsUpOH.ImageOptions.Image")));
            this.btnDetailsUpOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDetailsUpOH.Location = new System.Drawing.Point(0, 0);
            this.btnDetailsUpOH.Margin = new System.Windows.Forms.Padding(0);
            this.btnDetailsUpOH.Name = "btnDetailsUpOH";
            this.btnDetailsUpOH.Size = new System.Drawing.Size(40, 24);
            this.btnDetailsUpOH.TabIndex = 3;
            this.btnDetailsUpOH.Click += new System.EventHandler(this.btnDetailsUpOH_Click);
            // 
            // lblTitleOH
            // 
            this.lblTitleOH.AutoSize = true;
            this.lblTitleOH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblTitleOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitleOH.Location = new System.Drawing.Point(40, 0);
            this.lblTitleOH.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitleOH.Name = "lblTitleOH";
            this.lblTitleOH.Size = new System.Drawing.Size(227, 24);
            this.lblTitleOH.TabIndex = 5;
            this.lblTitleOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcOrderHistory
            // 
            this.gcOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderHistory.Location = new System.Drawing.Point(307, 45);
            this.gcOrderHistory.MainView = this.gvOrderHistory;
            this.gcOrderHistory.Margin = new System.Windows.Forms.Padding(0);
            this.gcOrderHistory.Name = "gcOrderHistory";
            this.gcOrderHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemUber,
            this.repositoryItemCheckEdit1,
            this.repositoryItemDoor,
            this.repositoryItemOK,
            this.repositoryItemGrub,
            this.repositoryItemDefault,
            this.repositoryItemPost,
            this.repositoryItemSeam,
            this.repositoryItemCaviar,
            this.repositoryItemDalmeRia,
            this.repositoryItemKDUber,
            this.repositoryItemKDDoor,
            this.repositoryItemKDGrub,
            this.repositoryItemKDRelay,
            this.repositoryItemCOthers,
            this.repositoryItemKtown,
            this.repositoryItemCheckEdit2});
            this.gcOrderHistory.Size = new System.Drawing.Size(626, 605);
            this.gcOrderHistory.TabIndex = 1;
            this.gcOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderHistory});
            this.gcOrderHistory.DataSourceChanged += new System.EventHandler(this.gcOrderHistory_DataSourceChanged);
            this.gcOrderHistory.VisibleChanged += new System.EventHandler(this.gcOrderHistory_VisibleChanged);
            this.gcOrderHistory.Click += new System.EventHandler(this.gcOrderHistory_Click);
            // 
            // gvOrderHistory
            // 
            this.gvOrderHistory.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvOrderHistory.Appearance.FixedLine.Options.UseFont = true;
            this.gvOrderHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(152)))), ((int)(((byte)(227)))));
            this.gvOrderHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13F);
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvOrderHistory.Appearance.Row.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.gvOrderHistory.Appearance.Row.Options.UseFont = true;
            this.gvOrderHistory.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(152)))), ((int)(((byte)(227)))));
            this.gvOrderHistory.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvOrderHistory.ColumnPanelRowHeight = 25;
            this.gvOrderHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderID,
            this.TipTotal,
            this.OrderedTime,
            this.PickupTime,
            this.Platform,
            this.Type,
            this.CustomerName,
            this.OrderStationNo,
            this.PaidStationNo,
            this.OrderNo,
            this.Total,
            this.Tip,
            this.PayType,
            this.Finish,
            this.Status,
            this.TableNo,
            this.Employee,
            this.PhoneNo,
            this.Address});
            this.gvOrderHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule18.Column = this.Status;
            gridFormatRule18.Name = "Format0";
            formatConditionRuleExpression18.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression18.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression18.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule18.Rule = formatConditionRuleExpression18;
            gridFormatRule19.Column = this.Status;
            gridFormatRule19.Name = "Format1";
            formatConditionRuleExpression19.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression19.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression19.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule19.Rule = formatConditionRuleExpression19;
            gridFormatRule24.Column = this.Total;
            gridFormatRule24.Name = "Format2";
            formatConditionRuleExpression24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression24.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression24.Appearance.Options.UseFont = true;
            formatConditionRuleExpression24.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression24.Expression = "StartsWith([TotalH], \'-\')";
            gridFormatRule24.Rule = formatConditionRuleExpression24;
            gridFormatRule32.ApplyToRow = true;
            gridFormatRule32.Name = "Format3";
            formatConditionRuleExpression32.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression32.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression32.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression32.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression32.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression32.Expression = "StartsWith([StatusH], \'V\')";
            gridFormatRule32.Rule = formatConditionRuleExpression32;
            gridFormatRule33.Column = this.OrderedTime;
            gridFormatRule33.Name = "Format4";
            formatConditionRuleExpression33.Appearance.ForeColor = System.Drawing.Color.Green;
            formatConditionRuleExpression33.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression33.Expression = "StartsWith([Notification], \'N\')";
            gridFormatRule33.Rule = formatConditionRuleExpression33;
            gridFormatRule34.Column = this.OrderedTime;
            gridFormatRule34.Name = "Format5";
            formatConditionRuleExpression34.Appearance.ForeColor = System.Drawing.Color.Orange;
            formatConditionRuleExpression34.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression34.Expression = "StartsWith([Notification], \'S\')";
            gridFormatRule34.Rule = formatConditionRuleExpression34;
            this.gvOrderHistory.FormatRules.Add(gridFormatRule18);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule19);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule24);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule32);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule33);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule34);
            this.gvOrderHistory.GridControl = this.gcOrderHistory;
            this.gvOrderHistory.Name = "gvOrderHistory";
            this.gvOrderHistory.OptionsBehavior.Editable = false;
            this.gvOrderHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrderHistory.OptionsSelection.MultiSelect = true;
            this.gvOrderHistory.OptionsView.ShowGroupPanel = false;
            this.gvOrderHistory.OptionsView.ShowIndicator = false;
            this.gvOrderHistory.RowHeight = 33;
            this.gvOrderHistory.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvOrderHistory_RowCellClick);
            this.gvOrderHistory.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvOrderHistory_RowCellStyle);
            this.gvOrderHistory.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvOrderHistory_CustomRowCellEdit);
            this.gvOrderHistory.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvOrderHistory_RowUpdated);
            this.gvOrderHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvOrderHistory_MouseDown);
            this.gvOrderHistory.Click += new System.EventHandler(this.gvOrderHistory_Click);
            // 
            // OrderID
            // 
            this.OrderID.Caption = "OrderID";
            this.OrderID.FieldName = "OrderID";
            this.OrderID.Name = "OrderID";
            // 
            // TipTotal
            // 
            this.TipTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TipTotal.AppearanceCell.Options.UseFont = true;
            this.TipTotal.Caption = "TipAmount";
            this.TipTotal.FieldName = "TipTotal";
            this.TipTotal.Name = "TipTotal";
            this.TipTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.TipTotal.Width = 20;
            // 
            // PickupTime
            // 
            this.PickupTime.AppearanceCell.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.PickupTime.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.PickupTime.AppearanceCell.Options.UseFont = true;
            this.PickupTime.AppearanceCell.Options.UseForeColor = true;
            this.PickupTime.AppearanceCell.Options.UseTextOptions = true;
            this.PickupTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PickupTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PickupTime.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.PickupTime.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PickupTime.AppearanceHeader.Options.UseBackColor = true;
            this.PickupTime.AppearanceHeader.Options.UseFont = true;
            this.PickupTime.Caption = "PICKUP TIME";
            this.PickupTime.FieldName = "PickupTimeOH";
            this.PickupTime.MinWidth = 115;
            this.PickupTime.Name = "PickupTime";
            this.PickupTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PickupTime.OptionsColumn.ReadOnly = true;
            this.PickupTime.Visible = true;
            this.PickupTime.VisibleIndex = 1;
            this.PickupTime.Width = 115;
            // 
            // Platform
            // 
            this.Platform.AppearanceCell.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.Platform.AppearanceCell.Options.UseFont = true;
            this.Platform.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Platform.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Platform.AppearanceHeader.Options.UseBackColor = true;
            this.Platform.AppearanceHeader.Options.UseFont = true;
            this.Platform.Caption = "T";
            this.Platform.ColumnEdit = this.repositoryItemDefault;
            this.Platform.FieldName = "Platform";
            this.Platform.MaxWidth = 40;
            this.Platform.MinWidth = 40;
            this.Platform.Name = "Platform";
            this.Platform.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Platform.Visible = true;
            this.Platform.VisibleIndex = 2;
            this.Platform.Width = 40;
            // 
            // repositoryItemDefault
            // 
            this.repositoryItemDefault.AutoHeight = false;
            this.repositoryItemDefault.Name = "repositoryItemDefault";
            // 
            // Type
            // 
            this.Type.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Type.AppearanceCell.Options.UseFont = true;
            this.Type.AppearanceCell.Options.UseTextOptions = true;
            this.Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Type.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Type.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Type.AppearanceHeader.Options.UseBackColor = true;
            this.Type.AppearanceHeader.Options.UseFont = true;
            this.Type.Caption = "TYPE";
            this.Type.FieldName = "OrderTypeH";
            this.Type.MinWidth = 72;
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 3;
            this.Type.Width = 72;
            // 
            // CustomerName
            // 
            this.CustomerName.AppearanceCell.Font = new System.Drawing.Font("Arial Narrow", 11F, System.Drawing.FontStyle.Bold);
            this.CustomerName.AppearanceCell.Options.UseFont = true;
            this.CustomerName.AppearanceCell.Options.UseTextOptions = true;
            this.CustomerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CustomerName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CustomerName.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.CustomerName.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerName.AppearanceHeader.Options.UseBackColor = true;
            this.CustomerName.AppearanceHeader.Options.UseFont = true;
            this.CustomerName.Caption = "CUSTOMER INFO";
            this.CustomerName.FieldName = "CustomerName";
            this.CustomerName.MinWidth = 110;
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.CustomerName.Visible = true;
            this.CustomerName.VisibleIndex = 4;
            this.CustomerName.Width = 110;
            // 
            // OrderStationNo
            // 
            this.OrderStationNo.AppearanceCell.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.OrderStationNo.AppearanceCell.Options.UseFont = true;
            this.OrderStationNo.AppearanceCell.Options.UseTextOptions = true;
            this.OrderStationNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderStationNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.OrderStationNo.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.OrderStationNo.AppearanceHeader.Options.UseBackColor = true;
            this.OrderStationNo.AppearanceHeader.Options.UseFont = true;
            this.OrderStationNo.Caption = "O.ST";
            this.OrderStationNo.FieldName = "StationNoOH";
            this.OrderStationNo.MinWidth = 32;
            this.OrderStationNo.Name = "OrderStationNo";
            this.OrderStationNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.OrderStationNo.Visible = true;
            this.OrderStationNo.VisibleIndex = 5;
            this.OrderStationNo.Width = 32;
            // 
            // PaidStationNo
            // 
            this.PaidStationNo.AppearanceCell.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.PaidStationNo.AppearanceCell.Options.UseFont = true;
            this.PaidStationNo.AppearanceCell.Options.UseTextOptions = true;
            this.PaidStationNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PaidStationNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.PaidStationNo.AppearanceHeader.Options.UseBackColor = true;
            this.PaidStationNo.AppearanceHeader.Options.UseFont = true;
        }

        #endregion
    }
}
