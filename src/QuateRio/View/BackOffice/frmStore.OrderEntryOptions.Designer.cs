namespace QuateRio.View.BackOffice
{
    partial class frmStore
    {
        private void InitializeComponentPart4()
        {
            label56.Text = "Assign guest seat number to menu item";
            label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Dock = System.Windows.Forms.DockStyle.Fill;
            label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label24.Location = new System.Drawing.Point(102, 33);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(392, 33);
            label24.TabIndex = 148;
            label24.Text = "Show menu primary and button name";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowNameButton
            // 
            chkShowNameButton.Dock = System.Windows.Forms.DockStyle.Right;
            chkShowNameButton.Location = new System.Drawing.Point(46, 36);
            chkShowNameButton.Name = "chkShowNameButton";
            chkShowNameButton.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkShowNameButton.Properties.Appearance.Options.UseFont = true;
            chkShowNameButton.Properties.Caption = "";
            chkShowNameButton.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkShowNameButton.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkShowNameButton.Size = new System.Drawing.Size(50, 27);
            chkShowNameButton.TabIndex = 147;
            chkShowNameButton.Click += new System.EventHandler(chkShowNameButton_Click);
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Dock = System.Windows.Forms.DockStyle.Fill;
            label92.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label92.Location = new System.Drawing.Point(102, 297);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(392, 33);
            label92.TabIndex = 146;
            label92.Text = "Check valid employee for creditcard TIP entry";
            label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkValidEmpCardTip
            // 
            chkValidEmpCardTip.Dock = System.Windows.Forms.DockStyle.Right;
            chkValidEmpCardTip.Location = new System.Drawing.Point(46, 300);
            chkValidEmpCardTip.Name = "chkValidEmpCardTip";
            chkValidEmpCardTip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkValidEmpCardTip.Properties.Appearance.Options.UseFont = true;
            chkValidEmpCardTip.Properties.Caption = "";
            chkValidEmpCardTip.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkValidEmpCardTip.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkValidEmpCardTip.Size = new System.Drawing.Size(50, 27);
            chkValidEmpCardTip.TabIndex = 145;
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Dock = System.Windows.Forms.DockStyle.Fill;
            label85.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label85.Location = new System.Drawing.Point(102, 231);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(392, 33);
            label85.TabIndex = 144;
            label85.Text = "Ask name or phone # after placing Quick order";
            label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAskNameOnQuickAfter
            // 
            chkAskNameOnQuickAfter.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskNameOnQuickAfter.Location = new System.Drawing.Point(46, 234);
            chkAskNameOnQuickAfter.Name = "chkAskNameOnQuickAfter";
            chkAskNameOnQuickAfter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskNameOnQuickAfter.Properties.Appearance.Options.UseFont = true;
            chkAskNameOnQuickAfter.Properties.Caption = "";
            chkAskNameOnQuickAfter.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskNameOnQuickAfter.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskNameOnQuickAfter.Size = new System.Drawing.Size(50, 27);
            chkAskNameOnQuickAfter.TabIndex = 143;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Dock = System.Windows.Forms.DockStyle.Fill;
            label84.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label84.Location = new System.Drawing.Point(102, 264);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(392, 33);
            label84.TabIndex = 142;
            label84.Text = "Ask Here or To Go for Quick order ";
            label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAskHereOrToGo
            // 
            chkAskHereOrToGo.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskHereOrToGo.Location = new System.Drawing.Point(46, 267);
            chkAskHereOrToGo.Name = "chkAskHereOrToGo";
            chkAskHereOrToGo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskHereOrToGo.Properties.Appearance.Options.UseFont = true;
            chkAskHereOrToGo.Properties.Caption = "";
            chkAskHereOrToGo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskHereOrToGo.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskHereOrToGo.Size = new System.Drawing.Size(50, 27);
            chkAskHereOrToGo.TabIndex = 141;
            // 
            // cboDefaultGuestInfo
            // 
            cboDefaultGuestInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            cboDefaultGuestInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDefaultGuestInfo.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboDefaultGuestInfo.FormattingEnabled = true;
            cboDefaultGuestInfo.Items.AddRange(new object[] {
            "Customer First Name",
            "Customer Last Name",
            "Customer Phone Number"});
            cboDefaultGuestInfo.Location = new System.Drawing.Point(102, 333);
            cboDefaultGuestInfo.Name = "cboDefaultGuestInfo";
            cboDefaultGuestInfo.Size = new System.Drawing.Size(392, 31);
            cboDefaultGuestInfo.TabIndex = 140;
            cboDefaultGuestInfo.SelectedIndexChanged += new System.EventHandler(cboDefaultGuestInfo_SelectedIndexChanged);
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Dock = System.Windows.Forms.DockStyle.Fill;
            label83.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label83.Location = new System.Drawing.Point(3, 330);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(93, 36);
            label83.TabIndex = 139;
            label83.Text = "Default Preselected Customer Information";
            label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Dock = System.Windows.Forms.DockStyle.Fill;
            label79.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label79.Location = new System.Drawing.Point(102, 366);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(392, 33);
            label79.TabIndex = 46;
            label79.Text = "Allow duplicate UPC codes";
            label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInv_AllowDoubleUPC
            // 
            chkInv_AllowDoubleUPC.Dock = System.Windows.Forms.DockStyle.Right;
            chkInv_AllowDoubleUPC.Location = new System.Drawing.Point(46, 369);
            chkInv_AllowDoubleUPC.Name = "chkInv_AllowDoubleUPC";
            chkInv_AllowDoubleUPC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkInv_AllowDoubleUPC.Properties.Appearance.Options.UseFont = true;
            chkInv_AllowDoubleUPC.Properties.Caption = "";
            chkInv_AllowDoubleUPC.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkInv_AllowDoubleUPC.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkInv_AllowDoubleUPC.Size = new System.Drawing.Size(50, 27);
            chkInv_AllowDoubleUPC.TabIndex = 45;
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Dock = System.Windows.Forms.DockStyle.Fill;
            label78.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label78.Location = new System.Drawing.Point(102, 132);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(392, 33);
            label78.TabIndex = 44;
            label78.Text = "Ask name or phone # before and after placing Takeout order";
            label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAskNameSmart
            // 
            chkAskNameSmart.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskNameSmart.Location = new System.Drawing.Point(46, 135);
            chkAskNameSmart.Name = "chkAskNameSmart";
            chkAskNameSmart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskNameSmart.Properties.Appearance.Options.UseFont = true;
            chkAskNameSmart.Properties.Caption = "";
            chkAskNameSmart.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskNameSmart.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskNameSmart.Size = new System.Drawing.Size(50, 27);
            chkAskNameSmart.TabIndex = 43;
            chkAskNameSmart.Click += new System.EventHandler(chkAskNameSmart_Click);
            // 
            // chkAskNameOnTakingOutAfter
            // 
            chkAskNameOnTakingOutAfter.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskNameOnTakingOutAfter.Location = new System.Drawing.Point(46, 102);
            chkAskNameOnTakingOutAfter.Name = "chkAskNameOnTakingOutAfter";
            chkAskNameOnTakingOutAfter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskNameOnTakingOutAfter.Properties.Appearance.Options.UseFont = true;
            chkAskNameOnTakingOutAfter.Properties.Caption = "";
            chkAskNameOnTakingOutAfter.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskNameOnTakingOutAfter.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskNameOnTakingOutAfter.Size = new System.Drawing.Size(50, 27);
            chkAskNameOnTakingOutAfter.TabIndex = 39;
            chkAskNameOnTakingOutAfter.Click += new System.EventHandler(chkAskNameOnTakingOutAfter_Click);
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Dock = System.Windows.Forms.DockStyle.Fill;
            label45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label45.Location = new System.Drawing.Point(102, 198);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(392, 33);
            label45.TabIndex = 38;
            label45.Text = "Ask no of customers for Dine-in order";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAskCustomerNo
            // 
            chkAskCustomerNo.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskCustomerNo.Location = new System.Drawing.Point(46, 201);
            chkAskCustomerNo.Name = "chkAskCustomerNo";
            chkAskCustomerNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskCustomerNo.Properties.Appearance.Options.UseFont = true;
            chkAskCustomerNo.Properties.Caption = "";
            chkAskCustomerNo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskCustomerNo.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskCustomerNo.Size = new System.Drawing.Size(50, 27);
            chkAskCustomerNo.TabIndex = 37;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Dock = System.Windows.Forms.DockStyle.Fill;
            label37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label37.Location = new System.Drawing.Point(102, 165);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(392, 33);
            label37.TabIndex = 33;
            label37.Text = "Timecard : Show employee list";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUseTimecardMainScreen
            // 
            chkUseTimecardMainScreen.Dock = System.Windows.Forms.DockStyle.Right;
            chkUseTimecardMainScreen.Location = new System.Drawing.Point(46, 168);
            chkUseTimecardMainScreen.Name = "chkUseTimecardMainScreen";
            chkUseTimecardMainScreen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkUseTimecardMainScreen.Properties.Appearance.Options.UseFont = true;
            chkUseTimecardMainScreen.Properties.Caption = "";
            chkUseTimecardMainScreen.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkUseTimecardMainScreen.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkUseTimecardMainScreen.Size = new System.Drawing.Size(50, 27);
            chkUseTimecardMainScreen.TabIndex = 32;
            // 
            // chkAskNameOnTakingOutBefore
            // 
            chkAskNameOnTakingOutBefore.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskNameOnTakingOutBefore.Location = new System.Drawing.Point(46, 69);
            chkAskNameOnTakingOutBefore.Name = "chkAskNameOnTakingOutBefore";
            chkAskNameOnTakingOutBefore.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskNameOnTakingOutBefore.Properties.Appearance.Options.UseFont = true;
            chkAskNameOnTakingOutBefore.Properties.Caption = "";
            chkAskNameOnTakingOutBefore.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskNameOnTakingOutBefore.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskNameOnTakingOutBefore.Size = new System.Drawing.Size(50, 27);
            chkAskNameOnTakingOutBefore.TabIndex = 30;
            chkAskNameOnTakingOutBefore.Click += new System.EventHandler(chkAskNameOnTakingOutBefore_Click);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Dock = System.Windows.Forms.DockStyle.Fill;
            label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label25.Location = new System.Drawing.Point(102, 66);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(392, 33);
            label25.TabIndex = 31;
            label25.Text = "Ask name or phone # before placing Takeout order";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Dock = System.Windows.Forms.DockStyle.Fill;
            label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label28.Location = new System.Drawing.Point(102, 99);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(392, 33);
            label28.TabIndex = 40;
            label28.Text = "Ask name or phone # after placing Takeout order";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkApplyPriority
            // 
            chkApplyPriority.Dock = System.Windows.Forms.DockStyle.Right;
            chkApplyPriority.Location = new System.Drawing.Point(46, 468);
            chkApplyPriority.Name = "chkApplyPriority";
            chkApplyPriority.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkApplyPriority.Properties.Appearance.Options.UseFont = true;
            chkApplyPriority.Properties.Caption = "";
            chkApplyPriority.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkApplyPriority.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkApplyPriority.Size = new System.Drawing.Size(50, 27);
            chkApplyPriority.TabIndex = 153;
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.Dock = System.Windows.Forms.DockStyle.Fill;
            label112.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label112.Location = new System.Drawing.Point(102, 465);
            label112.Name = "label112";
            label112.Size = new System.Drawing.Size(392, 33);
            label112.TabIndex = 154;
            label112.Text = "KDS - Prompt cooking priority at the end of dining order";
            label112.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // tlOption1Left
            // 
            tlOption1Left.BackColor = System.Drawing.SystemColors.Menu;
            tlOption1Left.ColumnCount = 2;
            tlOption1Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tlOption1Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            tlOption1Left.Controls.Add(label158, 1, 11);
            tlOption1Left.Controls.Add(chkAskReasonItemDelete, 0, 11);
            tlOption1Left.Controls.Add(label147, 1, 7);
            tlOption1Left.Controls.Add(label131, 1, 17);
            tlOption1Left.Controls.Add(chkHideDiscount, 0, 17);
            tlOption1Left.Controls.Add(label105, 1, 18);
            tlOption1Left.Controls.Add(chkDisableParitalApproval, 0, 18);
            tlOption1Left.Controls.Add(label98, 1, 16);
            tlOption1Left.Controls.Add(chkHideAddTip, 0, 16);
            tlOption1Left.Controls.Add(label97, 1, 15);
            tlOption1Left.Controls.Add(chkDisableTip2ForTakeout, 0, 15);
            tlOption1Left.Controls.Add(label39, 1, 14);
            tlOption1Left.Controls.Add(chkSimpleTaxExempt, 0, 14);
            tlOption1Left.Controls.Add(label94, 1, 3);
            tlOption1Left.Controls.Add(chkUseSave, 0, 3);
            tlOption1Left.Controls.Add(cboDefaultTableGroup, 1, 12);
            tlOption1Left.Controls.Add(label82, 0, 12);
            tlOption1Left.Controls.Add(label58, 1, 10);
            tlOption1Left.Controls.Add(chkAskVoidReason, 0, 10);
            tlOption1Left.Controls.Add(label36, 1, 9);
            tlOption1Left.Controls.Add(chkDeletePermanently, 0, 9);
            tlOption1Left.Controls.Add(label41, 1, 8);
            tlOption1Left.Controls.Add(chkCashDrawerOnlyCash, 0, 8);
            tlOption1Left.Controls.Add(label21, 1, 2);
            tlOption1Left.Controls.Add(chkAllowMergeModifierPrice, 0, 2);
            tlOption1Left.Controls.Add(label20, 1, 1);
            tlOption1Left.Controls.Add(chkAllowMergeModifier, 0, 1);
            tlOption1Left.Controls.Add(chkAllowMergeItem, 0, 0);
            tlOption1Left.Controls.Add(label10, 1, 0);
            tlOption1Left.Controls.Add(label95, 0, 13);
            tlOption1Left.Controls.Add(cboRoundUp, 1, 13);
            tlOption1Left.Controls.Add(tableLayoutPanel20, 0, 5);
            tlOption1Left.Controls.Add(tableLayoutPanel24, 0, 6);
            tlOption1Left.Controls.Add(tableLayoutPanel19, 0, 4);
            tlOption1Left.Controls.Add(label53, 1, 6);
            tlOption1Left.Controls.Add(label134, 1, 5);
            tlOption1Left.Controls.Add(label38, 1, 4);
            tlOption1Left.Controls.Add(tableLayoutPanel21, 0, 7);
            tlOption1Left.Dock = System.Windows.Forms.DockStyle.Fill;
            tlOption1Left.Location = new System.Drawing.Point(3, 3);
            tlOption1Left.Name = "tlOption1Left";
            tlOption1Left.RowCount = 21;
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.2F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.500001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.500001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.200001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.6000001F));
            tlOption1Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tlOption1Left.Size = new System.Drawing.Size(500, 653);
            tlOption1Left.TabIndex = 1;
            // 
            // label158
            // 
            label158.AutoSize = true;
            label158.Dock = System.Windows.Forms.DockStyle.Fill;
            label158.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label158.Location = new System.Drawing.Point(103, 363);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(394, 33);
            label158.TabIndex = 167;
            label158.Text = "Ask reason for item delete";
            label158.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAskReasonItemDelete
            // 
            chkAskReasonItemDelete.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskReasonItemDelete.Location = new System.Drawing.Point(47, 366);
            chkAskReasonItemDelete.Name = "chkAskReasonItemDelete";
            chkAskReasonItemDelete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskReasonItemDelete.Properties.Appearance.Options.UseFont = true;
            chkAskReasonItemDelete.Properties.Caption = "";
            chkAskReasonItemDelete.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskReasonItemDelete.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskReasonItemDelete.Size = new System.Drawing.Size(50, 27);
            chkAskReasonItemDelete.TabIndex = 166;
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.BackColor = System.Drawing.SystemColors.ScrollBar;
            label147.Dock = System.Windows.Forms.DockStyle.Fill;
            label147.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label147.Location = new System.Drawing.Point(100, 231);
            label147.Margin = new System.Windows.Forms.Padding(0);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(400, 33);
            label147.TabIndex = 164;
            label147.Text = "Prompt server password for item delete";
            label147.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label131
            // 
            label131.AutoSize = true;
            label131.Dock = System.Windows.Forms.DockStyle.Fill;
            label131.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label131.Location = new System.Drawing.Point(103, 565);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(394, 33);
            label131.TabIndex = 155;
            label131.Text = "Hide Discount button from payment screen";
            label131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkHideDiscount
            // 
            chkHideDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            chkHideDiscount.Location = new System.Drawing.Point(47, 568);
            chkHideDiscount.Name = "chkHideDiscount";
            chkHideDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkHideDiscount.Properties.Appearance.Options.UseFont = true;
            chkHideDiscount.Properties.Caption = "";
            chkHideDiscount.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkHideDiscount.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkHideDiscount.Size = new System.Drawing.Size(50, 27);
            chkHideDiscount.TabIndex = 154;
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Dock = System.Windows.Forms.DockStyle.Fill;
            label105.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label105.Location = new System.Drawing.Point(103, 598);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(394, 33);
            label105.TabIndex = 153;
            label105.Text = "Disable debit card partial approval";
            label105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDisableParitalApproval
            // 
            chkDisableParitalApproval.Dock = System.Windows.Forms.DockStyle.Right;
            chkDisableParitalApproval.Location = new System.Drawing.Point(47, 601);
            chkDisableParitalApproval.Name = "chkDisableParitalApproval";
            chkDisableParitalApproval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkDisableParitalApproval.Properties.Appearance.Options.UseFont = true;
            chkDisableParitalApproval.Properties.Caption = "";
            chkDisableParitalApproval.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkDisableParitalApproval.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkDisableParitalApproval.Size = new System.Drawing.Size(50, 27);
            chkDisableParitalApproval.TabIndex = 152;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Dock = System.Windows.Forms.DockStyle.Fill;
            label98.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label98.Location = new System.Drawing.Point(103, 532);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(394, 33);
            label98.TabIndex = 149;
            label98.Text = "Hide Add Tip button from payment screen";
            label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkHideAddTip
            // 
            chkHideAddTip.Dock = System.Windows.Forms.DockStyle.Right;
            chkHideAddTip.Location = new System.Drawing.Point(47, 535);
            chkHideAddTip.Name = "chkHideAddTip";
            chkHideAddTip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkHideAddTip.Properties.Appearance.Options.UseFont = true;
            chkHideAddTip.Properties.Caption = "";
            chkHideAddTip.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkHideAddTip.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkHideAddTip.Size = new System.Drawing.Size(50, 27);
            chkHideAddTip.TabIndex = 148;
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Dock = System.Windows.Forms.DockStyle.Fill;
            label97.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label97.Location = new System.Drawing.Point(103, 499);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(394, 33);
            label97.TabIndex = 147;
            label97.Text = "Disable Customer Display Tip for takeout orders";
            label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDisableTip2ForTakeout
            // 
            chkDisableTip2ForTakeout.Dock = System.Windows.Forms.DockStyle.Right;
            chkDisableTip2ForTakeout.Location = new System.Drawing.Point(47, 502);
            chkDisableTip2ForTakeout.Name = "chkDisableTip2ForTakeout";
            chkDisableTip2ForTakeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkDisableTip2ForTakeout.Properties.Appearance.Options.UseFont = true;
            chkDisableTip2ForTakeout.Properties.Caption = "";
            chkDisableTip2ForTakeout.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkDisableTip2ForTakeout.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkDisableTip2ForTakeout.Size = new System.Drawing.Size(50, 27);
            chkDisableTip2ForTakeout.TabIndex = 146;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Dock = System.Windows.Forms.DockStyle.Fill;
            label39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label39.Location = new System.Drawing.Point(103, 466);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(394, 33);
            label39.TabIndex = 145;
            label39.Text = "Skip tax exemption reason";
            label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSimpleTaxExempt
            // 
            chkSimpleTaxExempt.Dock = System.Windows.Forms.DockStyle.Right;
            chkSimpleTaxExempt.Location = new System.Drawing.Point(47, 469);
            chkSimpleTaxExempt.Name = "chkSimpleTaxExempt";
            chkSimpleTaxExempt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkSimpleTaxExempt.Properties.Appearance.Options.UseFont = true;
            chkSimpleTaxExempt.Properties.Caption = "";
            chkSimpleTaxExempt.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkSimpleTaxExempt.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkSimpleTaxExempt.Size = new System.Drawing.Size(50, 27);
            chkSimpleTaxExempt.TabIndex = 144;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Dock = System.Windows.Forms.DockStyle.Fill;
            label94.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label94.Location = new System.Drawing.Point(103, 99);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(394, 33);
            label94.TabIndex = 141;
            label94.Text = "Show save order button";
            label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUseSave
            // 
            chkUseSave.Dock = System.Windows.Forms.DockStyle.Right;
            chkUseSave.Location = new System.Drawing.Point(47, 102);
            chkUseSave.Name = "chkUseSave";
            chkUseSave.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkUseSave.Properties.Appearance.Options.UseFont = true;
            chkUseSave.Properties.Caption = "";
            chkUseSave.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkUseSave.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkUseSave.Size = new System.Drawing.Size(50, 27);
            chkUseSave.TabIndex = 140;
            // 
            // cboDefaultTableGroup
            // 
            cboDefaultTableGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            cboDefaultTableGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDefaultTableGroup.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboDefaultTableGroup.FormattingEnabled = true;
            cboDefaultTableGroup.Items.AddRange(new object[] {
            "Default",
            "BBQ"});
            cboDefaultTableGroup.Location = new System.Drawing.Point(103, 399);
            cboDefaultTableGroup.Name = "cboDefaultTableGroup";
            cboDefaultTableGroup.Size = new System.Drawing.Size(394, 31);
            cboDefaultTableGroup.TabIndex = 139;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Dock = System.Windows.Forms.DockStyle.Fill;
            label82.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label82.Location = new System.Drawing.Point(3, 396);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(94, 35);
            label82.TabIndex = 138;
            label82.Text = "Default Table Group";
            label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Dock = System.Windows.Forms.DockStyle.Fill;
            label58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label58.Location = new System.Drawing.Point(103, 330);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(394, 33);
            label58.TabIndex = 46;
            label58.Text = "Ask void/refund reason";
            label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAskVoidReason
            // 
            chkAskVoidReason.Dock = System.Windows.Forms.DockStyle.Right;
            chkAskVoidReason.Location = new System.Drawing.Point(47, 333);
            chkAskVoidReason.Name = "chkAskVoidReason";
            chkAskVoidReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAskVoidReason.Properties.Appearance.Options.UseFont = true;
            chkAskVoidReason.Properties.Caption = "";
            chkAskVoidReason.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAskVoidReason.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAskVoidReason.Size = new System.Drawing.Size(50, 27);
            chkAskVoidReason.TabIndex = 45;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Dock = System.Windows.Forms.DockStyle.Fill;
            label36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label36.Location = new System.Drawing.Point(103, 297);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(394, 33);
            label36.TabIndex = 41;
            label36.Text = "Permanently delete voided order";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDeletePermanently
            // 
            chkDeletePermanently.Dock = System.Windows.Forms.DockStyle.Right;
            chkDeletePermanently.Location = new System.Drawing.Point(47, 300);
            chkDeletePermanently.Name = "chkDeletePermanently";
            chkDeletePermanently.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkDeletePermanently.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkDeletePermanently.Properties.Appearance.Options.UseBackColor = true;
            chkDeletePermanently.Properties.Appearance.Options.UseFont = true;
            chkDeletePermanently.Properties.Caption = "";
            chkDeletePermanently.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkDeletePermanently.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkDeletePermanently.Size = new System.Drawing.Size(50, 27);
            chkDeletePermanently.TabIndex = 40;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Dock = System.Windows.Forms.DockStyle.Fill;
            label41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label41.Location = new System.Drawing.Point(103, 264);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(394, 33);
            label41.TabIndex = 39;
            label41.Text = "Open cash drawer for cash payment only";
            label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCashDrawerOnlyCash
            // 
            chkCashDrawerOnlyCash.Dock = System.Windows.Forms.DockStyle.Right;
            chkCashDrawerOnlyCash.Location = new System.Drawing.Point(47, 267);
            chkCashDrawerOnlyCash.Name = "chkCashDrawerOnlyCash";
            chkCashDrawerOnlyCash.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkCashDrawerOnlyCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkCashDrawerOnlyCash.Properties.Appearance.Options.UseBackColor = true;
            chkCashDrawerOnlyCash.Properties.Appearance.Options.UseFont = true;
            chkCashDrawerOnlyCash.Properties.Caption = "";
            chkCashDrawerOnlyCash.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkCashDrawerOnlyCash.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkCashDrawerOnlyCash.Size = new System.Drawing.Size(50, 27);
            chkCashDrawerOnlyCash.TabIndex = 38;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Dock = System.Windows.Forms.DockStyle.Fill;
            label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label21.Location = new System.Drawing.Point(103, 66);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(394, 33);
            label21.TabIndex = 35;
            label21.Text = "Combine modifier price with menu price";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAllowMergeModifierPrice
            // 
            chkAllowMergeModifierPrice.Dock = System.Windows.Forms.DockStyle.Right;
            chkAllowMergeModifierPrice.Location = new System.Drawing.Point(47, 69);
            chkAllowMergeModifierPrice.Name = "chkAllowMergeModifierPrice";
            chkAllowMergeModifierPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAllowMergeModifierPrice.Properties.Appearance.Options.UseFont = true;
            chkAllowMergeModifierPrice.Properties.Caption = "";
            chkAllowMergeModifierPrice.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAllowMergeModifierPrice.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAllowMergeModifierPrice.Size = new System.Drawing.Size(50, 27);
            chkAllowMergeModifierPrice.TabIndex = 34;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Dock = System.Windows.Forms.DockStyle.Fill;
            label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label20.Location = new System.Drawing.Point(103, 33);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(394, 33);
            label20.TabIndex = 33;
            label20.Text = "Combine same modifier";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAllowMergeModifier
            // 
            chkAllowMergeModifier.Dock = System.Windows.Forms.DockStyle.Right;
            chkAllowMergeModifier.Location = new System.Drawing.Point(47, 36);
            chkAllowMergeModifier.Name = "chkAllowMergeModifier";
            chkAllowMergeModifier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAllowMergeModifier.Properties.Appearance.Options.UseFont = true;
            chkAllowMergeModifier.Properties.Caption = "";
            chkAllowMergeModifier.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAllowMergeModifier.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAllowMergeModifier.Size = new System.Drawing.Size(50, 27);
            chkAllowMergeModifier.TabIndex = 32;
            // 
            // chkAllowMergeItem
            // 
            chkAllowMergeItem.Dock = System.Windows.Forms.DockStyle.Right;
            chkAllowMergeItem.Location = new System.Drawing.Point(47, 3);
            chkAllowMergeItem.Name = "chkAllowMergeItem";
            chkAllowMergeItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkAllowMergeItem.Properties.Appearance.Options.UseFont = true;
            chkAllowMergeItem.Properties.Caption = "";
            chkAllowMergeItem.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkAllowMergeItem.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkAllowMergeItem.Size = new System.Drawing.Size(50, 27);
            chkAllowMergeItem.TabIndex = 30;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label10.Location = new System.Drawing.Point(103, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(394, 33);
            label10.TabIndex = 31;
            label10.Text = "Combine same menu item";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Dock = System.Windows.Forms.DockStyle.Fill;
            label95.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label95.Location = new System.Drawing.Point(3, 431);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(94, 35);
            label95.TabIndex = 142;
            label95.Text = "Round Up";
            label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboRoundUp
            // 
            cboRoundUp.Dock = System.Windows.Forms.DockStyle.Fill;
            cboRoundUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRoundUp.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboRoundUp.FormattingEnabled = true;
            cboRoundUp.Items.AddRange(new object[] {
            "None( exact amount )",
            "Round up sales to the next whole dollar"});
            cboRoundUp.Location = new System.Drawing.Point(103, 434);
            cboRoundUp.Name = "cboRoundUp";
            cboRoundUp.Size = new System.Drawing.Size(394, 31);
            cboRoundUp.TabIndex = 143;
            // 
            // tableLayoutPanel20
            // 
            tableLayoutPanel20.BackColor = System.Drawing.SystemColors.ScrollBar;
            tableLayoutPanel20.ColumnCount = 1;
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel20.Controls.Add(chkKeepPassword, 0, 0);
            tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel20.Location = new System.Drawing.Point(0, 165);
            tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel20.Name = "tableLayoutPanel20";
            tableLayoutPanel20.RowCount = 1;
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            tableLayoutPanel20.Size = new System.Drawing.Size(100, 33);
            tableLayoutPanel20.TabIndex = 157;
            // 
            // chkKeepPassword
            // 
            chkKeepPassword.Dock = System.Windows.Forms.DockStyle.Right;
            chkKeepPassword.Location = new System.Drawing.Point(47, 3);
            chkKeepPassword.Name = "chkKeepPassword";
            chkKeepPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkKeepPassword.Properties.Appearance.Options.UseFont = true;
            chkKeepPassword.Properties.Caption = "";
            chkKeepPassword.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkKeepPassword.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkKeepPassword.Size = new System.Drawing.Size(50, 27);
            chkKeepPassword.TabIndex = 156;
            chkKeepPassword.CheckedChanged += Password_CheckedChanged;
            // 
            // tableLayoutPanel24
            // 
            tableLayoutPanel24.BackColor = System.Drawing.SystemColors.ScrollBar;
            tableLayoutPanel24.ColumnCount = 1;
            tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel24.Controls.Add(chkTableLock, 0, 0);
            tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel24.Location = new System.Drawing.Point(0, 198);
            tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel24.Name = "tableLayoutPanel24";
            tableLayoutPanel24.RowCount = 1;
            tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            tableLayoutPanel24.Size = new System.Drawing.Size(100, 33);
            tableLayoutPanel24.TabIndex = 161;
            // 
            // chkTableLock
            // 
            chkTableLock.Dock = System.Windows.Forms.DockStyle.Right;
            chkTableLock.Location = new System.Drawing.Point(47, 3);
            chkTableLock.Name = "chkTableLock";
            chkTableLock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkTableLock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            chkTableLock.Properties.Appearance.Options.UseBackColor = true;
            chkTableLock.Properties.Appearance.Options.UseFont = true;
            chkTableLock.Properties.Caption = "";
            chkTableLock.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            chkTableLock.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            chkTableLock.Size = new System.Drawing.Size(50, 27);
            chkTableLock.TabIndex = 42;
            chkTableLock.CheckedChanged += Password_CheckedChanged;
            // 
            // tableLayoutPanel19
            // 
            tableLayoutPanel19.BackColor = System.Drawing.SystemColors.ScrollBar;
            tableLayoutPanel19.ColumnCount = 1;
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel19.Controls.Add(chkRequirePassword, 0, 0);
            tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel19.Location = new System.Drawing.Point(0, 132);
            tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel19.Name = "tableLayoutPanel19";
            tableLayoutPanel19.RowCount = 1;
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            tableLayoutPanel19.Size = new System.Drawing.Size(100, 33);
            tableLayoutPanel19.TabIndex = 162;
            // 
            // chkRequirePassword
            // 
            chkRequirePassword.Dock = System.Windows.Forms.DockStyle.Right;
            chkRequirePassword.Location = new System.Drawing.Point(47, 3);
            chkRequirePassword.Name = "chkRequirePassword";
        }
    }
}
