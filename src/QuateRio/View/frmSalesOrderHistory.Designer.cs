using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace QuateRio.View
{
    /// <summary>
    /// Designer half of the order-history screen: the order-history panel of frmSales on a form
    /// of its own (filter rows, the item grid with totals and payments on the left, the order
    /// grid on the right, the bottom buttons) and a menu row with Done/Undone and RETURN.
    /// </summary>
    public partial class frmSalesOrderHistory
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Font bold15 = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, 129);
            Font bold12 = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 129);

            TableLayoutPanel TL(string name, float[] cols, float[] rows)
            {
                var t = new TableLayoutPanel { Name = name, Dock = DockStyle.Fill, Margin = new Padding(1), ColumnCount = cols.Length, RowCount = rows.Length };
                foreach (float c in cols) t.ColumnStyles.Add(c < 0 ? new ColumnStyle(SizeType.Absolute, -c) : new ColumnStyle(SizeType.Percent, c));
                foreach (float r in rows) t.RowStyles.Add(r < 0 ? new RowStyle(SizeType.Absolute, -r) : new RowStyle(SizeType.Percent, r));
                return t;
            }
            Label L(string name, string text, ContentAlignment align = ContentAlignment.MiddleCenter) =>
                new Label { Name = name, Text = text, Dock = DockStyle.Fill, Font = bold12, TextAlign = align, Margin = new Padding(0) };
            SimpleButton B(string name, string text) => new SimpleButton { Name = name, Text = text, Dock = DockStyle.Fill, Font = bold12 };
            ComboBox C(string name, params object[] items)
            {
                var c = new ComboBox { Name = name, Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, Font = bold15, Margin = new Padding(0) };
                c.Items.AddRange(items);
                return c;
            }
            GridColumn Col(string name, string caption, string field, int visibleIndex, RepositoryItem edit = null) =>
                new GridColumn { Name = name, Caption = caption, FieldName = field, VisibleIndex = visibleIndex, ColumnEdit = edit };

            // Filters (the first two rows of tlOrderHistory, collapsed by the Load handler).
            label10 = L("label10", "Pay Status"); label7 = L("label7", "Pay Type");
            label9 = L("label9", "Station No."); label8 = L("label8", "Order No."); label6 = L("label6", "Order Type"); label5 = L("label5", "Employee"); label11 = L("label11", "Done");
            cboPayOrderHistory = C("cboPayOrderHistory", "ALL", "Paid", "Open", "Void", "Refunded");
            cboPayTypeOrderHistory = C("cboPayTypeOrderHistory", "ALL", "Cash", "CCard", "Check", "Giftcard", "Others");
            cboStationNo = C("cboStationNo");
            txtOrderNo = new TextBox { Name = "txtOrderNo", Dock = DockStyle.Fill, Font = bold15, Margin = new Padding(0) };
            cboOrderTypeFilter = C("cboOrderTypeFilter");
            cboEmployees = C("cboEmployees");
            cboDone = C("cboDone", "ALL", "DONE", "UNDONE");
            cboDone.Enabled = false;
            tlSearchFilterLeftTitle = TL("tlSearchFilterLeftTitle", new[] { 50F, 50F }, new[] { 100F });
            tlSearchFilterLeftTitle.Controls.Add(label10, 0, 0); tlSearchFilterLeftTitle.Controls.Add(label7, 1, 0);
            tlSearchFilterLeft = TL("tlSearchFilterLeft", new[] { 50F, 50F }, new[] { 100F });
            tlSearchFilterLeft.Controls.Add(cboPayOrderHistory, 0, 0); tlSearchFilterLeft.Controls.Add(cboPayTypeOrderHistory, 1, 0);
            float[] filterCols = { 15F, 15F, 35F, 20F, 15F };
            tlSearchFilterTitle = TL("tlSearchFilterTitle", filterCols, new[] { 100F });
            tlSearchFilterTitle.Controls.Add(label9, 0, 0); tlSearchFilterTitle.Controls.Add(label8, 1, 0); tlSearchFilterTitle.Controls.Add(label6, 2, 0);
            tlSearchFilterTitle.Controls.Add(label5, 3, 0); tlSearchFilterTitle.Controls.Add(label11, 4, 0);
            tlSearchFilter = TL("tlSearchFilter", filterCols, new[] { 100F });
            tlSearchFilter.Controls.Add(cboStationNo, 0, 0); tlSearchFilter.Controls.Add(txtOrderNo, 1, 0); tlSearchFilter.Controls.Add(cboOrderTypeFilter, 2, 0);
            tlSearchFilter.Controls.Add(cboEmployees, 3, 0); tlSearchFilter.Controls.Add(cboDone, 4, 0);

            // Left: title with item paging, the items of the clicked order, comment, totals, payments.
            btnDetailsUpOH = B("btnDetailsUpOH", "▲"); btnDetailsDownOH = B("btnDetailsDownOH", "▼");
            lblTitleOH = L("lblTitleOH", "ORDER DETAILS");
            tableLayoutPanel13 = TL("tableLayoutPanel13", new[] { -40F, 100F, -40F }, new[] { 100F });
            tableLayoutPanel13.Controls.Add(btnDetailsUpOH, 0, 0); tableLayoutPanel13.Controls.Add(lblTitleOH, 1, 0); tableLayoutPanel13.Controls.Add(btnDetailsDownOH, 2, 0);

            repositoryItemMemoEdit4 = new RepositoryItemMemoEdit { Name = "repositoryItemMemoEdit4", AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True };
            repositoryItemMemoEdit5 = new RepositoryItemMemoEdit { Name = "repositoryItemMemoEdit5", AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True };
            gridColumn1 = Col("gridColumn1", "Q", "Quantity", 0);
            gridColumn2 = Col("gridColumn2", "NAME", "Description", 1, repositoryItemMemoEdit4);
            gridColumn3 = Col("gridColumn3", "G", "GuestNoS", 2);
            gridColumn4 = Col("gridColumn4", "PRICE", "SubtotalS", 3, repositoryItemMemoEdit5);
            gridColumn5 = Col("gridColumn5", "Void", "IsVoid", -1);
            gridColumn6 = Col("gridColumn6", "Refund", "Refund", -1);
            gridColumn7 = Col("gridColumn7", "Printed", "Printed", -1);
            gcSalesHistory = new GridControl { Name = "gcSalesHistory", Dock = DockStyle.Fill };
            gridView3 = new GridView { Name = "gridView3", GridControl = gcSalesHistory };
            gridView3.Columns.AddRange(new[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7 });
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.RowAutoHeight = true;
            gridView3.OptionsBehavior.Editable = false;
            gcSalesHistory.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit4, repositoryItemMemoEdit5 });
            gcSalesHistory.MainView = gridView3;
            gcSalesHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });

            lblCommentOH = L("lblCommentOH", "", ContentAlignment.MiddleLeft);

            label21 = L("label21", "TOTAL"); label22 = L("label22", "DISCOUNT"); label23 = L("label23", "TAX"); label24 = L("label24", "TIP"); label12 = L("label12", "DELIVERY FEE"); label1 = L("label1", "TAX EXEMPT");
            lTotalOH = L("lTotalOH", "0.00", ContentAlignment.MiddleRight); lDiscountOH = L("lDiscountOH", "0.00", ContentAlignment.MiddleRight);
            lTaxOH = L("lTaxOH", "0.00", ContentAlignment.MiddleRight); lTipOH = L("lTipOH", "0.00", ContentAlignment.MiddleRight);
            lDeliveryFeeOH = L("lDeliveryFeeOH", "0.00", ContentAlignment.MiddleRight); lTaxExemptOH = L("lTaxExemptOH", "0.00", ContentAlignment.MiddleRight);
            lTax1OH = L("lTax1OH", "0.00"); lTax2OH = L("lTax2OH", "0.00");
            lTax1OH.Visible = lTax2OH.Visible = false;
            float[] sixRows = { 16.6F, 16.6F, 16.6F, 16.6F, 16.6F, 17F };
            tableLayoutPanel10 = TL("tableLayoutPanel10", new[] { 100F }, sixRows);
            tableLayoutPanel11 = TL("tableLayoutPanel11", new[] { 100F }, sixRows);
            Label[] totalTitles = { label21, label22, label23, label24, label12, label1 };
            Label[] totalValues = { lTotalOH, lDiscountOH, lTaxOH, lTipOH, lDeliveryFeeOH, lTaxExemptOH };
            for (int i = 0; i < 6; i++) { tableLayoutPanel10.Controls.Add(totalTitles[i], 0, i); tableLayoutPanel11.Controls.Add(totalValues[i], 0, i); }
            label25 = L("label25", "TOTAL");
            lFinalPriceOH = L("lFinalPriceOH", "0.00");
            lFinalPriceOH.Font = bold15;
            tableLayoutPanel12 = TL("tableLayoutPanel12", new[] { 100F, -20F }, new[] { 50F, 50F });
            tableLayoutPanel12.Controls.Add(label25, 0, 0); tableLayoutPanel12.Controls.Add(lFinalPriceOH, 0, 1);
            tableLayoutPanel12.Controls.Add(lTax1OH, 1, 0); tableLayoutPanel12.Controls.Add(lTax2OH, 1, 1);
            tableLayoutPanel9 = TL("tableLayoutPanel9", new[] { 25F, 25F, 50F, -20F }, new[] { 100F });
            tableLayoutPanel9.Controls.Add(tableLayoutPanel10, 0, 0); tableLayoutPanel9.Controls.Add(tableLayoutPanel11, 1, 0); tableLayoutPanel9.Controls.Add(tableLayoutPanel12, 2, 0);

            label13 = L("label13", "CASH"); label14 = L("label14", "CREDITCARD"); label15 = L("label15", "CHECK"); label16 = L("label16", "OTHERS");
            lOHCash = L("lOHCash", "$0.00"); lOHCCard = L("lOHCCard", "$0.00"); lOHCheck = L("lOHCheck", "$0.00"); lOHOthers = L("lOHOthers", "$0.00");
            tlOrderHistoryPayment = TL("tlOrderHistoryPayment", new[] { 25F, 25F, 25F, 25F }, new[] { 35F, 65F });
            Label[] payTitles = { label13, label14, label15, label16 }, payValues = { lOHCash, lOHCCard, lOHCheck, lOHOthers };
            for (int i = 0; i < 4; i++) { tlOrderHistoryPayment.Controls.Add(payTitles[i], i, 0); tlOrderHistoryPayment.Controls.Add(payValues[i], i, 1); }

            tlOrderHistoryLeftInvoice = TL("tlOrderHistoryLeftInvoice", new[] { 100F }, new[] { 4F, 67F, 4F, 18F, 7F });
            tlOrderHistoryLeftInvoice.Controls.Add(tableLayoutPanel13, 0, 0);
            tlOrderHistoryLeftInvoice.Controls.Add(gcSalesHistory, 0, 1);
            tlOrderHistoryLeftInvoice.Controls.Add(lblCommentOH, 0, 2);
            tlOrderHistoryLeftInvoice.Controls.Add(tableLayoutPanel9, 0, 3);
            tlOrderHistoryLeftInvoice.Controls.Add(tlOrderHistoryPayment, 0, 4);

            // Right: the orders of today.
            repositoryItemDefault = new RepositoryItemTextEdit { Name = "repositoryItemDefault" };
            repositoryItemUber = new RepositoryItemTextEdit { Name = "repositoryItemUber" };
            repositoryItemDoor = new RepositoryItemTextEdit { Name = "repositoryItemDoor" };
            repositoryItemOK = new RepositoryItemTextEdit { Name = "repositoryItemOK" };
            repositoryItemGrub = new RepositoryItemTextEdit { Name = "repositoryItemGrub" };
            repositoryItemPost = new RepositoryItemTextEdit { Name = "repositoryItemPost" };
            repositoryItemSeam = new RepositoryItemTextEdit { Name = "repositoryItemSeam" };
            repositoryItemCaviar = new RepositoryItemTextEdit { Name = "repositoryItemCaviar" };
            repositoryItemDalmeRia = new RepositoryItemTextEdit { Name = "repositoryItemDalmeRia" };
            repositoryItemKDUber = new RepositoryItemTextEdit { Name = "repositoryItemKDUber" };
            repositoryItemKDDoor = new RepositoryItemTextEdit { Name = "repositoryItemKDDoor" };
            repositoryItemKDGrub = new RepositoryItemTextEdit { Name = "repositoryItemKDGrub" };
            repositoryItemKDRelay = new RepositoryItemTextEdit { Name = "repositoryItemKDRelay" };
            repositoryItemCOthers = new RepositoryItemTextEdit { Name = "repositoryItemCOthers" };
            repositoryItemKtown = new RepositoryItemTextEdit { Name = "repositoryItemKtown" };
            repositoryItemTextEdit1 = new RepositoryItemTextEdit { Name = "repositoryItemTextEdit1" };
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit { Name = "repositoryItemCheckEdit1" };
            repositoryItemCheckEdit2 = new RepositoryItemCheckEdit { Name = "repositoryItemCheckEdit2" };
            OrderID = Col("OrderID", "OrderID", "OrderID", -1);
            TipTotal = Col("TipTotal", "TipAmount", "TipTotal", -1);
            OrderedTime = Col("OrderedTime", "ORDER TIME", "OrderTimeOH", 0);
            PickupTime = Col("PickupTime", "PICKUP TIME", "PickupTimeOH", 1);
            Platform = Col("Platform", "T", "Platform", 2, repositoryItemDefault);
            Type = Col("Type", "TYPE", "OrderTypeH", 3);
            CustomerName = Col("CustomerName", "CUSTOMER INFO", "CustomerName", 4);
            StationNo = Col("StationNo", "O.ST", "StationNoOH", 5);
            OrderNo = Col("OrderNo", "ORDER #", "OrderNoWithSplitNo", 6);
            Total = Col("Total", "TOTAL", "InvoiceTotalButTip", 7);
            Tip = Col("Tip", "TIP", "TipTotalH", 8);
            PayType = Col("PayType", "PAY TYPE", "PayType", 9);
            Finish = Col("Finish", "DONE", "Finish", 10, repositoryItemCheckEdit2);
            Status = Col("Status", "STATUS", "StatusH", 11);
            TableNo = Col("TableNo", "TABLE", "TableNo", 12);
            Employee = Col("Employee", "EMPLOYEE", "OrderEmployee", 13);
            PhoneNo = Col("PhoneNo", "PHONE", "PhoneNo", 14);
            Address = Col("Address", "ADDRESS", "ChowlyAddress", 15);
            Notification = Col("Notification", "Notification Status", "Notification", 16);
            gcOrderHistory = new GridControl { Name = "gcOrderHistory", Dock = DockStyle.Fill };
            gvOrderHistory = new GridView { Name = "gvOrderHistory", GridControl = gcOrderHistory };
            gvOrderHistory.Columns.AddRange(new[] { OrderID, TipTotal, OrderedTime, PickupTime, Platform, Type, CustomerName, StationNo, OrderNo, Total, Tip, PayType, Finish, Status, TableNo, Employee, PhoneNo, Address, Notification });
            gvOrderHistory.OptionsView.ShowGroupPanel = false;
            gvOrderHistory.OptionsBehavior.Editable = false;
            gcOrderHistory.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemDefault, repositoryItemUber, repositoryItemDoor, repositoryItemOK, repositoryItemGrub, repositoryItemPost,
                repositoryItemSeam, repositoryItemCaviar, repositoryItemDalmeRia, repositoryItemKDUber, repositoryItemKDDoor, repositoryItemKDGrub, repositoryItemKDRelay, repositoryItemCOthers,
                repositoryItemKtown, repositoryItemTextEdit1, repositoryItemCheckEdit1, repositoryItemCheckEdit2 });
            gcOrderHistory.MainView = gvOrderHistory;
            gcOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvOrderHistory });
            gvOrderHistory.Click += gvOrderHistory_Click;
            gvOrderHistory.RowCellClick += gvOrderHistory_RowCellClick;
            gvOrderHistory.RowCellStyle += gvOrderHistory_RowCellStyle;
            gvOrderHistory.TopRowChanged += gvOrderHistory_TopRowChanged;

            // Bottom buttons of the frmSales panel (the last row, collapsed by the Load handler).
            btnResendOH = B("btnResendOH", "RESEND"); btnReprintReceiptOH = B("btnReprintReceiptOH", "REPRINT RECEIPT");
            btnEdit = B("btnEdit", "REFUND"); btnTipCash = B("btnTipCash", "CASH TIP ADJUSTMENT");
            tlOrderHistoryLeftBottomMenu = TL("tlOrderHistoryLeftBottomMenu", new[] { 25F, 25F, 25F, 25F }, new[] { 100F });
            tlOrderHistoryLeftBottomMenu.Controls.Add(btnResendOH, 0, 0); tlOrderHistoryLeftBottomMenu.Controls.Add(btnReprintReceiptOH, 1, 0);
            tlOrderHistoryLeftBottomMenu.Controls.Add(btnEdit, 2, 0); tlOrderHistoryLeftBottomMenu.Controls.Add(btnTipCash, 3, 0);
            btnCombineOrders_OH = B("btnCombineOrders_OH", "COMBINE ORDERS"); btnVoid = B("btnVoid", "VOID"); btnVoidPayment = B("btnVoidPayment", "VOID PAYMENT");
            lblFromOH = L("lblFromOH", "FROM"); btnFromOH = B("btnFromOH", System.DateTime.Today.ToShortDateString());
            lblToOH = L("lblToOH", "TO"); btnToOH = B("btnToOH", System.DateTime.Today.ToShortDateString());
            tlDateFrom = TL("tlDateFrom", new[] { 100F }, new[] { 40F, 60F });
            tlDateFrom.Controls.Add(lblFromOH, 0, 0); tlDateFrom.Controls.Add(btnFromOH, 0, 1);
            tlDateTo = TL("tlDateTo", new[] { 100F }, new[] { 40F, 60F });
            tlDateTo.Controls.Add(lblToOH, 0, 0); tlDateTo.Controls.Add(btnToOH, 0, 1);
            btnUpOH = B("btnUpOH", "▲"); btnDownOH = B("btnDownOH", "▼");
            btnUpOH.Click += btnUpOH_Click;
            btnDownOH.Click += btnDownOH_Click;
            tlOrderHistoryRightBottomMenu = TL("tlOrderHistoryRightBottomMenu", new[] { 15F, 15F, 15F, 15F, 15F, 12.5F, 12.5F }, new[] { 100F });
            tlOrderHistoryRightBottomMenu.Controls.Add(btnCombineOrders_OH, 0, 0); tlOrderHistoryRightBottomMenu.Controls.Add(btnVoid, 1, 0);
            tlOrderHistoryRightBottomMenu.Controls.Add(btnVoidPayment, 2, 0); tlOrderHistoryRightBottomMenu.Controls.Add(tlDateFrom, 3, 0);
            tlOrderHistoryRightBottomMenu.Controls.Add(tlDateTo, 4, 0); tlOrderHistoryRightBottomMenu.Controls.Add(btnUpOH, 5, 0);
            tlOrderHistoryRightBottomMenu.Controls.Add(btnDownOH, 6, 0);

            tlOrderHistory = TL("tlOrderHistory", new[] { 33F, 67F }, new[] { 2F, 4.5F, 85.5F, 8F, 8F });
            tlOrderHistory.Controls.Add(tlSearchFilterLeftTitle, 0, 0); tlOrderHistory.Controls.Add(tlSearchFilterTitle, 1, 0);
            tlOrderHistory.Controls.Add(tlSearchFilterLeft, 0, 1); tlOrderHistory.Controls.Add(tlSearchFilter, 1, 1);
            tlOrderHistory.Controls.Add(tlOrderHistoryLeftInvoice, 0, 2); tlOrderHistory.Controls.Add(gcOrderHistory, 1, 2);
            tlOrderHistory.Controls.Add(tlOrderHistoryLeftBottomMenu, 0, 4); tlOrderHistory.Controls.Add(tlOrderHistoryRightBottomMenu, 1, 4);

            // Menu row: done/undone (ready notice) and RETURN / HOME.
            btnDoneUndone = B("btnDoneUndone", "DONE / UNDONE");
            btnDoneUndone.Click += btnDoneUndone_Click;
            btnOK = B("btnOK", "RETURN");
            btnOK.Font = bold15;
            btnOK.Click += btnOK_Click;
            tlMenu = TL("tlMenu", new[] { 25F, 50F, 25F }, new[] { 100F });
            tlMenu.Dock = DockStyle.Bottom;
            tlMenu.Height = 70;
            tlMenu.Controls.Add(btnDoneUndone, 0, 0); tlMenu.Controls.Add(btnOK, 2, 0);

            myDockManager1 = new WindowsFormsApplication23.MyDockManager(components) { Form = this };
            myDockManager1.StartDocking += myDockManager1_StartDocking;

            Name = "frmSalesOrderHistory";
            Text = "Order History";
            BackColor = Color.White;
            ClientSize = new Size(1280, 800);
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Controls.Add(tlOrderHistory);
            Controls.Add(tlMenu);
            Load += frmSalesOrderHistory_Load;
            Shown += frmSalesOrderHistory_Shown;
        }
    }
}
