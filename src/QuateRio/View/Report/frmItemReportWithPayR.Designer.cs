namespace QuateRio.View.Report
{
    partial class frmItemReportWithPayR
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuateRio.View.Report.frmItemReportWithPayR));
            this.button1 = new System.Windows.Forms.Button();
            this.gcDiscount = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.c0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.c11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlReportTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.btnFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnTo = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tlReportTopMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(893, 694);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "return";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gcDiscount
            // 
            this.gcDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcDiscount.Location = new System.Drawing.Point(1, 58);
            this.gcDiscount.MainView = this.gridView1;
            this.gcDiscount.Margin = new System.Windows.Forms.Padding(10, 0, 10, 3);
            this.gcDiscount.Name = "gcDiscount";
            this.gcDiscount.Size = new System.Drawing.Size(1001, 618);
            this.gcDiscount.TabIndex = 3;
            this.gcDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridView1.Appearance.FixedLine.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Courier New", 11F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.ColumnPanelRowHeight = 25;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.c0,
            this.c3,
            this.c4,
            this.c5,
            this.c6,
            this.c8,
            this.c2,
            this.c1,
            this.c7,
            this.c9,
            this.c10,
            this.c11});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule3.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule3.Rule = formatConditionRuleExpression1;
            gridFormatRule4.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule4.Rule = formatConditionRuleExpression2;
            gridFormatRule5.Name = "Format2";
            formatConditionRuleExpression3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([TotalH], \'-\')";
            gridFormatRule5.Rule = formatConditionRuleExpression3;
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], \'V\')";
            gridFormatRule6.Rule = formatConditionRuleExpression4;
            this.gridView1.FormatRules.Add(gridFormatRule3);
            this.gridView1.FormatRules.Add(gridFormatRule4);
            this.gridView1.FormatRules.Add(gridFormatRule5);
            this.gridView1.FormatRules.Add(gridFormatRule6);
            this.gridView1.GridControl = this.gcDiscount;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 25;
            // 
            // c0
            // 
            this.c0.AppearanceCell.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c0.AppearanceCell.Options.UseFont = true;
            this.c0.AppearanceCell.Options.UseTextOptions = true;
            this.c0.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.c0.Caption = "ID";
            this.c0.FieldName = "Value30";
            this.c0.MaxWidth = 30;
            this.c0.MinWidth = 30;
            this.c0.Name = "c0";
            this.c0.Visible = true;
            this.c0.VisibleIndex = 0;
            this.c0.Width = 30;
            // 
            // c3
            // 
            this.c3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.c3.AppearanceCell.Options.UseFont = true;
            this.c3.AppearanceCell.Options.UseTextOptions = true;
            this.c3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.c3.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c3.AppearanceHeader.Options.UseBackColor = true;
            this.c3.AppearanceHeader.Options.UseFont = true;
            this.c3.Caption = "Order ID";
            this.c3.FieldName = "Value1";
            this.c3.MinWidth = 200;
            this.c3.Name = "c3";
            this.c3.Visible = true;
            this.c3.VisibleIndex = 1;
            this.c3.Width = 201;
            // 
            // c4
            // 
            this.c4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.c4.AppearanceCell.Options.UseFont = true;
            this.c4.AppearanceCell.Options.UseTextOptions = true;
            this.c4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c4.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c4.AppearanceHeader.Options.UseBackColor = true;
            this.c4.AppearanceHeader.Options.UseFont = true;
            this.c4.Caption = "Cash";
            this.c4.FieldName = "Value2";
            this.c4.MinWidth = 70;
            this.c4.Name = "c4";
            this.c4.Visible = true;
            this.c4.VisibleIndex = 2;
            this.c4.Width = 70;
            // 
            // c5
            // 
            this.c5.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.c5.AppearanceCell.Options.UseFont = true;
            this.c5.AppearanceCell.Options.UseTextOptions = true;
            this.c5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c5.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c5.AppearanceHeader.Options.UseBackColor = true;
            this.c5.AppearanceHeader.Options.UseFont = true;
            this.c5.Caption = "Credit Card";
            this.c5.FieldName = "Value3";
            this.c5.MinWidth = 70;
            this.c5.Name = "c5";
            this.c5.Visible = true;
            this.c5.VisibleIndex = 3;
            this.c5.Width = 70;
            // 
            // c6
            // 
            this.c6.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.c6.AppearanceCell.Options.UseFont = true;
            this.c6.AppearanceCell.Options.UseTextOptions = true;
            this.c6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c6.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c6.AppearanceHeader.Options.UseBackColor = true;
            this.c6.AppearanceHeader.Options.UseFont = true;
            this.c6.Caption = "ID Card";
            this.c6.FieldName = "Value4";
            this.c6.MinWidth = 70;
            this.c6.Name = "c6";
            this.c6.Visible = true;
            this.c6.VisibleIndex = 4;
            this.c6.Width = 70;
            // 
            // c8
            // 
            this.c8.AppearanceCell.Options.UseTextOptions = true;
            this.c8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c8.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c8.AppearanceHeader.Options.UseBackColor = true;
            this.c8.AppearanceHeader.Options.UseFont = true;
            this.c8.Caption = "Tax";
            this.c8.FieldName = "Value8";
            this.c8.MinWidth = 60;
            this.c8.Name = "c8";
            this.c8.Visible = true;
            this.c8.VisibleIndex = 5;
            this.c8.Width = 60;
            // 
            // c2
            // 
            this.c2.AppearanceCell.Options.UseTextOptions = true;
            this.c2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c2.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c2.AppearanceHeader.Options.UseBackColor = true;
            this.c2.AppearanceHeader.Options.UseFont = true;
            this.c2.Caption = "MenuName";
            this.c2.FieldName = "Value5";
            this.c2.MaxWidth = 90;
            this.c2.MinWidth = 90;
            this.c2.Name = "c2";
            this.c2.Visible = true;
            this.c2.VisibleIndex = 6;
            this.c2.Width = 90;
            // 
            // c1
            // 
            this.c1.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c1.AppearanceHeader.Options.UseBackColor = true;
            this.c1.AppearanceHeader.Options.UseFont = true;
            this.c1.Caption = "MID";
            this.c1.FieldName = "Value6";
            this.c1.MaxWidth = 40;
            this.c1.MinWidth = 40;
            this.c1.Name = "c1";
            this.c1.Visible = true;
            this.c1.VisibleIndex = 7;
            this.c1.Width = 40;
            // 
            // c7
            // 
            this.c7.AppearanceCell.Options.UseTextOptions = true;
            this.c7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c7.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.c7.AppearanceHeader.Options.UseBackColor = true;
            this.c7.AppearanceHeader.Options.UseFont = true;
            this.c7.Caption = "MPrice";
            this.c7.FieldName = "Value7";
            this.c7.MaxWidth = 70;
            this.c7.MinWidth = 70;
            this.c7.Name = "c7";
            this.c7.Visible = true;
            this.c7.VisibleIndex = 8;
            this.c7.Width = 70;
            // 
            // c9
            // 
            this.c9.AppearanceCell.Options.UseTextOptions = true;
            this.c9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c9.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c9.AppearanceHeader.Options.UseBackColor = true;
            this.c9.Caption = "MenuCash";
            this.c9.FieldName = "Value9";
            this.c9.MaxWidth = 80;
            this.c9.MinWidth = 80;
            this.c9.Name = "c9";
            this.c9.Visible = true;
            this.c9.VisibleIndex = 9;
            this.c9.Width = 80;
            // 
            // c10
            // 
            this.c10.AppearanceCell.Options.UseTextOptions = true;
            this.c10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c10.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c10.AppearanceHeader.Options.UseBackColor = true;
            this.c10.Caption = "MenuCard";
            this.c10.FieldName = "Value10";
            this.c10.MaxWidth = 80;
            this.c10.MinWidth = 80;
            this.c10.Name = "c10";
            this.c10.Visible = true;
            this.c10.VisibleIndex = 10;
            this.c10.Width = 80;
            // 
            // c11
            // 
            this.c11.AppearanceCell.Options.UseTextOptions = true;
            this.c11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.c11.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.c11.AppearanceHeader.Options.UseBackColor = true;
            this.c11.Caption = "MenuIDCard";
            this.c11.FieldName = "Value11";
            this.c11.MinWidth = 100;
            this.c11.Name = "c11";
            this.c11.Visible = true;
            this.c11.VisibleIndex = 11;
            this.c11.Width = 101;
            // 
            // tlReportTopMenu
            // 
            this.tlReportTopMenu.ColumnCount = 10;
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlReportTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlReportTopMenu.Controls.Add(this.label1, 3, 0);
            this.tlReportTopMenu.Controls.Add(this.label2, 6, 0);
            this.tlReportTopMenu.Controls.Add(this.txtFrom, 5, 0);
            this.tlReportTopMenu.Controls.Add(this.txtTo, 8, 0);
            this.tlReportTopMenu.Controls.Add(this.btnFrom, 4, 0);
            this.tlReportTopMenu.Controls.Add(this.btnTo, 7, 0);
            this.tlReportTopMenu.Location = new System.Drawing.Point(8, 8);
            this.tlReportTopMenu.Name = "tlReportTopMenu";
            this.tlReportTopMenu.RowCount = 1;
            this.tlReportTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlReportTopMenu.Size = new System.Drawing.Size(994, 47);
            this.tlReportTopMenu.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(438, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 47);
            this.label1.TabIndex = 1;
            this.label1.Text = "From";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(705, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 47);
            this.label2.TabIndex = 2;
            this.label2.Text = "To";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFrom
            // 
            this.txtFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtFrom.Location = new System.Drawing.Point(556, 6);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(140, 35);
            this.txtFrom.TabIndex = 3;
            this.txtFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFrom.TextChanged += new System.EventHandler(this.txtFrom_TextChanged);
            // 
            // txtTo
            // 
            this.txtTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTo.Location = new System.Drawing.Point(823, 6);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(140, 35);
            this.txtTo.TabIndex = 4;
            this.txtTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTo.TextChanged += new System.EventHandler(this.txtTo_TextChanged);
            // 
            // btnFrom
            // 
            this.btnFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFrom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrom.ImageOptions.Image")));
            this.btnFrom.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnFrom.Location = new System.Drawing.Point(495, 1);
            this.btnFrom.Margin = new System.Windows.Forms.Padding(1);
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(57, 45);
            this.btnFrom.TabIndex = 5;
            this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
            // 
            // btnTo
            // 
            this.btnTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTo.ImageOptions.Image")));
            this.btnTo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnTo.Location = new System.Drawing.Point(762, 1);
            this.btnTo.Margin = new System.Windows.Forms.Padding(1);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(57, 45);
            this.btnTo.TabIndex = 6;
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(12, 720);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(386, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Amount2 =Orders.amount - Orders.DiscAmount - PayHistory.Refund";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(12, 680);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(263, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Amount = Orders.amount - PayHistory.Refund";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(12, 699);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(633, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "ITemTotal = Order_Details.Price * Order_Details.Quantity + Order_Details.Upcharg" +
    "e  ( refund된 아이템은 빼고서)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(8, 743);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(591, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = " Payment = Orders.PaidCash + Orders.PaidCheck + Orders.PaidCard  - Orders.Tax  -" +
    " PayHistory.Refund";
            // 
            // frmItemReportWithPayR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 768);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tlReportTopMenu);
            this.Controls.Add(this.gcDiscount);
            this.Controls.Add(this.button1);
            this.Name = "frmItemReportWithPayR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUtilityZHiddenSales";
            this.TopMost = true;
            this.LocationChanged += new System.EventHandler(this.frmUtilityZHiddenSales_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tlReportTopMenu.ResumeLayout(false);
            this.tlReportTopMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.GridControl gcDiscount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn c3;
        private DevExpress.XtraGrid.Columns.GridColumn c5;
        private DevExpress.XtraGrid.Columns.GridColumn c6;
        private DevExpress.XtraGrid.Columns.GridColumn c4;
        private System.Windows.Forms.TableLayoutPanel tlReportTopMenu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.TextBox txtTo;
        private DevExpress.XtraEditors.SimpleButton btnFrom;
        private DevExpress.XtraEditors.SimpleButton btnTo;
        private DevExpress.XtraGrid.Columns.GridColumn c7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.Columns.GridColumn c2;
        private DevExpress.XtraGrid.Columns.GridColumn c1;
        private DevExpress.XtraGrid.Columns.GridColumn c8;
        private DevExpress.XtraGrid.Columns.GridColumn c9;
        private DevExpress.XtraGrid.Columns.GridColumn c10;
        private DevExpress.XtraGrid.Columns.GridColumn c11;
        private DevExpress.XtraGrid.Columns.GridColumn c0;
    }
}
