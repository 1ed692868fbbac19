namespace QuateRio.View.BackOffice {
    partial class frmMenu {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            this.label20.Text = "Benefit Amount";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tlOption2.SetColumnSpan(this.chkCompanyBenefitItem, 2);
            this.chkCompanyBenefitItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCompanyBenefitItem.Location = new System.Drawing.Point(126, 201);
            this.chkCompanyBenefitItem.Name = "chkCompanyBenefitItem";
            this.chkCompanyBenefitItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkCompanyBenefitItem.Properties.Appearance.Options.UseFont = true;
            this.chkCompanyBenefitItem.Properties.Caption = "Company Benefit Item";
            this.chkCompanyBenefitItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox3;
            this.chkCompanyBenefitItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkCompanyBenefitItem.Size = new System.Drawing.Size(234, 27);
            this.chkCompanyBenefitItem.TabIndex = 152;
            this.chkCompanyBenefitItem.Click += new System.EventHandler(this.CheckBox_Clicked);
            // 
            // txtInventory
            // 
            this.txtInventory.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtInventory.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtInventory.Location = new System.Drawing.Point(121, 168);
            this.txtInventory.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtInventory.Name = "txtInventory";
            this.txtInventory.Size = new System.Drawing.Size(121, 27);
            this.txtInventory.TabIndex = 150;
            this.txtInventory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInventory.Click += new System.EventHandler(this.Textbox_Click);
            this.txtInventory.TextChanged += new System.EventHandler(this.MenuText_TextChanged);
            this.txtInventory.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtInventory.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // chkInventoryItem
            // 
            this.tlOption2.SetColumnSpan(this.chkInventoryItem, 2);
            this.chkInventoryItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkInventoryItem.Location = new System.Drawing.Point(126, 135);
            this.chkInventoryItem.Name = "chkInventoryItem";
            this.chkInventoryItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkInventoryItem.Properties.Appearance.Options.UseFont = true;
            this.chkInventoryItem.Properties.Caption = "Inventory Item";
            this.chkInventoryItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox3;
            this.chkInventoryItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkInventoryItem.Size = new System.Drawing.Size(234, 27);
            this.chkInventoryItem.TabIndex = 148;
            this.chkInventoryItem.Click += new System.EventHandler(this.CheckBox_Clicked);
            // 
            // btnTimer
            // 
            this.btnTimer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTimer.Appearance.Options.UseFont = true;
            this.btnTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTimer.Location = new System.Drawing.Point(124, 300);
            this.btnTimer.Name = "btnTimer";
            this.btnTimer.Size = new System.Drawing.Size(115, 27);
            this.btnTimer.TabIndex = 0;
            this.btnTimer.Text = "Dynamic Pricing";
            this.btnTimer.Click += new System.EventHandler(this.btnTimer_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 33);
            this.label13.TabIndex = 1;
            this.label13.Text = "Tax";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pl5CategoryOptions
            // 
            this.pl5CategoryOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl5CategoryOptions.Controls.Add(this.tl5CategoryOptions);
            this.pl5CategoryOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl5CategoryOptions.Location = new System.Drawing.Point(122, 331);
            this.pl5CategoryOptions.Margin = new System.Windows.Forms.Padding(1);
            this.pl5CategoryOptions.Name = "pl5CategoryOptions";
            this.pl5CategoryOptions.Size = new System.Drawing.Size(119, 152);
            this.pl5CategoryOptions.TabIndex = 7;
            // 
            // tl5CategoryOptions
            // 
            this.tl5CategoryOptions.ColumnCount = 1;
            this.tl5CategoryOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tl5CategoryOptions.Controls.Add(this.chkTable, 0, 1);
            this.tl5CategoryOptions.Controls.Add(this.chkDelivery, 0, 2);
            this.tl5CategoryOptions.Controls.Add(this.chkTakeOut, 0, 3);
            this.tl5CategoryOptions.Controls.Add(this.chkBar, 0, 4);
            this.tl5CategoryOptions.Controls.Add(this.chkQuickOrder, 0, 5);
            this.tl5CategoryOptions.Controls.Add(this.lCategoryOptions, 0, 0);
            this.tl5CategoryOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tl5CategoryOptions.Location = new System.Drawing.Point(0, 0);
            this.tl5CategoryOptions.Name = "tl5CategoryOptions";
            this.tl5CategoryOptions.RowCount = 6;
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.19037F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16193F));
            this.tl5CategoryOptions.Size = new System.Drawing.Size(117, 150);
            this.tl5CategoryOptions.TabIndex = 0;
            // 
            // chkTable
            // 
            this.chkTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTable.Location = new System.Drawing.Point(3, 31);
            this.chkTable.Name = "chkTable";
            this.chkTable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkTable.Properties.Appearance.Options.UseFont = true;
            this.chkTable.Properties.Caption = "Table";
            this.chkTable.Size = new System.Drawing.Size(111, 18);
            this.chkTable.TabIndex = 1;
            this.chkTable.Click += new System.EventHandler(this.CheckBox_Clicked);
            // 
            // chkDelivery
            // 
            this.chkDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDelivery.Location = new System.Drawing.Point(3, 55);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkDelivery.Properties.Appearance.Options.UseFont = true;
            this.chkDelivery.Properties.Caption = "Delivery";
            this.chkDelivery.Size = new System.Drawing.Size(111, 18);
            this.chkDelivery.TabIndex = 2;
            this.chkDelivery.Click += new System.EventHandler(this.CheckBox_Clicked);
            // 
            // chkTakeOut
            // 
            this.chkTakeOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTakeOut.Location = new System.Drawing.Point(3, 79);
            this.chkTakeOut.Name = "chkTakeOut";
            this.chkTakeOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkTakeOut.Properties.Appearance.Options.UseFont = true;
            this.chkTakeOut.Properties.Caption = "Take out";
            this.chkTakeOut.Size = new System.Drawing.Size(111, 18);
            this.chkTakeOut.TabIndex = 3;
            this.chkTakeOut.Click += new System.EventHandler(this.CheckBox_Clicked);
            // 
            // chkBar
            // 
            this.chkBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBar.Location = new System.Drawing.Point(3, 103);
            this.chkBar.Name = "chkBar";
            this.chkBar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkBar.Properties.Appearance.Options.UseFont = true;
            this.chkBar.Properties.Caption = "Bar";
            this.chkBar.Size = new System.Drawing.Size(111, 18);
            this.chkBar.TabIndex = 4;
            this.chkBar.Click += new System.EventHandler(this.CheckBox_Clicked);
            // 
            // chkQuickOrder
            // 
            this.chkQuickOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkQuickOrder.Location = new System.Drawing.Point(3, 127);
            this.chkQuickOrder.Name = "chkQuickOrder";
            this.chkQuickOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkQuickOrder.Properties.Appearance.Options.UseFont = true;
            this.chkQuickOrder.Properties.Caption = "Quick Order";
            this.chkQuickOrder.Size = new System.Drawing.Size(111, 20);
            this.chkQuickOrder.TabIndex = 5;
            this.chkQuickOrder.Click += new System.EventHandler(this.CheckBox_Clicked);
            // 
            // lCategoryOptions
            // 
            this.lCategoryOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCategoryOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lCategoryOptions.Location = new System.Drawing.Point(3, 0);
            this.lCategoryOptions.Name = "lCategoryOptions";
            this.lCategoryOptions.Size = new System.Drawing.Size(111, 28);
            this.lCategoryOptions.TabIndex = 6;
            this.lCategoryOptions.Text = "Category Options";
            this.lCategoryOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTax2
            // 
            this.cboTax2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTax2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax2.FormattingEnabled = true;
            this.cboTax2.Location = new System.Drawing.Point(244, 7);
            this.cboTax2.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.cboTax2.Name = "cboTax2";
            this.cboTax2.Size = new System.Drawing.Size(117, 26);
            this.cboTax2.TabIndex = 143;
            this.cboTax2.TextChanged += new System.EventHandler(this.ComboBox_TextChanged);
            // 
            // cboTax3
            // 
            this.cboTax3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTax3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax3.FormattingEnabled = true;
            this.cboTax3.Location = new System.Drawing.Point(365, 7);
            this.cboTax3.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.cboTax3.Name = "cboTax3";
            this.cboTax3.Size = new System.Drawing.Size(117, 26);
            this.cboTax3.TabIndex = 144;
            this.cboTax3.TextChanged += new System.EventHandler(this.ComboBox_TextChanged);
            // 
            // cboTax1
            // 
            this.cboTax1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTax1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTax1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTax1.FormattingEnabled = true;
            this.cboTax1.Location = new System.Drawing.Point(123, 7);
            this.cboTax1.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.cboTax1.Name = "cboTax1";
            this.cboTax1.Size = new System.Drawing.Size(117, 26);
            this.cboTax1.TabIndex = 142;
            this.cboTax1.TextChanged += new System.EventHandler(this.ComboBox_TextChanged);
            // 
            // tlOption2Buttons
            // 
            this.tlOption2Buttons.ColumnCount = 1;
            this.tlOption2Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOption2Buttons.Controls.Add(this.txtUPC, 0, 4);
            this.tlOption2Buttons.Controls.Add(this.label14, 0, 3);
            this.tlOption2Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOption2Buttons.Location = new System.Drawing.Point(363, 330);
            this.tlOption2Buttons.Margin = new System.Windows.Forms.Padding(0);
            this.tlOption2Buttons.Name = "tlOption2Buttons";
            this.tlOption2Buttons.RowCount = 5;
            this.tlOption2Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption2Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption2Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption2Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption2Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOption2Buttons.Size = new System.Drawing.Size(121, 154);
            this.tlOption2Buttons.TabIndex = 145;
            // 
            // txtUPC
            // 
            this.txtUPC.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtUPC.Location = new System.Drawing.Point(0, 123);
            this.txtUPC.Margin = new System.Windows.Forms.Padding(0, 3, 3, 5);
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(118, 24);
            this.txtUPC.TabIndex = 6;
            this.txtUPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUPC.Click += new System.EventHandler(this.Textbox_Click);
            this.txtUPC.Enter += new System.EventHandler(this.Textbox_Enter);
            this.txtUPC.Leave += new System.EventHandler(this.Textbox_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label14.Location = new System.Drawing.Point(3, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 30);
            this.label14.TabIndex = 5;
            this.label14.Text = "UPC";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Right;
            this.label10.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label10.Location = new System.Drawing.Point(77, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 33);
            this.label10.TabIndex = 146;
            this.label10.Text = "Label";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbLabelID
            // 
            this.tlOption2.SetColumnSpan(this.cbLabelID, 3);
            this.cbLabelID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLabelID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabelID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbLabelID.FormattingEnabled = true;
            this.cbLabelID.Location = new System.Drawing.Point(121, 66);
            this.cbLabelID.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.cbLabelID.Name = "cbLabelID";
            this.cbLabelID.Size = new System.Drawing.Size(360, 32);
            this.cbLabelID.TabIndex = 147;
            // 
            // btnUpdateOnhand
            // 
            this.btnUpdateOnhand.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnUpdateOnhand.Appearance.Options.UseFont = true;
            this.btnUpdateOnhand.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdateOnhand.Location = new System.Drawing.Point(245, 168);
            this.btnUpdateOnhand.Name = "btnUpdateOnhand";
            this.btnUpdateOnhand.Size = new System.Drawing.Size(110, 27);
            this.btnUpdateOnhand.TabIndex = 151;
            this.btnUpdateOnhand.Text = "Update On hand";
            this.btnUpdateOnhand.Click += new System.EventHandler(this.btnUpdateOnhand_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label17.Location = new System.Drawing.Point(3, 165);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(115, 33);
            this.label17.TabIndex = 149;
            this.label17.Text = "On hand";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlMenuMainBottom
            // 
            this.tlMenuMainBottom.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.tlMenuMainBottom.ColumnCount = 5;
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlMenuMainBottom.Controls.Add(this.btnGroupItem, 4, 0);
            this.tlMenuMainBottom.Controls.Add(this.btnSave, 0, 0);
            this.tlMenuMainBottom.Controls.Add(this.btnAdd, 0, 0);
            this.tlMenuMainBottom.Controls.Add(this.btnDelete, 2, 0);
            this.tlMenuMainBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuMainBottom.Location = new System.Drawing.Point(0, 535);
            this.tlMenuMainBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuMainBottom.Name = "tlMenuMainBottom";
            this.tlMenuMainBottom.RowCount = 1;
            this.tlMenuMainBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuMainBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlMenuMainBottom.Size = new System.Drawing.Size(496, 73);
            this.tlMenuMainBottom.TabIndex = 10;
            // 
            // btnGroupItem
            // 
            this.btnGroupItem.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnGroupItem.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupItem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(133)))), ((int)(((byte)(188)))));
            this.btnGroupItem.Appearance.Options.UseBackColor = true;
            this.btnGroupItem.Appearance.Options.UseFont = true;
            this.btnGroupItem.Appearance.Options.UseForeColor = true;
            this.btnGroupItem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGroupItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupItem.Location = new System.Drawing.Point(399, 3);
            this.btnGroupItem.Name = "btnGroupItem";
            this.btnGroupItem.Size = new System.Drawing.Size(94, 67);
            this.btnGroupItem.TabIndex = 6;
            this.btnGroupItem.Text = "Group Item";
            this.btnGroupItem.Visible = false;
            this.btnGroupItem.Click += new System.EventHandler(this.btnGroupItem_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(133)))), ((int)(((byte)(188)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(102, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 67);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(133)))), ((int)(((byte)(188)))));
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(93, 67);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "New";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(133)))), ((int)(((byte)(188)))));
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(201, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(93, 67);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tlSalesMenuMain
            // 
            this.tlSalesMenuMain.BackColor = System.Drawing.Color.White;
            this.tlSalesMenuMain.ColumnCount = 5;
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlSalesMenuMain.Controls.Add(this.bMenu25, 4, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu24, 3, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu23, 2, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu22, 1, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu21, 0, 5);
            this.tlSalesMenuMain.Controls.Add(this.bMenu20, 4, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu19, 3, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu18, 2, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu17, 1, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu16, 0, 4);
            this.tlSalesMenuMain.Controls.Add(this.bMenu15, 4, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu14, 3, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu13, 2, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu12, 1, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu11, 0, 3);
            this.tlSalesMenuMain.Controls.Add(this.bMenu10, 4, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu9, 3, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu8, 2, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu7, 1, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu6, 0, 2);
            this.tlSalesMenuMain.Controls.Add(this.bMenu5, 4, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu4, 3, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu3, 2, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu2, 1, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu1, 0, 1);
            this.tlSalesMenuMain.Controls.Add(this.bMenu26, 0, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu27, 1, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu28, 2, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu29, 3, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu30, 4, 6);
            this.tlSalesMenuMain.Controls.Add(this.bMenu31, 0, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu32, 1, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu33, 2, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenu34, 3, 7);
            this.tlSalesMenuMain.Controls.Add(this.bMenuM, 4, 7);
            this.tlSalesMenuMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesMenuMain.Location = new System.Drawing.Point(2, 79);
            this.tlSalesMenuMain.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tlSalesMenuMain.Name = "tlSalesMenuMain";
            this.tlSalesMenuMain.RowCount = 8;
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.6F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2F));
            this.tlSalesMenuMain.Size = new System.Drawing.Size(517, 614);
            this.tlSalesMenuMain.TabIndex = 7;
            // 
            // bMenu25
            // 
            this.bMenu25.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu25.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu25.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu25.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu25.Appearance.Options.UseBackColor = true;
            this.bMenu25.Appearance.Options.UseBorderColor = true;
            this.bMenu25.Appearance.Options.UseFont = true;
            this.bMenu25.Appearance.Options.UseTextOptions = true;
            this.bMenu25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu25.AppearancePressed.BorderColor = System.Drawing.Color.Blue;
            this.bMenu25.AppearancePressed.Options.UseBorderColor = true;
            this.bMenu25.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu25.Location = new System.Drawing.Point(413, 352);
            this.bMenu25.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu25.Name = "bMenu25";
            this.bMenu25.ShowToolTips = false;
            this.bMenu25.Size = new System.Drawing.Size(103, 85);
            this.bMenu25.TabIndex = 24;
            this.bMenu25.Text = "simpleButton25";
            this.bMenu25.Visible = false;
            this.bMenu25.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu25.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu25.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu24
            // 
            this.bMenu24.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu24.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu24.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu24.Appearance.Options.UseBackColor = true;
            this.bMenu24.Appearance.Options.UseFont = true;
            this.bMenu24.Appearance.Options.UseTextOptions = true;
            this.bMenu24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu24.Location = new System.Drawing.Point(310, 352);
            this.bMenu24.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu24.Name = "bMenu24";
            this.bMenu24.ShowToolTips = false;
            this.bMenu24.Size = new System.Drawing.Size(101, 85);
            this.bMenu24.TabIndex = 23;
            this.bMenu24.Text = "simpleButton24";
            this.bMenu24.Visible = false;
            this.bMenu24.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu24.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu24.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu23
            // 
            this.bMenu23.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu23.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu23.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu23.Appearance.Options.UseBackColor = true;
            this.bMenu23.Appearance.Options.UseFont = true;
            this.bMenu23.Appearance.Options.UseTextOptions = true;
            this.bMenu23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu23.Location = new System.Drawing.Point(207, 352);
            this.bMenu23.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu23.Name = "bMenu23";
            this.bMenu23.ShowToolTips = false;
            this.bMenu23.Size = new System.Drawing.Size(101, 85);
            this.bMenu23.TabIndex = 22;
            this.bMenu23.Text = "simpleButton23";
            this.bMenu23.Visible = false;
            this.bMenu23.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu23.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu23.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu22
            // 
            this.bMenu22.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu22.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu22.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu22.Appearance.Options.UseBackColor = true;
            this.bMenu22.Appearance.Options.UseFont = true;
            this.bMenu22.Appearance.Options.UseTextOptions = true;
            this.bMenu22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu22.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu22.Location = new System.Drawing.Point(104, 352);
            this.bMenu22.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu22.Name = "bMenu22";
            this.bMenu22.ShowToolTips = false;
            this.bMenu22.Size = new System.Drawing.Size(101, 85);
            this.bMenu22.TabIndex = 21;
            this.bMenu22.Text = "simpleButton22";
            this.bMenu22.Visible = false;
            this.bMenu22.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu22.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu22.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu21
            // 
            this.bMenu21.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu21.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu21.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu21.Appearance.Options.UseBackColor = true;
            this.bMenu21.Appearance.Options.UseFont = true;
            this.bMenu21.Appearance.Options.UseTextOptions = true;
            this.bMenu21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu21.Location = new System.Drawing.Point(1, 352);
            this.bMenu21.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu21.Name = "bMenu21";
            this.bMenu21.ShowToolTips = false;
            this.bMenu21.Size = new System.Drawing.Size(101, 85);
            this.bMenu21.TabIndex = 20;
            this.bMenu21.Text = "simpleButton21";
            this.bMenu21.Visible = false;
            this.bMenu21.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu21.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu21.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu20
            // 
            this.bMenu20.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu20.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu20.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu20.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu20.Appearance.Options.UseBackColor = true;
            this.bMenu20.Appearance.Options.UseBorderColor = true;
            this.bMenu20.Appearance.Options.UseFont = true;
            this.bMenu20.Appearance.Options.UseTextOptions = true;
            this.bMenu20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu20.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.bMenu20.AppearancePressed.Options.UseBorderColor = true;
            this.bMenu20.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu20.Location = new System.Drawing.Point(413, 265);
            this.bMenu20.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu20.Name = "bMenu20";
            this.bMenu20.ShowToolTips = false;
            this.bMenu20.Size = new System.Drawing.Size(103, 85);
            this.bMenu20.TabIndex = 19;
            this.bMenu20.Text = "simpleButton20";
            this.bMenu20.Visible = false;
            this.bMenu20.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu20.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu20.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu19
            // 
            this.bMenu19.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu19.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu19.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu19.Appearance.Options.UseBackColor = true;
            this.bMenu19.Appearance.Options.UseFont = true;
            this.bMenu19.Appearance.Options.UseTextOptions = true;
            this.bMenu19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu19.Location = new System.Drawing.Point(310, 265);
            this.bMenu19.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu19.Name = "bMenu19";
            this.bMenu19.ShowToolTips = false;
            this.bMenu19.Size = new System.Drawing.Size(101, 85);
            this.bMenu19.TabIndex = 18;
            this.bMenu19.Text = "simpleButton19";
            this.bMenu19.Visible = false;
            this.bMenu19.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu19.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu19.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu18
            // 
            this.bMenu18.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu18.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu18.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu18.Appearance.Options.UseBackColor = true;
            this.bMenu18.Appearance.Options.UseFont = true;
            this.bMenu18.Appearance.Options.UseTextOptions = true;
            this.bMenu18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu18.Location = new System.Drawing.Point(207, 265);
            this.bMenu18.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu18.Name = "bMenu18";
            this.bMenu18.ShowToolTips = false;
            this.bMenu18.Size = new System.Drawing.Size(101, 85);
            this.bMenu18.TabIndex = 17;
            this.bMenu18.Text = "simpleButton18";
            this.bMenu18.Visible = false;
            this.bMenu18.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu18.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu18.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu17
            // 
            this.bMenu17.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu17.Appearance.Options.UseBackColor = true;
            this.bMenu17.Appearance.Options.UseFont = true;
            this.bMenu17.Appearance.Options.UseTextOptions = true;
            this.bMenu17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu17.Location = new System.Drawing.Point(104, 265);
            this.bMenu17.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu17.Name = "bMenu17";
            this.bMenu17.ShowToolTips = false;
            this.bMenu17.Size = new System.Drawing.Size(101, 85);
            this.bMenu17.TabIndex = 16;
            this.bMenu17.Text = "simpleButton17";
            this.bMenu17.Visible = false;
            this.bMenu17.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu17.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu17.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu16
            // 
            this.bMenu16.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu16.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bMenu16.Appearance.Options.UseBackColor = true;
            this.bMenu16.Appearance.Options.UseFont = true;
            this.bMenu16.Appearance.Options.UseTextOptions = true;
            this.bMenu16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bMenu16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bMenu16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bMenu16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bMenu16.Location = new System.Drawing.Point(1, 265);
            this.bMenu16.Margin = new System.Windows.Forms.Padding(1);
            this.bMenu16.Name = "bMenu16";
            this.bMenu16.ShowToolTips = false;
            this.bMenu16.Size = new System.Drawing.Size(101, 85);
            this.bMenu16.TabIndex = 15;
            this.bMenu16.Text = "simpleButton16";
            this.bMenu16.Visible = false;
            this.bMenu16.Click += new System.EventHandler(this.bMenu_Click);
            this.bMenu16.Paint += new System.Windows.Forms.PaintEventHandler(this.bMenu_Paint);
            this.bMenu16.Leave += new System.EventHandler(this.bMenu_Leave);
            // 
            // bMenu15
            // 
            this.bMenu15.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.bMenu15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu15.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.bMenu15.Appearance.BorderColor = System.Drawing.Color.White;
            this.bMenu15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        }

        #endregion
    }
}
