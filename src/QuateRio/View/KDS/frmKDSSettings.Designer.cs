namespace QuateRio.View.KDS
{
    partial class frmKDSSettings
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TextBox txtFontOrderNo;
        private System.Windows.Forms.Label lblFontOrderNo;
        private System.Windows.Forms.TextBox txtFontGrid;
        private System.Windows.Forms.Label lblFontGrid;
        private System.Windows.Forms.TextBox txtOrderNoSymbol;
        private System.Windows.Forms.Label lblOrderNoSymbol;
        private System.Windows.Forms.TextBox txtSoundTimes;
        private System.Windows.Forms.Label lblSoundTimes;
        private System.Windows.Forms.ComboBox cboPriorityWay;
        private System.Windows.Forms.Label lblPriorityWay;
        private System.Windows.Forms.ComboBox cboHowDoneItem;
        private System.Windows.Forms.Label lblHowDoneItem;
        private System.Windows.Forms.CheckBox chkApplyPriority;
        private System.Windows.Forms.CheckBox chkSortByCategory;
        private System.Windows.Forms.CheckBox chkDoneWithTablePay;
        private System.Windows.Forms.CheckBox chkShowChangePriority;
        private System.Windows.Forms.CheckBox chkDisableCloseTable;
        private System.Windows.Forms.CheckBox chkClearPaidTakeout;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.txtFontOrderNo = new System.Windows.Forms.TextBox();
            this.lblFontOrderNo = new System.Windows.Forms.Label();
            this.txtFontGrid = new System.Windows.Forms.TextBox();
            this.lblFontGrid = new System.Windows.Forms.Label();
            this.txtOrderNoSymbol = new System.Windows.Forms.TextBox();
            this.lblOrderNoSymbol = new System.Windows.Forms.Label();
            this.txtSoundTimes = new System.Windows.Forms.TextBox();
            this.lblSoundTimes = new System.Windows.Forms.Label();
            this.cboPriorityWay = new System.Windows.Forms.ComboBox();
            this.lblPriorityWay = new System.Windows.Forms.Label();
            this.cboHowDoneItem = new System.Windows.Forms.ComboBox();
            this.lblHowDoneItem = new System.Windows.Forms.Label();
            this.chkApplyPriority = new System.Windows.Forms.CheckBox();
            this.chkSortByCategory = new System.Windows.Forms.CheckBox();
            this.chkDoneWithTablePay = new System.Windows.Forms.CheckBox();
            this.chkShowChangePriority = new System.Windows.Forms.CheckBox();
            this.chkDisableCloseTable = new System.Windows.Forms.CheckBox();
            this.chkClearPaidTakeout = new System.Windows.Forms.CheckBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.ColumnCount = 2;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlMain.RowCount = 13;
            for (int i = 0; i < 12; i++)
                this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tlMain.Name = "tlMain";
            this.lblFontOrderNo.Text = "Order # font size";
            this.lblFontOrderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFontOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlMain.Controls.Add(this.lblFontOrderNo, 0, 0);
            this.txtFontOrderNo.Name = "txtFontOrderNo";
            this.txtFontOrderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.txtFontOrderNo, 1, 0);
            this.lblFontGrid.Text = "Item font size (+/-)";
            this.lblFontGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFontGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlMain.Controls.Add(this.lblFontGrid, 0, 1);
            this.txtFontGrid.Name = "txtFontGrid";
            this.txtFontGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.txtFontGrid, 1, 1);
            this.lblOrderNoSymbol.Text = "Order # symbol";
            this.lblOrderNoSymbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderNoSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlMain.Controls.Add(this.lblOrderNoSymbol, 0, 2);
            this.txtOrderNoSymbol.Name = "txtOrderNoSymbol";
            this.txtOrderNoSymbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.txtOrderNoSymbol, 1, 2);
            this.lblSoundTimes.Text = "New order sound times";
            this.lblSoundTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSoundTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlMain.Controls.Add(this.lblSoundTimes, 0, 3);
            this.txtSoundTimes.Name = "txtSoundTimes";
            this.txtSoundTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.txtSoundTimes, 1, 3);
            this.lblPriorityWay.Text = "Priority colour";
            this.lblPriorityWay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriorityWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlMain.Controls.Add(this.lblPriorityWay, 0, 4);
            this.cboPriorityWay.Name = "cboPriorityWay";
            this.cboPriorityWay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.cboPriorityWay, 1, 4);
            this.lblHowDoneItem.Text = "Item done by";
            this.lblHowDoneItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHowDoneItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlMain.Controls.Add(this.lblHowDoneItem, 0, 5);
            this.cboHowDoneItem.Name = "cboHowDoneItem";
            this.cboHowDoneItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.cboHowDoneItem, 1, 5);
            this.chkApplyPriority.Name = "chkApplyPriority";
            this.chkApplyPriority.Text = "Apply priority";
            this.chkApplyPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.chkApplyPriority, 0, 6);
            this.tlMain.SetColumnSpan(this.chkApplyPriority, 2);
            this.chkSortByCategory.Name = "chkSortByCategory";
            this.chkSortByCategory.Text = "Sort items by category";
            this.chkSortByCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.chkSortByCategory, 0, 7);
            this.tlMain.SetColumnSpan(this.chkSortByCategory, 2);
            this.chkDoneWithTablePay.Name = "chkDoneWithTablePay";
            this.chkDoneWithTablePay.Text = "Done when table is paid";
            this.chkDoneWithTablePay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.chkDoneWithTablePay, 0, 8);
            this.tlMain.SetColumnSpan(this.chkDoneWithTablePay, 2);
            this.chkShowChangePriority.Name = "chkShowChangePriority";
            this.chkShowChangePriority.Text = "Show change priority";
            this.chkShowChangePriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.chkShowChangePriority, 0, 9);
            this.tlMain.SetColumnSpan(this.chkShowChangePriority, 2);
            this.chkDisableCloseTable.Name = "chkDisableCloseTable";
            this.chkDisableCloseTable.Text = "Table orders can't be removed";
            this.chkDisableCloseTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.chkDisableCloseTable, 0, 10);
            this.tlMain.SetColumnSpan(this.chkDisableCloseTable, 2);
            this.chkClearPaidTakeout.Name = "chkClearPaidTakeout";
            this.chkClearPaidTakeout.Text = "Clear paid takeout";
            this.chkClearPaidTakeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Controls.Add(this.chkClearPaidTakeout, 0, 11);
            this.tlMain.SetColumnSpan(this.chkClearPaidTakeout, 2);
            this.cboPriorityWay.Items.AddRange(new object[] { "None", "Auto", "Tap" });
            this.cboHowDoneItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHowDoneItem.Items.AddRange(new object[] { "One tap: done", "Two taps: cooking, done" });
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.tlMain.Controls.Add(this.btnSave, 0, 12);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.tlMain.Controls.Add(this.btnCancel, 1, 12);
            // 
            // frmKDSSettings
            // 
            this.ClientSize = new System.Drawing.Size(420, 520);
            this.ControlBox = false;
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmKDSSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kitchen Display Settings";
            this.Load += new System.EventHandler(this.frmKDSSettings_Load);
            this.tlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
