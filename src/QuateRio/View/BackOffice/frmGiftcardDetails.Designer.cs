namespace QuateRio.View.BackOffice
{
    partial class frmGiftcardDetails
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainMiddleLeft = new System.Windows.Forms.TableLayoutPanel();
            this.gcGiftcard = new DevExpress.XtraGrid.GridControl();
            this.gvGiftcard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GiftcardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UsedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Action = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tlMain.SuspendLayout();
            this.tlMainMiddle.SuspendLayout();
            this.tlMainMiddleLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftcard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftcard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tlMainMiddle, 0, 1);
            this.tlMain.Controls.Add(this.tlBottom, 0, 2);
            this.tlMain.Controls.Add(this.label3, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(20, 20);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlMain.Size = new System.Drawing.Size(814, 619);
            this.tlMain.TabIndex = 2;
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.ColumnCount = 1;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMainMiddle.Controls.Add(this.tlMainMiddleLeft, 0, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(3, 46);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.Size = new System.Drawing.Size(808, 489);
            this.tlMainMiddle.TabIndex = 0;
            // 
            // tlMainMiddleLeft
            // 
            this.tlMainMiddleLeft.ColumnCount = 1;
            this.tlMainMiddleLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddleLeft.Controls.Add(this.gcGiftcard, 0, 0);
            this.tlMainMiddleLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddleLeft.Location = new System.Drawing.Point(1, 1);
            this.tlMainMiddleLeft.Margin = new System.Windows.Forms.Padding(1);
            this.tlMainMiddleLeft.Name = "tlMainMiddleLeft";
            this.tlMainMiddleLeft.RowCount = 1;
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 487F));
            this.tlMainMiddleLeft.Size = new System.Drawing.Size(806, 487);
            this.tlMainMiddleLeft.TabIndex = 0;
            // 
            // gcGiftcard
            // 
            this.gcGiftcard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGiftcard.Location = new System.Drawing.Point(3, 0);
            this.gcGiftcard.MainView = this.gvGiftcard;
            this.gcGiftcard.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gcGiftcard.Name = "gcGiftcard";
            this.gcGiftcard.Size = new System.Drawing.Size(800, 484);
            this.gcGiftcard.TabIndex = 2;
            this.gcGiftcard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGiftcard,
            this.gridView1});
            // 
            // gvGiftcard
            // 
            this.gvGiftcard.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvGiftcard.Appearance.FixedLine.Options.UseFont = true;
            this.gvGiftcard.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvGiftcard.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvGiftcard.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13F);
            this.gvGiftcard.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvGiftcard.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvGiftcard.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvGiftcard.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvGiftcard.Appearance.Row.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.gvGiftcard.Appearance.Row.Options.UseFont = true;
            this.gvGiftcard.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvGiftcard.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gvGiftcard.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvGiftcard.ColumnPanelRowHeight = 25;
            this.gvGiftcard.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GiftcardID,
            this.TrDate,
            this.UsedAmount,
            this.Balance,
            this.Action});
            this.gvGiftcard.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule4.Name = "Format0";
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Name = "Format1";
            formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression5.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.Name = "Format2";
            formatConditionRuleExpression6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression6.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression6.Appearance.Options.UseFont = true;
            formatConditionRuleExpression6.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression6.Expression = "StartsWith([TotalH], \'-\')";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.ApplyToRow = true;
            gridFormatRule7.Name = "Format3";
            formatConditionRuleExpression7.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression7.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression7.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression7.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression7.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression7.Expression = "StartsWith([StatusH], \'V\')";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            this.gvGiftcard.FormatRules.Add(gridFormatRule4);
            this.gvGiftcard.FormatRules.Add(gridFormatRule5);
            this.gvGiftcard.FormatRules.Add(gridFormatRule6);
            this.gvGiftcard.FormatRules.Add(gridFormatRule7);
            this.gvGiftcard.GridControl = this.gcGiftcard;
            this.gvGiftcard.Name = "gvGiftcard";
            this.gvGiftcard.OptionsBehavior.Editable = false;
            this.gvGiftcard.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGiftcard.OptionsSelection.MultiSelect = true;
            this.gvGiftcard.OptionsView.ShowGroupPanel = false;
            this.gvGiftcard.OptionsView.ShowIndicator = false;
            this.gvGiftcard.RowHeight = 33;
            this.gvGiftcard.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // GiftcardID
            // 
            this.GiftcardID.Caption = "GiftcardID";
            this.GiftcardID.FieldName = "GiftcardID";
            this.GiftcardID.Name = "GiftcardID";
            // 
            // TrDate
            // 
            this.TrDate.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.TrDate.AppearanceCell.Options.UseFont = true;
            this.TrDate.AppearanceCell.Options.UseTextOptions = true;
            this.TrDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TrDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TrDate.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.TrDate.AppearanceHeader.Options.UseBackColor = true;
            this.TrDate.Caption = "Transaction Date";
            this.TrDate.FieldName = "TrDateH";
            this.TrDate.MinWidth = 50;
            this.TrDate.Name = "TrDate";
            this.TrDate.OptionsColumn.AllowEdit = false;
            this.TrDate.OptionsColumn.ReadOnly = true;
            this.TrDate.Visible = true;
            this.TrDate.VisibleIndex = 0;
            this.TrDate.Width = 200;
            // 
            // UsedAmount
            // 
            this.UsedAmount.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
            this.UsedAmount.AppearanceCell.Options.UseFont = true;
            this.UsedAmount.AppearanceCell.Options.UseTextOptions = true;
            this.UsedAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UsedAmount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UsedAmount.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.UsedAmount.AppearanceHeader.Options.UseBackColor = true;
            this.UsedAmount.Caption = "Used Amount";
            this.UsedAmount.FieldName = "UsedAmountH";
            this.UsedAmount.Name = "UsedAmount";
            this.UsedAmount.OptionsColumn.AllowEdit = false;
            this.UsedAmount.OptionsColumn.ReadOnly = true;
            this.UsedAmount.Visible = true;
            this.UsedAmount.VisibleIndex = 1;
            this.UsedAmount.Width = 189;
            // 
            // Balance
            // 
            this.Balance.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13.5F, System.Drawing.FontStyle.Bold);
            this.Balance.AppearanceCell.Options.UseFont = true;
            this.Balance.AppearanceCell.Options.UseTextOptions = true;
            this.Balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Balance.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Balance.AppearanceHeader.Options.UseBackColor = true;
            this.Balance.Caption = "Balance";
            this.Balance.FieldName = "RemainAmountH";
            this.Balance.Name = "Balance";
            this.Balance.Visible = true;
            this.Balance.VisibleIndex = 2;
            this.Balance.Width = 180;
            // 
            // Action
            // 
            this.Action.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13.5F, System.Drawing.FontStyle.Bold);
            this.Action.AppearanceCell.Options.UseFont = true;
            this.Action.AppearanceCell.Options.UseTextOptions = true;
            this.Action.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Action.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Action.AppearanceHeader.Options.UseBackColor = true;
            this.Action.Caption = "Action";
            this.Action.FieldName = "ActionH";
            this.Action.Name = "Action";
            this.Action.Visible = true;
            this.Action.VisibleIndex = 3;
            this.Action.Width = 212;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcGiftcard;
            this.gridView1.Name = "gridView1";
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 8;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlBottom.Controls.Add(this.btnOK, 7, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(3, 541);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(808, 75);
            this.tlBottom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(686, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(119, 69);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(814, 43);
            this.label3.TabIndex = 2;
            this.label3.Text = "GIFTCARD HISTORY";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmGiftcardDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(854, 659);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmGiftcardDetails";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmGiftcardDetails_Load);
            this.tlMain.ResumeLayout(false);
            this.tlMainMiddle.ResumeLayout(false);
            this.tlMainMiddleLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftcard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftcard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddleLeft;
        private DevExpress.XtraGrid.GridControl gcGiftcard;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGiftcard;
        private DevExpress.XtraGrid.Columns.GridColumn GiftcardID;
        private DevExpress.XtraGrid.Columns.GridColumn TrDate;
        private DevExpress.XtraGrid.Columns.GridColumn UsedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn Balance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Action;
    }
}
