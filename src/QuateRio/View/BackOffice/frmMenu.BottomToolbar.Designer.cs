namespace QuateRio.View.BackOffice
{
    partial class frmMenu
    {
        private void InitializeComponentPart5()
        {
			this.bMenuM.Click += new System.EventHandler(this.bMenuM_Click);
            this.tlMenuTop.ColumnCount = 4;
			this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlMenuTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMenuTop.Controls.Add(this.btnGroup, 2, 0);
            this.tlMenuTop.Controls.Add(this.label1, 0, 0);
            this.tlMenuTop.Controls.Add(this.lblTotalMenuCount, 1, 0);
            this.tlMenuTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlMenuTop.Location = new System.Drawing.Point(522, 0);
			this.tlMenuTop.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuTop.Name = "tlMenuTop";
            this.tlMenuTop.RowCount = 1;
            this.tlMenuTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlMenuTop.Size = new System.Drawing.Size(502, 76);
            this.tlMenuTop.TabIndex = 3;
            // 
            // btnGroup
            // 
            this.btnGroup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnGroup.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnGroup.Appearance.Options.UseBackColor = true;
            this.btnGroup.Appearance.Options.UseFont = true;
            this.btnGroup.Appearance.Options.UseForeColor = true;
            this.btnGroup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroup.Location = new System.Drawing.Point(310, 10);
            this.btnGroup.Margin = new System.Windows.Forms.Padding(10);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(130, 56);
            this.btnGroup.TabIndex = 0;
            this.btnGroup.Text = "Group";
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 76);
            this.label1.TabIndex = 1;
            this.label1.Text = "Total Menu :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalMenuCount
            // 
            this.lblTotalMenuCount.AutoSize = true;
            this.lblTotalMenuCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalMenuCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotalMenuCount.Location = new System.Drawing.Point(203, 0);
            this.lblTotalMenuCount.Name = "lblTotalMenuCount";
            this.lblTotalMenuCount.Size = new System.Drawing.Size(94, 76);
            this.lblTotalMenuCount.TabIndex = 2;
            this.lblTotalMenuCount.Text = "25";
            this.lblTotalMenuCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlMenuRightBottom
            // 
            this.tlMenuRightBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.tlMenuRightBottom.ColumnCount = 4;
			this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlMenuRightBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlMenuRightBottom.Controls.Add(this.btnSyncCloud, 0, 0);
			this.tlMenuRightBottom.Controls.Add(this.btnColorReset, 0, 0);
            this.tlMenuRightBottom.Controls.Add(this.btnOK, 3, 0);
            this.tlMenuRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlMenuRightBottom.Location = new System.Drawing.Point(522, 696);
			this.tlMenuRightBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuRightBottom.Name = "tlMenuRightBottom";
            this.tlMenuRightBottom.RowCount = 1;
            this.tlMenuRightBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlMenuRightBottom.Size = new System.Drawing.Size(502, 72);
            this.tlMenuRightBottom.TabIndex = 1;
            // 
			//btnSyncCloud
            //
            this.btnSyncCloud.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnSyncCloud.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSyncCloud.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSyncCloud.Appearance.Options.UseBackColor = true;
            this.btnSyncCloud.Appearance.Options.UseFont = true;
            this.btnSyncCloud.Appearance.Options.UseForeColor = true;
            this.btnSyncCloud.Appearance.Options.UseTextOptions = true;
            this.btnSyncCloud.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSyncCloud.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSyncCloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSyncCloud.Location = new System.Drawing.Point(125, 3);
            this.btnSyncCloud.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnSyncCloud.Name = "btnSyncCloud";
            this.btnSyncCloud.Size = new System.Drawing.Size(125, 66);
			this.btnSyncCloud.TabIndex = 19;
            this.btnSyncCloud.Text = "Sync Cloud";
			this.btnSyncCloud.Visible = false;
            this.btnSyncCloud.Click += new System.EventHandler(this.btnSyncCloud_Click);
            //
			//btnColorReset
            //
            this.btnColorReset.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnColorReset.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColorReset.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnColorReset.Appearance.Options.UseBackColor = true;
            this.btnColorReset.Appearance.Options.UseFont = true;
            this.btnColorReset.Appearance.Options.UseForeColor = true;
            this.btnColorReset.Appearance.Options.UseTextOptions = true;
            this.btnColorReset.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnColorReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnColorReset.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnColorReset.Location = new System.Drawing.Point(0, 3);
			this.btnColorReset.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnColorReset.Name = "btnColorReset";
            this.btnColorReset.Size = new System.Drawing.Size(125, 66);
            this.btnColorReset.TabIndex = 18;
            this.btnColorReset.Text = "Reset Button Color";
			this.btnColorReset.Click += new System.EventHandler(this.btnColorReset_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.Location = new System.Drawing.Point(378, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 66);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Save && Return";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tlMenuLeftBottom
            // 
            this.tlMenuLeftBottom.ColumnCount = 4;
			this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlMenuLeftBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMenuLeftBottom.Controls.Add(this.btnCopyMenu, 3, 0);
            this.tlMenuLeftBottom.Controls.Add(this.btnExport, 0, 0);
            this.tlMenuLeftBottom.Controls.Add(this.btnMove, 2, 0);
            this.tlMenuLeftBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlMenuLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlMenuLeftBottom.Location = new System.Drawing.Point(0, 696);
			this.tlMenuLeftBottom.Margin = new System.Windows.Forms.Padding(0);
            this.tlMenuLeftBottom.Name = "tlMenuLeftBottom";
            this.tlMenuLeftBottom.RowCount = 1;
			this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlMenuLeftBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tlMenuLeftBottom.Size = new System.Drawing.Size(519, 72);
            this.tlMenuLeftBottom.TabIndex = 1;
            // 
            // btnCopyMenu
            // 
            this.btnCopyMenu.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnCopyMenu.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyMenu.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCopyMenu.Appearance.Options.UseBackColor = true;
            this.btnCopyMenu.Appearance.Options.UseFont = true;
            this.btnCopyMenu.Appearance.Options.UseForeColor = true;
            this.btnCopyMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCopyMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCopyMenu.Location = new System.Drawing.Point(389, 2);
            this.btnCopyMenu.Margin = new System.Windows.Forms.Padding(2);
            this.btnCopyMenu.Name = "btnCopyMenu";
            this.btnCopyMenu.Size = new System.Drawing.Size(128, 68);
            this.btnCopyMenu.TabIndex = 4;
            this.btnCopyMenu.Text = "Copy Menu";
            this.btnCopyMenu.Click += new System.EventHandler(this.btnCopyMenu_Click);
            // 
            // btnExport
            // 
            this.btnExport.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnExport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExport.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExport.Appearance.Options.UseBackColor = true;
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Appearance.Options.UseForeColor = true;
            this.btnExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExport.Location = new System.Drawing.Point(131, 2);
            this.btnExport.Margin = new System.Windows.Forms.Padding(2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(125, 68);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Quick Price Change";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnMove
            // 
            this.btnMove.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnMove.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMove.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMove.Appearance.Options.UseBackColor = true;
            this.btnMove.Appearance.Options.UseFont = true;
            this.btnMove.Appearance.Options.UseForeColor = true;
            this.btnMove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMove.Location = new System.Drawing.Point(260, 2);
            this.btnMove.Margin = new System.Windows.Forms.Padding(2);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(125, 68);
            this.btnMove.TabIndex = 1;
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(123, 66);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlMenu
            // 
			this.tlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.tlMenu.ColumnCount = 3;
			this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.7F));
			this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.3F));
			this.tlMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
			this.tlMenu.Controls.Add(this.tlMenuLeftBottom, 0, 4);
			this.tlMenu.Controls.Add(this.tlMenuRightBottom, 2, 4);
            this.tlMenu.Controls.Add(this.tlMenuTop, 2, 0);
            this.tlMenu.Controls.Add(this.tlSalesMenuMain, 0, 2);
            this.tlMenu.Controls.Add(this.tlMenuMain, 2, 2);
            this.tlMenu.Controls.Add(this.cbCategory, 0, 0);
            this.tlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenu.Location = new System.Drawing.Point(0, 0);
            this.tlMenu.Name = "tlMenu";
			this.tlMenu.RowCount = 5;
			this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.00094F));
			this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.4975592F));
			this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.00353F));
			this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.4975592F));
			this.tlMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.000399F));
			this.tlMenu.Size = new System.Drawing.Size(1024, 768);
            this.tlMenu.TabIndex = 0;
			this.tlMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.tlMenu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Setting";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenu_FormClosing);
			this.Load += new System.EventHandler(this.frmMenu_Load);
			this.tlMenuMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabMenu)).EndInit();
			this.tabMenu.ResumeLayout(false);
			this.tabMenuPage1.ResumeLayout(false);
			this.splitBasic.Panel1.ResumeLayout(false);
			this.splitBasic.Panel1.PerformLayout();
			this.splitBasic.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitBasic)).EndInit();
			this.splitBasic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkHide.Properties)).EndInit();
			this.tlKitchenPrinter.ResumeLayout(false);
			this.tlKitchenPrinter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDisplay5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDisplay4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDisplay3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDisplay2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDisplay1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKitchen10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLabel1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLabel2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLabel3.Properties)).EndInit();
			this.tabMenuPage2.ResumeLayout(false);
			this.plOption1.ResumeLayout(false);
			this.tlOption1.ResumeLayout(false);
			this.tlOption1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDeliveryAppItem.Properties)).EndInit();
			this.tlOrderKDSync1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkOutOfStock.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAskGiftCertificateNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExcludeQuickPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExcludeJson.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlineItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSelfOrderItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMemo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBonus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGiftCertificate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGiftcard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModifierOption.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoTax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintAllModiToKitchen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintBarcode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintOnReceipt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNameOnButton.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCompanyItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseScale.Properties)).EndInit();
			this.tlChowlySync1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkGroupItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModifier.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tabMenuPage3.ResumeLayout(false);
			this.plOption2.ResumeLayout(false);
			this.tlOption2.ResumeLayout(false);
			this.tlOption2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkCompanyBenefitItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInventoryItem.Properties)).EndInit();
			this.pl5CategoryOptions.ResumeLayout(false);
			this.tl5CategoryOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkTable.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDelivery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTakeOut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkQuickOrder.Properties)).EndInit();
			this.tlOption2Buttons.ResumeLayout(false);
			this.tlOption2Buttons.PerformLayout();
			this.tlMenuMainBottom.ResumeLayout(false);
			this.tlSalesMenuMain.ResumeLayout(false);
			this.tlMenuTop.ResumeLayout(false);
			this.tlMenuTop.PerformLayout();
			this.tlMenuRightBottom.ResumeLayout(false);
			this.tlMenuLeftBottom.ResumeLayout(false);
			this.tlMenu.ResumeLayout(false);
			this.ResumeLayout(false);
        }
    }
}
