namespace QuateRio.View
{
    partial class frmSales 
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 4;
            this.Type.Width = 98;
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
            // tlOrderHistoryFilter
            // 
            this.tlOrderHistoryFilter.ColumnCount = 5;
            this.tlOrderHistoryFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOrderHistoryFilter.Controls.Add(this.cboStatus, 3, 0);
            this.tlOrderHistoryFilter.Controls.Add(this.cboOrderType, 4, 0);
            this.tlOrderHistoryFilter.Controls.Add(this.label4, 2, 0);
            this.tlOrderHistoryFilter.Controls.Add(this.label3, 0, 0);
            this.tlOrderHistoryFilter.Location = new System.Drawing.Point(3, 46);
            this.tlOrderHistoryFilter.Name = "tlOrderHistoryFilter";
            this.tlOrderHistoryFilter.RowCount = 1;
            this.tlOrderHistoryFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryFilter.Size = new System.Drawing.Size(20, 1);
            this.tlOrderHistoryFilter.TabIndex = 2;
            // 
            // cboStatus
            // 
            this.cboStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "ALL",
            "Open",
            "Paid",
            "Void"});
            this.cboStatus.Location = new System.Drawing.Point(12, 3);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboStatus.Size = new System.Drawing.Size(1, 33);
            this.cboStatus.TabIndex = 3;
            this.cboStatus.Text = "ALL";
            // 
            // cboOrderType
            // 
            this.cboOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOrderType.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboOrderType.FormattingEnabled = true;
            this.cboOrderType.Items.AddRange(new object[] {
            "ALL",
            "Dining",
            "TakeOut",
            "Delivery",
            "Quick"});
            this.cboOrderType.Location = new System.Drawing.Point(19, 3);
            this.cboOrderType.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboOrderType.Size = new System.Drawing.Size(1, 33);
            this.cboOrderType.TabIndex = 2;
            this.cboOrderType.Text = "ALL";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(11, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 1);
            this.label4.TabIndex = 1;
            this.label4.Text = "Filter :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.tlOrderHistoryFilter.SetColumnSpan(this.label3, 2);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 1);
            this.label3.TabIndex = 4;
            this.label3.Text = "Order History";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlSearchFilter
            // 
            this.tlSearchFilter.ColumnCount = 5;
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlSearchFilter.Controls.Add(this.cboOrderTypeFilter, 2, 0);
            this.tlSearchFilter.Controls.Add(this.label9, 3, 0);
            this.tlSearchFilter.Controls.Add(this.label8, 0, 0);
            this.tlSearchFilter.Controls.Add(this.txtOrderNo, 1, 0);
            this.tlSearchFilter.Controls.Add(this.cboEmployees, 4, 0);
            this.tlSearchFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSearchFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlSearchFilter.Location = new System.Drawing.Point(32, 3);
            this.tlSearchFilter.Name = "tlSearchFilter";
            this.tlSearchFilter.RowCount = 1;
            this.tlSearchFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSearchFilter.Size = new System.Drawing.Size(54, 1);
            this.tlSearchFilter.TabIndex = 7;
            // 
            // cboOrderTypeFilter
            // 
            this.cboOrderTypeFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOrderTypeFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboOrderTypeFilter.FormattingEnabled = true;
            this.cboOrderTypeFilter.Location = new System.Drawing.Point(16, 3);
            this.cboOrderTypeFilter.Name = "cboOrderTypeFilter";
            this.cboOrderTypeFilter.Size = new System.Drawing.Size(11, 37);
            this.cboOrderTypeFilter.TabIndex = 4;
            this.cboOrderTypeFilter.Text = "ALL";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(33, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 1);
            this.label9.TabIndex = 2;
            this.label9.Text = "Employee";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 1);
            this.label8.TabIndex = 0;
            this.label8.Text = "Order #";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrderNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOrderNo.Location = new System.Drawing.Point(8, 4);
            this.txtOrderNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(2, 35);
            this.txtOrderNo.TabIndex = 1;
            this.txtOrderNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrderNo.Click += new System.EventHandler(this.txtOrderNo_Click);
            this.txtOrderNo.TextChanged += new System.EventHandler(this.txtOrderNo_TextChanged);
            // 
            // cboEmployees
            // 
            this.cboEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboEmployees.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboEmployees.FormattingEnabled = true;
            this.cboEmployees.Location = new System.Drawing.Point(39, 3);
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.Size = new System.Drawing.Size(12, 37);
            this.cboEmployees.TabIndex = 3;
            this.cboEmployees.Text = "ALL";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tableLayoutPanel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(23, 1);
            this.panel4.TabIndex = 8;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboPayOrderHistory, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(23, 1);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 1);
            this.label10.TabIndex = 6;
            this.label10.Text = "Pay Type";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPayOrderHistory
            // 
            this.cboPayOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboPayOrderHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboPayOrderHistory.FormattingEnabled = true;
            this.cboPayOrderHistory.Items.AddRange(new object[] {
            "ALL",
            "Paid",
            "Open"});
            this.cboPayOrderHistory.Location = new System.Drawing.Point(9, 3);
            this.cboPayOrderHistory.Name = "cboPayOrderHistory";
            this.cboPayOrderHistory.Size = new System.Drawing.Size(11, 37);
            this.cboPayOrderHistory.TabIndex = 5;
            this.cboPayOrderHistory.Text = "ALL";
            // 
            // tlPayments
            // 
            this.tlPayments.BackColor = System.Drawing.Color.White;
            this.tlPayments.ColumnCount = 1;
            this.tlPayments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPayments.Controls.Add(this.btnSplitCheckMain, 0, 4);
            this.tlPayments.Controls.Add(this.btnOrder, 0, 0);
            this.tlPayments.Controls.Add(this.btnPrintCheck, 0, 2);
            this.tlPayments.Controls.Add(this.bPayment, 0, 1);
            this.tlPayments.Controls.Add(this.bOrderHistory, 0, 5);
            this.tlPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPayments.Location = new System.Drawing.Point(924, 56);
            this.tlPayments.Name = "tlPayments";
            this.tlPayments.RowCount = 8;
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlPayments.Size = new System.Drawing.Size(96, 709);
            this.tlPayments.TabIndex = 5;
            // 
            // btnSplitCheckMain
            // 
            this.btnSplitCheckMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSplitCheckMain.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSplitCheckMain.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSplitCheckMain.Appearance.Options.UseBackColor = true;
            this.btnSplitCheckMain.Appearance.Options.UseBorderColor = true;
            this.btnSplitCheckMain.Appearance.Options.UseFont = true;
            this.btnSplitCheckMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSplitCheckMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSplitCheckMain.ImageOptions.Image")));
            this.btnSplitCheckMain.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSplitCheckMain.Location = new System.Drawing.Point(3, 355);
            this.btnSplitCheckMain.Name = "btnSplitCheckMain";
            this.btnSplitCheckMain.Size = new System.Drawing.Size(90, 82);
            this.btnSplitCheckMain.TabIndex = 5;
            this.btnSplitCheckMain.Text = "Split Check";
            this.btnSplitCheckMain.Visible = false;
            this.btnSplitCheckMain.Click += new System.EventHandler(this.btnSplitCheckMain_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOrder.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOrder.Appearance.Options.UseBackColor = true;
            this.btnOrder.Appearance.Options.UseBorderColor = true;
            this.btnOrder.Appearance.Options.UseFont = true;
            this.btnOrder.AutoSize = true;
            this.btnOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOrder.ImageOptions.Image")));
            this.btnOrder.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOrder.Location = new System.Drawing.Point(3, 3);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(90, 82);
            this.btnOrder.TabIndex = 4;
            this.btnOrder.Text = "Order";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnPrintCheck
            // 
            this.btnPrintCheck.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnPrintCheck.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPrintCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPrintCheck.Appearance.Options.UseBackColor = true;
            this.btnPrintCheck.Appearance.Options.UseBorderColor = true;
            this.btnPrintCheck.Appearance.Options.UseFont = true;
            this.btnPrintCheck.AutoSize = true;
            this.btnPrintCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintCheck.ImageOptions.Image")));
            this.btnPrintCheck.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrintCheck.Location = new System.Drawing.Point(3, 179);
            this.btnPrintCheck.Name = "btnPrintCheck";
            this.btnPrintCheck.Size = new System.Drawing.Size(90, 82);
            this.btnPrintCheck.TabIndex = 3;
            this.btnPrintCheck.Text = "Print Check";
            this.btnPrintCheck.Click += new System.EventHandler(this.btnPrintCheck_Click);
            // 
            // bPayment
            // 
            this.bPayment.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bPayment.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bPayment.Appearance.Options.UseBackColor = true;
            this.bPayment.Appearance.Options.UseBorderColor = true;
            this.bPayment.Appearance.Options.UseFont = true;
            this.bPayment.AutoSize = true;
            this.bPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bPayment.ImageOptions.Image")));
            this.bPayment.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.bPayment.Location = new System.Drawing.Point(3, 91);
            this.bPayment.Name = "bPayment";
            this.bPayment.Size = new System.Drawing.Size(90, 82);
            this.bPayment.TabIndex = 0;
            this.bPayment.Text = "Payment";
            this.bPayment.Click += new System.EventHandler(this.bPayment_Click);
            // 
            // bOrderHistory
            // 
            this.bOrderHistory.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bOrderHistory.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bOrderHistory.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bOrderHistory.Appearance.Options.UseBackColor = true;
            this.bOrderHistory.Appearance.Options.UseBorderColor = true;
            this.bOrderHistory.Appearance.Options.UseFont = true;
            this.bOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOrderHistory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bOrderHistory.ImageOptions.Image")));
            this.bOrderHistory.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.bOrderHistory.Location = new System.Drawing.Point(3, 443);
            this.bOrderHistory.Name = "bOrderHistory";
            this.bOrderHistory.Size = new System.Drawing.Size(90, 82);
            this.bOrderHistory.TabIndex = 2;
            this.bOrderHistory.Text = "Order History";
            this.bOrderHistory.Click += new System.EventHandler(this.MainMenu_Click);
            // 
            // plSales
            // 
            this.plSales.BackColor = System.Drawing.Color.LightYellow;
            this.plSales.Controls.Add(this.tlSales);
            this.plSales.Location = new System.Drawing.Point(0, 53);
            this.plSales.Margin = new System.Windows.Forms.Padding(0);
            this.plSales.Name = "plSales";
            this.plSales.Size = new System.Drawing.Size(921, 715);
            this.plSales.TabIndex = 4;
            this.plSales.SizeChanged += new System.EventHandler(this.plSales_SizeChanged);
            this.plSales.VisibleChanged += new System.EventHandler(this.plSales_VisibleChanged);
            // 
            // tlSales
            // 
            this.tlSales.BackColor = System.Drawing.Color.White;
            this.tlSales.ColumnCount = 3;
            this.tlSales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlSales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlSales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlSales.Controls.Add(this.tlSalesLeft, 0, 0);
            this.tlSales.Controls.Add(this.tlSalesMenu, 2, 0);
            this.tlSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSales.Location = new System.Drawing.Point(0, 0);
            this.tlSales.Margin = new System.Windows.Forms.Padding(0);
            this.tlSales.Name = "tlSales";
            this.tlSales.RowCount = 1;
            this.tlSales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSales.Size = new System.Drawing.Size(921, 715);
            this.tlSales.TabIndex = 0;
            // 
            // tlSalesLeft
            // 
            this.tlSalesLeft.ColumnCount = 1;
            this.tlSalesLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftTop, 0, 0);
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftPrice, 0, 2);
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftBottom, 0, 3);
            this.tlSalesLeft.Controls.Add(this.tlSalesLeftGrid, 0, 1);
            this.tlSalesLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeft.Location = new System.Drawing.Point(0, 0);
            this.tlSalesLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeft.Name = "tlSalesLeft";
            this.tlSalesLeft.RowCount = 4;
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlSalesLeft.Size = new System.Drawing.Size(366, 715);
            this.tlSalesLeft.TabIndex = 0;
            // 
            // tlSalesLeftTop
            // 
            this.tlSalesLeftTop.ColumnCount = 3;
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlSalesLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeftTop.Controls.Add(this.btnTitle, 1, 0);
            this.tlSalesLeftTop.Controls.Add(this.btnUp, 0, 0);
            this.tlSalesLeftTop.Controls.Add(this.btnDown, 2, 0);
            this.tlSalesLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeftTop.Location = new System.Drawing.Point(0, 0);
            this.tlSalesLeftTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeftTop.Name = "tlSalesLeftTop";
            this.tlSalesLeftTop.RowCount = 1;
            this.tlSalesLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeftTop.Size = new System.Drawing.Size(366, 42);
            this.tlSalesLeftTop.TabIndex = 0;
            // 
            // btnTitle
            // 
            this.btnTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTitle.ForeColor = System.Drawing.Color.Maroon;
            this.btnTitle.Location = new System.Drawing.Point(54, 0);
            this.btnTitle.Margin = new System.Windows.Forms.Padding(0);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(256, 42);
            this.btnTitle.TabIndex = 0;
            this.btnTitle.Text = "Order : TABLE #M3";
            this.btnTitle.UseVisualStyleBackColor = true;
            // 
            // btnUp
            // 
            this.btnUp.Appearance.BackColor = System.Drawing.Color.White;
            this.btnUp.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btnUp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUp.Appearance.Options.UseBackColor = true;
            this.btnUp.Appearance.Options.UseFont = true;
            this.btnUp.Appearance.Options.UseTextOptions = true;
            this.btnUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.ImageOptions.Image")));
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUp.Location = new System.Drawing.Point(1, 1);
            this.btnUp.Margin = new System.Windows.Forms.Padding(1);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(52, 40);
            this.btnUp.TabIndex = 0;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDown.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btnDown.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDown.Appearance.Options.UseBackColor = true;
            this.btnDown.Appearance.Options.UseFont = true;
            this.btnDown.Appearance.Options.UseTextOptions = true;
            this.btnDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.ImageOptions.Image")));
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDown.Location = new System.Drawing.Point(311, 1);
            this.btnDown.Margin = new System.Windows.Forms.Padding(1);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(54, 40);
            this.btnDown.TabIndex = 1;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // tlSalesLeftPrice
            // 
            this.tlSalesLeftPrice.ColumnCount = 4;
            this.tlSalesLeftPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlSalesLeftPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlSalesLeftPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlSalesLeftPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlSalesLeftPrice.Controls.Add(this.lPrice, 1, 0);
            this.tlSalesLeftPrice.Controls.Add(this.lTotal, 1, 1);
            this.tlSalesLeftPrice.Controls.Add(this.btnDeleteItem, 0, 0);
            this.tlSalesLeftPrice.Controls.Add(this.label1, 2, 0);
            this.tlSalesLeftPrice.Controls.Add(this.lDiscount, 2, 1);
            this.tlSalesLeftPrice.Controls.Add(this.label2, 3, 0);
            this.tlSalesLeftPrice.Controls.Add(this.lTax, 3, 1);
            this.tlSalesLeftPrice.Controls.Add(this.lFinalPrice, 2, 2);
            this.tlSalesLeftPrice.Controls.Add(this.btnSelectAll, 0, 2);
            this.tlSalesLeftPrice.Controls.Add(this.btnSeperate, 1, 2);
            this.tlSalesLeftPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeftPrice.Location = new System.Drawing.Point(1, 493);
            this.tlSalesLeftPrice.Margin = new System.Windows.Forms.Padding(1);
            this.tlSalesLeftPrice.Name = "tlSalesLeftPrice";
            this.tlSalesLeftPrice.RowCount = 4;
            this.tlSalesLeftPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlSalesLeftPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlSalesLeftPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlSalesLeftPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlSalesLeftPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSalesLeftPrice.Size = new System.Drawing.Size(364, 105);
            this.tlSalesLeftPrice.TabIndex = 2;
            // 
            // lPrice
            // 
            this.lPrice.AutoSize = true;
            this.lPrice.BackColor = System.Drawing.Color.White;
            this.lPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lPrice.Location = new System.Drawing.Point(59, 1);
            this.lPrice.Margin = new System.Windows.Forms.Padding(1);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(99, 16);
            this.lPrice.TabIndex = 0;
            this.lPrice.Text = "Total";
            this.lPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTotal
            // 
            this.lTotal.BackColor = System.Drawing.Color.White;
            this.lTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTotal.Location = new System.Drawing.Point(59, 19);
            this.lTotal.Margin = new System.Windows.Forms.Padding(1);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(99, 31);
            this.lTotal.TabIndex = 5;
            this.lTotal.Text = "$0.00";
            this.lTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.btnDeleteItem.Appearance.BackColor2 = System.Drawing.Color.PeachPuff;
            this.btnDeleteItem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteItem.Appearance.Options.UseBackColor = true;
            this.btnDeleteItem.Appearance.Options.UseFont = true;
            this.btnDeleteItem.Appearance.Options.UseTextOptions = true;
            this.btnDeleteItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnDeleteItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteItem.ImageOptions.Image")));
            this.btnDeleteItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDeleteItem.Location = new System.Drawing.Point(1, 1);
            this.btnDeleteItem.Margin = new System.Windows.Forms.Padding(1);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.tlSalesLeftPrice.SetRowSpan(this.btnDeleteItem, 2);
            this.btnDeleteItem.Size = new System.Drawing.Size(56, 49);
            this.btnDeleteItem.TabIndex = 2;
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(160, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Discount";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lDiscount
            // 
            this.lDiscount.BackColor = System.Drawing.Color.White;
            this.lDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lDiscount.Location = new System.Drawing.Point(160, 19);
            this.lDiscount.Margin = new System.Windows.Forms.Padding(1);
            this.lDiscount.Name = "lDiscount";
            this.lDiscount.Size = new System.Drawing.Size(99, 31);
            this.lDiscount.TabIndex = 6;
            this.lDiscount.Text = "$0.00";
            this.lDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(261, 1);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tax";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTax
            // 
            this.lTax.BackColor = System.Drawing.Color.White;
            this.lTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lTax.Location = new System.Drawing.Point(261, 19);
            this.lTax.Margin = new System.Windows.Forms.Padding(1);
            this.lTax.Name = "lTax";
            this.lTax.Size = new System.Drawing.Size(102, 31);
            this.lTax.TabIndex = 7;
            this.lTax.Text = "$0.00";
            this.lTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lFinalPrice
            // 
            this.lFinalPrice.BackColor = System.Drawing.Color.White;
            this.lFinalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlSalesLeftPrice.SetColumnSpan(this.lFinalPrice, 2);
            this.lFinalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lFinalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lFinalPrice.Location = new System.Drawing.Point(159, 51);
            this.lFinalPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lFinalPrice.Name = "lFinalPrice";
            this.tlSalesLeftPrice.SetRowSpan(this.lFinalPrice, 2);
            this.lFinalPrice.Size = new System.Drawing.Size(205, 54);
            this.lFinalPrice.TabIndex = 0;
            this.lFinalPrice.Text = "$0.00";
            this.lFinalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lFinalPrice.Click += new System.EventHandler(this.lFinalPrice_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnSelectAll.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSelectAll.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btnSelectAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelectAll.Appearance.Options.UseBackColor = true;
            this.btnSelectAll.Appearance.Options.UseFont = true;
            this.btnSelectAll.Appearance.Options.UseTextOptions = true;
            this.btnSelectAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSelectAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectAll.Location = new System.Drawing.Point(1, 52);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(1);
            this.btnSelectAll.Name = "btnSelectAll";
            this.tlSalesLeftPrice.SetRowSpan(this.btnSelectAll, 2);
            this.btnSelectAll.Size = new System.Drawing.Size(56, 52);
            this.btnSelectAll.TabIndex = 8;
            this.btnSelectAll.Text = "Refund All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSeperate
            // 
            this.btnSeperate.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSeperate.Appearance.BackColor2 = System.Drawing.Color.White;
            this.btnSeperate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSeperate.Appearance.Options.UseBackColor = true;
            this.btnSeperate.Appearance.Options.UseFont = true;
            this.btnSeperate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSeperate.Location = new System.Drawing.Point(59, 52);
            this.btnSeperate.Margin = new System.Windows.Forms.Padding(1);
            this.btnSeperate.Name = "btnSeperate";
            this.tlSalesLeftPrice.SetRowSpan(this.btnSeperate, 2);
            this.btnSeperate.Size = new System.Drawing.Size(99, 52);
            this.btnSeperate.TabIndex = 9;
            this.btnSeperate.Text = "Seperate";
            this.btnSeperate.Click += new System.EventHandler(this.btnSeperate_Click);
            // 
            // tlSalesLeftBottom
            // 
            this.tlSalesLeftBottom.ColumnCount = 4;
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlSalesLeftBottom.Controls.Add(this.bOption1, 0, 0);
            this.tlSalesLeftBottom.Controls.Add(this.bOption2, 1, 0);
            this.tlSalesLeftBottom.Controls.Add(this.bOption3, 2, 0);
            this.tlSalesLeftBottom.Controls.Add(this.bOption4, 3, 0);
            this.tlSalesLeftBottom.Controls.Add(this.bOption5, 0, 1);
            this.tlSalesLeftBottom.Controls.Add(this.bOption6, 1, 1);
            this.tlSalesLeftBottom.Controls.Add(this.bOption7, 2, 1);
            this.tlSalesLeftBottom.Controls.Add(this.bOption8, 3, 1);
            this.tlSalesLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeftBottom.Location = new System.Drawing.Point(0, 599);
            this.tlSalesLeftBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlSalesLeftBottom.Name = "tlSalesLeftBottom";
            this.tlSalesLeftBottom.RowCount = 2;
            this.tlSalesLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesLeftBottom.Size = new System.Drawing.Size(366, 116);
            this.tlSalesLeftBottom.TabIndex = 3;
            // 
            // bOption1
            // 
            this.bOption1.Appearance.BackColor = System.Drawing.Color.Red;
            this.bOption1.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.bOption1.Appearance.BorderColor = System.Drawing.Color.Red;
            this.bOption1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption1.Appearance.ForeColor = System.Drawing.Color.White;
            this.bOption1.Appearance.Options.UseBackColor = true;
            this.bOption1.Appearance.Options.UseBorderColor = true;
            this.bOption1.Appearance.Options.UseFont = true;
            this.bOption1.Appearance.Options.UseForeColor = true;
            this.bOption1.Appearance.Options.UseTextOptions = true;
            this.bOption1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption1.Location = new System.Drawing.Point(0, 0);
            this.bOption1.Margin = new System.Windows.Forms.Padding(0);
            this.bOption1.Name = "bOption1";
            this.bOption1.Size = new System.Drawing.Size(91, 58);
            this.bOption1.TabIndex = 8;
            this.bOption1.Text = "Cancel Order";
            this.bOption1.Click += new System.EventHandler(this.bOption1_Click);
            // 
            // bOption2
            // 
            this.bOption2.Appearance.BackColor = System.Drawing.Color.White;
            this.bOption2.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bOption2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption2.Appearance.Options.UseBackColor = true;
            this.bOption2.Appearance.Options.UseFont = true;
            this.bOption2.Appearance.Options.UseTextOptions = true;
            this.bOption2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bOption2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption2.Location = new System.Drawing.Point(91, 0);
            this.bOption2.Margin = new System.Windows.Forms.Padding(0);
            this.bOption2.Name = "bOption2";
            this.bOption2.Size = new System.Drawing.Size(91, 58);
            this.bOption2.TabIndex = 9;
            this.bOption2.Text = "Change Price";
            this.bOption2.Click += new System.EventHandler(this.bOption2_Click);
            // 
            // bOption3
            // 
            this.bOption3.Appearance.BackColor = System.Drawing.Color.White;
            this.bOption3.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bOption3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption3.Appearance.Options.UseBackColor = true;
            this.bOption3.Appearance.Options.UseFont = true;
            this.bOption3.Appearance.Options.UseTextOptions = true;
            this.bOption3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bOption3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption3.Location = new System.Drawing.Point(182, 0);
            this.bOption3.Margin = new System.Windows.Forms.Padding(0);
            this.bOption3.Name = "bOption3";
            this.bOption3.Size = new System.Drawing.Size(91, 58);
            this.bOption3.TabIndex = PageCategoryNos;
            this.bOption3.Text = "Change Qty";
            this.bOption3.Click += new System.EventHandler(this.bOption3_Click);
            // 
            // bOption4
            // 
            this.bOption4.Appearance.BackColor = System.Drawing.Color.White;
            this.bOption4.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bOption4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption4.Appearance.Options.UseBackColor = true;
            this.bOption4.Appearance.Options.UseFont = true;
            this.bOption4.Appearance.Options.UseTextOptions = true;
            this.bOption4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bOption4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption4.Location = new System.Drawing.Point(273, 0);
            this.bOption4.Margin = new System.Windows.Forms.Padding(0);
            this.bOption4.Name = "bOption4";
            this.bOption4.Size = new System.Drawing.Size(93, 58);
            this.bOption4.TabIndex = 11;
            this.bOption4.Text = "Modifier";
            this.bOption4.Click += new System.EventHandler(this.bOption4_Click);
            // 
            // bOption5
            // 
            this.bOption5.Appearance.BackColor = System.Drawing.Color.White;
            this.bOption5.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bOption5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption5.Appearance.Options.UseBackColor = true;
            this.bOption5.Appearance.Options.UseFont = true;
            this.bOption5.Appearance.Options.UseTextOptions = true;
            this.bOption5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bOption5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption5.Location = new System.Drawing.Point(0, 58);
            this.bOption5.Margin = new System.Windows.Forms.Padding(0);
            this.bOption5.Name = "bOption5";
            this.bOption5.Size = new System.Drawing.Size(91, 58);
            this.bOption5.TabIndex = 12;
            this.bOption5.Text = "Refund";
            this.bOption5.Click += new System.EventHandler(this.bOption5_Click);
            // 
            // bOption6
            // 
            this.bOption6.Appearance.BackColor = System.Drawing.Color.White;
            this.bOption6.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bOption6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption6.Appearance.Options.UseBackColor = true;
            this.bOption6.Appearance.Options.UseFont = true;
            this.bOption6.Appearance.Options.UseTextOptions = true;
            this.bOption6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bOption6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption6.Location = new System.Drawing.Point(91, 58);
            this.bOption6.Margin = new System.Windows.Forms.Padding(0);
            this.bOption6.Name = "bOption6";
            this.bOption6.Size = new System.Drawing.Size(91, 58);
            this.bOption6.TabIndex = 13;
            this.bOption6.Text = "Item Memo";
            this.bOption6.Click += new System.EventHandler(this.bOption6_Click);
            // 
            // bOption7
            // 
            this.bOption7.Appearance.BackColor = System.Drawing.Color.White;
            this.bOption7.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bOption7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption7.Appearance.Options.UseBackColor = true;
            this.bOption7.Appearance.Options.UseFont = true;
            this.bOption7.Appearance.Options.UseTextOptions = true;
            this.bOption7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bOption7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bOption7.Location = new System.Drawing.Point(182, 58);
            this.bOption7.Margin = new System.Windows.Forms.Padding(0);
            this.bOption7.Name = "bOption7";
            this.bOption7.Size = new System.Drawing.Size(91, 58);
            this.bOption7.TabIndex = 14;
            this.bOption7.Text = "Split Checks";
            this.bOption7.Click += new System.EventHandler(this.bOption7_Click);
            // 
            // bOption8
            // 
            this.bOption8.Appearance.BackColor = System.Drawing.Color.White;
            this.bOption8.Appearance.BackColor2 = System.Drawing.Color.White;
            this.bOption8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bOption8.Appearance.Options.UseBackColor = true;
            this.bOption8.Appearance.Options.UseFont = true;
        }
    }
}
