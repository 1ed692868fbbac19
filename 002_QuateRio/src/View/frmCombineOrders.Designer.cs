namespace QuateRio.View
{
    partial class frmCombineOrders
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCombineOrders));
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
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlOrderHistory = new System.Windows.Forms.TableLayoutPanel();
            this.tlOrderHistoryLeftBottomMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlOrderHistoryRightBottomMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnUpOH = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownOH = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.tlOrderHistoryLeftInvoice = new System.Windows.Forms.TableLayoutPanel();
            this.tlOrderHistoryTotalSummary = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lTax3OH = new System.Windows.Forms.Label();
            this.lTax2OH = new System.Windows.Forms.Label();
            this.lTax1OH = new System.Windows.Forms.Label();
            this.lFinalPriceOH = new System.Windows.Forms.Label();
            this.lTotalOH = new System.Windows.Forms.Label();
            this.lDiscountOH = new System.Windows.Forms.Label();
            this.lTaxOH = new System.Windows.Forms.Label();
            this.lblCommentOrderHistory = new System.Windows.Forms.Label();
            this.lblCommentOH = new System.Windows.Forms.Label();
            this.gcOrderHistory = new DevExpress.XtraGrid.GridControl();
            this.gvOrderHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Employee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSalesHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.tlOrderHistory.SuspendLayout();
            this.tlOrderHistoryLeftBottomMenu.SuspendLayout();
            this.tlOrderHistoryRightBottomMenu.SuspendLayout();
            this.tlOrderHistoryLeftInvoice.SuspendLayout();
            this.tlOrderHistoryTotalSummary.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // Status
            // 
            this.Status.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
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
            this.Status.VisibleIndex = 3;
            this.Status.Width = 88;
            // 
            // Total
            // 
            this.Total.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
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
            this.Total.VisibleIndex = 2;
            this.Total.Width = 71;
            // 
            // tlOrderHistory
            // 
            this.tlOrderHistory.BackColor = System.Drawing.Color.White;
            this.tlOrderHistory.ColumnCount = 2;
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryLeftBottomMenu, 0, 2);
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryRightBottomMenu, 1, 2);
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryLeftInvoice, 0, 1);
            this.tlOrderHistory.Controls.Add(this.gcOrderHistory, 1, 1);
            this.tlOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.tlOrderHistory.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tlOrderHistory.Name = "tlOrderHistory";
            this.tlOrderHistory.RowCount = 3;
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOrderHistory.Size = new System.Drawing.Size(984, 721);
            this.tlOrderHistory.TabIndex = 1;
            // 
            // tlOrderHistoryLeftBottomMenu
            // 
            this.tlOrderHistoryLeftBottomMenu.ColumnCount = 2;
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlOrderHistoryLeftBottomMenu.Controls.Add(this.btnCancel, 0, 0);
            this.tlOrderHistoryLeftBottomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryLeftBottomMenu.Location = new System.Drawing.Point(3, 652);
            this.tlOrderHistoryLeftBottomMenu.Name = "tlOrderHistoryLeftBottomMenu";
            this.tlOrderHistoryLeftBottomMenu.RowCount = 1;
            this.tlOrderHistoryLeftBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryLeftBottomMenu.Size = new System.Drawing.Size(318, 66);
            this.tlOrderHistoryLeftBottomMenu.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 60);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlOrderHistoryRightBottomMenu
            // 
            this.tlOrderHistoryRightBottomMenu.ColumnCount = 5;
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnUpOH, 0, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnDownOH, 1, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnAccept, 4, 0);
            this.tlOrderHistoryRightBottomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryRightBottomMenu.Location = new System.Drawing.Point(327, 652);
            this.tlOrderHistoryRightBottomMenu.Name = "tlOrderHistoryRightBottomMenu";
            this.tlOrderHistoryRightBottomMenu.RowCount = 1;
            this.tlOrderHistoryRightBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryRightBottomMenu.Size = new System.Drawing.Size(654, 66);
            this.tlOrderHistoryRightBottomMenu.TabIndex = 5;
            // 
            // btnUpOH
            // 
            this.btnUpOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpOH.Appearance.Options.UseFont = true;
            this.btnUpOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnUpOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpOH.ImageOptions.Image")));
            this.btnUpOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUpOH.Location = new System.Drawing.Point(3, 3);
            this.btnUpOH.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnUpOH.Name = "btnUpOH";
            this.btnUpOH.Size = new System.Drawing.Size(124, 63);
            this.btnUpOH.TabIndex = 2;
            this.btnUpOH.Click += new System.EventHandler(this.btnUpOH_Click);
            // 
            // btnDownOH
            // 
            this.btnDownOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDownOH.Appearance.Options.UseFont = true;
            this.btnDownOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnDownOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDownOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownOH.ImageOptions.Image")));
            this.btnDownOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDownOH.Location = new System.Drawing.Point(133, 3);
            this.btnDownOH.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnDownOH.Name = "btnDownOH";
            this.btnDownOH.Size = new System.Drawing.Size(124, 63);
            this.btnDownOH.TabIndex = 3;
            this.btnDownOH.Click += new System.EventHandler(this.btnDownOH_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAccept.Appearance.Options.UseBackColor = true;
            this.btnAccept.Appearance.Options.UseFont = true;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Location = new System.Drawing.Point(523, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(128, 60);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // tlOrderHistoryLeftInvoice
            // 
            this.tlOrderHistoryLeftInvoice.ColumnCount = 1;
            this.tlOrderHistoryLeftInvoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.gcSalesHistory, 0, 0);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.tlOrderHistoryTotalSummary, 0, 2);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.lblCommentOH, 0, 3);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.label1, 0, 1);
            this.tlOrderHistoryLeftInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryLeftInvoice.Location = new System.Drawing.Point(0, 10);
            this.tlOrderHistoryLeftInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.tlOrderHistoryLeftInvoice.Name = "tlOrderHistoryLeftInvoice";
            this.tlOrderHistoryLeftInvoice.RowCount = 4;
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOrderHistoryLeftInvoice.Size = new System.Drawing.Size(324, 639);
            this.tlOrderHistoryLeftInvoice.TabIndex = 6;
            // 
            // tlOrderHistoryTotalSummary
            // 
            this.tlOrderHistoryTotalSummary.ColumnCount = 3;
            this.tlOrderHistoryTotalSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlOrderHistoryTotalSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlOrderHistoryTotalSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlOrderHistoryTotalSummary.Controls.Add(this.label5, 2, 0);
            this.tlOrderHistoryTotalSummary.Controls.Add(this.label6, 1, 0);
            this.tlOrderHistoryTotalSummary.Controls.Add(this.label7, 0, 0);
            this.tlOrderHistoryTotalSummary.Controls.Add(this.panel3, 1, 2);
            this.tlOrderHistoryTotalSummary.Controls.Add(this.lTotalOH, 0, 1);
            this.tlOrderHistoryTotalSummary.Controls.Add(this.lDiscountOH, 1, 1);
            this.tlOrderHistoryTotalSummary.Controls.Add(this.lTaxOH, 2, 1);
            this.tlOrderHistoryTotalSummary.Controls.Add(this.lblCommentOrderHistory, 0, 2);
            this.tlOrderHistoryTotalSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryTotalSummary.Location = new System.Drawing.Point(1, 495);
            this.tlOrderHistoryTotalSummary.Margin = new System.Windows.Forms.Padding(1);
            this.tlOrderHistoryTotalSummary.Name = "tlOrderHistoryTotalSummary";
            this.tlOrderHistoryTotalSummary.RowCount = 3;
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOrderHistoryTotalSummary.Size = new System.Drawing.Size(322, 121);
            this.tlOrderHistoryTotalSummary.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(225, 1);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 19);
            this.label5.TabIndex = 2;
            this.label5.Text = "Tax";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(129, 1);
            this.label6.Margin = new System.Windows.Forms.Padding(1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "Discount";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(1, 1);
            this.label7.Margin = new System.Windows.Forms.Padding(1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(126, 19);
            this.label7.TabIndex = 0;
            this.label7.Text = "Total";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.tlOrderHistoryTotalSummary.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this.lTax3OH);
            this.panel3.Controls.Add(this.lTax2OH);
            this.panel3.Controls.Add(this.lTax1OH);
            this.panel3.Controls.Add(this.lFinalPriceOH);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(129, 61);
            this.panel3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(192, 58);
            this.panel3.TabIndex = 4;
            // 
            // lTax3OH
            // 
            this.lTax3OH.AutoSize = true;
            this.lTax3OH.Location = new System.Drawing.Point(3, 20);
            this.lTax3OH.Name = "lTax3OH";
            this.lTax3OH.Size = new System.Drawing.Size(28, 13);
            this.lTax3OH.TabIndex = 3;
            this.lTax3OH.Text = "0.00";
            this.lTax3OH.Visible = false;
            // 
            // lTax2OH
            // 
            this.lTax2OH.AutoSize = true;
            this.lTax2OH.Location = new System.Drawing.Point(30, 11);
            this.lTax2OH.Name = "lTax2OH";
            this.lTax2OH.Size = new System.Drawing.Size(28, 13);
            this.lTax2OH.TabIndex = 2;
            this.lTax2OH.Text = "0.00";
            this.lTax2OH.Visible = false;
            // 
            // lTax1OH
            // 
            this.lTax1OH.AutoSize = true;
            this.lTax1OH.Location = new System.Drawing.Point(30, 30);
            this.lTax1OH.Name = "lTax1OH";
            this.lTax1OH.Size = new System.Drawing.Size(28, 13);
            this.lTax1OH.TabIndex = 1;
            this.lTax1OH.Text = "0.00";
            this.lTax1OH.Visible = false;
            // 
            // lFinalPriceOH
            // 
            this.lFinalPriceOH.BackColor = System.Drawing.Color.White;
            this.lFinalPriceOH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lFinalPriceOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFinalPriceOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lFinalPriceOH.Location = new System.Drawing.Point(0, 0);
            this.lFinalPriceOH.Margin = new System.Windows.Forms.Padding(0);
            this.lFinalPriceOH.Name = "lFinalPriceOH";
            this.lFinalPriceOH.Size = new System.Drawing.Size(192, 58);
            this.lFinalPriceOH.TabIndex = 0;
            this.lFinalPriceOH.Text = "$0.00";
            this.lFinalPriceOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTotalOH
            // 
            this.lTotalOH.BackColor = System.Drawing.Color.White;
            this.lTotalOH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTotalOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTotalOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTotalOH.Location = new System.Drawing.Point(1, 22);
            this.lTotalOH.Margin = new System.Windows.Forms.Padding(1);
            this.lTotalOH.Name = "lTotalOH";
            this.lTotalOH.Size = new System.Drawing.Size(126, 36);
            this.lTotalOH.TabIndex = 5;
            this.lTotalOH.Text = "$0.00";
            this.lTotalOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDiscountOH
            // 
            this.lDiscountOH.BackColor = System.Drawing.Color.White;
            this.lDiscountOH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lDiscountOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDiscountOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lDiscountOH.Location = new System.Drawing.Point(129, 22);
            this.lDiscountOH.Margin = new System.Windows.Forms.Padding(1);
            this.lDiscountOH.Name = "lDiscountOH";
            this.lDiscountOH.Size = new System.Drawing.Size(94, 36);
            this.lDiscountOH.TabIndex = 6;
            this.lDiscountOH.Text = "$0.00";
            this.lDiscountOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lTaxOH
            // 
            this.lTaxOH.BackColor = System.Drawing.Color.White;
            this.lTaxOH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTaxOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTaxOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTaxOH.Location = new System.Drawing.Point(225, 22);
            this.lTaxOH.Margin = new System.Windows.Forms.Padding(1);
            this.lTaxOH.Name = "lTaxOH";
            this.lTaxOH.Size = new System.Drawing.Size(96, 36);
            this.lTaxOH.TabIndex = 7;
            this.lTaxOH.Text = "$0.00";
            this.lTaxOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCommentOrderHistory
            // 
            this.lblCommentOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommentOrderHistory.Location = new System.Drawing.Point(3, 59);
            this.lblCommentOrderHistory.Name = "lblCommentOrderHistory";
            this.lblCommentOrderHistory.Size = new System.Drawing.Size(122, 62);
            this.lblCommentOrderHistory.TabIndex = 8;
            this.lblCommentOrderHistory.Text = "label11";
            this.lblCommentOrderHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCommentOrderHistory.Visible = false;
            // 
            // lblCommentOH
            // 
            this.lblCommentOH.AutoSize = true;
            this.lblCommentOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommentOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCommentOH.ForeColor = System.Drawing.Color.Red;
            this.lblCommentOH.Location = new System.Drawing.Point(3, 617);
            this.lblCommentOH.Name = "lblCommentOH";
            this.lblCommentOH.Size = new System.Drawing.Size(318, 22);
            this.lblCommentOH.TabIndex = 7;
            this.lblCommentOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcOrderHistory
            // 
            this.gcOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderHistory.Location = new System.Drawing.Point(327, 10);
            this.gcOrderHistory.MainView = this.gvOrderHistory;
            this.gcOrderHistory.Margin = new System.Windows.Forms.Padding(3, 0, 8, 3);
            this.gcOrderHistory.Name = "gcOrderHistory";
            this.gcOrderHistory.Size = new System.Drawing.Size(649, 636);
            this.gcOrderHistory.TabIndex = 1;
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
            this.OrderedTime,
            this.OrderNo,
            this.Total,
            this.Status,
            this.Type,
            this.Employee});
            this.gvOrderHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridFormatRule1.Column = this.Status;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], 'O')";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.Status;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], 'P')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.Total;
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
            this.gvOrderHistory.Click += new System.EventHandler(this.gvOrderHistory_Click);
            // 
            // OrderID
            // 
            this.OrderID.Caption = "OrderID";
            this.OrderID.FieldName = "OrderID";
            this.OrderID.Name = "OrderID";
            // 
            // OrderedTime
            // 
            this.OrderedTime.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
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
            this.OrderedTime.Width = 150;
            // 
            // OrderNo
            // 
            this.OrderNo.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
            this.OrderNo.AppearanceCell.Options.UseFont = true;
            this.OrderNo.AppearanceCell.Options.UseTextOptions = true;
            this.OrderNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderNo.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.OrderNo.AppearanceHeader.Options.UseBackColor = true;
            this.OrderNo.Caption = "Order #";
            this.OrderNo.FieldName = "OrderNoWithSplitNo";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.OptionsColumn.AllowEdit = false;
            this.OrderNo.OptionsColumn.ReadOnly = true;
            this.OrderNo.Visible = true;
            this.OrderNo.VisibleIndex = 1;
            this.OrderNo.Width = 76;
            // 
            // Type
            // 
            this.Type.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13.5F, System.Drawing.FontStyle.Bold);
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
            this.Type.VisibleIndex = 4;
            this.Type.Width = 98;
            // 
            // Employee
            // 
            this.Employee.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Employee.AppearanceCell.Options.UseFont = true;
            this.Employee.AppearanceCell.Options.UseTextOptions = true;
            this.Employee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Employee.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.Employee.AppearanceHeader.Options.UseBackColor = true;
            this.Employee.Caption = "Employee";
            this.Employee.FieldName = "OrderEmployee";
            this.Employee.Name = "Employee";
            this.Employee.Visible = true;
            this.Employee.VisibleIndex = 5;
            this.Employee.Width = 136;
            // 
            // gcSalesHistory
            // 
            this.gcSalesHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalesHistory.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcSalesHistory.Location = new System.Drawing.Point(1, 1);
            this.gcSalesHistory.MainView = this.gridView3;
            this.gcSalesHistory.Margin = new System.Windows.Forms.Padding(1);
            this.gcSalesHistory.Name = "gcSalesHistory";
            this.gcSalesHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5});
            this.gcSalesHistory.Size = new System.Drawing.Size(322, 462);
            this.gcSalesHistory.TabIndex = 8;
            this.gcSalesHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView3.Appearance.Empty.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.ColumnApplyTo = this.gridColumn3;
            gridFormatRule5.Name = "Format0";
            formatConditionRuleExpression5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression5.Appearance.Options.UseFont = true;
            formatConditionRuleExpression5.Expression = "StartsWith([Refund], 't')";
            formatConditionRuleExpression5.PredefinedName = "Red Fill";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            this.gridView3.FormatRules.Add(gridFormatRule5);
            this.gridView3.GridControl = this.gcSalesHistory;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.RowAutoHeight = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 25;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Q";
            this.gridColumn1.FieldName = "Quantity";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 35;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumn2.FieldName = "Description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 170;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "H";
            this.gridColumn3.FieldName = "H";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Width = 21;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Price";
            this.gridColumn4.FieldName = "SubtotalS";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 42;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Void";
            this.gridColumn5.FieldName = "IsVoid";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Refund";
            this.gridColumn6.FieldName = "Refund";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            this.repositoryItemMemoEdit4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit4.ReadOnly = true;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 464);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 30);
            this.label1.TabIndex = 9;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCombineOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 721);
            this.ControlBox = false;
            this.Controls.Add(this.tlOrderHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCombineOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCombineOrders";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCombineOrders_Load);
            this.tlOrderHistory.ResumeLayout(false);
            this.tlOrderHistoryLeftBottomMenu.ResumeLayout(false);
            this.tlOrderHistoryRightBottomMenu.ResumeLayout(false);
            this.tlOrderHistoryLeftInvoice.ResumeLayout(false);
            this.tlOrderHistoryLeftInvoice.PerformLayout();
            this.tlOrderHistoryTotalSummary.ResumeLayout(false);
            this.tlOrderHistoryTotalSummary.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlOrderHistory;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryLeftBottomMenu;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryRightBottomMenu;
        private DevExpress.XtraEditors.SimpleButton btnUpOH;
        private DevExpress.XtraEditors.SimpleButton btnDownOH;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryLeftInvoice;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryTotalSummary;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lTax3OH;
        private System.Windows.Forms.Label lTax2OH;
        private System.Windows.Forms.Label lTax1OH;
        private System.Windows.Forms.Label lFinalPriceOH;
        private System.Windows.Forms.Label lTotalOH;
        private System.Windows.Forms.Label lDiscountOH;
        private System.Windows.Forms.Label lTaxOH;
        private System.Windows.Forms.Label lblCommentOrderHistory;
        private System.Windows.Forms.Label lblCommentOH;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderedTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn Employee;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraGrid.GridControl gcSalesHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private System.Windows.Forms.Label label1;
    }
}
