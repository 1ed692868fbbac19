namespace QuateRio.View
{
    partial class frmSalesSelfLGNew
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.tlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlMainTop = new System.Windows.Forms.TableLayoutPanel();
            this.lblExit = new System.Windows.Forms.Label();
            this.btnTitle = new DevExpress.XtraEditors.SimpleButton();
            this.lblExit2 = new System.Windows.Forms.Label();
            this.tlMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.tlSalesLeft = new System.Windows.Forms.TableLayoutPanel();
            this.gcSales = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNotice = new System.Windows.Forms.Label();
            this.tlSalesButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.tlMenuButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bMenu1 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu2 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu3 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu4 = new DevExpress.XtraEditors.SimpleButton();
            this.bMenu5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnCount = new DevExpress.XtraEditors.SimpleButton();
            this.tlMainBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayNoLG = new DevExpress.XtraEditors.SimpleButton();
            this.btnCharging = new DevExpress.XtraEditors.SimpleButton();
            this.tlMain.SuspendLayout();
            this.tlMainTop.SuspendLayout();
            this.tlMiddle.SuspendLayout();
            this.tlSalesLeft.SuspendLayout();
            this.tlSalesButtons.SuspendLayout();
            this.tlMenuButtons.SuspendLayout();
            this.tlMainBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // tlMain: title row, order and item buttons, pay row
            //
            this.tlMain.ColumnCount = 1;
            this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMain.RowCount = 3;
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlMain.Controls.Add(this.tlMainTop, 0, 0);
            this.tlMain.Controls.Add(this.tlMiddle, 0, 1);
            this.tlMain.Controls.Add(this.tlMainBottom, 0, 2);
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Name = "tlMain";
            //
            // tlMainTop: the two corner labels are the hidden exit (five taps, then a PIN)
            //
            this.tlMainTop.ColumnCount = 3;
            this.tlMainTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlMainTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlMainTop.RowCount = 1;
            this.tlMainTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainTop.Controls.Add(this.lblExit, 0, 0);
            this.tlMainTop.Controls.Add(this.btnTitle, 1, 0);
            this.tlMainTop.Controls.Add(this.lblExit2, 2, 0);
            this.tlMainTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainTop.Name = "tlMainTop";
            this.tlMainTop.Paint += new System.Windows.Forms.PaintEventHandler(this.tlMainTop_Paint);
            this.lblExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExit.Name = "lblExit";
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            this.btnTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.btnTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Text = "COUNT : 0";
            this.lblExit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExit2.Name = "lblExit2";
            this.lblExit2.DoubleClick += new System.EventHandler(this.lblExit_DoubleClick);
            //
            // tlMiddle: the order grid on the left, the item buttons on the right
            //
            this.tlMiddle.ColumnCount = 2;
            this.tlMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlMiddle.RowCount = 1;
            this.tlMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMiddle.Controls.Add(this.tlSalesLeft, 0, 0);
            this.tlMiddle.Controls.Add(this.tlSalesButtons, 1, 0);
            this.tlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMiddle.Name = "tlMiddle";
            this.tlSalesLeft.ColumnCount = 1;
            this.tlSalesLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlSalesLeft.RowCount = 2;
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlSalesLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesLeft.Controls.Add(this.gcSales, 0, 0);
            this.tlSalesLeft.Controls.Add(this.lblNotice, 0, 1);
            this.tlSalesLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesLeft.Name = "tlSalesLeft";
            //
            // gcSales / gridView1: the order lines
            //
            this.gcSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSales.MainView = this.gridView1;
            this.gcSales.Name = "gcSales";
            this.gcSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcQty, this.gcDescription, this.gcPrice });
            this.gridView1.GridControl = this.gcSales;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gcQty.Caption = "QTY";
            this.gcQty.FieldName = "Quantity";
            this.gcQty.Name = "gcQty";
            this.gcQty.Visible = true;
            this.gcQty.VisibleIndex = 0;
            this.gcQty.Width = 40;
            this.gcDescription.Caption = "NAME";
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 1;
            this.gcDescription.Width = 240;
            this.gcPrice.Caption = "PRICE";
            this.gcPrice.FieldName = "SubtotalS";
            this.gcPrice.Name = "gcPrice";
            this.gcPrice.Visible = true;
            this.gcPrice.VisibleIndex = 2;
            this.gcPrice.Width = 70;
            this.lblNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotice.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tlSalesButtons: row 0 scroll buttons, row 1 item buttons, row 2 delete, row 3 count.
            // checkCharging closes rows 0, 2, 3 and column 1 on a station that is not a charging
            // station, so only the item buttons remain.
            //
            this.tlSalesButtons.ColumnCount = 2;
            this.tlSalesButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlSalesButtons.RowCount = 4;
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlSalesButtons.Controls.Add(this.btnUp, 0, 0);
            this.tlSalesButtons.Controls.Add(this.btnDown, 1, 0);
            this.tlSalesButtons.Controls.Add(this.tlMenuButtons, 0, 1);
            this.tlSalesButtons.Controls.Add(this.btnDeleteItem, 0, 2);
            this.tlSalesButtons.SetColumnSpan(this.btnDeleteItem, 2);
            this.tlSalesButtons.Controls.Add(this.btnCount, 0, 3);
            this.tlSalesButtons.SetColumnSpan(this.btnCount, 2);
            this.tlSalesButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlSalesButtons.Name = "tlSalesButtons";
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.Name = "btnUp";
            this.btnUp.Text = "UP";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.Name = "btnDown";
            this.btnDown.Text = "DOWN";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            this.tlMenuButtons.ColumnCount = 1;
            this.tlMenuButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMenuButtons.RowCount = 5;
            this.tlMenuButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenuButtons.Name = "tlMenuButtons";
            DevExpress.XtraEditors.SimpleButton[] menuButtons = { this.bMenu1, this.bMenu2, this.bMenu3, this.bMenu4, this.bMenu5 };
            for (int i = 0; i < menuButtons.Length; i++)
            {
                this.tlMenuButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
                this.tlMenuButtons.Controls.Add(menuButtons[i], 0, i);
                menuButtons[i].Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
                menuButtons[i].Dock = System.Windows.Forms.DockStyle.Fill;
                menuButtons[i].Name = "bMenu" + (i + 1);
                // The laid-out size on a 1024 x 768 kiosk: fillMenuButtons wraps the item names to
                // this width while the buttons are still hidden (a table lays out only visible ones).
                menuButtons[i].Size = new System.Drawing.Size(542, 100);
                menuButtons[i].Visible = false;
                menuButtons[i].Click += new System.EventHandler(this.bMenu_Click);
            }
            this.btnDeleteItem.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.btnDeleteItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Text = "DELETE ITEM";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click_1);
            this.btnCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCount.Name = "btnCount";
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            //
            // tlMainBottom: CANCEL and PAY (ID card); columns 2 and 3 (pay by credit card, recharge)
            // are closed by checkCharging on a station that is not a charging station
            //
            this.tlMainBottom.ColumnCount = 4;
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMainBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlMainBottom.RowCount = 1;
            this.tlMainBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlMainBottom.Controls.Add(this.btnCancel, 0, 0);
            this.tlMainBottom.Controls.Add(this.btnPay, 1, 0);
            this.tlMainBottom.Controls.Add(this.btnPayNoLG, 2, 0);
            this.tlMainBottom.Controls.Add(this.btnCharging, 3, 0);
            this.tlMainBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMainBottom.Name = "tlMainBottom";
            DevExpress.XtraEditors.SimpleButton[] payButtons = { this.btnCancel, this.btnPay, this.btnPayNoLG, this.btnCharging };
            string[] payTexts = { "CANCEL", "PAY", "PAY BY CARD", "RECHARGE" };
            for (int i = 0; i < payButtons.Length; i++)
            {
                payButtons[i].Appearance.Font = new System.Drawing.Font("Segoe UI", 22F, System.Drawing.FontStyle.Bold);
                payButtons[i].Dock = System.Windows.Forms.DockStyle.Fill;
                payButtons[i].Text = payTexts[i];
            }
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnPay.Name = "btnPay";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            this.btnPayNoLG.Name = "btnPayNoLG";
            this.btnPayNoLG.Click += new System.EventHandler(this.btnPayNoLG_Click);
            this.btnCharging.Name = "btnCharging";
            this.btnCharging.Click += new System.EventHandler(this.btnCharging_Click);
            //
            // frmSalesSelfLGNew
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSalesSelfLGNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSalesSelfLGNew";
            this.Load += new System.EventHandler(this.frmSalesSelfLGNew_Load);
            this.Shown += new System.EventHandler(this.frmSalesSelfLGNew_Shown);
            this.tlMenuButtons.ResumeLayout(false);
            this.tlSalesButtons.ResumeLayout(false);
            this.tlSalesLeft.ResumeLayout(false);
            this.tlMiddle.ResumeLayout(false);
            this.tlMainTop.ResumeLayout(false);
            this.tlMainBottom.ResumeLayout(false);
            this.tlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlMain;
        private System.Windows.Forms.TableLayoutPanel tlMainTop;
        private System.Windows.Forms.Label lblExit;
        private DevExpress.XtraEditors.SimpleButton btnTitle;
        private System.Windows.Forms.Label lblExit2;
        private System.Windows.Forms.TableLayoutPanel tlMiddle;
        private System.Windows.Forms.TableLayoutPanel tlSalesLeft;
        private DevExpress.XtraGrid.GridControl gcSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcQty;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.TableLayoutPanel tlSalesButtons;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private System.Windows.Forms.TableLayoutPanel tlMenuButtons;
        private DevExpress.XtraEditors.SimpleButton bMenu1;
        private DevExpress.XtraEditors.SimpleButton bMenu2;
        private DevExpress.XtraEditors.SimpleButton bMenu3;
        private DevExpress.XtraEditors.SimpleButton bMenu4;
        private DevExpress.XtraEditors.SimpleButton bMenu5;
        private DevExpress.XtraEditors.SimpleButton btnDeleteItem;
        private DevExpress.XtraEditors.SimpleButton btnCount;
        private System.Windows.Forms.TableLayoutPanel tlMainBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private DevExpress.XtraEditors.SimpleButton btnPayNoLG;
        private DevExpress.XtraEditors.SimpleButton btnCharging;
    }
}
