using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using Twilio.Types;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using QuateRio.View.KDS;
using System.Management;
using Word = System.Reflection.Missing;
using QuateRio.View;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : Form
    {
        /// <summary>
        /// Tiles 10 and 11 colour each row by the first character of KitchenDisplayDone ('1'/'2'
        /// green, '7'/'9' silver), and show IsVoid starting 't' in red.
        /// </summary>
        private void InitializeComponentPart2()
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
            //
            // tlBottom
            //
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            this.tlBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            this.tlBottom.Controls.Add(this.tlContent11, 2, 2);
            this.tlBottom.Controls.Add(this.tlContent10, 1, 2);
            this.tlBottom.Controls.Add(this.tlContent16, 7, 2);
            this.tlBottom.Controls.Add(this.tlContent9, 0, 2);
            this.tlBottom.Controls.Add(this.tlContent12, 3, 2);
            this.tlBottom.Controls.Add(this.tlContent14, 5, 2);
            this.tlBottom.Controls.Add(this.tlContent13, 4, 2);
            this.tlBottom.Controls.Add(this.tlContent15, 6, 2);
            this.tlBottom.Controls.Add(this.tlContent8, 7, 0);
            this.tlBottom.Controls.Add(this.tlContent7, 6, 0);
            this.tlBottom.Controls.Add(this.tlContent6, 5, 0);
            this.tlBottom.Controls.Add(this.tlContent5, 4, 0);
            this.tlBottom.Controls.Add(this.tlContent4, 3, 0);
            this.tlBottom.Controls.Add(this.tlContent3, 2, 0);
            this.tlBottom.Controls.Add(this.tlContent1, 0, 0);
            this.tlBottom.Controls.Add(this.tlContent2, 1, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(3, 48);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 3;
            this.tlBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            this.tlBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlBottom.Size = new System.Drawing.Size(1594, 849);
            this.tlBottom.TabIndex = 1;
            //
            // tlContent11
            //
            this.tlContent11.BackColor = System.Drawing.Color.White;
            this.tlContent11.ColumnCount = 1;
            this.tlContent11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent11.Controls.Add(this.tableLayoutPanel80, 0, 3);
            this.tlContent11.Controls.Add(this.tlGridContent11, 0, 2);
            this.tlContent11.Controls.Add(this.tableLayoutPanel82, 0, 0);
            this.tlContent11.Controls.Add(this.tableLayoutPanel83, 0, 1);
            this.tlContent11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContent11.Location = new System.Drawing.Point(399, 426);
            this.tlContent11.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlContent11.Name = "tlContent11";
            this.tlContent11.RowCount = 4;
            this.tlContent11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlContent11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent11.Size = new System.Drawing.Size(198, 422);
            this.tlContent11.TabIndex = 27;
            //
            // tableLayoutPanel80
            //
            this.tableLayoutPanel80.ColumnCount = 3;
            this.tableLayoutPanel80.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel80.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel80.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel80.Controls.Add(this.btnNext11, 0, 0);
            this.tableLayoutPanel80.Controls.Add(this.btnPrev11, 0, 0);
            this.tableLayoutPanel80.Controls.Add(this.btnDone11, 2, 0);
            this.tableLayoutPanel80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel80.Location = new System.Drawing.Point(0, 397);
            this.tableLayoutPanel80.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel80.Name = "tableLayoutPanel80";
            this.tableLayoutPanel80.RowCount = 1;
            this.tableLayoutPanel80.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel80.Size = new System.Drawing.Size(198, 25);
            this.tableLayoutPanel80.TabIndex = 2;
            //
            // btnNext11
            //
            this.btnNext11.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNext11.Appearance.Options.UseBackColor = true;
            this.btnNext11.Appearance.Options.UseFont = true;
            this.btnNext11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext11.ImageOptions.Image")));
            this.btnNext11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnNext11.Location = new System.Drawing.Point(59, 0);
            this.btnNext11.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext11.Name = "btnNext11";
            this.btnNext11.Size = new System.Drawing.Size(59, 25);
            this.btnNext11.TabIndex = 2;
            //
            // btnPrev11
            //
            this.btnPrev11.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrev11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrev11.Appearance.Options.UseBackColor = true;
            this.btnPrev11.Appearance.Options.UseFont = true;
            this.btnPrev11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrev11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev11.ImageOptions.Image")));
            this.btnPrev11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrev11.Location = new System.Drawing.Point(0, 0);
            this.btnPrev11.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev11.Name = "btnPrev11";
            this.btnPrev11.Size = new System.Drawing.Size(59, 25);
            this.btnPrev11.TabIndex = 0;
            //
            // btnDone11
            //
            this.btnDone11.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDone11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDone11.Appearance.Options.UseBackColor = true;
            this.btnDone11.Appearance.Options.UseFont = true;
            this.btnDone11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDone11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDone11.Location = new System.Drawing.Point(118, 0);
            this.btnDone11.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone11.Name = "btnDone11";
            this.btnDone11.Size = new System.Drawing.Size(80, 25);
            this.btnDone11.TabIndex = 1;
            this.btnDone11.Text = "Done";
            //
            // tlGridContent11
            //
            this.tlGridContent11.ColumnCount = 1;
            this.tlGridContent11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGridContent11.Controls.Add(this.gc11, 0, 0);
            this.tlGridContent11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridContent11.Location = new System.Drawing.Point(0, 40);
            this.tlGridContent11.Margin = new System.Windows.Forms.Padding(0);
            this.tlGridContent11.Name = "tlGridContent11";
            this.tlGridContent11.Padding = new System.Windows.Forms.Padding(2);
            this.tlGridContent11.RowCount = 1;
            this.tlGridContent11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent11.Size = new System.Drawing.Size(198, 357);
            this.tlGridContent11.TabIndex = 1;
            //
            // gc11
            //
            this.gc11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc11.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gc11.Location = new System.Drawing.Point(2, 2);
            this.gc11.MainView = this.gv11;
            this.gc11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.gc11.Name = "gc11";
            this.gc11.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit33,
            this.repositoryItemMemoEdit34});
            this.gc11.Size = new System.Drawing.Size(194, 351);
            this.gc11.TabIndex = 6;
            this.gc11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv11});
            //
            // gv11
            //
            this.gv11.ColumnPanelRowHeight = 18;
            this.gv11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn84,
            this.gridColumn85});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.gv11.FormatRules.Add(gridFormatRule1);
            this.gv11.FormatRules.Add(gridFormatRule2);
            this.gv11.FormatRules.Add(gridFormatRule3);
            this.gv11.FormatRules.Add(gridFormatRule4);
            this.gv11.FormatRules.Add(gridFormatRule5);
            this.gv11.GridControl = this.gc11;
            this.gv11.Name = "gv11";
            this.gv11.OptionsDetail.EnableMasterViewMode = false;
            this.gv11.OptionsNavigation.AutoMoveRowFocus = false;
            this.gv11.OptionsNavigation.UseOfficePageNavigation = false;
            this.gv11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv11.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv11.OptionsSelection.MultiSelect = true;
            this.gv11.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv11.OptionsView.RowAutoHeight = true;
            this.gv11.OptionsView.ShowColumnHeaders = false;
            this.gv11.OptionsView.ShowGroupPanel = false;
            this.gv11.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv11.OptionsView.ShowIndicator = false;
            this.gv11.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv11.RowHeight = 25;
            this.gv11.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv1_CustomDrawCell);
            this.gv11.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            this.gv11.TopRowChanged += new System.EventHandler(this.gv_TopRowChanged);
            this.gv11.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gv_PopupMenuShowing);
            this.gv11.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            //
            // gridColumn81
            //
            this.gridColumn81.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridColumn81.AppearanceCell.Options.UseFont = true;
            this.gridColumn81.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn81.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn81.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn81.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn81.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn81.AppearanceHeader.Options.UseFont = true;
            this.gridColumn81.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn81.Caption = "Q";
            this.gridColumn81.FieldName = "Quantity";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 0;
            this.gridColumn81.Width = 35;
            //
            // gridColumn82
            //
            this.gridColumn82.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn82.AppearanceCell.Options.UseFont = true;
            this.gridColumn82.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn82.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn82.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn82.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn82.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn82.AppearanceHeader.Options.UseFont = true;
            this.gridColumn82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn82.Caption = "NAME";
            this.gridColumn82.ColumnEdit = this.repositoryItemMemoEdit33;
            this.gridColumn82.FieldName = "KDSDescription";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowEdit = false;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 1;
            this.gridColumn82.Width = 170;
            //
            // repositoryItemMemoEdit33
            //
            this.repositoryItemMemoEdit33.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit33.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit33.Name = "repositoryItemMemoEdit33";
            this.repositoryItemMemoEdit33.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit33.ReadOnly = true;
            //
            // gridColumn83
            //
            this.gridColumn83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn83.Caption = "Void";
            this.gridColumn83.FieldName = "IsVoid";
            this.gridColumn83.Name = "gridColumn83";
            //
            // gridColumn84
            //
            this.gridColumn84.Caption = "Refund";
            this.gridColumn84.FieldName = "Refund";
            this.gridColumn84.Name = "gridColumn84";
            //
            // gridColumn85
            //
            this.gridColumn85.Caption = "KitchenDisplayDone";
            this.gridColumn85.FieldName = "KitchenDisplayDone";
            this.gridColumn85.Name = "gridColumn85";
            //
            // repositoryItemMemoEdit34
            //
            this.repositoryItemMemoEdit34.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit34.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit34.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit34.Name = "repositoryItemMemoEdit34";
            //
            // tableLayoutPanel82
            //
            this.tableLayoutPanel82.ColumnCount = 3;
            this.tableLayoutPanel82.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel82.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel82.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel82.Controls.Add(this.btnOrderNo11, 2, 0);
            this.tableLayoutPanel82.Controls.Add(this.btnOrderType11, 1, 0);
            this.tableLayoutPanel82.Controls.Add(this.lblTableNo11, 0, 0);
            this.tableLayoutPanel82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel82.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel82.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel82.Name = "tableLayoutPanel82";
            this.tableLayoutPanel82.RowCount = 1;
            this.tableLayoutPanel82.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel82.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel82.TabIndex = 4;
            //
            // btnOrderNo11
            //
            this.btnOrderNo11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderNo11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderNo11.Appearance.Options.UseBackColor = true;
            this.btnOrderNo11.Appearance.Options.UseFont = true;
            this.btnOrderNo11.Appearance.Options.UseTextOptions = true;
            this.btnOrderNo11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderNo11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderNo11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderNo11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderNo11.Location = new System.Drawing.Point(138, 0);
            this.btnOrderNo11.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderNo11.Name = "btnOrderNo11";
            this.btnOrderNo11.Size = new System.Drawing.Size(60, 20);
            this.btnOrderNo11.TabIndex = 14;
            this.btnOrderNo11.Text = "#11";
            this.btnOrderNo11.Click += new System.EventHandler(this.HeaderLabel_Click);
            //
            // btnOrderType11
            //
            this.btnOrderType11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderType11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderType11.Appearance.Options.UseBackColor = true;
            this.btnOrderType11.Appearance.Options.UseFont = true;
            this.btnOrderType11.Appearance.Options.UseTextOptions = true;
            this.btnOrderType11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderType11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderType11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderType11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderType11.Location = new System.Drawing.Point(59, 0);
            this.btnOrderType11.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderType11.Name = "btnOrderType11";
            this.btnOrderType11.Size = new System.Drawing.Size(79, 20);
            this.btnOrderType11.TabIndex = 13;
            this.btnOrderType11.Text = "O Type";
            this.btnOrderType11.Click += new System.EventHandler(this.HeaderLabel_Click);
            //
            // lblTableNo11
            //
            this.lblTableNo11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTableNo11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNo11.Appearance.Options.UseBackColor = true;
            this.lblTableNo11.Appearance.Options.UseFont = true;
            this.lblTableNo11.Appearance.Options.UseTextOptions = true;
            this.lblTableNo11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTableNo11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTableNo11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTableNo11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTableNo11.Location = new System.Drawing.Point(0, 0);
            this.lblTableNo11.Margin = new System.Windows.Forms.Padding(0);
            this.lblTableNo11.Name = "lblTableNo11";
            this.lblTableNo11.Size = new System.Drawing.Size(59, 20);
            this.lblTableNo11.TabIndex = 12;
            this.lblTableNo11.Text = "Table #";
            this.lblTableNo11.Click += new System.EventHandler(this.HeaderLabel_Click);
            //
            // tableLayoutPanel83
            //
            this.tableLayoutPanel83.ColumnCount = 3;
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel83.Controls.Add(this.lblCustrNo11, 1, 0);
            this.tableLayoutPanel83.Controls.Add(this.lblPassedTime11, 2, 0);
            this.tableLayoutPanel83.Controls.Add(this.lblOrderTime11, 0, 0);
            this.tableLayoutPanel83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel83.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel83.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel83.Name = "tableLayoutPanel83";
            this.tableLayoutPanel83.RowCount = 1;
            this.tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel83.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel83.TabIndex = 5;
            //
            // lblCustrNo11
            //
            this.lblCustrNo11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCustrNo11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustrNo11.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCustrNo11.Appearance.Options.UseBackColor = true;
            this.lblCustrNo11.Appearance.Options.UseFont = true;
            this.lblCustrNo11.Appearance.Options.UseForeColor = true;
            this.lblCustrNo11.Appearance.Options.UseTextOptions = true;
            this.lblCustrNo11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustrNo11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCustrNo11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblCustrNo11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustrNo11.Location = new System.Drawing.Point(79, 0);
            this.lblCustrNo11.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustrNo11.Name = "lblCustrNo11";
            this.lblCustrNo11.Size = new System.Drawing.Size(39, 20);
            this.lblCustrNo11.TabIndex = 13;
            this.lblCustrNo11.Text = "5";
            this.lblCustrNo11.Click += new System.EventHandler(this.HeaderLabel_Click);
            //
            // lblPassedTime11
            //
            this.lblPassedTime11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblPassedTime11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassedTime11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPassedTime11.Appearance.Options.UseBackColor = true;
            this.lblPassedTime11.Appearance.Options.UseFont = true;
            this.lblPassedTime11.Appearance.Options.UseForeColor = true;
            this.lblPassedTime11.Appearance.Options.UseTextOptions = true;
            this.lblPassedTime11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPassedTime11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPassedTime11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblPassedTime11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassedTime11.Location = new System.Drawing.Point(118, 0);
            this.lblPassedTime11.Margin = new System.Windows.Forms.Padding(0);
            this.lblPassedTime11.Name = "lblPassedTime11";
            this.lblPassedTime11.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblPassedTime11.Size = new System.Drawing.Size(80, 20);
            this.lblPassedTime11.TabIndex = 12;
            this.lblPassedTime11.Text = "0H 0M";
            this.lblPassedTime11.Click += new System.EventHandler(this.HeaderLabel_Click);
            //
            // lblOrderTime11
            //
            this.lblOrderTime11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblOrderTime11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderTime11.Appearance.Options.UseBackColor = true;
            this.lblOrderTime11.Appearance.Options.UseFont = true;
            this.lblOrderTime11.Appearance.Options.UseTextOptions = true;
            this.lblOrderTime11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOrderTime11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOrderTime11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblOrderTime11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderTime11.Location = new System.Drawing.Point(0, 0);
            this.lblOrderTime11.Margin = new System.Windows.Forms.Padding(0);
            this.lblOrderTime11.Name = "lblOrderTime11";
            this.lblOrderTime11.Size = new System.Drawing.Size(79, 20);
            this.lblOrderTime11.TabIndex = 11;
            this.lblOrderTime11.Text = "0:00PM";
            this.lblOrderTime11.Click += new System.EventHandler(this.HeaderLabel_Click);
            //
            // tlContent10
            //
            this.tlContent10.BackColor = System.Drawing.Color.White;
            this.tlContent10.ColumnCount = 1;
            this.tlContent10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent10.Controls.Add(this.tableLayoutPanel75, 0, 3);
            this.tlContent10.Controls.Add(this.tlGridContent10, 0, 2);
            this.tlContent10.Controls.Add(this.tableLayoutPanel77, 0, 0);
            this.tlContent10.Controls.Add(this.tableLayoutPanel78, 0, 1);
            this.tlContent10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContent10.Location = new System.Drawing.Point(200, 426);
            this.tlContent10.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlContent10.Name = "tlContent10";
            this.tlContent10.RowCount = 4;
            this.tlContent10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlContent10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent10.Size = new System.Drawing.Size(198, 422);
            this.tlContent10.TabIndex = 26;
            //
            // tableLayoutPanel75
            //
            this.tableLayoutPanel75.ColumnCount = 3;
            this.tableLayoutPanel75.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel75.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel75.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel75.Controls.Add(this.btnNext10, 0, 0);
            this.tableLayoutPanel75.Controls.Add(this.btnPrev10, 0, 0);
            this.tableLayoutPanel75.Controls.Add(this.btnDone10, 2, 0);
            this.tableLayoutPanel75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel75.Location = new System.Drawing.Point(0, 397);
            this.tableLayoutPanel75.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel75.Name = "tableLayoutPanel75";
            this.tableLayoutPanel75.RowCount = 1;
            this.tableLayoutPanel75.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel75.Size = new System.Drawing.Size(198, 25);
            this.tableLayoutPanel75.TabIndex = 2;
            //
            // btnNext10
            //
            this.btnNext10.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNext10.Appearance.Options.UseBackColor = true;
            this.btnNext10.Appearance.Options.UseFont = true;
            this.btnNext10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext10.ImageOptions.Image")));
            this.btnNext10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnNext10.Location = new System.Drawing.Point(59, 0);
            this.btnNext10.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext10.Name = "btnNext10";
            this.btnNext10.Size = new System.Drawing.Size(59, 25);
            this.btnNext10.TabIndex = 2;
            //
            // btnPrev10
            //
            this.btnPrev10.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrev10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrev10.Appearance.Options.UseBackColor = true;
            this.btnPrev10.Appearance.Options.UseFont = true;
            this.btnPrev10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrev10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev10.ImageOptions.Image")));
            this.btnPrev10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrev10.Location = new System.Drawing.Point(0, 0);
            this.btnPrev10.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev10.Name = "btnPrev10";
            this.btnPrev10.Size = new System.Drawing.Size(59, 25);
            this.btnPrev10.TabIndex = 0;
            //
            // btnDone10
            //
            this.btnDone10.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDone10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDone10.Appearance.Options.UseBackColor = true;
            this.btnDone10.Appearance.Options.UseFont = true;
            this.btnDone10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDone10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDone10.Location = new System.Drawing.Point(118, 0);
            this.btnDone10.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone10.Name = "btnDone10";
            this.btnDone10.Size = new System.Drawing.Size(80, 25);
            this.btnDone10.TabIndex = 1;
            this.btnDone10.Text = "Done";
            //
            // tlGridContent10
            //
            this.tlGridContent10.BackColor = System.Drawing.Color.White;
            this.tlGridContent10.ColumnCount = 1;
            this.tlGridContent10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGridContent10.Controls.Add(this.gc10, 0, 0);
            this.tlGridContent10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridContent10.Location = new System.Drawing.Point(0, 40);
            this.tlGridContent10.Margin = new System.Windows.Forms.Padding(0);
            this.tlGridContent10.Name = "tlGridContent10";
            this.tlGridContent10.Padding = new System.Windows.Forms.Padding(2);
            this.tlGridContent10.RowCount = 1;
            this.tlGridContent10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent10.Size = new System.Drawing.Size(198, 357);
            this.tlGridContent10.TabIndex = 1;
            //
            // gc10
            //
            this.gc10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc10.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gc10.Location = new System.Drawing.Point(2, 2);
            this.gc10.MainView = this.gv10;
            this.gc10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.gc10.Name = "gc10";
            this.gc10.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit31,
            this.repositoryItemMemoEdit32});
            this.gc10.Size = new System.Drawing.Size(194, 351);
            this.gc10.TabIndex = 6;
            this.gc10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv10});
            //
            // gv10
            //
            this.gv10.ColumnPanelRowHeight = 18;
            this.gv10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80});
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Name = "Format0";
            formatConditionRuleExpression6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.gv10.FormatRules.Add(gridFormatRule6);
            this.gv10.FormatRules.Add(gridFormatRule7);
            this.gv10.FormatRules.Add(gridFormatRule8);
            this.gv10.FormatRules.Add(gridFormatRule9);
            this.gv10.FormatRules.Add(gridFormatRule10);
            this.gv10.GridControl = this.gc10;
            this.gv10.Name = "gv10";
            this.gv10.OptionsDetail.EnableMasterViewMode = false;
            this.gv10.OptionsNavigation.AutoMoveRowFocus = false;
            this.gv10.OptionsNavigation.UseOfficePageNavigation = false;
            this.gv10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv10.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv10.OptionsSelection.MultiSelect = true;
            this.gv10.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv10.OptionsView.RowAutoHeight = true;
            this.gv10.OptionsView.ShowColumnHeaders = false;
            this.gv10.OptionsView.ShowGroupPanel = false;
            this.gv10.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv10.OptionsView.ShowIndicator = false;
            this.gv10.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv10.RowHeight = 25;
            this.gv10.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv1_CustomDrawCell);
            this.gv10.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            this.gv10.TopRowChanged += new System.EventHandler(this.gv_TopRowChanged);
            this.gv10.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gv_PopupMenuShowing);
            this.gv10.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            //
            // gridColumn76
            //
            this.gridColumn76.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridColumn76.AppearanceCell.Options.UseFont = true;
            this.gridColumn76.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn76.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn76.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn76.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn76.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn76.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn76.AppearanceHeader.Options.UseFont = true;
            this.gridColumn76.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn76.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn76.Caption = "Q";
            this.gridColumn76.FieldName = "Quantity";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.AllowEdit = false;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 0;
            this.gridColumn76.Width = 35;
            //
            // gridColumn77
            //
            this.gridColumn77.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn77.AppearanceCell.Options.UseFont = true;
            this.gridColumn77.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn77.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn77.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn77.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn77.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn77.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn77.AppearanceHeader.Options.UseFont = true;
            this.gridColumn77.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn77.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn77.Caption = "NAME";
            this.gridColumn77.ColumnEdit = this.repositoryItemMemoEdit31;
            this.gridColumn77.FieldName = "KDSDescription";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.OptionsColumn.AllowEdit = false;
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 1;
            this.gridColumn77.Width = 170;
            //
            // repositoryItemMemoEdit31
            //
            this.repositoryItemMemoEdit31.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit31.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit31.Name = "repositoryItemMemoEdit31";
            this.repositoryItemMemoEdit31.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit31.ReadOnly = true;
            //
            // gridColumn78
            //
            this.gridColumn78.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn78.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn78.Caption = "Void";
            this.gridColumn78.FieldName = "IsVoid";
            this.gridColumn78.Name = "gridColumn78";
            //
            // gridColumn79
            //
            this.gridColumn79.Caption = "Refund";
            this.gridColumn79.FieldName = "Refund";
            this.gridColumn79.Name = "gridColumn79";
            //
            // gridColumn80
            //
            this.gridColumn80.Caption = "KitchenDisplayDone";
            this.gridColumn80.FieldName = "KitchenDisplayDone";
            this.gridColumn80.Name = "gridColumn80";
            //
            // repositoryItemMemoEdit32
            //
            this.repositoryItemMemoEdit32.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit32.Appearance.Options.UseTextOptions = true;
        }
    }
}
