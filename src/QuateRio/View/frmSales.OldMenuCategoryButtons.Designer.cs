#pragma warning disable 1591

namespace QuateRio.View {
    
    
    /// <summary>
    /// frmSales
    /// </summary>
    public partial class frmSales {
        
        private void InitializeComponentPart8() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			this.bOption8.Appearance.Options.UseTextOptions = true;
			this.bOption8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bOption8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bOption8.Location = new System.Drawing.Point(273, 58);
			this.bOption8.Margin = new System.Windows.Forms.Padding(0);
			this.bOption8.Name = "bOption8";
			this.bOption8.Size = new System.Drawing.Size(93, 58);
			this.bOption8.TabIndex = 15;
			this.bOption8.Text = "Invoice Discount";
			this.bOption8.Click += new System.EventHandler(this.bOption8_Click);
			// 
			// tlSalesLeftGrid
			// 
			this.tlSalesLeftGrid.ColumnCount = 1;
			this.tlSalesLeftGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlSalesLeftGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlSalesLeftGrid.Controls.Add(this.gcSales, 0, 0);
			this.tlSalesLeftGrid.Controls.Add(this.lblComment, 0, 1);
			this.tlSalesLeftGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlSalesLeftGrid.Location = new System.Drawing.Point(0, 42);
			this.tlSalesLeftGrid.Margin = new System.Windows.Forms.Padding(0);
			this.tlSalesLeftGrid.Name = "tlSalesLeftGrid";
			this.tlSalesLeftGrid.RowCount = 2;
			this.tlSalesLeftGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
			this.tlSalesLeftGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tlSalesLeftGrid.Size = new System.Drawing.Size(366, 450);
			this.tlSalesLeftGrid.TabIndex = 4;
			// 
			// gcSales
			// 
			this.gcSales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcSales.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
			this.gcSales.Location = new System.Drawing.Point(1, 1);
			this.gcSales.MainView = this.gridView1;
			this.gcSales.Margin = new System.Windows.Forms.Padding(1);
			this.gcSales.Name = "gcSales";
			this.gcSales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemPriceEdit});
			this.gcSales.Size = new System.Drawing.Size(364, 425);
			this.gcSales.TabIndex = 2;
			this.gcSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			this.gcSales.VisibleChanged += new System.EventHandler(this.gcSales_VisibleChanged);
			this.gcSales.Click += new System.EventHandler(this.gcSales_Click);
			// 
			// gridView1
			// 
			this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.Empty.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcQty,
            this.gcDescription,
            this.gcHead,
            this.gcPrice,
            this.gcVoid,
            this.Refund});
			gridFormatRule1.ApplyToRow = true;
			gridFormatRule1.Column = this.gcDescription;
			gridFormatRule1.ColumnApplyTo = this.gcDescription;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			formatConditionRuleExpression1.Appearance.Options.UseFont = true;
			formatConditionRuleExpression1.Expression = "StartsWith([Refund], \'t\')";
			formatConditionRuleExpression1.PredefinedName = "Red Fill";
			gridFormatRule1.Rule = formatConditionRuleExpression1;
			this.gridView1.FormatRules.Add(gridFormatRule1);
			this.gridView1.GridControl = this.gcSales;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.RowHeight = 25;
			this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
			this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
			this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
			// 
			// gcQty
			// 
			this.gcQty.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.gcQty.AppearanceCell.Options.UseFont = true;
			this.gcQty.AppearanceCell.Options.UseTextOptions = true;
			this.gcQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gcQty.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
			this.gcQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.gcQty.AppearanceHeader.Options.UseBackColor = true;
			this.gcQty.AppearanceHeader.Options.UseFont = true;
			this.gcQty.AppearanceHeader.Options.UseTextOptions = true;
			this.gcQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcQty.Caption = "Qty";
			this.gcQty.FieldName = "Quantity";
			this.gcQty.Name = "gcQty";
			this.gcQty.OptionsColumn.AllowEdit = false;
			this.gcQty.Visible = true;
			this.gcQty.VisibleIndex = 0;
			this.gcQty.Width = 35;
			// 
			// gcHead
			// 
			this.gcHead.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gcHead.AppearanceCell.Options.UseFont = true;
			this.gcHead.AppearanceCell.Options.UseTextOptions = true;
			this.gcHead.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcHead.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gcHead.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
			this.gcHead.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gcHead.AppearanceHeader.Options.UseBackColor = true;
			this.gcHead.AppearanceHeader.Options.UseFont = true;
			this.gcHead.AppearanceHeader.Options.UseTextOptions = true;
			this.gcHead.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcHead.Caption = "H";
			this.gcHead.FieldName = "H";
			this.gcHead.Name = "gcHead";
			this.gcHead.OptionsColumn.AllowEdit = false;
			this.gcHead.Width = 21;
			// 
			// gcPrice
			// 
			this.gcPrice.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.gcPrice.AppearanceCell.Options.UseFont = true;
			this.gcPrice.AppearanceCell.Options.UseTextOptions = true;
			this.gcPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gcPrice.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
			this.gcPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.gcPrice.AppearanceHeader.Options.UseBackColor = true;
			this.gcPrice.AppearanceHeader.Options.UseFont = true;
			this.gcPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.gcPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcPrice.Caption = "Price";
			this.gcPrice.ColumnEdit = this.repositoryItemPriceEdit;
			this.gcPrice.FieldName = "SubtotalS";
			this.gcPrice.Name = "gcPrice";
			this.gcPrice.OptionsColumn.AllowEdit = false;
			this.gcPrice.Visible = true;
			this.gcPrice.VisibleIndex = 2;
			this.gcPrice.Width = 42;
			// 
			// repositoryItemPriceEdit
			// 
			this.repositoryItemPriceEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemPriceEdit.Appearance.Options.UseTextOptions = true;
			this.repositoryItemPriceEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemPriceEdit.Name = "repositoryItemPriceEdit";
			// 
			// gcVoid
			// 
			this.gcVoid.Caption = "IsVoid";
			this.gcVoid.FieldName = "IsVoid";
			this.gcVoid.Name = "gcVoid";
			// 
			// Refund
			// 
			this.Refund.Caption = "Refund";
			this.Refund.FieldName = "Refund";
			this.Refund.Name = "Refund";
			// 
			// lblComment
			// 
			this.lblComment.AutoSize = true;
			this.lblComment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (129)));
			this.lblComment.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.lblComment.Location = new System.Drawing.Point(3, 427);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new System.Drawing.Size(360, 23);
			this.lblComment.TabIndex = 4;
			this.lblComment.Text = "gratuity";
			this.lblComment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tlSalesMenu
			// 
			this.tlSalesMenu.BackColor = System.Drawing.Color.White;
			this.tlSalesMenu.ColumnCount = 3;
			this.tlSalesMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tlSalesMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlSalesMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
			this.tlSalesMenu.Controls.Add(this.btnSalesCancel, 0, 2);
			this.tlSalesMenu.Controls.Add(this.tlSalesMenuBottom, 2, 2);
			this.tlSalesMenu.Controls.Add(this.tlSalesMenuCat, 0, 0);
			this.tlSalesMenu.Controls.Add(this.tlSalesMenuMain, 2, 0);
			this.tlSalesMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlSalesMenu.Location = new System.Drawing.Point(371, 0);
			this.tlSalesMenu.Margin = new System.Windows.Forms.Padding(0);
			this.tlSalesMenu.Name = "tlSalesMenu";
			this.tlSalesMenu.RowCount = 3;
			this.tlSalesMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
			this.tlSalesMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.tlSalesMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlSalesMenu.Size = new System.Drawing.Size(550, 715);
			this.tlSalesMenu.TabIndex = 1;
			// 
			// btnSalesCancel
			// 
			this.btnSalesCancel.Appearance.BackColor = System.Drawing.Color.Red;
			this.btnSalesCancel.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.btnSalesCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btnSalesCancel.Appearance.ForeColor = System.Drawing.Color.Black;
			this.btnSalesCancel.Appearance.Options.UseBackColor = true;
			this.btnSalesCancel.Appearance.Options.UseBorderColor = true;
			this.btnSalesCancel.Appearance.Options.UseFont = true;
			this.btnSalesCancel.Appearance.Options.UseForeColor = true;
			this.btnSalesCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSalesCancel.Location = new System.Drawing.Point(0, 645);
			this.btnSalesCancel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 3);
			this.btnSalesCancel.Name = "btnSalesCancel";
			this.btnSalesCancel.Size = new System.Drawing.Size(81, 67);
			this.btnSalesCancel.TabIndex = 0;
			this.btnSalesCancel.Text = "Return";
			this.btnSalesCancel.Click += new System.EventHandler(this.btnSalesCancel_Click);
			// 
			// tlSalesMenuBottom
			// 
			this.tlSalesMenuBottom.ColumnCount = 5;
			this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuBottom.Controls.Add(this.btnSaleOk, 4, 0);
			this.tlSalesMenuBottom.Controls.Add(this.tlNumberPad, 0, 0);
			this.tlSalesMenuBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlSalesMenuBottom.Location = new System.Drawing.Point(86, 643);
			this.tlSalesMenuBottom.Margin = new System.Windows.Forms.Padding(0);
			this.tlSalesMenuBottom.Name = "tlSalesMenuBottom";
			this.tlSalesMenuBottom.RowCount = 1;
			this.tlSalesMenuBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlSalesMenuBottom.Size = new System.Drawing.Size(464, 72);
			this.tlSalesMenuBottom.TabIndex = 2;
			// 
			// btnSaleOk
			// 
			this.btnSaleOk.Appearance.BackColor = System.Drawing.Color.Green;
			this.btnSaleOk.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.btnSaleOk.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btnSaleOk.Appearance.Options.UseBackColor = true;
			this.btnSaleOk.Appearance.Options.UseBorderColor = true;
			this.btnSaleOk.Appearance.Options.UseFont = true;
			this.btnSaleOk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSaleOk.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnSaleOk.ImageOptions.Image")));
			this.btnSaleOk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSaleOk.Location = new System.Drawing.Point(370, 2);
			this.btnSaleOk.Margin = new System.Windows.Forms.Padding(2);
			this.btnSaleOk.Name = "btnSaleOk";
			this.btnSaleOk.Size = new System.Drawing.Size(92, 68);
			this.btnSaleOk.TabIndex = 1;
			this.btnSaleOk.Text = "OK";
			this.btnSaleOk.Click += new System.EventHandler(this.btnSaleOk_Click);
			// 
			// tlNumberPad
			// 
			this.tlNumberPad.BackColor = System.Drawing.Color.White;
			this.tlNumberPad.ColumnCount = 6;
			this.tlSalesMenuBottom.SetColumnSpan(this.tlNumberPad, 4);
			this.tlNumberPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.tlNumberPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.tlNumberPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.tlNumberPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.tlNumberPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.tlNumberPad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlNumberPad.Controls.Add(this.lTax2, 5, 0);
			this.tlNumberPad.Controls.Add(this.lTax1, 4, 0);
			this.tlNumberPad.Controls.Add(this.lTax3, 5, 1);
			this.tlNumberPad.Controls.Add(this.btnMore, 0, 0);
			this.tlNumberPad.Controls.Add(this.lTaxExempt, 4, 1);
			this.tlNumberPad.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlNumberPad.Location = new System.Drawing.Point(0, 0);
			this.tlNumberPad.Margin = new System.Windows.Forms.Padding(0);
			this.tlNumberPad.Name = "tlNumberPad";
			this.tlNumberPad.RowCount = 2;
			this.tlNumberPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlNumberPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlNumberPad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlNumberPad.Size = new System.Drawing.Size(368, 72);
			this.tlNumberPad.TabIndex = 2;
			// 
			// lTax2
			// 
			this.lTax2.AutoSize = true;
			this.lTax2.Location = new System.Drawing.Point(293, 0);
			this.lTax2.Name = "lTax2";
			this.lTax2.Size = new System.Drawing.Size(33, 13);
			this.lTax2.TabIndex = 1;
			this.lTax2.Text = "lTax2";
			this.lTax2.Visible = false;
			// 
			// lTax1
			// 
			this.lTax1.AutoSize = true;
			this.lTax1.Location = new System.Drawing.Point(235, 0);
			this.lTax1.Name = "lTax1";
			this.lTax1.Size = new System.Drawing.Size(33, 13);
			this.lTax1.TabIndex = 0;
			this.lTax1.Text = "lTax1";
			this.lTax1.Visible = false;
			// 
			// lTax3
			// 
			this.lTax3.AutoSize = true;
			this.lTax3.Location = new System.Drawing.Point(293, 36);
			this.lTax3.Name = "lTax3";
			this.lTax3.Size = new System.Drawing.Size(33, 13);
			this.lTax3.TabIndex = 2;
			this.lTax3.Text = "lTax3";
			this.lTax3.Visible = false;
			// 
			// btnMore
			// 
			this.btnMore.Appearance.BackColor = System.Drawing.Color.White;
			this.btnMore.Appearance.BackColor2 = System.Drawing.Color.White;
			this.btnMore.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btnMore.Appearance.Options.UseBackColor = true;
			this.btnMore.Appearance.Options.UseFont = true;
			this.btnMore.Appearance.Options.UseTextOptions = true;
			this.btnMore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.tlNumberPad.SetColumnSpan(this.btnMore, 2);
			this.btnMore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMore.Location = new System.Drawing.Point(3, 2);
			this.btnMore.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.btnMore.Name = "btnMore";
			this.tlNumberPad.SetRowSpan(this.btnMore, 2);
			this.btnMore.Size = new System.Drawing.Size(110, 67);
			this.btnMore.TabIndex = 0;
			this.btnMore.Text = "More";
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// lTaxExempt
			// 
			this.lTaxExempt.AutoSize = true;
			this.lTaxExempt.Location = new System.Drawing.Point(235, 36);
			this.lTaxExempt.Name = "lTaxExempt";
			this.lTaxExempt.Size = new System.Drawing.Size(PageTOButtonNos, 13);
			this.lTaxExempt.TabIndex = 3;
			this.lTaxExempt.Text = "0.00";
			this.lTaxExempt.Visible = false;
			// 
			// tlSalesMenuCat
			// 
			this.tlSalesMenuCat.ColumnCount = 1;
			this.tlSalesMenuCat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlSalesMenuCat.Controls.Add(this.bCat1, 0, 0);
			this.tlSalesMenuCat.Controls.Add(this.bCat2, 0, 1);
			this.tlSalesMenuCat.Controls.Add(this.bCat3, 0, 2);
			this.tlSalesMenuCat.Controls.Add(this.bCat4, 0, 3);
			this.tlSalesMenuCat.Controls.Add(this.bCat5, 0, 4);
			this.tlSalesMenuCat.Controls.Add(this.bCat6, 0, 5);
			this.tlSalesMenuCat.Controls.Add(this.bCat10, 0, 9);
			this.tlSalesMenuCat.Controls.Add(this.bCat7, 0, 6);
			this.tlSalesMenuCat.Controls.Add(this.bCat8, 0, 7);
			this.tlSalesMenuCat.Controls.Add(this.bCat9, 0, 8);
			this.tlSalesMenuCat.Controls.Add(this.bCatN, 0, PageCategoryNos);
			this.tlSalesMenuCat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlSalesMenuCat.Location = new System.Drawing.Point(0, 0);
			this.tlSalesMenuCat.Margin = new System.Windows.Forms.Padding(0);
			this.tlSalesMenuCat.Name = "tlSalesMenuCat";
			this.tlSalesMenuCat.RowCount = 11;
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
			this.tlSalesMenuCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlSalesMenuCat.Size = new System.Drawing.Size(81, 642);
			this.tlSalesMenuCat.TabIndex = 3;
			// 
			// bCat1
			// 
			this.bCat1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat1.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat1.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat1.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat1.Appearance.Options.UseBackColor = true;
			this.bCat1.Appearance.Options.UseBorderColor = true;
			this.bCat1.Appearance.Options.UseFont = true;
			this.bCat1.Appearance.Options.UseForeColor = true;
			this.bCat1.Appearance.Options.UseTextOptions = true;
			this.bCat1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat1.Location = new System.Drawing.Point(0, 0);
			this.bCat1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat1.Name = "bCat1";
			this.bCat1.Size = new System.Drawing.Size(81, 56);
			this.bCat1.TabIndex = 0;
			this.bCat1.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat2
			// 
			this.bCat2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat2.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat2.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat2.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat2.Appearance.Options.UseBackColor = true;
			this.bCat2.Appearance.Options.UseBorderColor = true;
			this.bCat2.Appearance.Options.UseFont = true;
			this.bCat2.Appearance.Options.UseForeColor = true;
			this.bCat2.Appearance.Options.UseTextOptions = true;
			this.bCat2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat2.Location = new System.Drawing.Point(0, 57);
			this.bCat2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat2.Name = "bCat2";
			this.bCat2.Size = new System.Drawing.Size(81, 56);
			this.bCat2.TabIndex = 1;
			this.bCat2.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat3
			// 
			this.bCat3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat3.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat3.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat3.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat3.Appearance.Options.UseBackColor = true;
			this.bCat3.Appearance.Options.UseBorderColor = true;
			this.bCat3.Appearance.Options.UseFont = true;
			this.bCat3.Appearance.Options.UseForeColor = true;
			this.bCat3.Appearance.Options.UseTextOptions = true;
			this.bCat3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat3.Location = new System.Drawing.Point(0, 114);
			this.bCat3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat3.Name = "bCat3";
			this.bCat3.Size = new System.Drawing.Size(81, 56);
			this.bCat3.TabIndex = 2;
			this.bCat3.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat4
			// 
			this.bCat4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat4.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat4.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat4.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat4.Appearance.Options.UseBackColor = true;
			this.bCat4.Appearance.Options.UseBorderColor = true;
			this.bCat4.Appearance.Options.UseFont = true;
			this.bCat4.Appearance.Options.UseForeColor = true;
			this.bCat4.Appearance.Options.UseTextOptions = true;
			this.bCat4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat4.Location = new System.Drawing.Point(0, 171);
			this.bCat4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat4.Name = "bCat4";
			this.bCat4.Size = new System.Drawing.Size(81, 56);
			this.bCat4.TabIndex = 3;
			this.bCat4.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat5
			// 
			this.bCat5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat5.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat5.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat5.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat5.Appearance.Options.UseBackColor = true;
			this.bCat5.Appearance.Options.UseBorderColor = true;
			this.bCat5.Appearance.Options.UseFont = true;
			this.bCat5.Appearance.Options.UseForeColor = true;
			this.bCat5.Appearance.Options.UseTextOptions = true;
			this.bCat5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat5.Location = new System.Drawing.Point(0, 228);
			this.bCat5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat5.Name = "bCat5";
			this.bCat5.Size = new System.Drawing.Size(81, 56);
			this.bCat5.TabIndex = 4;
			this.bCat5.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat6
			// 
			this.bCat6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat6.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat6.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat6.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat6.Appearance.Options.UseBackColor = true;
			this.bCat6.Appearance.Options.UseBorderColor = true;
			this.bCat6.Appearance.Options.UseFont = true;
			this.bCat6.Appearance.Options.UseForeColor = true;
			this.bCat6.Appearance.Options.UseTextOptions = true;
			this.bCat6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat6.Location = new System.Drawing.Point(0, 285);
			this.bCat6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat6.Name = "bCat6";
			this.bCat6.Size = new System.Drawing.Size(81, 56);
			this.bCat6.TabIndex = 5;
			this.bCat6.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat10
			// 
			this.bCat10.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat10.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat10.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat10.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat10.Appearance.Options.UseBackColor = true;
			this.bCat10.Appearance.Options.UseBorderColor = true;
			this.bCat10.Appearance.Options.UseFont = true;
			this.bCat10.Appearance.Options.UseForeColor = true;
			this.bCat10.Appearance.Options.UseTextOptions = true;
			this.bCat10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat10.Location = new System.Drawing.Point(0, 513);
			this.bCat10.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
			this.bCat10.LookAndFeel.UseDefaultLookAndFeel = false;
			this.bCat10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat10.Name = "bCat10";
			this.bCat10.Size = new System.Drawing.Size(81, 56);
			this.bCat10.TabIndex = 9;
			this.bCat10.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat7
			// 
			this.bCat7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat7.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat7.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat7.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat7.Appearance.Options.UseBackColor = true;
			this.bCat7.Appearance.Options.UseBorderColor = true;
			this.bCat7.Appearance.Options.UseFont = true;
			this.bCat7.Appearance.Options.UseForeColor = true;
			this.bCat7.Appearance.Options.UseTextOptions = true;
			this.bCat7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat7.Location = new System.Drawing.Point(0, 342);
			this.bCat7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat7.Name = "bCat7";
			this.bCat7.Size = new System.Drawing.Size(81, 56);
			this.bCat7.TabIndex = 6;
			this.bCat7.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat8
			// 
			this.bCat8.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat8.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat8.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat8.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat8.Appearance.Options.UseBackColor = true;
			this.bCat8.Appearance.Options.UseBorderColor = true;
			this.bCat8.Appearance.Options.UseFont = true;
			this.bCat8.Appearance.Options.UseForeColor = true;
			this.bCat8.Appearance.Options.UseTextOptions = true;
			this.bCat8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat8.Location = new System.Drawing.Point(0, 399);
			this.bCat8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat8.Name = "bCat8";
			this.bCat8.Size = new System.Drawing.Size(81, 56);
			this.bCat8.TabIndex = 7;
			this.bCat8.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCat9
			// 
			this.bCat9.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bCat9.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bCat9.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCat9.Appearance.BorderColor = System.Drawing.Color.Black;
			this.bCat9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bCat9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))), ((int) (((byte) (64)))));
			this.bCat9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bCat9.Appearance.Options.UseBackColor = true;
			this.bCat9.Appearance.Options.UseBorderColor = true;
			this.bCat9.Appearance.Options.UseFont = true;
			this.bCat9.Appearance.Options.UseForeColor = true;
			this.bCat9.Appearance.Options.UseTextOptions = true;
			this.bCat9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bCat9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bCat9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCat9.Location = new System.Drawing.Point(0, 456);
			this.bCat9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.bCat9.Name = "bCat9";
			this.bCat9.Size = new System.Drawing.Size(81, 56);
			this.bCat9.TabIndex = 8;
			this.bCat9.Click += new System.EventHandler(this.bCate_Click);
			// 
			// bCatN
			// 
			this.bCatN.Appearance.BackColor = System.Drawing.Color.White;
			this.bCatN.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bCatN.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.bCatN.Appearance.Options.UseBackColor = true;
			this.bCatN.Appearance.Options.UseFont = true;
			this.bCatN.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bCatN.Location = new System.Drawing.Point(1, 573);
			this.bCatN.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
			this.bCatN.Name = "bCatN";
			this.bCatN.Size = new System.Drawing.Size(79, 68);
			this.bCatN.TabIndex = PageCategoryNos;
			this.bCatN.Text = "Next";
			this.bCatN.Click += new System.EventHandler(this.bCatN_Click);
			// 
			// tlSalesMenuMain
			// 
			this.tlSalesMenuMain.BackColor = System.Drawing.Color.LightGray;
			this.tlSalesMenuMain.ColumnCount = 5;
			this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlSalesMenuMain.Controls.Add(this.bMenu25, 4, 4);
			this.tlSalesMenuMain.Controls.Add(this.bMenu24, 3, 4);
			this.tlSalesMenuMain.Controls.Add(this.bMenu23, 2, 4);
			this.tlSalesMenuMain.Controls.Add(this.bMenu22, 1, 4);
			this.tlSalesMenuMain.Controls.Add(this.bMenu21, 0, 4);
			this.tlSalesMenuMain.Controls.Add(this.bMenu20, 4, 3);
			this.tlSalesMenuMain.Controls.Add(this.bMenu19, 3, 3);
			this.tlSalesMenuMain.Controls.Add(this.bMenu18, 2, 3);
			this.tlSalesMenuMain.Controls.Add(this.bMenu17, 1, 3);
			this.tlSalesMenuMain.Controls.Add(this.bMenu16, 0, 3);
			this.tlSalesMenuMain.Controls.Add(this.bMenu15, 4, 2);
			this.tlSalesMenuMain.Controls.Add(this.bMenu14, 3, 2);
			this.tlSalesMenuMain.Controls.Add(this.bMenu13, 2, 2);
			this.tlSalesMenuMain.Controls.Add(this.bMenu12, 1, 2);
			this.tlSalesMenuMain.Controls.Add(this.bMenu11, 0, 2);
			this.tlSalesMenuMain.Controls.Add(this.bMenu10, 4, 1);
			this.tlSalesMenuMain.Controls.Add(this.bMenu9, 3, 1);
			this.tlSalesMenuMain.Controls.Add(this.bMenu8, 2, 1);
			this.tlSalesMenuMain.Controls.Add(this.bMenu7, 1, 1);
			this.tlSalesMenuMain.Controls.Add(this.bMenu6, 0, 1);
			this.tlSalesMenuMain.Controls.Add(this.bMenu5, 4, 0);
			this.tlSalesMenuMain.Controls.Add(this.bMenu4, 3, 0);
			this.tlSalesMenuMain.Controls.Add(this.bMenu3, 2, 0);
			this.tlSalesMenuMain.Controls.Add(this.bMenu2, 1, 0);
			this.tlSalesMenuMain.Controls.Add(this.bMenu1, 0, 0);
			this.tlSalesMenuMain.Controls.Add(this.bMenu26, 0, 5);
			this.tlSalesMenuMain.Controls.Add(this.bMenu27, 1, 5);
			this.tlSalesMenuMain.Controls.Add(this.bMenu28, 2, 5);
			this.tlSalesMenuMain.Controls.Add(this.bMenu29, 3, 5);
			this.tlSalesMenuMain.Controls.Add(this.bMenu30, 4, 5);
			this.tlSalesMenuMain.Controls.Add(this.bMenu31, 0, 6);
			this.tlSalesMenuMain.Controls.Add(this.bMenu32, 1, 6);
			this.tlSalesMenuMain.Controls.Add(this.bMenu33, 2, 6);
			this.tlSalesMenuMain.Controls.Add(this.bMenu34, 3, 6);
			this.tlSalesMenuMain.Controls.Add(this.bMenuN, 4, 6);
			this.tlSalesMenuMain.Controls.Add(this.simpleButton3);
			this.tlSalesMenuMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlSalesMenuMain.Location = new System.Drawing.Point(86, 0);
			this.tlSalesMenuMain.Margin = new System.Windows.Forms.Padding(0);
			this.tlSalesMenuMain.Name = "tlSalesMenuMain";
			this.tlSalesMenuMain.RowCount = 8;
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
			this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.03998402F));
			this.tlSalesMenuMain.Size = new System.Drawing.Size(464, 642);
			this.tlSalesMenuMain.TabIndex = 1;
			// 
			// bMenu25
			// 
			this.bMenu25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu25.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bMenu25.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bMenu25.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bMenu25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu25.Appearance.Options.UseBackColor = true;
			this.bMenu25.Appearance.Options.UseFont = true;
			this.bMenu25.Appearance.Options.UseTextOptions = true;
			this.bMenu25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bMenu25.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu25.Location = new System.Drawing.Point(368, 364);
			this.bMenu25.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.bMenu25.Name = "bMenu25";
			this.bMenu25.Size = new System.Drawing.Size(95, 90);
			this.bMenu25.TabIndex = 24;
			this.bMenu25.Text = "simpleButton25";
			this.bMenu25.Click += new System.EventHandler(this.bMenu_Click);
			// 
			// bMenu24
			// 
			this.bMenu24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bMenu24.Appearance.BackColor = System.Drawing.SystemColors.Menu;
			this.bMenu24.Appearance.BackColor2 = System.Drawing.Color.White;
			this.bMenu24.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bMenu24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bMenu24.Appearance.Options.UseBackColor = true;
			this.bMenu24.Appearance.Options.UseFont = true;
			this.bMenu24.Appearance.Options.UseTextOptions = true;
			this.bMenu24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bMenu24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bMenu24.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bMenu24.Location = new System.Drawing.Point(276, 364);
			this.bMenu24.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.bMenu24.Name = "bMenu24";
			this.bMenu24.Size = new System.Drawing.Size(91, 90);
		}
    }
}

#pragma warning restore 1591
