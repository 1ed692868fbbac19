namespace QuateRio.View
{
    partial class frmGiftcardPay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGiftcardPay));
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainMiddleLeft = new System.Windows.Forms.TableLayoutPanel();
            this.btnKeyboard = new DevExpress.XtraEditors.SimpleButton();
            this.gcGiftcard = new DevExpress.XtraGrid.GridControl();
            this.gvGiftcard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GiftcardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GiftcardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlSearch = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.plSearchBox = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tlMainMiddleRight = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tlInformation = new System.Windows.Forms.TableLayoutPanel();
            this.lblAmountDue = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPay = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lCardNo = new System.Windows.Forms.Label();
            this.lBalance = new System.Windows.Forms.Label();
            this.lPaid = new System.Windows.Forms.Label();
            this.lNewBalance = new System.Windows.Forms.Label();
            this.tlBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new System.Windows.Forms.Label();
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
            this.tlMain.Controls.Add(this.lblTitle, 0, 0);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(20, 20);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlMain.Size = new System.Drawing.Size(830, 630);
            this.tlMain.TabIndex = 1;
            // 
            // tlMainMiddle
            // 
            this.tlMainMiddle.ColumnCount = 2;
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlMainMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlMainMiddle.Controls.Add(this.tlMainMiddleLeft, 0, 0);
            this.tlMainMiddle.Controls.Add(this.tlMainMiddleRight, 1, 0);
            this.tlMainMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddle.Location = new System.Drawing.Point(3, 47);
            this.tlMainMiddle.Name = "tlMainMiddle";
            this.tlMainMiddle.RowCount = 1;
            this.tlMainMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddle.Size = new System.Drawing.Size(824, 498);
            this.tlMainMiddle.TabIndex = 0;
            // 
            // tlMainMiddleLeft
            // 
            this.tlMainMiddleLeft.ColumnCount = 1;
            this.tlMainMiddleLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddleLeft.Controls.Add(this.btnKeyboard, 0, 1);
            this.tlMainMiddleLeft.Controls.Add(this.gcGiftcard, 0, 2);
            this.tlMainMiddleLeft.Controls.Add(this.tlSearch, 0, 0);
            this.tlMainMiddleLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddleLeft.Location = new System.Drawing.Point(1, 1);
            this.tlMainMiddleLeft.Margin = new System.Windows.Forms.Padding(1);
            this.tlMainMiddleLeft.Name = "tlMainMiddleLeft";
            this.tlMainMiddleLeft.RowCount = 3;
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlMainMiddleLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMainMiddleLeft.Size = new System.Drawing.Size(451, 496);
            this.tlMainMiddleLeft.TabIndex = 0;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnKeyboard.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnKeyboard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnKeyboard.Appearance.Options.UseFont = true;
            this.btnKeyboard.Appearance.Options.UseForeColor = true;
            this.btnKeyboard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnKeyboard.ImageOptions.Image = global::QuateRio.Properties.Resources.calculatenow_32x32;
            this.btnKeyboard.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnKeyboard.ImageOptions.SvgImage = global::QuateRio.Properties.Resources.electronics_keyboard;
            this.btnKeyboard.Location = new System.Drawing.Point(155, 49);
            this.btnKeyboard.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(141, 49);
            this.btnKeyboard.TabIndex = 3;
            this.btnKeyboard.Text = "Keyboard";
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // gcGiftcard
            // 
            this.gcGiftcard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGiftcard.Location = new System.Drawing.Point(3, 98);
            this.gcGiftcard.MainView = this.gvGiftcard;
            this.gcGiftcard.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gcGiftcard.Name = "gcGiftcard";
            this.gcGiftcard.Size = new System.Drawing.Size(445, 395);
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
            this.gvGiftcard.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvGiftcard_SelectionChanged);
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
            this.GiftcardNo.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.GiftcardNo.AppearanceHeader.Options.UseBackColor = true;
            this.GiftcardNo.Caption = "Giftcard No.";
            this.GiftcardNo.FieldName = "GiftcardNo";
            this.GiftcardNo.MinWidth = 50;
            this.GiftcardNo.Name = "GiftcardNo";
            this.GiftcardNo.OptionsColumn.AllowEdit = false;
            this.GiftcardNo.OptionsColumn.ReadOnly = true;
            this.GiftcardNo.Visible = true;
            this.GiftcardNo.VisibleIndex = 0;
            this.GiftcardNo.Width = 148;
            // 
            // Amount
            // 
            this.Amount.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
            this.Amount.AppearanceCell.Options.UseFont = true;
            this.Amount.AppearanceCell.Options.UseTextOptions = true;
            this.Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Amount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Amount.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Amount.AppearanceHeader.Options.UseBackColor = true;
            this.Amount.Caption = "Balance";
            this.Amount.FieldName = "Balance";
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.AllowEdit = false;
            this.Amount.OptionsColumn.ReadOnly = true;
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 1;
            this.Amount.Width = 120;
            // 
            // IssueDate
            // 
            this.IssueDate.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13.5F, System.Drawing.FontStyle.Bold);
            this.IssueDate.AppearanceCell.Options.UseFont = true;
            this.IssueDate.AppearanceCell.Options.UseTextOptions = true;
            this.IssueDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IssueDate.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.IssueDate.AppearanceHeader.Options.UseBackColor = true;
            this.IssueDate.Caption = "Since";
            this.IssueDate.FieldName = "Since";
            this.IssueDate.Name = "IssueDate";
            this.IssueDate.Visible = true;
            this.IssueDate.VisibleIndex = 2;
            this.IssueDate.Width = 170;
            // 
            // tlSearch
            // 
            this.tlSearch.ColumnCount = 3;
            this.tlSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSearch.Controls.Add(this.label1, 0, 0);
            this.tlSearch.Controls.Add(this.plSearchBox, 1, 0);
            this.tlSearch.Controls.Add(this.btnSearch, 2, 0);
            this.tlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSearch.Location = new System.Drawing.Point(1, 1);
            this.tlSearch.Margin = new System.Windows.Forms.Padding(1);
            this.tlSearch.Name = "tlSearch";
            this.tlSearch.RowCount = 1;
            this.tlSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSearch.Size = new System.Drawing.Size(449, 47);
            this.tlSearch.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 47);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // plSearchBox
            // 
            this.plSearchBox.Controls.Add(this.txtSearch);
            this.plSearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plSearchBox.Location = new System.Drawing.Point(92, 3);
            this.plSearchBox.Name = "plSearchBox";
            this.plSearchBox.Size = new System.Drawing.Size(263, 41);
            this.plSearchBox.TabIndex = 2;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSearch.Location = new System.Drawing.Point(3, -6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(257, 45);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnSearch.Location = new System.Drawing.Point(361, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 41);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tlMainMiddleRight
            // 
            this.tlMainMiddleRight.ColumnCount = 1;
            this.tlMainMiddleRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainMiddleRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlMainMiddleRight.Controls.Add(this.panel1, 0, 0);
            this.tlMainMiddleRight.Controls.Add(this.tlInformation, 0, 1);
            this.tlMainMiddleRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainMiddleRight.Location = new System.Drawing.Point(456, 3);
            this.tlMainMiddleRight.Name = "tlMainMiddleRight";
            this.tlMainMiddleRight.RowCount = 2;
            this.tlMainMiddleRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainMiddleRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlMainMiddleRight.Size = new System.Drawing.Size(365, 492);
            this.tlMainMiddleRight.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 43);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(359, 43);
            this.label2.TabIndex = 0;
            this.label2.Text = "Information";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlInformation
            // 
            this.tlInformation.ColumnCount = 2;
            this.tlInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlInformation.Controls.Add(this.lblAmountDue, 1, 6);
            this.tlInformation.Controls.Add(this.label8, 0, 6);
            this.tlInformation.Controls.Add(this.label4, 0, 1);
            this.tlInformation.Controls.Add(this.label5, 0, 2);
            this.tlInformation.Controls.Add(this.lblPay, 0, 3);
            this.tlInformation.Controls.Add(this.label7, 0, 4);
            this.tlInformation.Controls.Add(this.lCardNo, 1, 1);
            this.tlInformation.Controls.Add(this.lBalance, 1, 2);
            this.tlInformation.Controls.Add(this.lPaid, 1, 3);
            this.tlInformation.Controls.Add(this.lNewBalance, 1, 4);
            this.tlInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlInformation.Location = new System.Drawing.Point(3, 52);
            this.tlInformation.Name = "tlInformation";
            this.tlInformation.RowCount = 9;
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlInformation.Size = new System.Drawing.Size(359, 437);
            this.tlInformation.TabIndex = 1;
            // 
            // lblAmountDue
            // 
            this.lblAmountDue.AutoSize = true;
            this.lblAmountDue.BackColor = System.Drawing.SystemColors.Control;
            this.lblAmountDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lblAmountDue.Location = new System.Drawing.Point(135, 263);
            this.lblAmountDue.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lblAmountDue.Name = "lblAmountDue";
            this.lblAmountDue.Size = new System.Drawing.Size(214, 55);
            this.lblAmountDue.TabIndex = 9;
            this.lblAmountDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(3, 258);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 65);
            this.label8.TabIndex = 8;
            this.label8.Text = "Amout Due:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(3, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 43);
            this.label4.TabIndex = 0;
            this.label4.Text = "Card No.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(3, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 43);
            this.label5.TabIndex = 1;
            this.label5.Text = "Balance";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPay
            // 
            this.lblPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPay.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPay.Location = new System.Drawing.Point(3, 129);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(119, 43);
            this.lblPay.TabIndex = 2;
            this.lblPay.Text = "Pay";
            this.lblPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(3, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 43);
            this.label7.TabIndex = 3;
            this.label7.Text = "New Balance";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lCardNo
            // 
            this.lCardNo.AutoSize = true;
            this.lCardNo.BackColor = System.Drawing.Color.White;
            this.lCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lCardNo.Location = new System.Drawing.Point(135, 48);
            this.lCardNo.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lCardNo.Name = "lCardNo";
            this.lCardNo.Size = new System.Drawing.Size(214, 33);
            this.lCardNo.TabIndex = 4;
            this.lCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lBalance
            // 
            this.lBalance.AutoSize = true;
            this.lBalance.BackColor = System.Drawing.Color.White;
            this.lBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lBalance.Location = new System.Drawing.Point(135, 91);
            this.lBalance.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lBalance.Name = "lBalance";
            this.lBalance.Size = new System.Drawing.Size(214, 33);
            this.lBalance.TabIndex = 5;
            this.lBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPaid
            // 
            this.lPaid.AutoSize = true;
            this.lPaid.BackColor = System.Drawing.Color.White;
            this.lPaid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lPaid.Location = new System.Drawing.Point(135, 134);
            this.lPaid.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lPaid.Name = "lPaid";
            this.lPaid.Size = new System.Drawing.Size(214, 33);
            this.lPaid.TabIndex = 6;
            this.lPaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lNewBalance
            // 
            this.lNewBalance.AutoSize = true;
            this.lNewBalance.BackColor = System.Drawing.Color.White;
            this.lNewBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lNewBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lNewBalance.Location = new System.Drawing.Point(135, 177);
            this.lNewBalance.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.lNewBalance.Name = "lNewBalance";
            this.lNewBalance.Size = new System.Drawing.Size(214, 33);
            this.lNewBalance.TabIndex = 7;
            this.lNewBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.tlBottom.Controls.Add(this.btnPrint, 4, 0);
            this.tlBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlBottom.Controls.Add(this.btnOK, 7, 0);
            this.tlBottom.Controls.Add(this.btnClear, 2, 0);
            this.tlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBottom.Location = new System.Drawing.Point(3, 551);
            this.tlBottom.Name = "tlBottom";
            this.tlBottom.RowCount = 1;
            this.tlBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBottom.Size = new System.Drawing.Size(824, 76);
            this.tlBottom.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrint.Location = new System.Drawing.Point(462, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(117, 70);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(117, 70);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(700, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 70);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(200, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(92, 70);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "Clear";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(830, 44);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "GIFTCARD PAYMENT";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmGiftcardPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(870, 670);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmGiftcardPay";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmGiftcardPay_Load);
            this.Shown += new System.EventHandler(this.frmGiftcardPay_Shown);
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
            this.tlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddle;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddleLeft;
        private DevExpress.XtraGrid.GridControl gcGiftcard;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGiftcard;
        private DevExpress.XtraGrid.Columns.GridColumn GiftcardID;
        private DevExpress.XtraGrid.Columns.GridColumn GiftcardNo;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn IssueDate;
        private System.Windows.Forms.TableLayoutPanel tlSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel plSearchBox;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.TableLayoutPanel tlMainMiddleRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tlInformation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tlBottom;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lCardNo;
        private System.Windows.Forms.Label lBalance;
        private System.Windows.Forms.Label lPaid;
        private System.Windows.Forms.Label lNewBalance;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.Label lblAmountDue;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton btnKeyboard;
    }
}
