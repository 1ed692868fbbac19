namespace QuateRio.View
{
    partial class frmSplitOrders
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
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.flMainTop = new System.Windows.Forms.FlowLayoutPanel();
            this.tlMainBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnVoidTable = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintAllChecks = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoid = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnMergeAgain = new DevExpress.XtraEditors.SimpleButton();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tlMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Controls.Add(this.flMainTop, 0, 0);
            this.tlMain.Controls.Add(this.tlMainBottom, 0, 1);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.RowCount = 2;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlMain.Size = new System.Drawing.Size(954, 661);
            this.tlMain.TabIndex = 0;
            // 
            // flMainTop
            // 
            this.flMainTop.AutoScroll = true;
            this.flMainTop.BackColor = System.Drawing.SystemColors.Control;
            this.flMainTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flMainTop.Location = new System.Drawing.Point(3, 3);
            this.flMainTop.Name = "flMainTop";
            this.flMainTop.Size = new System.Drawing.Size(948, 575);
            this.flMainTop.TabIndex = 0;
            // 
            // tlMainBottom
            // 
            this.tlMainBottom.ColumnCount = 15;
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlMainBottom.Controls.Add(this.btnVoidTable, 4, 0);
            this.tlMainBottom.Controls.Add(this.btnPrintAllChecks, 12, 0);
            this.tlMainBottom.Controls.Add(this.btnEdit, 6, 0);
            this.tlMainBottom.Controls.Add(this.btnVoid, 2, 0);
            this.tlMainBottom.Controls.Add(this.btnPrint, 10, 0);
            this.tlMainBottom.Controls.Add(this.btnReturn, 0, 0);
            this.tlMainBottom.Controls.Add(this.btnMergeAgain, 8, 0);
            this.tlMainBottom.Controls.Add(this.btnPay, 14, 0);
            this.tlMainBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainBottom.Location = new System.Drawing.Point(3, 584);
            this.tlMainBottom.Name = "tlMainBottom";
            this.tlMainBottom.RowCount = 1;
            this.tlMainBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainBottom.Size = new System.Drawing.Size(948, 74);
            this.tlMainBottom.TabIndex = 1;
            this.tlMainBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.tlMainBottom_Paint);
            // 
            // btnVoidTable
            // 
            this.btnVoidTable.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnVoidTable.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoidTable.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnVoidTable.Appearance.Options.UseBackColor = true;
            this.btnVoidTable.Appearance.Options.UseFont = true;
            this.btnVoidTable.Appearance.Options.UseForeColor = true;
            this.btnVoidTable.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVoidTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoidTable.Location = new System.Drawing.Point(241, 3);
            this.btnVoidTable.Name = "btnVoidTable";
            this.btnVoidTable.Size = new System.Drawing.Size(103, 68);
            this.btnVoidTable.TabIndex = 7;
            this.btnVoidTable.Text = "VOID TABLE";
            this.btnVoidTable.Click += new System.EventHandler(this.btnVoidTable_Click);
            // 
            // btnPrintAllChecks
            // 
            this.btnPrintAllChecks.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnPrintAllChecks.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintAllChecks.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnPrintAllChecks.Appearance.Options.UseBackColor = true;
            this.btnPrintAllChecks.Appearance.Options.UseFont = true;
            this.btnPrintAllChecks.Appearance.Options.UseForeColor = true;
            this.btnPrintAllChecks.Appearance.Options.UseTextOptions = true;
            this.btnPrintAllChecks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintAllChecks.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrintAllChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintAllChecks.Location = new System.Drawing.Point(717, 3);
            this.btnPrintAllChecks.Name = "btnPrintAllChecks";
            this.btnPrintAllChecks.Size = new System.Drawing.Size(103, 68);
            this.btnPrintAllChecks.TabIndex = 6;
            this.btnPrintAllChecks.Text = "PRINT ALL CHECKS";
            this.btnPrintAllChecks.Click += new System.EventHandler(this.btnPrintAllChecks_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit.Location = new System.Drawing.Point(360, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(103, 68);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "EDIT";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnVoid
            // 
            this.btnVoid.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnVoid.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoid.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnVoid.Appearance.Options.UseBackColor = true;
            this.btnVoid.Appearance.Options.UseFont = true;
            this.btnVoid.Appearance.Options.UseForeColor = true;
            this.btnVoid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVoid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoid.Location = new System.Drawing.Point(122, 3);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(103, 68);
            this.btnVoid.TabIndex = 4;
            this.btnVoid.Text = "VOID";
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.Appearance.Options.UseTextOptions = true;
            this.btnPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.Location = new System.Drawing.Point(598, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(103, 68);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "PRINT SELECTED CHECK";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnReturn.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturn.Location = new System.Drawing.Point(3, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(103, 68);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Text = "CANCEL";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnMergeAgain
            // 
            this.btnMergeAgain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnMergeAgain.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMergeAgain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnMergeAgain.Appearance.Options.UseBackColor = true;
            this.btnMergeAgain.Appearance.Options.UseFont = true;
            this.btnMergeAgain.Appearance.Options.UseForeColor = true;
            this.btnMergeAgain.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnMergeAgain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMergeAgain.Location = new System.Drawing.Point(479, 3);
            this.btnMergeAgain.Name = "btnMergeAgain";
            this.btnMergeAgain.Size = new System.Drawing.Size(103, 68);
            this.btnMergeAgain.TabIndex = 2;
            this.btnMergeAgain.Text = "MERGE";
            this.btnMergeAgain.Click += new System.EventHandler(this.btnMergeAgain_Click);
            // 
            // btnPay
            // 
            this.btnPay.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnPay.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnPay.Appearance.Options.UseBackColor = true;
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.Appearance.Options.UseForeColor = true;
            this.btnPay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPay.Location = new System.Drawing.Point(836, 3);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(109, 68);
            this.btnPay.TabIndex = 3;
            this.btnPay.Text = "PAY";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // frmSplitOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(954, 661);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.Name = "frmSplitOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Orders";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSplitOrders_Load);
            this.tlMain.ResumeLayout(false);
            this.tlMainBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.FlowLayoutPanel flMainTop;
        private System.Windows.Forms.TableLayoutPanel tlMainBottom;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnMergeAgain;
        private DevExpress.XtraEditors.SimpleButton btnVoid;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnPrintAllChecks;
        private DevExpress.XtraEditors.SimpleButton btnVoidTable;
    }
}
