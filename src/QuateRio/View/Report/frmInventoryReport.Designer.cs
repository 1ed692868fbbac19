namespace QuateRio.View.Report
{
    partial class frmInventoryReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryReport));
            this.OnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlReportBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnToday = new DevExpress.XtraEditors.SimpleButton();
            this.btnYesterday = new DevExpress.XtraEditors.SimpleButton();
            this.btnThisWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnLastWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnThisMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnLastMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnThisYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gcInventory = new DevExpress.XtraGrid.GridControl();
            this.gvInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SoldQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalesAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlReportTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.btnTo = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lTitle = new System.Windows.Forms.Label();
            this.plComboBox = new System.Windows.Forms.Panel();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFrom = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tlReportBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInventory)).BeginInit();
            this.tlReportTopMenu.SuspendLayout();
            this.plComboBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OnHand
            // 
            this.OnHand.AppearanceCell.Font = new System.Drawing.Font("Consolas", 12.75F, System.Drawing.FontStyle.Bold);
            this.OnHand.AppearanceCell.Options.UseFont = true;
            this.OnHand.AppearanceCell.Options.UseTextOptions = true;
            this.OnHand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OnHand.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OnHand.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.OnHand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.OnHand.AppearanceHeader.Options.UseBackColor = true;
            this.OnHand.AppearanceHeader.Options.UseFont = true;
            this.OnHand.Caption = "On Hand";
            this.OnHand.FieldName = "OnHand";
            this.OnHand.MinWidth = 100;
            this.OnHand.Name = "OnHand";
            this.OnHand.OptionsColumn.AllowEdit = false;
            this.OnHand.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.OnHand.OptionsColumn.ReadOnly = true;
            this.OnHand.Visible = true;
            this.OnHand.VisibleIndex = 4;
            this.OnHand.Width = 100;
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tlReportBottom, 0, 2);
            this.tlMain.Controls.Add(this.gcInventory, 0, 1);
            this.tlMain.Controls.Add(this.tlReportTopMenu, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlMain.Size = new System.Drawing.Size(1008, 760);
            this.tlMain.TabIndex = 0;
            // 
            // tlReportBottom
            // 
            this.tlReportBottom.ColumnCount = 10;
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlReportBottom.Controls.Add(this.btnToday, 2, 0);
            this.tlReportBottom.Controls.Add(this.btnYesterday, 3, 0);
            this.tlReportBottom.Controls.Add(this.btnThisWeek, 4, 0);
            this.tlReportBottom.Controls.Add(this.btnLastWeek, 5, 0);
            this.tlReportBottom.Controls.Add(this.btnThisMonth, 6, 0);
            this.tlReportBottom.Controls.Add(this.btnLastMonth, 7, 0);
            this.tlReportBottom.Controls.Add(this.btnThisYear, 8, 0);
            this.tlReportBottom.Controls.Add(this.btnHistory, 1, 0);
            this.tlReportBottom.Controls.Add(this.btnPrint, 0, 0);
            this.tlReportBottom.Controls.Add(this.btnReturn, 9, 0);
            this.tlReportBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportBottom.Location = new System.Drawing.Point(3, 701);
            this.tlReportBottom.Name = "tlReportBottom";
            this.tlReportBottom.RowCount = 1;
            this.tlReportBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportBottom.Size = new System.Drawing.Size(1002, 56);
            this.tlReportBottom.TabIndex = 4;
            // 
            // btnToday
            // 
            this.btnToday.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnToday.Appearance.Options.UseFont = true;
            this.btnToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnToday.Location = new System.Drawing.Point(205, 5);
            this.btnToday.Margin = new System.Windows.Forms.Padding(5);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(90, 46);
            this.btnToday.TabIndex = 14;
            this.btnToday.Text = "Today";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnYesterday
            // 
            this.btnYesterday.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnYesterday.Appearance.Options.UseFont = true;
            this.btnYesterday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnYesterday.Location = new System.Drawing.Point(305, 5);
            this.btnYesterday.Margin = new System.Windows.Forms.Padding(5);
            this.btnYesterday.Name = "btnYesterday";
            this.btnYesterday.Size = new System.Drawing.Size(90, 46);
            this.btnYesterday.TabIndex = 13;
            this.btnYesterday.Text = "Yesterday";
            this.btnYesterday.Click += new System.EventHandler(this.btnYesterday_Click);
            // 
            // btnThisWeek
            // 
            this.btnThisWeek.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnThisWeek.Appearance.Options.UseFont = true;
            this.btnThisWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnThisWeek.Location = new System.Drawing.Point(405, 5);
            this.btnThisWeek.Margin = new System.Windows.Forms.Padding(5);
            this.btnThisWeek.Name = "btnThisWeek";
            this.btnThisWeek.Size = new System.Drawing.Size(90, 46);
            this.btnThisWeek.TabIndex = 12;
            this.btnThisWeek.Text = "This Week";
            this.btnThisWeek.Click += new System.EventHandler(this.btnThisWeek_Click);
            // 
            // btnLastWeek
            // 
            this.btnLastWeek.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnLastWeek.Appearance.Options.UseFont = true;
            this.btnLastWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLastWeek.Location = new System.Drawing.Point(505, 5);
            this.btnLastWeek.Margin = new System.Windows.Forms.Padding(5);
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.Size = new System.Drawing.Size(90, 46);
            this.btnLastWeek.TabIndex = 11;
            this.btnLastWeek.Text = "Last Week";
            this.btnLastWeek.Click += new System.EventHandler(this.btnLastWeek_Click);
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnThisMonth.Appearance.Options.UseFont = true;
            this.btnThisMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnThisMonth.Location = new System.Drawing.Point(605, 5);
            this.btnThisMonth.Margin = new System.Windows.Forms.Padding(5);
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.Size = new System.Drawing.Size(90, 46);
            this.btnThisMonth.TabIndex = 10;
            this.btnThisMonth.Text = "This Month";
            this.btnThisMonth.Click += new System.EventHandler(this.btnThisMonth_Click);
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnLastMonth.Appearance.Options.UseFont = true;
            this.btnLastMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLastMonth.Location = new System.Drawing.Point(705, 5);
            this.btnLastMonth.Margin = new System.Windows.Forms.Padding(5);
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Size = new System.Drawing.Size(90, 46);
            this.btnLastMonth.TabIndex = 9;
            this.btnLastMonth.Text = "Last Month";
            this.btnLastMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnThisYear
            // 
            this.btnThisYear.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnThisYear.Appearance.Options.UseFont = true;
            this.btnThisYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnThisYear.Location = new System.Drawing.Point(805, 5);
            this.btnThisYear.Margin = new System.Windows.Forms.Padding(5);
            this.btnThisYear.Name = "btnThisYear";
            this.btnThisYear.Size = new System.Drawing.Size(90, 46);
            this.btnThisYear.TabIndex = 8;
            this.btnThisYear.Text = "This Year";
            this.btnThisYear.Click += new System.EventHandler(this.btnThisYear_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnHistory.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnHistory.Appearance.Options.UseFont = true;
            this.btnHistory.Appearance.Options.UseForeColor = true;
            this.btnHistory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHistory.Location = new System.Drawing.Point(103, 3);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(94, 50);
            this.btnHistory.TabIndex = 6;
            this.btnHistory.Text = "History";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 50);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(903, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(96, 50);
            this.btnReturn.TabIndex = 1;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // gcInventory
            // 
            this.gcInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInventory.Location = new System.Drawing.Point(5, 60);
            this.gcInventory.MainView = this.gvInventory;
            this.gcInventory.Margin = new System.Windows.Forms.Padding(5, 0, 5, 3);
            this.gcInventory.Name = "gcInventory";
            this.gcInventory.Size = new System.Drawing.Size(998, 635);
            this.gcInventory.TabIndex = 3;
            this.gcInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInventory});
            // 
            // gvInventory
            // 
            this.gvInventory.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvInventory.Appearance.FixedLine.Options.UseFont = true;
            this.gvInventory.Appearance.FocusedCell.BackColor = System.Drawing.Color.PaleGreen;
            this.gvInventory.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvInventory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvInventory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvInventory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvInventory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInventory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvInventory.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvInventory.Appearance.Row.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.gvInventory.Appearance.Row.Options.UseBackColor = true;
            this.gvInventory.Appearance.Row.Options.UseFont = true;
            this.gvInventory.ColumnPanelRowHeight = 20;
            this.gvInventory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Category,
            this.Description,
            this.UPC,
            this.Price,
            this.OnHand,
            this.YTD,
            this.SoldQty,
            this.SalesAmt,
            this.ID});
            this.gvInventory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Column = this.OnHand;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.OnHand;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gvInventory.FormatRules.Add(gridFormatRule1);
            this.gvInventory.FormatRules.Add(gridFormatRule2);
            this.gvInventory.GridControl = this.gcInventory;
            this.gvInventory.Name = "gvInventory";
            this.gvInventory.OptionsBehavior.Editable = false;
            this.gvInventory.OptionsSelection.MultiSelect = true;
            this.gvInventory.OptionsView.AllowCellMerge = true;
            this.gvInventory.OptionsView.ShowGroupPanel = false;
            this.gvInventory.OptionsView.ShowIndicator = false;
            // 
            // Category
            // 
            this.Category.AppearanceCell.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Category.AppearanceCell.Options.UseFont = true;
            this.Category.AppearanceCell.Options.UseTextOptions = true;
            this.Category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Category.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Category.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Category.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Category.AppearanceHeader.Options.UseBackColor = true;
            this.Category.AppearanceHeader.Options.UseFont = true;
            this.Category.Caption = "Category";
            this.Category.FieldName = "Category_Name";
            this.Category.MinWidth = 180;
            this.Category.Name = "Category";
            this.Category.OptionsColumn.AllowEdit = false;
            this.Category.OptionsColumn.ReadOnly = true;
            this.Category.Visible = true;
            this.Category.VisibleIndex = 0;
            this.Category.Width = 180;
            // 
            // Description
            // 
            this.Description.AppearanceCell.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Description.AppearanceCell.Options.UseFont = true;
            this.Description.AppearanceCell.Options.UseTextOptions = true;
            this.Description.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Description.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Description.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Description.AppearanceHeader.Options.UseBackColor = true;
            this.Description.AppearanceHeader.Options.UseFont = true;
            this.Description.Caption = "Name";
            this.Description.FieldName = "Name";
            this.Description.MinWidth = 250;
            this.Description.Name = "Description";
            this.Description.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.Description.Visible = true;
            this.Description.VisibleIndex = 1;
            this.Description.Width = 250;
            // 
            // UPC
            // 
            this.UPC.AppearanceCell.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.UPC.AppearanceCell.Options.UseFont = true;
            this.UPC.AppearanceCell.Options.UseTextOptions = true;
            this.UPC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPC.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UPC.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.UPC.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.UPC.AppearanceHeader.Options.UseBackColor = true;
            this.UPC.AppearanceHeader.Options.UseFont = true;
            this.UPC.Caption = "UPC";
            this.UPC.FieldName = "UPC";
            this.UPC.MinWidth = 140;
            this.UPC.Name = "UPC";
            this.UPC.OptionsColumn.AllowEdit = false;
            this.UPC.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.UPC.OptionsColumn.ReadOnly = true;
            this.UPC.Visible = true;
            this.UPC.VisibleIndex = 2;
            this.UPC.Width = 140;
            // 
            // Price
            // 
            this.Price.AppearanceCell.Font = new System.Drawing.Font("Consolas", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Price.AppearanceCell.Options.UseFont = true;
            this.Price.AppearanceCell.Options.UseTextOptions = true;
            this.Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Price.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Price.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Price.AppearanceHeader.Options.UseBackColor = true;
            this.Price.AppearanceHeader.Options.UseFont = true;
            this.Price.Caption = "Price";
            this.Price.FieldName = "Price";
            this.Price.MinWidth = 100;
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowEdit = false;
            this.Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.Price.OptionsColumn.ReadOnly = true;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 3;
            this.Price.Width = 100;
            // 
            // YTD
            // 
            this.YTD.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            this.YTD.AppearanceCell.Options.UseFont = true;
            this.YTD.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.YTD.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.YTD.AppearanceHeader.Options.UseBackColor = true;
            this.YTD.AppearanceHeader.Options.UseFont = true;
            this.YTD.Caption = "YTD";
            this.YTD.FieldName = "YTD";
            this.YTD.Name = "YTD";
            this.YTD.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.YTD.Width = 126;
            // 
            // SoldQty
            // 
            this.SoldQty.AppearanceCell.Font = new System.Drawing.Font("Consolas", 12.75F, System.Drawing.FontStyle.Bold);
            this.SoldQty.AppearanceCell.Options.UseFont = true;
            this.SoldQty.AppearanceCell.Options.UseTextOptions = true;
            this.SoldQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SoldQty.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.SoldQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.SoldQty.AppearanceHeader.Options.UseBackColor = true;
            this.SoldQty.AppearanceHeader.Options.UseFont = true;
            this.SoldQty.Caption = "Sold Qty";
            this.SoldQty.FieldName = "SoldQty";
            this.SoldQty.MinWidth = 100;
            this.SoldQty.Name = "SoldQty";
            this.SoldQty.OptionsColumn.AllowEdit = false;
            this.SoldQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.SoldQty.Visible = true;
            this.SoldQty.VisibleIndex = 5;
            this.SoldQty.Width = 166;
            // 
            // SalesAmt
            // 
            this.SalesAmt.AppearanceCell.Font = new System.Drawing.Font("Consolas", 12.75F, System.Drawing.FontStyle.Bold);
            this.SalesAmt.AppearanceCell.Options.UseFont = true;
            this.SalesAmt.AppearanceCell.Options.UseTextOptions = true;
            this.SalesAmt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SalesAmt.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.SalesAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesAmt.AppearanceHeader.Options.UseBackColor = true;
            this.SalesAmt.AppearanceHeader.Options.UseFont = true;
            this.SalesAmt.Caption = "Sales Amt";
            this.SalesAmt.FieldName = "SalesAmt";
            this.SalesAmt.MinWidth = 100;
            this.SalesAmt.Name = "SalesAmt";
            this.SalesAmt.OptionsColumn.AllowEdit = false;
            this.SalesAmt.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.SalesAmt.Visible = true;
            this.SalesAmt.VisibleIndex = 6;
            this.SalesAmt.Width = 100;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // tlReportTopMenu
            // 
            this.tlReportTopMenu.ColumnCount = 10;
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlReportTopMenu.Controls.Add(this.txtTo, 8, 0);
            this.tlReportTopMenu.Controls.Add(this.txtFrom, 5, 0);
            this.tlReportTopMenu.Controls.Add(this.btnTo, 7, 0);
            this.tlReportTopMenu.Controls.Add(this.label2, 6, 0);
            this.tlReportTopMenu.Controls.Add(this.lTitle, 1, 0);
            this.tlReportTopMenu.Controls.Add(this.plComboBox, 2, 0);
            this.tlReportTopMenu.Controls.Add(this.label1, 3, 0);
            this.tlReportTopMenu.Controls.Add(this.btnFrom, 4, 0);
            this.tlReportTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlReportTopMenu.Location = new System.Drawing.Point(3, 3);
            this.tlReportTopMenu.Name = "tlReportTopMenu";
            this.tlReportTopMenu.RowCount = 1;
            this.tlReportTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportTopMenu.Size = new System.Drawing.Size(1002, 54);
            this.tlReportTopMenu.TabIndex = 2;
            // 
            // txtTo
            // 
            this.txtTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTo.Location = new System.Drawing.Point(843, 9);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(140, 35);
            this.txtTo.TabIndex = 14;
            this.txtTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTo.TextChanged += new System.EventHandler(this.txtTo_TextChanged);
            // 
            // txtFrom
            // 
            this.txtFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtFrom.Location = new System.Drawing.Point(593, 9);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(140, 35);
            this.txtFrom.TabIndex = 13;
            this.txtFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFrom.TextChanged += new System.EventHandler(this.txtFrom_TextChanged);
            // 
            // btnTo
            // 
            this.btnTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTo.ImageOptions.Image")));
            this.btnTo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnTo.Location = new System.Drawing.Point(791, 1);
            this.btnTo.Margin = new System.Windows.Forms.Padding(1);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(48, 52);
            this.btnTo.TabIndex = 12;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(743, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 54);
            this.label2.TabIndex = 10;
            this.label2.Text = "To";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.BackColor = System.Drawing.Color.Black;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(13, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(194, 54);
            this.lTitle.TabIndex = 8;
            this.lTitle.Text = "Inventory Report";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plComboBox
            // 
            this.plComboBox.Controls.Add(this.cbCategory);
            this.plComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plComboBox.Location = new System.Drawing.Point(213, 3);
            this.plComboBox.Name = "plComboBox";
            this.plComboBox.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.plComboBox.Size = new System.Drawing.Size(274, 48);
            this.plComboBox.TabIndex = 7;
            // 
            // cbCategory
            // 
            this.cbCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(3, 8);
            this.cbCategory.Margin = new System.Windows.Forms.Padding(0);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(271, 28);
            this.cbCategory.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(493, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 54);
            this.label1.TabIndex = 9;
            this.label1.Text = "From";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFrom
            // 
            this.btnFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFrom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrom.ImageOptions.Image")));
            this.btnFrom.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnFrom.Location = new System.Drawing.Point(541, 1);
            this.btnFrom.Margin = new System.Windows.Forms.Padding(1);
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(48, 52);
            this.btnFrom.TabIndex = 11;
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // frmInventoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 760);
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInventoryReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInventoryReport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmInventoryReport_Load);
            this.tlMain.ResumeLayout(false);
            this.tlReportBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInventory)).EndInit();
            this.tlReportTopMenu.ResumeLayout(false);
            this.tlReportTopMenu.PerformLayout();
            this.plComboBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlReportTopMenu;
        private System.Windows.Forms.Panel plComboBox;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.Label lTitle;
        private DevExpress.XtraGrid.GridControl gcInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInventory;
        private DevExpress.XtraGrid.Columns.GridColumn Category;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn UPC;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn OnHand;
        private DevExpress.XtraGrid.Columns.GridColumn YTD;
        private System.Windows.Forms.TableLayoutPanel tlReportBottom;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnHistory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnFrom;
        private DevExpress.XtraEditors.SimpleButton btnTo;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.TextBox txtTo;
        private DevExpress.XtraGrid.Columns.GridColumn SoldQty;
        private DevExpress.XtraGrid.Columns.GridColumn SalesAmt;
        private DevExpress.XtraEditors.SimpleButton btnThisYear;
        private DevExpress.XtraEditors.SimpleButton btnLastMonth;
        private DevExpress.XtraEditors.SimpleButton btnThisMonth;
        private DevExpress.XtraEditors.SimpleButton btnLastWeek;
        private DevExpress.XtraEditors.SimpleButton btnThisWeek;
        private DevExpress.XtraEditors.SimpleButton btnYesterday;
        private DevExpress.XtraEditors.SimpleButton btnToday;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
    }
}
