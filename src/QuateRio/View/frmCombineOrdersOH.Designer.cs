using System.Drawing;

namespace QuateRio.View
{
    partial class frmCombineOrdersOH
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCombineOrdersOH));
            this.tlOrderHistory = new System.Windows.Forms.TableLayoutPanel();
            this.tlOrderHistoryRightBottomMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCombine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownOH = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpOH = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.gcOrderHistory = new DevExpress.XtraGrid.GridControl();
            this.gvOrderHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Employee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlOrderHistory.SuspendLayout();
            this.tlOrderHistoryRightBottomMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlOrderHistory
            // 
            this.tlOrderHistory.BackColor = System.Drawing.Color.White;
            this.tlOrderHistory.ColumnCount = 2;
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryRightBottomMenu, 1, 2);
            this.tlOrderHistory.Controls.Add(this.panel1, 0, 0);
            this.tlOrderHistory.Controls.Add(this.panel2, 0, 2);
            this.tlOrderHistory.Controls.Add(this.lblMessage, 1, 1);
            this.tlOrderHistory.Controls.Add(this.gcOrderHistory, 1, 0);
            this.tlOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.tlOrderHistory.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tlOrderHistory.Name = "tlOrderHistory";
            this.tlOrderHistory.RowCount = 3;
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOrderHistory.Size = new System.Drawing.Size(984, 721);
            this.tlOrderHistory.TabIndex = 2;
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
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnCancel, 0, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnCombine, 4, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnDownOH, 3, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnUpOH, 2, 0);
            this.tlOrderHistoryRightBottomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryRightBottomMenu.Location = new System.Drawing.Point(327, 666);
            this.tlOrderHistoryRightBottomMenu.Name = "tlOrderHistoryRightBottomMenu";
            this.tlOrderHistoryRightBottomMenu.RowCount = 1;
            this.tlOrderHistoryRightBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryRightBottomMenu.Size = new System.Drawing.Size(654, 52);
            this.tlOrderHistoryRightBottomMenu.TabIndex = 5;
            // 
            //btnCancel
            // 
            this.btnCancel.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = Color.FromArgb(190, 30, 45);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 49);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            // 
            //btnCombine
            // 
            this.btnCombine.Appearance.BackColor = Color.FromArgb(241, 242, 242);
            this.btnCombine.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.btnCombine.Appearance.ForeColor = Color.FromArgb(28, 117, 188);
            this.btnCombine.Appearance.Options.UseBackColor = true;
            this.btnCombine.Appearance.Options.UseFont = true;
            this.btnCombine.Appearance.Options.UseForeColor = true;
            this.btnCombine.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCombine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCombine.Enabled = false;
            this.btnCombine.Location = new System.Drawing.Point(523, 3);
            this.btnCombine.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCombine.Name = "btnCombine";
            this.btnCombine.Size = new System.Drawing.Size(128, 49);
            this.btnCombine.TabIndex = 4;
            this.btnCombine.Text = "Combine";
            // 
            //btnDownOH
            // 
            this.btnDownOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDownOH.Appearance.Options.UseFont = true;
            this.btnDownOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDownOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDownOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownOH.ImageOptions.Image")));
            this.btnDownOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDownOH.Location = new System.Drawing.Point(393, 3);
            this.btnDownOH.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnDownOH.Name = "btnDownOH";
            this.btnDownOH.Size = new System.Drawing.Size(124, 49);
            this.btnDownOH.TabIndex = 3;
            // 
            //btnUpOH
            // 
            this.btnUpOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpOH.Appearance.Options.UseFont = true;
            this.btnUpOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnUpOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpOH.ImageOptions.Image")));
            this.btnUpOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUpOH.Location = new System.Drawing.Point(263, 3);
            this.btnUpOH.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnUpOH.Name = "btnUpOH";
            this.btnUpOH.Size = new System.Drawing.Size(124, 49);
            this.btnUpOH.TabIndex = 2;

            //
            // panel1
            // 
            this.panel1.BackColor = Color.Gray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 627);
            this.panel1.TabIndex = 6;

            // 
            //panel2
            // 
            this.panel2.BackColor = Color.Gray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 663);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(324, 58);
            this.panel2.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMessage.Location = new System.Drawing.Point(327, 627);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(654, 36);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.Text = "Combine Order #(   ) into Order #(   ).";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcOrderHistory
            // 
            this.gcOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderHistory.Location = new System.Drawing.Point(327, 3);
            this.gcOrderHistory.MainView = this.gvOrderHistory;
            this.gcOrderHistory.Name = "gcOrderHistory";
            this.gcOrderHistory.Size = new System.Drawing.Size(654, 621);
            this.gcOrderHistory.TabIndex = 9;
            this.gcOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderHistory,
            this.gridView1});
            // 
            // gvOrderHistory
            // 
            this.gvOrderHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gvOrderHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13F);
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOrderHistory.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gvOrderHistory.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvOrderHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderID,
            this.OrderTime,
            this.OrderNo,
            this.Total,
            this.Status,
            this.Type,
            this.Employee});
            this.gvOrderHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvOrderHistory.GridControl = this.gcOrderHistory;
            this.gvOrderHistory.Name = "gvOrderHistory";
            this.gvOrderHistory.OptionsBehavior.Editable = false;
            this.gvOrderHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrderHistory.OptionsSelection.MultiSelect = true;
            this.gvOrderHistory.OptionsView.ShowGroupPanel = false;
            this.gvOrderHistory.OptionsView.ShowIndicator = false;
            this.gvOrderHistory.RowHeight = 33;
            this.gvOrderHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvOrderHistory_MouseDown);
            this.gvOrderHistory.Click += new System.EventHandler(this.gvOrderHistory_Click);

            // 
            // OrderID
            // 
            this.OrderID.Caption = "OrderID";
            this.OrderID.FieldName = "OrderID";
            this.OrderID.Name = "OrderID";
            
            this.OrderTime.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.OrderTime.AppearanceCell.Options.UseFont = true;
            this.OrderTime.AppearanceCell.Options.UseTextOptions = true;
            this.OrderTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderTime.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.OrderTime.AppearanceHeader.Options.UseBackColor = true;
            this.OrderTime.AppearanceHeader.Options.UseTextOptions = true;
            this.OrderTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderTime.Caption = "Time";
            this.OrderTime.FieldName = "OrderTimeOH";
            this.OrderTime.MinWidth = 50;
            this.OrderTime.Name = "OrderTime";
            this.OrderTime.Visible = true;
            this.OrderTime.VisibleIndex = 0;
            this.OrderTime.Width = 201;
            // 
            // OrderNo
            // 
            this.OrderNo.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderNo.AppearanceCell.Options.UseFont = true;
            this.OrderNo.AppearanceCell.Options.UseTextOptions = true;
            this.OrderNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.OrderNo.AppearanceHeader.Options.UseBackColor = true;
            this.OrderNo.AppearanceHeader.Options.UseTextOptions = true;
            this.OrderNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderNo.Caption = "Order #";
            this.OrderNo.FieldName = "OrderNoWithSplitNo";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Visible = true;
            this.OrderNo.VisibleIndex = 1;
            this.OrderNo.Width = 72;
            // 
            // Total
            // 
            this.Total.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.AppearanceCell.Options.UseFont = true;
            this.Total.AppearanceCell.Options.UseTextOptions = true;
            this.Total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Total.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Total.AppearanceHeader.Options.UseBackColor = true;
            this.Total.AppearanceHeader.Options.UseTextOptions = true;
            this.Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Total.Caption = "Total";
            this.Total.FieldName = "TotalH";
            this.Total.Name = "Total";
            this.Total.Visible = true;
            this.Total.VisibleIndex = 2;
            // 
            // Status
            // 
            this.Status.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.AppearanceCell.Options.UseFont = true;
            this.Status.AppearanceCell.Options.UseTextOptions = true;
            this.Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Status.AppearanceHeader.Options.UseBackColor = true;
            this.Status.AppearanceHeader.Options.UseTextOptions = true;
            this.Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status.Caption = "Status";
            this.Status.FieldName = "StatusH";
            this.Status.Name = "Status";
            this.Status.Visible = true;
            this.Status.VisibleIndex = 3;
            this.Status.Width = 81;
            // 
            // Type
            // 
            this.Type.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type.AppearanceCell.Options.UseFont = true;
            this.Type.AppearanceCell.Options.UseTextOptions = true;
            this.Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Type.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Type.AppearanceHeader.Options.UseBackColor = true;
            this.Type.AppearanceHeader.Options.UseTextOptions = true;
            this.Type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Type.Caption = "Type";
            this.Type.FieldName = "OrderTypeH";
            this.Type.Name = "Type";
            this.Type.Visible = true;
            this.Type.VisibleIndex = 4;
            this.Type.Width = 90;
            // 
            // Employee
            // 
            this.Employee.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Employee.AppearanceCell.Options.UseFont = true;
            this.Employee.AppearanceCell.Options.UseTextOptions = true;
            this.Employee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Employee.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Employee.AppearanceHeader.Options.UseBackColor = true;
            this.Employee.AppearanceHeader.Options.UseTextOptions = true;
            this.Employee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Employee.Caption = "Employee";
            this.Employee.FieldName = "OrderEmployee";
            this.Employee.Name = "Employee";
            this.Employee.Visible = true;
            this.Employee.VisibleIndex = 5;
            this.Employee.Width = 133;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcOrderHistory;
            this.gridView1.Name = "gridView1";

            // 
            // frmCombineOrdersOH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 721);
            this.Controls.Add(this.tlOrderHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCombineOrdersOH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCombineOrdersOH";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCombineOrdersOH_Load);
            this.tlOrderHistory.ResumeLayout(false);
            this.tlOrderHistory.PerformLayout();
            this.tlOrderHistoryRightBottomMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlOrderHistory;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryRightBottomMenu;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCombine;
        private DevExpress.XtraEditors.SimpleButton btnDownOH;
        private DevExpress.XtraEditors.SimpleButton btnUpOH;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMessage;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn Employee;
    }
}
