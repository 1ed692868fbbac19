namespace QuateRio.View
{
    partial class frm2ndDisplayNew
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
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainLeft = new System.Windows.Forms.TableLayoutPanel();
            this.gcSales = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcVoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Refund = new DevExpress.XtraGrid.Columns.GridColumn();            
            this.pictureBox1 = new System.Windows.Forms.PictureBox();            
            this.tlTotal = new System.Windows.Forms.TableLayoutPanel();
            this.tlTotalCol3 = new System.Windows.Forms.TableLayoutPanel();
            this.lCash = new System.Windows.Forms.Label();
            this.lFinalPriceCash = new System.Windows.Forms.Label();
            this.lFinalPrice = new System.Windows.Forms.Label();
            this.lCreditcard = new System.Windows.Forms.Label();
            this.tlTotalCol2 = new System.Windows.Forms.TableLayoutPanel();
            this.lTip = new System.Windows.Forms.Label();
            this.lTax = new System.Windows.Forms.Label();
            this.lDiscount = new System.Windows.Forms.Label();
            this.lTotal = new System.Windows.Forms.Label();
            this.lPrice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();            
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.tlMain.SuspendLayout();
            this.tlMainLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tlTotal.SuspendLayout();
            this.tlTotalCol3.SuspendLayout();
            this.tlTotalCol2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDescription
            // 
            this.gcDescription.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcDescription.AppearanceCell.Options.UseFont = true;
            this.gcDescription.AppearanceCell.Options.UseTextOptions = true;
            this.gcDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcDescription.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gcDescription.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcDescription.AppearanceHeader.Options.UseBackColor = true;
            this.gcDescription.AppearanceHeader.Options.UseFont = true;
            this.gcDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescription.Caption = "Name";
            this.gcDescription.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.OptionsColumn.AllowEdit = false;
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 1;
            this.gcDescription.Width = 170;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Strikeout);
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.Color.Ivory;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));            
            this.tlMain.Controls.Add(this.tlMainLeft, 0, 0);            
            this.tlMain.Controls.Add(this.pictureBox1, 0, 3);
            this.tlMain.Controls.Add(this.tlTotal, 0, 2);
            this.tlMain.Controls.Add(this.lblMessage, 0, 1);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 4;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlMain.Size = new System.Drawing.Size(1024, 768);
            this.tlMain.TabIndex = 1;
            // 
            // tlMainLeft
            // 
            this.tlMainLeft.BackColor = System.Drawing.Color.Ivory;
            this.tlMainLeft.ColumnCount = 1;
            this.tlMainLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainLeft.Controls.Add(this.gcSales, 0, 1);
            this.tlMainLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainLeft.Location = new System.Drawing.Point(3, 3);
            this.tlMainLeft.Name = "tlMainLeft";
            this.tlMainLeft.RowCount = 3;
            this.tlMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlMainLeft.Size = new System.Drawing.Size(1018, 508);
            this.tlMainLeft.TabIndex = 4;
            // 
            // gcSales
            // 
            this.gcSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSales.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcSales.Location = new System.Drawing.Point(10, 2);
            this.gcSales.MainView = this.gridView1;
            this.gcSales.Margin = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.gcSales.Name = "gcSales";
            this.gcSales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemPriceEdit});
            this.gcSales.Size = new System.Drawing.Size(998, 504);
            this.gcSales.TabIndex = 4;
            this.gcSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.ColumnPanelRowHeight = 40;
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
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 50;
            // 
            // gcQty
            // 
            this.gcQty.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcQty.AppearanceCell.Options.UseFont = true;
            this.gcQty.AppearanceCell.Options.UseTextOptions = true;
            this.gcQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcQty.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gcQty.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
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
            this.gcHead.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gcHead.AppearanceCell.Options.UseFont = true;
            this.gcHead.AppearanceCell.Options.UseTextOptions = true;
            this.gcHead.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHead.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcHead.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gcHead.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gcHead.AppearanceHeader.Options.UseBackColor = true;
            this.gcHead.AppearanceHeader.Options.UseFont = true;
            this.gcHead.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHead.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHead.Caption = "G";
            this.gcHead.FieldName = "Guest";
            this.gcHead.Name = "gcHead";
            this.gcHead.OptionsColumn.AllowEdit = false;
            this.gcHead.Width = 21;
            // 
            // gcPrice
            // 
            this.gcPrice.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcPrice.AppearanceCell.Options.UseFont = true;
            this.gcPrice.AppearanceCell.Options.UseTextOptions = true;
            this.gcPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcPrice.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gcPrice.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.gcVoid.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gcVoid.AppearanceCell.Options.UseFont = true;
            this.gcVoid.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gcVoid.AppearanceHeader.Options.UseBackColor = true;
            this.gcVoid.Caption = "IsVoid";
            this.gcVoid.FieldName = "IsVoid";
            this.gcVoid.Name = "gcVoid";
            // 
            // Refund
            // 
            this.Refund.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Refund.AppearanceHeader.Options.UseBackColor = true;
            this.Refund.Caption = "Refund";
            this.Refund.FieldName = "Refund";
            this.Refund.Name = "Refund";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(3, 762);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(10);
            this.pictureBox1.Size = new System.Drawing.Size(1018, 3);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // tlTotal
            // 
            this.tlTotal.BackColor = System.Drawing.Color.Ivory;
            this.tlTotal.ColumnCount = 3;
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlTotal.Controls.Add(this.tlTotalCol3, 2, 0);
            this.tlTotal.Controls.Add(this.tlTotalCol2, 1, 0);
            this.tlTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTotal.Location = new System.Drawing.Point(3, 570);
            this.tlTotal.Name = "tlTotal";
            this.tlTotal.RowCount = 1;
            this.tlTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTotal.Size = new System.Drawing.Size(1018, 186);
            this.tlTotal.TabIndex = 6;
            // 
            // tlTotalCol3
            // 
            this.tlTotalCol3.ColumnCount = 1;
            this.tlTotalCol3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTotalCol3.Controls.Add(this.lCash, 0, 0);
            this.tlTotalCol3.Controls.Add(this.lFinalPriceCash, 0, 1);
            this.tlTotalCol3.Controls.Add(this.lFinalPrice, 0, 3);
            this.tlTotalCol3.Controls.Add(this.lCreditcard, 0, 2);
            this.tlTotalCol3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTotalCol3.Location = new System.Drawing.Point(613, 3);
            this.tlTotalCol3.Name = "tlTotalCol3";
            this.tlTotalCol3.RowCount = 4;
            this.tlTotalCol3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlTotalCol3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlTotalCol3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlTotalCol3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlTotalCol3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTotalCol3.Size = new System.Drawing.Size(402, 180);
            this.tlTotalCol3.TabIndex = 0;
            // 
            // lCash
            // 
            this.lCash.AutoSize = true;
            this.lCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCash.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCash.ForeColor = System.Drawing.Color.DarkRed;
            this.lCash.Location = new System.Drawing.Point(3, 0);
            this.lCash.Margin = new System.Windows.Forms.Padding(3, 0, 20, 0);
            this.lCash.Name = "lCash";
            this.lCash.Size = new System.Drawing.Size(379, 18);
            this.lCash.TabIndex = 3;
            this.lCash.Text = "Cash";
            this.lCash.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lFinalPriceCash
            // 
            this.lFinalPriceCash.BackColor = System.Drawing.Color.Transparent;
            this.lFinalPriceCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFinalPriceCash.Font = new System.Drawing.Font("Segoe UI", 45F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lFinalPriceCash.ForeColor = System.Drawing.Color.DarkRed;
            this.lFinalPriceCash.Location = new System.Drawing.Point(1, 19);
            this.lFinalPriceCash.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.lFinalPriceCash.Name = "lFinalPriceCash";
            this.lFinalPriceCash.Size = new System.Drawing.Size(400, 71);
            this.lFinalPriceCash.TabIndex = 2;
            this.lFinalPriceCash.Text = "$0.00";
            this.lFinalPriceCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lFinalPrice
            // 
            this.lFinalPrice.BackColor = System.Drawing.Color.Transparent;
            this.lFinalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFinalPrice.Font = new System.Drawing.Font("Segoe UI", 45F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lFinalPrice.Location = new System.Drawing.Point(1, 109);
            this.lFinalPrice.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.lFinalPrice.Name = "lFinalPrice";
            this.lFinalPrice.Size = new System.Drawing.Size(400, 71);
            this.lFinalPrice.TabIndex = 0;
            this.lFinalPrice.Text = "$0.00";
            this.lFinalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lCreditcard
            // 
            this.lCreditcard.AutoSize = true;
            this.lCreditcard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCreditcard.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCreditcard.ForeColor = System.Drawing.Color.DarkRed;
            this.lCreditcard.Location = new System.Drawing.Point(3, 90);
            this.lCreditcard.Margin = new System.Windows.Forms.Padding(3, 0, 20, 0);
            this.lCreditcard.Name = "lCreditcard";
            this.lCreditcard.Size = new System.Drawing.Size(379, 18);
            this.lCreditcard.TabIndex = 1;
            this.lCreditcard.Text = "TOTAL";
            this.lCreditcard.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tlTotalCol2
            // 
            this.tlTotalCol2.ColumnCount = 2;
            this.tlTotalCol2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTotalCol2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlTotalCol2.Controls.Add(this.lTip, 1, 2);
            this.tlTotalCol2.Controls.Add(this.lTax, 1, 3);
            this.tlTotalCol2.Controls.Add(this.lDiscount, 1, 1);
            this.tlTotalCol2.Controls.Add(this.lTotal, 1, 0);
            this.tlTotalCol2.Controls.Add(this.lPrice, 0, 0);
            this.tlTotalCol2.Controls.Add(this.label1, 0, 1);
            this.tlTotalCol2.Controls.Add(this.label2, 0, 3);
            this.tlTotalCol2.Controls.Add(this.label4, 0, 2);
            this.tlTotalCol2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTotalCol2.Location = new System.Drawing.Point(203, 0);
            this.tlTotalCol2.Margin = new System.Windows.Forms.Padding(0);
            this.tlTotalCol2.Name = "tlTotalCol2";
            this.tlTotalCol2.RowCount = 4;
            this.tlTotalCol2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTotalCol2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTotalCol2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTotalCol2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTotalCol2.Size = new System.Drawing.Size(407, 186);
            this.tlTotalCol2.TabIndex = 1;
            // 
            // lTip
            // 
            this.lTip.BackColor = System.Drawing.Color.White;
            this.lTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTip.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTip.Location = new System.Drawing.Point(203, 92);
            this.lTip.Margin = new System.Windows.Forms.Padding(0);
            this.lTip.Name = "lTip";
            this.lTip.Size = new System.Drawing.Size(204, 46);
            this.lTip.TabIndex = 8;
            this.lTip.Text = "0.00";
            this.lTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTax
            // 
            this.lTax.BackColor = System.Drawing.Color.White;
            this.lTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTax.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTax.Location = new System.Drawing.Point(203, 138);
            this.lTax.Margin = new System.Windows.Forms.Padding(0);
            this.lTax.Name = "lTax";
            this.lTax.Size = new System.Drawing.Size(204, 48);
            this.lTax.TabIndex = 7;
            this.lTax.Text = "0.00";
            this.lTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDiscount
            // 
            this.lDiscount.BackColor = System.Drawing.Color.White;
            this.lDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDiscount.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lDiscount.Location = new System.Drawing.Point(203, 46);
            this.lDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.lDiscount.Name = "lDiscount";
            this.lDiscount.Size = new System.Drawing.Size(204, 46);
            this.lDiscount.TabIndex = 6;
            this.lDiscount.Text = "0.00";
            this.lDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTotal
            // 
            this.lTotal.BackColor = System.Drawing.Color.White;
            this.lTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTotal.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTotal.Location = new System.Drawing.Point(203, 0);
            this.lTotal.Margin = new System.Windows.Forms.Padding(0);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(204, 46);
            this.lTotal.TabIndex = 5;
            this.lTotal.Text = "0.00";
            this.lTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPrice
            // 
            this.lPrice.AutoSize = true;
            this.lPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPrice.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lPrice.ForeColor = System.Drawing.Color.White;
            this.lPrice.Location = new System.Drawing.Point(0, 0);
            this.lPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(203, 46);
            this.lPrice.TabIndex = 0;
            this.lPrice.Text = "Subtotal";
            this.lPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 46);
            this.label1.TabIndex = 1;
            this.label1.Text = "Discount";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 138);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 48);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tax";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 92);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(203, 46);
            this.label4.TabIndex = 3;
            this.label4.Text = "Tip";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;            
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMessage.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMessage.Location = new System.Drawing.Point(20, 514);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(984, 53);
            this.lblMessage.TabIndex = 7;
            this.lblMessage.Text = "PLEASE INSERT OR TAP YOUR CREDIT CARD";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frm2ndDisplayNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm2ndDisplayNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm2ndDisplayNew";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm2ndDisplayNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.tlMain.ResumeLayout(false);
            this.tlMain.PerformLayout();
            this.tlMainLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tlTotal.ResumeLayout(false);
            this.tlTotalCol3.ResumeLayout(false);
            this.tlTotalCol3.PerformLayout();
            this.tlTotalCol2.ResumeLayout(false);
            this.tlTotalCol2.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlMainLeft;
        private DevExpress.XtraGrid.GridControl gcSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcQty;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcHead;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemPriceEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcVoid;
        private DevExpress.XtraGrid.Columns.GridColumn Refund;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lDiscount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lTax;
        private System.Windows.Forms.Label lFinalPrice;
        private System.Windows.Forms.Label lPrice;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tlTotal;
        private System.Windows.Forms.TableLayoutPanel tlTotalCol3;
        private System.Windows.Forms.Label lCreditcard;
        private System.Windows.Forms.TableLayoutPanel tlTotalCol2;
        private System.Windows.Forms.Label lTip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lFinalPriceCash;
        private System.Windows.Forms.Label lCash;
        private System.Windows.Forms.Label lblMessage;
    }
}
