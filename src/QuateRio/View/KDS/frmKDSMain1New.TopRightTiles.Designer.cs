using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Speech.Synthesis;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.Data;

namespace QuateRio.View.KDS
{
    public partial class frmKDSMain1New : Form {
        /// <summary>
        /// Row colours match on the first character of KitchenDisplayDone and IsVoid, so the bound
        /// data must keep those field names.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKDSMain1New));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression9 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule9 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression10 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule10 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression11 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.tlGridContent8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridContent8.Location = new System.Drawing.Point(0, 40);
            this.tlGridContent8.Margin = new System.Windows.Forms.Padding(0);
            this.tlGridContent8.Name = "tlGridContent8";
            this.tlGridContent8.Padding = new System.Windows.Forms.Padding(2);
            this.tlGridContent8.RowCount = 1;
            this.tlGridContent8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent8.Size = new System.Drawing.Size(200, 357);
            this.tlGridContent8.TabIndex = 1;
            // 
            // gc8
            // 
            this.gc8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc8.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gc8.Location = new System.Drawing.Point(2, 2);
            this.gc8.MainView = this.gv8;
            this.gc8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.gc8.Name = "gc8";
            this.gc8.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit15,
            this.repositoryItemMemoEdit16});
            this.gc8.Size = new System.Drawing.Size(196, 351);
            this.gc8.TabIndex = 6;
            this.gc8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv8});
            // 
            // gv8
            // 
            this.gv8.ColumnPanelRowHeight = 18;
            this.gv8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38});
            formatConditionRuleExpression2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Expression = "StartsWith([KitchenDisplayDone], \'1\')";
            formatConditionRuleExpression2.PredefinedName = "Green Fill, Green Text";
            gridFormatRule.ApplyToRow = true;
            gridFormatRule.Name = "Format0";
            gridFormatRule.Rule = formatConditionRuleExpression2;
            formatConditionRuleExpression3.Expression = "StartsWith([IsVoid], \'t\')";
            formatConditionRuleExpression3.PredefinedName = "Red Text";
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "Format1";
            gridFormatRule2.Rule = formatConditionRuleExpression3;
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([KitchenDisplayDone], \'9\')";
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Name = "Format3";
            gridFormatRule3.Rule = formatConditionRuleExpression4;
            formatConditionRuleExpression5.Expression = "StartsWith([KitchenDisplayDone], \'2\')";
            formatConditionRuleExpression5.PredefinedName = "Green Fill, Green Text";
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "Format2";
            gridFormatRule4.Rule = formatConditionRuleExpression5;
            formatConditionRuleExpression6.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression6.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression6.Expression = "StartsWith([KitchenDisplayDone], \'7\')";
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.Name = "Format4";
            gridFormatRule5.Rule = formatConditionRuleExpression6;
            this.gv8.FormatRules.Add(gridFormatRule);
            this.gv8.FormatRules.Add(gridFormatRule2);
            this.gv8.FormatRules.Add(gridFormatRule3);
            this.gv8.FormatRules.Add(gridFormatRule4);
            this.gv8.FormatRules.Add(gridFormatRule5);
            this.gv8.GridControl = this.gc8;
            this.gv8.Name = "gv8";
            this.gv8.OptionsDetail.EnableMasterViewMode = false;
            this.gv8.OptionsNavigation.AutoMoveRowFocus = false;
            this.gv8.OptionsNavigation.UseOfficePageNavigation = false;
            this.gv8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv8.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv8.OptionsSelection.MultiSelect = true;
            this.gv8.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv8.OptionsView.RowAutoHeight = true;
            this.gv8.OptionsView.ShowColumnHeaders = false;
            this.gv8.OptionsView.ShowGroupPanel = false;
            this.gv8.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv8.OptionsView.ShowIndicator = false;
            this.gv8.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv8.RowHeight = 25;
            this.gv8.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv1_CustomDrawCell);
            this.gv8.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            this.gv8.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gv_PopupMenuShowing);
            this.gv8.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridColumn34.AppearanceCell.Options.UseFont = true;
            this.gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn34.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn34.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn34.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn34.AppearanceHeader.Options.UseFont = true;
            this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.Caption = "Q";
            this.gridColumn34.FieldName = "Quantity";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 0;
            this.gridColumn34.Width = 35;
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn35.AppearanceCell.Options.UseFont = true;
            this.gridColumn35.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn35.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn35.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn35.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn35.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn35.AppearanceHeader.Options.UseFont = true;
            this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.Caption = "NAME";
            this.gridColumn35.ColumnEdit = this.repositoryItemMemoEdit15;
            this.gridColumn35.FieldName = "KDSDescription";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn35.Width = 170;
            // 
            // repositoryItemMemoEdit15
            // 
            this.repositoryItemMemoEdit15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit15.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit15.Name = "repositoryItemMemoEdit15";
            this.repositoryItemMemoEdit15.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit15.ReadOnly = true;
            // 
            // gridColumn36
            // 
            this.gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn36.Caption = "Void";
            this.gridColumn36.FieldName = "IsVoid";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Refund";
            this.gridColumn37.FieldName = "Refund";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "KitchenDisplayDone";
            this.gridColumn38.FieldName = "KitchenDisplayDone";
            this.gridColumn38.Name = "gridColumn38";
            // 
            // repositoryItemMemoEdit16
            // 
            this.repositoryItemMemoEdit16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit16.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit16.Name = "repositoryItemMemoEdit16";
            // 
            // tableLayoutPanel37
            // 
            this.tableLayoutPanel37.ColumnCount = 3;
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel37.Controls.Add(this.btnOrderNo8, 0, 0);
            this.tableLayoutPanel37.Controls.Add(this.btnOrderType8, 0, 0);
            this.tableLayoutPanel37.Controls.Add(this.lblTableNo8, 0, 0);
            this.tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel37.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel37.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 1;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel37.Size = new System.Drawing.Size(200, 20);
            this.tableLayoutPanel37.TabIndex = 4;
            // 
            // btnOrderNo8
            // 
            this.btnOrderNo8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderNo8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderNo8.Appearance.Options.UseBackColor = true;
            this.btnOrderNo8.Appearance.Options.UseFont = true;
            this.btnOrderNo8.Appearance.Options.UseTextOptions = true;
            this.btnOrderNo8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderNo8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderNo8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderNo8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderNo8.Location = new System.Drawing.Point(140, 0);
            this.btnOrderNo8.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderNo8.Name = "btnOrderNo8";
            this.btnOrderNo8.Size = new System.Drawing.Size(60, 20);
            this.btnOrderNo8.TabIndex = 14;
            this.btnOrderNo8.Text = "#8";
            this.btnOrderNo8.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // btnOrderType8
            // 
            this.btnOrderType8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderType8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderType8.Appearance.Options.UseBackColor = true;
            this.btnOrderType8.Appearance.Options.UseFont = true;
            this.btnOrderType8.Appearance.Options.UseTextOptions = true;
            this.btnOrderType8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderType8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderType8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderType8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderType8.Location = new System.Drawing.Point(60, 0);
            this.btnOrderType8.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderType8.Name = "btnOrderType8";
            this.btnOrderType8.Size = new System.Drawing.Size(80, 20);
            this.btnOrderType8.TabIndex = 13;
            this.btnOrderType8.Text = "O Type";
            this.btnOrderType8.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblTableNo8
            // 
            this.lblTableNo8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTableNo8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNo8.Appearance.Options.UseBackColor = true;
            this.lblTableNo8.Appearance.Options.UseFont = true;
            this.lblTableNo8.Appearance.Options.UseTextOptions = true;
            this.lblTableNo8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTableNo8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTableNo8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTableNo8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTableNo8.Location = new System.Drawing.Point(0, 0);
            this.lblTableNo8.Margin = new System.Windows.Forms.Padding(0);
            this.lblTableNo8.Name = "lblTableNo8";
            this.lblTableNo8.Size = new System.Drawing.Size(60, 20);
            this.lblTableNo8.TabIndex = 12;
            this.lblTableNo8.Text = "Table #";
            this.lblTableNo8.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tableLayoutPanel38
            // 
            this.tableLayoutPanel38.ColumnCount = 3;
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel38.Controls.Add(this.lblCustrNo8, 0, 0);
            this.tableLayoutPanel38.Controls.Add(this.lblPassedTime8, 2, 0);
            this.tableLayoutPanel38.Controls.Add(this.lblOrderTime8, 0, 0);
            this.tableLayoutPanel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel38.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel38.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 1;
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel38.Size = new System.Drawing.Size(200, 20);
            this.tableLayoutPanel38.TabIndex = 5;
            // 
            // lblCustrNo8
            // 
            this.lblCustrNo8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCustrNo8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustrNo8.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCustrNo8.Appearance.Options.UseBackColor = true;
            this.lblCustrNo8.Appearance.Options.UseFont = true;
            this.lblCustrNo8.Appearance.Options.UseForeColor = true;
            this.lblCustrNo8.Appearance.Options.UseTextOptions = true;
            this.lblCustrNo8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustrNo8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCustrNo8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblCustrNo8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustrNo8.Location = new System.Drawing.Point(80, 0);
            this.lblCustrNo8.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustrNo8.Name = "lblCustrNo8";
            this.lblCustrNo8.Size = new System.Drawing.Size(40, 20);
            this.lblCustrNo8.TabIndex = 13;
            this.lblCustrNo8.Text = "5";
            this.lblCustrNo8.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblPassedTime8
            // 
            this.lblPassedTime8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblPassedTime8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassedTime8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPassedTime8.Appearance.Options.UseBackColor = true;
            this.lblPassedTime8.Appearance.Options.UseFont = true;
            this.lblPassedTime8.Appearance.Options.UseForeColor = true;
            this.lblPassedTime8.Appearance.Options.UseTextOptions = true;
            this.lblPassedTime8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPassedTime8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPassedTime8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblPassedTime8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassedTime8.Location = new System.Drawing.Point(120, 0);
            this.lblPassedTime8.Margin = new System.Windows.Forms.Padding(0);
            this.lblPassedTime8.Name = "lblPassedTime8";
            this.lblPassedTime8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblPassedTime8.Size = new System.Drawing.Size(80, 20);
            this.lblPassedTime8.TabIndex = 12;
            this.lblPassedTime8.Text = "0H 0M";
            this.lblPassedTime8.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblOrderTime8
            // 
            this.lblOrderTime8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblOrderTime8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderTime8.Appearance.Options.UseBackColor = true;
            this.lblOrderTime8.Appearance.Options.UseFont = true;
            this.lblOrderTime8.Appearance.Options.UseTextOptions = true;
            this.lblOrderTime8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOrderTime8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOrderTime8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblOrderTime8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderTime8.Location = new System.Drawing.Point(0, 0);
            this.lblOrderTime8.Margin = new System.Windows.Forms.Padding(0);
            this.lblOrderTime8.Name = "lblOrderTime8";
            this.lblOrderTime8.Size = new System.Drawing.Size(80, 20);
            this.lblOrderTime8.TabIndex = 11;
            this.lblOrderTime8.Text = "0:00PM";
            this.lblOrderTime8.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tlContent7
            // 
            this.tlContent7.BackColor = System.Drawing.Color.White;
            this.tlContent7.ColumnCount = 1;
            this.tlContent7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent7.Controls.Add(this.tableLayoutPanel30, 0, 3);
            this.tlContent7.Controls.Add(this.tlGridContent7, 0, 2);
            this.tlContent7.Controls.Add(this.tableLayoutPanel32, 0, 0);
            this.tlContent7.Controls.Add(this.tableLayoutPanel33, 0, 1);
            this.tlContent7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlContent7.Location = new System.Drawing.Point(1195, 1);
            this.tlContent7.Margin = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.tlContent7.Name = "tlContent7";
            this.tlContent7.RowCount = 4;
            this.tlContent7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlContent7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlContent7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlContent7.Size = new System.Drawing.Size(198, 422);
            this.tlContent7.TabIndex = 17;
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 3;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel30.Controls.Add(this.btnNext7, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnPrev7, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnDone7, 2, 0);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(0, 397);
            this.tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 1;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(198, 25);
            this.tableLayoutPanel30.TabIndex = 2;
            // 
            // btnNext7
            // 
            this.btnNext7.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNext7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNext7.Appearance.Options.UseBackColor = true;
            this.btnNext7.Appearance.Options.UseFont = true;
            this.btnNext7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext7.ImageOptions.Image")));
            this.btnNext7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnNext7.Location = new System.Drawing.Point(59, 0);
            this.btnNext7.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext7.Name = "btnNext7";
            this.btnNext7.Size = new System.Drawing.Size(59, 25);
            this.btnNext7.TabIndex = 2;
            // 
            // btnPrev7
            // 
            this.btnPrev7.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPrev7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrev7.Appearance.Options.UseBackColor = true;
            this.btnPrev7.Appearance.Options.UseFont = true;
            this.btnPrev7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrev7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev7.ImageOptions.Image")));
            this.btnPrev7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrev7.Location = new System.Drawing.Point(0, 0);
            this.btnPrev7.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrev7.Name = "btnPrev7";
            this.btnPrev7.Size = new System.Drawing.Size(59, 25);
            this.btnPrev7.TabIndex = 0;
            // 
            // btnDone7
            // 
            this.btnDone7.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDone7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDone7.Appearance.Options.UseBackColor = true;
            this.btnDone7.Appearance.Options.UseFont = true;
            this.btnDone7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDone7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDone7.Location = new System.Drawing.Point(118, 0);
            this.btnDone7.Margin = new System.Windows.Forms.Padding(0);
            this.btnDone7.Name = "btnDone7";
            this.btnDone7.Size = new System.Drawing.Size(80, 25);
            this.btnDone7.TabIndex = 1;
            this.btnDone7.Text = "Done";
            // 
            // tlGridContent7
            // 
            this.tlGridContent7.ColumnCount = 1;
            this.tlGridContent7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlGridContent7.Controls.Add(this.gc7, 0, 0);
            this.tlGridContent7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlGridContent7.Location = new System.Drawing.Point(0, 40);
            this.tlGridContent7.Margin = new System.Windows.Forms.Padding(0);
            this.tlGridContent7.Name = "tlGridContent7";
            this.tlGridContent7.Padding = new System.Windows.Forms.Padding(2);
            this.tlGridContent7.RowCount = 1;
            this.tlGridContent7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlGridContent7.Size = new System.Drawing.Size(198, 357);
            this.tlGridContent7.TabIndex = 1;
            // 
            // gc7
            // 
            this.gc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc7.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gc7.Location = new System.Drawing.Point(2, 2);
            this.gc7.MainView = this.gv7;
            this.gc7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.gc7.Name = "gc7";
            this.gc7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit13,
            this.repositoryItemMemoEdit14});
            this.gc7.Size = new System.Drawing.Size(194, 351);
            this.gc7.TabIndex = 6;
            this.gc7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv7});
            // 
            // gv7
            // 
            this.gv7.ColumnPanelRowHeight = 18;
            this.gv7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33});
            formatConditionRuleExpression7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression7.Appearance.Options.UseFont = true;
            formatConditionRuleExpression7.Expression = "StartsWith([KitchenDisplayDone], \'1\')";
            formatConditionRuleExpression7.PredefinedName = "Green Fill, Green Text";
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Name = "Format0";
            gridFormatRule6.Rule = formatConditionRuleExpression7;
            formatConditionRuleExpression8.Expression = "StartsWith([IsVoid], \'t\')";
            formatConditionRuleExpression8.PredefinedName = "Red Text";
            gridFormatRule7.ApplyToRow = true;
            gridFormatRule7.Name = "Format1";
            gridFormatRule7.Rule = formatConditionRuleExpression8;
            formatConditionRuleExpression9.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression9.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression9.Expression = "StartsWith([KitchenDisplayDone], \'9\')";
            gridFormatRule8.ApplyToRow = true;
            gridFormatRule8.Name = "Format3";
            gridFormatRule8.Rule = formatConditionRuleExpression9;
            formatConditionRuleExpression10.Expression = "StartsWith([KitchenDisplayDone], \'2\')";
            formatConditionRuleExpression10.PredefinedName = "Green Fill, Green Text";
            gridFormatRule9.ApplyToRow = true;
            gridFormatRule9.Name = "Format2";
            gridFormatRule9.Rule = formatConditionRuleExpression10;
            formatConditionRuleExpression11.Appearance.BackColor = System.Drawing.Color.Silver;
            formatConditionRuleExpression11.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression11.Expression = "StartsWith([KitchenDisplayDone], \'7\')";
            gridFormatRule10.ApplyToRow = true;
            gridFormatRule10.Name = "Format4";
            gridFormatRule10.Rule = formatConditionRuleExpression11;
            this.gv7.FormatRules.Add(gridFormatRule6);
            this.gv7.FormatRules.Add(gridFormatRule7);
            this.gv7.FormatRules.Add(gridFormatRule8);
            this.gv7.FormatRules.Add(gridFormatRule9);
            this.gv7.FormatRules.Add(gridFormatRule10);
            this.gv7.GridControl = this.gc7;
            this.gv7.Name = "gv7";
            this.gv7.OptionsDetail.EnableMasterViewMode = false;
            this.gv7.OptionsNavigation.AutoMoveRowFocus = false;
            this.gv7.OptionsNavigation.UseOfficePageNavigation = false;
            this.gv7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv7.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv7.OptionsSelection.MultiSelect = true;
            this.gv7.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv7.OptionsView.RowAutoHeight = true;
            this.gv7.OptionsView.ShowColumnHeaders = false;
            this.gv7.OptionsView.ShowGroupPanel = false;
            this.gv7.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv7.OptionsView.ShowIndicator = false;
            this.gv7.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv7.RowHeight = 25;
            this.gv7.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv1_CustomDrawCell);
            this.gv7.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            this.gv7.TopRowChanged += new System.EventHandler(this.gv_TopRowChanged);
            this.gv7.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gv_PopupMenuShowing);
            this.gv7.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridColumn29.AppearanceCell.Options.UseFont = true;
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn29.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn29.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn29.AppearanceHeader.Options.UseFont = true;
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.Caption = "Q";
            this.gridColumn29.FieldName = "Quantity";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 0;
            this.gridColumn29.Width = 35;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn30.AppearanceCell.Options.UseFont = true;
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn30.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn30.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.gridColumn30.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn30.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn30.AppearanceHeader.Options.UseFont = true;
            this.gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.Caption = "NAME";
            this.gridColumn30.ColumnEdit = this.repositoryItemMemoEdit13;
            this.gridColumn30.FieldName = "KDSDescription";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 1;
            this.gridColumn30.Width = 170;
            // 
            // repositoryItemMemoEdit13
            // 
            this.repositoryItemMemoEdit13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit13.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit13.Name = "repositoryItemMemoEdit13";
            this.repositoryItemMemoEdit13.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit13.ReadOnly = true;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.Caption = "Void";
            this.gridColumn31.FieldName = "IsVoid";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Refund";
            this.gridColumn32.FieldName = "Refund";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "KitchenDisplayDone";
            this.gridColumn33.FieldName = "KitchenDisplayDone";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // repositoryItemMemoEdit14
            // 
            this.repositoryItemMemoEdit14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit14.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit14.Name = "repositoryItemMemoEdit14";
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 3;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel32.Controls.Add(this.btnOrderNo7, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.btnOrderType7, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.lblTableNo7, 0, 0);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel32.TabIndex = 4;
            // 
            // btnOrderNo7
            // 
            this.btnOrderNo7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderNo7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderNo7.Appearance.Options.UseBackColor = true;
            this.btnOrderNo7.Appearance.Options.UseFont = true;
            this.btnOrderNo7.Appearance.Options.UseTextOptions = true;
            this.btnOrderNo7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderNo7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderNo7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderNo7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderNo7.Location = new System.Drawing.Point(138, 0);
            this.btnOrderNo7.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderNo7.Name = "btnOrderNo7";
            this.btnOrderNo7.Size = new System.Drawing.Size(60, 20);
            this.btnOrderNo7.TabIndex = 14;
            this.btnOrderNo7.Text = "#7";
            this.btnOrderNo7.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // btnOrderType7
            // 
            this.btnOrderType7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrderType7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderType7.Appearance.Options.UseBackColor = true;
            this.btnOrderType7.Appearance.Options.UseFont = true;
            this.btnOrderType7.Appearance.Options.UseTextOptions = true;
            this.btnOrderType7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOrderType7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOrderType7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOrderType7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderType7.Location = new System.Drawing.Point(59, 0);
            this.btnOrderType7.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrderType7.Name = "btnOrderType7";
            this.btnOrderType7.Size = new System.Drawing.Size(79, 20);
            this.btnOrderType7.TabIndex = 13;
            this.btnOrderType7.Text = "O Type";
            this.btnOrderType7.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // lblTableNo7
            // 
            this.lblTableNo7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTableNo7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNo7.Appearance.Options.UseBackColor = true;
            this.lblTableNo7.Appearance.Options.UseFont = true;
            this.lblTableNo7.Appearance.Options.UseTextOptions = true;
            this.lblTableNo7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTableNo7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTableNo7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTableNo7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTableNo7.Location = new System.Drawing.Point(0, 0);
            this.lblTableNo7.Margin = new System.Windows.Forms.Padding(0);
            this.lblTableNo7.Name = "lblTableNo7";
            this.lblTableNo7.Size = new System.Drawing.Size(59, 20);
            this.lblTableNo7.TabIndex = 12;
            this.lblTableNo7.Text = "Table #";
            this.lblTableNo7.Click += new System.EventHandler(this.HeaderLabel_Click);
            // 
            // tableLayoutPanel33
            // 
            this.tableLayoutPanel33.ColumnCount = 3;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel33.Controls.Add(this.lblCustrNo7, 0, 0);
            this.tableLayoutPanel33.Controls.Add(this.lblPassedTime7, 2, 0);
            this.tableLayoutPanel33.Controls.Add(this.lblOrderTime7, 0, 0);
            this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel33.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel33.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            this.tableLayoutPanel33.RowCount = 1;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel33.Size = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel33.TabIndex = 5;
            // 
            // lblCustrNo7
            // 
            this.lblCustrNo7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCustrNo7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustrNo7.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCustrNo7.Appearance.Options.UseBackColor = true;
            this.lblCustrNo7.Appearance.Options.UseFont = true;
            this.lblCustrNo7.Appearance.Options.UseForeColor = true;
            this.lblCustrNo7.Appearance.Options.UseTextOptions = true;
            this.lblCustrNo7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustrNo7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCustrNo7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lblCustrNo7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustrNo7.Location = new System.Drawing.Point(79, 0);
            this.lblCustrNo7.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustrNo7.Name = "lblCustrNo7";
            this.lblCustrNo7.Size = new System.Drawing.Size(39, 20);
            this.lblCustrNo7.TabIndex = 13;
            this.lblCustrNo7.Text = "5";
        }
    }
}
