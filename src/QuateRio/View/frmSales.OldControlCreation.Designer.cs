using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuateRio.View
{
    public partial class frmSales : Form
    {
        /// <summary>
        /// Builds every control and suspends layout before styling, placing and wiring them.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSales));
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.tlTopMenu = new System.Windows.Forms.TableLayoutPanel();
			this.btnMenu1 = new DevExpress.XtraEditors.SimpleButton();
			this.btnMenu2 = new DevExpress.XtraEditors.SimpleButton();
			this.btnMenu4 = new DevExpress.XtraEditors.SimpleButton();
			this.btnMenu5 = new DevExpress.XtraEditors.SimpleButton();
			this.btnMenu3 = new DevExpress.XtraEditors.SimpleButton();
			this.btnOthers = new DevExpress.XtraEditors.SimpleButton();
			this.tlMain = new System.Windows.Forms.TableLayoutPanel();
			this.btnHome = new DevExpress.XtraEditors.SimpleButton();
			this.tlBuffer = new System.Windows.Forms.TableLayoutPanel();
			this.plQuick = new System.Windows.Forms.Panel();
			this.plBar = new System.Windows.Forms.Panel();
			this.plDelivery = new System.Windows.Forms.Panel();
			this.plTakeout = new System.Windows.Forms.Panel();
			this.tlTakeout = new System.Windows.Forms.TableLayoutPanel();
			this.bTONew = new DevExpress.XtraEditors.SimpleButton();
			this.bTO1 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO2 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO3 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO4 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO5 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO6 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO7 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO8 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO9 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO10 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO11 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO12 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO13 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO14 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO15 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO16 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO17 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO18 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO19 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO20 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO21 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO22 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO23 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO24 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO25 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO26 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO27 = new DevExpress.XtraEditors.SimpleButton();
			this.bTO28 = new DevExpress.XtraEditors.SimpleButton();
			this.bTON = new DevExpress.XtraEditors.SimpleButton();
			this.plDining = new System.Windows.Forms.Panel();
			this.tlDining = new System.Windows.Forms.TableLayoutPanel();
			this.tlDiningTop = new System.Windows.Forms.TableLayoutPanel();
			this.btnDineM8 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDineM7 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDineM1 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDineM2 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDineM3 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDineM4 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDineM5 = new DevExpress.XtraEditors.SimpleButton();
			this.btnDineM6 = new DevExpress.XtraEditors.SimpleButton();
			this.tlDiningMain = new System.Windows.Forms.TableLayoutPanel();
			this.bT1 = new DevExpress.XtraEditors.SimpleButton();
			this.bT2 = new DevExpress.XtraEditors.SimpleButton();
			this.bT3 = new DevExpress.XtraEditors.SimpleButton();
			this.bT4 = new DevExpress.XtraEditors.SimpleButton();
			this.bT5 = new DevExpress.XtraEditors.SimpleButton();
			this.bT6 = new DevExpress.XtraEditors.SimpleButton();
			this.bT7 = new DevExpress.XtraEditors.SimpleButton();
			this.bT8 = new DevExpress.XtraEditors.SimpleButton();
			this.bT9 = new DevExpress.XtraEditors.SimpleButton();
			this.bT10 = new DevExpress.XtraEditors.SimpleButton();
			this.bT11 = new DevExpress.XtraEditors.SimpleButton();
			this.bT12 = new DevExpress.XtraEditors.SimpleButton();
			this.bT13 = new DevExpress.XtraEditors.SimpleButton();
			this.bT14 = new DevExpress.XtraEditors.SimpleButton();
			this.bT15 = new DevExpress.XtraEditors.SimpleButton();
			this.bT16 = new DevExpress.XtraEditors.SimpleButton();
			this.bT17 = new DevExpress.XtraEditors.SimpleButton();
			this.bT18 = new DevExpress.XtraEditors.SimpleButton();
			this.bT19 = new DevExpress.XtraEditors.SimpleButton();
			this.bT20 = new DevExpress.XtraEditors.SimpleButton();
			this.bT21 = new DevExpress.XtraEditors.SimpleButton();
			this.bT22 = new DevExpress.XtraEditors.SimpleButton();
			this.bT23 = new DevExpress.XtraEditors.SimpleButton();
			this.bT24 = new DevExpress.XtraEditors.SimpleButton();
			this.bT25 = new DevExpress.XtraEditors.SimpleButton();
			this.bT26 = new DevExpress.XtraEditors.SimpleButton();
			this.bT27 = new DevExpress.XtraEditors.SimpleButton();
			this.bT28 = new DevExpress.XtraEditors.SimpleButton();
			this.bT29 = new DevExpress.XtraEditors.SimpleButton();
			this.bT30 = new DevExpress.XtraEditors.SimpleButton();
			this.bT31 = new DevExpress.XtraEditors.SimpleButton();
			this.bT32 = new DevExpress.XtraEditors.SimpleButton();
			this.bT33 = new DevExpress.XtraEditors.SimpleButton();
			this.bT34 = new DevExpress.XtraEditors.SimpleButton();
			this.bT35 = new DevExpress.XtraEditors.SimpleButton();
			this.bT36 = new DevExpress.XtraEditors.SimpleButton();
			this.bT37 = new DevExpress.XtraEditors.SimpleButton();
			this.bT38 = new DevExpress.XtraEditors.SimpleButton();
			this.bT39 = new DevExpress.XtraEditors.SimpleButton();
			this.bT40 = new DevExpress.XtraEditors.SimpleButton();
			this.bT41 = new DevExpress.XtraEditors.SimpleButton();
			this.bT42 = new DevExpress.XtraEditors.SimpleButton();
			this.bT43 = new DevExpress.XtraEditors.SimpleButton();
			this.bT44 = new DevExpress.XtraEditors.SimpleButton();
			this.bT45 = new DevExpress.XtraEditors.SimpleButton();
			this.bT46 = new DevExpress.XtraEditors.SimpleButton();
			this.bT47 = new DevExpress.XtraEditors.SimpleButton();
			this.bT48 = new DevExpress.XtraEditors.SimpleButton();
			this.bT49 = new DevExpress.XtraEditors.SimpleButton();
			this.bT50 = new DevExpress.XtraEditors.SimpleButton();
			this.bT51 = new DevExpress.XtraEditors.SimpleButton();
			this.bT52 = new DevExpress.XtraEditors.SimpleButton();
			this.bT53 = new DevExpress.XtraEditors.SimpleButton();
			this.bT54 = new DevExpress.XtraEditors.SimpleButton();
			this.bT55 = new DevExpress.XtraEditors.SimpleButton();
			this.bT56 = new DevExpress.XtraEditors.SimpleButton();
			this.bT57 = new DevExpress.XtraEditors.SimpleButton();
			this.bT58 = new DevExpress.XtraEditors.SimpleButton();
			this.bT59 = new DevExpress.XtraEditors.SimpleButton();
			this.bT60 = new DevExpress.XtraEditors.SimpleButton();
			this.bT61 = new DevExpress.XtraEditors.SimpleButton();
			this.bT62 = new DevExpress.XtraEditors.SimpleButton();
			this.bT63 = new DevExpress.XtraEditors.SimpleButton();
			this.bT64 = new DevExpress.XtraEditors.SimpleButton();
			this.bT65 = new DevExpress.XtraEditors.SimpleButton();
			this.bT66 = new DevExpress.XtraEditors.SimpleButton();
			this.bT67 = new DevExpress.XtraEditors.SimpleButton();
			this.bT68 = new DevExpress.XtraEditors.SimpleButton();
			this.bT69 = new DevExpress.XtraEditors.SimpleButton();
			this.bT70 = new DevExpress.XtraEditors.SimpleButton();
			this.tlDiningBottom = new System.Windows.Forms.TableLayoutPanel();
			this.btnMoveTable = new DevExpress.XtraEditors.SimpleButton();
			this.btnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
			this.plOrderHistory = new System.Windows.Forms.Panel();
			this.tlOrderHistory = new System.Windows.Forms.TableLayoutPanel();
			this.tlOrderHistoryLeftBottomMenu = new System.Windows.Forms.TableLayoutPanel();
			this.btnReprint = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.tlOrderHistoryRightBottomMenu = new System.Windows.Forms.TableLayoutPanel();
			this.btnVoid = new DevExpress.XtraEditors.SimpleButton();
			this.btnVoidPayment = new DevExpress.XtraEditors.SimpleButton();
			this.btnUpOH = new DevExpress.XtraEditors.SimpleButton();
			this.btnDownOH = new DevExpress.XtraEditors.SimpleButton();
			this.tlDateFrom = new System.Windows.Forms.TableLayoutPanel();
			this.label11 = new System.Windows.Forms.Label();
			this.btnFromOH = new DevExpress.XtraEditors.SimpleButton();
			this.tlDateTo = new System.Windows.Forms.TableLayoutPanel();
			this.label12 = new System.Windows.Forms.Label();
			this.btnToOH = new DevExpress.XtraEditors.SimpleButton();
			this.tlOrderHistoryLeftInvoice = new System.Windows.Forms.TableLayoutPanel();
			this.tlOrderHistoryTotalSummary = new System.Windows.Forms.TableLayoutPanel();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lTax3OH = new System.Windows.Forms.Label();
			this.lTax2OH = new System.Windows.Forms.Label();
			this.lTax1OH = new System.Windows.Forms.Label();
			this.lFinalPriceOH = new System.Windows.Forms.Label();
			this.lTotalOH = new System.Windows.Forms.Label();
			this.lDiscountOH = new System.Windows.Forms.Label();
			this.lTaxOH = new System.Windows.Forms.Label();
			this.lblCommentOrderHistory = new System.Windows.Forms.Label();
			this.gcSalesHistory = new DevExpress.XtraGrid.GridControl();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.lblCommentOH = new System.Windows.Forms.Label();
			this.gcOrderHistory = new DevExpress.XtraGrid.GridControl();
			this.gvOrderHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.OrderedTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Employee = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tlOrderHistoryFilter = new System.Windows.Forms.TableLayoutPanel();
			this.cboStatus = new System.Windows.Forms.ComboBox();
			this.cboOrderType = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tlSearchFilter = new System.Windows.Forms.TableLayoutPanel();
			this.cboOrderTypeFilter = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtOrderNo = new System.Windows.Forms.TextBox();
			this.cboEmployees = new System.Windows.Forms.ComboBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label10 = new System.Windows.Forms.Label();
			this.cboPayOrderHistory = new System.Windows.Forms.ComboBox();
			this.tlPayments = new System.Windows.Forms.TableLayoutPanel();
			this.btnSplitCheckMain = new DevExpress.XtraEditors.SimpleButton();
			this.btnOrder = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrintCheck = new DevExpress.XtraEditors.SimpleButton();
			this.bPayment = new DevExpress.XtraEditors.SimpleButton();
			this.bOrderHistory = new DevExpress.XtraEditors.SimpleButton();
			this.plSales = new System.Windows.Forms.Panel();
			this.tlSales = new System.Windows.Forms.TableLayoutPanel();
			this.tlSalesLeft = new System.Windows.Forms.TableLayoutPanel();
			this.tlSalesLeftTop = new System.Windows.Forms.TableLayoutPanel();
			this.btnTitle = new System.Windows.Forms.Button();
			this.btnUp = new DevExpress.XtraEditors.SimpleButton();
			this.btnDown = new DevExpress.XtraEditors.SimpleButton();
			this.tlSalesLeftPrice = new System.Windows.Forms.TableLayoutPanel();
			this.lPrice = new System.Windows.Forms.Label();
			this.lTotal = new System.Windows.Forms.Label();
			this.btnDeleteItem = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new System.Windows.Forms.Label();
			this.lDiscount = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lTax = new System.Windows.Forms.Label();
			this.lFinalPrice = new System.Windows.Forms.Label();
			this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
			this.btnSeperate = new DevExpress.XtraEditors.SimpleButton();
			this.tlSalesLeftBottom = new System.Windows.Forms.TableLayoutPanel();
			this.bOption1 = new DevExpress.XtraEditors.SimpleButton();
			this.bOption2 = new DevExpress.XtraEditors.SimpleButton();
			this.bOption3 = new DevExpress.XtraEditors.SimpleButton();
			this.bOption4 = new DevExpress.XtraEditors.SimpleButton();
			this.bOption5 = new DevExpress.XtraEditors.SimpleButton();
			this.bOption6 = new DevExpress.XtraEditors.SimpleButton();
			this.bOption7 = new DevExpress.XtraEditors.SimpleButton();
			this.bOption8 = new DevExpress.XtraEditors.SimpleButton();
			this.tlSalesLeftGrid = new System.Windows.Forms.TableLayoutPanel();
			this.gcSales = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHead = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gcVoid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Refund = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lblComment = new System.Windows.Forms.Label();
			this.tlSalesMenu = new System.Windows.Forms.TableLayoutPanel();
			this.btnSalesCancel = new DevExpress.XtraEditors.SimpleButton();
			this.tlSalesMenuBottom = new System.Windows.Forms.TableLayoutPanel();
			this.btnSaleOk = new DevExpress.XtraEditors.SimpleButton();
			this.tlNumberPad = new System.Windows.Forms.TableLayoutPanel();
			this.lTax2 = new System.Windows.Forms.Label();
			this.lTax1 = new System.Windows.Forms.Label();
			this.lTax3 = new System.Windows.Forms.Label();
			this.btnMore = new DevExpress.XtraEditors.SimpleButton();
			this.lTaxExempt = new System.Windows.Forms.Label();
			this.tlSalesMenuCat = new System.Windows.Forms.TableLayoutPanel();
			this.bCat1 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat2 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat3 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat4 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat5 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat6 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat10 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat7 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat8 = new DevExpress.XtraEditors.SimpleButton();
			this.bCat9 = new DevExpress.XtraEditors.SimpleButton();
			this.bCatN = new DevExpress.XtraEditors.SimpleButton();
			this.tlSalesMenuMain = new System.Windows.Forms.TableLayoutPanel();
			this.bMenu25 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu24 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu23 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu22 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu21 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu20 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu19 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu18 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu17 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu16 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu15 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu14 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu13 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu12 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu11 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu10 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu9 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu8 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu7 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu6 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu5 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu4 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu3 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu2 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu1 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu26 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu27 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu28 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu29 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu30 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu31 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu32 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu33 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenu34 = new DevExpress.XtraEditors.SimpleButton();
			this.bMenuN = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.lTaxExemptOH = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			this.tlTopMenu.SuspendLayout();
			this.tlMain.SuspendLayout();
			this.tlBuffer.SuspendLayout();
			this.plTakeout.SuspendLayout();
			this.tlTakeout.SuspendLayout();
			this.plDining.SuspendLayout();
			this.tlDining.SuspendLayout();
			this.tlDiningTop.SuspendLayout();
			this.tlDiningMain.SuspendLayout();
			this.tlDiningBottom.SuspendLayout();
			this.plOrderHistory.SuspendLayout();
			this.tlOrderHistory.SuspendLayout();
			this.tlOrderHistoryLeftBottomMenu.SuspendLayout();
			this.tlOrderHistoryRightBottomMenu.SuspendLayout();
			this.tlDateFrom.SuspendLayout();
			this.tlDateTo.SuspendLayout();
			this.tlOrderHistoryLeftInvoice.SuspendLayout();
			this.tlOrderHistoryTotalSummary.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcSalesHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcOrderHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvOrderHistory)).BeginInit();
			this.tlOrderHistoryFilter.SuspendLayout();
			this.tlSearchFilter.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tlPayments.SuspendLayout();
			this.plSales.SuspendLayout();
			this.tlSales.SuspendLayout();
			this.tlSalesLeft.SuspendLayout();
			this.tlSalesLeftTop.SuspendLayout();
			this.tlSalesLeftPrice.SuspendLayout();
			this.tlSalesLeftBottom.SuspendLayout();
			this.tlSalesLeftGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPriceEdit)).BeginInit();
			this.tlSalesMenu.SuspendLayout();
			this.tlSalesMenuBottom.SuspendLayout();
			this.tlNumberPad.SuspendLayout();
			this.tlSalesMenuCat.SuspendLayout();
			this.tlSalesMenuMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridColumn3
			// 
			this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridColumn3.AppearanceCell.Options.UseFont = true;
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gridColumn3.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
			this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridColumn3.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn3.AppearanceHeader.Options.UseFont = true;
			this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.Caption = "H";
			this.gridColumn3.FieldName = "H";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.Width = 21;
			// 
			// Status
			// 
			this.Status.AppearanceCell.Font = new System.Drawing.Font("Courier New", 14F, System.Drawing.FontStyle.Bold);
			this.Status.AppearanceCell.Options.UseFont = true;
			this.Status.AppearanceCell.Options.UseTextOptions = true;
			this.Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.Status.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.Status.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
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
			this.Total.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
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
			// gcDescription
			// 
			this.gcDescription.AppearanceCell.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcDescription.AppearanceCell.Options.UseFont = true;
			this.gcDescription.AppearanceCell.Options.UseTextOptions = true;
			this.gcDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gcDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.gcDescription.AppearanceHeader.BackColor = System.Drawing.Color.DarkBlue;
			this.gcDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gcDescription.AppearanceHeader.Options.UseBackColor = true;
			this.gcDescription.AppearanceHeader.Options.UseFont = true;
			this.gcDescription.AppearanceHeader.Options.UseTextOptions = true;
			this.gcDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcDescription.Caption = "Name";
			this.gcDescription.ColumnEdit = this.repositoryItemMemoEdit1;
			this.gcDescription.FieldName = "Description";
			this.gcDescription.Name = "gcDescription";
			this.gcDescription.OptionsColumn.AllowEdit = false;
			this.gcDescription.Visible = true;
			this.gcDescription.VisibleIndex = 1;
			this.gcDescription.Width = 170;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Strikeout);
			this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
			this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			this.repositoryItemMemoEdit1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.repositoryItemMemoEdit1.ReadOnly = true;
			// 
			// tlTopMenu
			// 
			this.tlTopMenu.BackColor = System.Drawing.Color.White;
			this.tlTopMenu.ColumnCount = 6;
			this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
			this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.88889F));
			this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.88889F));
			this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.88889F));
			this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.88889F));
			this.tlTopMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.88889F));
			this.tlTopMenu.Controls.Add(this.btnMenu1, 1, 0);
			this.tlTopMenu.Controls.Add(this.btnMenu2, 2, 0);
			this.tlTopMenu.Controls.Add(this.btnMenu4, 4, 0);
			this.tlTopMenu.Controls.Add(this.btnMenu5, 5, 0);
			this.tlTopMenu.Controls.Add(this.btnMenu3, 3, 0);
			this.tlTopMenu.Controls.Add(this.btnOthers, 0, 0);
			this.tlTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlTopMenu.Location = new System.Drawing.Point(3, 3);
			this.tlTopMenu.Name = "tlTopMenu";
			this.tlTopMenu.RowCount = 1;
			this.tlTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlTopMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tlTopMenu.Size = new System.Drawing.Size(915, 47);
			this.tlTopMenu.TabIndex = 0;
			this.tlTopMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.tlTopMenu_Paint);
			// 
			// btnMenu1
			// 
			this.btnMenu1.Appearance.BackColor = System.Drawing.Color.White;
			this.btnMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.btnMenu1.Appearance.Options.UseBackColor = true;
			this.btnMenu1.Appearance.Options.UseBorderColor = true;
			this.btnMenu1.Appearance.Options.UseFont = true;
			this.btnMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMenu1.Location = new System.Drawing.Point(56, 0);
			this.btnMenu1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.btnMenu1.Name = "btnMenu1";
			this.btnMenu1.Size = new System.Drawing.Size(160, 47);
			this.btnMenu1.TabIndex = 1;
			this.btnMenu1.Text = "Dining";
			this.btnMenu1.Click += new System.EventHandler(this.MainMenu_Click);
			// 
			// btnMenu2
			// 
			this.btnMenu2.Appearance.BackColor = System.Drawing.Color.White;
			this.btnMenu2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.btnMenu2.Appearance.Options.UseBackColor = true;
			this.btnMenu2.Appearance.Options.UseBorderColor = true;
			this.btnMenu2.Appearance.Options.UseFont = true;
			this.btnMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMenu2.Location = new System.Drawing.Point(228, 0);
			this.btnMenu2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.btnMenu2.Name = "btnMenu2";
			this.btnMenu2.Size = new System.Drawing.Size(160, 47);
			this.btnMenu2.TabIndex = 2;
			this.btnMenu2.Text = "Takeout";
			this.btnMenu2.Click += new System.EventHandler(this.MainMenu_Click);
			// 
			// btnMenu4
			// 
			this.btnMenu4.Appearance.BackColor = System.Drawing.Color.White;
			this.btnMenu4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.btnMenu4.Appearance.Options.UseBackColor = true;
			this.btnMenu4.Appearance.Options.UseBorderColor = true;
			this.btnMenu4.Appearance.Options.UseFont = true;
			this.btnMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMenu4.Location = new System.Drawing.Point(572, 0);
			this.btnMenu4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.btnMenu4.Name = "btnMenu4";
			this.btnMenu4.Size = new System.Drawing.Size(160, 47);
			this.btnMenu4.TabIndex = 3;
			this.btnMenu4.Text = "Delivery";
			this.btnMenu4.Visible = false;
			this.btnMenu4.Click += new System.EventHandler(this.MainMenu_Click);
			// 
			// btnMenu5
			// 
			this.btnMenu5.Appearance.BackColor = System.Drawing.Color.White;
			this.btnMenu5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.btnMenu5.Appearance.Options.UseBackColor = true;
			this.btnMenu5.Appearance.Options.UseBorderColor = true;
			this.btnMenu5.Appearance.Options.UseFont = true;
			this.btnMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMenu5.Location = new System.Drawing.Point(744, 0);
			this.btnMenu5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.btnMenu5.Name = "btnMenu5";
			this.btnMenu5.Size = new System.Drawing.Size(165, 47);
			this.btnMenu5.TabIndex = 4;
			this.btnMenu5.Text = "Bar";
			this.btnMenu5.Visible = false;
			this.btnMenu5.Click += new System.EventHandler(this.MainMenu_Click);
			// 
			// btnMenu3
			// 
			this.btnMenu3.Appearance.BackColor = System.Drawing.Color.White;
			this.btnMenu3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.btnMenu3.Appearance.Options.UseBackColor = true;
			this.btnMenu3.Appearance.Options.UseBorderColor = true;
			this.btnMenu3.Appearance.Options.UseFont = true;
			this.btnMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMenu3.Location = new System.Drawing.Point(400, 0);
			this.btnMenu3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.btnMenu3.Name = "btnMenu3";
			this.btnMenu3.Size = new System.Drawing.Size(160, 47);
			this.btnMenu3.TabIndex = 5;
			this.btnMenu3.Text = "Quick Order";
			this.btnMenu3.Click += new System.EventHandler(this.MainMenu_Click);
			// 
			// btnOthers
			// 
			this.btnOthers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOthers.Location = new System.Drawing.Point(3, 3);
			this.btnOthers.Name = "btnOthers";
			this.btnOthers.Size = new System.Drawing.Size(44, 41);
			this.btnOthers.TabIndex = 6;
			this.btnOthers.Text = ">";
			// 
			// tlMain
			// 
			this.tlMain.BackColor = System.Drawing.Color.White;
			this.tlMain.ColumnCount = 3;
			this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
			this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlMain.Controls.Add(this.tlTopMenu, 0, 0);
			this.tlMain.Controls.Add(this.btnHome, 1, 0);
			this.tlMain.Controls.Add(this.tlBuffer, 2, 2);
			this.tlMain.Controls.Add(this.tlPayments, 1, 2);
			this.tlMain.Controls.Add(this.plSales, 0, 2);
			this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlMain.Location = new System.Drawing.Point(0, 0);
			this.tlMain.Name = "tlMain";
			this.tlMain.RowCount = 3;
			this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
			this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.1F));
			this.tlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.9F));
			this.tlMain.Size = new System.Drawing.Size(1124, 768);
			this.tlMain.TabIndex = 0;
			this.tlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.tlMain_Paint);
			// 
			// btnHome
			// 
			this.btnHome.Appearance.BackColor = System.Drawing.Color.White;
			this.btnHome.Appearance.BackColor2 = System.Drawing.Color.White;
			this.btnHome.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.btnHome.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btnHome.Appearance.Options.UseBackColor = true;
			this.btnHome.Appearance.Options.UseBorderColor = true;
			this.btnHome.Appearance.Options.UseFont = true;
			this.btnHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnHome.Location = new System.Drawing.Point(924, 0);
			this.btnHome.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.btnHome.Name = "btnHome";
			this.btnHome.Size = new System.Drawing.Size(96, 53);
			this.btnHome.TabIndex = 2;
			this.btnHome.Text = "Home";
			this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
			// 
			// tlBuffer
			// 
			this.tlBuffer.ColumnCount = 1;
			this.tlBuffer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlBuffer.Controls.Add(this.plQuick, 0, 4);
			this.tlBuffer.Controls.Add(this.plBar, 0, 3);
			this.tlBuffer.Controls.Add(this.plDelivery, 0, 2);
			this.tlBuffer.Controls.Add(this.plTakeout, 0, 1);
			this.tlBuffer.Controls.Add(this.plOrderHistory, 0, 6);
			this.tlBuffer.Controls.Add(this.plDining, 0, 0);
			this.tlBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlBuffer.Location = new System.Drawing.Point(1026, 56);
			this.tlBuffer.Name = "tlBuffer";
			this.tlBuffer.RowCount = PageCategoryNos;
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlBuffer.Size = new System.Drawing.Size(95, 709);
			this.tlBuffer.TabIndex = 3;
			// 
			// plQuick
			// 
			this.plQuick.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.plQuick.Location = new System.Drawing.Point(0, 280);
			this.plQuick.Margin = new System.Windows.Forms.Padding(0);
			this.plQuick.Name = "plQuick";
			this.plQuick.Size = new System.Drawing.Size(95, 69);
			this.plQuick.TabIndex = 0;
			// 
			// plBar
			// 
			this.plBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.plBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plBar.Location = new System.Drawing.Point(0, 210);
			this.plBar.Margin = new System.Windows.Forms.Padding(0);
			this.plBar.Name = "plBar";
			this.plBar.Size = new System.Drawing.Size(95, 70);
			this.plBar.TabIndex = 3;
			// 
			// plDelivery
			// 
			this.plDelivery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.plDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plDelivery.Location = new System.Drawing.Point(0, 140);
			this.plDelivery.Margin = new System.Windows.Forms.Padding(0);
			this.plDelivery.Name = "plDelivery";
			this.plDelivery.Size = new System.Drawing.Size(95, 70);
			this.plDelivery.TabIndex = 0;
			// 
			// plTakeout
			// 
			this.plTakeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.plTakeout.Controls.Add(this.tlTakeout);
			this.plTakeout.Location = new System.Drawing.Point(0, 70);
			this.plTakeout.Margin = new System.Windows.Forms.Padding(0);
			this.plTakeout.Name = "plTakeout";
			this.plTakeout.Size = new System.Drawing.Size(95, 70);
			this.plTakeout.TabIndex = 1;
			this.plTakeout.VisibleChanged += new System.EventHandler(this.plTakeout_VisibleChanged);
			// 
			// tlTakeout
			// 
			this.tlTakeout.BackColor = System.Drawing.Color.Ivory;
			this.tlTakeout.ColumnCount = 8;
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tlTakeout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tlTakeout.Controls.Add(this.bTONew, 1, 1);
			this.tlTakeout.Controls.Add(this.bTO1, 2, 1);
			this.tlTakeout.Controls.Add(this.bTO2, 3, 1);
			this.tlTakeout.Controls.Add(this.bTO3, 4, 1);
			this.tlTakeout.Controls.Add(this.bTO4, 5, 1);
			this.tlTakeout.Controls.Add(this.bTO5, 6, 1);
			this.tlTakeout.Controls.Add(this.bTO6, 1, 2);
			this.tlTakeout.Controls.Add(this.bTO7, 2, 2);
			this.tlTakeout.Controls.Add(this.bTO8, 3, 2);
			this.tlTakeout.Controls.Add(this.bTO9, 4, 2);
			this.tlTakeout.Controls.Add(this.bTO10, 5, 2);
			this.tlTakeout.Controls.Add(this.bTO11, 6, 2);
			this.tlTakeout.Controls.Add(this.bTO12, 1, 3);
			this.tlTakeout.Controls.Add(this.bTO13, 2, 3);
			this.tlTakeout.Controls.Add(this.bTO14, 3, 3);
			this.tlTakeout.Controls.Add(this.bTO15, 4, 3);
			this.tlTakeout.Controls.Add(this.bTO16, 5, 3);
			this.tlTakeout.Controls.Add(this.bTO17, 6, 3);
			this.tlTakeout.Controls.Add(this.bTO18, 1, 4);
			this.tlTakeout.Controls.Add(this.bTO19, 2, 4);
			this.tlTakeout.Controls.Add(this.bTO20, 3, 4);
			this.tlTakeout.Controls.Add(this.bTO21, 4, 4);
			this.tlTakeout.Controls.Add(this.bTO22, 5, 4);
			this.tlTakeout.Controls.Add(this.bTO23, 6, 4);
			this.tlTakeout.Controls.Add(this.bTO24, 1, 5);
			this.tlTakeout.Controls.Add(this.bTO25, 2, 5);
			this.tlTakeout.Controls.Add(this.bTO26, 3, 5);
			this.tlTakeout.Controls.Add(this.bTO27, 4, 5);
			this.tlTakeout.Controls.Add(this.bTO28, 5, 5);
			this.tlTakeout.Controls.Add(this.bTON, 6, 5);
			this.tlTakeout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlTakeout.Location = new System.Drawing.Point(0, 0);
			this.tlTakeout.Margin = new System.Windows.Forms.Padding(0);
			this.tlTakeout.Name = "tlTakeout";
			this.tlTakeout.RowCount = 7;
			this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tlTakeout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tlTakeout.Size = new System.Drawing.Size(95, 70);
			this.tlTakeout.TabIndex = 1;
			// 
			// bTONew
			// 
			this.bTONew.Appearance.BackColor = System.Drawing.Color.LightSeaGreen;
			this.bTONew.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.bTONew.Appearance.Options.UseBackColor = true;
			this.bTONew.Appearance.Options.UseFont = true;
			this.bTONew.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bTONew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bTONew.ImageOptions.Image")));
			this.bTONew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.bTONew.Location = new System.Drawing.Point(5, 4);
			this.bTONew.Margin = new System.Windows.Forms.Padding(1);
			this.bTONew.Name = "bTONew";
			this.bTONew.Size = new System.Drawing.Size(12, 11);
			this.bTONew.TabIndex = 0;
			this.bTONew.Text = "NEW TAKEOUT";
			this.bTONew.Click += new System.EventHandler(this.bTONew_Click);
			// 
			// bTO1
			// 
			this.bTO1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bTO1.Appearance.BackColor = System.Drawing.Color.White;
			this.bTO1.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.bTO1.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
			this.bTO1.Appearance.ForeColor = System.Drawing.Color.Black;
			this.bTO1.Appearance.Options.UseBackColor = true;
			this.bTO1.Appearance.Options.UseBorderColor = true;
			this.bTO1.Appearance.Options.UseFont = true;
			this.bTO1.Appearance.Options.UseForeColor = true;
			this.bTO1.Appearance.Options.UseTextOptions = true;
			this.bTO1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.bTO1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.bTO1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bTO1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.bTO1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bTO1.Location = new System.Drawing.Point(19, 4);
			this.bTO1.Margin = new System.Windows.Forms.Padding(1);
			this.bTO1.Name = "bTO1";
			this.bTO1.Padding = new System.Windows.Forms.Padding(5);
			this.bTO1.Size = new System.Drawing.Size(12, 11);
			this.bTO1.TabIndex = 1;
			this.bTO1.Text = "#1<br>$15.00<br>3 Hamberger<br>4 Corns<br>3H 41M";
			this.bTO1.Visible = false;
			this.bTO1.Click += new System.EventHandler(this.bTO_Click);
			this.bTO1.Paint += new System.Windows.Forms.PaintEventHandler(this.bTO_Paint);
			this.bTO1.DoubleClick += new System.EventHandler(this.bTO_DoubleClick);
			// 
			// bTO2
			// 
			this.bTO2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bTO2.Appearance.BackColor = System.Drawing.Color.White;
			this.bTO2.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.bTO2.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
			this.bTO2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.bTO2.Appearance.Options.UseBackColor = true;
			this.bTO2.Appearance.Options.UseBorderColor = true;
			this.bTO2.Appearance.Options.UseFont = true;
			this.bTO2.Appearance.Options.UseForeColor = true;
			this.bTO2.Appearance.Options.UseTextOptions = true;
			this.bTO2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.bTO2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.bTO2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bTO2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.bTO2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bTO2.Location = new System.Drawing.Point(33, 4);
			this.bTO2.Margin = new System.Windows.Forms.Padding(1);
			this.bTO2.Name = "bTO2";
			this.bTO2.Padding = new System.Windows.Forms.Padding(5);
			this.bTO2.Size = new System.Drawing.Size(12, 11);
			this.bTO2.TabIndex = 2;
			this.bTO2.Text = "#1";
			this.bTO2.Visible = false;
			this.bTO2.Click += new System.EventHandler(this.bTO_Click);
			this.bTO2.Paint += new System.Windows.Forms.PaintEventHandler(this.bTO_Paint);
			this.bTO2.DoubleClick += new System.EventHandler(this.bTO2_DoubleClick);
			// 
			// bTO3
			// 
			this.bTO3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.bTO3.Appearance.BackColor = System.Drawing.Color.White;
			this.bTO3.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.bTO3.Appearance.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Bold);
			this.bTO3.Appearance.ForeColor = System.Drawing.Color.Black;
			this.bTO3.Appearance.Options.UseBackColor = true;
			this.bTO3.Appearance.Options.UseBorderColor = true;
			this.bTO3.Appearance.Options.UseFont = true;
			this.bTO3.Appearance.Options.UseForeColor = true;
			this.bTO3.Appearance.Options.UseTextOptions = true;
			this.bTO3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.bTO3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.bTO3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.bTO3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.bTO3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bTO3.Location = new System.Drawing.Point(47, 4);
			this.bTO3.Margin = new System.Windows.Forms.Padding(1);
			this.bTO3.Name = "bTO3";
			this.bTO3.Padding = new System.Windows.Forms.Padding(5);
			this.bTO3.Size = new System.Drawing.Size(12, 11);
			this.bTO3.TabIndex = 3;
			this.bTO3.Text = "#1";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
			this.InitializeComponentPart8();
			this.InitializeComponentPart9();
			this.InitializeComponentPart10();
		}
    }
}
