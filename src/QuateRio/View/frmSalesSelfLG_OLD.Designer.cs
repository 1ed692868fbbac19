namespace QuateRio.View
{
    partial class frmSalesSelfLG_OLD
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesSelfLG));
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlSalesLeft = new System.Windows.Forms.TableLayoutPanel();
            this.gcSales = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcVoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Refund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tlSalesLeftTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnTitle = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.tlTotal = new System.Windows.Forms.TableLayoutPanel();
            this.lCompany = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lFinalPrice = new System.Windows.Forms.Label();
            this.btnDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.lTax = new System.Windows.Forms.Label();
            this.lPrice = new System.Windows.Forms.Label();
            this.lTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lTaxExempt = new System.Windows.Forms.Label();
            this.lTax3 = new System.Windows.Forms.Label();
            this.lTax2 = new System.Windows.Forms.Label();
            this.lTax1 = new System.Windows.Forms.Label();
            this.tlSalesButtonMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlPay = new System.Windows.Forms.TableLayoutPanel();
            this.btnCharging = new DevExpress.XtraEditors.SimpleButton();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlSalesButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bMenu6 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu5 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu4 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu3 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu1 = new DevExpress.XtraEditors.SimpleButton();
            this.tlMessage = new System.Windows.Forms.TableLayoutPanel();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.tlMain.SuspendLayout();
            this.tlSalesLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.tlSalesLeftTop.SuspendLayout();
            this.tlTotal.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlSalesButtonMain.SuspendLayout();
            this.tlPay.SuspendLayout();
            this.tlSalesButtons.SuspendLayout();
            this.tlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDescription
            // 
            this.gcDescription.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcDescription.AppearanceCell.Options.UseFont = true;
            this.gcDescription.AppearanceCell.Options.UseTextOptions = true;
            this.gcDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDescription.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gcDescription.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gcDescription.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcDescription.AppearanceHeader.Options.UseBackColor = true;
            this.gcDescription.AppearanceHeader.Options.UseFont = true;
            this.gcDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescription.Caption = "NAME";
            this.gcDescription.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.OptionsColumn.AllowEdit = false;
            this.gcDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 1;
            this.gcDescription.Width = 240;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Strikeout);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.Padding = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // gcPrinted
            // 
            this.gcPrinted.Caption = "Printed";
            this.gcPrinted.FieldName = "Printed";
            this.gcPrinted.Name = "gcPrinted";
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 2;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlMain.Controls.Add(this.tlSalesLeft, 0, 0);
            this.tlMain.Controls.Add(this.tlSalesButtonMain, 1, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 1;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMain.Size = new System.Drawing.Size(1024, 768);
            this.tlMain.TabIndex = 0;
            // 
            // tlSalesLeft
            // 
            this.tlSalesLeft.ColumnCount = 1;
            this.tlSalesLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeft.Controls.Add(this.gcSales, 0, 1);
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftTop, 0, 0);
            this.tlSalesLeft.Controls.Add(this.tlTotal, 0, 2);
            this.tlSalesLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeft.Location = new System.Drawing.Point(0, 0);
            this.tlSalesLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeft.Name = "tlSalesLeft";
            this.tlSalesLeft.RowCount = 3;
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 68F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeft.Size = new System.Drawing.Size(409, 768);
            this.tlSalesLeft.TabIndex = 1;
            // 
            // gcSales
            // 
            this.gcSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSales.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcSales.Location = new System.Drawing.Point(0, 53);
            this.gcSales.MainView = this.gridView1;
            this.gcSales.Margin = new System.Windows.Forms.Padding(0);
            this.gcSales.Name = "gcSales";
            this.gcSales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemPriceEdit,
            this.repositoryItemTextEdit1});
            this.gcSales.Size = new System.Drawing.Size(409, 522);
            this.gcSales.TabIndex = 2;
            this.gcSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(208, 210, 211);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(208, 210, 211);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.ColumnPanelRowHeight = 40;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcQty,
            this.gcDescription,
            this.gcPrice,
            this.gcVoid,
            this.Refund,
            this.gcHold,
            this.gcPrinted});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.gcDescription;
            gridFormatRule1.ColumnApplyTo = this.gcDescription;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "StartsWith([Refund], 't')";
            formatConditionRuleExpression1.PredefinedName = "Red Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.gcDescription;
            gridFormatRule2.ColumnApplyTo = this.gcDescription;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([Hold], 't')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.gcPrinted;
            gridFormatRule3.ColumnApplyTo = this.gcPrinted;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.DarkGray;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([Printed], '1')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            this.gridView1.FormatRules.Add(gridFormatRule1);
            this.gridView1.FormatRules.Add(gridFormatRule2);
            this.gridView1.FormatRules.Add(gridFormatRule3);
            this.gridView1.GridControl = this.gcSales;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 25;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // gcQty
            // 
            this.gcQty.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcQty.AppearanceCell.Options.UseFont = true;
            this.gcQty.AppearanceCell.Options.UseTextOptions = true;
            this.gcQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcQty.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gcQty.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gcQty.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.gcQty.AppearanceHeader.Options.UseBackColor = true;
            this.gcQty.AppearanceHeader.Options.UseFont = true;
            this.gcQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcQty.Caption = "QTY";
            this.gcQty.FieldName = "Quantity";
            this.gcQty.MinWidth = 30;
            this.gcQty.Name = "gcQty";
            this.gcQty.OptionsColumn.AllowEdit = false;
            this.gcQty.Visible = true;
            this.gcQty.VisibleIndex = 0;
            this.gcQty.Width = 30;
            // 
            // gcPrice
            // 
            this.gcPrice.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcPrice.AppearanceCell.Options.UseFont = true;
            this.gcPrice.AppearanceCell.Options.UseTextOptions = true;
            this.gcPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcPrice.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gcPrice.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gcPrice.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcPrice.AppearanceHeader.Options.UseBackColor = true;
            this.gcPrice.AppearanceHeader.Options.UseFont = true;
            this.gcPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPrice.Caption = "PRICE";
            this.gcPrice.ColumnEdit = this.repositoryItemPriceEdit;
            this.gcPrice.FieldName = "SubtotalS";
            this.gcPrice.MaxWidth = 70;
            this.gcPrice.MinWidth = 65;
            this.gcPrice.Name = "gcPrice";
            this.gcPrice.OptionsColumn.AllowEdit = false;
            this.gcPrice.Width = 65;
            // 
            // repositoryItemPriceEdit
            // 
            this.repositoryItemPriceEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemPriceEdit.Appearance.Options.UseTextOptions = true;
            this.repositoryItemPriceEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemPriceEdit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemPriceEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemPriceEdit.Name = "repositoryItemPriceEdit";
            this.repositoryItemPriceEdit.Padding = new System.Windows.Forms.Padding(0, 15, 0, 15);
            this.repositoryItemPriceEdit.ReadOnly = true;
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
            // gcHold
            // 
            this.gcHold.Caption = "Hold";
            this.gcHold.FieldName = "Hold";
            this.gcHold.Name = "gcHold";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // tlSalesLeftTop
            // 
            this.tlSalesLeftTop.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlSalesLeftTop.ColumnCount = 3;
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeftTop.Controls.Add(this.btnTitle, 1, 0);
            this.tlSalesLeftTop.Controls.Add(this.btnUp, 0, 0);
            this.tlSalesLeftTop.Controls.Add(this.btnDown, 2, 0);
            this.tlSalesLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeftTop.Location = new System.Drawing.Point(0, 0);
            this.tlSalesLeftTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeftTop.Name = "tlSalesLeftTop";
            this.tlSalesLeftTop.RowCount = 1;
            this.tlSalesLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeftTop.Size = new System.Drawing.Size(409, 53);
            this.tlSalesLeftTop.TabIndex = 0;
            // 
            // btnTitle
            // 
            this.btnTitle.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnTitle.Appearance.Options.UseBackColor = true;
            this.btnTitle.Appearance.Options.UseFont = true;
            this.btnTitle.Appearance.Options.UseForeColor = true;
            this.btnTitle.Appearance.Options.UseTextOptions = true;
            this.btnTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnTitle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTitle.Location = new System.Drawing.Point(61, 0);
            this.btnTitle.Margin = new System.Windows.Forms.Padding(0);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(286, 53);
            this.btnTitle.TabIndex = 2;
            // 
            // btnUp
            // 
            this.btnUp.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnUp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUp.Appearance.Options.UseBackColor = true;
            this.btnUp.Appearance.Options.UseFont = true;
            this.btnUp.Appearance.Options.UseTextOptions = true;
            this.btnUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.ImageOptions.Image")));
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(61, 53);
            this.btnUp.TabIndex = 0;
            // 
            // btnDown
            // 
            this.btnDown.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDown.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDown.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnDown.Appearance.Options.UseBackColor = true;
            this.btnDown.Appearance.Options.UseFont = true;
            this.btnDown.Appearance.Options.UseTextOptions = true;
            this.btnDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.ImageOptions.Image")));
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDown.Location = new System.Drawing.Point(347, 0);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(62, 53);
            this.btnDown.TabIndex = 1;
            // 
            // tlTotal
            // 
            this.tlTotal.ColumnCount = 3;
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTotal.Controls.Add(this.lCompany, 2, 2);
            this.tlTotal.Controls.Add(this.label1, 1, 2);
            this.tlTotal.Controls.Add(this.lFinalPrice, 2, 3);
            this.tlTotal.Controls.Add(this.btnDeleteItem, 0, 0);
            this.tlTotal.Controls.Add(this.lTax, 2, 1);
            this.tlTotal.Controls.Add(this.lPrice, 1, 0);
            this.tlTotal.Controls.Add(this.lTotal, 2, 0);
            this.tlTotal.Controls.Add(this.label2, 1, 1);
            this.tlTotal.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tlTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTotal.Location = new System.Drawing.Point(0, 575);
            this.tlTotal.Margin = new System.Windows.Forms.Padding(0);
            this.tlTotal.Name = "tlTotal";
            this.tlTotal.RowCount = 4;
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTotal.Size = new System.Drawing.Size(409, 193);
            this.tlTotal.TabIndex = 5;
            // 
            // lCompany
            // 
            this.lCompany.BackColor = System.Drawing.Color.FromArgb(209, 211, 212);
            this.lCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCompany.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lCompany.Location = new System.Drawing.Point(204, 76);
            this.lCompany.Margin = new System.Windows.Forms.Padding(0);
            this.lCompany.Name = "lCompany";
            this.lCompany.Size = new System.Drawing.Size(205, 38);
            this.lCompany.TabIndex = 10;
            this.lCompany.Text = "0.00";
            this.lCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(102, 76);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 38);
            this.label1.TabIndex = 9;
            this.label1.Text = "COMPANY";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lFinalPrice
            // 
            this.lFinalPrice.BackColor = System.Drawing.Color.FromArgb(209, 211, 212);
            this.lFinalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFinalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lFinalPrice.ForeColor = System.Drawing.Color.DarkRed;
            this.lFinalPrice.Location = new System.Drawing.Point(204, 114);
            this.lFinalPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lFinalPrice.Name = "lFinalPrice";
            this.lFinalPrice.Size = new System.Drawing.Size(205, 79);
            this.lFinalPrice.TabIndex = 0;
            this.lFinalPrice.Text = "0.00";
            this.lFinalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Appearance.BackColor = System.Drawing.Color.FromArgb(209, 211, 212);
            this.btnDeleteItem.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 211, 212);
            this.btnDeleteItem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteItem.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnDeleteItem.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnDeleteItem.Appearance.Options.UseBackColor = true;
            this.btnDeleteItem.Appearance.Options.UseFont = true;
            this.btnDeleteItem.Appearance.Options.UseForeColor = true;
            this.btnDeleteItem.Appearance.Options.UseTextOptions = true;
            this.btnDeleteItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDeleteItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteItem.ImageOptions.Image")));
            this.btnDeleteItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteItem.ImageOptions.ImageToTextIndent = 20;
            this.btnDeleteItem.Location = new System.Drawing.Point(0, 0);
            this.btnDeleteItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.tlTotal.SetRowSpan(this.btnDeleteItem, 3);
            this.btnDeleteItem.Size = new System.Drawing.Size(102, 114);
            this.btnDeleteItem.TabIndex = 2;
            this.btnDeleteItem.Text = "CANCEL ITEM";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // lTax
            // 
            this.lTax.BackColor = System.Drawing.Color.FromArgb(209, 211, 212);
            this.lTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTax.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTax.Location = new System.Drawing.Point(204, 38);
            this.lTax.Margin = new System.Windows.Forms.Padding(0);
            this.lTax.Name = "lTax";
            this.lTax.Size = new System.Drawing.Size(205, 38);
            this.lTax.TabIndex = 7;
            this.lTax.Text = "0.00";
            this.lTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPrice
            // 
            this.lPrice.AutoSize = true;
            this.lPrice.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPrice.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lPrice.ForeColor = System.Drawing.Color.White;
            this.lPrice.Location = new System.Drawing.Point(102, 0);
            this.lPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(102, 38);
            this.lPrice.TabIndex = 0;
            this.lPrice.Text = "SUBTOTAL";
            this.lPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTotal
            // 
            this.lTotal.BackColor = System.Drawing.Color.FromArgb(209, 211, 212);
            this.lTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTotal.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTotal.Location = new System.Drawing.Point(204, 0);
            this.lTotal.Margin = new System.Windows.Forms.Padding(0);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(205, 38);
            this.lTotal.TabIndex = 5;
            this.lTotal.Text = "0.00";
            this.lTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(102, 38);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 38);
            this.label2.TabIndex = 2;
            this.label2.Text = "TAX";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlTotal.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblExit, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 114);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(204, 79);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.tableLayoutPanel1.SetColumnSpan(this.label20, 2);
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(204, 63);
            this.label20.TabIndex = 1;
            this.label20.Text = "TOTAL";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // lblExit
            // 
            this.lblExit.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lblExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExit.Location = new System.Drawing.Point(0, 63);
            this.lblExit.Margin = new System.Windows.Forms.Padding(0);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(40, 16);
            this.lblExit.TabIndex = 2;
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            this.lblExit.DoubleClick += new System.EventHandler(this.lblExit_DoubleClick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.lTaxExempt, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lTax3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lTax2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lTax1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(40, 63);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(164, 16);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lTaxExempt
            // 
            this.lTaxExempt.AutoSize = true;
            this.lTaxExempt.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTaxExempt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTaxExempt.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTaxExempt.Location = new System.Drawing.Point(123, 0);
            this.lTaxExempt.Margin = new System.Windows.Forms.Padding(0);
            this.lTaxExempt.Name = "lTaxExempt";
            this.lTaxExempt.Size = new System.Drawing.Size(41, 16);
            this.lTaxExempt.TabIndex = 3;
            this.lTaxExempt.Text = "label3";
            // 
            // lTax3
            // 
            this.lTax3.AutoSize = true;
            this.lTax3.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTax3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTax3.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTax3.Location = new System.Drawing.Point(82, 0);
            this.lTax3.Margin = new System.Windows.Forms.Padding(0);
            this.lTax3.Name = "lTax3";
            this.lTax3.Size = new System.Drawing.Size(41, 16);
            this.lTax3.TabIndex = 2;
            this.lTax3.Text = "label3";
            // 
            // lTax2
            // 
            this.lTax2.AutoSize = true;
            this.lTax2.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTax2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTax2.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTax2.Location = new System.Drawing.Point(41, 0);
            this.lTax2.Margin = new System.Windows.Forms.Padding(0);
            this.lTax2.Name = "lTax2";
            this.lTax2.Size = new System.Drawing.Size(41, 16);
            this.lTax2.TabIndex = 1;
            this.lTax2.Text = "label3";
            // 
            // lTax1
            // 
            this.lTax1.AutoSize = true;
            this.lTax1.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTax1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTax1.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.lTax1.Location = new System.Drawing.Point(0, 0);
            this.lTax1.Margin = new System.Windows.Forms.Padding(0);
            this.lTax1.Name = "lTax1";
            this.lTax1.Size = new System.Drawing.Size(41, 16);
            this.lTax1.TabIndex = 0;
            this.lTax1.Text = "label3";
            // 
            // tlSalesButtonMain
            // 
            this.tlSalesButtonMain.ColumnCount = 1;
            this.tlSalesButtonMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesButtonMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSalesButtonMain.Controls.Add(this.tlPay, 0, 1);
            this.tlSalesButtonMain.Controls.Add(this.tlSalesButtons, 0, 0);
            this.tlSalesButtonMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesButtonMain.Location = new System.Drawing.Point(412, 3);
            this.tlSalesButtonMain.Name = "tlSalesButtonMain";
            this.tlSalesButtonMain.RowCount = 2;
            this.tlSalesButtonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlSalesButtonMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesButtonMain.Size = new System.Drawing.Size(609, 762);
            this.tlSalesButtonMain.TabIndex = 2;
            // 
            // tlPay
            // 
            this.tlPay.ColumnCount = 3;
            this.tlPay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlPay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlPay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tlPay.Controls.Add(this.btnCharging, 1, 0);
            this.tlPay.Controls.Add(this.btnPay, 2, 0);
            this.tlPay.Controls.Add(this.btnCancel, 0, 0);
            this.tlPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPay.Location = new System.Drawing.Point(3, 574);
            this.tlPay.Name = "tlPay";
            this.tlPay.RowCount = 1;
            this.tlPay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPay.Size = new System.Drawing.Size(603, 185);
            this.tlPay.TabIndex = 5;
            // 
            // btnCharging
            // 
            this.btnCharging.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCharging.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCharging.Appearance.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.btnCharging.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCharging.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCharging.Appearance.Options.UseBackColor = true;
            this.btnCharging.Appearance.Options.UseFont = true;
            this.btnCharging.Appearance.Options.UseForeColor = true;
            this.btnCharging.Appearance.Options.UseTextOptions = true;
            this.btnCharging.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCharging.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCharging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCharging.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnCharging.Location = new System.Drawing.Point(198, 0);
            this.btnCharging.Margin = new System.Windows.Forms.Padding(0);
            this.btnCharging.Name = "btnCharging";
            this.btnCharging.Size = new System.Drawing.Size(198, 185);
            this.btnCharging.TabIndex = 5;
            this.btnCharging.Text = "CHARGE CARD";
            // 
            // btnPay
            // 
            this.btnPay.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnPay.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnPay.Appearance.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.btnPay.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPay.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnPay.Appearance.Options.UseBackColor = true;
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.Appearance.Options.UseForeColor = true;
            this.btnPay.Appearance.Options.UseTextOptions = true;
            this.btnPay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPay.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnPay.Location = new System.Drawing.Point(396, 0);
            this.btnPay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(207, 185);
            this.btnPay.TabIndex = 4;
            this.btnPay.Text = "FINISH           PAY";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCancel.Appearance.BackColor2 = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnCancel.Location = new System.Drawing.Point(0, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(198, 185);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "CANCEL ORDER";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlSalesButtons
            // 
            this.tlSalesButtons.BackColor = System.Drawing.Color.White;
            this.tlSalesButtons.ColumnCount = 2;
            this.tlSalesButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesButtons.Controls.Add(this.bMenu6, 1, 3);
            this.tlSalesButtons.Controls.Add(this.bMenu5, 0, 3);
            this.tlSalesButtons.Controls.Add(this.bMenu4, 1, 2);
            this.tlSalesButtons.Controls.Add(this.bMenu3, 0, 2);
            this.tlSalesButtons.Controls.Add(this.bMenu2, 1, 1);
            this.tlSalesButtons.Controls.Add(this.bMenu1, 0, 1);
            this.tlSalesButtons.Controls.Add(this.tlMessage, 0, 0);
            this.tlSalesButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesButtons.Location = new System.Drawing.Point(3, 3);
            this.tlSalesButtons.Name = "tlSalesButtons";
            this.tlSalesButtons.RowCount = 4;
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tlSalesButtons.Size = new System.Drawing.Size(603, 565);
            this.tlSalesButtons.TabIndex = 6;
            // 
            // bMenu6
            // 
            this.bMenu6.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu6.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu6.Appearance.BackColor2 = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu6.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu6.Appearance.Font = new System.Drawing.Font("Segoe UI", 25F, System.Drawing.FontStyle.Bold);
            this.bMenu6.Appearance.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.bMenu6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu6.Appearance.Options.UseBackColor = true;
            this.bMenu6.Appearance.Options.UseBorderColor = true;
            this.bMenu6.Appearance.Options.UseFont = true;
            this.bMenu6.Appearance.Options.UseForeColor = true;
            this.bMenu6.Appearance.Options.UseTextOptions = true;
            this.bMenu6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu6.Location = new System.Drawing.Point(301, 389);
            this.bMenu6.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bMenu6.Name = "bMenu6";
            this.bMenu6.Size = new System.Drawing.Size(300, 174);
            this.bMenu6.TabIndex = 6;
            this.bMenu6.Text = "next";
            this.bMenu6.Visible = false;
            this.bMenu6.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu5
            // 
            this.bMenu5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu5.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu5.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu5.Appearance.Font = new System.Drawing.Font("Segoe UI", 25F, System.Drawing.FontStyle.Bold);
            this.bMenu5.Appearance.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.bMenu5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu5.Appearance.Options.UseBackColor = true;
            this.bMenu5.Appearance.Options.UseBorderColor = true;
            this.bMenu5.Appearance.Options.UseFont = true;
            this.bMenu5.Appearance.Options.UseForeColor = true;
            this.bMenu5.Appearance.Options.UseTextOptions = true;
            this.bMenu5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu5.Location = new System.Drawing.Point(0, 389);
            this.bMenu5.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bMenu5.Name = "bMenu5";
            this.bMenu5.Size = new System.Drawing.Size(299, 174);
            this.bMenu5.TabIndex = 5;
            this.bMenu5.Text = "menu5";
            this.bMenu5.Visible = false;
            this.bMenu5.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu4
            // 
            this.bMenu4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu4.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu4.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu4.Appearance.Font = new System.Drawing.Font("Segoe UI", 25F, System.Drawing.FontStyle.Bold);
            this.bMenu4.Appearance.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.bMenu4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu4.Appearance.Options.UseBackColor = true;
            this.bMenu4.Appearance.Options.UseBorderColor = true;
            this.bMenu4.Appearance.Options.UseFont = true;
            this.bMenu4.Appearance.Options.UseForeColor = true;
            this.bMenu4.Appearance.Options.UseTextOptions = true;
            this.bMenu4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu4.Location = new System.Drawing.Point(301, 214);
            this.bMenu4.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bMenu4.Name = "bMenu4";
            this.bMenu4.Size = new System.Drawing.Size(300, 173);
            this.bMenu4.TabIndex = 4;
            this.bMenu4.Text = "menu4";
            this.bMenu4.Visible = false;
            this.bMenu4.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu3
            // 
            this.bMenu3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu3.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu3.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu3.Appearance.Font = new System.Drawing.Font("Segoe UI", 25F, System.Drawing.FontStyle.Bold);
            this.bMenu3.Appearance.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.bMenu3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu3.Appearance.Options.UseBackColor = true;
            this.bMenu3.Appearance.Options.UseBorderColor = true;
            this.bMenu3.Appearance.Options.UseFont = true;
            this.bMenu3.Appearance.Options.UseForeColor = true;
            this.bMenu3.Appearance.Options.UseTextOptions = true;
            this.bMenu3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu3.Location = new System.Drawing.Point(0, 214);
            this.bMenu3.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bMenu3.Name = "bMenu3";
            this.bMenu3.Size = new System.Drawing.Size(299, 173);
            this.bMenu3.TabIndex = 3;
            this.bMenu3.Text = "menu3";
            this.bMenu3.Visible = false;
            this.bMenu3.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu2
            // 
            this.bMenu2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu2.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu2.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu2.Appearance.Font = new System.Drawing.Font("Segoe UI", 25F, System.Drawing.FontStyle.Bold);
            this.bMenu2.Appearance.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.bMenu2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu2.Appearance.Options.UseBackColor = true;
            this.bMenu2.Appearance.Options.UseBorderColor = true;
            this.bMenu2.Appearance.Options.UseFont = true;
            this.bMenu2.Appearance.Options.UseForeColor = true;
            this.bMenu2.Appearance.Options.UseTextOptions = true;
            this.bMenu2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu2.Location = new System.Drawing.Point(301, 39);
            this.bMenu2.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bMenu2.Name = "bMenu2";
            this.bMenu2.Size = new System.Drawing.Size(300, 173);
            this.bMenu2.TabIndex = 2;
            this.bMenu2.Text = "menu2";
            this.bMenu2.Visible = false;
            this.bMenu2.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bMenu1
            // 
            this.bMenu1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu1.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu1.Appearance.BorderColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.bMenu1.Appearance.Font = new System.Drawing.Font("Segoe UI", 25F, System.Drawing.FontStyle.Bold);
            this.bMenu1.Appearance.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.bMenu1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu1.Appearance.Options.UseBackColor = true;
            this.bMenu1.Appearance.Options.UseBorderColor = true;
            this.bMenu1.Appearance.Options.UseFont = true;
            this.bMenu1.Appearance.Options.UseForeColor = true;
            this.bMenu1.Appearance.Options.UseTextOptions = true;
            this.bMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bMenu1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu1.Location = new System.Drawing.Point(0, 39);
            this.bMenu1.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bMenu1.Name = "bMenu1";
            this.bMenu1.Size = new System.Drawing.Size(299, 173);
            this.bMenu1.TabIndex = 1;
            this.bMenu1.Text = "menu1";
            this.bMenu1.Visible = false;
            this.bMenu1.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // tlMessage
            // 
            this.tlMessage.ColumnCount = 1;
            this.tlSalesButtons.SetColumnSpan(this.tlMessage, 2);
            this.tlMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMessage.Controls.Add(this.lblMessage, 0, 0);
            this.tlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMessage.Location = new System.Drawing.Point(0, 0);
            this.tlMessage.Margin = new System.Windows.Forms.Padding(0);
            this.tlMessage.Name = "tlMessage";
            this.tlMessage.RowCount = 1;
            this.tlMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlMessage.Size = new System.Drawing.Size(603, 39);
            this.tlMessage.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Appearance.Options.UseBackColor = true;
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Appearance.Options.UseTextOptions = true;
            this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tlMessage.SetColumnSpan(this.lblMessage, 2);
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(603, 39);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "labelControl1";
            // 
            // frmSalesSelfLG_OLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSalesSelfLG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSalesSelfLG";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSalesSelfLG_Load);
            this.Shown += new System.EventHandler(this.frmSalesSelfLG_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.tlMain.ResumeLayout(false);
            this.tlSalesLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.tlSalesLeftTop.ResumeLayout(false);
            this.tlTotal.ResumeLayout(false);
            this.tlTotal.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tlSalesButtonMain.ResumeLayout(false);
            this.tlPay.ResumeLayout(false);
            this.tlSalesButtons.ResumeLayout(false);
            this.tlMessage.ResumeLayout(false);
            this.tlMessage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlSalesLeft;
        private System.Windows.Forms.TableLayoutPanel tlSalesLeftTop;
        private DevExpress.XtraEditors.SimpleButton btnTitle;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraGrid.GridControl gcSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcQty;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemPriceEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcVoid;
        private DevExpress.XtraGrid.Columns.GridColumn Refund;
        private DevExpress.XtraGrid.Columns.GridColumn gcHold;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrinted;
        private System.Windows.Forms.TableLayoutPanel tlTotal;
        private DevExpress.XtraEditors.SimpleButton btnDeleteItem;
        private System.Windows.Forms.Label lTax;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.Label lPrice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lFinalPrice;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TableLayoutPanel tlSalesButtonMain;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private System.Windows.Forms.TableLayoutPanel tlPay;
        private System.Windows.Forms.TableLayoutPanel tlSalesButtons;
        private DevExpress.XtraEditors.SimpleButton bMenu6;
        private DevExpress.XtraEditors.SimpleButton bMenu5;
        private DevExpress.XtraEditors.SimpleButton bMenu4;
        private DevExpress.XtraEditors.SimpleButton bMenu3;
        private DevExpress.XtraEditors.SimpleButton bMenu2;
        private DevExpress.XtraEditors.SimpleButton bMenu1;
        private System.Windows.Forms.TableLayoutPanel tlMessage;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.Label lCompany;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton btnCharging;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lTax1;
        private System.Windows.Forms.Label lTaxExempt;
        private System.Windows.Forms.Label lTax3;
        private System.Windows.Forms.Label lTax2;
    }
}
