/*
 * Lets the user pick two of today's orders and merge the first into the second. Load filters
 * todayOrdersList into the right-hand grid. The mouse-down handler turns clicks into at most two
 * selected rows: the first is recorded as the source and the second as the target, an order's
 * items are shown in the left grid, and Combine is enabled only when both are chosen. Combine asks
 * for confirmation, then combineOrders reads both orders' items, marks the source order inactive,
 * moves its modifier rows to the target, and fills TargetInvoiceItemList before the form closes
 * with OK.
 */
namespace QuateRio.View
{
    using QuateRio.Common;
    using QuateRio.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmCombineOrders : Form
    {
        /// <summary>
        /// Public and filled by combineOrders; if no combine succeeds it remains the empty list
        /// created here.
        /// </summary>
        public BindingList<InvoiceItem> TargetInvoiceItemList = new BindingList<InvoiceItem>();

        private List<Invoice> gridOrderHistoryinvoiceList = new List<Invoice>();
        private List<ServiceItem> serviceItemList = new List<ServiceItem>();
        /// <summary>
        /// Order IDs are kept as text because combineOrders concatenates them straight into its
        /// SQL; both are reset to empty when no row is selected.
        /// </summary>
        private string sSourceOrderID = "";
        private string sTargetOrderID = "";
        private Invoice sourceInvoice;
        public Invoice targetInvoice;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistory;
        private DevExpress.XtraGrid.GridControl gcOrderHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderHistory;
        private DevExpress.XtraGrid.Columns.GridColumn OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderedTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn Employee;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TableLayoutPanel tlOrderHistoryRightBottomMenu;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCombine;
        private DevExpress.XtraEditors.SimpleButton btnDownOH;
        private DevExpress.XtraEditors.SimpleButton btnUpOH;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gcSalesHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;

        /// <summary>
        /// Must be assigned before the form loads; if it is null, the exception from the filter in
        /// Load is shown in a message box and the grid stays empty.
        /// </summary>
        public List<Invoice> todayOrdersList { get; set; }

        public List<InvoiceItem> todayOrdersItemsList { get; set; }

        public string TargetOrderNo { get; set; }

        public frmCombineOrders()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes without any database change, so TargetInvoiceItemList keeps whatever it held.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Confirms with the user and, on Yes, combines the orders and closes with OK. When the
        /// combine fails, or the source order has no items, the dialog stays open.
        /// </summary>
        private void btnCombine_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs
            {
                Caption = "  Information",
                Text = "*          Do you want to combine orders ?         *",
                Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No }
            };
            args.Showing += new EventHandler<DevExpress.XtraEditors.XtraMessageShowingArgs>(Util.Args_Showing_YesNo);
            if (DevExpress.XtraEditors.XtraMessageBox.Show(args) == DialogResult.Yes)
            {
                if (!this.combineOrders()) return;
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// The paging buttons move the order grid a page down or up.
        /// </summary>
        private void btnDownOH_Click(object sender, EventArgs e)
        {
            this.gvOrderHistory.MoveNextPage();
        }

        private void btnUpOH_Click(object sender, EventArgs e)
        {
            this.gvOrderHistory.MovePrevPage();
        }

        /// <summary>
        /// Merges the source order into the target. TargetInvoiceItemList ends up holding the
        /// target's items followed by the source's items. Returns false when it was not set.
        /// </summary>
        private bool combineOrders()
        {
            Database database;
            BindingList<InvoiceItem> invoiceItemList = null;
            InvoiceItem item = new InvoiceItem();
            List<InvoiceItem> invoiceItemsList = new List<InvoiceItem>();
            // Target items are read first so they lead the merged list; GetEditInvoiceItemsInfo
            // reads an order's items into the list it is given.
            item.GetEditInvoiceItemsInfo(invoiceItemsList, this.sTargetOrderID, null);
            invoiceItemList = new BindingList<InvoiceItem>(invoiceItemsList);
            BindingList<InvoiceItem> sourceItemList = new BindingList<InvoiceItem>();
            List<InvoiceItem> sourceItemsList = new List<InvoiceItem>();
            item.GetEditInvoiceItemsInfo(sourceItemsList, this.sSourceOrderID, null);
            sourceItemList = new BindingList<InvoiceItem>(sourceItemsList);
            if ((sourceItemList != null) && (sourceItemList.Count > 0))
            {
                // The merge into invoiceItemList happens in memory; only the two updates below
                // write to the database.
                foreach (InvoiceItem item2 in sourceItemList)
                {
                    invoiceItemList.Add(item2);
                }
                database = new Database();
                // The source order is deactivated, not deleted; if this update fails, its error is
                // shown and the modifier rows are left alone.
                string str = "Update Orders Set Active = 'false' where OrderID = '" + this.sSourceOrderID + "'";
                if (!database.updateDatawithQuery(str))
                {
                    MessageBox.Show(database.ErrorMessage);
                }
                else
                {
                    // Runs only after the deactivation succeeded and points the source order's
                    // modifier rows at the target order's ID; a failure here leaves the source
                    // inactive with its modifiers still under its own ID.
                    string sql = "Update Order_Details_Modifiers Set OrderID = '" + this.sTargetOrderID + "' where OrderID = '" + this.sSourceOrderID + "'";
                    if (!database.updateDatawithQuery(sql))
                    {
                        MessageBox.Show(database.ErrorMessage);
                    }
                    else
                    {
                        // The merged list is published only after both updates succeed; every
                        // other path falls through to return false.
                        this.TargetInvoiceItemList = invoiceItemList;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces both picks with empty Invoice objects so later reads of their OrderNo or
        /// OrderID do not meet null before a row is chosen.
        /// </summary>
        private void frmCombineOrders_Load(object sender, EventArgs e)
        {
            this.sourceInvoice = new Invoice();
            this.targetInvoice = new Invoice();
            this.serviceItemList = Global.pos.serviceItemList;
            this.gridOrderHistoryinvoiceList = new List<Invoice>();
            try
            {
                this.gridOrderHistoryinvoiceList = (from x in this.todayOrdersList.FindAll(delegate (Invoice x)
                {
                    // Keeps orders dated today whose Status is 1 and whose SplitNo and SplitCount
                    // are both 0; for example, a today order with Status 1 but SplitCount 2 is
                    // dropped. The rest are sorted by date and time, then order number.
                    return (((x.OrderDate.Date == DateTime.Today) && (x.Status == 1)) && (x.SplitNo == 0)) && (x.SplitCount == 0);
                })
                    orderby x.OrderDate, x.OrderNo, x.SplitNo
                                                    select x).ToList();
                this.gcOrderHistory.DataSource = this.gridOrderHistoryinvoiceList;
                // Clears the focused row so no order looks chosen until the user clicks one.
                this.gvOrderHistory.FocusInvalidRow();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void gvOrderHistory_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes over row selection from the grid: marking the mouse event handled stops the grid's
        /// own click selection, and this code toggles the clicked row instead, allowing at most two
        /// selected rows.
        /// </summary>
        private void gvOrderHistory_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.InRow)
            {
                Invoice row = new Invoice();
                ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                int rowHandle = info.RowHandle;
                // Clicking an already selected row unselects it; in that case row stays an empty
                // Invoice.
                if (view.IsRowSelected(rowHandle))
                {
                    view.UnselectRow(rowHandle);
                }
                else
                {
                    // A third pick is ignored while two rows are selected.
                    if (this.gvOrderHistory.SelectedRowsCount == 2)
                    {
                        return;
                    }
                    view.SelectRow(rowHandle);
                    row = (Invoice)this.gvOrderHistory.GetRow(rowHandle);
                }
                int[] selectedRows = this.gvOrderHistory.GetSelectedRows();
                if (selectedRows.Count() > 0)
                {
                    this.showSelectedInvoiceToHistoryGrid(row);
                }
                // With one row left, that row becomes the source and its items are shown. This
                // also covers unselecting one of two rows: whichever row remains becomes the
                // source.
                if (selectedRows.Count() == 1)
                {
                    row = (Invoice)this.gvOrderHistory.GetRow(selectedRows[0]);
                    this.showSelectedInvoiceToHistoryGrid(row);
                    this.sourceInvoice = row;
                    this.sSourceOrderID = row.OrderID.ToString();
                    this.lblMessage.Text = "Combine Order #( " + row.OrderNo + " ) into Order #(     ).";
                    this.btnCombine.Enabled = false;
                }
                else if (selectedRows.Count() == 2)
                {
                    // A count of two is only reached by selecting, so row is the clicked one and
                    // becomes the target; for example, clicking order 12 then order 15 combines 12
                    // into 15.
                    this.targetInvoice = row;
                    this.sTargetOrderID = row.OrderID.ToString();
                    this.lblMessage.Text = "Combine Order #( " + this.sourceInvoice.OrderNo + " ) into Order #( " + this.targetInvoice.OrderNo + " ).";
                    this.sSourceOrderID = this.sourceInvoice.OrderID.ToString();
                    this.sTargetOrderID = this.targetInvoice.OrderID.ToString();
                    this.btnCombine.Enabled = true;
                }
                else if (selectedRows.Count() == 0)
                {
                    // With nothing selected, the picks, IDs, item grid and label return to their
                    // starting state and Combine is disabled.
                    this.sourceInvoice = new Invoice();
                    this.targetInvoice = new Invoice();
                    this.sSourceOrderID = "";
                    this.sTargetOrderID = "";
                    this.gcSalesHistory.DataSource = null;
                    this.lblMessage.Text = "Combine Order #(  ) into Order #(  ).";
                    this.btnCombine.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reads the order's items through GetEditInvoiceItemsInfo and binds them to the left grid;
        /// any exception is shown in a message box instead of reaching the click handler.
        /// </summary>
        private void showSelectedInvoiceToHistoryGrid(Invoice parInvoice)
        {
            try
            {
                BindingList<InvoiceItem> list = new BindingList<InvoiceItem>();
                InvoiceItem item = new InvoiceItem();
                List<InvoiceItem> invoiceItemsList = new List<InvoiceItem>();
                item.GetEditInvoiceItemsInfo(invoiceItemsList, parInvoice.OrderID.ToString(), null);
                list = new BindingList<InvoiceItem>(invoiceItemsList);
                this.gcSalesHistory.DataSource = null;
                this.gcSalesHistory.DataSource = list;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, maximized, topmost layout: the left third holds the item grid, and
        /// the right two thirds hold the order grid, the message label and the button row. Combine
        /// starts disabled, and the order grid allows multi-select and routes mouse-down to the
        /// selection handler. Format rules color the status cell by its first letter, color the
        /// total red when it starts with a minus, and style item rows by their void, refund and
        /// printed flags.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCombineOrders));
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlOrderHistory = new System.Windows.Forms.TableLayoutPanel();
            this.tlOrderHistoryRightBottomMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCombine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownOH = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpOH = new DevExpress.XtraEditors.SimpleButton();
            this.gcOrderHistory = new DevExpress.XtraGrid.GridControl();
            this.gvOrderHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Employee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcSalesHistory = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tlOrderHistory.SuspendLayout();
            this.tlOrderHistoryRightBottomMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // Status
            // 
            this.Status.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
            this.Status.AppearanceCell.Options.UseFont = true;
            this.Status.AppearanceCell.Options.UseTextOptions = true;
            this.Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Status.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Status.AppearanceHeader.Options.UseBackColor = true;
            this.Status.Caption = "Status";
            this.Status.FieldName = "StatusH";
            this.Status.Name = "Status";
            this.Status.OptionsColumn.AllowEdit = false;
            this.Status.OptionsColumn.ReadOnly = true;
            this.Status.Visible = true;
            this.Status.VisibleIndex = 3;
            this.Status.Width = 88;
            // 
            // Total
            // 
            this.Total.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
            this.Total.AppearanceCell.Options.UseFont = true;
            this.Total.AppearanceCell.Options.UseTextOptions = true;
            this.Total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Total.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Total.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Total.AppearanceHeader.Options.UseBackColor = true;
            this.Total.Caption = "Total";
            this.Total.FieldName = "TotalH";
            this.Total.Name = "Total";
            this.Total.OptionsColumn.AllowEdit = false;
            this.Total.OptionsColumn.ReadOnly = true;
            this.Total.Visible = true;
            this.Total.VisibleIndex = 2;
            this.Total.Width = 71;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "G";
            this.gridColumn3.FieldName = "GuestNoS";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 21;
            // 
            // tlOrderHistory
            // 
            this.tlOrderHistory.BackColor = System.Drawing.Color.White;
            this.tlOrderHistory.ColumnCount = 2;
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlOrderHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tlOrderHistory.Controls.Add(this.tlOrderHistoryRightBottomMenu, 1, 2);
            this.tlOrderHistory.Controls.Add(this.gcOrderHistory, 1, 0);
            this.tlOrderHistory.Controls.Add(this.panel1, 0, 0);
            this.tlOrderHistory.Controls.Add(this.lblMessage, 1, 1);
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
            this.tlOrderHistory.TabIndex = 1;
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
            this.tlOrderHistoryRightBottomMenu.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(190, 30, 45);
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
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCombine
            // 
            this.btnCombine.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 242, 242);
            this.btnCombine.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.btnCombine.Appearance.ForeColor = System.Drawing.Color.FromArgb(28, 117, 188);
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
            this.btnCombine.Click += new System.EventHandler(this.btnCombine_Click);
            // 
            // btnDownOH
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
            this.btnDownOH.Click += new System.EventHandler(this.btnDownOH_Click);
            // 
            // btnUpOH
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
            this.btnUpOH.Click += new System.EventHandler(this.btnUpOH_Click);
            // 
            // gcOrderHistory
            // 
            this.gcOrderHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderHistory.Location = new System.Drawing.Point(327, 0);
            this.gcOrderHistory.MainView = this.gvOrderHistory;
            this.gcOrderHistory.Margin = new System.Windows.Forms.Padding(3, 0, 8, 3);
            this.gcOrderHistory.Name = "gcOrderHistory";
            this.gcOrderHistory.Size = new System.Drawing.Size(649, 624);
            this.gcOrderHistory.TabIndex = 1;
            this.gcOrderHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderHistory});
            // 
            // gvOrderHistory
            // 
            this.gvOrderHistory.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gvOrderHistory.Appearance.FixedLine.Options.UseFont = true;
            this.gvOrderHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
            this.gvOrderHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 13F);
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOrderHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvOrderHistory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvOrderHistory.Appearance.Row.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.gvOrderHistory.Appearance.Row.Options.UseFont = true;
            this.gvOrderHistory.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(72, 152, 227);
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
            this.gvOrderHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.Column = this.Status;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "StartsWith([StatusH], 'O')";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.Status;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "StartsWith([StatusH], 'P')";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.Total;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "StartsWith([TotalH], '-')";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.BackColor2 = System.Drawing.Color.MistyRose;
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "StartsWith([StatusH], 'V')";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.gvOrderHistory.FormatRules.Add(gridFormatRule1);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule2);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule3);
            this.gvOrderHistory.FormatRules.Add(gridFormatRule4);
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
            // 
            // OrderedTime
            // 
            this.OrderedTime.AppearanceCell.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.OrderedTime.AppearanceCell.Options.UseFont = true;
            this.OrderedTime.AppearanceCell.Options.UseTextOptions = true;
            this.OrderedTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderedTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderedTime.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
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
            this.OrderNo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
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
            this.Type.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Type.AppearanceHeader.Options.UseBackColor = true;
            this.Type.Caption = "Type";
            this.Type.FieldName = "OrderTypeH";
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 4;
            this.Type.Width = 98;
            // 
            // Employee
            // 
            this.Employee.AppearanceCell.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Employee.AppearanceCell.Options.UseFont = true;
            this.Employee.AppearanceCell.Options.UseTextOptions = true;
            this.Employee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Employee.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.Employee.AppearanceHeader.Options.UseBackColor = true;
            this.Employee.Caption = "Employee";
            this.Employee.FieldName = "OrderEmployee";
            this.Employee.Name = "Employee";
            this.Employee.Visible = true;
            this.Employee.VisibleIndex = 5;
            this.Employee.Width = 136;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.gcSalesHistory);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.tlOrderHistory.SetRowSpan(this.panel1, 3);
            this.panel1.Size = new System.Drawing.Size(324, 721);
            this.panel1.TabIndex = 6;
            // 
            // gcSalesHistory
            // 
            this.gcSalesHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalesHistory.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gcSalesHistory.Location = new System.Drawing.Point(0, 0);
            this.gcSalesHistory.MainView = this.gridView3;
            this.gcSalesHistory.Margin = new System.Windows.Forms.Padding(0);
            this.gcSalesHistory.Name = "gcSalesHistory";
            this.gcSalesHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit5});
            this.gcSalesHistory.Size = new System.Drawing.Size(324, 721);
            this.gcSalesHistory.TabIndex = 6;
            this.gcSalesHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.ColumnPanelRowHeight = 30;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.ColumnApplyTo = this.gridColumn3;
            gridFormatRule5.Name = "Format0";
            formatConditionRuleExpression5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleExpression5.Appearance.Options.UseFont = true;
            formatConditionRuleExpression5.Expression = "StartsWith([Refund], 't')";
            formatConditionRuleExpression5.PredefinedName = "Red Fill";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.ApplyToRow = true;
            gridFormatRule6.Name = "Format1";
            formatConditionRuleExpression6.Expression = "StartsWith([IsVoid], 't')";
            formatConditionRuleExpression6.PredefinedName = "Red Text";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.Name = "Format2";
            formatConditionRuleExpression7.Expression = "StartsWith([Printed], '1')";
            formatConditionRuleExpression7.PredefinedName = "Green Bold Text";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            this.gridView3.FormatRules.Add(gridFormatRule5);
            this.gridView3.FormatRules.Add(gridFormatRule6);
            this.gridView3.FormatRules.Add(gridFormatRule7);
            this.gridView3.GridControl = this.gcSalesHistory;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.RowAutoHeight = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 25;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.gridColumn2.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "NAME";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumn2.FieldName = "Description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 170;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(28, 117, 188);
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "PRICE";
            this.gridColumn4.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumn4.FieldName = "SubtotalS";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 42;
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
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Printed";
            this.gridColumn7.FieldName = "Printed";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            this.repositoryItemMemoEdit4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.repositoryItemMemoEdit4.ReadOnly = true;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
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
            // frmCombineOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 721);
            this.ControlBox = false;
            this.Controls.Add(this.tlOrderHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCombineOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCombineOrders";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCombineOrders_Load);
            this.tlOrderHistory.ResumeLayout(false);
            this.tlOrderHistory.PerformLayout();
            this.tlOrderHistoryRightBottomMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
