namespace QuateRio.View.BackOffice
{
    partial class frmCompanyMemberNew02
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyMemberNew02));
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
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlTopTitleCalendar = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnReadKeycard = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRFVoid = new DevExpress.XtraEditors.SimpleButton();
            this.btnRFHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnBenefit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompany = new DevExpress.XtraEditors.SimpleButton();
            this.btnSync = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.plGrid = new System.Windows.Forms.Panel();
            this.tlBody = new System.Windows.Forms.TableLayoutPanel();
            this.gcSalesHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrderHistory = new DevExpress.XtraGrid.GridControl();
            this.gvOrderHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TipTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Benefit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaidRF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaidCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coupon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Employee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompanyMember = new DevExpress.XtraGrid.GridControl();
            this.gvCompanyMember = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.User = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AciveInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Since = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblRFTotal = new System.Windows.Forms.Label();
            this.tlMain.SuspendLayout();
            this.tlTopTitleCalendar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.plGrid.SuspendLayout();
            this.tlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCompanyMember)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "G";
            this.gridColumn4.FieldName = "GuestNoS";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Width = 21;
            // 
            // Status
            // 
            this.Status.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Status.AppearanceCell.Options.UseFont = true;
            this.Status.AppearanceCell.Options.UseTextOptions = true;
            this.Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Status.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.Status.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Status.AppearanceHeader.Options.UseBackColor = true;
            this.Status.AppearanceHeader.Options.UseFont = true;
            this.Status.Caption = "Status";
            this.Status.FieldName = "StatusH";
            this.Status.Name = "Status";
            this.Status.OptionsColumn.AllowEdit = false;
            this.Status.OptionsColumn.ReadOnly = true;
            this.Status.Visible = true;
            this.Status.VisibleIndex = 6;
            this.Status.Width = 57;
            // 
            // Total
            // 
            this.Total.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Total.AppearanceCell.Options.UseFont = true;
            this.Total.AppearanceCell.Options.UseTextOptions = true;
            this.Total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Total.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Total.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.Total.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Total.AppearanceHeader.Options.UseBackColor = true;
            this.Total.AppearanceHeader.Options.UseFont = true;
            this.Total.Caption = "Total";
            this.Total.FieldName = "TotalH";
            this.Total.MinWidth = 65;
            this.Total.Name = "Total";
            this.Total.OptionsColumn.AllowEdit = false;
            this.Total.OptionsColumn.ReadOnly = true;
            this.Total.Visible = true;
            this.Total.VisibleIndex = 1;
            this.Total.Width = 65;
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 3;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.1F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 98.9F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlMain.Controls.Add(this.tlTopTitleCalendar, 1, 0);
            this.tlMain.Controls.Add(this.tableLayoutPanel1, 1, 2);
            this.tlMain.Controls.Add(this.plGrid, 0, 1);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlMain.Size = new System.Drawing.Size(1008, 729);
            this.tlMain.TabIndex = 2;
            // 
            // tlTopTitleCalendar
            // 
            this.tlTopTitleCalendar.ColumnCount = 5;
            this.tlTopTitleCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37F));
            this.tlTopTitleCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlTopTitleCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlTopTitleCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlTopTitleCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlTopTitleCalendar.Controls.Add(this.label1, 0, 0);
            this.tlTopTitleCalendar.Controls.Add(this.txtSearch, 2, 0);
            this.tlTopTitleCalendar.Controls.Add(this.btnSearch, 4, 0);
            this.tlTopTitleCalendar.Controls.Add(this.label2, 1, 0);
            this.tlTopTitleCalendar.Controls.Add(this.btnReadKeycard, 3, 0);
            this.tlTopTitleCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTopTitleCalendar.Location = new System.Drawing.Point(4, 3);
            this.tlTopTitleCalendar.Name = "tlTopTitleCalendar";
            this.tlTopTitleCalendar.RowCount = 1;
            this.tlTopTitleCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTopTitleCalendar.Size = new System.Drawing.Size(990, 52);
            this.tlTopTitleCalendar.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = "Employee ID Card Management";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSearch.Location = new System.Drawing.Point(497, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(241, 27);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(862, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(125, 46);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Show All";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(395, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 52);
            this.label2.TabIndex = 3;
            this.label2.Text = "CSN or Emp ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReadKeycard
            // 
            this.btnReadKeycard.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnReadKeycard.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnReadKeycard.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnReadKeycard.Appearance.Options.UseBackColor = true;
            this.btnReadKeycard.Appearance.Options.UseFont = true;
            this.btnReadKeycard.Appearance.Options.UseForeColor = true;
            this.btnReadKeycard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReadKeycard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReadKeycard.Location = new System.Drawing.Point(744, 3);
            this.btnReadKeycard.Name = "btnReadKeycard";
            this.btnReadKeycard.Size = new System.Drawing.Size(112, 46);
            this.btnReadKeycard.TabIndex = 1;
            this.btnReadKeycard.Text = "Read ID Card";
            this.btnReadKeycard.Click += new System.EventHandler(this.btnReadKeycard_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 12;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel1.Controls.Add(this.btnRFVoid, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRFHistory, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnBenefit, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCompany, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSync, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDown, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnUp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnReturn, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEdit, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 9, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 666);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(990, 60);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btnRFVoid
            // 
            this.btnRFVoid.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnRFVoid.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnRFVoid.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnRFVoid.Appearance.Options.UseBackColor = true;
            this.btnRFVoid.Appearance.Options.UseFont = true;
            this.btnRFVoid.Appearance.Options.UseForeColor = true;
            this.btnRFVoid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRFVoid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRFVoid.Location = new System.Drawing.Point(687, 5);
            this.btnRFVoid.Margin = new System.Windows.Forms.Padding(5);
            this.btnRFVoid.Name = "btnRFVoid";
            this.btnRFVoid.Size = new System.Drawing.Size(89, 50);
            this.btnRFVoid.TabIndex = 15;
            this.btnRFVoid.Text = "RF Void";
            this.btnRFVoid.Click += new System.EventHandler(this.btnRFVoid_Click);
            // 
            // btnRFHistory
            // 
            this.btnRFHistory.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnRFHistory.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnRFHistory.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnRFHistory.Appearance.Options.UseBackColor = true;
            this.btnRFHistory.Appearance.Options.UseFont = true;
            this.btnRFHistory.Appearance.Options.UseForeColor = true;
            this.btnRFHistory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRFHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRFHistory.Location = new System.Drawing.Point(588, 5);
            this.btnRFHistory.Margin = new System.Windows.Forms.Padding(5);
            this.btnRFHistory.Name = "btnRFHistory";
            this.btnRFHistory.Size = new System.Drawing.Size(89, 50);
            this.btnRFHistory.TabIndex = 14;
            this.btnRFHistory.Text = "RF History";
            this.btnRFHistory.Click += new System.EventHandler(this.btnRFHistory_Click);
            // 
            // btnBenefit
            // 
            this.btnBenefit.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnBenefit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnBenefit.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnBenefit.Appearance.Options.UseBackColor = true;
            this.btnBenefit.Appearance.Options.UseFont = true;
            this.btnBenefit.Appearance.Options.UseForeColor = true;
            this.btnBenefit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBenefit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBenefit.Location = new System.Drawing.Point(489, 5);
            this.btnBenefit.Margin = new System.Windows.Forms.Padding(5);
            this.btnBenefit.Name = "btnBenefit";
            this.btnBenefit.Size = new System.Drawing.Size(89, 50);
            this.btnBenefit.TabIndex = 13;
            this.btnBenefit.Text = "Benefit";
            this.btnBenefit.Click += new System.EventHandler(this.btnBenefit_Click);
            // 
            // btnCompany
            // 
            this.btnCompany.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnCompany.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnCompany.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnCompany.Appearance.Options.UseBackColor = true;
            this.btnCompany.Appearance.Options.UseFont = true;
            this.btnCompany.Appearance.Options.UseForeColor = true;
            this.btnCompany.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCompany.Location = new System.Drawing.Point(390, 5);
            this.btnCompany.Margin = new System.Windows.Forms.Padding(5);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.Size = new System.Drawing.Size(89, 50);
            this.btnCompany.TabIndex = 12;
            this.btnCompany.Text = "Company";
            this.btnCompany.Click += new System.EventHandler(this.btnCompany_Click);
            // 
            // btnSync
            // 
            this.btnSync.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnSync.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnSync.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnSync.Appearance.Options.UseBackColor = true;
            this.btnSync.Appearance.Options.UseFont = true;
            this.btnSync.Appearance.Options.UseForeColor = true;
            this.btnSync.Appearance.Options.UseTextOptions = true;
            this.btnSync.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSync.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSync.Location = new System.Drawing.Point(133, 5);
            this.btnSync.Margin = new System.Windows.Forms.Padding(5);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(49, 50);
            this.btnSync.TabIndex = 11;
            this.btnSync.Text = "Sync To Cloud";
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTotal, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(823, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(73, 54);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Employees";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.Location = new System.Drawing.Point(3, 16);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(67, 38);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDown
            // 
            this.btnDown.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDown.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btnDown.Appearance.Options.UseFont = true;
            this.btnDown.Appearance.Options.UseTextOptions = true;
            this.btnDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.ImageOptions.Image")));
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDown.Location = new System.Drawing.Point(3, 0);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 60);
            this.btnDown.TabIndex = 6;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUp.Appearance.Options.UseFont = true;
            this.btnUp.Appearance.Options.UseTextOptions = true;
            this.btnUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.ImageOptions.Image")));
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUp.Location = new System.Drawing.Point(67, 0);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 60);
            this.btnUp.TabIndex = 5;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(904, 5);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(5);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(81, 50);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "Return";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(192, 5);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(89, 50);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "Add New Employee";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit.Location = new System.Drawing.Point(291, 5);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(89, 50);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(786, 5);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(29, 50);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // plGrid
            // 
            this.tlMain.SetColumnSpan(this.plGrid, 3);
            this.plGrid.Controls.Add(this.tlBody);
            this.plGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plGrid.Location = new System.Drawing.Point(3, 61);
            this.plGrid.Name = "plGrid";
            this.plGrid.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.plGrid.Size = new System.Drawing.Size(1002, 599);
            this.plGrid.TabIndex = 4;
            // 
            // tlBody
            // 
            this.tlBody.ColumnCount = 2;
            this.tlBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBody.Controls.Add(this.gcSalesHistory, 1, 1);
            this.tlBody.Controls.Add(this.gcOrderHistory, 1, 0);
            this.tlBody.Controls.Add(this.gcCompanyMember, 0, 0);
            this.tlBody.Controls.Add(this.lblRFTotal, 0, 2);
            this.tlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBody.Location = new System.Drawing.Point(0, 3);
            this.tlBody.Name = "tlBody";
            this.tlBody.RowCount = 3;
            this.tlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlBody.Size = new System.Drawing.Size(1002, 593);
            this.tlBody.TabIndex = 0;
            // 
            // gcSalesHistory
            // 
            this.gcSalesHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalesHistory.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcSalesHistory.Location = new System.Drawing.Point(502, 290);
            this.gcSalesHistory.MainView = this.gridView3;
            this.gcSalesHistory.Margin = new System.Windows.Forms.Padding(1);
            this.gcSalesHistory.Name = "gcSalesHistory";
            this.gcSalesHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5});
            this.tlBody.SetRowSpan(this.gcSalesHistory, 2);
            this.gcSalesHistory.Size = new System.Drawing.Size(499, 302);
            this.gcSalesHistory.TabIndex = 6;
            this.gcSalesHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView3.Appearance.Empty.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(0, 167, 157);
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.ColumnPanelRowHeight = 26;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.ColumnApplyTo = this.gridColumn4;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "StartsWith([Refund], \'t\')";
            formatConditionRuleExpression1.PredefinedName = "Red Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Expression = "StartsWith([IsVoid], \'t\')";
            formatConditionRuleExpression2.PredefinedName = "Red Text";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.gridView3.FormatRules.Add(gridFormatRule1);
            this.gridView3.FormatRules.Add(gridFormatRule2);
            this.gridView3.GridControl = this.gcSalesHistory;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.RowAutoHeight = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 30;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn2.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Qty";
            this.gridColumn2.FieldName = "Quantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 35;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn3.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Name";
            this.gridColumn3.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumn3.FieldName = "Description";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 170;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            this.repositoryItemMemoEdit4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit4.ReadOnly = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn5.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Price";
            this.gridColumn5.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumn5.FieldName = "SubtotalS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 42;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "Void";
            this.gridColumn6.FieldName = "IsVoid";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Refund";
            this.gridColumn7.FieldName = "Refund";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gcOrderHistory
            // 
            this.gcOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcOrderHistory.Location = new System.Drawing.Point(504, 0);
            this.gcOrderHistory.MainView = this.gvOrderHistory;
            this.gcOrderHistory.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.gcOrderHistory.Name = "gcOrderHistory";
            this.gcOrderHistory.Size = new System.Drawing.Size(498, 286);
            this.gcOrderHistory.TabIndex = 5;
            this.gcOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderHistory});
            // 
            // gvOrderHistory
            // 
            this.gvOrderHistory.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvOrderHistory.Appearance.FixedLine.Options.UseFont = true;
            this.gvOrderHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gvOrderHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13F);
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvOrderHistory.Appearance.Row.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.gvOrderHistory.Appearance.Row.Options.UseFont = true;
            this.gvOrderHistory.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvOrderHistory.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvOrderHistory.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvOrderHistory.ColumnPanelRowHeight = 25;
            this.gvOrderHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderID,
            this.TipTotal,
            this.OrderedTime,
            this.OrderNo,
            this.Total,
            this.Benefit,
            this.PaidRF,
            this.PaidCard,
            this.Coupon,
            this.Tip,
            this.PayType,
            this.Status,
            this.Type,
            this.TableNo,
            this.Employee});
            this.gvOrderHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule3.Column = this.Status;
            gridFormatRule3.Name = "Format0";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.Status;
            gridFormatRule4.Name = "Format1";
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Column = this.Total;
            gridFormatRule5.Name = "Format2";
            formatConditionRuleExpression5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression5.Appearance.Options.UseFont = true;
            formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression5.Expression = "StartsWith([TotalH], \'-\')";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Name = "Format3";
            formatConditionRuleExpression6.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression6.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression6.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression6.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression6.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression6.Expression = "StartsWith([StatusH], \'V\')";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            this.gvOrderHistory.FormatRules.Add(gridFormatRule3);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule4);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule5);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule6);
            this.gvOrderHistory.GridControl = this.gcOrderHistory;
            this.gvOrderHistory.Name = "gvOrderHistory";
            this.gvOrderHistory.OptionsBehavior.Editable = false;
            this.gvOrderHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrderHistory.OptionsSelection.MultiSelect = true;
            this.gvOrderHistory.OptionsView.ShowGroupPanel = false;
            this.gvOrderHistory.OptionsView.ShowIndicator = false;
            this.gvOrderHistory.RowHeight = 33;
            this.gvOrderHistory.Click += new System.EventHandler(this.gvOrderHistory_Click);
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
            this.OrderedTime.AppearanceCell.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderedTime.AppearanceCell.Options.UseFont = true;
            this.OrderedTime.AppearanceCell.Options.UseTextOptions = true;
            this.OrderedTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderedTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderedTime.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.OrderedTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F);
            this.OrderedTime.AppearanceHeader.Options.UseBackColor = true;
            this.OrderedTime.AppearanceHeader.Options.UseFont = true;
            this.OrderedTime.Caption = "Date";
            this.OrderedTime.FieldName = "OrderTimeOH2";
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
            this.OrderNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.OrderNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.OrderNo.AppearanceHeader.Options.UseBackColor = true;
            this.OrderNo.AppearanceHeader.Options.UseFont = true;
            this.OrderNo.Caption = "Order#";
            this.OrderNo.FieldName = "OrderNoWithSplitNo";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.OptionsColumn.AllowEdit = false;
            this.OrderNo.OptionsColumn.ReadOnly = true;
            this.OrderNo.Width = 65;
            // 
            // Benefit
            // 
            this.Benefit.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Benefit.AppearanceCell.Options.UseFont = true;
            this.Benefit.AppearanceCell.Options.UseTextOptions = true;
            this.Benefit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Benefit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Benefit.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.Benefit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Benefit.AppearanceHeader.Options.UseBackColor = true;
            this.Benefit.AppearanceHeader.Options.UseFont = true;
            this.Benefit.Caption = "Benefit";
            this.Benefit.FieldName = "BenefitH";
            this.Benefit.MinWidth = 65;
            this.Benefit.Name = "Benefit";
            this.Benefit.Visible = true;
            this.Benefit.VisibleIndex = 2;
            // 
            // PaidRF
            // 
            this.PaidRF.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.PaidRF.AppearanceCell.Options.UseFont = true;
            this.PaidRF.AppearanceCell.Options.UseTextOptions = true;
            this.PaidRF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PaidRF.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PaidRF.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.PaidRF.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.PaidRF.AppearanceHeader.Options.UseBackColor = true;
            this.PaidRF.AppearanceHeader.Options.UseFont = true;
            this.PaidRF.Caption = "RF Paid";
            this.PaidRF.FieldName = "PaidRFH";
            this.PaidRF.MinWidth = 65;
            this.PaidRF.Name = "PaidRF";
            this.PaidRF.Visible = true;
            this.PaidRF.VisibleIndex = 3;
            // 
            // PaidCard
            // 
            this.PaidCard.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.PaidCard.AppearanceCell.Options.UseFont = true;
            this.PaidCard.AppearanceCell.Options.UseTextOptions = true;
            this.PaidCard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PaidCard.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PaidCard.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.PaidCard.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.PaidCard.AppearanceHeader.Options.UseBackColor = true;
            this.PaidCard.AppearanceHeader.Options.UseFont = true;
            this.PaidCard.Caption = "CreditCard";
            this.PaidCard.FieldName = "PaidCardH";
            this.PaidCard.MinWidth = 65;
            this.PaidCard.Name = "PaidCard";
            this.PaidCard.Visible = true;
            this.PaidCard.VisibleIndex = 4;
            // 
            // Coupon
            // 
            this.Coupon.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Coupon.AppearanceCell.Options.UseFont = true;
            this.Coupon.AppearanceCell.Options.UseTextOptions = true;
            this.Coupon.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Coupon.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.Coupon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Coupon.AppearanceHeader.Options.UseBackColor = true;
            this.Coupon.AppearanceHeader.Options.UseFont = true;
            this.Coupon.Caption = "Coupon";
            this.Coupon.FieldName = "CouponH";
            this.Coupon.MinWidth = 65;
            this.Coupon.Name = "Coupon";
            this.Coupon.Visible = true;
            this.Coupon.VisibleIndex = 5;
            // 
            // Tip
            // 
            this.Tip.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.Tip.AppearanceCell.Options.UseFont = true;
            this.Tip.AppearanceCell.Options.UseTextOptions = true;
            this.Tip.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Tip.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Tip.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.Tip.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Tip.AppearanceHeader.Options.UseBackColor = true;
            this.Tip.AppearanceHeader.Options.UseFont = true;
            this.Tip.Caption = "Tip";
            this.Tip.FieldName = "TipTotalH";
            this.Tip.Name = "Tip";
            this.Tip.Width = 60;
            // 
            // PayType
            // 
            this.PayType.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.PayType.AppearanceCell.Options.UseFont = true;
            this.PayType.AppearanceCell.Options.UseTextOptions = true;
            this.PayType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PayType.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.PayType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.PayType.AppearanceHeader.Options.UseBackColor = true;
            this.PayType.AppearanceHeader.Options.UseFont = true;
            this.PayType.Caption = "P";
            this.PayType.FieldName = "PayType";
            this.PayType.Name = "PayType";
            this.PayType.Width = 27;
            // 
            // Type
            // 
            this.Type.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Type.AppearanceCell.Options.UseFont = true;
            this.Type.AppearanceCell.Options.UseTextOptions = true;
            this.Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Type.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.Type.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Type.AppearanceHeader.Options.UseBackColor = true;
            this.Type.AppearanceHeader.Options.UseFont = true;
            this.Type.Caption = "Type";
            this.Type.FieldName = "OrderTypeH";
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Width = 69;
            // 
            // TableNo
            // 
            this.TableNo.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TableNo.AppearanceCell.Options.UseFont = true;
            this.TableNo.AppearanceCell.Options.UseTextOptions = true;
            this.TableNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.TableNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TableNo.AppearanceHeader.Options.UseBackColor = true;
            this.TableNo.AppearanceHeader.Options.UseFont = true;
            this.TableNo.Caption = "Table#";
            this.TableNo.FieldName = "TableNo";
            this.TableNo.Name = "TableNo";
            this.TableNo.Width = 56;
            // 
            // Employee
            // 
            this.Employee.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Employee.AppearanceCell.Options.UseFont = true;
            this.Employee.AppearanceCell.Options.UseTextOptions = true;
            this.Employee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Employee.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.Employee.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Employee.AppearanceHeader.Options.UseBackColor = true;
            this.Employee.AppearanceHeader.Options.UseFont = true;
            this.Employee.Caption = "Emp";
            this.Employee.FieldName = "OrderEmployee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 70;
            // 
            // gcCompanyMember
            // 
            this.gcCompanyMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCompanyMember.Location = new System.Drawing.Point(5, 0);
            this.gcCompanyMember.MainView = this.gvCompanyMember;
            this.gcCompanyMember.Margin = new System.Windows.Forms.Padding(5, 0, 5, 3);
            this.gcCompanyMember.Name = "gcCompanyMember";
            this.tlBody.SetRowSpan(this.gcCompanyMember, 2);
            this.gcCompanyMember.Size = new System.Drawing.Size(491, 575);
            this.gcCompanyMember.TabIndex = 4;
            this.gcCompanyMember.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCompanyMember});
            // 
            // gvCompanyMember
            // 
            this.gvCompanyMember.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvCompanyMember.Appearance.FixedLine.Options.UseFont = true;
            this.gvCompanyMember.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvCompanyMember.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvCompanyMember.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.gvCompanyMember.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvCompanyMember.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gvCompanyMember.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCompanyMember.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCompanyMember.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCompanyMember.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCompanyMember.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvCompanyMember.Appearance.Row.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Bold);
            this.gvCompanyMember.Appearance.Row.Options.UseBackColor = true;
            this.gvCompanyMember.Appearance.Row.Options.UseFont = true;
            this.gvCompanyMember.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.gvCompanyMember.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvCompanyMember.ColumnPanelRowHeight = 40;
            this.gvCompanyMember.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.User,
            this.EmpID,
            this.CSN,
            this.Company,
            this.Balance,
            this.AciveInactive,
            this.Since});
            this.gvCompanyMember.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCompanyMember.GridControl = this.gcCompanyMember;
            this.gvCompanyMember.Name = "gvCompanyMember";
            this.gvCompanyMember.OptionsBehavior.Editable = false;
            this.gvCompanyMember.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCompanyMember.OptionsView.ShowGroupPanel = false;
            this.gvCompanyMember.OptionsView.ShowIndicator = false;
            this.gvCompanyMember.Click += new System.EventHandler(this.gvCustomer_Click);
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.MinWidth = 30;
            this.ID.Name = "ID";
            // 
            // User
            // 
            this.User.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.User.AppearanceCell.Options.UseFont = true;
            this.User.AppearanceCell.Options.UseTextOptions = true;
            this.User.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.User.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.User.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.User.AppearanceHeader.Options.UseBackColor = true;
            this.User.Caption = "User";
            this.User.FieldName = "FullName";
            this.User.MinWidth = 120;
            this.User.Name = "User";
            this.User.OptionsColumn.AllowEdit = false;
            this.User.OptionsColumn.ReadOnly = true;
            this.User.Visible = true;
            this.User.VisibleIndex = 0;
            this.User.Width = 120;
            // 
            // EmpID
            // 
            this.EmpID.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.EmpID.AppearanceCell.Options.UseFont = true;
            this.EmpID.AppearanceCell.Options.UseTextOptions = true;
            this.EmpID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EmpID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.EmpID.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.EmpID.AppearanceHeader.Options.UseBackColor = true;
            this.EmpID.Caption = "Emp ID";
            this.EmpID.FieldName = "EmpID";
            this.EmpID.MinWidth = 80;
            this.EmpID.Name = "EmpID";
            this.EmpID.OptionsColumn.AllowEdit = false;
            this.EmpID.OptionsColumn.ReadOnly = true;
            this.EmpID.Visible = true;
            this.EmpID.VisibleIndex = 1;
            this.EmpID.Width = 80;
            // 
            // CSN
            // 
            this.CSN.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CSN.AppearanceCell.Options.UseFont = true;
            this.CSN.AppearanceCell.Options.UseTextOptions = true;
            this.CSN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CSN.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CSN.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.CSN.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.CSN.AppearanceHeader.Options.UseBackColor = true;
            this.CSN.AppearanceHeader.Options.UseFont = true;
            this.CSN.Caption = "CSN";
            this.CSN.FieldName = "CSN";
            this.CSN.MinWidth = 90;
            this.CSN.Name = "CSN";
            this.CSN.OptionsColumn.AllowEdit = false;
            this.CSN.OptionsColumn.ReadOnly = true;
            this.CSN.Visible = true;
            this.CSN.VisibleIndex = 2;
            this.CSN.Width = 90;
            // 
            // Company
            // 
            this.Company.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.Company.AppearanceCell.Options.UseFont = true;
            this.Company.AppearanceCell.Options.UseTextOptions = true;
            this.Company.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Company.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Company.AppearanceHeader.Options.UseBackColor = true;
            this.Company.Caption = "Company";
            this.Company.FieldName = "Company";
            this.Company.MinWidth = 90;
            this.Company.Name = "Company";
            this.Company.Visible = true;
            this.Company.VisibleIndex = 3;
            this.Company.Width = 90;
            // 
            // Balance
            // 
            this.Balance.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.Balance.AppearanceCell.Options.UseFont = true;
            this.Balance.AppearanceCell.Options.UseTextOptions = true;
            this.Balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Balance.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Balance.AppearanceHeader.Options.UseBackColor = true;
            this.Balance.Caption = "Balance";
            this.Balance.FieldName = "Balance";
            this.Balance.Name = "Balance";
            this.Balance.Visible = true;
            this.Balance.VisibleIndex = 5;
            this.Balance.Width = 42;
            // 
            // AciveInactive
            // 
            this.AciveInactive.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.AciveInactive.AppearanceCell.Options.UseFont = true;
            this.AciveInactive.AppearanceCell.Options.UseTextOptions = true;
            this.AciveInactive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AciveInactive.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.AciveInactive.AppearanceHeader.Options.UseBackColor = true;
            this.AciveInactive.Caption = "Active";
            this.AciveInactive.FieldName = "ActiveInactive";
            this.AciveInactive.MinWidth = 60;
            this.AciveInactive.Name = "AciveInactive";
            this.AciveInactive.Visible = true;
            this.AciveInactive.VisibleIndex = 4;
            this.AciveInactive.Width = 67;
            // 
            // Since
            // 
            this.Since.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Since.AppearanceCell.Options.UseFont = true;
            this.Since.AppearanceCell.Options.UseTextOptions = true;
            this.Since.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Since.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Since.AppearanceHeader.Options.UseBackColor = true;
            this.Since.Caption = "Since";
            this.Since.FieldName = "Since";
            this.Since.MinWidth = 50;
            this.Since.Name = "Since";
            this.Since.Width = 99;
            // 
            // lblRFTotal
            // 
            this.lblRFTotal.AutoSize = true;
            this.lblRFTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRFTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRFTotal.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRFTotal.Location = new System.Drawing.Point(459, 578);
            this.lblRFTotal.Name = "lblRFTotal";
            this.lblRFTotal.Size = new System.Drawing.Size(39, 15);
            this.lblRFTotal.TabIndex = 7;
            this.lblRFTotal.Text = "$0.00";
            // 
            // frmCompanyMemberNew02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCompanyMemberNew02";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCustomer2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCustomer2_Load);
            this.tlMain.ResumeLayout(false);
            this.tlTopTitleCalendar.ResumeLayout(false);
            this.tlTopTitleCalendar.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.plGrid.ResumeLayout(false);
            this.tlBody.ResumeLayout(false);
            this.tlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCompanyMember)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private System.Windows.Forms.Panel plGrid;
        private DevExpress.XtraGrid.GridControl gcCompanyMember;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCompanyMember;
        private DevExpress.XtraGrid.Columns.GridColumn EmpID;
        private DevExpress.XtraGrid.Columns.GridColumn User;
        private DevExpress.XtraGrid.Columns.GridColumn CSN;
        private DevExpress.XtraGrid.Columns.GridColumn Company;
        private System.Windows.Forms.TableLayoutPanel tlBody;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn TipTotal;
        private DevExpress.XtraGrid.Columns.GridColumn OrderedTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn Tip;
        private DevExpress.XtraGrid.Columns.GridColumn PayType;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn TableNo;
        private DevExpress.XtraGrid.Columns.GridColumn Employee;
        private DevExpress.XtraGrid.GridControl gcSalesHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Since;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TableLayoutPanel tlTopTitleCalendar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnReadKeycard;
        private DevExpress.XtraGrid.Columns.GridColumn AciveInactive;
        private DevExpress.XtraEditors.SimpleButton btnSync;
        private DevExpress.XtraEditors.SimpleButton btnBenefit;
        private DevExpress.XtraEditors.SimpleButton btnCompany;
        private DevExpress.XtraGrid.Columns.GridColumn Benefit;
        private DevExpress.XtraGrid.Columns.GridColumn PaidRF;
        private DevExpress.XtraGrid.Columns.GridColumn PaidCard;
        private DevExpress.XtraEditors.SimpleButton btnRFHistory;
        private DevExpress.XtraEditors.SimpleButton btnRFVoid;
        private DevExpress.XtraGrid.Columns.GridColumn Balance;
        private System.Windows.Forms.Label lblRFTotal;
        private DevExpress.XtraGrid.Columns.GridColumn Coupon;
    }
}
