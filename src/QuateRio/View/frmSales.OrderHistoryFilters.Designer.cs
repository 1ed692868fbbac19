namespace QuateRio.View
{
    
    
    public partial class frmSales
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuateRio.View.frmSales));
            this.PaidStationNo.Caption = "P.ST";
            this.PaidStationNo.FieldName = "PaidStationNoOH";
            this.PaidStationNo.MinWidth = 30;
            this.PaidStationNo.Name = "PaidStationNo";
            this.PaidStationNo.Visible = true;
            this.PaidStationNo.VisibleIndex = 6;
            this.PaidStationNo.Width = 30;

            this.OrderNo.AppearanceCell.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.OrderNo.AppearanceCell.Options.UseFont = true;
            this.OrderNo.AppearanceCell.Options.UseTextOptions = true;
            this.OrderNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.OrderNo.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.OrderNo.AppearanceHeader.Options.UseBackColor = true;
            this.OrderNo.AppearanceHeader.Options.UseFont = true;
            this.OrderNo.Caption = "ORDER#";
            this.OrderNo.FieldName = "OrderNoWithSplitNo";
            this.OrderNo.MinWidth = 60;
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.OptionsColumn.AllowEdit = false;
            this.OrderNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.OrderNo.OptionsColumn.ReadOnly = true;
            this.OrderNo.Visible = true;
            this.OrderNo.VisibleIndex = 7;
            this.OrderNo.Width = 60;
            // Tip
            this.Tip.AppearanceCell.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
            this.Tip.AppearanceCell.Options.UseFont = true;
            this.Tip.AppearanceCell.Options.UseTextOptions = true;
            this.Tip.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Tip.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Tip.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Tip.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Tip.AppearanceHeader.Options.UseBackColor = true;
            this.Tip.AppearanceHeader.Options.UseFont = true;
            this.Tip.Caption = "TIP";
            this.Tip.FieldName = "TipTotalH";
            this.Tip.MinWidth = 60;
            this.Tip.Name = "Tip";
            this.Tip.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Tip.Visible = true;
            this.Tip.VisibleIndex = 9;
            this.Tip.Width = 60;

            this.PayType.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.PayType.AppearanceCell.Options.UseFont = true;
            this.PayType.AppearanceCell.Options.UseTextOptions = true;
            this.PayType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PayType.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.PayType.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PayType.AppearanceHeader.Options.UseBackColor = true;
            this.PayType.AppearanceHeader.Options.UseFont = true;
            this.PayType.Caption = "P";
            this.PayType.FieldName = "PayType";
            this.PayType.MinWidth = 27;
            this.PayType.Name = "PayType";
            this.PayType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PayType.Visible = true;
            this.PayType.VisibleIndex = 10;
            this.PayType.Width = 27;

            this.Finish.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Finish.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Finish.AppearanceHeader.Options.UseBackColor = true;
            this.Finish.AppearanceHeader.Options.UseFont = true;
            this.Finish.Caption = "DONE";
            this.Finish.ColumnEdit = this.repositoryItemCheckEdit2;
            this.Finish.FieldName = "Finish";
            this.Finish.MinWidth = 50;
            this.Finish.Name = "Finish";
            this.Finish.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Finish.Visible = true;
            this.Finish.VisibleIndex = 11;
            this.Finish.Width = 50;
            // repositoryItemCheckEdit2
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit2.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";


            this.TableNo.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TableNo.AppearanceCell.Options.UseFont = true;
            this.TableNo.AppearanceCell.Options.UseTextOptions = true;
            this.TableNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TableNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.TableNo.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TableNo.AppearanceHeader.Options.UseBackColor = true;
            this.TableNo.AppearanceHeader.Options.UseFont = true;
            this.TableNo.Caption = "TABLE#";
            this.TableNo.FieldName = "TableNo";
            this.TableNo.MinWidth = 55;
            this.TableNo.Name = "TableNo";
            this.TableNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.TableNo.Visible = true;
            this.TableNo.VisibleIndex = 13;
            this.TableNo.Width = 55;

            this.Employee.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Employee.AppearanceCell.Options.UseFont = true;
            this.Employee.AppearanceCell.Options.UseTextOptions = true;
            this.Employee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Employee.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Employee.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Employee.AppearanceHeader.Options.UseBackColor = true;
            this.Employee.AppearanceHeader.Options.UseFont = true;
            this.Employee.Caption = "EMP";
            this.Employee.FieldName = "OrderEmployee";
            this.Employee.MinWidth = 90;
            this.Employee.Name = "Employee";
            this.Employee.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Employee.Visible = true;
            this.Employee.VisibleIndex = 14;
            this.Employee.Width = 90;

            this.PhoneNo.AppearanceCell.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold);
            this.PhoneNo.AppearanceCell.Options.UseFont = true;
            this.PhoneNo.AppearanceCell.Options.UseTextOptions = true;
            this.PhoneNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PhoneNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PhoneNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.PhoneNo.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneNo.AppearanceHeader.Options.UseBackColor = true;
            this.PhoneNo.AppearanceHeader.Options.UseFont = true;
            this.PhoneNo.Caption = "Phone#";
            this.PhoneNo.FieldName = "PhoneNo";
            this.PhoneNo.MinWidth = 110;
            this.PhoneNo.Name = "PhoneNo";
            this.PhoneNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PhoneNo.Visible = true;
            this.PhoneNo.VisibleIndex = 15;
            this.PhoneNo.Width = 110;

            this.Address.AppearanceCell.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.Address.AppearanceCell.Options.UseFont = true;
            this.Address.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.Address.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Address.AppearanceHeader.Options.UseBackColor = true;
            this.Address.AppearanceHeader.Options.UseFont = true;
            this.Address.Caption = "Address";
            this.Address.FieldName = "ChowlyAddress";
            this.Address.MinWidth = 180;
            this.Address.Name = "Address";
            this.Address.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Address.Visible = true;
            this.Address.VisibleIndex = 16;
            this.Address.Width = 180;

            // repositoryItemUber
            this.repositoryItemUber.AutoHeight = false;
            this.repositoryItemUber.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemUber.ContextImageOptions.Image")));
            this.repositoryItemUber.Name = "repositoryItemUber";
            // repositoryItemCheckEdit1
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // repositoryItemDoor
            this.repositoryItemDoor.AutoHeight = false;
            this.repositoryItemDoor.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemDoor.ContextImageOptions.Image")));
            this.repositoryItemDoor.Name = "repositoryItemDoor";
            // repositoryItemOK
            this.repositoryItemOK.AutoHeight = false;
            this.repositoryItemOK.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemOK.ContextImageOptions.Image")));
            this.repositoryItemOK.Name = "repositoryItemOK";
            // repositoryItemGrub
            this.repositoryItemGrub.AutoHeight = false;
            this.repositoryItemGrub.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemGrub.ContextImageOptions.Image")));
            this.repositoryItemGrub.Name = "repositoryItemGrub";
            // repositoryItemPost
            this.repositoryItemPost.AutoHeight = false;
            this.repositoryItemPost.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemPost.ContextImageOptions.Image")));
            this.repositoryItemPost.Name = "repositoryItemPost";
            // repositoryItemSeam
            this.repositoryItemSeam.AutoHeight = false;
            this.repositoryItemSeam.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemSeam.ContextImageOptions.Image")));
            this.repositoryItemSeam.Name = "repositoryItemSeam";
            // repositoryItemCaviar
            this.repositoryItemCaviar.AutoHeight = false;
            this.repositoryItemCaviar.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemCaviar.ContextImageOptions.Image")));
            this.repositoryItemCaviar.Name = "repositoryItemCaviar";
            // repositoryItemDalmeRia
            this.repositoryItemDalmeRia.AutoHeight = false;
            this.repositoryItemDalmeRia.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemDalmeRia.ContextImageOptions.Image")));
            this.repositoryItemDalmeRia.Name = "repositoryItemDalmeRia";
            // repositoryItemKDUber
            this.repositoryItemKDUber.AutoHeight = false;
            this.repositoryItemKDUber.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemKDUber.ContextImageOptions.Image")));
            this.repositoryItemKDUber.Name = "repositoryItemKDUber";
            // repositoryItemKDDoor
            this.repositoryItemKDDoor.AutoHeight = false;
            this.repositoryItemKDDoor.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemKDDoor.ContextImageOptions.Image")));
            this.repositoryItemKDDoor.Name = "repositoryItemKDDoor";
            // repositoryItemKDGrub
            this.repositoryItemKDGrub.AutoHeight = false;
            this.repositoryItemKDGrub.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemKDGrub.ContextImageOptions.Image")));
            this.repositoryItemKDGrub.Name = "repositoryItemKDGrub";
            // repositoryItemKDRelay
            this.repositoryItemKDRelay.AutoHeight = false;
            this.repositoryItemKDRelay.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemKDRelay.ContextImageOptions.Image")));
            this.repositoryItemKDRelay.Name = "repositoryItemKDRelay";
            // repositoryItemCOthers
            this.repositoryItemCOthers.AutoHeight = false;
            this.repositoryItemCOthers.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemCOthers.ContextImageOptions.Image")));
            this.repositoryItemCOthers.Name = "repositoryItemCOthers";
            // repositoryItemKtown
            this.repositoryItemKtown.AutoHeight = false;
            this.repositoryItemKtown.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemKtown.ContextImageOptions.Image")));
            this.repositoryItemKtown.Name = "repositoryItemKtown";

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
            this.tlOrderHistoryFilter.Location = new System.Drawing.Point(3, 709);
            this.tlOrderHistoryFilter.Name = "tlOrderHistoryFilter";
            this.tlOrderHistoryFilter.RowCount = 1;
            this.tlOrderHistoryFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryFilter.Size = new System.Drawing.Size(20, 1);
            this.tlOrderHistoryFilter.TabIndex = 2;
            // cboStatus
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
            // cboOrderType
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
            // label4
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(11, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 1);
            this.label4.TabIndex = 1;
            this.label4.Text = "Filter :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label3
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
            // tlSearchFilter
            this.tlSearchFilter.BackColor = System.Drawing.Color.White;
            this.tlSearchFilter.ColumnCount = 5;
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSearchFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearchFilter.Controls.Add(this.cboDone, 4, 0);
            this.tlSearchFilter.Controls.Add(this.cboOrderTypeFilter, 2, 0);
            this.tlSearchFilter.Controls.Add(this.txtOrderNo, 1, 0);
            this.tlSearchFilter.Controls.Add(this.cboEmployees, 3, 0);
            this.tlSearchFilter.Controls.Add(this.cboStationNo, 0, 0);
            this.tlSearchFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSearchFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlSearchFilter.Location = new System.Drawing.Point(308, 15);
            this.tlSearchFilter.Margin = new System.Windows.Forms.Padding(1);
            this.tlSearchFilter.Name = "tlSearchFilter";
            this.tlSearchFilter.RowCount = 1;
            this.tlSearchFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSearchFilter.Size = new System.Drawing.Size(624, 29);
            this.tlSearchFilter.TabIndex = 7;
            // cboDone
            this.cboDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDone.Enabled = false;
            this.cboDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDone.FormattingEnabled = true;
            this.cboDone.Items.AddRange(new object[] {
            "ALL",
            "DONE",
            "UNDONE"});
            this.cboDone.Location = new System.Drawing.Point(528, 0);
            this.cboDone.Margin = new System.Windows.Forms.Padding(0);
            this.cboDone.Name = "cboDone";
            this.cboDone.Size = new System.Drawing.Size(96, 32);
            this.cboDone.TabIndex = 6;
            // cboOrderTypeFilter
            this.cboOrderTypeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOrderTypeFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderTypeFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboOrderTypeFilter.FormattingEnabled = true;
            this.cboOrderTypeFilter.Location = new System.Drawing.Point(186, 0);
            this.cboOrderTypeFilter.Margin = new System.Windows.Forms.Padding(0);
            this.cboOrderTypeFilter.Name = "cboOrderTypeFilter";
            this.cboOrderTypeFilter.Size = new System.Drawing.Size(218, 28);
            this.cboOrderTypeFilter.TabIndex = 4;
            // txtOrderNo
            this.txtOrderNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrderNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOrderNo.Location = new System.Drawing.Point(93, 4);
            this.txtOrderNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(93, 20);
            this.txtOrderNo.TabIndex = 1;
            this.txtOrderNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrderNo.Click += new System.EventHandler(this.txtOrderNo_Click);
            // cboEmployees
            this.cboEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEmployees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployees.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboEmployees.FormattingEnabled = true;
            this.cboEmployees.Location = new System.Drawing.Point(404, 0);
            this.cboEmployees.Margin = new System.Windows.Forms.Padding(0);
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.Size = new System.Drawing.Size(124, 32);
            this.cboEmployees.TabIndex = 3;
            // cboStationNo
            this.cboStationNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStationNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboStationNo.FormattingEnabled = true;
            this.cboStationNo.Location = new System.Drawing.Point(0, 0);
            this.cboStationNo.Margin = new System.Windows.Forms.Padding(0);
            this.cboStationNo.Name = "cboStationNo";
            this.cboStationNo.Size = new System.Drawing.Size(93, 32);
            this.cboStationNo.TabIndex = 5;
            // lblCommentOrderHistory
            this.lblCommentOrderHistory.Location = new System.Drawing.Point(310, 706);
            this.lblCommentOrderHistory.Name = "lblCommentOrderHistory";
            this.lblCommentOrderHistory.Size = new System.Drawing.Size(53, 3);
            this.lblCommentOrderHistory.TabIndex = 8;
            this.lblCommentOrderHistory.Text = "label11";
            this.lblCommentOrderHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCommentOrderHistory.Visible = false;
            // tlSearchFilterTitle
            this.tlSearchFilterTitle.BackColor = System.Drawing.Color.White;
            this.tlSearchFilterTitle.ColumnCount = 5;
            this.tlSearchFilterTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearchFilterTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearchFilterTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlSearchFilterTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSearchFilterTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSearchFilterTitle.Controls.Add(this.label11, 4, 0);
            this.tlSearchFilterTitle.Controls.Add(this.label5, 3, 0);
            this.tlSearchFilterTitle.Controls.Add(this.label8, 1, 0);
            this.tlSearchFilterTitle.Controls.Add(this.label6, 2, 0);
            this.tlSearchFilterTitle.Controls.Add(this.label9, 0, 0);
            this.tlSearchFilterTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSearchFilterTitle.Location = new System.Drawing.Point(307, 0);
            this.tlSearchFilterTitle.Margin = new System.Windows.Forms.Padding(0);
            this.tlSearchFilterTitle.Name = "tlSearchFilterTitle";
            this.tlSearchFilterTitle.RowCount = 1;
            this.tlSearchFilterTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSearchFilterTitle.Size = new System.Drawing.Size(626, 14);
            this.tlSearchFilterTitle.TabIndex = 9;
            // label11
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label11.Location = new System.Drawing.Point(533, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 14);
            this.label11.TabIndex = 3;
            this.label11.Text = "Done";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label5
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label5.Location = new System.Drawing.Point(408, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "Employee";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label8
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label8.Location = new System.Drawing.Point(93, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label8.Size = new System.Drawing.Size(93, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "Order No.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label6
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label6.Location = new System.Drawing.Point(189, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(213, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "Order Type";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label9
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label9.Location = new System.Drawing.Point(3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "Station No.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tlSearchFilterLeftTitle
            this.tlSearchFilterLeftTitle.BackColor = System.Drawing.Color.White;
            this.tlSearchFilterLeftTitle.ColumnCount = 2;
            this.tlSearchFilterLeftTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSearchFilterLeftTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSearchFilterLeftTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlSearchFilterLeftTitle.Controls.Add(this.label10, 0, 0);
            this.tlSearchFilterLeftTitle.Controls.Add(this.label7, 1, 0);
            this.tlSearchFilterLeftTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSearchFilterLeftTitle.ForeColor = System.Drawing.Color.White;
            this.tlSearchFilterLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.tlSearchFilterLeftTitle.Margin = new System.Windows.Forms.Padding(0);
            this.tlSearchFilterLeftTitle.Name = "tlSearchFilterLeftTitle";
            this.tlSearchFilterLeftTitle.RowCount = 1;
            this.tlSearchFilterLeftTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSearchFilterLeftTitle.Size = new System.Drawing.Size(307, 14);
            this.tlSearchFilterLeftTitle.TabIndex = 10;
            // label10
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label10.Size = new System.Drawing.Size(153, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "Pay Status";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label7
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.label7.Location = new System.Drawing.Point(156, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "Pay Type";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // btnHome
            this.btnHome.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnHome.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnHome.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnHome.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHome.Appearance.Options.UseBackColor = true;
            this.btnHome.Appearance.Options.UseBorderColor = true;
            this.btnHome.Appearance.Options.UseFont = true;
            this.btnHome.Appearance.Options.UseForeColor = true;
            this.btnHome.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHome.ImageOptions.Image")));
            this.btnHome.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnHome.Location = new System.Drawing.Point(939, 0);
            this.btnHome.Margin = new System.Windows.Forms.Padding(0);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(85, 53);
            this.btnHome.TabIndex = 2;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // tlBuffer
            this.tlBuffer.BackColor = System.Drawing.Color.Silver;
            this.tlBuffer.ColumnCount = 1;
            this.tlBuffer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlBuffer.Controls.Add(this.plTakeout, 0, 1);
            this.tlBuffer.Controls.Add(this.plDining, 0, 0);
            this.tlBuffer.Controls.Add(this.panel3, 0, 7);
            this.tlBuffer.Controls.Add(this.plQuick, 0, 4);
            this.tlBuffer.Controls.Add(this.plSales, 0, 5);
            this.tlBuffer.Controls.Add(this.plBar, 0, 3);
            this.tlBuffer.Controls.Add(this.plDelivery, 0, 2);
            this.tlBuffer.Controls.Add(this.tableLayoutPanel2, 0, 9);
            this.tlBuffer.Controls.Add(this.btnTitle2, 0, 8);
            this.tlBuffer.Controls.Add(this.simpleButton3, 0, 10);
            this.tlBuffer.Controls.Add(this.tableLayoutPanel1, 0, 11);
            this.tlBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBuffer.Location = new System.Drawing.Point(1027, 56);
            this.tlBuffer.Name = "tlBuffer";
            this.tlBuffer.RowCount = 12;
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlBuffer.Size = new System.Drawing.Size(94, 709);
            this.tlBuffer.TabIndex = 3;
            // plTakeout
            this.plTakeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.plTakeout.Controls.Add(this.tlTakeout);
            this.plTakeout.Location = new System.Drawing.Point(0, 70);
            this.plTakeout.Margin = new System.Windows.Forms.Padding(0);
            this.plTakeout.Name = "plTakeout";
            this.plTakeout.Size = new System.Drawing.Size(94, 70);
            this.plTakeout.TabIndex = 1;
            this.plTakeout.VisibleChanged += new System.EventHandler(this.plTakeout_VisibleChanged);
            // tlTakeout
            this.tlTakeout.BackColor = System.Drawing.Color.White;
            this.tlTakeout.ColumnCount = 8;
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlTakeout.Controls.Add(this.bTONew, 1, 1);
            this.tlTakeout.Controls.Add(this.bTO1, 2, 1);
            this.tlTakeout.Controls.Add(this.bTO2, 3, 1);
            this.tlTakeout.Controls.Add(this.bTO3, 4, 1);
            this.tlTakeout.Controls.Add(this.bTO4, 5, 1);
            this.tlTakeout.Controls.Add(this.bTO5, 6, 1);
            this.tlTakeout.Controls.Add(this.bTO6, 1, 2);
            this.tlTakeout.Controls.Add(this.bTO7, 2, 2);
            this.tlTakeout.Controls.Add(this.bTO8, 3, 2);
            this.tlTakeout.Controls.Add(this.bTO9, 4, 2);
            this.tlTakeout.Controls.Add(this.bTO10, 5, 2);
            this.tlTakeout.Controls.Add(this.bTO11, 6, 2);
            this.tlTakeout.Controls.Add(this.bTO12, 1, 3);
            this.tlTakeout.Controls.Add(this.bTO13, 2, 3);
            this.tlTakeout.Controls.Add(this.bTO14, 3, 3);
            this.tlTakeout.Controls.Add(this.bTO15, 4, 3);
            this.tlTakeout.Controls.Add(this.bTO16, 5, 3);
            this.tlTakeout.Controls.Add(this.bTO17, 6, 3);
            this.tlTakeout.Controls.Add(this.bTO18, 1, 4);
            this.tlTakeout.Controls.Add(this.bTO19, 2, 4);
            this.tlTakeout.Controls.Add(this.bTO20, 3, 4);
            this.tlTakeout.Controls.Add(this.bTO21, 4, 4);
            this.tlTakeout.Controls.Add(this.bTO22, 5, 4);
            this.tlTakeout.Controls.Add(this.bTO23, 6, 4);
            this.tlTakeout.Controls.Add(this.bTO24, 1, 5);
            this.tlTakeout.Controls.Add(this.bTO25, 2, 5);
            this.tlTakeout.Controls.Add(this.bTO26, 3, 5);
            this.tlTakeout.Controls.Add(this.bTO27, 4, 5);
            this.tlTakeout.Controls.Add(this.bTO28, 5, 5);
            this.tlTakeout.Controls.Add(this.bTON, 6, 5);
            this.tlTakeout.Controls.Add(this.tlTakeoutBottom, 0, 6);
            this.tlTakeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTakeout.Location = new System.Drawing.Point(0, 0);
            this.tlTakeout.Margin = new System.Windows.Forms.Padding(0);
            this.tlTakeout.Name = "tlTakeout";
            this.tlTakeout.RowCount = 7;
            this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.5F));
            this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlTakeout.Size = new System.Drawing.Size(94, 70);
            this.tlTakeout.TabIndex = 1;
            // bTONew
            this.bTONew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.bTONew.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bTONew.Appearance.ForeColor = System.Drawing.Color.White;
            this.bTONew.Appearance.Options.UseBackColor = true;
            this.bTONew.Appearance.Options.UseFont = true;
            this.bTONew.Appearance.Options.UseForeColor = true;
            this.bTONew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bTONew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTONew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bTONew.ImageOptions.Image")));
            this.bTONew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.bTONew.Location = new System.Drawing.Point(5, 4);
            this.bTONew.Margin = new System.Windows.Forms.Padding(1);
            this.bTONew.Name = "bTONew";
            this.bTONew.Size = new System.Drawing.Size(12, 10);
            this.bTONew.TabIndex = 0;
            this.bTONew.Text = "NEW TAKEOUT";
            this.bTONew.Click += new System.EventHandler(this.bTONew_Click);
            // bTO1
            this.bTO1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bTO1.Appearance.BackColor = System.Drawing.Color.White;
            this.bTO1.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bTO1.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
            this.bTO1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.bTO1.Appearance.Options.UseBackColor = true;
            this.bTO1.Appearance.Options.UseBorderColor = true;
            this.bTO1.Appearance.Options.UseFont = true;
            this.bTO1.Appearance.Options.UseForeColor = true;
            this.bTO1.Appearance.Options.UseTextOptions = true;
            this.bTO1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bTO1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bTO1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bTO1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bTO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTO1.Location = new System.Drawing.Point(19, 4);
            this.bTO1.Margin = new System.Windows.Forms.Padding(1);
            this.bTO1.Name = "bTO1";
            this.bTO1.Padding = new System.Windows.Forms.Padding(5);
            this.bTO1.Size = new System.Drawing.Size(12, 10);
            this.bTO1.TabIndex = 1;
            this.bTO1.Text = "#1<br>$15.00<br>3 Hamberger<br>4 Corns<br>3H 41M";
            this.bTO1.Visible = false;
            this.bTO1.Click += new System.EventHandler(this.bTO_Click);
            this.bTO1.Paint += new System.Windows.Forms.PaintEventHandler(this.bTO_Paint);
            this.bTO1.DoubleClick += new System.EventHandler(this.bTO_DoubleClick);
            // bTO2
            this.bTO2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bTO2.Appearance.BackColor = System.Drawing.Color.White;
            this.bTO2.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bTO2.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
            this.bTO2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.bTO2.Appearance.Options.UseBackColor = true;
            this.bTO2.Appearance.Options.UseBorderColor = true;
            this.bTO2.Appearance.Options.UseFont = true;
            this.bTO2.Appearance.Options.UseForeColor = true;
            this.bTO2.Appearance.Options.UseTextOptions = true;
            this.bTO2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bTO2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bTO2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bTO2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bTO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTO2.Location = new System.Drawing.Point(33, 4);
            this.bTO2.Margin = new System.Windows.Forms.Padding(1);
            this.bTO2.Name = "bTO2";
            this.bTO2.Padding = new System.Windows.Forms.Padding(5);
            this.bTO2.Size = new System.Drawing.Size(12, 10);
            this.bTO2.TabIndex = 2;
            this.bTO2.Text = "#1";
            this.bTO2.Visible = false;
            this.bTO2.Click += new System.EventHandler(this.bTO_Click);
            this.bTO2.Paint += new System.Windows.Forms.PaintEventHandler(this.bTO_Paint);
            this.bTO2.DoubleClick += new System.EventHandler(this.bTO2_DoubleClick);
            // bTO3
            this.bTO3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bTO3.Appearance.BackColor = System.Drawing.Color.White;
            this.bTO3.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bTO3.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
            this.bTO3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.bTO3.Appearance.Options.UseBackColor = true;
            this.bTO3.Appearance.Options.UseBorderColor = true;
            this.bTO3.Appearance.Options.UseFont = true;
            this.bTO3.Appearance.Options.UseForeColor = true;
            this.bTO3.Appearance.Options.UseTextOptions = true;
            this.bTO3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bTO3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bTO3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bTO3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bTO3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTO3.Location = new System.Drawing.Point(47, 4);
            this.bTO3.Margin = new System.Windows.Forms.Padding(1);
            this.bTO3.Name = "bTO3";
            this.bTO3.Padding = new System.Windows.Forms.Padding(5);
            this.bTO3.Size = new System.Drawing.Size(12, 10);
            this.bTO3.TabIndex = 3;
            this.bTO3.Text = "#1";
            this.bTO3.Visible = false;
            this.bTO3.Click += new System.EventHandler(this.bTO_Click);
            this.bTO3.Paint += new System.Windows.Forms.PaintEventHandler(this.bTO_Paint);
            // bTO4
            this.bTO4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bTO4.Appearance.BackColor = System.Drawing.Color.White;
            this.bTO4.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bTO4.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
            this.bTO4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.bTO4.Appearance.Options.UseBackColor = true;
            this.bTO4.Appearance.Options.UseBorderColor = true;
            this.bTO4.Appearance.Options.UseFont = true;
            this.bTO4.Appearance.Options.UseForeColor = true;
            this.bTO4.Appearance.Options.UseTextOptions = true;
            this.bTO4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bTO4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bTO4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bTO4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.bTO4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTO4.Location = new System.Drawing.Point(61, 4);
            this.bTO4.Margin = new System.Windows.Forms.Padding(1);
            this.bTO4.Name = "bTO4";
            this.bTO4.Padding = new System.Windows.Forms.Padding(5);
            this.bTO4.Size = new System.Drawing.Size(12, 10);
            this.bTO4.TabIndex = 4;
            this.bTO4.Text = "#1";
            this.bTO4.Visible = false;
            this.bTO4.Click += new System.EventHandler(this.bTO_Click);
            this.bTO4.Paint += new System.Windows.Forms.PaintEventHandler(this.bTO_Paint);
            // bTO5
            this.bTO5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bTO5.Appearance.BackColor = System.Drawing.Color.White;
            this.bTO5.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.bTO5.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
            this.bTO5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.bTO5.Appearance.Options.UseBackColor = true;
            this.bTO5.Appearance.Options.UseBorderColor = true;
            this.bTO5.Appearance.Options.UseFont = true;
            this.bTO5.Appearance.Options.UseForeColor = true;
            this.bTO5.Appearance.Options.UseTextOptions = true;
            this.bTO5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bTO5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.bTO5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bTO5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }
    }
}
