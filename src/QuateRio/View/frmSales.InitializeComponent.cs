/*
 * Sets up the order-history panel: date and void buttons, totals labels, and two grids with
 * conditional styling.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateRio.View
{
    partial class frmSales
    {

        /// <summary>
        /// Grid format rules match text prefixes; for example, a StatusH starting with 'V' shades
        /// the whole row misty rose.
        /// </summary>
        private void InitializeComponentPart6()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlDiningBottom.Controls.Add(this.btnMoveTable, 1, 0);
            this.tlDiningBottom.Controls.Add(this.btnOpenDrawer, 3, 0);
            this.tlDiningBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDiningBottom.Location = new System.Drawing.Point(3, 63);
            this.tlDiningBottom.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.tlDiningBottom.Name = "tlDiningBottom";
            this.tlDiningBottom.RowCount = 1;
            this.tlDiningBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDiningBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlDiningBottom.Size = new System.Drawing.Size(87, 5);
            this.tlDiningBottom.TabIndex = 2;
            // 
            // btnMoveTable
            // 
            this.btnMoveTable.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMoveTable.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMoveTable.Appearance.Options.UseBackColor = true;
            this.btnMoveTable.Appearance.Options.UseFont = true;
            this.btnMoveTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMoveTable.Location = new System.Drawing.Point(13, 3);
            this.btnMoveTable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMoveTable.Name = "btnMoveTable";
            this.btnMoveTable.Size = new System.Drawing.Size(4, 1);
            this.btnMoveTable.TabIndex = 0;
            this.btnMoveTable.Text = "Move Table";
            this.btnMoveTable.Click += new System.EventHandler(this.btnMoveTable_Click);
            // 
            // btnOpenDrawer
            // 
            this.btnOpenDrawer.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnOpenDrawer.Appearance.BackColor = System.Drawing.Color.White;
            this.btnOpenDrawer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOpenDrawer.Appearance.Options.UseBackColor = true;
            this.btnOpenDrawer.Appearance.Options.UseFont = true;
            this.btnOpenDrawer.Appearance.Options.UseTextOptions = true;
            this.btnOpenDrawer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenDrawer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpenDrawer.Location = new System.Drawing.Point(33, 3);
            this.btnOpenDrawer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOpenDrawer.Name = "btnOpenDrawer";
            this.btnOpenDrawer.Size = new System.Drawing.Size(4, 1);
            this.btnOpenDrawer.TabIndex = 1;
            this.btnOpenDrawer.Text = "Open Cashdrawer";
            this.btnOpenDrawer.Click += new System.EventHandler(this.btnOpenDrawer_Click);
            // 
            // plOrderHistory
            // 
            this.plOrderHistory.BackColor = System.Drawing.Color.Yellow;
            this.plOrderHistory.Controls.Add(this.tlOrderHistory);
            this.plOrderHistory.Location = new System.Drawing.Point(3, 423);
            this.plOrderHistory.Name = "plOrderHistory";
            this.plOrderHistory.Size = new System.Drawing.Size(89, 64);
            this.plOrderHistory.TabIndex = 6;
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
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryFilter, 0, 3);
            this.tlOrderHistory.Controls.Add(this.tlSearchFilter, 1, 0);
            this.tlOrderHistory.Controls.Add(this.panel4, 0, 0);
            this.tlOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistory.Location = new System.Drawing.Point(0, 0);
            this.tlOrderHistory.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tlOrderHistory.Name = "tlOrderHistory";
            this.tlOrderHistory.RowCount = 4;
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlOrderHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOrderHistory.Size = new System.Drawing.Size(89, 64);
            this.tlOrderHistory.TabIndex = 0;
            this.tlOrderHistory.Paint += new System.Windows.Forms.PaintEventHandler(this.tlOrderHistory_Paint);
            // 
            // tlOrderHistoryLeftBottomMenu
            // 
            this.tlOrderHistoryLeftBottomMenu.ColumnCount = 2;
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOrderHistoryLeftBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOrderHistoryLeftBottomMenu.Controls.Add(this.btnReprint, 0, 0);
            this.tlOrderHistoryLeftBottomMenu.Controls.Add(this.btnEdit, 1, 0);
            this.tlOrderHistoryLeftBottomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryLeftBottomMenu.Location = new System.Drawing.Point(3, 42);
            this.tlOrderHistoryLeftBottomMenu.Name = "tlOrderHistoryLeftBottomMenu";
            this.tlOrderHistoryLeftBottomMenu.RowCount = 1;
            this.tlOrderHistoryLeftBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryLeftBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlOrderHistoryLeftBottomMenu.Size = new System.Drawing.Size(23, 1);
            this.tlOrderHistoryLeftBottomMenu.TabIndex = 4;
            // 
            // btnReprint
            // 
            this.btnReprint.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReprint.Appearance.Options.UseFont = true;
            this.btnReprint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnReprint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReprint.Location = new System.Drawing.Point(3, 3);
            this.btnReprint.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new System.Drawing.Size(5, 1);
            this.btnReprint.TabIndex = 0;
            this.btnReprint.Text = "Reprint";
            this.btnReprint.Visible = false;
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit.Location = new System.Drawing.Point(14, 3);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(6, 1);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Refund";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tlOrderHistoryRightBottomMenu
            // 
            this.tlOrderHistoryRightBottomMenu.ColumnCount = 6;
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOrderHistoryRightBottomMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnVoid, 0, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnVoidPayment, 1, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnUpOH, 4, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.btnDownOH, 5, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.tlDateFrom, 2, 0);
            this.tlOrderHistoryRightBottomMenu.Controls.Add(this.tlDateTo, 3, 0);
            this.tlOrderHistoryRightBottomMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryRightBottomMenu.Location = new System.Drawing.Point(32, 42);
            this.tlOrderHistoryRightBottomMenu.Name = "tlOrderHistoryRightBottomMenu";
            this.tlOrderHistoryRightBottomMenu.RowCount = 1;
            this.tlOrderHistoryRightBottomMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryRightBottomMenu.Size = new System.Drawing.Size(54, 1);
            this.tlOrderHistoryRightBottomMenu.TabIndex = 5;
            // 
            // btnVoid
            // 
            this.btnVoid.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoid.Appearance.Options.UseFont = true;
            this.btnVoid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnVoid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoid.Location = new System.Drawing.Point(3, 3);
            this.btnVoid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(4, 1);
            this.btnVoid.TabIndex = 0;
            this.btnVoid.Text = "Void";
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // btnVoidPayment
            // 
            this.btnVoidPayment.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoidPayment.Appearance.Options.UseFont = true;
            this.btnVoidPayment.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnVoidPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoidPayment.Location = new System.Drawing.Point(13, 3);
            this.btnVoidPayment.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnVoidPayment.Name = "btnVoidPayment";
            this.btnVoidPayment.Size = new System.Drawing.Size(4, 1);
            this.btnVoidPayment.TabIndex = 1;
            this.btnVoidPayment.Text = "Void Payment";
            this.btnVoidPayment.Click += new System.EventHandler(this.btnVoidPayment_Click);
            // 
            // btnUpOH
            // 
            this.btnUpOH.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpOH.Appearance.Options.UseFont = true;
            this.btnUpOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnUpOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpOH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpOH.ImageOptions.Image")));
            this.btnUpOH.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnUpOH.Location = new System.Drawing.Point(43, 3);
            this.btnUpOH.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnUpOH.Name = "btnUpOH";
            this.btnUpOH.Size = new System.Drawing.Size(1, 1);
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
            this.btnDownOH.Location = new System.Drawing.Point(48, 3);
            this.btnDownOH.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnDownOH.Name = "btnDownOH";
            this.btnDownOH.Size = new System.Drawing.Size(3, 1);
            this.btnDownOH.TabIndex = 3;
            this.btnDownOH.Click += new System.EventHandler(this.btnDownOH_Click);
            // 
            // tlDateFrom
            // 
            this.tlDateFrom.ColumnCount = 1;
            this.tlDateFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDateFrom.Controls.Add(this.label11, 0, 0);
            this.tlDateFrom.Controls.Add(this.btnFromOH, 0, 1);
            this.tlDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDateFrom.Location = new System.Drawing.Point(23, 0);
            this.tlDateFrom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlDateFrom.Name = "tlDateFrom";
            this.tlDateFrom.RowCount = 2;
            this.tlDateFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlDateFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlDateFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlDateFrom.Size = new System.Drawing.Size(4, 1);
            this.tlDateFrom.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 1);
            this.label11.TabIndex = 0;
            this.label11.Text = "From";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFromOH
            // 
            this.btnFromOH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnFromOH.Appearance.Options.UseFont = true;
            this.btnFromOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnFromOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFromOH.Location = new System.Drawing.Point(0, 0);
            this.btnFromOH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnFromOH.Name = "btnFromOH";
            this.btnFromOH.Size = new System.Drawing.Size(4, 1);
            this.btnFromOH.TabIndex = 1;
            this.btnFromOH.Text = "simpleButton1";
            this.btnFromOH.Click += new System.EventHandler(this.btnFromOH_Click);
            // 
            // tlDateTo
            // 
            this.tlDateTo.ColumnCount = 1;
            this.tlDateTo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlDateTo.Controls.Add(this.label12, 0, 0);
            this.tlDateTo.Controls.Add(this.btnToOH, 0, 1);
            this.tlDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDateTo.Location = new System.Drawing.Point(33, 0);
            this.tlDateTo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlDateTo.Name = "tlDateTo";
            this.tlDateTo.RowCount = 2;
            this.tlDateTo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlDateTo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlDateTo.Size = new System.Drawing.Size(4, 1);
            this.tlDateTo.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(1, 1);
            this.label12.TabIndex = 1;
            this.label12.Text = "To";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnToOH
            // 
            this.btnToOH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnToOH.Appearance.Options.UseFont = true;
            this.btnToOH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnToOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnToOH.Location = new System.Drawing.Point(0, 0);
            this.btnToOH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToOH.Name = "btnToOH";
            this.btnToOH.Size = new System.Drawing.Size(4, 1);
            this.btnToOH.TabIndex = 2;
            this.btnToOH.Text = "simpleButton2";
            this.btnToOH.Click += new System.EventHandler(this.btnToOH_Click);
            // 
            // tlOrderHistoryLeftInvoice
            // 
            this.tlOrderHistoryLeftInvoice.ColumnCount = 1;
            this.tlOrderHistoryLeftInvoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.tlOrderHistoryTotalSummary, 0, 2);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.gcSalesHistory, 0, 0);
            this.tlOrderHistoryLeftInvoice.Controls.Add(this.lblCommentOH, 0, 1);
            this.tlOrderHistoryLeftInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrderHistoryLeftInvoice.Location = new System.Drawing.Point(0, 3);
            this.tlOrderHistoryLeftInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.tlOrderHistoryLeftInvoice.Name = "tlOrderHistoryLeftInvoice";
            this.tlOrderHistoryLeftInvoice.RowCount = 3;
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlOrderHistoryLeftInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlOrderHistoryLeftInvoice.Size = new System.Drawing.Size(29, 36);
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
            this.tlOrderHistoryTotalSummary.Location = new System.Drawing.Point(1, 29);
            this.tlOrderHistoryTotalSummary.Margin = new System.Windows.Forms.Padding(1);
            this.tlOrderHistoryTotalSummary.Name = "tlOrderHistoryTotalSummary";
            this.tlOrderHistoryTotalSummary.RowCount = 3;
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlOrderHistoryTotalSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlOrderHistoryTotalSummary.Size = new System.Drawing.Size(27, 6);
            this.tlOrderHistoryTotalSummary.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(19, 1);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(7, 1);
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
            this.label6.Location = new System.Drawing.Point(11, 1);
            this.label6.Margin = new System.Windows.Forms.Padding(1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(6, 1);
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
            this.label7.Size = new System.Drawing.Size(8, 1);
            this.label7.TabIndex = 0;
            this.label7.Text = "Total";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.tlOrderHistoryTotalSummary.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this.lTaxExemptOH);
            this.panel3.Controls.Add(this.lTax3OH);
            this.panel3.Controls.Add(this.lTax2OH);
            this.panel3.Controls.Add(this.lTax1OH);
            this.panel3.Controls.Add(this.lFinalPriceOH);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(11, 4);
            this.panel3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(15, 1);
            this.panel3.TabIndex = 4;
            // 
            // lTax3OH
            // 
            this.lTax3OH.AutoSize = true;
            this.lTax3OH.Location = new System.Drawing.Point(3, 9);
            this.lTax3OH.Name = "lTax3OH";
            this.lTax3OH.Size = new System.Drawing.Size(PageTOButtonNos, 13);
            this.lTax3OH.TabIndex = 3;
            this.lTax3OH.Text = "0.00";
            this.lTax3OH.Visible = false;
            // 
            // lTax2OH
            // 
            this.lTax2OH.AutoSize = true;
            this.lTax2OH.Location = new System.Drawing.Point(30, 8);
            this.lTax2OH.Name = "lTax2OH";
            this.lTax2OH.Size = new System.Drawing.Size(PageTOButtonNos, 13);
            this.lTax2OH.TabIndex = 2;
            this.lTax2OH.Text = "0.00";
            this.lTax2OH.Visible = false;
            this.lTax2OH.Click += new System.EventHandler(this.lTax2OH_Click);
            // 
            // lTax1OH
            // 
            this.lTax1OH.AutoSize = true;
            this.lTax1OH.Location = new System.Drawing.Point(30, 30);
            this.lTax1OH.Name = "lTax1OH";
            this.lTax1OH.Size = new System.Drawing.Size(PageTOButtonNos, 13);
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
            this.lFinalPriceOH.Size = new System.Drawing.Size(15, 1);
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
            this.lTotalOH.Location = new System.Drawing.Point(1, 2);
            this.lTotalOH.Margin = new System.Windows.Forms.Padding(1);
            this.lTotalOH.Name = "lTotalOH";
            this.lTotalOH.Size = new System.Drawing.Size(8, 1);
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
            this.lDiscountOH.Location = new System.Drawing.Point(11, 2);
            this.lDiscountOH.Margin = new System.Windows.Forms.Padding(1);
            this.lDiscountOH.Name = "lDiscountOH";
            this.lDiscountOH.Size = new System.Drawing.Size(6, 1);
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
            this.lTaxOH.Location = new System.Drawing.Point(19, 2);
            this.lTaxOH.Margin = new System.Windows.Forms.Padding(1);
            this.lTaxOH.Name = "lTaxOH";
            this.lTaxOH.Size = new System.Drawing.Size(7, 1);
            this.lTaxOH.TabIndex = 7;
            this.lTaxOH.Text = "$0.00";
            this.lTaxOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCommentOrderHistory
            // 
            this.lblCommentOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommentOrderHistory.Location = new System.Drawing.Point(3, 2);
            this.lblCommentOrderHistory.Name = "lblCommentOrderHistory";
            this.lblCommentOrderHistory.Size = new System.Drawing.Size(4, 4);
            this.lblCommentOrderHistory.TabIndex = 8;
            this.lblCommentOrderHistory.Text = "label11";
            this.lblCommentOrderHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCommentOrderHistory.Visible = false;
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
            this.gcSalesHistory.Size = new System.Drawing.Size(27, 25);
            this.gcSalesHistory.TabIndex = 5;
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
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.ColumnApplyTo = this.gridColumn3;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "StartsWith([Refund], \'t\')";
            formatConditionRuleExpression1.PredefinedName = "Red Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gridView3.FormatRules.Add(gridFormatRule1);
            this.gridView3.GridControl = this.gcSalesHistory;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.RowAutoHeight = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 25;
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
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
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn2.FieldName = "Description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 170;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit2.ReadOnly = true;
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
            this.gridColumn4.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn4.FieldName = "SubtotalS";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 42;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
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
            this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            this.repositoryItemMemoEdit4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit4.ReadOnly = true;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // lblCommentOH
            // 
            this.lblCommentOH.AutoSize = true;
            this.lblCommentOH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCommentOH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCommentOH.ForeColor = System.Drawing.Color.Red;
            this.lblCommentOH.Location = new System.Drawing.Point(3, 27);
            this.lblCommentOH.Name = "lblCommentOH";
            this.lblCommentOH.Size = new System.Drawing.Size(23, 1);
            this.lblCommentOH.TabIndex = 7;
            this.lblCommentOH.Text = "label13";
            this.lblCommentOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCommentOH.Click += new System.EventHandler(this.lblCommentOH_Click);
            // 
            // gcOrderHistory
            // 
            this.gcOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderHistory.Location = new System.Drawing.Point(39, 3);
            this.gcOrderHistory.MainView = this.gvOrderHistory;
            this.gcOrderHistory.Margin = new System.Windows.Forms.Padding(PageCategoryNos, 0, PageCategoryNos, 3);
            this.gcOrderHistory.Name = "gcOrderHistory";
            this.gcOrderHistory.Size = new System.Drawing.Size(40, 33);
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
            gridFormatRule2.Column = this.Status;
            gridFormatRule2.Name = "Format0";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], \'O\')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.Status;
            gridFormatRule3.Name = "Format1";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([StatusH], \'P\')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.Total;
            gridFormatRule4.Name = "Format2";
            formatConditionRuleExpression4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseFont = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([TotalH], \'-\')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.Name = "Format3";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression5.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression5.Expression = "StartsWith([StatusH], \'V\')";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            this.gvOrderHistory.FormatRules.Add(gridFormatRule2);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule3);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule4);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule5);
            this.gvOrderHistory.GridControl = this.gcOrderHistory;
            this.gvOrderHistory.Name = "gvOrderHistory";
            this.gvOrderHistory.OptionsBehavior.Editable = false;
            this.gvOrderHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrderHistory.OptionsSelection.MultiSelect = true;
            this.gvOrderHistory.OptionsView.ShowGroupPanel = false;
            this.gvOrderHistory.OptionsView.ShowIndicator = false;
            this.gvOrderHistory.RowHeight = 33;
            this.gvOrderHistory.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvOrderHistory_RowCellStyle);
            this.gvOrderHistory.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvOrderHistory_RowUpdated);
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
        }

    }
}
