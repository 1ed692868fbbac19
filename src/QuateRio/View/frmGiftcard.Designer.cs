namespace QuateRio.View
{
    partial class frmGiftcard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGiftcard));
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainMiddleLeft = new System.Windows.Forms.TableLayoutPanel();
            this.gcGiftcard = new DevExpress.XtraGrid.GridControl();
            this.gvGiftcard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GiftcardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GiftcardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Used = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlSearch = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.plSearchBox = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewAll = new DevExpress.XtraEditors.SimpleButton();
            this.tlMainMiddleRight = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tlInformation = new System.Windows.Forms.TableLayoutPanel();
            this.linactive = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.txtIssuddate = new System.Windows.Forms.TextBox();
            this.txtUsedDate = new System.Windows.Forms.TextBox();
            this.tlPrint = new System.Windows.Forms.TableLayoutPanel();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtInactive = new System.Windows.Forms.TextBox();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownMost = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpMost = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.lGiftcardID = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tlMain.SuspendLayout();
            this.tlMainMiddle.SuspendLayout();
            this.tlMainMiddleLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftcard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftcard)).BeginInit();
            this.tlSearch.SuspendLayout();
            this.plSearchBox.SuspendLayout();
            this.tlMainMiddleRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlInformation.SuspendLayout();
            this.tlPrint.SuspendLayout();
            this.tlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // Status
            // 
            this.Status.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
            this.Status.AppearanceCell.Options.UseFont = true;
            this.Status.AppearanceCell.Options.UseTextOptions = true;
            this.Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Status.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Status.AppearanceHeader.Options.UseBackColor = true;
            this.Status.Caption = "Status";
            this.Status.FieldName = "StatusH";
            this.Status.Name = "Status";
            this.Status.OptionsColumn.AllowEdit = false;
            this.Status.OptionsColumn.ReadOnly = true;
            this.Status.Visible = true;
            this.Status.VisibleIndex = 2;
            this.Status.Width = 165;
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.tlMainMiddle, 0, 1);
            this.tlMain.Controls.Add(this.tlBottom, 0, 2);
            this.tlMain.Controls.Add(this.label3, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.843137F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.33334F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.823529F));
            this.tlMain.Size = new System.Drawing.Size(984, 721);
            this.tlMain.TabIndex = 0;
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.ColumnCount = 2;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlMainMiddle.Controls.Add(this.tlMainMiddleLeft, 0, 0);
            this.tlMainMiddle.Controls.Add(this.tlMainMiddleRight, 1, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(3, 59);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 594F));
            this.tlMainMiddle.Size = new System.Drawing.Size(978, 594);
            this.tlMainMiddle.TabIndex = 0;
            // 
            // tlMainMiddleLeft
            // 
            this.tlMainMiddleLeft.ColumnCount = 1;
            this.tlMainMiddleLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddleLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMainMiddleLeft.Controls.Add(this.gcGiftcard, 0, 1);
            this.tlMainMiddleLeft.Controls.Add(this.tlSearch, 0, 0);
            this.tlMainMiddleLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddleLeft.Location = new System.Drawing.Point(1, 1);
            this.tlMainMiddleLeft.Margin = new System.Windows.Forms.Padding(1);
            this.tlMainMiddleLeft.Name = "tlMainMiddleLeft";
            this.tlMainMiddleLeft.RowCount = 2;
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlMainMiddleLeft.Size = new System.Drawing.Size(633, 592);
            this.tlMainMiddleLeft.TabIndex = 0;
            // 
            // gcGiftcard
            // 
            this.gcGiftcard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGiftcard.Location = new System.Drawing.Point(3, 59);
            this.gcGiftcard.MainView = this.gvGiftcard;
            this.gcGiftcard.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gcGiftcard.Name = "gcGiftcard";
            this.gcGiftcard.Size = new System.Drawing.Size(627, 530);
            this.gcGiftcard.TabIndex = 2;
            this.gcGiftcard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGiftcard});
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
            this.GiftcardNo,
            this.Amount,
            this.Status,
            this.Used,
            this.IssueDate});
            this.gvGiftcard.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], 'O')";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], 'P')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.Status;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([TotalH], '-')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], 'V')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.gvGiftcard.FormatRules.Add(gridFormatRule1);
            this.gvGiftcard.FormatRules.Add(gridFormatRule2);
            this.gvGiftcard.FormatRules.Add(gridFormatRule3);
            this.gvGiftcard.FormatRules.Add(gridFormatRule4);
            this.gvGiftcard.GridControl = this.gcGiftcard;
            this.gvGiftcard.Name = "gvGiftcard";
            this.gvGiftcard.OptionsBehavior.Editable = false;
            this.gvGiftcard.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGiftcard.OptionsSelection.MultiSelect = true;
            this.gvGiftcard.OptionsView.ShowGroupPanel = false;
            this.gvGiftcard.OptionsView.ShowIndicator = false;
            this.gvGiftcard.RowHeight = 33;
            this.gvGiftcard.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvGiftcard.Click += new System.EventHandler(this.gvGiftcard_Click);
            // 
            // GiftcardID
            // 
            this.GiftcardID.Caption = "GiftcardID";
            this.GiftcardID.FieldName = "GiftcardID";
            this.GiftcardID.Name = "GiftcardID";
            // 
            // GiftcardNo
            // 
            this.GiftcardNo.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.GiftcardNo.AppearanceCell.Options.UseFont = true;
            this.GiftcardNo.AppearanceCell.Options.UseTextOptions = true;
            this.GiftcardNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GiftcardNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GiftcardNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.GiftcardNo.AppearanceHeader.Options.UseBackColor = true;
            this.GiftcardNo.Caption = "Giftcard No.";
            this.GiftcardNo.FieldName = "GiftcardNo";
            this.GiftcardNo.MinWidth = 50;
            this.GiftcardNo.Name = "GiftcardNo";
            this.GiftcardNo.OptionsColumn.AllowEdit = false;
            this.GiftcardNo.OptionsColumn.ReadOnly = true;
            this.GiftcardNo.Visible = true;
            this.GiftcardNo.VisibleIndex = 0;
            this.GiftcardNo.Width = 170;
            // 
            // Amount
            // 
            this.Amount.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
            this.Amount.AppearanceCell.Options.UseFont = true;
            this.Amount.AppearanceCell.Options.UseTextOptions = true;
            this.Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Amount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Amount.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Amount.AppearanceHeader.Options.UseBackColor = true;
            this.Amount.Caption = "Amount";
            this.Amount.FieldName = "RemainAmountH";
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.AllowEdit = false;
            this.Amount.OptionsColumn.ReadOnly = true;
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 1;
            this.Amount.Width = 110;
            // 
            // Used
            // 
            this.Used.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13.5F, System.Drawing.FontStyle.Bold);
            this.Used.AppearanceCell.Options.UseFont = true;
            this.Used.AppearanceCell.Options.UseTextOptions = true;
            this.Used.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Used.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Used.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Used.AppearanceHeader.Options.UseBackColor = true;
            this.Used.Caption = "Used";
            this.Used.FieldName = "Used";
            this.Used.Name = "Used";
            this.Used.OptionsColumn.AllowEdit = false;
            this.Used.OptionsColumn.ReadOnly = true;
            this.Used.Visible = true;
            this.Used.VisibleIndex = 3;
            this.Used.Width = 100;
            // 
            // IssueDate
            // 
            this.IssueDate.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13.5F, System.Drawing.FontStyle.Bold);
            this.IssueDate.AppearanceCell.Options.UseFont = true;
            this.IssueDate.AppearanceCell.Options.UseTextOptions = true;
            this.IssueDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IssueDate.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.IssueDate.AppearanceHeader.Options.UseBackColor = true;
            this.IssueDate.Caption = "Since";
            this.IssueDate.FieldName = "IssueDate";
            this.IssueDate.Name = "IssueDate";
            this.IssueDate.Visible = true;
            this.IssueDate.VisibleIndex = 4;
            this.IssueDate.Width = 83;
            // 
            // tlSearch
            // 
            this.tlSearch.ColumnCount = 4;
            this.tlSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlSearch.Controls.Add(this.label1, 0, 0);
            this.tlSearch.Controls.Add(this.plSearchBox, 1, 0);
            this.tlSearch.Controls.Add(this.btnSearch, 2, 0);
            this.tlSearch.Controls.Add(this.btnViewAll, 3, 0);
            this.tlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSearch.Location = new System.Drawing.Point(1, 1);
            this.tlSearch.Margin = new System.Windows.Forms.Padding(1);
            this.tlSearch.Name = "tlSearch";
            this.tlSearch.RowCount = 1;
            this.tlSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSearch.Size = new System.Drawing.Size(631, 57);
            this.tlSearch.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 57);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plSearchBox
            // 
            this.plSearchBox.Controls.Add(this.txtSearch);
            this.plSearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plSearchBox.Location = new System.Drawing.Point(97, 3);
            this.plSearchBox.Name = "plSearchBox";
            this.plSearchBox.Size = new System.Drawing.Size(372, 51);
            this.plSearchBox.TabIndex = 2;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSearch.Location = new System.Drawing.Point(0, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(372, 38);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnSearch.Location = new System.Drawing.Point(475, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 51);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnViewAll
            // 
            this.btnViewAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnViewAll.Appearance.Options.UseFont = true;
            this.btnViewAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnViewAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewAll.Location = new System.Drawing.Point(550, 3);
            this.btnViewAll.Name = "btnViewAll";
            this.btnViewAll.Size = new System.Drawing.Size(78, 51);
            this.btnViewAll.TabIndex = 4;
            this.btnViewAll.Text = "View All";
            this.btnViewAll.Click += new System.EventHandler(this.btnViewAll_Click);
            // 
            // tlMainMiddleRight
            // 
            this.tlMainMiddleRight.ColumnCount = 1;
            this.tlMainMiddleRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddleRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMainMiddleRight.Controls.Add(this.panel1, 0, 0);
            this.tlMainMiddleRight.Controls.Add(this.tlInformation, 0, 1);
            this.tlMainMiddleRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddleRight.Location = new System.Drawing.Point(638, 3);
            this.tlMainMiddleRight.Name = "tlMainMiddleRight";
            this.tlMainMiddleRight.RowCount = 2;
            this.tlMainMiddleRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainMiddleRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlMainMiddleRight.Size = new System.Drawing.Size(337, 588);
            this.tlMainMiddleRight.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(331, 52);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 52);
            this.label2.TabIndex = 0;
            this.label2.Text = "Information";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlInformation
            // 
            this.tlInformation.ColumnCount = 2;
            this.tlInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlInformation.Controls.Add(this.linactive, 0, 6);
            this.tlInformation.Controls.Add(this.label4, 0, 1);
            this.tlInformation.Controls.Add(this.label5, 0, 2);
            this.tlInformation.Controls.Add(this.label6, 0, 3);
            this.tlInformation.Controls.Add(this.label7, 0, 4);
            this.tlInformation.Controls.Add(this.label8, 0, 5);
            this.tlInformation.Controls.Add(this.txtCardNo, 1, 1);
            this.tlInformation.Controls.Add(this.txtAmount, 1, 2);
            this.tlInformation.Controls.Add(this.cboStatus, 1, 3);
            this.tlInformation.Controls.Add(this.txtIssuddate, 1, 4);
            this.tlInformation.Controls.Add(this.txtUsedDate, 1, 5);
            this.tlInformation.Controls.Add(this.tlPrint, 1, 7);
            this.tlInformation.Controls.Add(this.txtInactive, 1, 6);
            this.tlInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlInformation.Location = new System.Drawing.Point(3, 61);
            this.tlInformation.Name = "tlInformation";
            this.tlInformation.RowCount = 8;
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlInformation.Size = new System.Drawing.Size(331, 524);
            this.tlInformation.TabIndex = 1;
            // 
            // linactive
            // 
            this.linactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linactive.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.linactive.Location = new System.Drawing.Point(3, 312);
            this.linactive.Name = "linactive";
            this.linactive.Size = new System.Drawing.Size(109, 52);
            this.linactive.TabIndex = 11;
            this.linactive.Text = "Inactive Date";
            this.linactive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(3, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 52);
            this.label4.TabIndex = 0;
            this.label4.Text = "Card No.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(3, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 52);
            this.label5.TabIndex = 1;
            this.label5.Text = "Amount";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(3, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 52);
            this.label6.TabIndex = 2;
            this.label6.Text = "Status";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(3, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 52);
            this.label7.TabIndex = 3;
            this.label7.Text = "Issue Date";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(3, 260);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 52);
            this.label8.TabIndex = 4;
            this.label8.Text = "Used Date";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCardNo.Enabled = false;
            this.txtCardNo.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCardNo.Location = new System.Drawing.Point(118, 62);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(210, 32);
            this.txtCardNo.TabIndex = 5;
            this.txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAmount.Location = new System.Drawing.Point(118, 114);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(210, 32);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboStatus.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cboStatus.Location = new System.Drawing.Point(118, 166);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(210, 32);
            this.cboStatus.TabIndex = 7;
            // 
            // txtIssuddate
            // 
            this.txtIssuddate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtIssuddate.Enabled = false;
            this.txtIssuddate.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIssuddate.Location = new System.Drawing.Point(118, 218);
            this.txtIssuddate.Name = "txtIssuddate";
            this.txtIssuddate.Size = new System.Drawing.Size(210, 32);
            this.txtIssuddate.TabIndex = 8;
            this.txtIssuddate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUsedDate
            // 
            this.txtUsedDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUsedDate.Enabled = false;
            this.txtUsedDate.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUsedDate.Location = new System.Drawing.Point(118, 270);
            this.txtUsedDate.Name = "txtUsedDate";
            this.txtUsedDate.Size = new System.Drawing.Size(210, 32);
            this.txtUsedDate.TabIndex = 9;
            this.txtUsedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tlPrint
            // 
            this.tlPrint.ColumnCount = 1;
            this.tlPrint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPrint.Controls.Add(this.btnDelete, 0, 2);
            this.tlPrint.Controls.Add(this.btnSave, 0, 1);
            this.tlPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPrint.Location = new System.Drawing.Point(115, 364);
            this.tlPrint.Margin = new System.Windows.Forms.Padding(0);
            this.tlPrint.Name = "tlPrint";
            this.tlPrint.RowCount = 3;
            this.tlPrint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlPrint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlPrint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlPrint.Size = new System.Drawing.Size(216, 160);
            this.tlPrint.TabIndex = 10;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.Location = new System.Drawing.Point(86, 91);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(127, 66);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Location = new System.Drawing.Point(86, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(127, 66);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtInactive
            // 
            this.txtInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInactive.Enabled = false;
            this.txtInactive.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInactive.Location = new System.Drawing.Point(118, 322);
            this.txtInactive.Name = "txtInactive";
            this.txtInactive.Size = new System.Drawing.Size(210, 32);
            this.txtInactive.TabIndex = 12;
            this.txtInactive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tlBottom
            // 
            this.tlBottom.ColumnCount = 9;
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlBottom.Controls.Add(this.btnPrint, 6, 0);
            this.tlBottom.Controls.Add(this.btnHistory, 4, 0);
            this.tlBottom.Controls.Add(this.btnDownMost, 3, 0);
            this.tlBottom.Controls.Add(this.btnDown, 2, 0);
            this.tlBottom.Controls.Add(this.btnUp, 1, 0);
            this.tlBottom.Controls.Add(this.btnUpMost, 0, 0);
            this.tlBottom.Controls.Add(this.btnReturn, 8, 0);
            this.tlBottom.Controls.Add(this.lGiftcardID, 5, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(3, 659);
            this.tlBottom.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(971, 59);
            this.tlBottom.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrint.Location = new System.Drawing.Point(638, 0);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 59);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnHistory.Appearance.Options.UseFont = true;
            this.btnHistory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHistory.ImageOptions.Image = global::QuateRio.Properties.Resources.outbox_32x32;
            this.btnHistory.Location = new System.Drawing.Point(467, 3);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(110, 53);
            this.btnHistory.TabIndex = 4;
            this.btnHistory.Text = "View History";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnDownMost
            // 
            this.btnDownMost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDownMost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDownMost.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownMost.ImageOptions.Image")));
            this.btnDownMost.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDownMost.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDownMost.ImageOptions.SvgImage")));
            this.btnDownMost.Location = new System.Drawing.Point(351, 3);
            this.btnDownMost.Name = "btnDownMost";
            this.btnDownMost.Size = new System.Drawing.Size(110, 53);
            this.btnDownMost.TabIndex = 3;
            // 
            // btnDown
            // 
            this.btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDown.ImageOptions.SvgImage")));
            this.btnDown.Location = new System.Drawing.Point(235, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(110, 53);
            this.btnDown.TabIndex = 2;
            // 
            // btnUp
            // 
            this.btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUp.ImageOptions.SvgImage")));
            this.btnUp.Location = new System.Drawing.Point(119, 3);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(110, 53);
            this.btnUp.TabIndex = 1;
            // 
            // btnUpMost
            // 
            this.btnUpMost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnUpMost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpMost.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUpMost.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpMost.ImageOptions.SvgImage")));
            this.btnUpMost.Location = new System.Drawing.Point(3, 3);
            this.btnUpMost.Name = "btnUpMost";
            this.btnUpMost.Size = new System.Drawing.Size(110, 53);
            this.btnUpMost.TabIndex = 0;
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(844, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(124, 53);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lGiftcardID
            // 
            this.lGiftcardID.AutoSize = true;
            this.lGiftcardID.Location = new System.Drawing.Point(583, 0);
            this.lGiftcardID.Name = "lGiftcardID";
            this.lGiftcardID.Size = new System.Drawing.Size(35, 13);
            this.lGiftcardID.TabIndex = 10;
            this.lGiftcardID.Text = "label9";
            this.lGiftcardID.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(978, 56);
            this.label3.TabIndex = 2;
            this.label3.Text = "GIFTCARD";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmGiftcard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 721);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGiftcard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGiftcard";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGiftcard_Load);
            this.tlMain.ResumeLayout(false);
            this.tlMainMiddle.ResumeLayout(false);
            this.tlMainMiddleLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGiftcard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiftcard)).EndInit();
            this.tlSearch.ResumeLayout(false);
            this.plSearchBox.ResumeLayout(false);
            this.plSearchBox.PerformLayout();
            this.tlMainMiddleRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tlInformation.ResumeLayout(false);
            this.tlInformation.PerformLayout();
            this.tlPrint.ResumeLayout(false);
            this.tlBottom.ResumeLayout(false);
            this.tlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddleLeft;
        private System.Windows.Forms.TableLayoutPanel tlSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel plSearchBox;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnViewAll;
        private DevExpress.XtraGrid.GridControl gcGiftcard;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGiftcard;
        private DevExpress.XtraGrid.Columns.GridColumn GiftcardID;
        private DevExpress.XtraGrid.Columns.GridColumn GiftcardNo;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Used;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnHistory;
        private DevExpress.XtraEditors.SimpleButton btnDownMost;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnUpMost;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraGrid.Columns.GridColumn IssueDate;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddleRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tlInformation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.TextBox txtIssuddate;
        private System.Windows.Forms.TextBox txtUsedDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lGiftcardID;
        private System.Windows.Forms.TableLayoutPanel tlPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.Label linactive;
        private System.Windows.Forms.TextBox txtInactive;
    }
}
