namespace QuateRio.View
{
    partial class frmMergeOrders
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.gcOrderHistory = new DevExpress.XtraGrid.GridControl();
            this.gvOrderHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lTitle = new System.Windows.Forms.Label();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).BeginInit();
            this.tlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // Status
            // 
            this.Status.AppearanceCell.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Status.AppearanceCell.Options.UseFont = true;
            this.Status.AppearanceCell.Options.UseTextOptions = true;
            this.Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Status.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Status.AppearanceHeader.Options.UseBackColor = true;
            this.Status.Caption = "Status";
            this.Status.FieldName = "StatusH";
            this.Status.Name = "Status";
            this.Status.OptionsColumn.AllowEdit = false;
            this.Status.OptionsColumn.ReadOnly = true;
            this.Status.Visible = true;
            this.Status.VisibleIndex = 4;
            this.Status.Width = 57;
            // 
            // Total
            // 
            this.Total.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.Total.AppearanceCell.Options.UseFont = true;
            this.Total.AppearanceCell.Options.UseTextOptions = true;
            this.Total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Total.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Total.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Total.AppearanceHeader.Options.UseBackColor = true;
            this.Total.Caption = "Total";
            this.Total.FieldName = "TotalH";
            this.Total.Name = "Total";
            this.Total.OptionsColumn.AllowEdit = false;
            this.Total.OptionsColumn.ReadOnly = true;
            this.Total.Visible = true;
            this.Total.VisibleIndex = 5;
            this.Total.Width = 65;
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.Color.Gray;
            this.tlMain.ColumnCount = 3;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlMain.Controls.Add(this.gcOrderHistory, 1, 2);
            this.tlMain.Controls.Add(this.lTitle, 1, 1);
            this.tlMain.Controls.Add(this.tlBottom, 1, 3);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 4;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMain.Size = new System.Drawing.Size(800, 729);
            this.tlMain.TabIndex = 0;
            // 
            // gcOrderHistory
            // 
            this.gcOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderHistory.Location = new System.Drawing.Point(15, 50);
            this.gcOrderHistory.MainView = this.gvOrderHistory;
            this.gcOrderHistory.Margin = new System.Windows.Forms.Padding(0);
            this.gcOrderHistory.Name = "gcOrderHistory";
            this.gcOrderHistory.Size = new System.Drawing.Size(770, 590);
            this.gcOrderHistory.TabIndex = 43;
            this.gcOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderHistory});
            // 
            // gvOrderHistory
            // 
            this.gvOrderHistory.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvOrderHistory.Appearance.FixedLine.Options.UseFont = true;
            this.gvOrderHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvOrderHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13F);
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvOrderHistory.Appearance.Row.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.gvOrderHistory.Appearance.Row.Options.UseFont = true;
            this.gvOrderHistory.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvOrderHistory.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvOrderHistory.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvOrderHistory.ColumnPanelRowHeight = 25;
            this.gvOrderHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderID,
            this.TipTotal,
            this.OrderedTime,
            this.OrderNo,
            this.TableNo,
            this.Type,
            this.Status,
            this.Total});
            this.gvOrderHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Column = this.Status;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.Status;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.Total;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([TotalH], \'-\')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], \'V\')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.gvOrderHistory.FormatRules.Add(gridFormatRule1);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule2);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule3);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule4);
            this.gvOrderHistory.GridControl = this.gcOrderHistory;
            this.gvOrderHistory.Name = "gvOrderHistory";
            this.gvOrderHistory.OptionsBehavior.Editable = false;
            this.gvOrderHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrderHistory.OptionsSelection.MultiSelect = true;
            this.gvOrderHistory.OptionsView.ShowGroupPanel = false;
            this.gvOrderHistory.OptionsView.ShowIndicator = false;
            this.gvOrderHistory.RowHeight = 33;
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
            this.TipTotal.Width = 20;
            // 
            // OrderedTime
            // 
            this.OrderedTime.AppearanceCell.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold);
            this.OrderedTime.AppearanceCell.Options.UseFont = true;
            this.OrderedTime.AppearanceCell.Options.UseTextOptions = true;
            this.OrderedTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderedTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderedTime.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.OrderedTime.AppearanceHeader.Options.UseBackColor = true;
            this.OrderedTime.Caption = "Time";
            this.OrderedTime.FieldName = "OrderTimeOH";
            this.OrderedTime.MinWidth = 50;
            this.OrderedTime.Name = "OrderedTime";
            this.OrderedTime.OptionsColumn.AllowEdit = false;
            this.OrderedTime.OptionsColumn.ReadOnly = true;
            this.OrderedTime.Visible = true;
            this.OrderedTime.VisibleIndex = 0;
            this.OrderedTime.Width = 123;
            // 
            // OrderNo
            // 
            this.OrderNo.AppearanceCell.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.OrderNo.AppearanceCell.Options.UseFont = true;
            this.OrderNo.AppearanceCell.Options.UseTextOptions = true;
            this.OrderNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderNo.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.OrderNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.OrderNo.AppearanceHeader.Options.UseBackColor = true;
            this.OrderNo.AppearanceHeader.Options.UseFont = true;
            this.OrderNo.Caption = "Order#";
            this.OrderNo.FieldName = "OrderNoWithSplitNo";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.OptionsColumn.AllowEdit = false;
            this.OrderNo.OptionsColumn.ReadOnly = true;
            this.OrderNo.Visible = true;
            this.OrderNo.VisibleIndex = 1;
            this.OrderNo.Width = 65;
            // 
            // TableNo
            // 
            this.TableNo.AppearanceCell.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.TableNo.AppearanceCell.Options.UseFont = true;
            this.TableNo.AppearanceCell.Options.UseTextOptions = true;
            this.TableNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableNo.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.TableNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.TableNo.AppearanceHeader.Options.UseBackColor = true;
            this.TableNo.AppearanceHeader.Options.UseFont = true;
            this.TableNo.Caption = "Table#";
            this.TableNo.FieldName = "TableNo";
            this.TableNo.Name = "TableNo";
            this.TableNo.Visible = true;
            this.TableNo.VisibleIndex = 2;
            this.TableNo.Width = 56;
            // 
            // Type
            // 
            this.Type.AppearanceCell.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Type.AppearanceCell.Options.UseFont = true;
            this.Type.AppearanceCell.Options.UseTextOptions = true;
            this.Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Type.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Type.AppearanceHeader.Options.UseBackColor = true;
            this.Type.Caption = "Type";
            this.Type.FieldName = "OrderTypeH";
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 3;
            this.Type.Width = 69;
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.BackColor = System.Drawing.Color.DarkBlue;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(15, 14);
            this.lTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(770, 36);
            this.lTitle.TabIndex = 42;
            this.lTitle.Text = "   Merge Orders";
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 5;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlBottom.Controls.Add(this.btnAccept, 5, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(15, 643);
            this.tlBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(770, 83);
            this.tlBottom.TabIndex = 44;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(148, 83);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Appearance.Options.UseBackColor = true;
            this.btnAccept.Appearance.Options.UseFont = true;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Location = new System.Drawing.Point(619, 0);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(148, 83);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // frmMergeOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(800, 729);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMergeOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMergeOrders";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMergeOrders_Load);
            this.tlMain.ResumeLayout(false);
            this.tlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).EndInit();
            this.tlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.Label lTitle;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn TipTotal;
        private DevExpress.XtraGrid.Columns.GridColumn OrderedTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn TableNo;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
