using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuateRio.View.BackOffice
{
    partial class frmMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            cbCategory = new ComboBox();
            tlMenuMain = new TableLayoutPanel();
            tabMenu = new DevExpress.XtraTab.XtraTabControl();
            tabMenuPage1 = new DevExpress.XtraTab.XtraTabPage();
            splitBasic = new SplitContainer();
            chkHide = new DevExpress.XtraEditors.CheckEdit();
            label8 = new Label();
            label16 = new Label();
            btnPriceCopy = new DevExpress.XtraEditors.SimpleButton();
            txtPriceQuick = new TextBox();
            label12 = new Label();
            txtPriceTakeout = new TextBox();
            label11 = new Label();
            btnCallColorPicker = new DevExpress.XtraEditors.SimpleButton();
            btnDefault = new DevExpress.XtraEditors.SimpleButton();
            txtDisplayOrder = new TextBox();
            label15 = new Label();
            btnCopyName = new DevExpress.XtraEditors.SimpleButton();
            txtPrice = new TextBox();
            txtColorOnButton = new TextBox();
            label7 = new Label();
            txtNameOnButton = new TextBox();
            label6 = new Label();
            txtNameKitchen = new TextBox();
            label4 = new Label();
            txtOtherName = new TextBox();
            label3 = new Label();
            txtName = new TextBox();
            label2 = new Label();
            tlKitchenPrinter = new TableLayoutPanel();
            chkDisplay5 = new DevExpress.XtraEditors.CheckEdit();
            chkDisplay4 = new DevExpress.XtraEditors.CheckEdit();
            chkDisplay3 = new DevExpress.XtraEditors.CheckEdit();
            chkDisplay2 = new DevExpress.XtraEditors.CheckEdit();
            chkDisplay1 = new DevExpress.XtraEditors.CheckEdit();
            label9 = new Label();
            btnModifiers = new DevExpress.XtraEditors.SimpleButton();
            chkKitchen1 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen2 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen3 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen4 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen5 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen6 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen7 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen8 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen9 = new DevExpress.XtraEditors.CheckEdit();
            chkKitchen10 = new DevExpress.XtraEditors.CheckEdit();
            chkLabel1 = new DevExpress.XtraEditors.CheckEdit();
            chkLabel2 = new DevExpress.XtraEditors.CheckEdit();
            chkLabel3 = new DevExpress.XtraEditors.CheckEdit();
            txtNamePrinter = new TextBox();
            label5 = new Label();
            tabMenuPage2 = new DevExpress.XtraTab.XtraTabPage();
            plOption1 = new Panel();
            tlOption1 = new TableLayoutPanel();
            chkDeliveryAppItem = new DevExpress.XtraEditors.CheckEdit();
            txtImageFileNameOrderKD = new TextBox();
            tlOrderKDSync1 = new TableLayoutPanel();
            label21 = new Label();
            btnSyncImageOrderKD = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel2 = new TableLayoutPanel();
            label19 = new Label();
            chkOutOfStock = new DevExpress.XtraEditors.CheckEdit();
            chkAskGiftCertificateNo = new DevExpress.XtraEditors.CheckEdit();
            chkExcludeQuickPrice = new DevExpress.XtraEditors.CheckEdit();
            chkExcludeJson = new DevExpress.XtraEditors.CheckEdit();
            chkOnlineItem = new DevExpress.XtraEditors.CheckEdit();
            chkSelfOrderItem = new DevExpress.XtraEditors.CheckEdit();
            chkMemo = new DevExpress.XtraEditors.CheckEdit();
            chkPrice = new DevExpress.XtraEditors.CheckEdit();
            chkWeight = new DevExpress.XtraEditors.CheckEdit();
            chkBonus = new DevExpress.XtraEditors.CheckEdit();
            chkGiftCertificate = new DevExpress.XtraEditors.CheckEdit();
            chkGiftcard = new DevExpress.XtraEditors.CheckEdit();
            chkModifierOption = new DevExpress.XtraEditors.CheckEdit();
            chkNoTax = new DevExpress.XtraEditors.CheckEdit();
            chkPrintAllModiToKitchen = new DevExpress.XtraEditors.CheckEdit();
            chkPrintBarcode = new DevExpress.XtraEditors.CheckEdit();
            chkPrintOnReceipt = new DevExpress.XtraEditors.CheckEdit();
            chkNameOnButton = new DevExpress.XtraEditors.CheckEdit();
            chkCompanyItem = new DevExpress.XtraEditors.CheckEdit();
            chkUseScale = new DevExpress.XtraEditors.CheckEdit();
            txtImageFileNameDvApps = new TextBox();
            tlChowlySync1 = new TableLayoutPanel();
            label18 = new Label();
            btnSyncImage = new DevExpress.XtraEditors.SimpleButton();
            chkGroupItem = new DevExpress.XtraEditors.CheckEdit();
            chkModifier = new DevExpress.XtraEditors.CheckEdit();
            tableLayoutPanel1 = new TableLayoutPanel();
            txtUntil = new TextBox();
            btnUntil = new DevExpress.XtraEditors.SimpleButton();
            tabMenuPage3 = new DevExpress.XtraTab.XtraTabPage();
            plOption2 = new Panel();
            tlOption2 = new TableLayoutPanel();
            cbCouponType = new ComboBox();
            label22 = new Label();
            txtBenefitAmount = new TextBox();
            label20 = new Label();
            chkCompanyBenefitItem = new DevExpress.XtraEditors.CheckEdit();
            txtInventory = new TextBox();
            chkInventoryItem = new DevExpress.XtraEditors.CheckEdit();
            btnTimer = new DevExpress.XtraEditors.SimpleButton();
            label13 = new Label();
            pl5CategoryOptions = new Panel();
            tl5CategoryOptions = new TableLayoutPanel();
            chkTable = new DevExpress.XtraEditors.CheckEdit();
            chkDelivery = new DevExpress.XtraEditors.CheckEdit();
            chkTakeOut = new DevExpress.XtraEditors.CheckEdit();
            chkBar = new DevExpress.XtraEditors.CheckEdit();
            chkQuickOrder = new DevExpress.XtraEditors.CheckEdit();
            lCategoryOptions = new Label();
            cboTax2 = new ComboBox();
            cboTax3 = new ComboBox();
            cboTax1 = new ComboBox();
            tlOption2Buttons = new TableLayoutPanel();
            txtUPC = new TextBox();
            label14 = new Label();
            label10 = new Label();
            cbLabelID = new ComboBox();
            btnUpdateOnhand = new DevExpress.XtraEditors.SimpleButton();
            label17 = new Label();
            tlMenuMainBottom = new TableLayoutPanel();
            btnGroupItem = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            tlSalesMenuMain = new TableLayoutPanel();
            bMenu25 = new DevExpress.XtraEditors.SimpleButton();
            bMenu24 = new DevExpress.XtraEditors.SimpleButton();
            bMenu23 = new DevExpress.XtraEditors.SimpleButton();
            bMenu22 = new DevExpress.XtraEditors.SimpleButton();
            bMenu21 = new DevExpress.XtraEditors.SimpleButton();
            bMenu20 = new DevExpress.XtraEditors.SimpleButton();
            bMenu19 = new DevExpress.XtraEditors.SimpleButton();
            bMenu18 = new DevExpress.XtraEditors.SimpleButton();
            bMenu17 = new DevExpress.XtraEditors.SimpleButton();
            bMenu16 = new DevExpress.XtraEditors.SimpleButton();
            bMenu15 = new DevExpress.XtraEditors.SimpleButton();
            bMenu14 = new DevExpress.XtraEditors.SimpleButton();
            bMenu13 = new DevExpress.XtraEditors.SimpleButton();
            bMenu12 = new DevExpress.XtraEditors.SimpleButton();
            bMenu11 = new DevExpress.XtraEditors.SimpleButton();
            bMenu10 = new DevExpress.XtraEditors.SimpleButton();
            bMenu9 = new DevExpress.XtraEditors.SimpleButton();
            bMenu8 = new DevExpress.XtraEditors.SimpleButton();
            bMenu7 = new DevExpress.XtraEditors.SimpleButton();
            bMenu6 = new DevExpress.XtraEditors.SimpleButton();
            bMenu5 = new DevExpress.XtraEditors.SimpleButton();
            bMenu4 = new DevExpress.XtraEditors.SimpleButton();
            bMenu3 = new DevExpress.XtraEditors.SimpleButton();
            bMenu2 = new DevExpress.XtraEditors.SimpleButton();
            bMenu1 = new DevExpress.XtraEditors.SimpleButton();
            bMenu26 = new DevExpress.XtraEditors.SimpleButton();
            bMenu27 = new DevExpress.XtraEditors.SimpleButton();
            bMenu28 = new DevExpress.XtraEditors.SimpleButton();
            bMenu29 = new DevExpress.XtraEditors.SimpleButton();
            bMenu30 = new DevExpress.XtraEditors.SimpleButton();
            bMenu31 = new DevExpress.XtraEditors.SimpleButton();
            bMenu32 = new DevExpress.XtraEditors.SimpleButton();
            bMenu33 = new DevExpress.XtraEditors.SimpleButton();
            bMenu34 = new DevExpress.XtraEditors.SimpleButton();
            bMenuM = new DevExpress.XtraEditors.SimpleButton();
            tlMenuTop = new TableLayoutPanel();
            btnGroup = new DevExpress.XtraEditors.SimpleButton();
            label1 = new Label();
            lblTotalMenuCount = new Label();
            tlMenuRightBottom = new TableLayoutPanel();
            btnSyncCloud = new DevExpress.XtraEditors.SimpleButton();
            btnColorReset = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            tlMenuLeftBottom = new TableLayoutPanel();
            btnCopyMenu = new DevExpress.XtraEditors.SimpleButton();
            btnExport = new DevExpress.XtraEditors.SimpleButton();
            btnMove = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            tlMenu = new TableLayoutPanel();
            this.tlMenuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tabMenu).BeginInit();
            this.tabMenu.SuspendLayout();
            this.tabMenuPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitBasic).BeginInit();
            this.splitBasic.Panel1.SuspendLayout();
            this.splitBasic.Panel2.SuspendLayout();
            this.splitBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkHide.Properties).BeginInit();
            this.tlKitchenPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkDisplay5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDisplay4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDisplay3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDisplay2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDisplay1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkKitchen10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkLabel1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkLabel2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkLabel3.Properties).BeginInit();
            this.tabMenuPage2.SuspendLayout();
            this.plOption1.SuspendLayout();
            this.tlOption1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkDeliveryAppItem.Properties).BeginInit();
            this.tlOrderKDSync1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkOutOfStock.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkAskGiftCertificateNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkExcludeQuickPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkExcludeJson.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOnlineItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkSelfOrderItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkMemo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkWeight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBonus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkGiftCertificate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkGiftcard.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkModifierOption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkNoTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrintAllModiToKitchen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrintBarcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPrintOnReceipt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkNameOnButton.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCompanyItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkUseScale.Properties).BeginInit();
            this.tlChowlySync1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkGroupItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkModifier.Properties).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabMenuPage3.SuspendLayout();
            this.plOption2.SuspendLayout();
            this.tlOption2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkCompanyBenefitItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkInventoryItem.Properties).BeginInit();
            this.pl5CategoryOptions.SuspendLayout();
            this.tl5CategoryOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkTable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkDelivery.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTakeOut.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkQuickOrder.Properties).BeginInit();
            this.tlOption2Buttons.SuspendLayout();
            this.tlMenuMainBottom.SuspendLayout();
            this.tlSalesMenuMain.SuspendLayout();
            this.tlMenuTop.SuspendLayout();
            this.tlMenuRightBottom.SuspendLayout();
            this.tlMenuLeftBottom.SuspendLayout();
            this.tlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbCategory
            // 
            this.cbCategory.Dock = DockStyle.Fill;
            this.cbCategory.DropDownHeight = 600;
            this.cbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.IntegralHeight = false;
            this.cbCategory.Location = new System.Drawing.Point(10, 25);
            this.cbCategory.Margin = new Padding(10, 25, 10, 20);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(499, 39);
            this.cbCategory.TabIndex = 9;
            this.cbCategory.SelectedIndexChanged += new EventHandler(this.cbCategory_SelectedIndexChanged);
            // 
            // tlMenuMain
            // 
            this.tlMenuMain.ColumnCount = 1;
            this.tlMenuMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlMenuMain.Controls.Add(this.tabMenu, 0, 0);
            this.tlMenuMain.Controls.Add(this.tlMenuMainBottom, 0, 1);
            this.tlMenuMain.Dock = DockStyle.Fill;
            this.tlMenuMain.Location = new System.Drawing.Point(525, 82);
            this.tlMenuMain.Name = "tlMenuMain";
            this.tlMenuMain.RowCount = 2;
            this.tlMenuMain.RowStyles.Add(new RowStyle(SizeType.Percent, 88F));
            this.tlMenuMain.RowStyles.Add(new RowStyle(SizeType.Percent, 12F));
            this.tlMenuMain.Size = new System.Drawing.Size(496, 608);
            this.tlMenuMain.TabIndex = 8;
            // 
            // tabMenu
            // 
            this.tabMenu.Appearance.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenu.Appearance.Options.UseFont = true;
            this.tabMenu.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenu.AppearancePage.Header.Options.UseFont = true;
            this.tabMenu.Dock = DockStyle.Fill;
            this.tabMenu.Location = new System.Drawing.Point(3, 3);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedTabPage = this.tabMenuPage1;
            this.tabMenu.Size = new System.Drawing.Size(490, 529);
            this.tabMenu.TabIndex = 9;
            this.tabMenu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMenuPage1,
            this.tabMenuPage2,
            this.tabMenuPage3});
            this.tabMenu.Click += new EventHandler(tabMenu_Click);
            // 
            // tabMenuPage1
            // 
            this.tabMenuPage1.Appearance.Header.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.tabMenuPage1.Appearance.Header.Options.UseFont = true;
            this.tabMenuPage1.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabMenuPage1.Appearance.HeaderActive.Options.UseBackColor = true;
            this.tabMenuPage1.Controls.Add(this.splitBasic);
            this.tabMenuPage1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabMenuPage1.ImageOptions.Image");
            this.tabMenuPage1.Name = "tabMenuPage1";
            this.tabMenuPage1.Size = new System.Drawing.Size(484, 484);
            this.tabMenuPage1.Text = "  Basic  ";
            // 
            // splitBasic
            // 
            this.splitBasic.Dock = DockStyle.Fill;
            this.splitBasic.Location = new System.Drawing.Point(0, 0);
            this.splitBasic.Name = "splitBasic";
            this.splitBasic.Orientation = Orientation.Horizontal;
            // 
            // splitBasic.Panel1
            // 
            this.splitBasic.Panel1.Controls.Add(this.chkHide);
            this.splitBasic.Panel1.Controls.Add(this.label8);
            this.splitBasic.Panel1.Controls.Add(this.label16);
            this.splitBasic.Panel1.Controls.Add(this.btnPriceCopy);
            this.splitBasic.Panel1.Controls.Add(this.txtPriceQuick);
            this.splitBasic.Panel1.Controls.Add(this.label12);
            this.splitBasic.Panel1.Controls.Add(this.txtPriceTakeout);
            this.splitBasic.Panel1.Controls.Add(this.label11);
            this.splitBasic.Panel1.Controls.Add(this.btnCallColorPicker);
            this.splitBasic.Panel1.Controls.Add(this.btnDefault);
            this.splitBasic.Panel1.Controls.Add(this.txtDisplayOrder);
            this.splitBasic.Panel1.Controls.Add(this.label15);
            this.splitBasic.Panel1.Controls.Add(this.btnCopyName);
            this.splitBasic.Panel1.Controls.Add(this.txtPrice);
            this.splitBasic.Panel1.Controls.Add(this.txtColorOnButton);
            this.splitBasic.Panel1.Controls.Add(this.label7);
            this.splitBasic.Panel1.Controls.Add(this.txtNameOnButton);
            this.splitBasic.Panel1.Controls.Add(this.label6);
            this.splitBasic.Panel1.Controls.Add(this.txtNameKitchen);
            this.splitBasic.Panel1.Controls.Add(this.label4);
            this.splitBasic.Panel1.Controls.Add(this.txtOtherName);
            this.splitBasic.Panel1.Controls.Add(this.label3);
            this.splitBasic.Panel1.Controls.Add(this.txtName);
            this.splitBasic.Panel1.Controls.Add(this.label2);
            // 
            // splitBasic.Panel2
            // 
            this.splitBasic.Panel2.BackColor = System.Drawing.SystemColors.Menu;
            this.splitBasic.Panel2.Controls.Add(this.tlKitchenPrinter);
            this.splitBasic.Size = new System.Drawing.Size(484, 484);
            this.splitBasic.SplitterDistance = 302;
            this.splitBasic.TabIndex = 0;
            // 
            // chkHide
            // 
            this.chkHide.Location = new System.Drawing.Point(135, 271);
            this.chkHide.Name = "chkHide";
            this.chkHide.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.chkHide.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.chkHide.Properties.Appearance.Options.UseFont = true;
            this.chkHide.Properties.Appearance.Options.UseForeColor = true;
            this.chkHide.Properties.Caption = "Hide";
            this.chkHide.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkHide.Properties.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkHide.Size = new System.Drawing.Size(139, 24);
            this.chkHide.TabIndex = 47;
            this.chkHide.Click += new EventHandler(CheckBox_Clicked);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(84, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 34);
            this.label8.TabIndex = 25;
            this.label8.Text = "Price Dining";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(84, 192);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "(Default)";
            // 
            // btnPriceCopy
            // 
            this.btnPriceCopy.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnPriceCopy.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPriceCopy.Appearance.Options.UseFont = true;
            this.btnPriceCopy.Appearance.Options.UseTextOptions = true;
            this.btnPriceCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPriceCopy.Location = new System.Drawing.Point(7, 202);
            this.btnPriceCopy.Name = "btnPriceCopy";
            this.btnPriceCopy.Size = new System.Drawing.Size(60, 37);
            this.btnPriceCopy.TabIndex = 23;
            this.btnPriceCopy.Text = "Copy<br>Price";
            this.btnPriceCopy.Click += new EventHandler(this.btnPriceCopy_Click);
            // 
            // txtPriceQuick
            // 
            this.txtPriceQuick.Enabled = false;
            this.txtPriceQuick.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPriceQuick.Location = new System.Drawing.Point(341, 204);
            this.txtPriceQuick.Name = "txtPriceQuick";
            this.txtPriceQuick.Size = new System.Drawing.Size(129, 27);
            this.txtPriceQuick.TabIndex = 22;
            this.txtPriceQuick.TextAlign = HorizontalAlignment.Center;
            this.txtPriceQuick.Click += new EventHandler(this.Textbox_Click);
            this.txtPriceQuick.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtPriceQuick.Enter += new EventHandler(this.Textbox_Enter);
            this.txtPriceQuick.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtPriceQuick.KeyPress += new KeyPressEventHandler(this.txtPrice_KeyPress);
            this.txtPriceQuick.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(286, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 35);
            this.label12.TabIndex = 21;
            this.label12.Text = "Price Quick";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPriceTakeout
            // 
            this.txtPriceTakeout.Enabled = false;
            this.txtPriceTakeout.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPriceTakeout.Location = new System.Drawing.Point(135, 207);
            this.txtPriceTakeout.Name = "txtPriceTakeout";
            this.txtPriceTakeout.Size = new System.Drawing.Size(139, 27);
            this.txtPriceTakeout.TabIndex = 20;
            this.txtPriceTakeout.TextAlign = HorizontalAlignment.Center;
            this.txtPriceTakeout.Click += new EventHandler(this.Textbox_Click);
            this.txtPriceTakeout.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtPriceTakeout.Enter += new EventHandler(this.Textbox_Enter);
            this.txtPriceTakeout.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtPriceTakeout.KeyPress += new KeyPressEventHandler(this.txtPrice_KeyPress);
            this.txtPriceTakeout.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(54, 204);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 35);
            this.label11.TabIndex = 19;
            this.label11.Text = "Price Takeout";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCallColorPicker
            // 
            this.btnCallColorPicker.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnCallColorPicker.Appearance.Options.UseFont = true;
            this.btnCallColorPicker.Location = new System.Drawing.Point(312, 105);
            this.btnCallColorPicker.Name = "btnCallColorPicker";
            this.btnCallColorPicker.Size = new System.Drawing.Size(88, 32);
            this.btnCallColorPicker.TabIndex = 18;
            this.btnCallColorPicker.Text = "Color Box";
            this.btnCallColorPicker.Click += new EventHandler(this.btnCallColorPicker_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDefault.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDefault.Appearance.Options.UseBackColor = true;
            this.btnDefault.Appearance.Options.UseFont = true;
            this.btnDefault.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDefault.Location = new System.Drawing.Point(406, 105);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(64, 32);
            this.btnDefault.TabIndex = 17;
            this.btnDefault.Text = "Default";
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            // 
            // txtDisplayOrder
            // 
            this.txtDisplayOrder.Enabled = false;
            this.txtDisplayOrder.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtDisplayOrder.Location = new System.Drawing.Point(136, 241);
            this.txtDisplayOrder.Name = "txtDisplayOrder";
            this.txtDisplayOrder.Size = new System.Drawing.Size(334, 27);
            this.txtDisplayOrder.TabIndex = 16;
            this.txtDisplayOrder.TextAlign = HorizontalAlignment.Center;
            this.txtDisplayOrder.Click += new EventHandler(this.Textbox_Click);
            this.txtDisplayOrder.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtDisplayOrder.Enter += new EventHandler(this.Textbox_Enter);
            this.txtDisplayOrder.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtDisplayOrder.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(18, 246);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(112, 18);
            this.label15.TabIndex = 15;
            this.label15.Text = "Display Order";
            // 
            // btnCopyName
            // 
            this.btnCopyName.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnCopyName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCopyName.Appearance.Options.UseFont = true;
            this.btnCopyName.Appearance.Options.UseTextOptions = true;
            this.btnCopyName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCopyName.Location = new System.Drawing.Point(7, 165);
            this.btnCopyName.Name = "btnCopyName";
            this.btnCopyName.Size = new System.Drawing.Size(60, 37);
            this.btnCopyName.TabIndex = 14;
            this.btnCopyName.Text = "Copy<br>Name";
            this.btnCopyName.Click += new EventHandler(this.btnCopyName_Click);
            // 
            // txtPrice
            // 
            this.txtPrice.Enabled = false;
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPrice.Location = new System.Drawing.Point(134, 174);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(336, 27);
            this.txtPrice.TabIndex = 13;
            this.txtPrice.TextAlign = HorizontalAlignment.Center;
            this.txtPrice.Click += new EventHandler(this.Textbox_Click);
            this.txtPrice.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtPrice.Enter += new EventHandler(this.Textbox_Enter);
            this.txtPrice.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtPrice.KeyPress += new KeyPressEventHandler(this.txtPrice_KeyPress);
            this.txtPrice.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // txtColorOnButton
            // 
            this.txtColorOnButton.Enabled = false;
            this.txtColorOnButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtColorOnButton.Location = new System.Drawing.Point(134, 108);
            this.txtColorOnButton.Name = "txtColorOnButton";
            this.txtColorOnButton.Size = new System.Drawing.Size(171, 27);
            this.txtColorOnButton.TabIndex = 11;
            this.txtColorOnButton.TextAlign = HorizontalAlignment.Center;
            this.txtColorOnButton.Click += new EventHandler(this.Textbox_Click);
            this.txtColorOnButton.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtColorOnButton.Enter += new EventHandler(this.Textbox_Enter);
            this.txtColorOnButton.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtColorOnButton.Leave += new EventHandler(this.Textbox_Leave);
            this.txtColorOnButton.MouseDown += new MouseEventHandler(this.txtColorOnButton_MouseDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(8, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 18);
            this.label7.TabIndex = 10;
            this.label7.Text = "Color on Button";
            // 
            // txtNameOnButton
            // 
            this.txtNameOnButton.Enabled = false;
            this.txtNameOnButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtNameOnButton.Location = new System.Drawing.Point(134, 40);
            this.txtNameOnButton.Name = "txtNameOnButton";
            this.txtNameOnButton.Size = new System.Drawing.Size(336, 27);
            this.txtNameOnButton.TabIndex = 9;
            this.txtNameOnButton.Click += new EventHandler(this.Textbox_Click);
            this.txtNameOnButton.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtNameOnButton.Enter += new EventHandler(this.Textbox_Enter);
            this.txtNameOnButton.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtNameOnButton.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(27, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 18);
            this.label6.TabIndex = 8;
            this.label6.Text = "Button Name";
            // 
            // txtNameKitchen
            // 
            this.txtNameKitchen.Enabled = false;
            this.txtNameKitchen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtNameKitchen.Location = new System.Drawing.Point(134, 73);
            this.txtNameKitchen.Name = "txtNameKitchen";
            this.txtNameKitchen.Size = new System.Drawing.Size(336, 27);
            this.txtNameKitchen.TabIndex = 5;
            this.txtNameKitchen.Click += new EventHandler(this.Textbox_Click);
            this.txtNameKitchen.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtNameKitchen.Enter += new EventHandler(this.Textbox_Enter);
            this.txtNameKitchen.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtNameKitchen.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(15, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 35);
            this.label4.TabIndex = 4;
            this.label4.Text = "Alternate Kitchen Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOtherName
            // 
            this.txtOtherName.Enabled = false;
            this.txtOtherName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtOtherName.Location = new System.Drawing.Point(134, 141);
            this.txtOtherName.Name = "txtOtherName";
            this.txtOtherName.Size = new System.Drawing.Size(336, 27);
            this.txtOtherName.TabIndex = 3;
            this.txtOtherName.Click += new EventHandler(this.Textbox_Click);
            this.txtOtherName.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtOtherName.Enter += new EventHandler(this.Textbox_Enter);
            this.txtOtherName.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtOtherName.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(37, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Description";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtName.Location = new System.Drawing.Point(134, 7);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(336, 27);
            this.txtName.TabIndex = 1;
            this.txtName.Click += new EventHandler(this.Textbox_Click);
            this.txtName.TextChanged += new EventHandler(this.MenuText_TextChanged);
            this.txtName.Enter += new EventHandler(this.Textbox_Enter);
            this.txtName.KeyDown += new KeyEventHandler(this.Textbox_KeyDown);
            this.txtName.Leave += new EventHandler(this.Textbox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(17, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Primary Name";
            // 
            // tlKitchenPrinter
            // 
            this.tlKitchenPrinter.ColumnCount = 5;
            this.tlKitchenPrinter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.tlKitchenPrinter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlKitchenPrinter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlKitchenPrinter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tlKitchenPrinter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            this.tlKitchenPrinter.Controls.Add(this.chkDisplay5, 3, 5);
            this.tlKitchenPrinter.Controls.Add(this.chkDisplay4, 3, 4);
            this.tlKitchenPrinter.Controls.Add(this.chkDisplay3, 3, 3);
            this.tlKitchenPrinter.Controls.Add(this.chkDisplay2, 3, 2);
            this.tlKitchenPrinter.Controls.Add(this.chkDisplay1, 3, 1);
            this.tlKitchenPrinter.Controls.Add(this.label9, 1, 0);
            this.tlKitchenPrinter.Controls.Add(this.btnModifiers, 4, 4);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen1, 1, 1);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen2, 1, 2);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen3, 1, 3);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen4, 1, 4);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen5, 1, 5);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen6, 2, 1);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen7, 2, 2);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen8, 2, 3);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen9, 2, 4);
            this.tlKitchenPrinter.Controls.Add(this.chkKitchen10, 2, 5);
            this.tlKitchenPrinter.Controls.Add(this.chkLabel1, 4, 1);
            this.tlKitchenPrinter.Controls.Add(this.chkLabel2, 4, 2);
            this.tlKitchenPrinter.Controls.Add(this.chkLabel3, 4, 3);
            this.tlKitchenPrinter.Controls.Add(this.txtNamePrinter, 2, 6);
            this.tlKitchenPrinter.Controls.Add(this.label5, 1, 6);
            this.tlKitchenPrinter.Dock = DockStyle.Fill;
            this.tlKitchenPrinter.Location = new System.Drawing.Point(0, 0);
            this.tlKitchenPrinter.Name = "tlKitchenPrinter";
            this.tlKitchenPrinter.RowCount = 7;
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlKitchenPrinter.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlKitchenPrinter.Size = new System.Drawing.Size(484, 178);
            this.tlKitchenPrinter.TabIndex = 0;
            // 
            // chkDisplay5
            // 
            this.chkDisplay5.Location = new System.Drawing.Point(254, 133);
            this.chkDisplay5.Name = "chkDisplay5";
            this.chkDisplay5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkDisplay5.Properties.Appearance.Options.UseFont = true;
            this.chkDisplay5.Properties.Caption = "KDS 5";
            this.chkDisplay5.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDisplay5.Size = new System.Drawing.Size(90, 22);
            this.chkDisplay5.TabIndex = 45;
            this.chkDisplay5.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkDisplay4
            // 
            this.chkDisplay4.Location = new System.Drawing.Point(254, 107);
            this.chkDisplay4.Name = "chkDisplay4";
            this.chkDisplay4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkDisplay4.Properties.Appearance.Options.UseFont = true;
            this.chkDisplay4.Properties.Caption = "KDS 4";
            this.chkDisplay4.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDisplay4.Size = new System.Drawing.Size(90, 22);
            this.chkDisplay4.TabIndex = 44;
            this.chkDisplay4.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkDisplay3
            // 
            this.chkDisplay3.Location = new System.Drawing.Point(254, 81);
            this.chkDisplay3.Name = "chkDisplay3";
            this.chkDisplay3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkDisplay3.Properties.Appearance.Options.UseFont = true;
            this.chkDisplay3.Properties.Caption = "KDS 3";
            this.chkDisplay3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDisplay3.Size = new System.Drawing.Size(90, 22);
            this.chkDisplay3.TabIndex = 43;
            this.chkDisplay3.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkDisplay2
            // 
            this.chkDisplay2.Location = new System.Drawing.Point(254, 55);
            this.chkDisplay2.Name = "chkDisplay2";
            this.chkDisplay2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkDisplay2.Properties.Appearance.Options.UseFont = true;
            this.chkDisplay2.Properties.Caption = "KDS 2";
            this.chkDisplay2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDisplay2.Size = new System.Drawing.Size(90, 22);
            this.chkDisplay2.TabIndex = 42;
            this.chkDisplay2.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkDisplay1
            // 
            this.chkDisplay1.Location = new System.Drawing.Point(254, 29);
            this.chkDisplay1.Name = "chkDisplay1";
            this.chkDisplay1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkDisplay1.Properties.Appearance.Options.UseFont = true;
            this.chkDisplay1.Properties.Caption = "KDS 1";
            this.chkDisplay1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDisplay1.Size = new System.Drawing.Size(90, 22);
            this.chkDisplay1.TabIndex = 41;
            this.chkDisplay1.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // label9
            // 
            this.label9.Dock = DockStyle.Bottom;
            this.label9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 18);
            this.label9.TabIndex = 7;
            this.label9.Text = "Kitchen Printer";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModifiers
            // 
            this.btnModifiers.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.btnModifiers.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnModifiers.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(117)))), ((int)(((byte)(188)))));
            this.btnModifiers.Appearance.Options.UseBackColor = true;
            this.btnModifiers.Appearance.Options.UseFont = true;
            this.btnModifiers.Appearance.Options.UseForeColor = true;
            this.btnModifiers.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnModifiers.Dock = DockStyle.Fill;
            this.btnModifiers.Location = new System.Drawing.Point(350, 104);
            this.btnModifiers.Margin = new Padding(3, 0, 1, 5);
            this.btnModifiers.Name = "btnModifiers";
            this.tlKitchenPrinter.SetRowSpan(this.btnModifiers, 3);
            this.btnModifiers.Size = new System.Drawing.Size(133, 69);
            this.btnModifiers.TabIndex = 6;
            this.btnModifiers.Text = "Modifier";
            this.btnModifiers.Click += new EventHandler(this.btnModifiers_Click);
            // 
            // chkKitchen1
            // 
            this.chkKitchen1.Location = new System.Drawing.Point(12, 29);
            this.chkKitchen1.Name = "chkKitchen1";
            this.chkKitchen1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkKitchen1.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen1.Properties.Caption = "Kitchen 1";
            this.chkKitchen1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkKitchen1.Size = new System.Drawing.Size(115, 22);
            this.chkKitchen1.TabIndex = 31;
            this.chkKitchen1.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkKitchen2
            // 
            this.chkKitchen2.Dock = DockStyle.Fill;
            this.chkKitchen2.Location = new System.Drawing.Point(12, 55);
            this.chkKitchen2.Name = "chkKitchen2";
            this.chkKitchen2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkKitchen2.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen2.Properties.Caption = "Kitchen 2";
            this.chkKitchen2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkKitchen2.Size = new System.Drawing.Size(115, 20);
            this.chkKitchen2.TabIndex = 32;
            this.chkKitchen2.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkKitchen3
            // 
            this.chkKitchen3.Dock = DockStyle.Fill;
            this.chkKitchen3.Location = new System.Drawing.Point(12, 81);
            this.chkKitchen3.Name = "chkKitchen3";
            this.chkKitchen3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkKitchen3.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen3.Properties.Caption = "Kitchen 3";
            this.chkKitchen3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkKitchen3.Size = new System.Drawing.Size(115, 20);
            this.chkKitchen3.TabIndex = 33;
            this.chkKitchen3.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkKitchen4
            // 
            this.chkKitchen4.Dock = DockStyle.Fill;
            this.chkKitchen4.Location = new System.Drawing.Point(12, 107);
            this.chkKitchen4.Name = "chkKitchen4";
            this.chkKitchen4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkKitchen4.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen4.Properties.Caption = "Kitchen 4";
            this.chkKitchen4.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkKitchen4.Size = new System.Drawing.Size(115, 20);
            this.chkKitchen4.TabIndex = 34;
            this.chkKitchen4.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkKitchen5
            // 
            this.chkKitchen5.Dock = DockStyle.Fill;
            this.chkKitchen5.Location = new System.Drawing.Point(12, 133);
            this.chkKitchen5.Name = "chkKitchen5";
            this.chkKitchen5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkKitchen5.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen5.Properties.Caption = "Kitchen 5";
            this.chkKitchen5.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkKitchen5.Size = new System.Drawing.Size(115, 20);
            this.chkKitchen5.TabIndex = 35;
            this.chkKitchen5.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkKitchen6
            // 
            this.chkKitchen6.Dock = DockStyle.Fill;
            this.chkKitchen6.Location = new System.Drawing.Point(133, 29);
            this.chkKitchen6.Name = "chkKitchen6";
            this.chkKitchen6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.chkKitchen6.Properties.Appearance.Options.UseFont = true;
            this.chkKitchen6.Properties.Caption = "Kitchen 6";
            this.chkKitchen6.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkKitchen6.Size = new System.Drawing.Size(115, 20);
            this.chkKitchen6.TabIndex = 36;
            this.chkKitchen6.Click += new EventHandler(this.KitchenPrinterCheckBox_Clicked);
            // 
            // chkKitchen7
            // 
            this.chkKitchen7.Dock = DockStyle.Fill;
            this.chkKitchen7.Location = new System.Drawing.Point(133, 55);
            this.chkKitchen7.Name = "chkKitchen7";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
