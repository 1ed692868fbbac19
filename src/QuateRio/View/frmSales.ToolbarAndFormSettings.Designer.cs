namespace QuateRio.View
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using HidGlobal.OK.Readers;
    using POSLink;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Speech.Synthesis;
    using System.Windows.Forms;



    public partial class frmSales : Form
    {
        private void InitializeComponentPart14()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
            this.btnBarcodeSearch.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBarcodeSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnBarcodeSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBarcodeSearch.ImageOptions.Image = ((Image)(resources.GetObject("btnBarcodeSearch.ImageOptions.Image")));
            this.btnBarcodeSearch.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.btnBarcodeSearch.Location = new System.Drawing.Point(0, 300);
            this.btnBarcodeSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnBarcodeSearch.Name = "btnBarcodeSearch";
            this.btnBarcodeSearch.Size = new System.Drawing.Size(85, 60);
            this.btnBarcodeSearch.TabIndex = 7;
            this.btnBarcodeSearch.Text = "SEARCH<br>ITEM";
            this.btnBarcodeSearch.Visible = false;
            this.btnBarcodeSearch.Click += new System.EventHandler(this.btnBarcodeSearch_Click);
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnAddCustomer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnAddCustomer.Appearance.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.btnAddCustomer.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddCustomer.Appearance.Options.UseBackColor = true;
            this.btnAddCustomer.Appearance.Options.UseFont = true;
            this.btnAddCustomer.Appearance.Options.UseForeColor = true;
            this.btnAddCustomer.Appearance.Options.UseTextOptions = true;
            this.btnAddCustomer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAddCustomer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddCustomer.ImageOptions.Image = ((Image)(resources.GetObject("btnAddCustomer.ImageOptions.Image")));
            this.btnAddCustomer.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.btnAddCustomer.Location = new System.Drawing.Point(0, 240);
            this.btnAddCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(85, 60);
            this.btnAddCustomer.TabIndex = 7;
            this.btnAddCustomer.Text = "CUSTOMER";
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // btnCallID
            // 
            this.btnCallID.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnCallID.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnCallID.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnCallID.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCallID.Appearance.Options.UseBackColor = true;
            this.btnCallID.Appearance.Options.UseFont = true;
            this.btnCallID.Appearance.Options.UseForeColor = true;
            this.btnCallID.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCallID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCallID.ImageOptions.Image = ((Image)(resources.GetObject("btnCallID.ImageOptions.Image")));
            this.btnCallID.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.btnCallID.Location = new System.Drawing.Point(0, 540);
            this.btnCallID.Margin = new System.Windows.Forms.Padding(0);
            this.btnCallID.Name = "btnCallID";
            this.btnCallID.Size = new System.Drawing.Size(85, 60);
            this.btnCallID.TabIndex = 8;
            this.btnCallID.Text = "CALLING";
            this.btnCallID.Visible = false;
            this.btnCallID.Click += new System.EventHandler(this.btnCallID_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnLogout.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnLogout.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogout.Appearance.Options.UseBackColor = true;
            this.btnLogout.Appearance.Options.UseFont = true;
            this.btnLogout.Appearance.Options.UseForeColor = true;
            this.btnLogout.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnLogout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLogout.ImageOptions.Image = ((Image)(resources.GetObject("btnLogout.ImageOptions.Image")));
            this.btnLogout.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.btnLogout.Location = new System.Drawing.Point(0, 600);
            this.btnLogout.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(85, 60);
            this.btnLogout.TabIndex = 11;
            this.btnLogout.Text = "LOGOUT";
            this.btnLogout.Visible = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // btnNotify
            // 
            this.btnNotify.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnNotify.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnNotify.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNotify.Appearance.Options.UseBackColor = true;
            this.btnNotify.Appearance.Options.UseFont = true;
            this.btnNotify.Appearance.Options.UseForeColor = true;
            this.btnNotify.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNotify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNotify.ImageOptions.Image = ((Image)(resources.GetObject("btnNotify.ImageOptions.Image")));
            this.btnNotify.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.btnNotify.Location = new System.Drawing.Point(3, 483);
            this.btnNotify.Name = "btnNotify";
            this.btnNotify.Size = new System.Drawing.Size(79, 54);
            this.btnNotify.TabIndex = 12;
            this.btnNotify.Text = "NOTIFY";
            this.btnNotify.Visible = false;
            this.btnNotify.Click += new System.EventHandler(this.btnNotify_Click);
            // 
            // tlTopCategoryImageBackup
            // 
            this.tlTopCategoryImageBackup.ColumnCount = 1;
            this.tlTopCategoryImageBackup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTopCategoryImageBackup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlTopCategoryImageBackup.Controls.Add(this.btnDining2, 0, 0);
            this.tlTopCategoryImageBackup.Controls.Add(this.btnTakeout2, 0, 1);
            this.tlTopCategoryImageBackup.Controls.Add(this.btnQuick2, 0, 2);
            this.tlTopCategoryImageBackup.Controls.Add(this.btnDelivery2, 0, 3);
            this.tlTopCategoryImageBackup.Controls.Add(this.btnBar2, 0, 4);
            this.tlTopCategoryImageBackup.Location = new System.Drawing.Point(1027, 3);
            this.tlTopCategoryImageBackup.Name = "tlTopCategoryImageBackup";
            this.tlTopCategoryImageBackup.RowCount = 5;
            this.tlTopCategoryImageBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTopCategoryImageBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTopCategoryImageBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTopCategoryImageBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTopCategoryImageBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlTopCategoryImageBackup.Size = new System.Drawing.Size(94, 47);
            this.tlTopCategoryImageBackup.TabIndex = 6;
            // 
            // btnDining2
            // 
            this.btnDining2.ImageOptions.Image = ((Image)(resources.GetObject("btnDining2.ImageOptions.Image")));
            this.btnDining2.Location = new System.Drawing.Point(3, 3);
            this.btnDining2.Name = "btnDining2";
            this.btnDining2.Size = new System.Drawing.Size(75, 3);
            this.btnDining2.TabIndex = 0;
            this.btnDining2.Text = "simpleButton5";
            // 
            // btnTakeout2
            // 
            this.btnTakeout2.ImageOptions.Image = ((Image)(resources.GetObject("btnTakeout2.ImageOptions.Image")));
            this.btnTakeout2.Location = new System.Drawing.Point(3, 12);
            this.btnTakeout2.Name = "btnTakeout2";
            this.btnTakeout2.Size = new System.Drawing.Size(75, 3);
            this.btnTakeout2.TabIndex = 1;
            this.btnTakeout2.Text = "simpleButton6";
            // 
            // btnQuick2
            // 
            this.btnQuick2.ImageOptions.Image = ((Image)(resources.GetObject("btnQuick2.ImageOptions.Image")));
            this.btnQuick2.Location = new System.Drawing.Point(3, 21);
            this.btnQuick2.Name = "btnQuick2";
            this.btnQuick2.Size = new System.Drawing.Size(75, 3);
            this.btnQuick2.TabIndex = 2;
            this.btnQuick2.Text = "simpleButton7";
            // 
            // btnDelivery2
            // 
            this.btnDelivery2.ImageOptions.Image = ((Image)(resources.GetObject("btnDelivery2.ImageOptions.Image")));
            this.btnDelivery2.Location = new System.Drawing.Point(3, 30);
            this.btnDelivery2.Name = "btnDelivery2";
            this.btnDelivery2.Size = new System.Drawing.Size(75, 3);
            this.btnDelivery2.TabIndex = 3;
            this.btnDelivery2.Text = "simpleButton8";
            // 
            // btnBar2
            // 
            this.btnBar2.ImageOptions.Image = ((Image)(resources.GetObject("btnBar2.ImageOptions.Image")));
            this.btnBar2.Location = new System.Drawing.Point(3, 39);
            this.btnBar2.Name = "btnBar2";
            this.btnBar2.Size = new System.Drawing.Size(75, 5);
            this.btnBar2.TabIndex = 4;
            this.btnBar2.Text = "simpleButton9";
            // 
            // timer_1Min
            // 
            this.timer_1Min.Interval = 60000;
            this.timer_1Min.Tick += new System.EventHandler(this.timer_1Min_Tick);
            // 
            // myDockManager1
            // 
            this.myDockManager1.Form = this;
            this.myDockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            this.myDockManager1.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.myDockManager1_StartDocking);
            // 
            // myDockManager2
            // 
            this.myDockManager2.Form = this;
            this.myDockManager2.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            this.myDockManager2.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.myDockManager2_StartDocking);
            // 
            // myDockManager3
            // 
            this.myDockManager3.Form = this;
            this.myDockManager3.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // timer_1Second
            // 
            this.timer_1Second.Interval = 1000;
            this.timer_1Second.Tick += new System.EventHandler(this.timer_1Second_Tick);
            // 
            // myDockManager4
            // 
            this.myDockManager4.Form = this;
            this.myDockManager4.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // frmSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 768);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "7";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSales_FormClosing);
            this.Load += new System.EventHandler(this.frmSales_Load);
            this.Shown += new System.EventHandler(this.frmSales_Shown);
            this.VisibleChanged += new System.EventHandler(this.frmSales_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.tlTopMenu.ResumeLayout(false);
            this.tlOnlineCount.ResumeLayout(false);
            this.tlOnlineCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDalmeRia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOnlineKitchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChowlyOthers)).EndInit();
            this.tlMain.ResumeLayout(false);
            this.plOrderHistory.ResumeLayout(false);
            this.tlOrderHistory.ResumeLayout(false);
            this.tlSearchFilterLeft.ResumeLayout(false);
            this.tlOrderHistoryLeftBottomMenu.ResumeLayout(false);
            this.tlOrderHistoryRightBottomMenu.ResumeLayout(false);
            this.tlDateFrom.ResumeLayout(false);
            this.tlDateFrom.PerformLayout();
            this.tlDateTo.ResumeLayout(false);
            this.tlDateTo.PerformLayout();
            this.tlOrderHistoryLeftInvoice.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            this.tlOrderHistoryPayment.ResumeLayout(false);
            this.tlOrderHistoryPayment.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGrub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCaviar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDalmeRia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKDUber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKDDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKDGrub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKDRelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKtown)).EndInit();
            this.tlOrderHistoryFilter.ResumeLayout(false);
            this.tlOrderHistoryFilter.PerformLayout();
            this.tlSearchFilter.ResumeLayout(false);
            this.tlSearchFilter.PerformLayout();
            this.tlSearchFilterTitle.ResumeLayout(false);
            this.tlSearchFilterTitle.PerformLayout();
            this.tlSearchFilterLeftTitle.ResumeLayout(false);
            this.tlSearchFilterLeftTitle.PerformLayout();
            this.tlBuffer.ResumeLayout(false);
            this.plTakeout.ResumeLayout(false);
            this.tlTakeout.ResumeLayout(false);
            this.tlTakeoutBottom.ResumeLayout(false);
            this.plDining.ResumeLayout(false);
            this.tlDining.ResumeLayout(false);
            this.tlDiningTop.ResumeLayout(false);
            this.tlDiningMain.ResumeLayout(false);
            this.tlDiningBottom.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.plQuick.ResumeLayout(false);
            this.plSales.ResumeLayout(false);
            this.tlSales.ResumeLayout(false);
            this.tlSalesLeft.ResumeLayout(false);
            this.tlSalesLeftTop.ResumeLayout(false);
            this.tlSalesLeftBottom.ResumeLayout(false);
            this.tlSalesLeftGrid.ResumeLayout(false);
            this.tlSalesLeftGrid.PerformLayout();
            this.tlGuest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPriceEdit)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tlTotalPanel.ResumeLayout(false);
            this.tlTotalPanel.PerformLayout();
            this.tlSalesMenu.ResumeLayout(false);
            this.tlSalesMenuBottom.ResumeLayout(false);
            this.tlSalesMenuCat.ResumeLayout(false);
            this.tlSalesMenuMain.ResumeLayout(false);
            this.plBar.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.plDelivery.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlPayments.ResumeLayout(false);
            this.tlPayments.PerformLayout();
            this.tlTopCategoryImageBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDockManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDockManager3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myDockManager4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
